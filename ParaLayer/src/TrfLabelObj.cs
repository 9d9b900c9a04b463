/*
 * Maps protocol slots 10 to 18 of the inherited protocol.dwVal array onto typed properties, and
 * writes a readable summary of those settings into a TreeView. Flashes and Use share slot 13 as
 * its low and high 16-bit words, so each setter rebuilds the whole word from the other's current
 * value. Slot 14 is read either as one of the inherited HvLow, HvMedium and HvHigh presets or as a
 * manual value, depending on the HvManual flag. MakeText either adds a new node under the first
 * root node or reuses the selected node. It then appends child lines chosen by Use, ExpertHv,
 * Counter and the inherited hardware capability flags.
 */
using System;
using System.Windows.Forms;
using Utilities;
using Utilities.Properties;

namespace ParaLayer
{
    public class TrfLabelObj : FluoroLabelObj
    {
        /// <summary>
        /// Indices into protocol.dwVal. Each property below reads or writes one uint slot and casts
        /// to or from int.
        /// </summary>
        private const int nDelayTime = 10;
        private const int nReadingTime = 11;
        private const int nCycleTime = 12;
        private const int nUse = 13;
        private const int nHV = 14;
        private const int nAperture = 15;
        private const int nEmiOpt = 16;
        private const int nExiOpt = 17;
        private const int nCounter = 18;

        /// <summary>
        /// Held only in this object; unlike the other values it is never written to protocol.dwVal.
        /// </summary>
        private int nFlashesPerWell;
        /// <summary>
        /// Backs HvManual. While true, Low, Medium and High read false and Manual reads true,
        /// whatever HV value is stored.
        /// </summary>
        protected bool bHvManual;

        //
        // Gets or sets the DelayTime from the Protocol
        //
        public int DelayTime
        {
            get { return (int)protocol.dwVal[nDelayTime]; }
            set { protocol.dwVal[nDelayTime] = (uint)value; }
        }

        //
        // Gets or sets the ReadingTime from the Protocol
        //
        public int ReadingTime
        {
            get { return (int)protocol.dwVal[nReadingTime]; }
            set { protocol.dwVal[nReadingTime] = (uint)value; }
        }

        //
        // Gets or sets the CycleTime from the Protocol
        //
        public int CycleTime
        {
            get { return (int)protocol.dwVal[nCycleTime]; }
            set { protocol.dwVal[nCycleTime] = (uint)value; }
        }

        //
        // Gets or sets the FlashesPerWell
        //
        public int FlashesPerWell
        {
            get { return nFlashesPerWell; }
            set { nFlashesPerWell = value; }
        }        

        //
        // Gets or sets the Flashes from the Protocol's Lo Word
        //
        public int Flashes
        {
            // Low word of slot 13. The setter packs the current Use back into the high word, so
            // changing Flashes keeps Use; for example, Use 1 with Flashes set to 50 stores high
            // word 1 and low word 50.
            get { return BitHelper.LoWord((int)protocol.dwVal[nUse]); }
            set { protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((short)value, (short)Use); }
        }
        
        //
        // Gets or sets the Use parameters from the Protocol's Hi Word
        //
        public uint Use
        {
            // High word of slot 13. The setter keeps the current Flashes in the low word and also
            // copies the new value into the inherited UseMono, so the two stay in step.
            get { return (uint)BitHelper.HiWord((int)protocol.dwVal[nUse]); }
            set {
                protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((short)Flashes, (short)value);
                UseMono = (int)value;
            }
        }

        //
        // Gets or sets the Filter Use or UseMono parameter from the Protocol's Hi Word
        //
        public bool Filters
        {
            get {
                // True exactly when Use is 0. Setting true clears the high word and keeps Flashes;
                // setting false leaves the slot as it is. It writes the slot directly, so unlike
                // Use it does not update UseMono.
                return BitHelper.HiWord((int)protocol.dwVal[nUse]) == 0; // Use parameters
            }
            set { protocol.dwVal[nUse] = (value) ? (uint)BitHelper.MakeDword((short)Flashes, (short)0) : protocol.dwVal[nUse]; }
        }

