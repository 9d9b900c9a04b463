/*
 * Shake step that adds a width in slot 6 and a duration in slot 7 of protocol.dwVal, next to the
 * speed inherited from ShakeObj. MakeText turns width codes 1 to 3 and speed codes 1 to 3 into
 * fixed English words and appends the duration as a plain number.
 */
using System;
using System.Windows.Forms;
using Utilities;

namespace ParaLayer
{
    public class ApolloShakeObj : ShakeObj
    {

        #region ms
        /// <summary>
        /// The backing fields are refreshed from the protocol on every read, so the protocol array
        /// remains the real store and a replaced protocol shows through at once.
        /// </summary>
        private uint shakeWidth;
        public uint ShakeWidth
        {
            get
            {
                shakeWidth = protocol.dwVal[6];
                return shakeWidth;
            }
            set
            {
                shakeWidth = value;
                protocol.dwVal[6] = shakeWidth;
            }
        }

        private uint shakeDuration;
        public uint ShakeDuration
        {
            get
            {
                shakeDuration = protocol.dwVal[7];
                return shakeDuration;
            }
            set
            {
                shakeDuration = value;
                protocol.dwVal[7] = shakeDuration;
            }
        }
        #endregion

        public ApolloShakeObj()
            : base()
        {
            this.Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
        }
        public ApolloShakeObj(string str, OperationTypes operationType)
            : base()
        {
            this.Init(str, operationType, null);
        }
        public ApolloShakeObj(string str, OperationTypes operationType, object o)
            : base()
        {
            this.Init(str, operationType, o);
        }

        /// <summary>
        /// The node is chosen as in the other step types, but no state image is set here.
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
                NewNode = tv.SelectedNode;
                NewNode.Nodes.Clear();              //delete all subnodes if exist
            }

            // Codes outside 1 to 3 leave strValue unchanged: an unknown width gives an empty
            // value, and an unknown speed repeats the width word.
            String str = string.Format(Utilities.Properties.Resources.strDiameter, "");
            String strValue = "";
            if (ShakeWidth == 1)
            {
                strValue = "Narrow";
            }
            else if (ShakeWidth == 2)
            {
                strValue = "Middle";
            }
            else if (ShakeWidth == 3)
            {
                strValue = "Wide";
            }
            NewNode.Nodes.Add(str + strValue);

            str = string.Format(Utilities.Properties.Resources.strSpeed, "");
            if (Speed == 1)
            {
                strValue = "Slow";
            }
            else if (Speed == 2)
            {
                strValue = "Normal";
            }
            else if (Speed == 3)
            {
                strValue = "Fast";
            }
            NewNode.Nodes.Add(str + strValue);

            str = string.Format(Utilities.Properties.Resources.strDuration, "");
            // Duration is appended with the uint's default formatting, without a unit or fixed
            // decimals.
            NewNode.Nodes.Add(str + ShakeDuration);
        }
    }
}
