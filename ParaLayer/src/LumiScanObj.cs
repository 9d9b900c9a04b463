/*
 * Maps the settings of one scan protocol step onto numbered slots of the inherited protocol.dwVal
 * array. The emission choices and the counter-position/Use pair are each packed as two short
 * halves of one slot, so every packed setter rereads the other half before it writes. The
 * constructors run Init and then set the default slit width. MakeText turns these properties,
 * capability flags from the base class, and ScanX, Displacement and ScanMode into child lines of a
 * TreeView node.
 */
using System;
using System.Windows.Forms;

using Utilities;

namespace ParaLayer
{
    public class LumiScanObj : ScanObj
    {
        /// <summary>
        /// Slot positions in protocol.dwVal: slots 0 to 5 hold operation, counting time and scan
        /// settings, which puts the emission, Use, counter, HV, aperture and EmiOpt slots at 6 to
        /// 11.
        /// </summary>
        private const int nMeasOperation = 0;
        private const int nCountingTime = 1;
        private const int nHorizontalSteps = 2;
        private const int nVerticalSteps = 3;
        private const int nPointDisplacement = 4;
        private const int nScanningMode = 5;
        private const int nEmsFilter = 6;
        private const int nUse = 7;
        private const int nCounter = 8;
        private const int nHV = 9;
        private const int nAperture = 10;
        private const int nEmiOpt = 11;

        #region Properties
        /// <summary>
        /// Shares slot nEmsFilter with EmsSlide, as the LoWord and HiWord halves. The setter reads
        /// the current EmsSlide first so the slide survives; values outside the short range do not
        /// survive the (short) cast.
        /// </summary>
        public int EmsFilter
        {
            get { return BitHelper.LoWord((int)this.protocol.dwVal[nEmsFilter]); }
            set { protocol.dwVal[nEmsFilter] = (uint)BitHelper.MakeDword((short)value, (short)this.EmsSlide); }
        }

        public int EmsSlide
        {
            get { return BitHelper.HiWord((int)this.protocol.dwVal[nEmsFilter]); }
            set { protocol.dwVal[nEmsFilter] = (uint)BitHelper.MakeDword((short)EmsFilter, (short)value); }
        }

        /// <summary>
        /// Same LoWord half as EmsFilter, and EmsSlitWidth is the same half as EmsSlide, so writing
        /// one name of a pair changes the other. MakeText reads this pair when Use is 1 and the
        /// filter pair otherwise.
        /// </summary>
        public int EmsWavelength
        {
            get { return (int)BitHelper.LoWord((int)this.protocol.dwVal[nEmsFilter]); }
            set { protocol.dwVal[nEmsFilter] = (uint)BitHelper.MakeDword((short)value, (short)this.EmsSlitWidth); }
        }

        public int EmsSlitWidth
        {
            get { return (int)BitHelper.HiWord((int)this.protocol.dwVal[nEmsFilter]); }
            set { protocol.dwVal[nEmsFilter] = (uint)BitHelper.MakeDword((short)EmsWavelength, (short)value); }
        }

        /// <summary>
        /// LoWord half of slot nUse, beside Use in the HiWord half; MakeText shows 0 as top and
        /// anything else as bottom.
        /// </summary>
        public int CounterPosition
        {
            get { return BitHelper.LoWord((int)protocol.dwVal[nUse]); }
            set { protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((short)value, (short)Use); }
        }

        /// <summary>
        /// Top, Bottom, Filters, Mono and HiSense act as radio choices: setting true writes that
        /// code into slot nUse, and setting false leaves the slot unchanged.
        /// </summary>
        public bool Top
        {
            get { return BitHelper.LoWord((int)protocol.dwVal[nUse]) == 0; }
            set { protocol.dwVal[nUse] = value ? (uint)BitHelper.MakeDword((short)0, (short)this.Use) : protocol.dwVal[nUse]; }
        }

        public bool Bottom
        {
            get { return BitHelper.LoWord((int)protocol.dwVal[nUse]) == 1; }
            set { protocol.dwVal[nUse] = value ? (uint)BitHelper.MakeDword((short)1, (short)Use) : protocol.dwVal[nUse]; }
        }

        /// <summary>
        /// HiWord half of slot nUse: 0 for filters, 1 for monochromator and 2 for HiSense. Only
        /// this setter also updates UseMono; the boolean views write the same half without it.
        /// </summary>
        public uint Use
        {
            get { return (uint)BitHelper.HiWord((int)protocol.dwVal[nUse]); }
            set
            {
                protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((short)CounterPosition, (short)value);
                UseMono = (int)value;
            }
        }

        public bool Filters
        {
            get { return BitHelper.HiWord((int)protocol.dwVal[nUse]) == 0; }
            set { protocol.dwVal[nUse] = value ? (uint)BitHelper.MakeDword((short)CounterPosition, (short)0) : protocol.dwVal[nUse]; }
        }