        //
        // Gets or sets the Mono Use or UseMono parameter from the Protocol's Hi Word
        //
        public bool Mono
        {
            get {
                return BitHelper.HiWord((int)protocol.dwVal[nUse]) != 0; // Not Use parameters
            }
            // True for any nonzero Use. Setting true keeps an existing nonzero Use, so 3 stays 3,
            // and turns 0 into 1; setting false changes nothing. Like Filters, it writes the slot
            // directly and does not update UseMono.
            set { protocol.dwVal[nUse] = (value) ? (uint)BitHelper.MakeDword((short)Flashes, (short)(Use > 0 ? Use : 1)) : protocol.dwVal[nUse]; }
        }

        //
        //	Gets or sets the HV from the Protocol
        //
        public int HV
        {
            get { return (int)protocol.dwVal[nHV]; }
            set { protocol.dwVal[nHV] = (uint)value; }
        }

        //
        //	Gets or sets the Low state set in the Protocol
        //
        public bool Low
        {
            get {
                // True only when manual HV is off and slot 14 equals HvLow. Setting true stores
                // HvLow; setting false leaves the stored HV unchanged. Medium and High follow the
                // same pattern with their own presets.
                return (!HvManual) ? protocol.dwVal[nHV] == HvLow : false; 
            }
            set { protocol.dwVal[nHV] = (value) ? (uint)HvLow : protocol.dwVal[nHV]; }
        }

        //
        //	Gets or sets the Medium state set in the Protocol
        //
        public bool Medium
        {
            get {
                // Same rule as Low, using the HvMedium preset.
                return (!HvManual) ? (protocol.dwVal[nHV] == HvMedium) : false; 
            }
            set { protocol.dwVal[nHV] = (value) ? (uint)HvMedium : protocol.dwVal[nHV]; }
        }

        //
        //	Gets or sets the High state set in the Protocol
        //
        public bool High
        {
            get {
                // Same rule as Low, using the HvHigh preset.
                return (!HvManual) ? (protocol.dwVal[nHV] == HvHigh) : false; 
            }
            set { protocol.dwVal[nHV] = (value) ? (uint)HvHigh : protocol.dwVal[nHV]; }
        }

        //
        //	Gets or sets the Manual state set in the Protocol
        //
        public bool Manual
        {
            get { 
                // True when HvManual is set, or when the stored HV matches none of the three
                // presets. The setter writes the slot back unchanged, so assigning Manual does not
                // alter stored data; the manual state comes from HvManual or a non-preset HV.
                return (HvManual) ? true : (protocol.dwVal[nHV] != HvLow && protocol.dwVal[nHV] != HvMedium && protocol.dwVal[nHV] != HvHigh); 
            }
            set { protocol.dwVal[nHV] = protocol.dwVal[nHV]; }
        }

        //
        // Gets or sets the manual HV state
        //
        public bool HvManual
        {
            get { return bHvManual; }
            set { bHvManual = value; }
        }

        //
        //	Gets or sets the Aperture from the Protocol
        //
        public int Aperture
        {
            get { return (int)protocol.dwVal[nAperture]; }
            set { protocol.dwVal[nAperture] = (uint)value; }
        }

        //
        //	Gets or sets the EmiOpt from the Protocol
        //
        public int EmiOpt
        {
            get { return (int)protocol.dwVal[nEmiOpt]; }
            set { protocol.dwVal[nEmiOpt] = (uint)value; }
        }

        //
        //	Gets or sets the ExiOpt from the Protocol
        //
        public int ExiOpt
        {
            get { return (int)protocol.dwVal[nExiOpt]; }
            set { protocol.dwVal[nExiOpt] = (uint)value; }
        }
        
        //
        //	Gets or sets the Counter from the Protocol
        //
        public int Counter
        {
            get { return (int)protocol.dwVal[nCounter]; }
            set { protocol.dwVal[nCounter] = (uint)value; }
        }

        //
        // Constructor
        //
        public TrfLabelObj()
        {
            // Every constructor delegates to the inherited Init. The parameterless one passes no
            // text, MOT_INVALID_OPERATION and no extra object.
            Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
        }

        //
        // Constructor
        //
        public TrfLabelObj(string str, OperationTypes operationType)
        {
            Init(str, operationType, null);
        }

        //
        // Constructor
        //
        public TrfLabelObj(string str, OperationTypes operationType, object o)
        {
            Init(str, operationType, o);
        }

