/*
 * Holds the settings of one scan step in fixed slots 11 to 19 of the inherited protocol.dwVal
 * array and exposes them as typed properties. Slot 14 packs two values: the flash count in the low
 * word and the optics use code in the high word. The setters for that slot rewrite the whole word
 * but keep the other half. The HV slot is read either as a raw number or as one of the inherited
 * HvLow, HvMedium and HvHigh presets, and the HvManual flag overrides the preset view. MakeText
 * reads these properties and inherited instrument flags, then fills a tree node with one child
 * line per setting, choosing the optics lines from the use code.
 */
using System;
using System.Windows.Forms;

using Utilities;

namespace ParaLayer
{
    /// <summary>
    /// Class TrfScanObj
    /// </summary>
    public class TrfScanObj : FluoroScanObj
    {
        /// <summary>
        /// Use slot values as TrfScanCtrl names them, in its combo order Filter/Filter, Mono/Mono,
        /// Exc Filter/Ems Mono, Exc Mono/Ems Filter.
        /// </summary>
        public enum UseEnum : int
        {
            /// <summary>
            /// These codes match the high word of slot 14 read by Use; code 2 has no member, and
            /// MakeText adds no optics lines for it or for any code other than 0, 1, 3 and 4.
            /// </summary>
            INFINITE_FILTER_FILTER = 0,
            INFINITE_MONO_MONO = 1,
            INFINITE_FILTER_EMS_MONO_EXC = 3,
            INFINITE_MONO_EXC_FILTER_EMS = 4
        }

        /// <summary>
        /// Indices into protocol.dwVal. Each property casts between the stored uint and int, so in
        /// the default unchecked context a negative value is stored as a large uint and reads back
        /// as the same negative int.
        /// </summary>
        const int nDelayTime = 11;
        const int nReadingTime = 12;
        const int nCycleTime = 13;
        /// <summary>
        /// Slot 14 is shared: the low 16 bits are Flashes and the high 16 bits are Use, so writes
        /// go through Flashes, Use, Filters or Mono to keep both halves.
        /// </summary>
        const int nUse = 14;
        const int nHV = 15;
        const int nAperture = 16;
        const int nEmiOpt = 17;
        const int nExiOpt = 18;
        const int nCounter = 19;
        /// <summary>
        /// Kept only in this object and never written to protocol.dwVal, unlike Flashes.
        /// </summary>
        int nFlashesPerWell;
        /// <summary>
        /// When true, Low, Medium and High all read false and Manual reads true, whatever slot 15
        /// holds.
        /// </summary>
        protected bool bHvManual = false;

        /// <summary>
        /// Gets/Sets Delay Time
        /// </summary>
        public int DelayTime
        {
            get { return (int)protocol.dwVal[nDelayTime]; }
            set { protocol.dwVal[nDelayTime] = (uint)value; }
        }

        /// <summary>
        /// Gets/Sets Reading Time
        /// </summary>
        public int ReadingTime
        {
            get { return (int)protocol.dwVal[nReadingTime]; }
            set { protocol.dwVal[nReadingTime] = (uint)value; }
        }

        /// <summary>
        /// Gets/Sets Cycle Time
        /// </summary>
        public int CycleTime
        {
            get { return (int)protocol.dwVal[nCycleTime]; }
            set { protocol.dwVal[nCycleTime] = (uint)value; }
        }

        /// <summary>
        /// Gets/Sets Flashes Per Well
        /// </summary>
        public int FlashesPerWell
        {
            get { return nFlashesPerWell; }
            set { nFlashesPerWell = value; }
        }

        /// <summary>
        /// Gets/Sets Flashes
        /// </summary>
        public int Flashes
        {
            // Flashes is the low word of slot 14; the setter rebuilds the slot with the current
            // Use as the high word, and the short cast keeps only 16 bits. Example: with Use 3,
            // setting Flashes to 100 reads back as LoWord 100, HiWord 3.
            get { return BitHelper.LoWord((int)protocol.dwVal[nUse]); }
            set { protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((short)value, (short)Use); }
        }


