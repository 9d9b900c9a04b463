/*
 * Describes a single absorbance measurement as typed properties over the inherited protocol.dwVal
 * slots and renders it as lines of text in a TreeView. The properties scale times, pack filter or
 * monochromator choices into 16-bit halves of shared slots, and map flags and beam-size codes to
 * small integers. MakeText reads those properties together with inherited capability flags such as
 * HasExcMono, HasRFID and HasPercentHv to decide which lines appear. The tree thus lists only
 * settings that apply to the chosen optical path and to the instrument's features. Constructors
 * run Init first, then give both slit widths a default.
 */
using System;
using System.Windows.Forms;
using Utilities;
using Utilities.Properties;

namespace ParaLayer
{
    public class AbsorbanceObj : ProtocolObj
    {
        private const int nMeasOperation = 0;

        // unit: 10 msec
        private const int nCountingTime = 1;

        // percentage of HV
        private const int nLampEnergy = 2;

        // Measurement Filter
        private const int nMeasFilter = 3;

        // if 1 the reference filters are measured, if not no reference measurement exist and we ignore the rest nRefFilter
        private const int nRefMeasure = 4;

        // Reference Filter
        private const int nRefFilter = 5;

        private const int nConstantVoltage = 6;
        /// <summary>
        /// Slot 7 packs the optical path in the low half (0 filters, 1 monochromator) and the lamp
        /// in the high half (0 halogen, 1 flash).
        /// </summary>
        private const int nUse = 7;

        //  Aperture
        private const int nAperture = 8;

        // Excitation Mono-Option
        private const int nExiOpt = 9;

        // Excitation Beam Width
        private const int nExcitationAperture = 10;

        public int Aperture
        {
            get { return (int)protocol.dwVal[nAperture]; }
            set { protocol.dwVal[nAperture] = (uint)value; }
        }

        public int ExiOpt
        {
            get { return (int)protocol.dwVal[nExiOpt]; }
            set { protocol.dwVal[nExiOpt] = (uint)value; }
        }

        public int ExcAperture
        {
            get { return (int)protocol.dwVal[nExcitationAperture]; }
            set { protocol.dwVal[nExcitationAperture] = (uint)value; }
        }

        /// <summary>
        /// Beam width codes are 0 default, 1 narrow and 2 wide. Setting a flag true writes its
        /// code; setting it false leaves the slot as it was, so one flag is cleared only by setting
        /// another true.
        /// </summary>
        public bool DefaultBeam
        {
            get { return (protocol.dwVal[nExcitationAperture] == 0u); }
            set { protocol.dwVal[nExcitationAperture] = value ? 0u : protocol.dwVal[nExcitationAperture]; }
        }

        public bool NarrowBeam
        {
            get { return (protocol.dwVal[nExcitationAperture] == 1u); }
            set { protocol.dwVal[nExcitationAperture] = value ? 1u : protocol.dwVal[nExcitationAperture]; }
        }

        public bool WideBeam
        {
            get { return (protocol.dwVal[nExcitationAperture] == 2u); }
            set { protocol.dwVal[nExcitationAperture] = value ? 2u : protocol.dwVal[nExcitationAperture]; }
        }

        #region Properties

        /// <summary>
        /// Stored as hundredths of a second. m_dRoundFactor is added before the cast truncates, so
        /// it governs how fractions below a hundredth are rounded.
        /// </summary>
        public double CountingTime
        {
            // 10 msec -> sec
            get { return protocol.dwVal[nCountingTime] / 100.0; }
            set { protocol.dwVal[nCountingTime] = (uint)(value * 100.0 + m_dRoundFactor); }
        }

        public int LampEnergy
        {
            get { return (int)protocol.dwVal[nLampEnergy]; }
            set { protocol.dwVal[nLampEnergy] = (uint)value; }
        }

        /// <summary>
        /// MeasFilter and MeasWavelength share the low half of slot 3, and MeasSlide and
        /// MeasSlitWidth share the high half. Each setter keeps the opposite half by reading it
        /// through its getter, so the filter and monochromator views overwrite each other's shared
        /// half.
        /// </summary>
        public int MeasFilter
        {
            get { return BitHelper.LoWord((int)protocol.dwVal[nMeasFilter]); }
            set { protocol.dwVal[nMeasFilter] = (uint)BitHelper.MakeDword((short)value, (short)MeasSlide); }
        }

        public int MeasSlide
        {
            get { return BitHelper.HiWord((int)protocol.dwVal[nMeasFilter]); }
            set { protocol.dwVal[nMeasFilter] = (uint)BitHelper.MakeDword((short)MeasFilter, (short)value); }
        }

