/*
 * Exposes the settings of a repeated measurement with extra instrument options, storing each one
 * in a slot of the packed unsigned array protocol.dwVal and drawing them as a tree view node.
 * Several slots hold two 16-bit halves through BitHelper, so every setter rebuilds the whole dword
 * from the new half plus the current other half, and some slots are read through two different
 * pairs of properties. The constructors run Init, which runs the base Init and then sets the four
 * injector speeds to the middle level, and then set the slit widths. MakeText adds or refreshes a
 * node listing counting time, lamp energy, HV or sensitivity, optics, filters, calculation value,
 * timing and each enabled injector. It reads the device INI file to choose how HV is shown.
 */
namespace ParaLayer
{
    using System;
    using System.Windows.Forms;
    using Utilities;

    /// <summary>
    /// Flash Measure Repeated Object class
    /// </summary>
    public class FpRepeatedExObj : FpRepeatedObj
    {
        // parameters array index
        private const int nMeasOperation = 0;
        private const int nCountingTime = 1;
        private const int nTotalTime = 2;
        private const int nCycleTime = 3;
        private const int nEmsFilter = 4;
        private const int nInjRepeat1_2 = 5;
        private const int nInjVolume1_2 = 6;
        private const int nInjSpeed1_2 = 7;
        private const int nLValue = 8;
        private const int nInjRepeat3_4 = 9;
        private const int nInjVolume3_4 = 10;
        private const int nInjSpeed3_4 = 11;
        /// <summary>
        /// Slot 12 holds the second emission set: the low word is the filter or RFID wavelength,
        /// and the high word is the slide or RFID slit width.
        /// </summary>
        private const int nEmsFilter2 = 12;
        private const int nCycleTime1 = 13;
        private const int nCycleTime2 = 14;
        private const int nLampEnergy = 15;
        private const int nExcFilter = 16;
        private const int nExcitationAperture = 17;
        private const int nGFactor = 18;
        /// <summary>
        /// Slot 19 holds the lamp choice: the low word selects filters or mono, and the high word
        /// selects the flash or halogen lamp.
        /// </summary>
        private const int nUse = 19;
        private const int nHV = 20;
        private const int nAperture = 21;
        private const int nEmiOpt = 22;
        private const int nExiOpt = 23;

        /// <summary>
        /// HV was set manually
        /// </summary>
        protected bool bHvManual;

        /// <summary>
        /// Enables/Disables injector 1
        /// </summary>
        public bool UseInjector1
        {
            // Wraps the inherited UseInj1 flag; MakeText lists injector 1's cycle, volume and
            // speed only while it is true, and the same holds for injectors 2 to 4 below.
            get
            {
                return this.UseInj1;
            }

            set
            {
                this.UseInj1 = value;
            }
        }

        /// <summary>
        /// Enables/Disables injector 2
        /// </summary>
        public bool UseInjector2
        {
            get
            {
                return this.UseInj2;
            }

            set
            {
                this.UseInj2 = value;
            }
        }

        /// <summary>
        /// Enables/Disables injector 3
        /// </summary>
        public bool UseInjector3
        {
            get
            {
                return this.UseInj3;
            }

            set
            {
                this.UseInj3 = value;
            }
        }

        /// <summary>
        /// Enables/Disables injector 4
        /// </summary>
        public bool UseInjector4
        {
            get
            {
                return this.UseInj4;
            }

            set
            {
                this.UseInj4 = value;
            }
        }

        /// <summary>
        /// L value. Used for luminescence calculation
        /// </summary>
        public double LValue
        {
            // The value is stored in thousandths, so a stored 2500 reads back as 2.5; the cast to
            // int makes the stored bits read as signed before the division.
            get
            {
                return (int)this.protocol.dwVal[nLValue] / 1000d;
            }

            // Scales to thousandths and adds m_dRoundFactor before the uint cast truncates; for
            // example 2.5 becomes 2500 plus the factor, which truncates to 2500 if the factor is
            // below one.
            set
            {
                this.protocol.dwVal[nLValue] = (uint)((value * 1000d) + m_dRoundFactor);
            }
        }