        //
        // Override MakeText method of the class base LabelObj class
        //
        public override void MakeText(TreeView tv, object sender, TreeNodeMouseClickEventArgs e, bool bAdd)
        {
            // With bAdd, a new child of the first root node is created with Name as both key and
            // text. With no clicked node, the image indices come from e.X and e.Y; otherwise the
            // image indices and Tag are copied from e.Node. Without bAdd, tv.SelectedNode is
            // reused and its children cleared, so a refresh rebuilds the list rather than
            // appending to it. A selected node must exist here.
            TreeNode tnAppRoot = tv.Nodes[0];
            TreeNode tn = null;
            if (bAdd)
            {
                if (e.Node == null)
                {
                    tn = tnAppRoot.Nodes.Add(Name, Name, e.X, e.Y);
                    tn.Tag = Name;
                }
                else
                {
                    tn = tnAppRoot.Nodes.Add(Name, Name, e.Node.ImageIndex, e.Node.SelectedImageIndex);
                    tn.Tag = e.Node.Tag;
                }
            }
            else
            {
                tn = tv.SelectedNode;
                tn.Nodes.Clear();
            }
            // MeasMode is stored as the state image. The same value picks the by-plate or by-well
            // text on the last line.
            tn.StateImageIndex = (int)MeasMode;		// note the operation mode

            string sz, szText;
            // These helpers turn filter and slide ids into display text. rf is also cast to Filter
            // below for the non-RFID naming paths.
            FilterSlide fs = new FilterSlide();
            RFIDFilter rf = new RFIDFilter(HasRFID);
            // The delay-before flag line needs only the capability; the delay value line also
            // needs UseDelayBefore to be set.
            bool hasDelayBefore = HasDelayBefore;
            if (hasDelayBefore)
            {
                tn.Nodes.Add(Resources.strUseDelayBefore + (UseDelayBefore ? Resources.strYes : Resources.strNo));
            }
            if(hasDelayBefore && UseDelayBefore)
            {
                tn.Nodes.Add(Resources.strDelayTime1 + DelayBefore.ToString("f2", Constants.OSCultureInfo));
            }

            tn.Nodes.Add(Resources.strCountingTime + CountingTime.ToString("f2", Constants.OSCultureInfo));
            if (HasPercentHv)
            {
                sz = string.Format(Resources.strLampEnergy, " [%]");
                tn.Nodes.Add(sz + LampEnergy.ToString());
            }
            else
            {
                sz = string.Format(Resources.strLampEnergy, "");
                // Without percent support, the raw lamp energy is scaled from 0..65535 to a
                // percentage with integer arithmetic. For example, 32768 * 100 / 65535 gives 50,
                // with the fraction dropped.
                tn.Nodes.Add(sz + (LampEnergy * 100 / 65535) .ToString());
            }
            if (HasEmsMono || HasExcMono)
            {
                // Any nonzero Use is shown as monochromator use.
                tn.Nodes.Add(Resources.strMonochromator + ((Use == 0) ? Resources.strNo : Resources.strYes));
            }
            // szHv is built before the Use branches but added only inside them, when Counter is 1
            // and the branch's PMT flags hold. If ExpertHv matches none of the three cases, it
            // stays empty. In classic mode the checks run in order and a later match overwrites an
            // earlier one; with distinct preset values only one of them is true.
            string szHv = "";
            switch (ExpertHv)
            {
                case (int)ExpertHvStatusType.ALTERNATE_EXPERT_MODE:
                    szHv = Resources.strHv + HV.ToString("f0", Constants.OSCultureInfo);
                    break;
                case (int)ExpertHvStatusType.CLASSIC_EXPERT_MODE:
                    if (Low)
                        szHv = Resources.strSensitivity + Resources.strLowUpper;
                    if (Medium)
                        szHv = Resources.strSensitivity + Resources.strMediumUpper;
                    if (High)
                        szHv = Resources.strSensitivity + Resources.strHighUpper;
                    if (Manual)
                        szHv = Resources.strHv + HV.ToString("f0", Constants.OSCultureInfo);
                    break;
                case (int)ExpertHvStatusType.CALIBRATED_EXPERT_MODE:
                    szHv = Resources.strHv + Resources.strCalibrated;
                    break;
            }

            if (HasAdjustableAperture && HasAperture)
            {
                tn.Nodes.Add(Resources.strAperture + GetAperture(Aperture));
            }

            // Use selects the optics layout. 0 shows filters on both sides; 1 shows the
            // monochromator settings, with an emission filter when there is no emission
            // monochromator; 3 shows an excitation filter plus the emission monochromator; 4 shows
            // the excitation monochromator plus an emission filter. Any other Use adds no optics
            // lines.
            if (Use == 0)
            {
                // The HV line appears only for Counter 1 with the filter PMT available.
                if (Counter == 1 && HasCurrentFilterPMT)
                {
                    tn.Nodes.Add(szHv);
                }
                if (HasExiOpt)
                {
                    tn.Nodes.Add(Resources.strExiOpt + GetExiOpt(ExiOpt));
                }
                if (HasEmiOpt)
                {
                    tn.Nodes.Add(Resources.strEmiOpt + GetEmiOpt(EmiOpt));
                }
                int idFilter = 0;
                sz = string.Format(Resources.strExcFilter, "");
                // With RFID, the short name is shown and the full name is used when the short name
                // is "No". Without a flash filter wheel and with Constants.Ident equal to 38099,
                // fixed text from GetTRExcFilter is shown. Otherwise the text reads "name - Slot"
                // plus the slide index passed through Convert.ToChar and then the filter number; a
                // code of 65 with filter 3 gives "Slot A3".
                if (HasRFID)
                {
                    idFilter = ExcFilter;
                    szText = rf.GetShortNameFromID(idFilter);
                    if (szText == "No")
                        szText = rf.GetNameFromID(idFilter);
                }
                else if (!HasFlashFilterWheel && Constants.Ident == 38099)
                {
                    szText = ((Filter)rf).GetTRExcFilter();
                }
                else szText = string.Format("{0} - Slot {1}{2}", ((Filter)rf).GetShortName(ExcSlide, ExcFilter), Convert.ToChar(fs.GetSlideIndexFromID(ExcSlide)), ExcFilter);
                tn.Nodes.Add(sz + szText);

                if (HasExcAperture)
                {
                    // An ExcAperture of 1 shows as small; every other value shows as wide.
                    tn.Nodes.Add(Resources.strExcBeamSize + ((ExcAperture == 1) ? Resources.strSmall : Resources.strWide));
                }

                // The emission filter has no Ident special case: it uses either the RFID names or
                // the slot text.
                sz = string.Format(Resources.strEmsFilter, "");
                if (HasRFID)
                {
                    idFilter = EmsFilter;
                    szText = rf.GetShortNameFromID(idFilter);
                    if (szText == "No")
                        szText = rf.GetNameFromID(idFilter);
                }
                else
                {
                    szText = string.Format("{0} - Slot {1}{2}", ((Filter)rf).GetShortName(EmsSlide, EmsFilter), Convert.ToChar(fs.GetSlideIndexFromID(EmsSlide)), EmsFilter);
                }
                tn.Nodes.Add(sz + szText);
            }
            else if (Use == 1)
            {
                // In mono mode the HV line depends on the mono PMT instead of the filter PMT.
                if (Counter == 1 && HasCurrentMonoPMT)
                {
                    tn.Nodes.Add(szHv);
                }
                if (HasExcMono)
                {
                    // The first true flag among DefaultBeam, NarrowBeam and WideBeam is shown. If
                    // none is set, no beam-size line is added.
                    if (HasAdjustableBeamSize && HasBeamSize)
                    {
                        if (DefaultBeam)
                        {
                            tn.Nodes.Add(Resources.strExcBeamSize + Resources.strDefault);
                        }
                        else if (NarrowBeam)
                        {
                            tn.Nodes.Add(Resources.strExcBeamSize + Resources.strNarrow);
                        }
                        else if (WideBeam)
                        {
                            tn.Nodes.Add(Resources.strExcBeamSize + Resources.strWide);
                        }
                    }
                    sz = string.Format(Resources.strExcWaveLength, "");
                    tn.Nodes.Add(sz + ExcWavelength.ToString());

                    sz = string.Format(Resources.strExcSlitWidth, "");
                    tn.Nodes.Add(sz + ExcSlitWidth.ToString());
                }
                if (HasEmsMono)
                {
                    sz = string.Format(Resources.strEmsWaveLength, "");
                    tn.Nodes.Add(sz + EmsWavelength.ToString());

                    sz = string.Format(Resources.strEmsSlitWidth, "");
                    tn.Nodes.Add(sz + EmsSlitWidth.ToString());
                }
                else
                {
                    // With no emission monochromator, the emission side falls back to filter text,
                    // built as in the Use 0 branch.
                    int idFilter = 0;
                    sz = string.Format(Resources.strEmsFilter, "");
                    if (HasRFID)
                    {
                        idFilter = EmsFilter;
                        szText = rf.GetShortNameFromID(idFilter);
                        if (szText == "No")
                            szText = rf.GetNameFromID(idFilter);
                    }
                    else szText = string.Format("{0} - Slot {1}{2}", ((Filter)rf).GetShortName(EmsSlide, EmsFilter), Convert.ToChar(fs.GetSlideIndexFromID(EmsSlide)), EmsFilter);
                    tn.Nodes.Add(sz + szText);
                }
            }
            else if (Use == 3)
            {
                // The mixed layouts show the HV line only when both the filter PMT and the mono
                // PMT are available.
                if (Counter == 1 && HasCurrentFilterPMT && HasCurrentMonoPMT)
                {
                    tn.Nodes.Add(szHv);
                }
                if (HasExiOpt)
                {
                    tn.Nodes.Add(Resources.strExiOpt + GetExiOpt(ExiOpt));
                }
                int idFilter = 0;
                // Unlike the Use 0 branch, the excitation filter here has no Ident special case.
                sz = string.Format(Resources.strExcFilter, "");
                if (HasRFID)
                {
                    idFilter = ExcFilter;
                    szText = rf.GetShortNameFromID(idFilter);
                    if (szText == "No")
                        szText = rf.GetNameFromID(idFilter);
                }
                else szText = string.Format("{0} - Slot {1}{2}", ((Filter)rf).GetShortName(ExcSlide, ExcFilter), Convert.ToChar(fs.GetSlideIndexFromID(ExcSlide)), ExcFilter);
                tn.Nodes.Add(sz + szText);

                if (HasExcAperture)
                {
                    tn.Nodes.Add(Resources.strExcBeamSize + ((ExcAperture == 1) ? Resources.strSmall : Resources.strWide));
                }

                if (HasEmsMono)
                {
                    sz = string.Format(Resources.strEmsWaveLength, "");
                    tn.Nodes.Add(sz + EmsWavelength.ToString());

                    sz = string.Format(Resources.strEmsSlitWidth, "");
                    tn.Nodes.Add(sz + EmsSlitWidth.ToString());
                }
            }
            else if (Use == 4)
            {
                // Same HV condition as Use 3, requiring both PMT flags.
                if (Counter == 1 && HasCurrentFilterPMT && HasCurrentMonoPMT)
                {
                    tn.Nodes.Add(szHv);
                }
                if (HasEmiOpt)
                {
                    tn.Nodes.Add(Resources.strEmiOpt + GetEmiOpt(EmiOpt));
                }
                if (HasExcMono)
                {
                    // Beam size is chosen as in the Use 1 branch.
                    if (HasAdjustableBeamSize && HasBeamSize)
                    {
                        if (DefaultBeam)
                        {
                            tn.Nodes.Add(Resources.strExcBeamSize + Resources.strDefault);
                        }
                        else if (NarrowBeam)
                        {
                            tn.Nodes.Add(Resources.strExcBeamSize + Resources.strNarrow);
                        }
                        else if (WideBeam)
                        {
                            tn.Nodes.Add(Resources.strExcBeamSize + Resources.strWide);
                        }
                    }
                    sz = string.Format(Resources.strExcWaveLength, "");
                    tn.Nodes.Add(sz + ExcWavelength.ToString());

                    sz = string.Format(Resources.strExcSlitWidth, "");
                    tn.Nodes.Add(sz + ExcSlitWidth.ToString());
                }
                // The emission side is always a filter in this layout, named by RFID or by slot.
                int idFilter = 0;
                sz = string.Format(Resources.strEmsFilter, "");
                if (HasRFID)
                {
                    idFilter = EmsFilter;
                    szText = rf.GetShortNameFromID(idFilter);
                    if (szText == "No")
                        szText = rf.GetNameFromID(idFilter);
                }
                else szText = string.Format("{0} - Slot {1}{2}", ((Filter)rf).GetShortName(EmsSlide, EmsFilter), Convert.ToChar(fs.GetSlideIndexFromID(EmsSlide)), EmsFilter);
                tn.Nodes.Add(sz + szText);

            }

            // The three timing lines are added for every Use value. The int values are formatted
            // with two decimals in the OS culture, so 400 shows as 400.00 or 400,00.
            tn.Nodes.Add(Resources.strTrfDelayTime + DelayTime.ToString("f2", Constants.OSCultureInfo));
            tn.Nodes.Add(Resources.strTrfReadingTime + ReadingTime.ToString("f2", Constants.OSCultureInfo));
            tn.Nodes.Add(Resources.strTrfCycleTime + CycleTime.ToString("f2", Constants.OSCultureInfo));

            // Top is shown only when CounterPosition is 0; any other value shows as bottom.
            if (HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono)
            {
                tn.Nodes.Add(Resources.strReadingPosition + ((CounterPosition == 0) ? Resources.strTop : Resources.strBottom));
            }

            if (SecondMeasurement)
            {
                // Inside this block SecondMeasurement is already true, so the line always reads
                // yes.
                tn.Nodes.Add(Resources.strSecondMeasurement + (SecondMeasurement ? Resources.strYes : Resources.strNo));
                // The second set mirrors the first, using the ...2 properties, with 2 passed into
                // the label placeholder that earlier received an empty string. Use 1 takes the
                // monochromator layout; every other Use takes the filter-pair layout.
                if (Use == 1)
                {
                    if (HasExcMono)
                    {
                        sz = string.Format(Resources.strExcWaveLength, 2);
                        tn.Nodes.Add(sz + ExcWavelength2.ToString());

                        sz = string.Format(Resources.strExcSlitWidth, 2);
                        tn.Nodes.Add(sz + ExcSlitWidth2.ToString());
                    }
                    if (HasEmsMono)
                    {
                        sz = string.Format(Resources.strEmsWaveLength, 2);
                        tn.Nodes.Add(sz + EmsWavelength2.ToString());

                        sz = string.Format(Resources.strEmsSlitWidth, 2);
                        tn.Nodes.Add(sz + EmsSlitWidth2.ToString());
                    }
                    else
                    {
                        int idFilter = 0;
                        sz = string.Format(Resources.strEmsFilter, 2);
                        if (HasRFID)
                        {
                            idFilter = EmsFilter2;
                            szText = rf.GetShortNameFromID(idFilter);
                            if (szText == "No")
                                szText = rf.GetNameFromID(idFilter);
                        }
                        else szText = string.Format("{0} - Slot {1}{2}", ((Filter)rf).GetShortName(EmsSlide2, EmsFilter2), Convert.ToChar(fs.GetSlideIndexFromID(EmsSlide2)), EmsFilter2);
                        tn.Nodes.Add(sz + szText);
                    }
                }
                else
                {
                    int idFilter = 0;
                    sz = string.Format(Resources.strExcFilter, 2);
                    if (HasRFID)
                    {
                        idFilter = ExcFilter2;
                        szText = rf.GetShortNameFromID(idFilter);
                        if (szText == "No")
                            szText = rf.GetNameFromID(idFilter);
                    }
                    else if (!HasFlashFilter && HasFlashFilterWheel)
                    {
                        szText = ((Filter)rf).GetTRExcFilter();
                    }
                    else szText = string.Format("{0} - Slot {1}{2}", ((Filter)rf).GetShortName(ExcSlide2, ExcFilter2), Convert.ToChar(fs.GetSlideIndexFromID(ExcSlide2)), ExcFilter2);
                    tn.Nodes.Add(sz + szText);

                    sz = string.Format(Resources.strEmsFilter, 2);
                    if (HasRFID)
                    {
                        idFilter = EmsFilter2;
                        szText = rf.GetShortNameFromID(idFilter);
                        if (szText == "No")
                            szText = rf.GetNameFromID(idFilter);
                    }
                    else szText = string.Format("{0} - Slot {1}{2}", ((Filter)rf).GetShortName(EmsSlide2, EmsFilter2), Convert.ToChar(fs.GetSlideIndexFromID(EmsSlide2)), EmsFilter2);
                    tn.Nodes.Add(sz + szText);
                }
            }

            // A MeasMode of 0 shows as by plate; any other value shows as by well.
            tn.Nodes.Add(Resources.strMeasOperation + ((MeasMode == 0) ? Resources.strByPlate : Resources.strByWell));
        }
    }
}
