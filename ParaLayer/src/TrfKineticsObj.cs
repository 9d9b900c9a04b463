/*
 * Maps the settings of one kinetic measurement onto fixed slots of the inherited protocol.dwVal
 * array and renders them as lines in a WinForms TreeView. Several properties pack two 16-bit
 * values into one uint slot: each setter rebuilds the whole slot from its new value and the
 * partner property's current value, so the partner is kept. The boolean properties act like radio
 * buttons over a slot: setting one to true writes its code, and setting it to false leaves the
 * slot unchanged. MakeText reads these properties together with base-class capability flags to
 * decide which summary lines to add and in which order.
 */
using System;
using System.Windows.Forms;
using Utilities;
using Utilities.Properties;

namespace ParaLayer
{
    /// <summary>
    /// Adds slots 8 to 25 of protocol.dwVal to what ExtFluoroKineticsObj already exposes, and
    /// relies on the base class for the Has capability flags, filter, slide, wavelength, shake and
    /// lamp settings used by MakeText.
    /// </summary>
    public class TrfKineticsObj : ExtFluoroKineticsObj
    {
        /// <summary>
        /// Indexes into protocol.dwVal. Slots 8, 18 and 19 each hold two values split by BitHelper,
        /// and the other slots hold one value each.
        /// </summary>
        const int nDelayTime = 8;
        const int nReadingTime = 14;
        const int nCycleTime = 16;
        const int nShakeType = 18;
        const int nUse = 19;
        const int nHV = 20;
        const int nAperture = 21;
        const int nEmiOpt = 22;
        const int nExiOpt = 23;
        const int nCounter = 24;
        const int nExcitationAperture = 25;

        /// <summary>
        /// Kept only in this object, not in protocol.dwVal, so unlike Flashes it is not part of the
        /// protocol slots.
        /// </summary>
        int nFlashesPerWell;

        /// <summary>
        /// DelayTime and CounterPosition share slot nDelayTime. DelayTime is read with LoWord and
        /// CounterPosition with HiWord, and each setter repacks both.
        /// </summary>
        public int DelayTime
        {
            get { return BitHelper.LoWord((int)protocol.dwVal[nDelayTime]); }
            // The short casts keep only the 16-bit range. In the default unchecked context, 40000
            // becomes -25536 before it is packed.
            set { protocol.dwVal[nDelayTime] = (uint)BitHelper.MakeDword((short)value, (short)CounterPosition); }
        }
        public int CounterPosition
        {
            get { return BitHelper.HiWord((int)protocol.dwVal[nDelayTime]); }
            set { protocol.dwVal[nDelayTime] = (uint)BitHelper.MakeDword((short)DelayTime, (short)value); }
        }
        /// <summary>
        /// Top and Bottom read CounterPosition 0 and 1. Setting either to true overwrites
        /// CounterPosition and keeps DelayTime. Setting false is a no-op, so the caller has to set
        /// the other one to switch.
        /// </summary>
        public bool Top
        {
            get { return (CounterPosition == 0); }
            set { protocol.dwVal[nDelayTime] = (value) ? (uint)BitHelper.MakeDword((short)DelayTime, (short)0) : protocol.dwVal[nDelayTime]; }
        }
        public bool Bottom
        {
            get { return (CounterPosition == 1); }
            set { protocol.dwVal[nDelayTime] = (value) ? (uint)BitHelper.MakeDword((short)DelayTime, (short)1) : protocol.dwVal[nDelayTime]; }
        }