        /// <summary>
        /// emission filters - 2nd set
        /// </summary>
        public int EmsFilter2
        {
            get
            {
                // The filter is the low word of slot 12 and shares that word with EmsWavelength2,
                // so both properties read and write the same 16 bits.
                return BitHelper.LoWord((int)this.protocol.dwVal[nEmsFilter2]);
            }

            // Rebuilds slot 12 from the new low word and the current slide in the high word;
            // values outside the short range are cut down to 16 bits by the cast.
            set
            {
                this.protocol.dwVal[nEmsFilter2] = (uint)BitHelper.MakeDword((short)value, (short)this.EmsSlide2);
            }
        }

        /// <summary>
        /// emission slide - 2nd set
        /// </summary>
        public int EmsSlide2
        {
            get
            {
                return BitHelper.HiWord((int)this.protocol.dwVal[nEmsFilter2]);
            }

            // Keeps the current filter in the low word and replaces only the high word.
            set
            {
                this.protocol.dwVal[nEmsFilter2] = (uint)BitHelper.MakeDword((short)this.EmsFilter2, (short)value);
            }
        }

        /// <summary>
        /// wavelength. used when RFID filters are enabled - 2nd set
        /// </summary>
        public int EmsWavelength2
        {
            // Reads the same low word as EmsFilter2; this is the RFID view of slot 12.
            get
            {
                return BitHelper.LoWord((int)this.protocol.dwVal[nEmsFilter2]);
            }

            // Pairs the new wavelength with the current slit width, which is the same high word
            // that EmsSlide2 reads.
            set
            {
                this.protocol.dwVal[nEmsFilter2] = (uint)BitHelper.MakeDword((short)value, (short)this.EmsSlitWidth2);
            }
        }

        /// <summary>
        /// slit width. used when RFIDfilters are enabled - 2nd set
        /// </summary>
        public int EmsSlitWidth2
        {
            get
            {
                return BitHelper.HiWord((int)this.protocol.dwVal[nEmsFilter2]);
            }

            set
            {
                this.protocol.dwVal[nEmsFilter2] = (uint)BitHelper.MakeDword((short)this.EmsWavelength2, (short)value);
            }
        }

        /// <summary>
        /// Use
        /// </summary>
        public int Use
        {
            get
            {
                return BitHelper.LoWord((int)this.protocol.dwVal[nUse]);
            }

            // Replaces the low word of slot 19 and keeps the current FlashLamp value in the high
            // word.
            set
            {
                this.protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((short)value, (short)this.FlashLamp);
            }
        }

        /// <summary>
        /// Use filters
        /// </summary>
        public bool Filters
        {
            get
            {
                // True only when the low word equals UseFilters exactly, so Filters and Mono
                // cannot both read true.
                return BitHelper.LoWord((int)this.protocol.dwVal[nUse])
                    == (int)Utilities.SpectraFusion.SnUse.UseFilters;
            }

            // Writes only when set to true, storing UseFilters in the low word and keeping the
            // lamp half; setting false leaves the slot unchanged, so switching modes means setting
            // the other property true.
            set
            {
                this.protocol.dwVal[nUse] = value
                    ? (uint)BitHelper.MakeDword((short)Utilities.SpectraFusion.SnUse.UseFilters, (short)this.FlashLamp) : this.protocol.dwVal[nUse];
            }
        }

        /// <summary>
        /// Use mono
        /// </summary>
        public bool Mono
        {
            get
            {
                return BitHelper.LoWord((int)this.protocol.dwVal[nUse])
                    == (int)Utilities.SpectraFusion.SnUse.UseMono;
            }

            // Like Filters: true stores UseMono in the low word with the current lamp half, and
            // false changes nothing.
            set
            {
                this.protocol.dwVal[nUse] = value
                    ? (uint)BitHelper.MakeDword((short)Utilities.SpectraFusion.SnUse.UseMono, (short)this.FlashLamp) : this.protocol.dwVal[nUse];
            }
        }

        /// <summary>
        /// Flash lamp
        /// </summary>
        public int FlashLamp
        {
            get
            {
                return BitHelper.HiWord((int)this.protocol.dwVal[nUse]);
            }

            // Replaces the high word and keeps the current Use value in the low word.
            set
            {
                this.protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((short)this.Use, (short)value);
            }
        }

