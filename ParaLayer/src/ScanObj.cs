/*
 * Holds the settings of a scan step as typed views over slots 1 to 5 of the protocol's dwVal
 * array, converting between doubles and stored hundredths. Its MakeText only creates or clears the
 * tree node and sets its state image; it adds no setting lines.
 */
using Utilities;

namespace ParaLayer
{
	public class ScanObj : ProtocolObj
	{
		private const int nMeasOperation = 0;
		private const int nCountingTime = 1;
		private const int nHorizontalSteps	= 2;   
		private const int nVerticalSteps = 3;    
		private const int nPointDisplacement = 4;  
		private const int nScanningMode = 5;   

		public double CountingTime
		{
			// Stored in hundredths, so setting 1.5 writes 150 and reading 150 gives 150/100.0 =
			// 1.5. m_dRoundFactor is added before the uint cast truncates.
			get	{ return protocol.dwVal[nCountingTime]/(100.0);}
			set	{ protocol.dwVal[nCountingTime]=(uint)(value*100.0+m_dRoundFactor);}
		}
		public int ScanX
		{
			get	{ return (int)protocol.dwVal[nHorizontalSteps];}
			set	{ protocol.dwVal[nHorizontalSteps]=(uint)value;}
		}
		public int ScanY
		{
			get	{ return (int)protocol.dwVal[nVerticalSteps];}
			set	{ protocol.dwVal[nVerticalSteps]=(uint)value;}
		}
		public double Displacement
		{
			get	{ return protocol.dwVal[nPointDisplacement]/(100.0);}
			set	{ protocol.dwVal[nPointDisplacement]=(uint)(value*100.0+m_dRoundFactor);}
		}
		public int ScanMode
		{
			get	{ return (int)protocol.dwVal[nScanningMode];}
			set	{ protocol.dwVal[nScanningMode]=(uint)value;}
		}
		/// <summary>
		/// Rectangular and Round both read slot 5. Setting either one to true writes 0 or 1, and
		/// setting false leaves the stored mode as it is, so false cannot switch the mode away.
		/// </summary>
		public bool Rectangular
		{
			get	{ return (protocol.dwVal[nScanningMode]==0);}
			set	{ protocol.dwVal[nScanningMode]=(value==true)?0:protocol.dwVal[nScanningMode];}
		}
		public bool Round
		{
			get	{ return (protocol.dwVal[nScanningMode]==1);}
			set	{ protocol.dwVal[nScanningMode]=(value==true)?1:protocol.dwVal[nScanningMode];}
		}

		public ScanObj()
		{ 
            Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
		}

        public ScanObj(string str, OperationTypes operationType)
		{
            Init(str, operationType, null);
		}

        public ScanObj(string str, OperationTypes operationType, object o)
		{
            Init(str, operationType, o);
		}

		public override void MakeText(System.Windows.Forms.TreeView tv, object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e, bool bAdd) 
		{
			System.Windows.Forms.TreeNode root = tv.Nodes[0];
			System.Windows.Forms.TreeNode operationNode = null;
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
                // Editing clears the selected node's children, and this method adds none back.
                operationNode = tv.SelectedNode;
                operationNode.Nodes.Clear();
            }
			operationNode.StateImageIndex = (int)MeasMode;
		}
	}
}