        /// <summary>
        /// Gets/Sets Use
        /// 0x00 Filters
        /// 0x01 Mono Excitation
        /// 0x03 Filters Excitation
        /// 0x04 Filters Emission
        /// </summary>
        public uint Use
        {
            // The use code is the high word of slot 14. The setter keeps the current Flashes low
            // word and also copies the code into UseMono. Example: with Flashes 50, setting Use to
            // 4 gives LoWord 50, HiWord 4 and UseMono 4.
            get { return (uint)BitHelper.HiWord((int)protocol.dwVal[nUse]); }
            set
            {
                protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((short)Flashes, (short)value);
                UseMono = (int)value;
            }
        }
        /// <summary>
        /// Gets/Sets No Mono
        /// </summary>
        public bool Filters
        {
            // True exactly when the use code is 0. Assigning true clears the high word and keeps
            // Flashes. Assigning false leaves the slot as it is, so it never selects a mono code.
            get { return BitHelper.HiWord((int)protocol.dwVal[nUse]) == 0; }
            set { protocol.dwVal[nUse] = value ? (uint)BitHelper.MakeDword((short)Flashes, (short)0) : protocol.dwVal[nUse]; }
        }
        /// <summary>
        /// Gets/Sets Mono
        /// </summary>
        public bool Mono
        {
            // Reads as the negation of Filters: any nonzero code, including the mixed codes 3 and
            // 4, counts as mono.
            get { return BitHelper.HiWord((int)protocol.dwVal[nUse]) != 0; }
            // Assigning true writes Use code 1 when the code is 0 (filters) and keeps Flashes and
            // any nonzero code; the mixed codes are chosen through Use.
            set { protocol.dwVal[nUse] = value ? (uint)BitHelper.MakeDword((short)Flashes, (short)(Use > 0 ? Use : 1)) : protocol.dwVal[nUse]; }
        }

        /// <summary>
        /// Gets/Sets HV
        /// </summary>
        public int HV
        {
            // Slot 15 holds the HV value; Low, Medium, High and Manual are views of this same
            // slot, not separate storage.
            get { return (int)protocol.dwVal[nHV]; }
            set { protocol.dwVal[nHV] = (uint)value; }
        }
        /// <summary>
        /// Gets/Sets Low
        /// </summary>
        public bool Low
        {
            // True only when HvManual is off and slot 15 equals HvLow exactly; assigning true
            // writes HvLow, and assigning false keeps the current value.
            get
            {
                if (HvManual)
                    return false;
                return protocol.dwVal[nHV] == HvLow;
            }
            set { protocol.dwVal[nHV] = value ? (uint)HvLow : protocol.dwVal[nHV]; }
        }
        /// <summary>
        /// Gets/Sets Medium
        /// </summary>
        public bool Medium
        {
            // Same rule as Low, compared against HvMedium.
            get
            {
                if (HvManual)
                    return false;
                return protocol.dwVal[nHV] == HvMedium;
            }
            set { protocol.dwVal[nHV] = value ? (uint)HvMedium : protocol.dwVal[nHV]; }
        }
        /// <summary>
        /// Gets/Sets High
        /// </summary>
        public bool High
        {
            // Same rule as Low, compared against HvHigh.
            get
            {
                if (HvManual)
                    return false;
                return protocol.dwVal[nHV] == HvHigh;
            }
            set { protocol.dwVal[nHV] = value ? (uint)HvHigh : protocol.dwVal[nHV]; }
        }
        /// <summary>
        /// Gets/Sets Manual
        /// </summary>
        public bool Manual
        {
            // True when HvManual is set or when slot 15 matches none of the three presets. Unless
            // presets share a value, exactly one of Low, Medium, High and Manual reads true.
            get
            {
                if (HvManual)
                    return true;
                return (protocol.dwVal[nHV] != HvLow) && (protocol.dwVal[nHV] != HvMedium) && (protocol.dwVal[nHV] != HvHigh);
            }
            set { protocol.dwVal[nHV] = protocol.dwVal[nHV]; }
        }
        /// <summary>
        /// Gets/Sets Manual HV flag
        /// </summary>
        public bool HvManual
        {
            get { return bHvManual; }
            set { bHvManual = value; }
        }