        public int MeasWavelength
        {
            get { return BitHelper.LoWord((int)protocol.dwVal[nMeasFilter]); }
            set { protocol.dwVal[nMeasFilter] = (uint)BitHelper.MakeDword((short)value, (short)MeasSlitWidth); }
        }

        public int MeasSlitWidth
        {
            get { return BitHelper.HiWord((int)protocol.dwVal[nMeasFilter]); }
            set { protocol.dwVal[nMeasFilter] = (uint)BitHelper.MakeDword((short)MeasWavelength, (short)value); }
        }

        /// <summary>
        /// Any nonzero word reads as true; setting writes 1 or 0.
        /// </summary>
        public bool ReferenceMeasure
        {
            get { return System.Convert.ToBoolean(protocol.dwVal[nRefMeasure]); }
            set { protocol.dwVal[nRefMeasure] = System.Convert.ToUInt32(value); }
        }

        /// <summary>
        /// Reference filter, slide, wavelength and slit width share slot 5 in the same way the
        /// measurement settings share slot 3.
        /// </summary>
        public int RefFilter
        {
            get { return BitHelper.LoWord((int)protocol.dwVal[nRefFilter]); }
            set { protocol.dwVal[nRefFilter] = (uint)BitHelper.MakeDword((short)value, (short)RefSlide); }
        }

        public int RefSlide
        {
            get { return BitHelper.HiWord((int)protocol.dwVal[nRefFilter]); }
            set { protocol.dwVal[nRefFilter] = (uint)BitHelper.MakeDword((short)RefFilter, (short)value); }
        }

        public int RefWavelength
        {
            get { return BitHelper.LoWord((int)protocol.dwVal[nRefFilter]); }
            set { protocol.dwVal[nRefFilter] = (uint)BitHelper.MakeDword((short)value, (short)RefSlitWidth); }
        }

        public int RefSlitWidth
        {
            get { return BitHelper.HiWord((int)protocol.dwVal[nRefFilter]); }
            set { protocol.dwVal[nRefFilter] = (uint)BitHelper.MakeDword((short)RefWavelength, (short)value); }
        }

        public bool ConstantVoltage
        {
            get { return System.Convert.ToBoolean(protocol.dwVal[nConstantVoltage]); }
            set { protocol.dwVal[nConstantVoltage] = System.Convert.ToUInt32(value); }
        }

        /// <summary>
        /// Writes the path code into the low half, keeping FlashLamp, and also hands it to the
        /// inherited UseMono. The Filters and Mono setters rewrite the same half but leave UseMono
        /// alone.
        /// </summary>
        public int Use
        {
            get { return BitHelper.LoWord((int)protocol.dwVal[nUse]); }
            set
            {
                protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((short)value, (short)FlashLamp);
                UseMono = value;
            }
        }

        /// <summary>
        /// True writes 0 (filters) into the low half. False is a no-op, so switching to the
        /// monochromator needs Mono set true.
        /// </summary>
        public bool Filters
        {
            get { return (BitHelper.LoWord((int)protocol.dwVal[nUse]) == 0); }
            set { protocol.dwVal[nUse] = (value ? (uint)BitHelper.MakeDword((short)0, (short)FlashLamp) : protocol.dwVal[nUse]); }
        }

        public bool Mono
        {
            get { return (BitHelper.LoWord((int)protocol.dwVal[nUse]) == 1); }
            set { protocol.dwVal[nUse] = (value ? (uint)BitHelper.MakeDword((short)1, (short)FlashLamp) : protocol.dwVal[nUse]); }
        }

        public int FlashLamp
        {
            get { return BitHelper.HiWord((int)protocol.dwVal[nUse]); }
            set { protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((short)Use, (short)value); }
        }

        /// <summary>
        /// Halogen and Flash test or set the high half to 0 or 1, keeping the current Use;
        /// assigning false leaves the slot unchanged.
        /// </summary>
        public bool Halogen
        {
            get { return (BitHelper.HiWord((int)protocol.dwVal[nUse]) == 0); }
            set { protocol.dwVal[nUse] = (value ? (uint)BitHelper.MakeDword((short)Use, (short)0) : protocol.dwVal[nUse]); }
        }

        public bool Flash
        {
            get { return (BitHelper.HiWord((int)protocol.dwVal[nUse]) == 1); }
            set { protocol.dwVal[nUse] = (value ? (uint)BitHelper.MakeDword((short)Use, (short)1) : protocol.dwVal[nUse]); }
        }

        #endregion

        /// <summary>
        /// Init runs first, then both slit widths become 15. Slit width shares the high half with
        /// the slide, so MeasSlide and RefSlide also read 15 until they are set.
        /// </summary>
        public AbsorbanceObj()
        {
            Init(null, OperationTypes.MOT_INVALID_OPERATION, null);

            MeasSlitWidth = RefSlitWidth = 15;
        }