        public bool Mono
        {
            get { return BitHelper.HiWord((int)protocol.dwVal[nUse]) == 1; }
            set { protocol.dwVal[nUse] = value ? (uint)BitHelper.MakeDword((short)CounterPosition, (short)1) : protocol.dwVal[nUse]; }
        }

        public bool HiSense
        {
            get { return BitHelper.HiWord((int)protocol.dwVal[nUse]) == 2; }
            set { protocol.dwVal[nUse] = value ? (uint)BitHelper.MakeDword((short)CounterPosition, (short)2) : protocol.dwVal[nUse]; }
        }

        /// <summary>
        /// MakeText shows 1 as current and any other value as photon counting.
        /// </summary>
        public int Counter
        {
            get { return (int)protocol.dwVal[nCounter]; }
            set { protocol.dwVal[nCounter] = (uint)value; }
        }

        /// <summary>
        /// Raw HV; Low, Medium and High are range views over the same slot, and their setters
        /// overwrite it with presets from Constants.
        /// </summary>
        public int HV
        {
            get { return (int)protocol.dwVal[nHV]; }
            set { protocol.dwVal[nHV] = (uint)value; }
        }

        /// <summary>
        /// Stores 500, which reads back as Low (up to 500).
        /// </summary>
        public bool Low
        {
            // Tested against the literal 500, while Medium and High use Constants limits; 0 also
            // reads as Low. Setting false changes nothing.
            get { return protocol.dwVal[nHV] <= 500; }
            set { protocol.dwVal[nHV] = value ? (uint)Constants.SensitivityLow : protocol.dwVal[nHV]; }
        }

        public bool Medium
        {
            // Lower bound exclusive, upper bound inclusive; both come from Constants.
            get { return protocol.dwVal[nHV] > Constants.SensitivityMediumLowerLimit && protocol.dwVal[nHV] <= Constants.SensitivityMediumUpperLimit; }
            set { protocol.dwVal[nHV] = value ? (uint)Constants.SensitivityMedium : protocol.dwVal[nHV]; }
        }

        public bool High
        {
            get { return protocol.dwVal[nHV] > Constants.SensitivityHighLowerLimit && protocol.dwVal[nHV] <= Constants.SensitivityHighUpperLimit; }
            set { protocol.dwVal[nHV] = value ? (uint)Constants.SensitivityHigh : protocol.dwVal[nHV]; }
        }

        /// <summary>
        /// Shown through GetAperture, and only when both HasAdjustableAperture and HasAperture are
        /// true.
        /// </summary>
        public int Aperture
        {
            get { return (int)protocol.dwVal[nAperture]; }
            set { protocol.dwVal[nAperture] = (uint)value; }
        }

        /// <summary>
        /// Shown through GetEmiOpt, and only when HasEmiOpt is true and Use is not 1.
        /// </summary>
        public int EmiOpt
        {
            get { return (int)protocol.dwVal[nEmiOpt]; }
            set { protocol.dwVal[nEmiOpt] = (uint)value; }
        }

        #endregion

        /// <summary>
        /// After Init the slit width defaults to 15. Because it is the HiWord half shared with
        /// EmsSlide, EmsSlide also reads 15.
        /// </summary>
        public LumiScanObj()
        {
            this.Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
            this.EmsSlitWidth = 15;
        }

        public LumiScanObj(string str, OperationTypes operationType)
        {
            this.Init(str, operationType, null);
            this.EmsSlitWidth = 15;
        }

        public LumiScanObj(string str, OperationTypes operationType, Object o)
        {
            this.Init(str, operationType, o);
            this.EmsSlitWidth = 15;
        }