        /// <summary>
        /// Gets/Sets Aperture
        /// </summary>
        public int Aperture
        {
            // Stored raw; MakeText turns it into text through GetAperture only when both aperture
            // flags are set.
            get { return (int)protocol.dwVal[nAperture]; }
            set { protocol.dwVal[nAperture] = (uint)value; }
        }

        /// <summary>
        /// Gets/Sets EmiOpt Filter
        /// </summary>
        public int EmiOpt
        {
            // EmiOpt and ExiOpt are raw slot values; MakeText shows them through GetEmiOpt for use
            // codes 0 and 4, and through GetExiOpt for codes 0 and 3.
            get { return (int)protocol.dwVal[nEmiOpt]; }
            set { protocol.dwVal[nEmiOpt] = (uint)value; }
        }

        /// <summary>
        /// Gets/Sets ExiOpt
        /// </summary>
        public int ExiOpt
        {
            get { return (int)protocol.dwVal[nExiOpt]; }
            set { protocol.dwVal[nExiOpt] = (uint)value; }
        }

        /// <summary>
        /// Gets/Sets Counter
        /// </summary>
        public int Counter
        {
            // Besides its slot, Counter gates the HV line in MakeText: that line is added only
            // when Counter is 1 and the PMT flags for the current use code hold.
            get { return (int)protocol.dwVal[nCounter]; }
            set { protocol.dwVal[nCounter] = (uint)value; }
        }

        /// <summary>
        /// TrfScanObj constructor
        /// </summary>
        public TrfScanObj()
        {
            // All constructors delegate to the inherited Init; this one passes null text,
            // MOT_INVALID_OPERATION and a null object.
            Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
        }

        /// <summary>
        /// TrfScanObj constructor
        /// </summary>
        /// <param name="str">str</param>
        /// <param name="operationType">OperationType</param>
        public TrfScanObj(string str, OperationTypes operationType)
        {
            Init(str, operationType, null);
        }

        /// <summary>
        /// TrfScanObj constructor
        /// </summary>
        /// <param name="str">str</param>
        /// <param name="operationType">OperationType</param>
        /// <param name="o">o</param>
        public TrfScanObj(string str, OperationTypes operationType, object o)
        {
            Init(str, operationType, o);
        }

