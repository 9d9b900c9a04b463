/*
 * Describes a luminescence spectral scan step built on the fluorescence spectral scan, adding a
 * counter mode kept in slot 18 of the protocol's dwVal array. Its constructors start the emission
 * slit width at 15. MakeText writes the step's settings as child lines under a tree node, which is
 * either a new node or the selected one after clearing it.
 */
using Utilities;
using System.Windows.Forms;
using Utilities.Properties;

namespace ParaLayer
{
	public class LumiSpectralScanObj : FluoroSpectralScanObj
	{

		 private const int nCounter = 18;

         public int Counter
         {
             get { return (int)protocol.dwVal[nCounter]; }
             set { protocol.dwVal[nCounter] = (uint)value; }
         }

		 public LumiSpectralScanObj()
		{
            Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
            // Set after Init, so each constructor leaves the slit width at 15 whatever Init
            // stored.
            EmsSlitWidth = 15;
		}

        public LumiSpectralScanObj(string str, OperationTypes operationType)
		{
            Init(str, operationType, null);
            EmsSlitWidth = 15;
		}

        public LumiSpectralScanObj(string str, OperationTypes operationType, object o)
		{
            Init(str, operationType, o);
            EmsSlitWidth = 15;
		}
		public override void MakeText(TreeView tv, object sender, TreeNodeMouseClickEventArgs e, bool bAdd) 
		{
			TreeNode root = tv.Nodes[0];
			TreeNode operationNode = null;
            // When adding, the new node goes under the first root node and takes the clicked
            // node's image indices and tag. Without a clicked node it uses e.X and e.Y as the
            // image indices and Name as the tag. When editing, the selected node's old lines are
            // removed so the code below can rebuild them.
            if (bAdd)
            {
                if (e.Node == null)
                {
                    operationNode = root.Nodes.Add(Name, Name, e.X, e.Y);
                    operationNode.Tag = Name;
                }
                else
                {
                    operationNode = root.Nodes.Add(Name, Name, e.Node.ImageIndex, e.Node.SelectedImageIndex);
                    operationNode.Tag = e.Node.Tag;
                }
            }
            else
            {
                operationNode = tv.SelectedNode;
                operationNode.Nodes.Clear();
            }
			
			operationNode.StateImageIndex = (int)MeasMode;
			string text = "";
			bool hasDelayBefore = HasDelayBefore;
			if (hasDelayBefore)
				operationNode.Nodes.Add(Resources.strUseDelayBefore + (UseDelayBefore ? Resources.strYes : Resources.strNo));
			if (hasDelayBefore && UseDelayBefore)
				operationNode.Nodes.Add(Resources.strDelayTime1 + DelayBefore.ToString("f2", Constants.OSCultureInfo));
			operationNode.Nodes.Add(Resources.strCountingTime + CountingTime.ToString("f2", Constants.OSCultureInfo));

			operationNode.Nodes.Add(Resources.strCounter + (Counter == 1 ? Resources.strCurrent : Resources.strPhoton));
			string strHv = "";
			// ExpertHv picks the high-voltage text: 0 shows the numeric HV and 1 shows the
			// sensitivity, with High taking precedence over Medium and Medium over Low. 2 shows
			// calibrated, and any other value leaves it empty.
			switch (ExpertHv)
			{
				case 0:
					strHv = Resources.strHv + HV.ToString("f0", Constants.OSCultureInfo);
					break;
				case 1:
					if (Low)
						strHv = Resources.strSensitivity + Resources.strLowUpper;
					if (Medium)
						strHv = Resources.strSensitivity + Resources.strMediumUpper;
					if (High)
						strHv = Resources.strSensitivity + Resources.strHighUpper;
					break;
				case 2:
					strHv = Resources.strHv + Resources.strCalibrated;
					break;
				default:
					break;
			}
			// The HV line is added only when Counter is 1 and a current mono PMT is present.
			if (Counter == 1 && HasCurrentMonoPMT)
			{
				operationNode.Nodes.Add(strHv);
			}
			if (HasAdjustableAperture && HasAperture)
				operationNode.Nodes.Add(Resources.strAperture + GetAperture(Aperture));
			operationNode.Nodes.Add(Resources.strEmsStartWaveLength + EmsStartWavelength.ToString());
			// The slit-width resource is a format string, so its placeholder is filled with an
			// empty string before the value is appended.
			text = string.Format(Resources.strEmsSlitWidth, "");
			operationNode.Nodes.Add(text + EmsSlitWidth.ToString());
			operationNode.Nodes.Add(Resources.strEmsIncrement + EmsIncrement.ToString());
			operationNode.Nodes.Add(Resources.strEmsEndWaveLength + EmsEndWavelength.ToString());
		}
	}
}