        public int ReadingTime
        {
            get { return (int)protocol.dwVal[nReadingTime]; }
            set { protocol.dwVal[nReadingTime] = (uint)value; }
        }
        public int CycleTime
        {
            get { return (int)protocol.dwVal[nCycleTime]; }
            set { protocol.dwVal[nCycleTime] = (uint)value; }
        }
        public int FlashesPerWell
        {
            get { return nFlashesPerWell; }
            set { nFlashesPerWell = value; }
        }
        /// <summary>
        /// Flashes and Use share slot nUse. Flashes sits in the LoWord and Use in the HiWord, and
        /// each setter keeps the other half.
        /// </summary>
        public int Flashes
        {
            get { return BitHelper.LoWord((int)protocol.dwVal[nUse]); }
            set { protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((short)value, (short)Use); }
        }
        public uint Use
        {
            get { return (uint)BitHelper.HiWord((int)protocol.dwVal[nUse]); }
            // Besides repacking the slot, this mirrors the new value into the base member UseMono,
            // so the two stay equal when Use is assigned through this setter.
            set { protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((short)Flashes, (short)value); UseMono = (int)value; }
        }
        /// <summary>
        /// Filters means Use is 0, and setting it to true writes 0 while keeping Flashes.
        /// </summary>
        public bool Filters
        {
            get { return (Use == 0); }
            set { protocol.dwVal[nUse] = (value) ? (uint)BitHelper.MakeDword((short)Flashes, (short)0) : protocol.dwVal[nUse]; }
        }
        public bool Mono
        {
            get { return (Use != 0); }
            // Setting Mono to true keeps a nonzero Use and replaces 0 with 1. Use 3 stays 3, and
            // Use 0 becomes 1.
            set { protocol.dwVal[nUse] = (value) ? (uint)BitHelper.MakeDword((short)Flashes, (short)(Use > 0 ? Use : 1)) : protocol.dwVal[nUse]; }
        }
        /// <summary>
        /// Type and ExcAperture share slot nShakeType. Type is the LoWord, read by MakeText as the
        /// shake type 0 to 2, and ExcAperture is the HiWord.
        /// </summary>
        public int Type
        {
            get { return BitHelper.LoWord((int)protocol.dwVal[nShakeType]); }
            set { protocol.dwVal[nShakeType] = (uint)BitHelper.MakeDword((short)value, (short)ExcAperture); }
        }
        public int ExcAperture
        {
            get { return BitHelper.HiWord((int)protocol.dwVal[nShakeType]); }
            set { protocol.dwVal[nShakeType] = (uint)BitHelper.MakeDword((short)Type, (short)value); }
        }
        public int HV
        {
            get { return (int)protocol.dwVal[nHV]; }
            set { protocol.dwVal[nHV] = (uint)value; }
        }
        /// <summary>
        /// Low, Medium and High compare the raw HV slot with the base values HvLow, HvMedium and
        /// HvHigh. They all report false while HvManual is set, so at most one of the four HV flags
        /// is true at a time.
        /// </summary>
        public bool Low
        {
            get
            {
                if (HvManual)
                    return false;

                return (protocol.dwVal[nHV] == HvLow);
            }
            set { protocol.dwVal[nHV] = (value) ? (uint)HvLow : protocol.dwVal[nHV]; }
        }
        public bool Medium
        {
            get
            {
                if (HvManual)
                    return false;

                return (protocol.dwVal[nHV] == HvMedium);
            }
            set { protocol.dwVal[nHV] = (value) ? (uint)HvMedium : protocol.dwVal[nHV]; }
        }
        public bool High
        {
            get
            {
                if (HvManual)
                    return false;

                return (protocol.dwVal[nHV] == HvHigh);
            }
            set { protocol.dwVal[nHV] = (value) ? (uint)HvHigh : protocol.dwVal[nHV]; }
        }
        /// <summary>
        /// Manual is true when HvManual is set or when HV matches none of the three presets. HV 700
        /// with presets other than 700 reads as Manual even with HvManual false.
        /// </summary>
        public bool Manual
        {
            get
            {
                if (HvManual)
                    return true;

                return (protocol.dwVal[nHV] != HvLow)
                    && (protocol.dwVal[nHV] != HvMedium)
                    && (protocol.dwVal[nHV] != HvHigh);
            }
            // Assigning Manual does not change the slot. Manual mode comes from HvManual or from
            // writing a non-preset value through HV.
            set { protocol.dwVal[nHV] = protocol.dwVal[nHV]; }
        }
        /// <summary>
        /// Flag kept outside protocol.dwVal. While it is true it forces Manual to true and Low,
        /// Medium and High to false, whatever HV holds.
        /// </summary>
        protected bool bHvManual;
        public bool HvManual
        {
            get { return bHvManual; }
            set { bHvManual = value; }
        }

        public int Aperture
        {
            get { return (int)protocol.dwVal[nAperture]; }
            set { protocol.dwVal[nAperture] = (uint)value; }
        }