        /// <summary>
        /// Use hallogen lamp
        /// </summary>
        public bool Halogen
        {
            get
            {
                // Halogen and Flash each compare the high word of slot 19 with one lamp code, so
                // at most one of them reads true.
                return BitHelper.HiWord((int)this.protocol.dwVal[nUse])
                    == (int)Utilities.SpectraFusion.SnFlashLamp.UseHalogen;
            }

            // True stores UseHalogen in the high word with the current Use half; false leaves the
            // slot as it is, the same as for Flash below.
            set
            {
                this.protocol.dwVal[nUse] = value
                    ? (uint)BitHelper.MakeDword((short)this.Use, (short)Utilities.SpectraFusion.SnFlashLamp.UseHalogen) : this.protocol.dwVal[nUse];
            }
        }

        /// <summary>
        /// Use flash lamp
        /// </summary>
        public bool Flash
        {
            get
            {
                return BitHelper.HiWord((int)this.protocol.dwVal[nUse])
                    == (int)Utilities.SpectraFusion.SnFlashLamp.UseFlash;
            }

            set
            {
                this.protocol.dwVal[nUse] = value
                    ? (uint)BitHelper.MakeDword((short)this.Use, (short)Utilities.SpectraFusion.SnFlashLamp.UseFlash) : this.protocol.dwVal[nUse];
            }
        }

        /// <summary>
        /// HV(recommended)
        /// </summary>
        public int HV
        {
            get
            {
                // HV is held as a raw unsigned value in slot 20, and the int cast reinterprets it
                // for display and comparison.
                return (int)this.protocol.dwVal[nHV];
            }

            set
            {
                this.protocol.dwVal[nHV] = (uint)value;
            }
        }

        /// <summary>
        /// Low HV
        /// </summary>
        public bool Low
        {
            get
            {
                // While the manual flag is set, Low, Medium and High all read false, whatever HV
                // value is stored.
                if (this.HvManual)
                {
                    return false;
                }

                // The stored HV and the base class's HvLow value are compared as long values, so
                // Low is true only on an exact match; Medium and High follow the same rule.
                return ((long)this.protocol.dwVal[nHV] == this.HvLow);
            }

            set
            {
                // Setting true copies the HvLow preset into slot 20; setting false keeps the
                // current HV, so the presets are chosen by setting one of them true.
                this.protocol.dwVal[nHV] = value ?
                    (uint)this.HvLow : this.protocol.dwVal[nHV];
            }
        }

        /// <summary>
        /// Medium HV
        /// </summary>
        public bool Medium
        {
            get
            {
                if (this.HvManual)
                {
                    return false;
                }

                return ((long)this.protocol.dwVal[nHV] == this.HvMedium);
            }

            set
            {
                this.protocol.dwVal[nHV] = value ?
                    (uint)this.HvMedium : this.protocol.dwVal[nHV];
            }
        }

        /// <summary>
        /// High HV
        /// </summary>
        public bool High
        {
            get
            {
                if (this.HvManual)
                {
                    return false;
                }

                return ((long)this.protocol.dwVal[nHV] == this.HvHigh);
            }

            set
            {
                this.protocol.dwVal[nHV] = value ? (uint)this.HvHigh : this.protocol.dwVal[nHV];
            }
        }

        /// <summary>
        /// Manual HV
        /// </summary>
        public bool Manual
        {
            get
            {
                // Manual reads true either when the flag is set or, as checked below, when the
                // stored HV matches none of the three presets.
                if (this.HvManual)
                {
                    return true;
                }

                // For example, a stored HV that equals none of HvLow, HvMedium or HvHigh reads as
                // Manual even with the flag clear.
                return (((long)this.protocol.dwVal[nHV] != this.HvLow) &&
                    ((long)this.protocol.dwVal[nHV] != this.HvMedium) &&
                    ((long)this.protocol.dwVal[nHV] != this.HvHigh));
            }

            set
            {
                this.protocol.dwVal[nHV] = this.protocol.dwVal[nHV];
            }
        }

        /// <summary>
        /// Indicates whether HV was set manually.
        /// </summary>
        public bool HvManual
        {
            // Backs the manual flag that Low, Medium, High and Manual check before comparing the
            // stored HV with the presets.
            get
            {
                return this.bHvManual;
            }

            set
            {
                this.bHvManual = value;
            }
        }

