/*
 * Wraps an absorbance step and keeps two filter objects in step with fixed slots of the protocol
 * array. Setting a filter writes its numeric name and its position into the slots named by
 * ApolloParaIndex. Running Init or replacing the protocol rebuilds the filter objects from those
 * slots. MakeText then lists the measurement filter and, when present, the reference filter under
 * one tree node.
 */
using System;
using System.Windows.Forms;
using Utilities;

namespace ParaLayer
{
    public class ApolloAbsorbanceObj : AbsorbanceObj
    {
        /// <summary>
        /// The protocol slots are the stored form; InitFilter rebuilds this object from them.
        /// </summary>
        private ApolloFilter apolloMeasFilter;

        public ApolloFilter ApolloMeasFilter
        {
            get { return apolloMeasFilter; }
            set 
            { 
                apolloMeasFilter = value;
                // FilterName must be a decimal number, because Convert.ToUInt32 parses it. "450"
                // is stored as 450, while a non-numeric name throws before the position is
                // written.
                this.protocol.dwVal[(int)ApolloParaIndex.APOLLO_PARA_MEAS_FILTER] = Convert.ToUInt32(apolloMeasFilter.FilterName);
                this.protocol.dwVal[(int)ApolloParaIndex.APOLLO_PARA_MEAS_INDEX] = (uint)apolloMeasFilter.FilterPos;
            }
        }

        private ApolloFilter apolloRefFilter;

        public ApolloFilter ApolloRefFilter
        {
            get { return apolloRefFilter; }
            set 
            { 
                apolloRefFilter = value;
                this.protocol.dwVal[(int)ApolloParaIndex.APOLLO_PARA_REF_FILTER] = Convert.ToUInt32(apolloRefFilter.FilterName);
                this.protocol.dwVal[(int)ApolloParaIndex.APOLLO_PARA_REF_INDEX] = (uint)apolloRefFilter.FilterPos;
            }
        }

        /// <summary>
        /// Swapping in a new protocol re-derives the filters from its slots. A slot holding 0 keeps
        /// whatever filter object was there before.
        /// </summary>
        public override PROTOCOL Protocol
        {
            get { return this.protocol; }
            set 
            { 
                this.protocol = value;
                this.InitFilter();
            }
        }

        public ApolloAbsorbanceObj()
            : base()
        {
            this.Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
        }
        public ApolloAbsorbanceObj(string str, OperationTypes operationType)
            : base()
        {
            this.Init(str, operationType, null);
        }
        public ApolloAbsorbanceObj(string str, OperationTypes operationType, object o)
            : base()
        {
            this.Init(str, operationType, o);
        }

        /// <summary>
        /// Sets a counting time of 0.1 after the base defaults, then builds the filters from
        /// whatever the protocol holds.
        /// </summary>
        protected override void Init(string str, OperationTypes operationType, object o)
        {
            base.Init(str, operationType, o);
            this.CountingTime = 0.1;
            this.InitFilter();
        }

        protected virtual void InitFilter()
        {
            // A stored name of 0 means no filter. Otherwise the number becomes name text again
            // (450 becomes "450"), and assigning through the property writes the same values back.
            if (this.protocol.dwVal[(int)ApolloParaIndex.APOLLO_PARA_MEAS_FILTER] != 0)
                this.ApolloMeasFilter = new ApolloFilter(protocol.dwVal[(int)ApolloParaIndex.APOLLO_PARA_MEAS_FILTER].ToString(), (int)protocol.dwVal[(int)ApolloParaIndex.APOLLO_PARA_MEAS_INDEX]);
            if (this.protocol.dwVal[(int)ApolloParaIndex.APOLLO_PARA_REF_FILTER] != 0)
                this.ApolloRefFilter = new ApolloFilter(protocol.dwVal[(int)ApolloParaIndex.APOLLO_PARA_REF_FILTER].ToString(), (int)protocol.dwVal[(int)ApolloParaIndex.APOLLO_PARA_REF_INDEX]);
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
                NewNode = tv.SelectedNode;
                NewNode.Nodes.Clear();              //delete all subnodes if exist
            }

            // The measurement filter is used without a null check, so it must be set before this
            // runs; the reference filter line is optional.
            string str = string.Format(Utilities.Properties.Resources.strMeasFilter, "");
            String strValue = this.ApolloMeasFilter.FilterName;
            NewNode.Nodes.Add(str + strValue);

            if (this.ApolloRefFilter != null && !(this.ApolloRefFilter.FilterName.Equals("")))
            {
                str = string.Format(Utilities.Properties.Resources.strRefFilter, "");
                strValue = this.ApolloRefFilter.FilterName;
                NewNode.Nodes.Add(str + strValue);
            }
        }
    }
}