        public int EmiOpt
        {
            get { return (int)protocol.dwVal[nEmiOpt]; }
            set { protocol.dwVal[nEmiOpt] = (uint)value; }
        }

        public int ExiOpt
        {
            get { return (int)protocol.dwVal[nExiOpt]; }
            set { protocol.dwVal[nExiOpt] = (uint)value; }
        }

        public int Counter
        {
            get { return (int)protocol.dwVal[nCounter]; }
            set { protocol.dwVal[nCounter] = (uint)value; }
        }

        /// <summary>
        /// The excitation aperture slot uses code 0 for default, 1 for narrow and 2 for wide. A
        /// value outside 0 to 2 makes all three properties false, and MakeText then adds no beam
        /// size line.
        /// </summary>
        public bool DefaultBeam
        {
            get { return (protocol.dwVal[nExcitationAperture] == 0); }
            set { protocol.dwVal[nExcitationAperture] = (value) ? 0 : protocol.dwVal[nExcitationAperture]; }
        }

        public bool NarrowBeam
        {
            get { return (protocol.dwVal[nExcitationAperture] == 1); }
            set { protocol.dwVal[nExcitationAperture] = (value) ? 1 : protocol.dwVal[nExcitationAperture]; }
        }

        public bool WideBeam
        {
            get { return (protocol.dwVal[nExcitationAperture] == 2); }
            set { protocol.dwVal[nExcitationAperture] = (value) ? 2 : protocol.dwVal[nExcitationAperture]; }
        }


        /// <summary>
        /// Every constructor passes its arguments to the inherited Init. Without arguments it uses
        /// MOT_INVALID_OPERATION and null for the string and the object.
        /// </summary>
        public TrfKineticsObj()
			: base()
		{
            Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
        }

        public TrfKineticsObj(string str, OperationTypes operationType)
            : base()
        {
            Init(str, operationType, null);
        }

        public TrfKineticsObj(string str, OperationTypes operationType, object o)
            : base()
        {
            Init(str, operationType, o);
        }