        /// <summary>
        /// Aperture
        /// </summary>
        public int Aperture
        {
            get
            {
                return (int)this.protocol.dwVal[nAperture];
            }

            set
            {
                this.protocol.dwVal[nAperture] = (uint)value;
            }
        }

        /// <summary>
        /// EmiOpt
        /// </summary>
        public int EmiOpt
        {
            get
            {
                return (int)this.protocol.dwVal[nEmiOpt];
            }

            set
            {
                this.protocol.dwVal[nEmiOpt] = (uint)value;
            }
        }

        /// <summary>
        /// ExiOpt
        /// </summary>
        public int ExiOpt
        {
            get
            {
                return (int)this.protocol.dwVal[nExiOpt];
            }

            set
            {
                this.protocol.dwVal[nExiOpt] = (uint)value;
            }
        }

        /// <summary>
        /// constructor
        /// </summary>
        public FpRepeatedExObj()
        {
            this.Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
            this.EmsSlitWidth = this.EmsSlitWidth2 = this.ExcSlitWidth = nLampEnergy;
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="str">name</param>
        /// <param name="operationType">operation type</param>
        public FpRepeatedExObj(string str, OperationTypes operationType)
        {
            this.Init(str, operationType, null);
            this.EmsSlitWidth = this.EmsSlitWidth2 = this.ExcSlitWidth = nLampEnergy;
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="str">name</param>
        /// <param name="operationType">operation type</param>
        /// <param name="o">object</param>
        public FpRepeatedExObj(string str, OperationTypes operationType, object o)
        {
            this.Init(str, operationType, o);
            this.EmsSlitWidth = this.EmsSlitWidth2 = this.ExcSlitWidth = nLampEnergy;
        }        

        /// <summary>
        /// Initializes objects
        /// </summary>
        /// <param name="str">name</param>
        /// <param name="operationType">operation type</param>
        /// <param name="o">object</param>
        protected override void Init(string str, OperationTypes operationType, object o)
        {
            // The base Init runs first, so the speed defaults below are applied after it and are
            // what the object starts with.
            base.Init(str, operationType, o);

            // Each of the four injectors starts at SpeedMiddle; MakeText shows this as the middle
            // label unless a CAN injector is present, in which case the number is shown.
            this.Speed1 = (int)SnSpeed.SpeedMiddle;
            this.Speed2 = (int)SnSpeed.SpeedMiddle;
            this.Speed3 = (int)SnSpeed.SpeedMiddle;
            this.Speed4 = (int)SnSpeed.SpeedMiddle;
        }

        /// <summary>
        /// Builds current Repeated object as string to display in treenode
        /// </summary>
        /// <param name="tv">treeView to modify</param>
        /// <param name="sender">sender object</param>
        /// <param name="e">relevant data</param>
        /// <param name="bAdd">adds/modifies node</param>
        public override void MakeText(TreeView tv, object sender, TreeNodeMouseClickEventArgs e, bool bAdd)
        {
            // Expects the tree to already have a root at index 0; new nodes for this object are
            // added directly under it.
            TreeNode rootNode = tv.Nodes[0];
            TreeNode parentNode;
            // When bAdd is true a new child node named after this object is created; otherwise the
            // selected node is reused and its children are cleared so they are rebuilt from the
            // current values.
            if (bAdd)
            {
                // With no clicked node, e.X and e.Y are passed as the image and selected image
                // indices; otherwise the images and the Tag are copied from the clicked node.
                if (e.Node == null)
                {
                    parentNode = rootNode.Nodes.Add(this.Name, this.Name, e.X, e.Y);
                    parentNode.Tag = this.Name;
                }
                else
                {
                    parentNode = rootNode.Nodes.Add(this.Name, this.Name, e.Node.ImageIndex, e.Node.SelectedImageIndex);
                    parentNode.Tag = e.Node.Tag;
                }
            }
            else
            {
                // In refresh mode the tree must have a selected node, since its children are
                // cleared and rebuilt here.
                parentNode = tv.SelectedNode;
                parentNode.Nodes.Clear();                              
            }

           
            // build node content
            parentNode.StateImageIndex = (int)this.MeasMode;
            // str is reused as a label buffer for each section below and is also the speed text in
            // the injector blocks.
            string str = string.Empty;

            FilterSlide filter = new FilterSlide();
            RFIDFilter rfidFilter = new RFIDFilter(this.HasRFID);
            string strFilter;
            int nFilter;

            parentNode.Nodes.Add(Utilities.Properties.Resources.strCountingTime +
                this.CountingTime.ToString("f2", Constants.OSCultureInfo));
            str = string.Format(Utilities.Properties.Resources.strLampEnergy, " [%]");
            // With HasPercentHv the lamp energy is already a percentage and is shown as stored.
            if (this.HasPercentHv)
            {
                parentNode.Nodes.Add(str + this.LampEnergy.ToString());
            }
            else
            {
                // Otherwise the energy is scaled from the 0 to 65535 range to percent, so 65535
                // shows as 100.
                parentNode.Nodes.Add(str
                    + ((this.LampEnergy * 100) / 65535).ToString());
            }

            // Reads ExpertHv from the device's section of the INI file at IniPath and falls back
            // to HvReq when the key is missing; the value picks how HV is described.
            int sensitivity = Win32.GetPrivateProfileIntEx(
                    this.DeviceName,
                    "ExpertHv",
                    (int)SnHv_unit.HvReq,
                    this.IniPath);

            string countingMethod = string.Empty;
            // A value matching none of the three cases leaves countingMethod empty.
            switch (sensitivity)
            {
                case (int)SnHv_unit.HvValue:
                    countingMethod = Utilities.Properties.Resources.strHv + this.HV.ToString("f0", Constants.OSCultureInfo);
                    break;

                // The checks run in order and a later match overwrites an earlier one; Manual is
                // checked last, so a flagged or non-preset HV is always shown as a number.
                case (int)SnHv_unit.HvReq:
                    if (this.Low)
                    {
                        countingMethod = Utilities.Properties.Resources.strSensitivity
                            + Utilities.Properties.Resources.strLowUpper;
                    }

                    if (this.Medium)
                    {
                        countingMethod = Utilities.Properties.Resources.strSensitivity
                            + Utilities.Properties.Resources.strMediumUpper;
                    }

                    if (this.High)
                    {
                        countingMethod = Utilities.Properties.Resources.strSensitivity
                            + Utilities.Properties.Resources.strHighUpper;
                    }

                    if (this.Manual)
                    {
                        countingMethod = Utilities.Properties.Resources.strHv + this.HV.ToString("f0", Constants.OSCultureInfo);
                    }

                    break;

                // In the relative mode only a fixed calibrated label is shown and the stored HV is
                // not printed.
                case (int)SnHv_unit.HvRelative:
                    countingMethod = Utilities.Properties.Resources.strHv
                        + Utilities.Properties.Resources.strCalibrated;
                    break;
            }

            // The HV or sensitivity line is added only when the instrument reports a current
            // filter PMT and the flash lamp is selected in slot 19.
            if (this.HasCurrentFilterPMT && this.Flash)
            {
                parentNode.Nodes.Add(countingMethod);
            }

            // The aperture line needs both the adjustable aperture capability and the aperture
            // flag; GetAperture, GetExiOpt and GetEmiOpt turn the raw slot values into display
            // text.
            if (this.HasAdjustableAperture && this.HasAperture)
            {
                parentNode.Nodes.Add(Utilities.Properties.Resources.strAperture + GetAperture(this.Aperture));
            }

            if (this.HasExiOpt)
            {
                parentNode.Nodes.Add(Utilities.Properties.Resources.strExiOpt + GetExiOpt(this.ExiOpt));
            }

            if (this.HasEmiOpt)
            {
                parentNode.Nodes.Add(Utilities.Properties.Resources.strEmiOpt + GetEmiOpt(this.EmiOpt));
            }

            // nFilter is set again in each RFID branch before use.
            nFilter = 0;

            // excitation filters
            str = string.Format(Utilities.Properties.Resources.strExcFilter, string.Empty);
            // With RFID filters the short name is looked up from the filter ID; otherwise the text
            // is built from the slide and slot position.
            if (this.HasRFID)
            {
                nFilter = this.ExcFilter;
                strFilter = rfidFilter.GetShortNameFromID(nFilter);
                // When the short lookup gives "No", the full name for the same ID is shown
                // instead.
                if (strFilter == "No")
                {
                    strFilter = rfidFilter.GetNameFromID(nFilter);
                }
            }
            else
            {
                // Formats as name, then "Slot", then a character made from the slide index by
                // Convert.ToChar, then the filter number; the index is used as a character code.
                strFilter = string.Format(
                        "{0} - Slot {1}{2}",
                        ((Filter)rfidFilter).GetShortName(this.ExcSlide, this.ExcFilter),
                        Convert.ToChar(filter.GetSlideIndexFromID(this.ExcSlide)),
                        this.ExcFilter);
            }

            parentNode.Nodes.Add(str + strFilter);

            if (this.HasExcAperture)
            {
                parentNode.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize
                + (this.ExcAperture == 1 ? Utilities.Properties.Resources.strSmall : Utilities.Properties.Resources.strWide));
            }

            // emission first set filters
            str = string.Format(Utilities.Properties.Resources.strEmsFilter, string.Empty);
            if (this.HasRFID)
            {
                nFilter = this.EmsFilter;
                strFilter = rfidFilter.GetShortNameFromID(nFilter);
                if (strFilter == "No")
                {
                    strFilter = rfidFilter.GetNameFromID(nFilter);
                }
            }
            else
            {
                strFilter = string.Format(
                        "{0} - Slot {1}{2}",
                        ((Filter)rfidFilter).GetShortName(this.EmsSlide, this.EmsFilter),
                        Convert.ToChar(filter.GetSlideIndexFromID(this.EmsSlide)),
                        this.EmsFilter);
            }

            parentNode.Nodes.Add(str + strFilter);

            // The second emission set is labelled by formatting the resource with 2, while the
            // first set uses an empty argument.
            str = string.Format(Utilities.Properties.Resources.strEmsFilter, 2);
            if (this.HasRFID)
            {
                nFilter = this.EmsFilter2;
                strFilter = rfidFilter.GetShortNameFromID(nFilter);
                if (strFilter == "No")
                {
                    strFilter = rfidFilter.GetNameFromID(nFilter);
                }
            }
            else
            {
                strFilter = string.Format(
                        "{0} - Slot {1}{2}",
                        ((Filter)rfidFilter).GetShortName(this.EmsSlide2, this.EmsFilter2),
                        Convert.ToChar(filter.GetSlideIndexFromID(this.EmsSlide2)),
                        this.EmsFilter2);
            }

            parentNode.Nodes.Add(str + strFilter);

            // Calculation mode 1 shows the L value with no decimals; every other mode shows the G
            // factor with three decimals.
            if (this.CalculationMode == 1)
            {
                parentNode.Nodes.Add(Utilities.Properties.Resources.strLValue +
                    this.LValue.ToString("f0", Constants.OSCultureInfo));
            }
            else
            {
                parentNode.Nodes.Add(Utilities.Properties.Resources.strGFactor +
                    this.GFactor.ToString("f3", Constants.OSCultureInfo));
            }

            // MeasMode 0 is shown as by plate and any other value as by well, matching the state
            // image index set from MeasMode above.
            parentNode.Nodes.Add(Utilities.Properties.Resources.strMeasOperation +
                (this.MeasMode == 0 ? Utilities.Properties.Resources.strByPlate : Utilities.Properties.Resources.strByWell));
            parentNode.Nodes.Add(Utilities.Properties.Resources.strTotalTime +
                this.TotalTime.ToString("f0", Constants.OSCultureInfo));
            parentNode.Nodes.Add(Utilities.Properties.Resources.strCycleTime +
                this.CycleTime.ToString("f2", Constants.OSCultureInfo));
            parentNode.Nodes.Add(Utilities.Properties.Resources.strRepeats +
                this.Repeats.ToString());
            // Each enabled injector adds four lines: its number, cycle repeats, volume and speed.
            if (this.UseInjector1)
            {
                parentNode.Nodes.Add(Utilities.Properties.Resources.strInjector + 1);
                parentNode.Nodes.Add(Utilities.Properties.Resources.strInjectorCycle + this.InjectorRepeat1);
                parentNode.Nodes.Add(Utilities.Properties.Resources.strVolume + this.Volume1);
                // CAN injectors show the numeric speed; other injectors map the three SnSpeed
                // levels to low, middle or high labels.
                if (this.HasCanInjector)
                {
                    str = this.Speed1.ToString();
                }
                else
                {
                    switch (this.Speed1)
                    {
                        case (int)SnSpeed.SpeedLow:
                            str = Utilities.Properties.Resources.strLow;
                            break;
                        case (int)SnSpeed.SpeedMiddle:
                            str = Utilities.Properties.Resources.strMiddle;
                            break;
                        case (int)SnSpeed.SpeedHigh:
                            str = Utilities.Properties.Resources.strHigh;
                            break;
                    }
                }

                parentNode.Nodes.Add(
                    Utilities.Properties.Resources.strSpeed
                    + str);
            }

            // Injector 2 follows the same layout and speed mapping as injector 1, using its own
            // repeat, volume and speed values.
            if (this.UseInjector2)
            {
                parentNode.Nodes.Add(Utilities.Properties.Resources.strInjector + 2);
                parentNode.Nodes.Add(Utilities.Properties.Resources.strInjectorCycle + this.InjectorRepeat2);
                parentNode.Nodes.Add(Utilities.Properties.Resources.strVolume + this.Volume2);
                if (this.HasCanInjector)
                {
                    str = this.Speed2.ToString();
                }
                else
                {
                    switch (this.Speed2)
                    {
                        case (int)SnSpeed.SpeedLow:
                            str = Utilities.Properties.Resources.strLow;
                            break;
                        case (int)SnSpeed.SpeedMiddle:
                            str = Utilities.Properties.Resources.strMiddle;
                            break;
                        case (int)SnSpeed.SpeedHigh:
                            str = Utilities.Properties.Resources.strHigh;
                            break;
                    }
                }

                parentNode.Nodes.Add(
                    Utilities.Properties.Resources.strSpeed
                    + str);
            }

            // Injector 3 follows the same layout, using InjectorRepeat3, Volume3 and Speed3.
            if (this.UseInjector3)
            {
                parentNode.Nodes.Add(Utilities.Properties.Resources.strInjector + 3);
                parentNode.Nodes.Add(Utilities.Properties.Resources.strInjectorCycle + this.InjectorRepeat3);
                parentNode.Nodes.Add(Utilities.Properties.Resources.strVolume + this.Volume3);
                if (this.HasCanInjector)
                {
                    str = this.Speed3.ToString();
                }
                else
                {
                    switch (this.Speed3)
                    {
                        case (int)SnSpeed.SpeedLow:
                            str = Utilities.Properties.Resources.strLow;
                            break;
                        case (int)SnSpeed.SpeedMiddle:
                            str = Utilities.Properties.Resources.strMiddle;
                            break;
                        case (int)SnSpeed.SpeedHigh:
                            str = Utilities.Properties.Resources.strHigh;
                            break;
                    }
                }

                parentNode.Nodes.Add(
                    Utilities.Properties.Resources.strSpeed
                    + str);
            }

            // Injector 4 follows the same layout and is the last part of the node.
            if (this.UseInjector4)
            {
                parentNode.Nodes.Add(Utilities.Properties.Resources.strInjector + 4);
                parentNode.Nodes.Add(Utilities.Properties.Resources.strInjectorCycle + this.InjectorRepeat4);
                parentNode.Nodes.Add(Utilities.Properties.Resources.strVolume + this.Volume4);
                if (this.HasCanInjector)
                {
                    str = this.Speed4.ToString();
                }
                else
                {
                    switch (this.Speed4)
                    {
                        case (int)SnSpeed.SpeedLow:
                            str = Utilities.Properties.Resources.strLow;
                            break;
                        case (int)SnSpeed.SpeedMiddle:
                            str = Utilities.Properties.Resources.strMiddle;
                            break;
                        case (int)SnSpeed.SpeedHigh:
                            str = Utilities.Properties.Resources.strHigh;
                            break;
                    }
                }

                parentNode.Nodes.Add(
                    Utilities.Properties.Resources.strSpeed
                    + str);
            }
        }
    }
}
