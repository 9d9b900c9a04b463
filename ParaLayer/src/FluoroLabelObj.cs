/*
 * Exposes the settings of a fluorescence measurement step as typed properties over the inherited
 * protocol.dwVal array, with one fixed slot per setting as laid out by the index constants.
 * Several slots pack two 16-bit values: the low word holds a filter or wavelength and the high
 * word a slide or slit width. Each setter rebuilds the whole slot from the new half and the
 * current value of the other half. Boolean views such as Top, Flash or Low test one code in a slot
 * and write that code only when set to true. MakeText reads these properties, together with the
 * Has… capability flags, to fill a tree node with one line per setting shown.
 */
using System;
using Utilities;

namespace ParaLayer
{
    //====================================================================================
    // class FluoroLabelObj : ProtocolObj
    //====================================================================================
    /// <summary>
    /// Interface class for the Fluorescence-head
    /// </summary>
    public class FluoroLabelObj : ProtocolObj
    {
        //==================================================================
        // Definition of the Array-Index
        //-----------------------------
        private const int nMeasOperation = 0;              // measurement-Operation: per plate or per well
        private const int nCountingTime = 1;               // countingTime; 10 to 65535; 10 = 0.01s, 65535 = 655,35s
        private const int nLampEnergy = 2;                 // 100 to 65535; 100 = 10 uJ, 65535 = 6553,5 uJ = 6,5535 mJ
        /// <summary>
        /// Slots 3, 4, 8 and 9 each hold two 16-bit halves that are read through two sets of
        /// properties: filter and slide in filter mode, wavelength and slit width in mono mode, so
        /// both views always change together.
        /// </summary>
        private const int nExcFilter = 3;                  // excitation-filter; 0 to 65535; in HiWord the Slide
        private const int nEmsFilter = 4;                  // emission-filter;   0 to 65535; in HiWord the Slide
        private const int nCounterPosition = 5;            // position of the photomultiplier; 0 = top; 1 = bottom
        private const int nExcitationAperture = 6;         // excitation-apertur: 0 = undefinded, 1 = small, 2 = wide
        private const int nSecondMeasurement = 7;          // second-measurement 
        private const int nEmsFilter2 = 8;                 // emission-filter for the second measurement; alpha
        private const int nExcFilter2 = 9;                 // excitation-filter for the second measurement; alpha
        /// <summary>
        /// MakeText also reads low-word codes 3 and 4 as mixed paths that combine a filter on one
        /// side with a monochromator on the other.
        /// </summary>
        private const int nUse = 10;                       // LoWord: 0 filters; 1 mono ; HiWord: 0 halogen; 1 flash
        /// <summary>
        /// Read raw by HV and compared against the HvLow, HvMedium and HvHigh presets by the
        /// sensitivity properties.
        /// </summary>
        private const int nHV = 11;                        // high voltage
        private const int nAperture = 12;                  // Aperture: 0 not present 1 for 1536 2 for 384 3 for 96
        private const int nEmiOpt = 13;                    // 0 for 1536 1 for 384 2 for 96
        private const int nExiOpt = 14;                    // 0 for 1536 1 for 384 2 for 96
        //---------------------------------------
        // additional parameters
        protected bool bHvManual;                     // Settings: if true: the HV has not a fixed value
        //==================================================================
        /// <summary>
        /// Counting time in s
        /// </summary>
        public double CountingTime
        {
            // The raw slot value is in hundredths of a second, so a stored 250 reads as 2.5.
            get { return (double)protocol.dwVal[nCountingTime] / 100.0; }
            // Multiplies by 100 and adds m_dRoundFactor before the cast to uint drops the
            // fraction; for 2.5 s the product 250 plus that offset is truncated.
            set { protocol.dwVal[nCountingTime] = (uint)(value * 100.0 + m_dRoundFactor); }
        }

         /// <summary>
        /// Lamp-energy from 0 to 65535
        /// </summary>
        public int LampEnergy
        {
            get { return (Int32)protocol.dwVal[nLampEnergy]; }
            set { protocol.dwVal[nLampEnergy] = (UInt32)value; }
        }

