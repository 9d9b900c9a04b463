/*
 * Describes an unload step whose settings are kept in slots 1 to 3 of protocol.dwVal: a delay
 * duration, whether the delay is used, and a repeat flag. Each constructor runs the virtual Init
 * and then forces MeasMode to the wait mode. MakeText turns the settings into child nodes of a
 * TreeView entry.
 */
using System;
using System.Windows.Forms;
using Utilities;

namespace ParaLayer
{
    public class UnloadObj : ProtocolObj
    {
        public double Duration
        {
            // Stored in tenths of a unit. For example, 2.5 is stored as 25. The setter's cast
            // drops any further digits, so 2.57 becomes 25 and reads back as 2.5.
            get { return protocol.dwVal[1] / 10.0; }

            set { protocol.dwVal[1] = (uint)(value * 10); }
        }
        public bool UseDelay
        {
            // Any nonzero value in the slot reads as true, and true is written as 1.
            get { return Convert.ToBoolean(protocol.dwVal[2]); }
            set { protocol.dwVal[2] = Convert.ToUInt32(value); }
        }
        public bool RepeatedOper
        {
            get { return Convert.ToBoolean(protocol.dwVal[3]); }
            set { protocol.dwVal[3] = Convert.ToUInt32(value); }
        }
        public UnloadObj()
            : base()
        {
            Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
            // Set after Init, so this mode replaces whatever Init assigned.
            MeasMode = (uint)OperationModes.MOM_WAIT;
        }
        public UnloadObj(string str, OperationTypes operationType)
            : base()
        {
            Init(str, operationType, null);
            MeasMode = (uint)OperationModes.MOM_WAIT;
        }
        public UnloadObj(string str, OperationTypes operationType, object o)
            : base()
        {
            Init(str, operationType, o);
            MeasMode = (uint)OperationModes.MOM_WAIT;
        }
        protected override void Init(string str, OperationTypes operationType, object o)
        {
            // The base Init runs first, so setting RepeatedOper afterwards overrides any value it
            // wrote to slot 3.
            base.Init(str, operationType, o);
            RepeatedOper = true;
        }
        public override void MakeText(TreeView tv, object sender, TreeNodeMouseClickEventArgs e, bool bAdd)
        {
            TreeNode pNode = (TreeNode)tv.Nodes[0];
            TreeNode pm = null;
            if (bAdd)
            {
                if (e.Node == null)
                {
                    // With no clicked node, the mouse X and Y values serve as image indices.
                    // Otherwise the clicked node's images and tag are copied. A refresh instead
                    // clears and refills the selected node.
                    pm = pNode.Nodes.Add(Name, Name, (int)e.X, (int)e.Y);
                    pm.Tag = Name;
                }
                else
                {
                    pm = pNode.Nodes.Add(Name, Name, (int)e.Node.ImageIndex, (int)e.Node.SelectedImageIndex);
                    pm.Tag = e.Node.Tag;
                }
            }
            else
            {
                pm = tv.SelectedNode;
                pm.Nodes.Clear();
            }
            pm.StateImageIndex = (int)MeasMode;
            pm.Nodes.Add(Utilities.Properties.Resources.strUseDelayTime + (UseDelay ? Utilities.Properties.Resources.strYes : Utilities.Properties.Resources.strNo));
            // The duration line is shown only when the delay is used, with one decimal place.
            if (UseDelay)
            {
                pm.Nodes.Add(Utilities.Properties.Resources.strDuration + Duration.ToString("f1", Constants.OSCultureInfo));
            }
            pm.Nodes.Add(Utilities.Properties.Resources.strRepeatedOperation + (!RepeatedOper ? Utilities.Properties.Resources.strYes : Utilities.Properties.Resources.strNo));
        }
    }
}
