/*
 * Describes a delay step as two protocol slots and shows it in a settings tree. Duration is held
 * in tenths in slot 1 and the repeated-operation flag in slot 2. MakeText adds duration,
 * measurement mode and that flag under a node that is either new under tv.Nodes[0] or the selected
 * node with its children cleared.
 */
using System;
using System.Windows.Forms;
using Utilities;

namespace ParaLayer
{
    public class DelayObj : ProtocolObj
    {
        #region nDuration
        /// <summary>
        /// Tenths with plain truncation and no rounding term: setting 1.25 stores 12, which reads
        /// back as 1.2.
        /// </summary>
        public double Duration
        {
            get { return (double)(protocol.dwVal[1]) / 10.0; }
            set { protocol.dwVal[1] = (uint)(value * 10); }
        }
        #endregion

        #region nRepeatedOper
        public Boolean RepeatedOper
        {
            // Any nonzero slot reads as true; true is written as 1 and false as 0.
            get { return Convert.ToBoolean(protocol.dwVal[2]); }
            set { protocol.dwVal[2] = Convert.ToUInt32(value); }
        }
        #endregion

        public DelayObj()
            : base()
        {
            this.Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
        }
        public DelayObj(string str, OperationTypes operationType)
            : base()
        {
            this.Init(str, operationType, null);
        }
        public DelayObj(string str, OperationTypes operationType, object o)
            : base()
        {
            this.Init(str, operationType, o);
        }

        /// <summary>
        /// A click on empty space (e.Node null) gives the new node the step name as Tag. A click on
        /// a node copies that node's image indexes and Tag.
        /// </summary>
        public override void MakeText(TreeView tv, Object sender, TreeNodeMouseClickEventArgs e, bool bAdd)
        {
            TreeNode root = tv.Nodes[0];
            TreeNode NewNode = null;
            if (bAdd)
            {
                if (e.Node == null)
                {
                    NewNode = root.Nodes.Add(this.Name, this.Name, e.X, e.Y);
                    NewNode.Tag = this.Name;
                }

                else
                {
                    NewNode = root.Nodes.Add(this.Name, this.Name, e.Node.ImageIndex, e.Node.SelectedImageIndex);
                    NewNode.Tag = e.Node.Tag;
                }

            }
            else
            {
                // Editing reuses the selected node, which must not be null here.
                NewNode = tv.SelectedNode;
                NewNode.Nodes.Clear();              //delete all subnodes if exist
            }

            NewNode.StateImageIndex = (int)this.MeasMode;

            // One decimal in the OS culture, matching the tenths storage.
            NewNode.Nodes.Add(Utilities.Properties.Resources.strDuration + Duration.ToString("f1", Constants.OSCultureInfo));
            NewNode.Nodes.Add(Utilities.Properties.Resources.strMeasOperation + (this.MeasMode == (uint)MeasModes.MM_BYPLATE ? Utilities.Properties.Resources.strByPlate : Utilities.Properties.Resources.strByWell));
            NewNode.Nodes.Add(Utilities.Properties.Resources.strRepeatedOperation + (!this.RepeatedOper ? Utilities.Properties.Resources.strYes : Utilities.Properties.Resources.strNo));

        }
    }
}