        /// <summary>
        /// excitation-filter from 0 to 65535
        /// </summary>
        public int ExcFilter
        {
            get { return BitHelper.LoWord((int)protocol.dwVal[nExcFilter]); }
            // Rebuilds the whole slot: the new value becomes the low word and the current ExcSlide
            // is read back as the high word, so changing the filter keeps the slide.
            set { protocol.dwVal[nExcFilter] = (UInt32)BitHelper.MakeDword((Int16)value, (Int16)ExcSlide); }
        }
        /// <summary>
        /// excitation-slide from 0 to 65535
        /// </summary>
        public int ExcSlide
        {
            get { return BitHelper.HiWord((int)protocol.dwVal[nExcFilter]); }
            // Reads ExcFilter first to keep the low word, then places the new slide in the high
            // word.
            set { protocol.dwVal[nExcFilter] = (UInt32)BitHelper.MakeDword((Int16)ExcFilter, (Int16)value); }
        }
        /// <summary>
        /// excitation - wavelength for the mono
        /// </summary>
        public int ExcWavelength
        {
            // Same low word as ExcFilter; only the meaning differs, and it applies when the mono
            // path is active.
            get { return BitHelper.LoWord((int)protocol.dwVal[nExcFilter]); }
            set { protocol.dwVal[nExcFilter] = (UInt32)BitHelper.MakeDword((Int16)value, (Int16)ExcSlitWidth); }
        }
        /// <summary>
        /// excitation slitwidth
        /// </summary>
        public int ExcSlitWidth
        {
            // Shares the high word with ExcSlide, so the constructor default of 15 is also the
            // initial slide.
            get { return BitHelper.HiWord((int)protocol.dwVal[nExcFilter]); }
            set { protocol.dwVal[nExcFilter] = (UInt32)BitHelper.MakeDword((Int16)ExcWavelength, (Int16)value); }
        }
        /// <summary>
        /// emission-filter from 0 to 65535
        /// </summary>
        public int EmsFilter
        {
            // The emission slot follows the excitation layout: low word is the filter or
            // wavelength, high word is the slide or slit width.
            get { return BitHelper.LoWord((int)protocol.dwVal[nEmsFilter]); }
            set { protocol.dwVal[nEmsFilter] = (UInt32)BitHelper.MakeDword((Int16)value, (Int16)EmsSlide); }
        }
        /// <summary>
        /// emission-slide from 0 to 65535
        /// </summary>
        public int EmsSlide
        {
            get { return BitHelper.HiWord((int)protocol.dwVal[nEmsFilter]); }
            set { protocol.dwVal[nEmsFilter] = (UInt32)BitHelper.MakeDword((Int16)EmsFilter, (Int16)value); }
        }

        /// <summary>
        /// emission - wavelength for the mono
        /// </summary>
        public int EmsWavelength
        {
            get { return BitHelper.LoWord((int)protocol.dwVal[nEmsFilter]); }
            set { protocol.dwVal[nEmsFilter] = (UInt32)BitHelper.MakeDword((Int16)value, (Int16)EmsSlitWidth); }
        }
        /// <summary>
        /// emission slitwidth
        /// </summary>
        public int EmsSlitWidth
        {
            get { return BitHelper.HiWord((int)protocol.dwVal[nEmsFilter]); }
            set { protocol.dwVal[nEmsFilter] = (UInt32)BitHelper.MakeDword((Int16)EmsWavelength, (Int16)value); }
        }
        /// <summary>
        /// choice of the counter-position: 0 = top; 1 = bottom
        /// </summary>
        public int CounterPosition
        {
            // Raw code; MakeText shows 0 as top and any other value as bottom.
            get { return (Int32)protocol.dwVal[nCounterPosition]; }
            set { protocol.dwVal[nCounterPosition] = (UInt32)value; }
        }
        /// <summary>
        /// counter-position is top
        /// </summary>
        public bool Top
        {
            // Setting true writes 0; setting false leaves the slot unchanged rather than switching
            // to bottom.
            get { return protocol.dwVal[nCounterPosition] == 0; }
            set { protocol.dwVal[nCounterPosition] = (value) ? 0 : protocol.dwVal[nCounterPosition] ; }
        }
        /// <summary>
        /// counter-position is bottom
        /// </summary>
        public bool Bottom
        {
            get { return protocol.dwVal[nCounterPosition] == 1; }
            // Same pattern as Top with code 1, so setting false never clears a bottom setting.
            set { protocol.dwVal[nCounterPosition] = (value) ? 1 : protocol.dwVal[nCounterPosition]; }
        }
        /// <summary>
        /// choice of excitation-Aperture 1 = small beam; 2 = wide beam
        /// </summary>
        public int ExcAperture
        {
            // In the filter paths MakeText shows 1 as small and any other value, including 0, as
            // wide.
            get { return (Int32)protocol.dwVal[nExcitationAperture]; }
            set { protocol.dwVal[nExcitationAperture] = (UInt32)value; }
        }
        /// <summary>
        /// beam is small
        /// </summary>
        public bool Small
        {
            // Small and NarrowBeam test the same code 1, and Wide and WideBeam the same code 2, so
            // each pair is two names for one setting.
            get { return protocol.dwVal[nExcitationAperture] == 1; }
            set { protocol.dwVal[nExcitationAperture] = (value) ? 1 : protocol.dwVal[nExcitationAperture]; }
        }
        /// <summary>
        /// beam is wide
        /// </summary>
        public bool Wide
        {
            get { return protocol.dwVal[nExcitationAperture] == 2; }
            set { protocol.dwVal[nExcitationAperture] = (value) ? 2 : protocol.dwVal[nExcitationAperture]; }
        }

