/*
 * Describes an Alphascreen emission spectral scan as protocol data and shows it in a settings
 * tree. On top of LumiSpectralScanObj it maps slots 16 to 19 of protocol.dwVal. Three of these
 * hold times in hundredths, and one packed slot holds a flash count and the optics use type.
 * MakeText lists counting time, counter, high voltage when it applies, the emission scan range and
 * the measurement mode under one tree node.
 */
using System;
using System.Windows.Forms;
using Utilities;

namespace ParaLayer
{
    public class AlphascreenSpectralScanObj : LumiSpectralScanObj
    {
        #region nDelayTime
        /// <summary>
        /// DelayTime, ReadingTime and CycleTime share the hundredths encoding. 0.25 is stored as 25
        /// (after adding m_dRoundFactor and truncating) and read back as 0.25.
        /// </summary>
        const int nDelayTime = 16;
        public double DelayTime
        {
            get { return protocol.dwVal[nDelayTime]/100.0; }
            set { protocol.dwVal[nDelayTime] = (uint)(value * 100 + m_dRoundFactor); }
        }
        #endregion

        #region nReadingTime
        const int nReadingTime = 17;
        public double ReadingTime
        {
            get { return protocol.dwVal[nReadingTime]/100.0; }
            set { protocol.dwVal[nReadingTime] = (uint)(value * 100 + m_dRoundFactor); }
        }
        #endregion

        #region nCycleTime
        const int nCycleTime = 18;
        public double CycleTime
        {
            get { return protocol.dwVal[nCycleTime]/100.0; }
            set { protocol.dwVal[nCycleTime] = (uint)(value * 100 + m_dRoundFactor); }
        }
        #endregion

        #region nUse
        /// <summary>
        /// One slot holds two values: Flashes is read from the low word and Use from the high word.
        /// Each setter rebuilds the whole slot from the new half and the current other half, so
        /// changing one keeps the other.
        /// </summary>
        const int nUse = 19;
        public int Flashes
        {
            get { return (int)(BitHelper.LoWord((int)protocol.dwVal[nUse])); }
            set { protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((short)value, (short)Use); }
        }
        public uint Use
        {
            get { return (uint)BitHelper.HiWord((int)protocol.dwVal[nUse]); }
            set { protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((short)Flashes, (short)value); }
        }
        /// <summary>
        /// Filters and Mono are views on the Use half. Setting true writes that use type and keeps
        /// Flashes. Setting false leaves the slot unchanged, so it does not switch to the other
        /// type.
        /// </summary>
        public Boolean Filters
        {
            get { return (BitHelper.HiWord((int)protocol.dwVal[nUse]) == (int)UseType.FILTER); }
            set { protocol.dwVal[nUse] = value ? (uint)BitHelper.MakeDword((short)Flashes, (short)UseType.FILTER) : protocol.dwVal[nUse]; }
        }
        public Boolean Mono
        {
            get { return (BitHelper.HiWord((int)protocol.dwVal[nUse]) == (int)UseType.MONO); }
            set { protocol.dwVal[nUse] = value ? (uint)BitHelper.MakeDword((short)Flashes, (short)UseType.MONO) : protocol.dwVal[nUse]; }
        }
        #endregion

        public AlphascreenSpectralScanObj()
            : base()
        {
            this.Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
        }
        public AlphascreenSpectralScanObj(string str, OperationTypes operationType)
            : base()
        {
            this.Init(str, operationType, null);
        }
        public AlphascreenSpectralScanObj(string str, OperationTypes operationType, object o)
            : base()
        {
            this.Init(str, operationType, o);
        }

        /// <summary>
        /// The node is chosen as in the other step types: a new node under tv.Nodes[0] when bAdd is
        /// true, otherwise the selected node with its children cleared. There is no screening time
        /// and no filter branch; emission is always listed as a wavelength scan.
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

            NewNode.StateImageIndex = (int)this.MeasMode;

            string str = "";

            #region countingTime
            NewNode.Nodes.Add(Utilities.Properties.Resources.strCountingTime + CountingTime.ToString("f2", Constants.OSCultureInfo));
            #endregion

            #region counter
            NewNode.Nodes.Add(Utilities.Properties.Resources.strCounter + (Counter == (int)Counters.AL_CURRENT ? Utilities.Properties.Resources.strCurrent : Utilities.Properties.Resources.strPhoton));
            string strHv = "";
            // Later sensitivity flags overwrite earlier ones. The HV line is added only with the
            // current counter and a PMT that matches the Use type, so it appears at most once.
            switch (ExpertHv)
            {
                case (int)HVFlags.HV_NET:
                    strHv = Utilities.Properties.Resources.strHv + HV.ToString("f0", Constants.OSCultureInfo);
                    break;
                case (int)HVFlags.HV_SENSITIVITY:
                    if (Low) strHv = Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strLowUpper;
                    if (Medium) strHv = Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strMediumUpper;
                    if (High) strHv = Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strHighUpper;
                    break;
                case (int)HVFlags.HV_CALIBRATED:
                    strHv = Utilities.Properties.Resources.strHv + Utilities.Properties.Resources.strCalibrated;
                    break;
            }
            if (Counter == (int)Counters.AL_CURRENT && Use == (uint)UseType.MONO && HasCurrentMonoPMT)
                NewNode.Nodes.Add(strHv);
            if (Counter == (int)Counters.AL_CURRENT && Use == (uint)UseType.FILTER && HasCurrentFilterPMT)
                NewNode.Nodes.Add(strHv);
            #endregion

            #region emmission
            // The scan is listed as start, slit width, increment and end. With start 500,
            // increment 10 and end 600, the tree shows just those numbers, not the points in
            // between.
            NewNode.Nodes.Add(Utilities.Properties.Resources.strEmsStartWaveLength + EmsStartWavelength.ToString());
            str = string.Format(Utilities.Properties.Resources.strEmsSlitWidth, "");
            NewNode.Nodes.Add(str + EmsSlitWidth.ToString());
            NewNode.Nodes.Add(Utilities.Properties.Resources.strEmsIncrement + EmsIncrement.ToString());
            NewNode.Nodes.Add(Utilities.Properties.Resources.strEmsEndWaveLength + EmsEndWavelength.ToString());
            #endregion

            #region other property parameters
            // Any MeasMode other than by-plate prints as by-well.
            NewNode.Nodes.Add(Utilities.Properties.Resources.strMeasOperation + (this.MeasMode == (uint)MeasModes.MM_BYPLATE ? Utilities.Properties.Resources.strByPlate : Utilities.Properties.Resources.strByWell));
            #endregion
        }
    }
}