        /// <summary>
        /// Writes the summary of this object as children of a node under tv.Nodes[0]. When bAdd is
        /// true it creates that node. Otherwise it rebuilds tv.SelectedNode in place, which must
        /// not be null.
        /// </summary>
        public override void MakeText(TreeView tv, object sender, TreeNodeMouseClickEventArgs e, bool bAdd)
        {
            TreeNode root = tv.Nodes[0];
            TreeNode newChild = null;
            // When adding, the new node is keyed and labelled with Name under the root node.
            if (bAdd)
            {
                // With no clicked node, e.X and e.Y are passed to the Add overload's image index
                // arguments and Tag becomes Name. Otherwise both image indexes and the Tag are
                // copied from the clicked node.
                if (e.Node == null)
                {
                    newChild = root.Nodes.Add(Name, Name, e.X, e.Y);
                    newChild.Tag = Name;
                }
                else
                {
                    newChild = root.Nodes.Add(Name, Name, e.Node.ImageIndex, e.Node.SelectedImageIndex);
                    newChild.Tag = e.Node.Tag;
                }
            }
            else
            {
                // When refreshing, the existing children are cleared first so the lines below
                // replace, rather than add to, the previous summary.
                newChild = tv.SelectedNode;
                newChild.Nodes.Clear();
            }

            // The state image follows the measurement mode as a plain integer cast.
            newChild.StateImageIndex = (int)MeasMode;

            string str;

            // Both helpers are created once and reused by every filter line below. The RFIDFilter
            // receives HasRFID.
            FilterSlide slide = new FilterSlide();
            RFIDFilter rfid = new RFIDFilter(HasRFID);
            // The delay-before value is added only when the feature exists and is switched on,
            // after its yes/no line.
            bool bHasDelayBefore = HasDelayBefore;
            if (bHasDelayBefore)
                newChild.Nodes.Add(Resources.strUseDelayBefore + (UseDelayBefore ? Resources.strYes : Resources.strNo));

            if (bHasDelayBefore && UseDelayBefore == true)
                newChild.Nodes.Add(Resources.strDelayTime1 + DelayBefore.ToString("f2", Constants.OSCultureInfo));

            // TotalTime is shown with one decimal, and CountingTime and every other delay with
            // two, all in the OS culture.
            newChild.Nodes.Add(Resources.strTotalTime + TotalTime.ToString("f1", Constants.OSCultureInfo));
            newChild.Nodes.Add(Resources.strCountingTime + CountingTime.ToString("f2", Constants.OSCultureInfo));
            newChild.Nodes.Add(Resources.strRepeats + Repeats.ToString());
            str = "";


            // With shaking, Delay is labelled as the shake duration and is followed by speed,
            // diameter and type. Without it, Delay is labelled as a plain delay time.
            if (UseShake)
            {
                newChild.Nodes.Add(Resources.strDuration + Delay.ToString("f2", Constants.OSCultureInfo));
                // ShakeSpeed 1 to 3 maps to slow, normal and fast. Any other value leaves str
                // empty, so the speed line shows only its label.
                switch (ShakeSpeed)
                {
                    case 1: str = Resources.strSlow;
                        break;
                    case 2: str = Resources.strNormal;
                        break;
                    case 3: str = Resources.strFast;
                        break;
                }

                newChild.Nodes.Add(Resources.strSpeed + str);
                newChild.Nodes.Add(Resources.strDiameter + Diameter.ToString("f1", Constants.OSCultureInfo));
                switch (Type)
                {
                    case 0: str = Resources.strLinear;
                        break;
                    case 1: str = Resources.strOrbital;
                        break;
                    case 2: str = Resources.strDoubleOrbital;
                        break;
                }

                newChild.Nodes.Add(Resources.strType + str);
            }
            else
            {
                newChild.Nodes.Add(Resources.strDelayTime1 + Delay.ToString("f2", Constants.OSCultureInfo));
            }

            // Without percent support the lamp energy is scaled from 0 to 65535 to a whole
            // percentage. An energy of 32768 gives 3276800 / 65535, shown as 50.
            if (HasPercentHv)
            {
                str = string.Format(Resources.strLampEnergy, " [%]");
                newChild.Nodes.Add(str + LampEnergy.ToString());
            }
            else
            {
                str = string.Format(Resources.strLampEnergy, "");
                newChild.Nodes.Add(str + ((int)(LampEnergy * 100 / 65535)).ToString());
            }

            // The monochromator line is added only if the device has an emission or excitation
            // monochromator, and says yes for any nonzero Use.
            if (HasEmsMono || HasExcMono)
                newChild.Nodes.Add(Resources.strMonochromator + ((Use == 0) ? Resources.strNo : Resources.strYes));

            // The HV or sensitivity text is built here but added only later, inside the Use
            // branches and only when Counter is 1 and the matching current-PMT flags hold. Each
            // branch reuses str after that point.
            str = "";
            // An ExpertHv value outside the three cases leaves str empty, so a later HV line would
            // be blank.
            switch (ExpertHv)
            {
                case (int)HvType.SingleWell:
                    str = Resources.strHv + HV.ToString("f0", Constants.OSCultureInfo);
                    break;
                case (int)HvType.MultipleWell:
                    if (Low)
                        str = Resources.strSensitivity + Resources.strLowUpper;
                    if (Medium)
                        str = Resources.strSensitivity + Resources.strMediumUpper;
                    if (High)
                        str = Resources.strSensitivity + Resources.strHighUpper;
                    // Manual is tested last, so in multiple-well mode a manual or non-preset HV
                    // replaces any sensitivity label with the numeric HV.
                    if (Manual)
                        str = Resources.strHv + HV.ToString("f0", Constants.OSCultureInfo);
                    break;
                case (int)HvType.Calibrated:
                    str = Resources.strHv + Resources.strCalibrated;
                    break;
            }

            // The aperture line needs both the adjustable-aperture and the aperture capability
            // flags.
            if (HasAdjustableAperture && HasAperture)
                newChild.Nodes.Add(Resources.strAperture + GetAperture(Aperture));

            // Use picks which optics are described. With Use 0, filters are shown for excitation
            // and emission. With Use 1, excitation uses the monochromator and emission uses the
            // monochromator or a filter. With Use 3, excitation uses a filter and emission the
            // monochromator. With Use 4, excitation uses the monochromator and emission a filter.
            // Any other value, such as 2, adds no optics lines.
            if (Use == 0)
            {
                // The HV text needs the filter-side current PMT flag here, while Use 1 checks the
                // mono flag and Use 3 and 4 need both flags.
                if (Counter == 1 && HasCurrentFilterPMT)
                    newChild.Nodes.Add(str);

                if (HasExiOpt)
                    newChild.Nodes.Add(Resources.strExiOpt + GetExiOpt(ExiOpt));

                if (HasEmiOpt)
                    newChild.Nodes.Add(Resources.strEmiOpt + GetEmiOpt(EmiOpt));

                int num = 0;
                str = string.Format(Resources.strExcFilter, "");
                // With RFID, the filter is named by its short name, falling back to the full name
                // when the short name comes back as "No".
                if (HasRFID)
                {
                    num = ExcFilter;
                    string shortName = rfid.GetShortNameFromID(num);
                    if (shortName == "No")
                        shortName = rfid.GetNameFromID(num);

                    str += shortName;
                }
                else if (!HasFlashFilterWheel &&
                    (Constants.Ident == 38099))
                {
                    // When there is no flash filter wheel and Constants.Ident equals this specific
                    // value, the excitation filter text comes from GetTRExcFilter instead of a
                    // slot description.
                    str += rfid.GetTRExcFilter();
                }
                else
                {
                    // Without RFID the text reads "name - Slot" followed by the character whose
                    // code is the slide index, then the filter number.
                    str += string.Format("{0} - Slot {1}{2}", rfid.GetShortName(ExcSlide, ExcFilter), Convert.ToChar(slide.GetSlideIndexFromID(ExcSlide)), ExcFilter);
                }

                newChild.Nodes.Add(str);
                // ExcAperture 1 reads as small, and any other value as wide.
                if (HasExcAperture)
                    newChild.Nodes.Add(Resources.strExcBeamSize + ((ExcAperture == 1) ? Resources.strSmall : Resources.strWide));

                num = 0;
                str = string.Format(Resources.strEmsFilter, "");
                if (HasRFID)
                {
                    num = EmsFilter;
                    string shortName = rfid.GetShortNameFromID(num);
                    if (shortName == "No")
                        shortName = rfid.GetNameFromID(num);

                    str += shortName;
                }
                else
                {
                    str += string.Format("{0} - Slot {1}{2}", rfid.GetShortName(EmsSlide, EmsFilter), Convert.ToChar(slide.GetSlideIndexFromID(EmsSlide)), EmsFilter);
                }

                newChild.Nodes.Add(str);
            }
            else if (Use == 1)
            {
                if (Counter == 1 && HasCurrentMonoPMT)
                    newChild.Nodes.Add(str);

                if (HasExcMono)
                {
                    // The beam size line appears only with both beam-size capability flags, and
                    // only for codes 0, 1 or 2 in the excitation aperture slot.
                    if (HasAdjustableBeamSize && HasBeamSize)
                    {
                        if (DefaultBeam)
                            newChild.Nodes.Add(Resources.strExcBeamSize + Resources.strDefault);
                        else if (NarrowBeam)
                            newChild.Nodes.Add(Resources.strExcBeamSize + Resources.strNarrow);
                        else if (WideBeam)
                            newChild.Nodes.Add(Resources.strExcBeamSize + Resources.strWide);
                    }

                    str = string.Format(Resources.strExcWaveLength, "");
                    newChild.Nodes.Add(str + ExcWavelength.ToString());
                    str = string.Format(Resources.strExcSlitWidth, "");
                    newChild.Nodes.Add(str + ExcSlitWidth.ToString());
                }

                if (HasEmsMono)
                {
                    str = string.Format(Resources.strEmsWaveLength, "");
                    newChild.Nodes.Add(str + EmsWavelength.ToString());
                    str = string.Format(Resources.strEmsSlitWidth, "");
                    newChild.Nodes.Add(str + EmsSlitWidth.ToString());
                }
                else
                {
                    // Without an emission monochromator, Use 1 falls back to describing the
                    // emission filter in the same RFID or slot form.
                    int num = 0;
                    str = string.Format(Resources.strEmsFilter, "");
                    if (HasRFID)
                    {
                        num = EmsFilter;
                        string shortName = rfid.GetShortNameFromID(num);
                        if (shortName == "No")
                            shortName = rfid.GetNameFromID(num);

                        str += shortName;
                    }
                    else
                    {
                        str += string.Format("{0} - Slot {1}{2}", rfid.GetShortName(EmsSlide, EmsFilter), Convert.ToChar(slide.GetSlideIndexFromID(EmsSlide)), EmsFilter);
                    }

                    newChild.Nodes.Add(str);
                }
            }
            else if (Use == 3)
            {
                // In Use 3 the excitation filter gets the RFID or slot form. Unlike Use 0, the
                // GetTRExcFilter case is not checked, and the emission side is shown only when an
                // emission monochromator exists.
                if ((Counter == 1) && HasCurrentFilterPMT && HasCurrentMonoPMT)
                    newChild.Nodes.Add(str);

                if (HasExiOpt)
                    newChild.Nodes.Add(Resources.strExiOpt + GetExiOpt(ExiOpt));

                int num = 0;
                str = string.Format(Resources.strExcFilter, "");
                if (HasRFID)
                {
                    num = ExcFilter;
                    string shortName = rfid.GetShortNameFromID(num);
                    if (shortName == "No")
                        shortName = rfid.GetNameFromID(num);

                    str += shortName;
                }
                else
                {
                    str += string.Format("{0} - Slot {1}{2}", rfid.GetShortName(ExcSlide, ExcFilter), Convert.ToChar(slide.GetSlideIndexFromID(ExcSlide)), ExcFilter);
                }

                newChild.Nodes.Add(str);

                if (HasExcAperture)
                    newChild.Nodes.Add(Resources.strExcBeamSize + ((ExcAperture == 1) ? Resources.strSmall : Resources.strWide));

                if (HasEmsMono)
                {
                    str = string.Format(Resources.strEmsWaveLength, "");
                    newChild.Nodes.Add(str + EmsWavelength.ToString());
                    str = string.Format(Resources.strEmsSlitWidth, "");
                    newChild.Nodes.Add(str + EmsSlitWidth.ToString());
                }
            }
            else if (Use == 4)
            {
                // In Use 4 the excitation side matches Use 1, while the emission side is always
                // described as a filter.
                if ((Counter == 1) && HasCurrentFilterPMT && HasCurrentMonoPMT)
                    newChild.Nodes.Add(str);

                if (HasEmiOpt)
                    newChild.Nodes.Add(Resources.strEmiOpt + GetEmiOpt(EmiOpt));

                if (HasExcMono)
                {
                    if (HasAdjustableBeamSize && HasBeamSize)
                    {
                        if (DefaultBeam)
                            newChild.Nodes.Add(Resources.strExcBeamSize + Resources.strDefault);
                        else if (NarrowBeam)
                            newChild.Nodes.Add(Resources.strExcBeamSize + Resources.strNarrow);
                        else if (WideBeam)
                            newChild.Nodes.Add(Resources.strExcBeamSize + Resources.strWide);
                    }

                    str = string.Format(Resources.strExcWaveLength, "");
                    newChild.Nodes.Add(str + ExcWavelength.ToString());
                    str = string.Format(Resources.strExcSlitWidth, "");
                    newChild.Nodes.Add(str + ExcSlitWidth.ToString());
                }

                int num = 0;
                str = string.Format(Resources.strEmsFilter, "");
                if (HasRFID)
                {
                    num = EmsFilter;
                    string shortName = rfid.GetShortNameFromID(num);
                    if (shortName == "No")
                        shortName = rfid.GetNameFromID(num);

                    str += shortName;
                }
                else
                {
                    str += string.Format("{0} - Slot {1}{2}", rfid.GetShortName(EmsSlide, EmsFilter), Convert.ToChar(slide.GetSlideIndexFromID(EmsSlide)), EmsFilter);
                }

                newChild.Nodes.Add(str);
            }

            // These three values are integers, so "f2" appends zero decimals, and a DelayTime of
            // 400 is shown as 400.00 with the OS decimal separator.
            newChild.Nodes.Add(Resources.strTrfDelayTime + DelayTime.ToString("f2", Constants.OSCultureInfo));
            newChild.Nodes.Add(Resources.strTrfReadingTime + ReadingTime.ToString("f2", Constants.OSCultureInfo));
            newChild.Nodes.Add(Resources.strTrfCycleTime + CycleTime.ToString("f2", Constants.OSCultureInfo));
            // The reading position line appears if any counting-below option exists.
            // CounterPosition 0 reads as top, and any other value as bottom.
            if (HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono)
                newChild.Nodes.Add(Resources.strReadingPosition + ((CounterPosition == 0) ? Resources.strTop : Resources.strBottom));

            // The second-measurement lines repeat the optics for the second set of wavelengths,
            // slits, filters and slides.
            if (SecondMeasurement)
            {
                newChild.Nodes.Add(Resources.strSecondMeasurement + ((SecondMeasurement == true) ? Resources.strYes : Resources.strNo));

                // Only Use 1 describes the second set through monochromators. Every other Use
                // value, including 0, 3 and 4, goes to the filter branch below.
                if (Use == 1)
                {
                    if (HasExcMono)
                    {
                        // Passing 2 fills the label placeholder that the first pass filled with an
                        // empty string, so the label marks the second measurement.
                        str = string.Format(Resources.strExcWaveLength, 2);
                        newChild.Nodes.Add(str + ExcWavelength2.ToString());
                        str = string.Format(Resources.strExcSlitWidth, 2);
                        newChild.Nodes.Add(str + ExcSlitWidth2.ToString());
                    }

                    if (HasEmsMono)
                    {
                        str = string.Format(Resources.strEmsWaveLength, 2);
                        newChild.Nodes.Add(str + EmsWavelength2.ToString());
                        str = string.Format(Resources.strEmsSlitWidth, 2);
                        newChild.Nodes.Add(str + EmsSlitWidth2.ToString());
                    }
                    else
                    {
                        int num = 0;
                        str = string.Format(Resources.strEmsFilter, 2);
                        if (HasRFID)
                        {
                            num = EmsFilter2;
                            string shortName = rfid.GetShortNameFromID(num);
                            if (shortName == "No")
                                shortName = rfid.GetNameFromID(num);

                            str += shortName;
                        }
                        else
                        {
                            str += string.Format("{0} - Slot {1}{2}", rfid.GetShortName(EmsSlide2, EmsFilter2), Convert.ToChar(slide.GetSlideIndexFromID(EmsSlide2)), EmsFilter2);
                        }

                        newChild.Nodes.Add(str);
                    }
                }
                else
                {
                    // The second excitation filter falls back to GetTRExcFilter when there is a
                    // flash filter wheel but no flash filter, a different condition from the first
                    // excitation filter. Otherwise it follows the same RFID or slot logic.
                    int num = 0;
                    str = string.Format(Resources.strExcFilter, 2);
                    if (HasRFID)
                    {
                        num = ExcFilter2;
                        string shortName = rfid.GetShortNameFromID(num);
                        if (shortName == "No")
                            shortName = rfid.GetNameFromID(num);

                        str += shortName;
                    }
                    else if (!HasFlashFilter && HasFlashFilterWheel)
                    {
                        str += rfid.GetTRExcFilter();
                    }
                    else
                    {
                        str += string.Format("{0} - Slot {1}{2}", rfid.GetShortName(ExcSlide2, ExcFilter2), Convert.ToChar(slide.GetSlideIndexFromID(ExcSlide2)), ExcFilter2);
                    }

                    newChild.Nodes.Add(str);
                    // The second emission filter line is always added in this branch, even when an
                    // emission monochromator exists.
                    num = 0;
                    str = string.Format(Resources.strEmsFilter, 2);
                    if (HasRFID)
                    {
                        num = EmsFilter2;
                        string shortName = rfid.GetShortNameFromID(num);
                        if (shortName == "No")
                            shortName = rfid.GetNameFromID(num);

                        str += shortName;
                    }
                    else
                    {
                        str += string.Format("{0} - Slot {1}{2}", rfid.GetShortName(EmsSlide2, EmsFilter2), Convert.ToChar(slide.GetSlideIndexFromID(EmsSlide2)), EmsFilter2);
                    }

                    newChild.Nodes.Add(str);
                }
            }
        }
    }
}