        /// <summary>
        /// default beam 
        /// </summary>
        public bool DefaultBeam // see array-value 6
        {
            // Code 0 has no filter-path name; it appears only in the mono-path beam-size lines of
            // MakeText.
            get { return protocol.dwVal[nExcitationAperture] == 0; }
            set { protocol.dwVal[nExcitationAperture] = (value) ? 0 : protocol.dwVal[nExcitationAperture]; }
        }
        /// <summary>
        /// narrow beam 
        /// </summary>
        public bool NarrowBeam // see array-value 6
        {
            get { return protocol.dwVal[nExcitationAperture] == 1; }
            set { protocol.dwVal[nExcitationAperture] = (value) ? 1 : protocol.dwVal[nExcitationAperture]; }
        }
        /// <summary>
        /// wide beam 
        /// </summary>
        public bool WideBeam // see array-value 6
        {
            get { return protocol.dwVal[nExcitationAperture] == 2; }
            set { protocol.dwVal[nExcitationAperture] = (value) ? 2 : protocol.dwVal[nExcitationAperture]; }
        }

        /// <summary>
        /// choice of second-measurement
        /// </summary>
        public bool SecondMeasurement
        {
            // Convert.ToBoolean maps any nonzero slot value to true; the setter writes back only 0
            // or 1.
            get { return System.Convert.ToBoolean(protocol.dwVal[nSecondMeasurement]); }
            set { protocol.dwVal[nSecondMeasurement] = System.Convert.ToUInt32(value); }
        }
        /// <summary>
        /// emission-filter from the second measurement
        /// </summary>
        public int EmsFilter2
        {
            // The second-measurement slots 8 and 9 repeat the packed layout of slots 4 and 3.
            get { return BitHelper.LoWord((int)protocol.dwVal[nEmsFilter2]); }
            set { protocol.dwVal[nEmsFilter2] = (UInt32)BitHelper.MakeDword((Int16)value, (Int16)EmsSlide2); }
        }
        /// <summary>
        /// emission-slide from the second measurement
        /// </summary>
        public int EmsSlide2
        {
            get { return BitHelper.HiWord((int)protocol.dwVal[nEmsFilter2]); }
            set { protocol.dwVal[nEmsFilter2] = (UInt32)BitHelper.MakeDword((Int16)EmsFilter2, (Int16)value); }
        }
        /// <summary>
        /// emission-Wavelength for the mono from the second measurement
        /// </summary>
        public int EmsWavelength2
        {
            get { return BitHelper.LoWord((int)protocol.dwVal[nEmsFilter2]); }
            set { protocol.dwVal[nEmsFilter2] = (UInt32)BitHelper.MakeDword((Int16)value, (Int16)EmsSlitWidth2); }
        }
        /// <summary>
        /// emission slitwidth from the second measurement
        /// </summary>
        public int EmsSlitWidth2
        {
            get { return BitHelper.HiWord((int)protocol.dwVal[nEmsFilter2]); }
            set { protocol.dwVal[nEmsFilter2] = (UInt32)BitHelper.MakeDword((Int16)EmsWavelength2, (Int16)value); }
        }

        /// <summary>
        /// excitation-filter for the second measurement
        /// </summary>
        public int ExcFilter2
        {
            get { return BitHelper.LoWord((int)protocol.dwVal[nExcFilter2]); }
            set { protocol.dwVal[nExcFilter2] = (UInt32)BitHelper.MakeDword((Int16)value, (Int16)ExcSlide2); }
        }
        /// <summary>
        /// excitation-slide from the second measurement
        /// </summary>
        public int ExcSlide2
        {
            get { return BitHelper.HiWord((int)protocol.dwVal[nExcFilter2]); }
            set { protocol.dwVal[nExcFilter2] = (UInt32)BitHelper.MakeDword((Int16)ExcFilter2, (Int16)value); }
        }
        /// <summary>
        /// excitation - Wavelength for the mono
        /// </summary>
        public int ExcWavelength2
        {
            get { return BitHelper.LoWord((int)protocol.dwVal[nExcFilter2]); }
            set { protocol.dwVal[nExcFilter2] = (UInt32)BitHelper.MakeDword((Int16)value, (Int16)ExcSlitWidth2); }
        }
        /// <summary>
        /// excitation slitwidth from the second measurement
        /// </summary>
        public int ExcSlitWidth2
        {
            get { return BitHelper.HiWord((int)protocol.dwVal[nExcFilter2]); }
            set { protocol.dwVal[nExcFilter2] = (UInt32)BitHelper.MakeDword((Int16)ExcWavelength2, (Int16)value); }
        }