        /// <summary>
        /// Make
        /// </summary>
        /// <param name="tv">TreeView</param>
        /// <param name="sender">sender</param>
        /// <param name="e">TreeNodeMouseClickEventArgs</param>
        /// <param name="bAdd">bAdd</param>
        public override void MakeText(TreeView tv, object sender, TreeNodeMouseClickEventArgs e, bool bAdd)
        {
            // Read before bAdd is checked, so tv must hold at least one root node even when an
            // existing node is being refreshed.
            TreeNode tnSection = tv.Nodes[0];
            TreeNode tnSecond;

            if (bAdd)
            {
                // With no clicked node, e.X and e.Y are passed as the image and selected image
                // indices and the tag is Name; otherwise the new node copies the clicked node's
                // images and tag.
                if (e.Node == null)
                {
                    tnSecond = tnSection.Nodes.Add(Name, Name, e.X, e.Y);
                    tnSecond.Tag = Name;
                }
                else
                {
                    tnSecond = tnSection.Nodes.Add(Name, Name, e.Node.ImageIndex, e.Node.SelectedImageIndex);
                    tnSecond.Tag = e.Node.Tag;
                }
            }
            else
            {
                // When not adding, the selected node is reused and its children cleared, so the
                // lines below replace the old ones; SelectedNode must not be null here.
                tnSecond = tv.SelectedNode;
                tnSecond.Nodes.Clear();
            }
            // The measure mode is cast to an int and used as the state image index.
            tnSecond.StateImageIndex = (int)MeasMode;

            string text = "";
            string filterName;
            // Both helpers are created once and reused for every filter name below; rfidFilter is
            // built with the HasRFID flag.
            FilterSlide fs = new FilterSlide();
            RFIDFilter rfidFilter = new RFIDFilter(HasRFID);

            tnSecond.Nodes.Add(Utilities.Properties.Resources.strCountingTime + CountingTime.ToString("f2", Constants.OSCultureInfo));

            // With HasPercentHv the lamp energy is shown as stored with a percent unit. Otherwise
            // it is treated as a 0 to 65535 value and scaled, so 65535 shows 100 and 32768 shows
            // about 50.
            if (HasPercentHv)
            {
                text = string.Format(Utilities.Properties.Resources.strLampEnergy, " [%]");
                tnSecond.Nodes.Add(text + LampEnergy.ToString());
            }
            else
            {
                text = string.Format(Utilities.Properties.Resources.strLampEnergy, "");
                tnSecond.Nodes.Add(text + (LampEnergy * 100 / 65535).ToString());
            }

            // Added only on instruments with a monochromator; it shows No only for code 0, so
            // codes 1, 3 and 4 all show Yes.
            if (HasEmsMono || HasExcMono)
            {
                tnSecond.Nodes.Add(Utilities.Properties.Resources.strMonochromator + ((Use == 0) ? Utilities.Properties.Resources.strNo : Utilities.Properties.Resources.strYes));
            }

            string Hvtext = "";
            // Hvtext is built once here and added later only inside the use branches. ExpertHv 0
            // gives the numeric HV, 2 a calibrated label, and any other value leaves it empty.
            switch (ExpertHv)
            {
                case 0:
                    Hvtext = Utilities.Properties.Resources.strHv + HV.ToString("f0", Constants.OSCultureInfo);
                    break;
                case 1:
                    // These checks run in order and each can overwrite the last, so Manual wins.
                    // With HvManual set, only Manual is true and the numeric HV is shown. If none
                    // is true, Hvtext stays empty.
                    if (Low)
                        Hvtext = Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strLowUpper;
                    if (Medium)
                        Hvtext = Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strMediumUpper;
                    if (High)
                        Hvtext = Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strHighUpper;
                    if (Manual)
                        Hvtext = Utilities.Properties.Resources.strHv + HV.ToString("f0", Constants.OSCultureInfo);
                    break;
                case 2:
                    Hvtext = Utilities.Properties.Resources.strHv + Utilities.Properties.Resources.strCalibrated;
                    break;
            }

            // Both the adjustable flag and the aperture flag must be set before the aperture line
            // is shown.
            if (HasAdjustableAperture && HasAperture)
                tnSecond.Nodes.Add(Utilities.Properties.Resources.strAperture + GetAperture(Aperture));

            // The use code picks the optics lines. Code 0 shows excitation and emission filters.
            // Code 1 shows monochromator settings, with an emission filter when there is no
            // emission mono. Code 3 shows an excitation filter and an emission mono. Code 4 shows
            // an excitation mono and an emission filter.
            if (Use == 0)
            {
                // For code 0 the HV line needs Counter 1 and the filter PMT flag.
                if (Counter == 1 && HasCurrentFilterPMT)
                    tnSecond.Nodes.Add(Hvtext);
                if (HasExiOpt)
                    tnSecond.Nodes.Add(Utilities.Properties.Resources.strExiOpt + GetExiOpt(ExiOpt));
                if (HasEmiOpt)
                    tnSecond.Nodes.Add(Utilities.Properties.Resources.strEmiOpt + GetEmiOpt(EmiOpt));
                int nRFIDExcFilter = 0;
                text = string.Format(Utilities.Properties.Resources.strExcFilter, "");
                // With RFID the short name is preferred, and the full name replaces it when the
                // short name is the literal "No". Without RFID the text is the short name, " -
                // Slot ", the slide index passed through Convert.ToChar, and the filter number.
                if (HasRFID)
                {
                    nRFIDExcFilter = ExcFilter;
                    filterName = rfidFilter.GetShortNameFromID(nRFIDExcFilter);
                    if (filterName == "No")
                        filterName = rfidFilter.GetNameFromID(nRFIDExcFilter);
                }
                else if ((!HasFlashFilter) && (Constants.Ident == 38099))
                {
                    filterName = rfidFilter.GetTRExcFilter();
                }
                else
                {
                    filterName = string.Format("{0} - Slot {1}{2}", rfidFilter.GetShortName(ExcSlide, ExcFilter), Convert.ToChar(fs.GetSlideIndexFromID(ExcSlide)), ExcFilter);
                }
                tnSecond.Nodes.Add(text + filterName);

                // ExcAperture 1 shows Small; any other value shows Wide.
                if (HasExcAperture)
                    tnSecond.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + ((ExcAperture == 1) ? Utilities.Properties.Resources.strSmall : Utilities.Properties.Resources.strWide));

                text = string.Format(Utilities.Properties.Resources.strEmsFilter, "");
                // Same naming rule for the emission filter, without the Ident special case.
                if (HasRFID)
                {
                    nRFIDExcFilter = EmsFilter;
                    filterName = rfidFilter.GetShortNameFromID(nRFIDExcFilter);
                    if (filterName == "No")
                        filterName = rfidFilter.GetNameFromID(nRFIDExcFilter);
                }
                else
                {
                    filterName = string.Format("{0} - Slot {1}{2}", rfidFilter.GetShortName(EmsSlide, EmsFilter), Convert.ToChar(fs.GetSlideIndexFromID(EmsSlide)), EmsFilter);
                }
                tnSecond.Nodes.Add(text + filterName);

            }
            else if (Use == 1)
            {
                // For code 1 the HV line needs Counter 1 and the mono PMT flag.
                if (Counter == 1 && HasCurrentMonoPMT)
                    tnSecond.Nodes.Add(Hvtext);
                if (HasExcMono)
                {
                    // Beam flags are tested in the order Default, Narrow, Wide; the first true one
                    // is shown, and if none is true no beam line is added.
                    if (HasAdjustableBeamSize && HasBeamSize)
                    {
                        if (DefaultBeam)
                            tnSecond.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strDefault);
                        else if (NarrowBeam)
                            tnSecond.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strNarrow);
                        else if (WideBeam)
                            tnSecond.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strWide);
                    }
                    text = string.Format(Utilities.Properties.Resources.strExcWaveLength, "");
                    tnSecond.Nodes.Add(text + ExcWavelength);
                    text = string.Format(Utilities.Properties.Resources.strExcSlitWidth, "");
                    tnSecond.Nodes.Add(text + ExcSlitWidth);
                }
                if (HasEmsMono)
                {
                    text = string.Format(Utilities.Properties.Resources.strEmsWaveLength, "");
                    tnSecond.Nodes.Add(text + EmsWavelength);
                    text = string.Format(Utilities.Properties.Resources.strEmsSlitWidth, "");
                    tnSecond.Nodes.Add(text + EmsSlitWidth);
                }
                else
                {
                    // Without an emission mono, code 1 shows the emission filter using the same
                    // RFID or slide-and-slot rule.
                    int nRFIDExcFilter = 0;
                    text = string.Format(Utilities.Properties.Resources.strEmsFilter, "");
                    if (HasRFID)
                    {
                        nRFIDExcFilter = EmsFilter;
                        filterName = rfidFilter.GetShortNameFromID(nRFIDExcFilter);
                        if (filterName == "No")
                            filterName = rfidFilter.GetNameFromID(nRFIDExcFilter);
                    }
                    else
                    {
                        filterName = string.Format("{0} - Slot {1}{2}", rfidFilter.GetShortName(EmsSlide, EmsFilter), Convert.ToChar(fs.GetSlideIndexFromID(EmsSlide)), EmsFilter);
                    }
                    tnSecond.Nodes.Add(text + filterName);
                }
            }
            else if (Use == 3)
            {
                // For the mixed code 3 the HV line needs Counter 1 and both the mono and the
                // filter PMT flags.
                if (Counter == 1 && HasCurrentMonoPMT && HasCurrentFilterPMT)
                    tnSecond.Nodes.Add(Hvtext);
                if (HasExiOpt)
                    tnSecond.Nodes.Add(Utilities.Properties.Resources.strExiOpt + GetExiOpt(ExiOpt));
                int nRFIDExcFilter = 0;
                text = string.Format(Utilities.Properties.Resources.strExcFilter, "");
                if (HasRFID)
                {
                    nRFIDExcFilter = ExcFilter;
                    filterName = rfidFilter.GetShortNameFromID(nRFIDExcFilter);
                    if (filterName == "No")
                        filterName = rfidFilter.GetNameFromID(nRFIDExcFilter);
                }
                else
                {
                    filterName = string.Format("{0} - Slot {1}{2}", rfidFilter.GetShortName(ExcSlide, ExcFilter), Convert.ToChar(fs.GetSlideIndexFromID(ExcSlide)), ExcFilter);
                }
                tnSecond.Nodes.Add(text + filterName);

                if (HasExcAperture)
                    tnSecond.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + ((ExcAperture == 1) ? Utilities.Properties.Resources.strSmall : Utilities.Properties.Resources.strWide));
                // The emission lines for code 3 appear only with an emission mono; without one,
                // code 3 shows no emission line.
                if (HasEmsMono)
                {
                    text = string.Format(Utilities.Properties.Resources.strEmsWaveLength, "");
                    tnSecond.Nodes.Add(text + EmsWavelength);
                    text = string.Format(Utilities.Properties.Resources.strEmsSlitWidth, "");
                    tnSecond.Nodes.Add(text + EmsSlitWidth);
                }
            }
            else if (Use == 4)
            {
                // Code 4 uses the same HV condition as code 3, with both PMT flags required.
                if (Counter == 1 && HasCurrentMonoPMT && HasCurrentFilterPMT)
                    tnSecond.Nodes.Add(Hvtext);
                if (HasEmiOpt)
                    tnSecond.Nodes.Add(Utilities.Properties.Resources.strEmiOpt + GetEmiOpt(EmiOpt));
                if (HasExcMono)
                {
                    if (HasAdjustableBeamSize && HasBeamSize)
                    {
                        if (DefaultBeam)
                            tnSecond.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strDefault);
                        else if (NarrowBeam)
                            tnSecond.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strNarrow);
                        else if (WideBeam)
                            tnSecond.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strWide);
                    }
                    text = string.Format(Utilities.Properties.Resources.strExcWaveLength, "");
                    tnSecond.Nodes.Add(text + ExcWavelength);
                    text = string.Format(Utilities.Properties.Resources.strExcSlitWidth, "");
                    tnSecond.Nodes.Add(text + ExcSlitWidth);
                }

                // For code 4 the emission filter line is always added, whether or not an
                // excitation mono was shown.
                int nRFIDExcFilter = 0;
                text = string.Format(Utilities.Properties.Resources.strEmsFilter, "");
                if (HasRFID)
                {
                    nRFIDExcFilter = EmsFilter;
                    filterName = rfidFilter.GetShortNameFromID(nRFIDExcFilter);
                    if (filterName == "No")
                        filterName = rfidFilter.GetNameFromID(nRFIDExcFilter);
                }
                else
                {
                    filterName = string.Format("{0} - Slot {1}{2}", rfidFilter.GetShortName(EmsSlide, EmsFilter), Convert.ToChar(fs.GetSlideIndexFromID(EmsSlide)), EmsFilter);
                }
                tnSecond.Nodes.Add(text + filterName);
            }

            // The timing values are ints but are formatted with two decimals in the OS culture, so
            // 5 shows as 5.00 or 5,00 depending on the separator; these lines appear for every use
            // code.
            tnSecond.Nodes.Add(Utilities.Properties.Resources.strTrfDelayTime + DelayTime.ToString("f2", Constants.OSCultureInfo));

            tnSecond.Nodes.Add(Utilities.Properties.Resources.strTrfReadingTime + ReadingTime.ToString("f2", Constants.OSCultureInfo));

            tnSecond.Nodes.Add(Utilities.Properties.Resources.strTrfCycleTime + CycleTime.ToString("f2", Constants.OSCultureInfo));

            // ScanX is appended with its default ToString, unlike the fixed two-decimal values
            // around it.
            tnSecond.Nodes.Add(Utilities.Properties.Resources.strSteps + ScanX);

            tnSecond.Nodes.Add(Utilities.Properties.Resources.strDisplacement + Displacement.ToString("f2", Constants.OSCultureInfo));

            // ScanMode 0 shows Rectangular; any other value shows Round.
            tnSecond.Nodes.Add(Utilities.Properties.Resources.strScanningMode + ((ScanMode == 0) ? Utilities.Properties.Resources.strRectangular : Utilities.Properties.Resources.strRound));
        }
    }
}
