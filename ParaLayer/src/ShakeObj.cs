/*
 * Represents a shake step whose duration, speed, diameter, type and repeat flag live in slots 1 to
 * 5 of the protocol's dwVal array. MakeText creates or clears a tree node and lists each setting
 * as a child line, mapping the speed and type codes to localized words.
 */
using System;
using Utilities;
using System.Windows.Forms;

namespace ParaLayer
{
	public class ShakeObj : ProtocolObj
	{
		public double Duration 
		{
			// Kept in tenths with no rounding term, so 2.5 stores 25 and reads back as 2.5, while
			// the truncating cast turns 2.57 into 25.
			get { return (double)protocol.dwVal[1]/10; }
			set { protocol.dwVal[1] = (uint)(value*10); }
		}
		public int Speed
		{
			get 
			{ 
				// A stored value above int.MaxValue casts to a negative int, which is reported as
				// 0.
				int nSpeed = (int)protocol.dwVal[2]; 
				return (nSpeed<0) ? 0 : nSpeed; 
			}
			set { protocol.dwVal[2] = (uint)value; }
		}
		public double Diameter 
		{
			// Kept in hundredths, with m_dRoundFactor added before truncation. For example, 3.0
			// stores 300, reads back as 3.0 and shows as 3.0 with the f1 format.
			get { return (double)protocol.dwVal[3]/100; }
			set { protocol.dwVal[3] = (uint)(value*100 + m_dRoundFactor); }
		}
		public int Type 
		{
			get { return (int)protocol.dwVal[4]; }
			set { protocol.dwVal[4] = (uint)value; }
		}
		public bool RepeatedOper 
		{
			// Any nonzero stored value reads as true, and setting writes 1 or 0.
			get { return Convert.ToBoolean(protocol.dwVal[5]); }
			set { protocol.dwVal[5] = Convert.ToUInt32(value); }
		}

		public ShakeObj()
		{ 
            Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
		}

        public ShakeObj(string str, OperationTypes operationType)
		{
            Init(str, operationType, null);
		}

        public ShakeObj(string str, OperationTypes operationType, object o)
		{
            Init(str, operationType, o);
		}

		public override void MakeText(TreeView tv, object sender, TreeNodeMouseClickEventArgs e, bool bAdd) 
		{
			TreeNode root = tv.Nodes[0];
			TreeNode node = null;
            if (bAdd)
            {
                if (e.Node == null)
                {
                    node = root.Nodes.Add(Name, Name, e.X, e.Y);
                    node.Tag = Name;
                }
                else
                {
                    node = root.Nodes.Add(Name, Name, e.Node.ImageIndex, e.Node.SelectedImageIndex);
                    node.Tag = e.Node.Tag;
                }
            }
            else
            {
                node = tv.SelectedNode;
                node.Nodes.Clear();
            }
            node.StateImageIndex = (int)MeasMode;
			node.Nodes.Add(Utilities.Properties.Resources.strDuration+Duration.ToString("f1",Constants.OSCultureInfo));
			string strText = "";
			// Speed codes 1 to 3 map to slow, normal and fast; any other code adds the label with
			// no word after it.
			switch(Speed)
			{
				case 1:
					strText = Utilities.Properties.Resources.strSlow;
					break;
				case 2:
					strText = Utilities.Properties.Resources.strNormal;
					break;
				case 3:
					strText = Utilities.Properties.Resources.strFast;
					break;
				default:
					break;
			}
			node.Nodes.Add(Utilities.Properties.Resources.strSpeed+strText);
			node.Nodes.Add(Utilities.Properties.Resources.strDiameter+Diameter.ToString("f1",Constants.OSCultureInfo));
			// Type codes 0 to 2 map to linear, orbital and double orbital.
			switch(Type)
			{
				case 0:
					strText = Utilities.Properties.Resources.strLinear;
					break;
				case 1:
					strText = Utilities.Properties.Resources.strOrbital;
					break;
				case 2:
					strText = Utilities.Properties.Resources.strDoubleOrbital;
					break;
				default:
					break;
			}
			node.Nodes.Add(Utilities.Properties.Resources.strType+strText);
			node.Nodes.Add(Utilities.Properties.Resources.strMeasOperation+((MeasMode==0) ? Utilities.Properties.Resources.strByPlate : Utilities.Properties.Resources.strByWell ));
			node.Nodes.Add(Utilities.Properties.Resources.strRepeatedOperation+((RepeatedOper==false) ? Utilities.Properties.Resources.strYes : Utilities.Properties.Resources.strNo ));
		}
	}
}
