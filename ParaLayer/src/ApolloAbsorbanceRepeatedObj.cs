/*
 * Repeated absorbance step that keeps measurement and reference filters in step with the
 * ApolloRepeatParaIndex slots of the protocol array, as the single-read variant does. Init adds a
 * counting time and a lamp energy, then rebuilds the filters. Repeats are kept in MainPara's
 * parameter record, not in the protocol array. MakeText lists total time, cycle time, repeats and
 * the filters under one tree node.
 */
using System;
using System.Windows.Forms;
using Utilities;

namespace ParaLayer
{
    public class ApolloAbsorbanceRepeatedObj : AbsorbanceRepeatedObj
    {
        private ApolloFilter apolloMeasFilter;

        public ApolloFilter ApolloMeasFilter
        {
            get { return apolloMeasFilter; }
            set
            {
                apolloMeasFilter = value;
                // The name is parsed with Convert.ToUInt32, so "405" is stored as 405 and a
                // non-numeric name throws before the position slot is written.
                this.protocol.dwVal[(int)ApolloRepeatParaIndex.APOLLO_RPT_PARA_MEAS_FILTER] = Convert.ToUInt32(apolloMeasFilter.FilterName);
                this.protocol.dwVal[(int)ApolloRepeatParaIndex.APOLLO_RPT_PARA_MEAS_INDEX] = (uint)apolloMeasFilter.FilterPos;
            }
        }

        private ApolloFilter apolloRefFilter;

        public ApolloFilter ApolloRefFilter
        {
            get { return apolloRefFilter; }
            set
            {
                apolloRefFilter = value;
                this.protocol.dwVal[(int)ApolloRepeatParaIndex.APOLLO_RPT_PARA_REF_FILTER] = Convert.ToUInt32(apolloRefFilter.FilterName);
                this.protocol.dwVal[(int)ApolloRepeatParaIndex.APOLLO_RPT_PARA_REF_INDEX] = (uint)apolloRefFilter.FilterPos;
            }
        }

        /// <summary>
        /// A new protocol re-derives both filters; slots holding 0 leave the previous filter
        /// objects in place.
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

        public ApolloAbsorbanceRepeatedObj()
            : base()
        {
            this.Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
        }
        public ApolloAbsorbanceRepeatedObj(string str, OperationTypes operationType)
            : base()
        {
            this.Init(str, operationType, null);
        }
        public ApolloAbsorbanceRepeatedObj(string str, OperationTypes operationType, object o)
            : base()
        {
            this.Init(str, operationType, o);
        }

        protected override void Init(string str, OperationTypes operationType, object o)
        {
            base.Init(str, operationType, o);
            this.CountingTime = 0.1;
            // Unlike the single-read absorbance step, this also sets LampEnergy to 1 before the
            // filters are built.
            this.LampEnergy = 1;
            this.InitFilter();
        }

        protected virtual void InitFilter()
        {
            // A zero name slot means no filter; a nonzero number is turned back into name text
            // with its stored position.
            if (this.protocol.dwVal[(int)ApolloRepeatParaIndex.APOLLO_RPT_PARA_MEAS_FILTER] != 0)
                this.ApolloMeasFilter = new ApolloFilter(protocol.dwVal[(int)ApolloRepeatParaIndex.APOLLO_RPT_PARA_MEAS_FILTER].ToString(), (int)protocol.dwVal[(int)ApolloRepeatParaIndex.APOLLO_RPT_PARA_MEAS_INDEX]);
            if (this.protocol.dwVal[(int)ApolloRepeatParaIndex.APOLLO_RPT_PARA_REF_FILTER] != 0)
                this.ApolloRefFilter = new ApolloFilter(protocol.dwVal[(int)ApolloRepeatParaIndex.APOLLO_RPT_PARA_REF_FILTER].ToString(), (int)protocol.dwVal[(int)ApolloRepeatParaIndex.APOLLO_RPT_PARA_REF_INDEX]);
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

            // Times and repeats are converted with Convert.ToString, so they use the current
            // culture and default number format rather than fixed decimals.
            string str = string.Format(Utilities.Properties.Resources.strTotalTime, "");
            String strValue = Convert.ToString(this.TotalTime);
            NewNode.Nodes.Add(str + strValue);

            str = string.Format(Utilities.Properties.Resources.strCycleTime, "");
            strValue = Convert.ToString(this.CycleTime);
            NewNode.Nodes.Add(str + strValue);

            str = string.Format(Utilities.Properties.Resources.strRepeats, "");
            strValue = Convert.ToString(this.Repeats);
            NewNode.Nodes.Add(str + strValue);

            // The measurement filter must already be set, because its name is read without a null
            // check.
            str = string.Format(Utilities.Properties.Resources.strMeasFilter, "");
            strValue = this.ApolloMeasFilter.FilterName;
            NewNode.Nodes.Add(str + strValue);

            if (this.ApolloRefFilter != null && !(this.ApolloRefFilter.FilterName.Equals("")))
            {
                str = string.Format(Utilities.Properties.Resources.strRefFilter, "");
                strValue = this.ApolloRefFilter.FilterName;
                NewNode.Nodes.Add(str + strValue);
            }
        }

        /// <summary>
        /// Without a MainPara the getter reports -1 and the setter does nothing.
        /// </summary>
        public override int Repeats
        {
            get
            {
                if (MainPara != null)
                    return MainPara.Para.Repeats;
                return -1;
            }
            set
            {
                if (MainPara != null)
                {
                    // The record is taken out, changed and assigned back as a whole, so both
                    // fields reach MainPara in one write.
                    RPARA p = MainPara.Para;
                    p.Repeats = value;
                    p.PlateRepeats = 1;      // for compatibility for MVR Reader, the value of this parameter needs to be set to one
                    MainPara.Para = p;
                }
            }
        }
    }
}