        /// <summary>
        /// With bAdd, appends a new child under the first root node; otherwise it reuses the
        /// selected node, which must not be null, and clears its children so the lines are rebuilt.
        /// Each setting becomes one child line.
        /// </summary>
        public override void MakeText(TreeView tv, object sender, TreeNodeMouseClickEventArgs e, bool bAdd)
        {
            TreeNode node = tv.Nodes[0];
            TreeNode newNode = null;

            if (bAdd)
            {
                // Without a clicked node the new node is tagged with Name; with one, it copies
                // that node's image indices and Tag.
                if (e.Node == null)
                {
                    newNode = node.Nodes.Add(this.Name, this.Name, e.X, e.Y);
                    newNode.Tag = Name;
                }
                else
                {
                    newNode = node.Nodes.Add(this.Name, this.Name, e.Node.ImageIndex, e.Node.SelectedImageIndex);
                    newNode.Tag = e.Node.Tag;
                }
            }
            else
            {
                newNode = tv.SelectedNode;
                newNode.Nodes.Clear();
            }

            // MeasMode sets the state image and is also shown on the last line as by plate (0) or
            // by well.
            newNode.StateImageIndex = (int)this.MeasMode;

            String s = "", sFilter;

            FilterSlide filterSlide = new FilterSlide();
            RFIDFilter rfidFilter = new RFIDFilter(this.HasRFID);

            newNode.Nodes.Add(Utilities.Properties.Resources.strCountingTime + CountingTime.ToString("f2", Constants.OSCultureInfo));

            if (HasEmsMono)
                newNode.Nodes.Add(Utilities.Properties.Resources.strMonochromator + (Use == 1 ? Utilities.Properties.Resources.strYes : Utilities.Properties.Resources.strNo));

            //counter
            newNode.Nodes.Add(Utilities.Properties.Resources.strCounter + (Counter == 1 ? Utilities.Properties.Resources.strCurrent : Utilities.Properties.Resources.strPhoton));

            string strSensitivity = "";
            // ExpertHv picks the sensitivity text: 0 gives the raw HV, 1 gives a level, and 2
            // gives a calibrated label. Other values leave the text empty.
            switch (this.ExpertHv)
            {
                case 0:   //HV
                    strSensitivity = Utilities.Properties.Resources.strHv + HV.ToString("f0", Constants.OSCultureInfo);
                    break;
                case 1:    //sensitivity
                    // Not else-linked; an HV above 1000 matches no level and
                    // shows the bare empty string.
                    if (Low) strSensitivity = Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strLowUpper;
                    if (Medium) strSensitivity = Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strMediumUpper;
                    // The checks overlap in order, so the last true one wins: High over Medium,
                    // and Medium over Low.
                    if (High) strSensitivity = Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strHighUpper;
                    break;
                case 2:    //calibrated
                    strSensitivity = Utilities.Properties.Resources.strHv + Utilities.Properties.Resources.strCalibrated;
                    break;
            }

            // Only for current counting, and only when the PMT flag for the active path is set.
            // The two checks need different Use values, so at most one sensitivity line is added.
            if (Counter == 1 && Use == 1 && this.HasCurrentMonoPMT)
                newNode.Nodes.Add(strSensitivity);

            if (Counter == 1 && Use == 0 && this.HasCurrentFilterPMT)
                newNode.Nodes.Add(strSensitivity);

            if (HasAdjustableAperture && HasAperture)
                newNode.Nodes.Add(Utilities.Properties.Resources.strAperture + GetAperture(Aperture));

            // Use 1 shows wavelength and slit width, with the format slot filled by an empty
            // string; every other Use shows the HiSense, EmiOpt and filter lines.
            if (Use == 1)
            {
                s = string.Format(Utilities.Properties.Resources.strEmsWaveLength, "");
                newNode.Nodes.Add(s + EmsWavelength.ToString());

                s = String.Format(Utilities.Properties.Resources.strEmsSlitWidth, "");
                newNode.Nodes.Add(s + EmsSlitWidth.ToString());
            }
            else
            {
                if (HasHiSense)
                    newNode.Nodes.Add(Utilities.Properties.Resources.strHiSense + (Use == 2 ? Utilities.Properties.Resources.strYes : Utilities.Properties.Resources.strNo));

                if (HasEmiOpt)
                    newNode.Nodes.Add(Utilities.Properties.Resources.strEmiOpt + GetEmiOpt(EmiOpt));

                if (HasFilter)
                {
                    int id = 0;
                    s = String.Format(Utilities.Properties.Resources.strEmsFilter, "");
                    // With RFID, the name comes from the filter ID, and a short name of "No" is
                    // replaced by the full name. Otherwise the text is the short name, the slide
                    // index turned into a character by its code, and the filter number.
                    if (HasRFID)
                    {
                        id = EmsFilter;
                        sFilter = rfidFilter.GetShortNameFromID(id);
                        if (sFilter == "No")
                            sFilter = rfidFilter.GetNameFromID(id);
                    }
                    else
                        sFilter = String.Format("{0} - Slot {1}{2}", ((Filter)rfidFilter).GetShortName(EmsSlide, EmsFilter), Convert.ToChar(filterSlide.GetSlideIndexFromID(EmsSlide)), EmsFilter);

                    newNode.Nodes.Add(s + sFilter);
                }
            }

            // Shown when any bottom-reading capability exists; CounterPosition 0 is top and
            // anything else is bottom.
            if (HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono)
                newNode.Nodes.Add(Utilities.Properties.Resources.strReadingPosition + (CounterPosition == 0 ? Utilities.Properties.Resources.strTop : Utilities.Properties.Resources.strBottom));

            newNode.Nodes.Add(Utilities.Properties.Resources.strSteps + ScanX.ToString());

            // Displacement uses two decimals in the OS culture; ScanMode 0 shows rectangular, and
            // any other value shows round.
            newNode.Nodes.Add(Utilities.Properties.Resources.strDisplacement + Displacement.ToString("f2", Constants.OSCultureInfo));
            newNode.Nodes.Add(Utilities.Properties.Resources.strScanningMode + (ScanMode == 0 ? Utilities.Properties.Resources.strRectangular : Utilities.Properties.Resources.strRound));
            newNode.Nodes.Add(Utilities.Properties.Resources.strMeasOperation + (MeasMode == 0 ? Utilities.Properties.Resources.strByPlate : Utilities.Properties.Resources.strByWell));
        }
    }
}