        //-------------------------------------------
        /// <summary>
        /// 0 = filter; 1 = mono -> LoWord
        /// </summary>
        public int Use
        {
            // The low word of slot 10 is the light-path code; MakeText handles 0, 1, 3 and 4.
            get { return BitHelper.LoWord((int)protocol.dwVal[nUse]); }
            set 
            { 
                // Keeps the current lamp type in the high word while replacing the path code.
                protocol.dwVal[nUse] = (UInt32)BitHelper.MakeDword((Int16)value, (Int16)FlashLamp);
                // The same value is also passed to UseMono; Filters and Mono write the slot
                // without touching UseMono.
                UseMono = value;
            }
        }
        /// <summary>
        /// excitation path: filter-1
        /// </summary>
        public bool Filters
        {
            get { return BitHelper.LoWord((int)protocol.dwVal[nUse]) == 0; }
            // True writes path code 0 and keeps the lamp; false leaves the slot alone.
            set { protocol.dwVal[nUse] = (value) ? (UInt32)BitHelper.MakeDword((Int16)0, (Int16)FlashLamp) : protocol.dwVal[nUse]; }
        }
        /// <summary>
        /// excitation path: mono
        /// </summary>
        public bool Mono
        {
            // Any nonzero path code counts as mono, so the mixed codes 3 and 4 read true here even
            // though MakeText treats only Use == 1 as the pure mono path.
            get { return BitHelper.LoWord((int)protocol.dwVal[nUse]) > 0; }
            // Setting true writes 1 to the low word when the path is filters and keeps any nonzero
            // path code and the lamp type. Setting false changes nothing.
            set { protocol.dwVal[nUse] = (value) ? (UInt32)BitHelper.MakeDword((Int16)(Use > 0 ? Use : 1), (Int16)FlashLamp) : protocol.dwVal[nUse]; }
        }

