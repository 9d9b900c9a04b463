/*
 * Adds the time-resolved fluorescence settings to a fluorescence spectral-scan step by mapping
 * slots 16 to 23 of the shared protocol.dwVal array onto typed properties. Slot 19 packs two
 * values into one word, with Flashes in the low half and Use in the high half. Each setter for one
 * half rebuilds the word from the current value of the other half. The HV preset properties
 * compare slot 20 against the base class's HvLow/HvMedium/HvHigh, and the HvManual flag overrides
 * that comparison. MakeText reads all of these properties to build a TreeView node describing the
 * step.
 */
using System;
using System.Windows.Forms;
using Utilities;


namespace ParaLayer
{
    public class TrfSpectralScanObj : FluoroSpectralScanObj
    {
        /// <summary>
        /// Indices into protocol.dwVal for this class's own settings. Slots below 16 are left to
        /// the base classes.
        /// </summary>
        const int nDelayTime = 16;
        const int nReadingTime = 17;
        const int nCycleTime = 18;
        const int nUse = 19;
        const int nHV = 20;
        const int nAperture = 21;
        const int nCounter = 22;
        const int nExcitationAperture = 23;
        /// <summary>
        /// Held on the object itself rather than in protocol.dwVal, unlike the neighbouring
        /// settings.
        /// </summary>
        int nFlashesPerWell;
        protected bool bHvManual = false;
        public int DelayTime
        {
            get {return (int)protocol.dwVal[nDelayTime]; }
            set { protocol.dwVal[nDelayTime] = (uint)value; }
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
            get { return nFlashesPerWell;}
            set { nFlashesPerWell = value; }
        } 
        public int Flashes
        {
            // Low word of slot 19. The setter writes it back together with the current Use, so the
            // high half is kept.
            get { return BitHelper.LoWord((int)protocol.dwVal[nUse]); ; }
            set { protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((short)value, (short)this.Use); }
        }
        public uint Use
        {
            // High word of slot 19. Setting it also copies the value to the base class's UseMono.
            get { return (uint)BitHelper.HiWord((int)protocol.dwVal[nUse]); ; }
            set { protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((short)this.Flashes, (short)value); UseMono = (int)value; }
        }
        public bool Filters
        {
            // True only when the high word (Use) is 0. Setting it true clears Use to 0 and keeps
            // Flashes. Setting it false leaves the slot untouched.
            get { return (BitHelper.HiWord((int)protocol.dwVal[nUse]) == 0) ? true : false; }
            set { protocol.dwVal[nUse] = value ? (uint)BitHelper.MakeDword((short)this.Flashes, (short)0) : protocol.dwVal[nUse]; }
        }
        public bool Mono
        {
            // True only when Use is greater than 1, so a Use of 1 makes both Filters and Mono
            // false. Setting it true rewrites the slot from its own current halves.
            get { return ((uint)BitHelper.HiWord((int)protocol.dwVal[nUse]) > 1) ? true : false; }
            set { protocol.dwVal[nUse] = value ? (uint)BitHelper.MakeDword((short)this.Flashes, (short)this.Use) : protocol.dwVal[nUse]; }
        }
        public int HV
        {
            get { return (int)protocol.dwVal[nHV]; }
            set { protocol.dwVal[nHV] = (uint)value; }
        }
        public bool Low
        {
            get
            {
                // While HvManual is set, every preset reads false, whatever value slot 20 holds.
                if (HvManual) return false;
                else
                    return (protocol.dwVal[nHV] == (uint)HvLow) ? true : false;
            }
            // Writing true stores the preset value in slot 20. Writing false changes nothing, so
            // clearing a preset needs another preset or a direct HV value.
            set { protocol.dwVal[nHV] = value ? (uint)HvLow : protocol.dwVal[nHV]; }
        }
        public bool Medium
        {
            get
            {
                if (HvManual) return false;
                else
                    return (protocol.dwVal[nHV] == (uint)HvMedium) ? true : false;
            }
            set { protocol.dwVal[nHV] = value ? (uint)HvMedium : protocol.dwVal[nHV]; }
        }
        public bool High
        {
            get
            {
                if (HvManual) return false;
                else
                    return (protocol.dwVal[nHV] == (uint)HvHigh) ? true : false;
            }
            set { protocol.dwVal[nHV] = value ? (uint)HvHigh : protocol.dwVal[nHV]; }
        }
        public bool Manual
        {
            get
            {
                // True either when HvManual is set or when slot 20 matches none of the three
                // presets. For example, an HV of 700 that equals no preset reads as Manual.
                if (HvManual) 
                    return true; 
                else 
                    return ((protocol.dwVal[nHV] != (uint)HvLow) && (protocol.dwVal[nHV] != (uint)HvMedium) &&
                        (protocol.dwVal[nHV] != (uint)HvHigh)) ? true : false;
            }
            set { protocol.dwVal[nHV] = protocol.dwVal[nHV]; }
        }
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
        public int Counter
        {
            get { return (int)protocol.dwVal[nCounter]; }
            set { protocol.dwVal[nCounter] = (uint)value; }
        }
        public int ExcAperture
        {
            get { return (int)protocol.dwVal[nExcitationAperture]; }
            set { protocol.dwVal[nExcitationAperture] = (uint)value; }
        }
        public bool DefaultBeam
        {
            get
            {
                // Slot 23 holds the beam choice: 0 for default, 1 for narrow, 2 for wide. Any
                // other value makes all three beam properties false.
                return (protocol.dwVal[nExcitationAperture] == 0) ? true : false;
            }
            set { protocol.dwVal[nExcitationAperture] = value ? 0 : protocol.dwVal[nExcitationAperture]; }
        }
        public bool NarrowBeam
        {
            get
            {

                return (protocol.dwVal[nExcitationAperture] == 1) ? true : false;
            }
            set { protocol.dwVal[nExcitationAperture] = value ? 1 : protocol.dwVal[nExcitationAperture]; }
        }
        public bool WideBeam
        {
            get
            {
                return (protocol.dwVal[nExcitationAperture] == 2) ? true : false;
            }
            set { protocol.dwVal[nExcitationAperture] = value ? 2 : protocol.dwVal[nExcitationAperture]; }
        }
        public TrfSpectralScanObj()
            : base()
        {
            // Each constructor runs base() first and then the virtual Init. This one uses no name
            // and MOT_INVALID_OPERATION.
            this.Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
        }
        public TrfSpectralScanObj(string str, OperationTypes operationType)
            : base()
        {
            this.Init(str, operationType, null);
        }
        public TrfSpectralScanObj(string str, OperationTypes operationType, object o)
            : base()
        {
            this.Init(str, operationType, o);
        }
        public override void MakeText(TreeView tv, object sender, TreeNodeMouseClickEventArgs e, bool bAdd)
        {
            // Node 0 of the tree is the root that new step nodes are added under.
            TreeNode pNode = (TreeNode)tv.Nodes[0];
            TreeNode pm = null;
            if (bAdd)
            {
                // With no clicked node, the mouse X and Y values are used as the image and
                // selected-image indices, and the step Name becomes the tag.
                if (e.Node == null)
                {
                    pm = pNode.Nodes.Add(Name, Name, (int)e.X, (int)e.Y);
                    pm.Tag = Name;
                }
                else
                {
                    // Otherwise the new node copies the clicked node's image indices and tag.
                    pm = pNode.Nodes.Add(Name, Name, (int)e.Node.ImageIndex, (int)e.Node.SelectedImageIndex);
                    pm.Tag = e.Node.Tag;
                }
            }
            else
            {
                // For a refresh, tv.SelectedNode must be set. Its children are cleared and
                // rebuilt, so the node keeps its place and tag.
                pm = tv.SelectedNode;
                pm.Nodes.Clear();
            }

            pm.StateImageIndex = (int)MeasMode;

            string str = "";
            FilterSlide Wheel = new FilterSlide();
            RFIDFilter RFIDWheel = new RFIDFilter(base.HasRFID);
            // The delay-before line appears only when the instrument supports it. The delay time
            // itself appears only when the delay is also switched on.
            if (base.HasDelayBefore) 
                pm.Nodes.Add(Utilities.Properties.Resources.strUseDelayBefore + (base.UseDelayBefore ? Utilities.Properties.Resources.strYes : Utilities.Properties.Resources.strNo));

            if (base.HasDelayBefore && base.UseDelayBefore)
                pm.Nodes.Add(Utilities.Properties.Resources.strDelayTime1 + base.DelayBefore.ToString("f2", Constants.OSCultureInfo));
            pm.Nodes.Add(Utilities.Properties.Resources.strCountingTime + base.CountingTime.ToString("f2", Constants.OSCultureInfo));
            str = string.Format(Utilities.Properties.Resources.strLampEnergy, " [%]");
            pm.Nodes.Add(str + base.LampEnergy);
            // The detector line appears only when Counter is 1, Use is exactly 1 and the
            // instrument has a current-mode mono PMT.
            if (Counter == 1 && Use == 1 && base.HasCurrentMonoPMT)
            {
                string strTemp = "";
                // ExpertHv chooses the wording: 0 shows the raw HV, 1 shows a preset name or the
                // raw HV, and 2 shows a calibrated marker. Any other value adds a node with an
                // empty text.
                switch (base.ExpertHv)
                {
                    case 0:
                        strTemp = Utilities.Properties.Resources.strHv + HV.ToString("f0", Constants.OSCultureInfo);
                        break;
                    case 1:
                        // These checks run in order and a later match overwrites an earlier one.
                        // With HvManual set, only Manual is true, so the raw HV is shown.
                        if (Low) 
                            strTemp = Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strLowUpper;
                        if (Medium) 
                            strTemp = Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strMediumUpper;
                        if (High) 
                            strTemp = Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strHighUpper;
                        if (Manual) 
                            strTemp = Utilities.Properties.Resources.strHv + HV.ToString("f0", Constants.OSCultureInfo);
                        break;
                    case 2:
                        strTemp = Utilities.Properties.Resources.strHv + Utilities.Properties.Resources.strCalibrated;
                        break;
                    default:
                        break;
                }
                pm.Nodes.Add(strTemp);
            }
            // The monochromator line is always added with Yes.
            pm.Nodes.Add(Utilities.Properties.Resources.strMonochromator + 
                        Utilities.Properties.Resources.strYes);
            pm.Nodes.Add(Utilities.Properties.Resources.strAperture + Aperture);

            // The beam-size line needs all three capabilities. If slot 23 holds a value other than
            // 0 to 2, no beam line is added.
            if (base.HasAdjustableBeamSize && base.HasExcMono && base.HasBeamSize)
            {
                if (DefaultBeam)
                {
                    pm.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strDefault);
                }
                else if (NarrowBeam)
                {
                    pm.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strNarrow);
                }
                else if (WideBeam)
                {
                    pm.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strWide);
                }
            }

            // A fixed excitation wavelength of 0 means excitation is scanned, so start, slit,
            // increment and end are listed. Emission is then shown as a fixed wavelength or as a
            // filter.
            if (base.ExcWavelengthFixed == 0)
            {
                pm.Nodes.Add(Utilities.Properties.Resources.strExcStartWaveLength + base.ExcStartWavelength);
                str = string.Format(Utilities.Properties.Resources.strExcSlitWidth, "");
                pm.Nodes.Add(str + base.ExcSlitWidth);
                pm.Nodes.Add(Utilities.Properties.Resources.strExcIncrement + base.ExcIncrement);
                pm.Nodes.Add(Utilities.Properties.Resources.strExcEndWaveLength + base.ExcEndWavelength);

                if (base.HasEmsMono)
                {
                    pm.Nodes.Add(Utilities.Properties.Resources.strEmsWaveLengthFixed + 
                        base.EmsWavelengthFixed);
                    str = string.Format(Utilities.Properties.Resources.strEmsSlitWidth, "");
                    pm.Nodes.Add(str + base.EmsSlitWidth);
                }
                else
                {
                    int id = 0;
                    string strFilter;
                    str = string.Format(Utilities.Properties.Resources.strEmsFilter, "");
                    if (base.HasRFID)
                    {
                        // With RFID filters, the short name is looked up by ID. When that returns
                        // "No", the full name is used instead.
                        id = base.EmsFilter;
                        strFilter = RFIDWheel.GetShortNameFromID(id);
                        if (strFilter == "No")
                            strFilter = RFIDWheel.GetNameFromID(id);
                    }
                    else strFilter = String.Format("{0} - Slot {1}{2}", ((Utilities.Filter)RFIDWheel).GetShortName(base.EmsSlide, base.EmsFilter),
                        Convert.ToChar(Wheel.GetSlideIndexFromID(base.EmsSlide)), base.EmsFilter);
                    pm.Nodes.Add(str + strFilter);
                }
            }
            else
            {
                // With excitation fixed, emission is the scanned side when an emission
                // monochromator exists. Otherwise a filter line is built the same way as above.
                pm.Nodes.Add(Utilities.Properties.Resources.strExcWaveLengthFixed + 
                    base.ExcWavelengthFixed);
                str = string.Format(Utilities.Properties.Resources.strExcSlitWidth, "");
                pm.Nodes.Add(str + base.ExcSlitWidth);

                if (base.HasEmsMono)
                {
                    pm.Nodes.Add(Utilities.Properties.Resources.strEmsStartWaveLength + base.EmsStartWavelength);
                    str = string.Format(Utilities.Properties.Resources.strEmsSlitWidth, "");
                    pm.Nodes.Add(str + base.EmsSlitWidth);
                    pm.Nodes.Add(Utilities.Properties.Resources.strEmsIncrement + base.EmsIncrement);
                    pm.Nodes.Add(Utilities.Properties.Resources.strEmsEndWaveLength + base.EmsEndWavelength);
                }
                else
                {
                    int id = 0;
                    string strFilter;
                    str = string.Format(Utilities.Properties.Resources.strEmsFilter, "");
                    if (base.HasRFID)
                    {
                        id = base.EmsFilter;
                        strFilter = RFIDWheel.GetShortNameFromID(id);
                        if (strFilter == "No")
                            strFilter = RFIDWheel.GetNameFromID(id);
                    }
                    else strFilter = String.Format("{0} - Slot {1}{2}", ((Utilities.Filter)RFIDWheel).GetShortName(base.EmsSlide, base.EmsFilter),
                        Convert.ToChar(Wheel.GetSlideIndexFromID(base.EmsSlide)), base.EmsFilter);
                    pm.Nodes.Add(str + strFilter);
                }
            }
            // These are integers formatted with "f2", so a DelayTime of 400 shows as 400.00, using
            // the operating system culture's decimal separator.
            pm.Nodes.Add(Utilities.Properties.Resources.strTrfDelayTime + DelayTime.ToString("f2", Constants.OSCultureInfo));
            pm.Nodes.Add(Utilities.Properties.Resources.strTrfReadingTime + ReadingTime.ToString("f2", Constants.OSCultureInfo));
            pm.Nodes.Add(Utilities.Properties.Resources.strTrfCycleTime + CycleTime.ToString("f2", Constants.OSCultureInfo));
        }
    }
}