        public AbsorbanceObj(string str, OperationTypes operationType)
        {
            Init(str, operationType, null);

            MeasSlitWidth = RefSlitWidth = 15;
        }

        public AbsorbanceObj(string str, OperationTypes operationType, object o)
        {
            Init(str, operationType, o);

            MeasSlitWidth = RefSlitWidth = 15;
        }

        #region methods

        /// <summary>
        /// Builds or refreshes the tree node for this step. With bAdd it appends a new child of the
        /// first root node, keyed and titled by Name. Otherwise it reuses the selected node and
        /// clears its children, so the lines are rebuilt instead of added twice. Each setting then
        /// becomes one child line, made of a resource label followed by a value.
        /// </summary>
        public override void MakeText(TreeView tv, object sender, TreeNodeMouseClickEventArgs e, bool bAdd)
        {
            TreeNode root = tv.Nodes[0];
            TreeNode newNode = null;

            if (bAdd)
            {
                // Without a clicked node, e.X and e.Y are passed as the image indexes and the tag
                // is Name. Otherwise the new node copies the clicked node's image indexes and tag.
                if (e.Node == null)
                {
                    newNode = root.Nodes.Add(Name, Name, e.X, e.Y);

                    newNode.Tag = Name;
                }
                else
                {
                    newNode = root.Nodes.Add(Name, Name, e.Node.ImageIndex, e.Node.SelectedImageIndex);

                    newNode.Tag = e.Node.Tag;
                }
            }
            else
            {
                // A node must be selected here; its old lines are removed before being written
                // again.
                newNode = tv.SelectedNode;

                newNode.Nodes.Clear();
            }

            // The numeric value of MeasMode selects the node's state icon.
            newNode.StateImageIndex = (int)MeasMode;

            string sTmpStr = "";
            string sTmpStr2;
            Utilities.FilterSlide fs = new Utilities.FilterSlide();
            Utilities.RFIDFilter fRFID = new Utilities.RFIDFilter(HasRFID);
            bool bDelay = HasDelayBefore;

            // The delay choice is listed only where HasDelayBefore is set. The delay time also
            // needs UseDelayBefore and prints with two decimals in the OS culture.
            if (bDelay)
            {
                newNode.Nodes.Add(Utilities.Properties.Resources.strUseDelayBefore + (UseDelayBefore ? Utilities.Properties.Resources.strYes : Utilities.Properties.Resources.strNo));
            }

            if (bDelay && UseDelayBefore)
            {
                newNode.Nodes.Add(Utilities.Properties.Resources.strDelayTime1 + DelayBefore.ToString("f2", Constants.OSCultureInfo));
            }

            // Counting time uses two decimals in the OS culture, so 1.5 s prints as 1.50 or 1,50
            // depending on the culture.
            newNode.Nodes.Add(Utilities.Properties.Resources.strCountingTime + CountingTime.ToString("f2", Constants.OSCultureInfo));

            // A stored 1 means automatic energy in both branches. With HasPercentHv the value is
            // already a percent and the label gets a [%] suffix. Otherwise it is a raw 16-bit
            // level converted to percent with integer math, e.g. 32768 * 100 / 65535 = 50.
            if (HasPercentHv)
            {
                if (LampEnergy == 1)
                {
                    sTmpStr = string.Format(Utilities.Properties.Resources.strLampEnergy, "");
                    newNode.Nodes.Add(sTmpStr + Utilities.Properties.Resources.strAuto);
                }
                else
                {
                    sTmpStr = string.Format(Utilities.Properties.Resources.strLampEnergy, " [%]");
                    newNode.Nodes.Add(sTmpStr + LampEnergy.ToString());
                }
            }
            else
            {
                if (LampEnergy == 1)
                {
                    sTmpStr = string.Format(Utilities.Properties.Resources.strLampEnergy, "");
                    newNode.Nodes.Add(sTmpStr + Utilities.Properties.Resources.strAuto);
                }
                else
                {
                    sTmpStr = string.Format(Utilities.Properties.Resources.strLampEnergy, "");
                    newNode.Nodes.Add(sTmpStr + (LampEnergy * 100 / 65535).ToString());
                }
            }

            if (HasExcMono)
            {
                // Shows Yes only when Use is exactly 1.
                newNode.Nodes.Add(Utilities.Properties.Resources.strMonochromator + (Use == 1 ? Utilities.Properties.Resources.strYes : Utilities.Properties.Resources.strNo));
            }

            // The aperture line needs both HasAdjustableAperture and HasAperture.
            if (HasAdjustableAperture && HasAperture)
            {
                newNode.Nodes.Add(Utilities.Properties.Resources.strAperture + GetAperture(Aperture));
            }

            // Use == 1 is the monochromator path, and any other value takes the filter path.
            // Without HasExcMono the monochromator branch adds no lines at all.
            if (Use == 1)
            {
                if (HasExcMono)
                {
                    if (HasAdjustableBeamSize && HasBeamSize)
                    {
                        // A beam code outside 0 to 2 matches none of these tests and adds no beam
                        // line.
                        if (DefaultBeam)
                        {
                            newNode.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strDefault);
                        }
                        else if (NarrowBeam)
                        {
                            newNode.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strNarrow);
                        }
                        else if (WideBeam)
                        {
                            newNode.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strWide);
                        }
                    }

