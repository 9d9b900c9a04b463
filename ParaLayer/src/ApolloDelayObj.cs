/*
 * Delay step that starts in by-plate mode and shows the same settings as a plain delay. Init runs
 * the base defaults first and then sets ByPlate. MakeText lists the duration with one decimal, the
 * measurement mode and the repeated-operation flag under a node chosen as in the other step types.
 */
using System;
using System.Windows.Forms;
using Utilities;

namespace ParaLayer
{
    public class ApolloDelayObj : DelayObj
    {
        public ApolloDelayObj()
            : base()
        {
            this.Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
        }
        public ApolloDelayObj(string str, OperationTypes operationType)
            : base()
        {
            this.Init(str, operationType, null);
        }
        public ApolloDelayObj(string str, OperationTypes operationType, object o)
            : base()
        {
            this.Init(str, operationType, o);
        }

        protected override void Init(string str, OperationTypes operationType, object para)
        {
            base.Init(str, operationType, para);
            // Set after base.Init, so it takes effect over whatever that call leaves in place.
            ByPlate = true;

        }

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
                // Reuses the selected node, which must not be null, and clears its children so the
                // list is rebuilt rather than appended.
                NewNode = tv.SelectedNode;
                NewNode.Nodes.Clear();              //delete all subnodes if exist
            }

            NewNode.StateImageIndex = (int)this.MeasMode;

            // Duration prints with one decimal in the OS culture, matching its tenths storage; a
            // stored 25 shows as 2.5.
            NewNode.Nodes.Add(Utilities.Properties.Resources.strDuration + Duration.ToString("f1", Constants.OSCultureInfo));
            NewNode.Nodes.Add(Utilities.Properties.Resources.strMeasOperation + (this.MeasMode == (uint)MeasModes.MM_BYPLATE ? Utilities.Properties.Resources.strByPlate : Utilities.Properties.Resources.strByWell));
            NewNode.Nodes.Add(Utilities.Properties.Resources.strRepeatedOperation + (!this.RepeatedOper ? Utilities.Properties.Resources.strYes : Utilities.Properties.Resources.strNo));

        }


    }
}