        /// <summary>
        /// -> HiWord ->flash or halogenlamp; 0 = halogen; 1 = flash
        /// </summary>
        public int FlashLamp
        {
            // High word of slot 10; the setter reads Use so the path code stays in the low word.
            get { return BitHelper.HiWord((int)protocol.dwVal[nUse]); }
            set { protocol.dwVal[nUse] = (UInt32)BitHelper.MakeDword((Int16)Use, (Int16)value); }
        }
        /// <summary>
        /// flash-lamp is halogen
        /// </summary>
        public bool Halogen
        {
            // Halogen tests high word 0 and Flash tests 1; setting either to false changes
            // nothing.
            get { return BitHelper.HiWord((int)protocol.dwVal[nUse]) == 0; }
            set { protocol.dwVal[nUse] = (value) ? (UInt32)BitHelper.MakeDword((Int16)Use, (Int16)0) : protocol.dwVal[nUse]; }
        }
        /// <summary>
        /// flash-lamp is flash
        /// </summary>
        public bool Flash
        {
            get { return BitHelper.HiWord((int)protocol.dwVal[nUse]) == 1; }
            set { protocol.dwVal[nUse] = (value) ? (UInt32)BitHelper.MakeDword((Int16)Use, (Int16)1) : protocol.dwVal[nUse]; }
        }
        /// <summary>
        /// HV
        /// </summary>
        public int HV
        {
            get { return (Int32)protocol.dwVal[nHV]; }
            set { protocol.dwVal[nHV] = (UInt32)value; }
        }
        /// <summary>
        /// HV low
        /// </summary>
        public bool Low
        {
            get
            {
                // A set HvManual flag hides the presets: Low, Medium and High all read false even
                // when slot 11, the nHV slot, equals a preset value.
                if (HvManual)
                    return false;
                else
                    return (protocol.dwVal[11] == HvLow);
            }
            // Writes the preset value but does not clear HvManual, so Low can still read false
            // right after being set to true while manual mode is on.
            set { protocol.dwVal[nHV] = (value) ? (UInt32)HvLow : protocol.dwVal[nHV]; }
        }
        /// <summary>
        /// HV medium
        /// </summary>
        public bool Medium
        {
            get { // if hv_manual is true the HV is set to manual
                if (HvManual)
                    return false;
                else
                    return (protocol.dwVal[11] == HvMedium);
            }
            set { protocol.dwVal[nHV] = (value) ? (UInt32)HvMedium : protocol.dwVal[nHV]; }
        }
        /// <summary>
        /// HV high
        /// </summary>
        public bool High
        {
            get { // if hv_manual is true the HV is set to manual
                if (HvManual)
                    return false;
                else
                    return (protocol.dwVal[11] == HvHigh);
            }
            set { protocol.dwVal[nHV] = (value) ? (UInt32)HvHigh : protocol.dwVal[nHV]; }
        }
        /// <summary>
        /// HV manual; if hv_manual true the hv is in manual mode otherwise the values medium, low or high are used
        /// </summary>
        public bool Manual
        {
            get
            {
                // True when HvManual is set or when the stored HV matches none of the three
                // presets; as long as HvLow, HvMedium and HvHigh differ, exactly one of Low,
                // Medium, High and Manual reads true.
                if (HvManual)
                    return true;
                else
                    return ((protocol.dwVal[11] != HvLow) && (protocol.dwVal[11] != HvMedium) && (protocol.dwVal[11] != HvHigh));
            }
            set { protocol.dwVal[nHV] = protocol.dwVal[nHV]; }

        }
        /// <summary>
        /// if hv_manual true the hv is in manual mode otherwise the values medium, low or high are used
        /// </summary>
        public bool HvManual
        {
            // Backed by the plain field bHvManual rather than a protocol slot, so it is not part
            // of the dwVal array the other properties edit.
            get { return bHvManual; }
            set { bHvManual = value; }
        }
        /// <summary>
        /// aperture
        /// </summary>
        public int Aperture
        {
            get { return (Int32)protocol.dwVal[nAperture]; }
            set { protocol.dwVal[nAperture] = (UInt32)value; }
        }
        /// <summary>
        /// EmiOpt
        /// </summary>
        public int EmiOpt
        {
            get { return (Int32)protocol.dwVal[nEmiOpt]; }
            set { protocol.dwVal[nEmiOpt] = (UInt32)value; }
        }
        /// <summary>
        /// ExiOpt
        /// </summary>
        public int ExiOpt
        {
            get { return (Int32)protocol.dwVal[nExiOpt]; }
            set { protocol.dwVal[nExiOpt] = (UInt32)value; }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public FluoroLabelObj()
        {
            // Starts with no name and an invalid operation type; Init runs first, and the
            // slit-width assignments afterwards overwrite the high words of slots 3, 4, 8 and 9
            // with 15 while keeping each low word.
            Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
            // The chained assignment hands 15 to each property from right to left; each setter
            // reads the matching wavelength back, so only the high word changes.
            ExcSlitWidth = ExcSlitWidth2 = EmsSlitWidth2 = EmsSlitWidth = +15;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public FluoroLabelObj(string str, OperationTypes operationType)
        {
            // Same defaults as the parameterless constructor, applied after Init receives the
            // given name and operation type.
            Init(str, operationType, null);
            ExcSlitWidth = ExcSlitWidth2 = EmsSlitWidth2 = EmsSlitWidth = +15;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public FluoroLabelObj(string str, OperationTypes operationType, object o)
        {
            // The extra object is passed straight on to Init; the slit-width defaults follow as in
            // the other constructors.
            Init(str, operationType, o);
            ExcSlitWidth = ExcSlitWidth2 = EmsSlitWidth2 = EmsSlitWidth = +15;
        }
        /// <summary>
        /// MakeText
        /// </summary>
        public override void MakeText(System.Windows.Forms.TreeView tv, object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e, bool bAdd)
        {
            // Root node of the tree; new entries are added directly under it.
            System.Windows.Forms.TreeNode rNode = tv.Nodes[0];
            System.Windows.Forms.TreeNode tn = null;

            // With bAdd a new child node is created; otherwise the currently selected node is
            // reused and its child lines are rebuilt, which requires a node to be selected.
            if (bAdd == true)
            {
                if (e.Node == null)
                {
                    // With no clicked node, e.X and e.Y are passed as the image index and selected
                    // image index, and the node key, text and Tag are all Name.
                    tn = rNode.Nodes.Add(this.Name, this.Name, e.X, e.Y);
                    tn.Tag = this.Name;
                }
                else
                {
                    // Copies the images and the Tag of the clicked node to the new node.
                    tn = rNode.Nodes.Add(this.Name, this.Name, e.Node.ImageIndex, e.Node.SelectedImageIndex);
                    tn.Tag = e.Node.Tag;
                }
            }
            else
            {
                tn = tv.SelectedNode;
                // Clearing first keeps repeated calls from stacking duplicate lines under the same
                // node.
                tn.Nodes.Clear();
            }

            // MeasMode selects the state image of the node.
            tn.StateImageIndex = (int)MeasMode;
            string sTemp;
            string sDescriptor;
            Utilities.FilterSlide flSlide = new Utilities.FilterSlide();
            // Built from HasRFID; below it is also cast to Utilities.Filter to get short names
            // when there is no RFID.
            Utilities.RFIDFilter bRFID = new Utilities.RFIDFilter(HasRFID);

            if (HasDelayBefore) tn.Nodes.Add(Utilities.Properties.Resources.strUseDelayBefore + (UseDelayBefore ? Utilities.Properties.Resources.strYes : Utilities.Properties.Resources.strNo));
            // The delay time is shown only when the delay option exists and is switched on.
            if (HasDelayBefore && UseDelayBefore) tn.Nodes.Add(Utilities.Properties.Resources.strDelayTime1 + DelayBefore.ToString("f2", Constants. OSCultureInfo));

            // Shown with two decimals in OSCultureInfo, so a stored 25 appears as 0.25 in that
            // culture's format.
            tn.Nodes.Add(Utilities.Properties.Resources.strCountingTime + CountingTime.ToString("f2", Constants. OSCultureInfo));
            sDescriptor = string.Format(Utilities.Properties.Resources.strLampEnergy, " [%]");
            // With HasPercentHv the stored value is already a percentage and is shown as is;
            // otherwise the raw 0 to 65535 value is scaled with integer division, so 32768 gives
            // 3276800 / 65535 = 50.
            if (HasPercentHv)
                tn.Nodes.Add(sDescriptor + LampEnergy.ToString());   // percentage HV
            else
                tn.Nodes.Add(sDescriptor + (int)(LampEnergy * 100 / 65535)); // nicht prozentual

            // Shown only when some monochromator exists; path code 0 shows No and every other code
            // shows Yes.
            if (HasEmsMono || HasExcMono) tn.Nodes.Add(Utilities.Properties.Resources.strMonochromator + (Use == 0 ? Utilities.Properties.Resources.strNo : Utilities.Properties.Resources.strYes));
            string sExpert = "";
            // sExpert is built once here but added only in the path branches below, and only with
            // the flash lamp and a matching PMT flag; an ExpertHv outside 0 to 2 leaves it empty.
            switch (ExpertHv)
            {
                case 0: sExpert = Utilities.Properties.Resources.strHv + HV.ToString("f0", Constants. OSCultureInfo); break;
                // The four checks run in order and each overwrites sExpert, so Manual, tested
                // last, wins; with HvManual set, only Manual is true and the raw HV is shown.
                case 1:
                    if (Low == true) sExpert = Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strLowUpper;
                    if (Medium == true) sExpert = Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strMediumUpper;
                    if (High == true) sExpert = Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strHighUpper;
                    if (Manual == true) sExpert = Utilities.Properties.Resources.strHv + HV.ToString("f0", Constants. OSCultureInfo);
                    break;
                // Calibrated mode shows a label but no number.
                case 2: sExpert = Utilities.Properties.Resources.strHv + Utilities.Properties.Resources.strCalibrated; break;
            }
            if (HasAdjustableAperture && HasAperture) tn.Nodes.Add(Utilities.Properties.Resources.strAperture + GetAperture(Aperture));

            // Use 0: excitation and emission both go through filters.
            if (Use == 0) // Filter
            {
                // The sensitivity line needs the flash lamp and HasCurrentFilterPMT.
                if (Flash == true && HasCurrentFilterPMT) tn.Nodes.Add(sExpert);
                if (HasExiOpt) tn.Nodes.Add(Utilities.Properties.Resources.strExiOpt + GetExiOpt(ExiOpt));
                // This filter path is the only one that lists both ExiOpt and EmiOpt; code 3 lists
                // only ExiOpt and code 4 only EmiOpt.
                if (HasEmiOpt) tn.Nodes.Add(Utilities.Properties.Resources.strEmiOpt + GetEmiOpt(EmiOpt));

                int id = 0;
                sDescriptor = string.Format(Utilities.Properties.Resources.strExcFilter, "");
                // With RFID the filter ID is looked up; a short name equal to the literal No falls
                // back to the full name.
                if (HasRFID)
                {
                    id = ExcFilter;
                    sTemp = bRFID.GetShortNameFromID(id);
                    if (sTemp == "No") sTemp = bRFID.GetNameFromID(id);
                }
                else
                {
                    // Without RFID the text is the short name, then Slot, then the slide index
                    // turned into a character by its code, then the filter number; for example,
                    // slide index 65 and filter 3 give Slot A3.
                    sTemp = string.Format("{0} - Slot {1}{2}", ((Utilities.Filter)bRFID).GetShortName(ExcSlide, ExcFilter), System.Convert.ToChar(flSlide.GetSlideIndexFromID(ExcSlide)), ExcFilter);
                }
                tn.Nodes.Add(sDescriptor + sTemp);
                // Code 1 shows small; any other value, 0 included, shows wide.
                if (HasExcAperture) tn.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + ((ExcAperture == 1) ? Utilities.Properties.Resources.strSmall : Utilities.Properties.Resources.strWide));

                sDescriptor = string.Format(Utilities.Properties.Resources.strEmsFilter, "");
                // The emission filter is named by the same RFID or slot rules as the excitation
                // filter.
                if (HasRFID)
                {
                    id = EmsFilter;
                    sTemp = bRFID.GetShortNameFromID(id);
                    if (sTemp == "No") sTemp = bRFID.GetNameFromID(id);
                }
                else
                {
                    sTemp = string.Format("{0} - Slot {1}{2}", ((Utilities.Filter)bRFID).GetShortName(EmsSlide, EmsFilter), System.Convert.ToChar(flSlide.GetSlideIndexFromID(EmsSlide)), EmsFilter);
                }
                tn.Nodes.Add(sDescriptor + sTemp);
            }
            else if (Use == 1) // Mono
            {
                // Use 1: mono path; the sensitivity line needs the flash lamp and
                // HasCurrentMonoPMT.
                if (Flash == true && HasCurrentMonoPMT) tn.Nodes.Add(sExpert);
                if (HasExcMono) // Monochromator gives Excitation-Beam
                {
                    // Beam size is listed only when it is adjustable and present; a code other
                    // than 0, 1 or 2 gives no line.
                    if (HasAdjustableBeamSize && HasBeamSize)
                    {
                        if (DefaultBeam) tn.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strDefault);
                        else if (NarrowBeam) tn.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strNarrow);
                        else if (WideBeam) tn.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strWide);
                    }
                    sDescriptor = string.Format(Utilities.Properties.Resources.strExcWaveLength, "");
                    // Wavelength and slit width are printed as plain integers taken from the two
                    // halves of slot 3.
                    tn.Nodes.Add(sDescriptor + ExcWavelength.ToString());
                    sDescriptor = string.Format(Utilities.Properties.Resources.strExcSlitWidth, "");
                    tn.Nodes.Add(sDescriptor + ExcSlitWidth.ToString());
                }
                if (HasEmsMono)  // Monochromator gives Emission-Beam
                {
                    sDescriptor = string.Format(Utilities.Properties.Resources.strEmsWaveLength, "");
                    tn.Nodes.Add(sDescriptor + EmsWavelength.ToString());
                    sDescriptor = string.Format(Utilities.Properties.Resources.strEmsSlitWidth, "");
                    tn.Nodes.Add(sDescriptor + EmsSlitWidth.ToString());
                }
                else // no monochromator for emission-beam -> a choice between filter
                {
                    // Without an emission monochromator the emission side still uses a filter,
                    // named the same way as in the filter path.
                    int id = 0;
                    sDescriptor = string.Format(Utilities.Properties.Resources.strEmsFilter, "");
                    if (HasRFID)
                    {
                        id = EmsFilter;
                        sTemp = bRFID.GetShortNameFromID(id);
                        if (sTemp == "No") sTemp = bRFID.GetNameFromID(id);
                    }
                    else
                    {
                        sTemp = string.Format("{0} - Slot {1}{2}", ((Utilities.Filter)bRFID).GetShortName(EmsSlide, EmsFilter), System.Convert.ToChar(flSlide.GetSlideIndexFromID(EmsSlide)), EmsFilter);
                    }
                    tn.Nodes.Add(sDescriptor + sTemp);
                }
            }
            else if (Use == 3) // Left: Filter Right: Mono-Emission
            {
                // Use 3 mixes filter excitation with mono emission, so the sensitivity line needs
                // both PMT flags.
                if (Flash == true && HasCurrentFilterPMT && HasCurrentMonoPMT) tn.Nodes.Add(sExpert);
                if (HasExiOpt) tn.Nodes.Add(Utilities.Properties.Resources.strExiOpt + GetExiOpt(ExiOpt));

                int id = 0;
                sDescriptor = string.Format(Utilities.Properties.Resources.strExcFilter, "");
                if (HasRFID)
                {
                    id = ExcFilter;
                    sTemp = bRFID.GetShortNameFromID(id);
                    if (sTemp == "No") sTemp = bRFID.GetNameFromID(id);
                }
                else
                {
                    sTemp = string.Format("{0} - Slot {1}{2}", ((Utilities.Filter)bRFID).GetShortName(ExcSlide, ExcFilter), System.Convert.ToChar(flSlide.GetSlideIndexFromID(ExcSlide)), ExcFilter);
                }
                tn.Nodes.Add(sDescriptor + sTemp);
                if (HasExcAperture) tn.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + ((ExcAperture == 1) ? Utilities.Properties.Resources.strSmall : Utilities.Properties.Resources.strWide));
                // Without HasEmsMono this mode lists no emission setting at all.
                if (HasEmsMono)  // Monochromator gives Emission-Beam
                {
                    sDescriptor = string.Format(Utilities.Properties.Resources.strEmsWaveLength, "");
                    tn.Nodes.Add(sDescriptor + EmsWavelength.ToString());
                    sDescriptor = string.Format(Utilities.Properties.Resources.strEmsSlitWidth, "");
                    tn.Nodes.Add(sDescriptor + EmsSlitWidth.ToString());
                }
            }
            else if (Use == 4) // Left: Mono-Excitation Right: Filter Emission
            {
                // Use 4 is the mirror case, mono excitation with filter emission, and again needs
                // both PMT flags for the sensitivity line.
                if (Flash == true && HasCurrentFilterPMT && HasCurrentMonoPMT) tn.Nodes.Add(sExpert);
                if (HasEmiOpt) tn.Nodes.Add(Utilities.Properties.Resources.strEmiOpt + GetEmiOpt(EmiOpt));
                if (HasExcMono) // Monochromator gives Excitation-Beam
                {
                    if (HasAdjustableBeamSize && HasBeamSize)
                    {
                        if (DefaultBeam) tn.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strDefault);
                        else if (NarrowBeam) tn.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strNarrow);
                        else if (WideBeam) tn.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strWide);
                    }
                    sDescriptor = string.Format(Utilities.Properties.Resources.strExcWaveLength, "");
                    tn.Nodes.Add(sDescriptor + ExcWavelength.ToString());
                    sDescriptor = string.Format(Utilities.Properties.Resources.strExcSlitWidth, "");
                    tn.Nodes.Add(sDescriptor + ExcSlitWidth.ToString());
                }
                // The emission filter text here follows the same RFID or slot rules as in the
                // filter path.
                int id = 0;
                sDescriptor = string.Format(Utilities.Properties.Resources.strEmsFilter, "");
                if (HasRFID)
                {
                    id = EmsFilter;
                    sTemp = bRFID.GetShortNameFromID(id);
                    if (sTemp == "No") sTemp = bRFID.GetNameFromID(id);
                }
                else
                {
                    sTemp = string.Format("{0} - Slot {1}{2}", ((Utilities.Filter)bRFID).GetShortName(EmsSlide, EmsFilter), System.Convert.ToChar(flSlide.GetSlideIndexFromID(EmsSlide)), EmsFilter);
                }
                tn.Nodes.Add(sDescriptor + sTemp);
            }
            // Reached for every path code; codes other than 0, 1, 3 and 4 add nothing above.
            // Position 0 shows top and any other value shows bottom.
            if (HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono) // counter-position available
                tn.Nodes.Add(Utilities.Properties.Resources.strReadingPosition + ((CounterPosition == 0) ? Utilities.Properties.Resources.strTop : Utilities.Properties.Resources.strBottom));

            // The header line inside this block always shows Yes, since the block runs only when
            // SecondMeasurement is true.
            if (SecondMeasurement != false)  // second measurement
            {
                tn.Nodes.Add(Utilities.Properties.Resources.strSecondMeasurement + ((SecondMeasurement) ? Utilities.Properties.Resources.strYes : Utilities.Properties.Resources.strNo));
                // Only path code 1 lists mono settings for the second measurement; every other
                // code, mixed codes 3 and 4 included, lists a second excitation filter and a
                // second emission filter.
                if (Use == 1) // Mono
                {
                    if (HasExcMono) // Monochromator gives Excitation-Beam
                    {
                        // The format argument 2 fills the label placeholder, where
                        // first-measurement labels pass an empty string.
                        sDescriptor = string.Format(Utilities.Properties.Resources.strExcWaveLength, 2);
                        tn.Nodes.Add(sDescriptor + ExcWavelength2.ToString());
                        sDescriptor = string.Format(Utilities.Properties.Resources.strExcSlitWidth, 2);
                        tn.Nodes.Add(sDescriptor + ExcSlitWidth2.ToString());
                    }
                    if (HasEmsMono)  // Monochromator gives Emission-Beam
                    {
                        sDescriptor = string.Format(Utilities.Properties.Resources.strEmsWaveLength, 2);
                        tn.Nodes.Add(sDescriptor + EmsWavelength2.ToString());
                        sDescriptor = string.Format(Utilities.Properties.Resources.strEmsSlitWidth, 2);
                        tn.Nodes.Add(sDescriptor + EmsSlitWidth2.ToString());
                    }
                    else // no monochromator as Emission-aperture -> a choice between filter
                    {
                        int id = 0;
                        sDescriptor = string.Format(Utilities.Properties.Resources.strEmsFilter, 2);
                        if (HasRFID)
                        {
                            // Same RFID lookup and No fallback as for the first measurement, using
                            // the slot 8 values.
                            id = EmsFilter2;
                            sTemp = bRFID.GetShortNameFromID(id);
                            if (sTemp == "No") sTemp = bRFID.GetNameFromID(id);
                        }
                        else
                        {
                            sTemp = string.Format("{0} - Slot {1}{2}", ((Utilities.Filter)bRFID).GetShortName(EmsSlide2, EmsFilter2), System.Convert.ToChar(flSlide.GetSlideIndexFromID(EmsSlide2)), EmsFilter2);
                        }
                        tn.Nodes.Add(sDescriptor + sTemp);
                    }
                }
                else // Filter
                {
                    // Excitation comes from slot 9 and emission from slot 8, each named by the
                    // RFID or slot rules.
                    int id = 0;
                    sDescriptor = string.Format(Utilities.Properties.Resources.strExcFilter, 2);
                    if (HasRFID)
                    {
                        id = ExcFilter2;
                        sTemp = bRFID.GetShortNameFromID(id);
                        if (sTemp == "No") sTemp = bRFID.GetNameFromID(id);
                    }
                    else
                    {
                        sTemp = string.Format("{0} - Slot {1}{2}", ((Utilities.Filter)bRFID).GetShortName(ExcSlide2, ExcFilter2), System.Convert.ToChar(flSlide.GetSlideIndexFromID(ExcSlide2)), ExcFilter2);
                    }
                    tn.Nodes.Add(sDescriptor + sTemp);
                    sDescriptor = string.Format(Utilities.Properties.Resources.strEmsFilter, 2);
                    if (HasRFID)
                    {
                        id = EmsFilter2;
                        sTemp = bRFID.GetShortNameFromID(id);
                        if (sTemp == "No") sTemp = bRFID.GetNameFromID(id);
                    }
                    else
                    {
                        sTemp = string.Format("{0} - Slot {1}{2}", ((Utilities.Filter)bRFID).GetShortName(EmsSlide2, EmsFilter2), System.Convert.ToChar(flSlide.GetSlideIndexFromID(EmsSlide2)), EmsFilter2);
                    }
                    tn.Nodes.Add(sDescriptor + sTemp);
                }
            }
            // Always the last line; MeasMode 0 shows by plate and every other value shows by well.
            tn.Nodes.Add(Utilities.Properties.Resources.strMeasOperation + ((MeasMode == 0) ? Utilities.Properties.Resources.strByPlate : Utilities.Properties.Resources.strByWell));
        }
    } // class FluoroLabelObj
} // namespace ParaLayer