                    // Wavelength and slit width are the low and high halves of the measurement
                    // slot.
                    sTmpStr = string.Format(Utilities.Properties.Resources.strMeasWaveLength, "");
                    newNode.Nodes.Add(sTmpStr + MeasWavelength.ToString());

                    sTmpStr = string.Format(Utilities.Properties.Resources.strMeasSlitWidth, "");
                    newNode.Nodes.Add(sTmpStr + MeasSlitWidth.ToString());
                }
            }
            else
            {
                if (HasExiOpt)
                {
                    newNode.Nodes.Add(Utilities.Properties.Resources.strExiOpt + GetExiOpt(ExiOpt));
                }

                int iFIDF = 0;

                sTmpStr = string.Format(Utilities.Properties.Resources.strMeasFilter, "");

                // With RFID the filter is looked up by its ID, and the full name is used when the
                // short name comes back as "No". Without RFID the line shows the short name, then
                // "Slot", then the slide index turned into a character by its code, then the
                // filter number. For example, an index of 65 with filter 3 gives "A3".
                if (HasRFID)
                {
                    iFIDF = MeasFilter;
                    sTmpStr2 = fRFID.GetShortNameFromID(iFIDF);

                    if (sTmpStr2 == "No")
                    {
                        sTmpStr2 = fRFID.GetNameFromID(iFIDF);
                    }
                }
                else
                {
                    // fRFID is cast to Utilities.Filter to call GetShortName with the slide and
                    // filter position.
                    sTmpStr2 = string.Format("{0} - Slot {1}{2}",
                        ((Utilities.Filter)fRFID).GetShortName(MeasSlide, MeasFilter),
                        Convert.ToChar(fs.GetSlideIndexFromID(MeasSlide)),
                        MeasFilter);
                }

                newNode.Nodes.Add(sTmpStr + sTmpStr2);
            }

            // This block runs only when ReferenceMeasure is set, so its Yes/No line shows Yes. The
            // lines that follow repeat the measurement path's logic using the reference slot.
            if (ReferenceMeasure)
            {
                newNode.Nodes.Add(Utilities.Properties.Resources.strReferenceMeasure + (ReferenceMeasure ? Utilities.Properties.Resources.strYes : Utilities.Properties.Resources.strNo));

                if (Use == 1)
                {
                    if (HasExcMono)
                    {
                        sTmpStr = string.Format(Utilities.Properties.Resources.strRefWaveLength, "");
                        newNode.Nodes.Add(sTmpStr + RefWavelength.ToString());

                        sTmpStr = string.Format(Utilities.Properties.Resources.strRefSlitWidth, "");
                        newNode.Nodes.Add(sTmpStr + RefSlitWidth.ToString());
                    }
                }
                else
                {
                    int iFIDF = 0;

                    sTmpStr = string.Format(Utilities.Properties.Resources.strRefFilter, "");

                    if (HasRFID)
                    {
                        iFIDF = RefFilter;
                        sTmpStr2 = fRFID.GetShortNameFromID(iFIDF);

                        if (sTmpStr2 == "No")
                        {
                            sTmpStr2 = fRFID.GetNameFromID(iFIDF);
                        }
                    }
                    else
                    {
                        sTmpStr2 = string.Format("{0} - Slot {1}{2}",
                            ((Utilities.Filter)fRFID).GetShortName(RefSlide, RefFilter),
                            Convert.ToChar(fs.GetSlideIndexFromID(RefSlide)),
                            RefFilter);
                    }

                    newNode.Nodes.Add(sTmpStr + sTmpStr2);
                }
            }

            // MeasMode 0 prints as by plate, and every other value prints as by well.
            newNode.Nodes.Add(Utilities.Properties.Resources.strMeasOperation + (MeasMode == 0 ? Utilities.Properties.Resources.strByPlate : Utilities.Properties.Resources.strByWell));
        }
        #endregion
    }
}
