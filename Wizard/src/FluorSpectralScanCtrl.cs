/*
 * Lets the user edit one fluorescence spectral-scan step held in Obj: which side (excitation or
 * emission) is scanned, the wavelength range, slit widths, increment, lamp, high voltage and
 * reading position. On Load the control sets panel visibility from the device capability flags. It
 * then either restores per-mode wavelength values from an existing Obj (nonzero CountingTime) or
 * leaves defaults for a new one, binds the controls to Obj, and calls UpdateControl(false) to push
 * Obj into the controls. Event handlers write user choices straight into Obj and refresh the
 * bindings. radioBtnFlash_CheckedChanged and radioBtnExcNo_CheckedChanged are also called directly
 * to reapply lamp-dependent ranges and the scan direction. OK runs UpdateControl(true), which
 * saves filter and aperture choices and derives the step count and Para timing from the scanned
 * range.
 */
using System;
using System.Windows.Forms;

namespace Wizard {
    public partial class FluorSpectralScanCtrl : DialogCtrl {
        /// <summary>
        /// True only while the first UpdateControl(false) fills defaults into an Obj whose
        /// CountingTime was 0. It is passed to OnFilterLoad, and Load sets it back to false right
        /// after that call.
        /// </summary>
        private bool bNew;

        //-------------------------------------------------------
        // INIT-FUNKTIONEN
        //-------------------------------------------------------

        public ParaLayer.FluoroSpectralScanObj Obj;
        /// <summary>
        /// Remembers the halogen lamp energy while flash mode forces Obj.LampEnergy to 100.
        /// Switching back to halogen restores it from here.
        /// </summary>
        private int l_nLampEnergy;
        /// <summary>
        /// Read once in Load. When false, MonoMono and ExcMonoEmsFilter force top reading
        /// (CounterPosition 0) on devices with a beam size option.
        /// </summary>
        private bool bExpert;
        
        /// <summary>
        /// The Enter handlers can only be attached after InitializeComponent has created the ten
        /// up-down controls. The new Obj is created with the spectral-scan operation type and a
        /// null third argument, and Load later decides from its CountingTime whether to fill
        /// defaults.
        /// </summary>
        public FluorSpectralScanCtrl() {
            InitializeComponent();

            //Selection of Numeric Up Down value
            numUpDownExcWavelengthFixed.Enter += NumericUpDownEnter;
            numUpDownExcStartWavelength.Enter += NumericUpDownEnter;
            numUpDownExcSlitWidth.Enter += NumericUpDownEnter;
            numUpDownExcIncrement.Enter += NumericUpDownEnter;
            numUpDownExcEndWavelength.Enter += NumericUpDownEnter;
            numUpDownEmsWavelengthFixed.Enter += NumericUpDownEnter;
            numUpDownEmsStartWavelength.Enter += NumericUpDownEnter;
            numUpDownEmsSlitWidth.Enter += NumericUpDownEnter;
            numUpDownEmsIncrement.Enter += NumericUpDownEnter;
            numUpDownEmsEndWavelength.Enter += NumericUpDownEnter;

            // Replaced by the caller when an existing step is edited. Otherwise this fresh object
            // is what Load and UpdateControl work on.
            Obj = new ParaLayer.FluoroSpectralScanObj("Fluorescence Spectral Scanning",
                ParaLayer.OperationTypes.MOT_FLUORO_SPECTRAL_SCAN, null);
        }

        /// <summary>
        /// The order matters. Device identity and capability flags come first, then panel
        /// visibility and the Use mode, then wavelength limits, then restoring values from an
        /// existing Obj, then the INI increments, then binding, and only then UpdateControl(false),
        /// so that the values it writes into Obj reach controls that are already bound.
        /// </summary>
        private void FluorSpectralScanCtrl_Load(object sender, EventArgs e) {
            Ident = Utilities.Constants.Ident;
            var actDevice = Utilities.AppConfiguration.Read("userSettings", "ActiveDevice");

            // An empty setting leaves ActiveDevice at whatever value it already had. Non-numeric
            // text would make Convert.ToInt32 throw a FormatException.
            if (!string.IsNullOrEmpty(actDevice)) {
                ActiveDevice = Convert.ToInt32(actDevice);
            }

            // The lookup runs before the MITHRAS2 check, so for that ident both Device and
            // ActiveDevice are overwritten right afterwards.
            Device = Utilities.Constants.DeviceNames[ActiveDevice];
            if (Ident == Utilities.Constants.MITHRAS2) {
                Device = "Mithras2"; //eigentlich müsste hier LB943 rein 
                ActiveDevice = 10;
            }

            SetSlitWithLimits(numUpDownEmsSlitWidth, null, numUpDownExcSlitWidth);
            SetSlitWithUnits(lblEmsSlitWidthUnit, null, lblExcSlitWidthUnit);
            // A missing "Expert" key yields the default 1, so expert mode is on unless the INI
            // sets another value.
            bExpert = Utilities.Win32.GetPrivateProfileIntEx(DeviceName, "Expert", 1, IniPath) == 1;
            // ExpertHv 2 shows only the direct PMT HV panel. ExpertHv 0 or 1 show the
            // Low/Medium/High/Manual presets with txtBoxHv2 instead. Both need a current filter or
            // mono PMT.
            if (HasExtOptions) {
                panelHv.Visible = ExpertHv == 2 && (HasCurrentFilterPMT || HasCurrentMonoPMT);
                panelSensitivity.Visible = (ExpertHv == 0 || ExpertHv == 1) &&
                                           (HasCurrentFilterPMT || HasCurrentMonoPMT);
                txtBoxHv2.Visible = (ExpertHv == 0 || ExpertHv == 1) && (HasCurrentFilterPMT || HasCurrentMonoPMT);
                // In this mode the HV value is not edited here. The range label is replaced by a
                // calibration note, and the manual box stays hidden.
                if (ExpertHv == 2) {
                    lblHvRange.Text = Utilities.Properties.Resources.strCalibrated + @" -  - Protocol 1";
                    txtBoxHv.Enabled = false;
                    txtBoxHv2.Visible = false;
                }

                // Each monochromator panel is shown when that monochromator exists, and the
                // matching filter panel otherwise. The fixed-wavelength sub-panel of each side
                // follows the other side's monochromator flag.
                panelExc.Visible = HasExcMono;
                panelEmsWavelengthFixed.Visible = HasExcMono;
                panelExcFilter.Visible = !HasExcMono;
                panelEms.Visible = HasEmsMono;
                panelExcWavelengthFixed.Visible = HasEmsMono;
                panelEmsFilter.Visible = !HasEmsMono;
                // Reading position is offered when any bottom-reading capability exists.
                // HasBeamSize can hide it again further down.
                panelCounterPos.Visible = HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono;
                panelLamp.Visible = HasLampSelection;
                // The lamp choice stays editable only when halogen, flash and the integrating
                // filter PMT are all present.
                panelLamp.Enabled = HasHalogenLamp && HasFlashLamp && HasIntegFilterPMT;
            }

            // On these Tristar idents a device with exactly one monochromator goes straight into
            // the matching mixed mode. With both or neither, Use keeps its current value here and
            // may be set later through comboBoxUse.
            if (Ident == Utilities.Constants.TRISTAR2S || Ident == Utilities.Constants.TRISTAR3 ||
                Ident == Utilities.Constants.TRISTAR5) {
                if (HasExcMono && !HasEmsMono) {
                    ExcMonoEmsFilter();
                } else if (!HasExcMono && HasEmsMono) {
                    ExcFilterEmsMono();
                }
            }
            else {
                // Every other ident gets a fixed Use of 1 here, whatever Obj held before.
                Obj.Use = 1;
            }

            lblEmsOpt.Visible = HasEmiOpt;
            comboBoxEmsOptic.Visible = HasEmiOpt;

            // The beam size panel needs both beam-size flags and an excitation monochromator.
            panelBeamSize.Visible = HasBeamSize && HasAdjustableBeamSize && HasExcMono;
            // Any device with a beam size hides the reading-position panel, even if the check
            // above showed it.
            if (HasBeamSize) {
                panelCounterPos.Visible = false;
            }

            // With only an integrator or only pulse counting, the lamp is forced to flash and the
            // choice is locked. Changing Checked from the designer's halogen default fires
            // radioBtnFlash_CheckedChanged at this point.
            if (HasOnlyIntegrator || HasOnlyPulse) {
                radioBtnFlash.Checked = true;
                panelLamp.Enabled = false;
            }

            ActiveControl = txtBoxName;
            // The label uses two decimals in the OS culture. For example, 0.01 shows as "0.01" or
            // "0,01" depending on the decimal separator.
            TimeMin = 0.01;
            lblCountingTimeRange.Text = $@"({TimeMin.ToString("f2", Utilities.Constants.OSCultureInfo)} - {TimeMax} s)";

            // These texts replace the fixed voltages written into the designer, so the buttons
            // show the configured preset values.
            HighVoltageMin = HvLowLimit;
            HighVoltageMax = HvHighLimit;
            radioBtnLow.Text = $@"Low ({HvLow} V)";
            radioBtnMedium.Text = $@"Medium ({HvMedium} V)";
            radioBtnHigh.Text = $@"High ({HvHigh} V)";
            radioBtnManual.Text = $@"Manual ({HvLowLimit} V ... {HvHighLimit} V)";

            // 200 to 850 nm is the wavelength range with the xenon flash lamp. The halogen lower
            // limit, ExcWavelengthHalogenMin, is not set here.
            ExcWavelengthXenonMin = 200;
            ExcWavelengthMax = 850;

            // Both end limits start at 850 nm. They feed the range labels built in
            // radioBtnFlash_CheckedChanged.
            ExcEndWavelength = ExcWavelengthMax;
            EmsEndWavelength = ExcWavelengthMax;
            // Restoring only happens for a saved step. A new step (CountingTime 0) is filled with
            // defaults later, in UpdateControl.
            if (Obj.CountingTime != 0) {
                // A fixed excitation wavelength of 0 means excitation is scanned, so "No" is
                // checked. The remembered value is then set to 450 so that switching to fixed
                // excitation starts from a usable wavelength.
                ExcWavelengthFixed = Obj.ExcWavelengthFixed;
                radioBtnExcNo.Checked = ExcWavelengthFixed == 0;
                radioBtnExcYes.Checked = ExcWavelengthFixed != 0;
                if (ExcWavelengthFixed == 0) {
                    ExcWavelengthFixed = 450; //nm
                }

                // A Mono/Mono step whose stored excitation value is below the xenon minimum,
                // including 0 for a scan, needs fallback values. A filter-only device takes the
                // stored filter, and a monochromator falls back to 450 nm and 15 nm.
                if (Obj.Use == (int) ParaLayer.UseType.MonoMono &&
                    Obj.ExcWavelengthFixed < ExcWavelengthXenonMin) {
                    if (!HasExcMono && HasFilterPMT) {
                        // EX Filter / EMS Mono
                        ExcSlide = Obj.ExcSlide;
                        ExcFilter = Obj.ExcFilter;
                    }
                    else {
                        // EX Mono / EMS Mono
                        ExcWavelength = 450; //nm
                        ExcSlitWidth = 15; //nm
                    }
                }

                // The emission side follows the same rule. On the monochromator path a stored 0 is
                // replaced by 450 nm, so "fixed" always has a real wavelength to offer.
                if (Obj.Use == (int) ParaLayer.UseType.MonoMono &&
                    Obj.EmsWavelengthFixed < ExcWavelengthXenonMin) {
                    if (!HasEmsMono && HasFilterPMT) {
                        // EX Mono / EMS Filter
                        EmsSlide = Obj.EmsSlide;
                        EmsFilter = Obj.EmsFilter;
                    }
                    else {
                        // EX Mono / EMS Mono
                        EmsWavelengthFixed = Obj.EmsWavelengthFixed;
                        if (EmsWavelengthFixed == 0) {
                            EmsWavelengthFixed = 450; //nm
                        }
                    }
                }
                else {
                    // Outside that case the stored emission value is kept as is, including 0.
                    EmsWavelengthFixed = Obj.EmsWavelengthFixed;
                }

                // These remembered values are what MonoMono, ExcFilterEmsMono and ExcMonoEmsFilter
                // later copy back into Obj. This lets a mode switch restore the wavelength and
                // slit that were saved for the step.
                if (Obj.Use == (int) ParaLayer.UseType.MonoMono) {
                    if (HasExcMono) {
                        ExcWavelength = Obj.ExcWavelengthFixed; //nm
                        ExcSlitWidth = Obj.ExcSlitWidth; //nm
                    }

                    if (HasEmsMono) {
                        EmsWavelength = Obj.EmsWavelengthFixed; //nm
                        EmsSlitWidth = Obj.EmsSlitWidth; //nm
                    }
                }
                else if (Obj.Use == (int) ParaLayer.UseType.ExcFilterEmsMono) {
                    if (HasEmsMono) {
                        EmsWavelength = Obj.EmsWavelengthFixed; //nm
                        EmsSlitWidth = Obj.EmsSlitWidth; //nm
                    }
                }
                else if (Obj.Use == (int) ParaLayer.UseType.ExcMonoEmsFilter) {
                    if (HasExcMono) {
                        ExcWavelength = Obj.ExcWavelengthFixed; //nm
                        ExcSlitWidth = Obj.ExcSlitWidth; //nm
                    }
                }
                else {
                    ExcWavelength = 450; //nm
                    ExcSlitWidth = 15; //nm
                    EmsWavelength = 450; //nm
                    EmsSlitWidth = 15; //nm

                    ExcSlide = Obj.ExcSlide;
                    ExcFilter = Obj.ExcFilter;
                    EmsSlide = Obj.EmsSlide;
                    EmsFilter = Obj.EmsFilter;

                    numUpDownExcWavelengthFixed.Minimum = 0;
                    numUpDownExcSlitWidth.Minimum = 0;
                    numUpDownEmsWavelengthFixed.Minimum = 0;
                    numUpDownEmsSlitWidth.Minimum = 0;
                }
            }

            // The INI defaults are 10 nm for Fast and 1 nm for High.
            // comboBoxScanningQuality_SelectedIndexChanged uses them.
            FastIncrement = Utilities.Win32.GetPrivateProfileIntEx(DeviceName, "FastIncrement", 10, IniPath);
            HighIncrement = Utilities.Win32.GetPrivateProfileIntEx(DeviceName, "HighIncrement", 1, IniPath);

            // UpdateControl gives this as the counting time to a new step.
            SpectralScanTime = 0.1;

            // Binding happens once, against the Obj present at this point.
            BindControls();

            UpdateControl(false);

            bNew = false;
        }

        /// <summary>
        /// Cancel is cleared and Validate() runs first, so a pending edit in the focused control
        /// finishes its Validated handler before data moves in either direction.
        /// </summary>
        public override void UpdateControl(bool bSaveAndValidate) // true - save data from control to obj
            // false - load data from obj to control
        {
            Cancel = false;
            Validate();
            // first - from external structures to the panel components
            if (!bSaveAndValidate) {
                // A zero counting time marks a new step. Every scan parameter gets a default here,
                // and bNew tells OnFilterLoad that no saved filter exists.
                if (Obj.CountingTime == 0) {
                    bNew = true;
                    Obj.CountingTime = SpectralScanTime; // 0.1 s (default)
                    Obj.MeasMode = (int) ParaLayer.ProtocolObj.MeasureMode.Fluorescence;
                    Obj.DelayBefore = 0;
                    Obj.HV = HvMedium;
                    radioBtnFlash.Checked = !HasHalogenLamp;
                    Obj.LampEnergy = 40;
                    Obj.CounterPosition = 0; // 0=Top
                    // The chained assignment sets both the remembered fixed value and Obj to 450
                    // nm. Both sides start with a fixed value even though only one side is fixed
                    // at a time.
                    ExcWavelengthFixed = Obj.ExcWavelengthFixed = 450; //nm
                    // The lower limit is picked from Obj.FlashLamp as it stands at this point, so
                    // the start wavelength is the xenon or halogen minimum.
                    Obj.ExcStartWavelength =
                        (Obj.FlashLamp == (int) ParaLayer.FluoroSpectralScanObj.LampType.FlashLamp)
                            ? ExcWavelengthXenonMin
                            : ExcWavelengthHalogenMin; // nm
                    Obj.ExcSlitWidth = 10; //nm
                    Obj.ExcIncrement = 10; //nm
                    Obj.ExcEndWavelength = ExcWavelengthMax; //nm
                    EmsWavelengthFixed = Obj.EmsWavelengthFixed = 450; //nm
                    Obj.EmsStartWavelength =
                        (Obj.FlashLamp == (int) ParaLayer.FluoroSpectralScanObj.LampType.FlashLamp)
                            ? ExcWavelengthXenonMin
                            : ExcWavelengthHalogenMin; // nm
                    Obj.EmsSlitWidth = 15; //nm
                    Obj.EmsIncrement = 1; //nm
                    Obj.EmsEndWavelength = ExcWavelengthMax; //nm
                    Obj.Aperture = 255;
                }

                // The copy is needed before the direct handler call. In halogen mode the handler
                // restores LampEnergy from l_nLampEnergy, and in flash mode it stores it only when
                // switching from another lamp type.
                l_nLampEnergy = Obj.LampEnergy;
                radioBtnFlash_CheckedChanged(new object(), new EventArgs()); //!!

                // With an excitation monochromator and emission filter but no emission
                // monochromator, only the emission filter list is loaded. Otherwise both filter
                // lists are loaded.
                if (Obj.Use == (int) ParaLayer.UseType.ExcMonoEmsFilter && !HasEmsMono) {
                    OnFilterLoad(bNew, Obj, Obj.EmsSlide, 0, Obj.EmsFilter, 0, comboBoxEmsFilter);
                }
                else {
                    OnFilterLoad(bNew, Obj, Obj.EmsSlide, 0, Obj.ExcSlide, 0, Obj.EmsFilter, 0, Obj.ExcFilter, 0,
                        comboBoxEmsFilter, null, comboBoxExcFilter, null);
                }

                if (HasAdjustableAperture && HasAperture) {
                    // Beam Size Adjustable
                    OnApertureLoad(comboBoxAperture, Obj, Obj.Aperture);
                }

                if (HasExiOpt) {
                    OnExiOptLoad(comboBoxExcOptic, Obj, Obj.ExiOpt);
                }

                // Assigning SelectedIndex raises SelectedIndexChanged when the index changes,
                // which applies the Fast or High increment to Obj. A value outside 0 to 2 would
                // throw ArgumentOutOfRangeException.
                comboBoxScanningQuality.SelectedIndex = Obj.ScanningQuality;

                // The manual HV box is editable only when the step is stored as manual.
                txtBoxHv2.Enabled = Obj.Manual;

                bs.ResetBindings(false);

                // Use (Mono/Filter, Exc Filter/Ems Mono, Ems filter/Exc Mono)
                if (Ident == Utilities.Constants.TRISTAR2S || Ident == Utilities.Constants.TRISTAR3 ||
                    Ident == Utilities.Constants.TRISTAR5) {
                    // The Use selector appears only on Tristar idents with both monochromators and
                    // a filter PMT. Use 0 and MonoMono both map to index 0. The designer starts
                    // with no selection, so the first assignment raises
                    // comboBoxUse_SelectedIndexChanged and applies that mode's panels.
                    if (HasEmsMono && HasExcMono) {
                        panelUseMixed.Visible = HasFilterPMT;
                        switch (Obj.Use) {
                            case 0:
                                comboBoxUse.SelectedIndex = 0;
                                break;
                            case (int) ParaLayer.UseType.MonoMono: // EX Mono / EMS Mono
                                comboBoxUse.SelectedIndex = 0;
                                break;
                            case (int) ParaLayer.UseType.ExcFilterEmsMono: // EX filter / EMS Mono
                                comboBoxUse.SelectedIndex = 1;
                                break;
                            case (int) ParaLayer.UseType.ExcMonoEmsFilter: // EX Mono / EMS filter
                                comboBoxUse.SelectedIndex = 2;
                                break;
                        }
                    }
                    else {
                        panelUseMixed.Visible = false;
                    }
                }
                else {
                    panelUseMixed.Visible = false;
                }

                // Run last so the scan direction decides which up-downs are enabled, and writes 0
                // into the fixed wavelength of the scanned side.
                radioBtnExcNo_CheckedChanged(new object(), new EventArgs());
            }
                // second - from panel components to external structures
            else {
                // Save path: Obj already holds most edits through bindings and handlers. This
                // branch adds derived values and the filter, optic and aperture choices.
                Obj.ScanningQuality = comboBoxScanningQuality.SelectedIndex;
                var nWellSteps = 0;
                if (radioBtnEmsNo.Checked) {
                    // The step count comes from the scanned side. Integer division truncates, so
                    // 200 to 850 nm with 10 nm steps gives 650/10 = 65 steps.
                    nWellSteps = (Obj.EmsEndWavelength - Obj.EmsStartWavelength)/Obj.EmsIncrement;
                }
                else {
                    // Excitation is scanned here, so its range and increment give the step count.
                    nWellSteps = (Obj.ExcEndWavelength - Obj.ExcStartWavelength)/Obj.ExcIncrement;
                }

                // In Mono/Mono mode only a filter-only emission side has a filter to save. The
                // copied EmsSlide and EmsFilter are the values after OnFilterSave has run.
                if (Obj.Use == (int) ParaLayer.UseType.MonoMono) {
                    if (!HasEmsMono && HasFilterPMT) {
                        if (comboBoxEmsFilter.Items.Count > 0) {
                            OnFilterSave(comboBoxEmsFilter, null);
                        }

                        Obj.EmsSlide = EmsSlide;
                        Obj.EmsFilter = EmsFilter;
                    }
                }
                else if (Obj.Use == (int) ParaLayer.UseType.ExcFilterEmsMono) {
                    // The excitation filter fixes the excitation. Its fixed value becomes 450 nm
                    // and emission gets 0, which marks the scanned side.
                    if (comboBoxExcFilter.Items.Count > 0) {
                        OnFilterSave(null, null, comboBoxExcFilter);
                    }

                    Obj.ExcSlide = ExcSlide;
                    Obj.ExcFilter = ExcFilter;
                    Obj.ExcWavelengthFixed = 450; //nm
                    Obj.EmsWavelengthFixed = 0; //nm

                    if (HasExiOpt) {
                        Obj.ExiOpt = OnExiOptSave(comboBoxExcOptic, Obj);
                    }
                }
                else if (Obj.Use == (int) ParaLayer.UseType.ExcMonoEmsFilter) {
                    // This is the mirror of the branch above. Emission is fixed by the filter, and
                    // excitation gets 0 so it is scanned.
                    if (comboBoxEmsFilter.Items.Count > 0) {
                        OnFilterSave(comboBoxEmsFilter, null);
                    }

                    Obj.EmsSlide = EmsSlide;
                    Obj.EmsFilter = EmsFilter;
                    Obj.ExcWavelengthFixed = 0; //nm
                    Obj.EmsWavelengthFixed = 450; //nm

                    if (HasEmiOpt) {
                        Obj.EmiOpt = OnEmiOptSave(comboBoxEmsOptic, Obj);
                    }
                }

                if (HasAdjustableAperture && HasAperture) {
                    Obj.Aperture = OnApertureSave(comboBoxAperture, Obj);
                }

                // Read-modify-write: the changes reach Obj only through the assignment back to
                // Obj.Para.
                var para = Obj.Para;
                // Measurement time is the per-step integration time times the step count. For
                // example, 65 steps give Repeats 65. The uint cast drops any fractional part.
                para.KinMeasTime = (uint) (para.KinInteTime*nWellSteps);
                para.Repeats = nWellSteps;
                Obj.Para = para;

                // A delay typed earlier is not stored while the delay checkbox is off.
                if (!Obj.UseDelayBefore) {
                    Obj.DelayBefore = 0;
                }
            }
        }

        /// <summary>
        /// The data source must point at Obj before the Bind helpers add bindings to it. txtBoxHv
        /// and txtBoxHv2 are both bound to HV, so an edit in either changes the same value. The
        /// beam-size radios are bound only on devices that have a beam size.
        /// </summary>
        private void BindControls() {
            bs.DataSource = Obj;

            BindText(txtBoxName, "Name");
            BindChecked(checkBoxUseDelay, "UseDelayBefore");
            BindDouble(txtBoxDelayBefore, "DelayBefore");
            BindDouble(txtBoxCountingTime, "CountingTime");
            BindInt(txtBoxLampEnergy, "LampEnergy");
            BindValue(numUpDownExcWavelengthFixed, "ExcWavelengthFixed");
            BindValue(numUpDownExcStartWavelength, "ExcStartWavelength");
            BindValue(numUpDownExcSlitWidth, "ExcSlitWidth");
            BindValue(numUpDownExcIncrement, "ExcIncrement");
            BindValue(numUpDownExcEndWavelength, "ExcEndWavelength");
            BindValue(numUpDownEmsWavelengthFixed, "EmsWavelengthFixed");
            BindValue(numUpDownEmsStartWavelength, "EmsStartWavelength");
            BindValue(numUpDownEmsSlitWidth, "EmsSlitWidth");
            BindValue(numUpDownEmsIncrement, "EmsIncrement");
            BindValue(numUpDownEmsEndWavelength, "EmsEndWavelength");
            BindChecked(radioBtnHalogen, "Halogen");
            BindChecked(radioBtnFlash, "Flash");
            BindInt(txtBoxHv, "HV");
            BindInt(txtBoxHv2, "HV");
            BindChecked(radioBtnLow, "Low");
            BindChecked(radioBtnMedium, "Medium");
            BindChecked(radioBtnHigh, "High");
            BindChecked(radioBtnManual, "Manual");

            if (HasBeamSize) {
                BindChecked(radioBtnBeamSizeDefault, "DefaultBeam");
                BindChecked(radioBtnBeamSizeNarrow, "NarrowBeam");
                BindChecked(radioBtnBeamSizeWide, "WideBeam");
            }

            BindChecked(radioBtnTop, "Top");
            BindChecked(radioBtnBottom, "Bottom");
            BindChecked(radioBtnByPlate, "ByPlate");
            BindChecked(radioBtnByWell, "ByWell");
        }

        /// <summary>
        /// Saves through UpdateControl(true), which runs Validate() first.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e) {
            UpdateControl(true);
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            Cancel = false;
        }

        /// <summary>
        /// Fast and High lock both increment boxes and store the INI increment. For example, Fast
        /// with 10 nm over 200 to 850 nm gives 65 steps, and High with 1 nm gives 650. Custom
        /// reruns the direction handler, which unlocks only the scanned side's increment. Index -1
        /// changes nothing here.
        /// </summary>
        private void comboBoxScanningQuality_SelectedIndexChanged(object sender, EventArgs e) {
            Obj.ScanningQuality = comboBoxScanningQuality.SelectedIndex;
            if (Obj.ScanningQuality == 0) // Fast
            {
                numUpDownExcIncrement.Enabled = false;
                numUpDownEmsIncrement.Enabled = false;
                Obj.ExcIncrement = FastIncrement;
                Obj.EmsIncrement = FastIncrement;
            }
            else if (Obj.ScanningQuality == 1) // Custom
            {
                radioBtnExcNo_CheckedChanged(new object(), new EventArgs());
            }
            else if (Obj.ScanningQuality == 2) // High
            {
                numUpDownExcIncrement.Enabled = false;
                numUpDownEmsIncrement.Enabled = false;
                Obj.ExcIncrement = HighIncrement;
                Obj.EmsIncrement = HighIncrement;
            }

            bs.ResetBindings(false);
        }

        /// <summary>
        /// Also called directly, with a dummy sender, by UpdateControl and
        /// comboBoxUse_SelectedIndexChanged to reapply the lamp-dependent limits. Raising a
        /// NumericUpDown Minimum above its current Value moves the Value up to the new Minimum.
        /// </summary>
        private void radioBtnFlash_CheckedChanged(object sender, EventArgs e) {
            if (radioBtnFlash.Checked) // Flash
            {
                // The energy is saved only when switching from another lamp type. Repeated calls
                // in flash mode would otherwise overwrite the halogen value with 100.
                if (Obj.FlashLamp != (int) ParaLayer.FluoroSpectralScanObj.LampType.FlashLamp)
                    l_nLampEnergy = Obj.LampEnergy;
                Obj.FlashLamp = (int) ParaLayer.FluoroSpectralScanObj.LampType.FlashLamp;
                Obj.LampEnergy = 100;
                lblExcStartWavelengthUnit.Text = string.Format("nm ({0} - {1} nm)", ExcWavelengthXenonMin,
                    ExcEndWavelength);
                numUpDownExcStartWavelength.Minimum = ExcWavelengthXenonMin;
                lblExcEndWavelengthUnit.Text = string.Format("nm ({0} - {1} nm)", ExcWavelengthXenonMin,
                    ExcEndWavelength);
                numUpDownExcEndWavelength.Minimum = ExcWavelengthXenonMin;
                lblEmsStartWavelengthUnit.Text = string.Format("nm ({0} - {1} nm)", ExcWavelengthXenonMin,
                    ExcEndWavelength);
                numUpDownEmsStartWavelength.Minimum = ExcWavelengthXenonMin;
                lblEmsEndWavelengthUnit.Text = string.Format("nm ({0} - {1} nm)", ExcWavelengthXenonMin,
                    ExcEndWavelength);
                numUpDownEmsEndWavelength.Minimum = ExcWavelengthXenonMin;

                numUpDownExcWavelengthFixed.Minimum = ExcWavelengthXenonMin;

                numUpDownEmsWavelengthFixed.Minimum = ExcWavelengthXenonMin;
            }
            else // halogen
            {
                Obj.FlashLamp = (int) ParaLayer.FluoroSpectralScanObj.LampType.HalogenLamp;
                Obj.LampEnergy = l_nLampEnergy;
                lblExcStartWavelengthUnit.Text = string.Format("nm ({0} - {1} nm)", ExcWavelengthHalogenMin,
                    ExcEndWavelength);
                numUpDownExcStartWavelength.Minimum = ExcWavelengthHalogenMin;
                lblExcEndWavelengthUnit.Text = string.Format("nm ({0} - {1} nm)", ExcWavelengthHalogenMin,
                    ExcEndWavelength);
                numUpDownExcEndWavelength.Minimum = ExcWavelengthHalogenMin;
                lblEmsStartWavelengthUnit.Text = string.Format("nm ({0} - {1} nm)", ExcWavelengthHalogenMin,
                    EmsEndWavelength);
                numUpDownEmsStartWavelength.Minimum = ExcWavelengthHalogenMin;
                lblEmsEndWavelengthUnit.Text = string.Format("nm ({0} - {1} nm)", ExcWavelengthHalogenMin,
                    EmsEndWavelength);
                numUpDownEmsEndWavelength.Minimum = ExcWavelengthHalogenMin;

                numUpDownExcWavelengthFixed.Minimum = ExcWavelengthHalogenMin;

                numUpDownEmsWavelengthFixed.Minimum = ExcWavelengthHalogenMin;
            }

            // HV is editable only with the flash lamp and a current PMT. Lamp energy is editable
            // only with halogen, because flash forces 100.
            panelHv.Enabled = (HasCurrentFilterPMT || HasCurrentMonoPMT) && radioBtnFlash.Checked;
            txtBoxLampEnergy.Enabled = !radioBtnFlash.Checked;
            trackBarLampEnergy.Enabled = !radioBtnFlash.Checked;

            // The upper limits are the same for both lamps, so they are set after the branch.
            numUpDownExcStartWavelength.Maximum = ExcWavelengthMax;
            numUpDownExcEndWavelength.Maximum = ExcWavelengthMax;
            numUpDownEmsStartWavelength.Maximum = ExcWavelengthMax;
            numUpDownEmsEndWavelength.Maximum = ExcWavelengthMax;
            bs.ResetBindings(false);
        }

        /// <summary>
        /// int.TryParse leaves 0 on failure, so the initial -1 never survives. Clamping keeps the
        /// value inside the track bar's 0 to 100 range. For example, "abc" gives 0, "250" gives 100
        /// and "-5" gives 0.
        /// </summary>
        private void txtBoxLampEnergy_TextChanged(object sender, EventArgs e) {
            var nValue = -1;
            int.TryParse(txtBoxLampEnergy.Text, out nValue);
            if (nValue < 0) {
                nValue = 0;
            }
            else if (nValue > 100) {
                nValue = 100;
            }

            Obj.LampEnergy = nValue;
            // A value set in code does not raise the track bar's Scroll event, so this does not
            // loop back into trackBarLampEnergy_Scroll.
            trackBarLampEnergy.Value = Obj.LampEnergy;
            bs.ResetBindings(false);
        }

        private void trackBarLampEnergy_Scroll(object sender, EventArgs e) {
            // The track bar moves in steps of 10. The refresh shows the value in txtBoxLampEnergy.
            Obj.LampEnergy = trackBarLampEnergy.Value;
            bs.ResetBindings(false);
        }

        private void radioBtnTop_CheckedChanged(object sender, EventArgs e) {
            // Only Top has a handler. Checking Bottom unchecks Top in the same panel, which raises
            // this event, so one handler covers both buttons.
            Obj.CounterPosition = radioBtnTop.Checked ? 0 : 1; //0=Top,1=Bottom
            bs.ResetBindings(false);
        }

        private void radioBtnEmsNo_CheckedChanged(object sender, EventArgs e)
        {
            // The two "No" buttons are kept opposite: at most one side is scanned. Setting
            // radioBtnExcNo.Checked raises radioBtnExcNo_CheckedChanged. That handler sets
            // radioBtnEmsNo to the value it already has, so the calls stop there.
            if (radioBtnEmsNo.Checked) {
                radioBtnExcNo.Checked = false;
                radioBtnExcYes.Checked = true;
            }
            else {
                radioBtnExcNo.Checked = true;
                radioBtnExcYes.Checked = false;
            }
        }

        private void radioBtnExcNo_CheckedChanged(object sender, EventArgs e)
        {
            // The minimums drop to 0 before Obj gets a 0 fixed wavelength, so the zero fits the
            // control range when the bindings refresh. The fixed side's minimum is then raised to
            // the current lamp's limit.
            if (radioBtnExcNo.Checked) // Scan Ex, Fix Em
            {
                numUpDownExcWavelengthFixed.Minimum = 0;
                numUpDownEmsWavelengthFixed.Minimum = 0;

                Obj.ExcWavelengthFixed = 0; // 0nm -> Scanning
                Obj.EmsWavelengthFixed = EmsWavelengthFixed;
                numUpDownEmsWavelengthFixed.Minimum = Obj.FlashLamp ==
                                                      (int) ParaLayer.FluoroSpectralScanObj.LampType.FlashLamp
                    ? ExcWavelengthXenonMin
                    : ExcWavelengthHalogenMin;

                // Only the scanned side's start and end wavelengths are enabled. Its increment is
                // enabled only under Custom quality (index 1), so Fast and High keep their INI
                // increments.
                radioBtnEmsNo.Checked = false;
                radioBtnEmsYes.Checked = true;

                numUpDownExcWavelengthFixed.Enabled = false;
                numUpDownExcStartWavelength.Enabled = true;
                numUpDownExcIncrement.Enabled = Obj.ScanningQuality == 1;
                numUpDownExcEndWavelength.Enabled = true;
                numUpDownEmsWavelengthFixed.Enabled = true;
                numUpDownEmsStartWavelength.Enabled = false;
                numUpDownEmsIncrement.Enabled = false;
                numUpDownEmsEndWavelength.Enabled = false;
            }
            else // Scan Em, Fix Ex
            {
                // This is the mirror of the branch above: emission is scanned, and the excitation
                // wavelength comes back from the remembered ExcWavelengthFixed.
                numUpDownEmsWavelengthFixed.Minimum = 0;
                numUpDownExcWavelengthFixed.Minimum = 0;

                Obj.ExcWavelengthFixed = ExcWavelengthFixed;
                Obj.EmsWavelengthFixed = 0;
                numUpDownExcWavelengthFixed.Minimum = Obj.FlashLamp ==
                                                      (int) ParaLayer.FluoroSpectralScanObj.LampType.FlashLamp
                    ? ExcWavelengthXenonMin
                    : ExcWavelengthHalogenMin;

                radioBtnEmsNo.Checked = true;
                radioBtnEmsYes.Checked = false;

                numUpDownEmsWavelengthFixed.Enabled = false;
                numUpDownEmsStartWavelength.Enabled = true;
                numUpDownEmsIncrement.Enabled = Obj.ScanningQuality == 1;
                numUpDownEmsEndWavelength.Enabled = true;
                numUpDownExcWavelengthFixed.Enabled = true;
                numUpDownExcStartWavelength.Enabled = false;
                numUpDownExcIncrement.Enabled = false;
                numUpDownExcEndWavelength.Enabled = false;
            }

            bs.ResetBindings(false);
        }

        private void checkBoxUseDelay_CheckedChanged(object sender, EventArgs e) {
            txtBoxDelayBefore.Enabled = checkBoxUseDelay.Checked;
        }

        /// <summary>
        /// The text is parsed with the OS culture, so "0,5" or "0.5" depends on the decimal
        /// separator. A failed parse leaves m_dDelay at 0 before DelayTime_Validated runs.
        /// </summary>
        private void txtBoxDelayBefore_Validated(object sender, EventArgs e) {
            double.TryParse(txtBoxDelayBefore.Text, System.Globalization.NumberStyles.Float,
                Utilities.Constants.OSCultureInfo, out m_dDelay);
            DelayTime_Validated(txtBoxDelayBefore);
            bs.ResetBindings(false);
        }

        private void txtBoxHv2_Validated(object sender, EventArgs e) {
            // A failed parse leaves m_nHighVoltage at 0 before HighVoltage_Validated checks it.
            int.TryParse(txtBoxHv2.Text, out m_nHighVoltage);
            HighVoltage_Validated(txtBoxHv2);
            bs.ResetBindings(false);
        }

        /// <summary>
        /// Each preset turns manual HV off, stores its configured voltage in Obj.HV and locks the
        /// manual box. The refresh shows that voltage in the HV text boxes.
        /// </summary>
        private void radioBtnLow_Click(object sender, EventArgs e) {
            Obj.HvManual = false;
            Obj.HV = HvLow;
            txtBoxHv2.Enabled = false;
            bs.ResetBindings(false);
        }

        private void radioBtnMedium_Click(object sender, EventArgs e) {
            Obj.HvManual = false;
            Obj.HV = HvMedium;
            txtBoxHv2.Enabled = false;
            bs.ResetBindings(false);
        }

        private void radioBtnHigh_Click(object sender, EventArgs e) {
            Obj.HvManual = false;
            Obj.HV = HvHigh;
            txtBoxHv2.Enabled = false;
            bs.ResetBindings(false);
        }

        /// <summary>
        /// Manual keeps the current HV value. No refresh happens here, and the focus moves to the
        /// box so its Validated handler checks the entered voltage when the user leaves it.
        /// </summary>
        private void radioBtnManual_Click(object sender, EventArgs e) {
            Obj.HvManual = true;
            txtBoxHv2.Enabled = true;
            txtBoxHv2.Focus();
        }

        private void comboBoxUse_SelectedIndexChanged(object sender, EventArgs e) {
            // Index -1 (no selection) switches no mode but still refreshes and reloads below.
            switch (comboBoxUse.SelectedIndex) {
                case 0: // Mono/Mono
                    MonoMono();
                    break;
                case 1: // Exc Filter / Ems Mono
                    ExcFilterEmsMono();
                    break;
                case 2: // Exc Mono / Ems Filter
                    ExcMonoEmsFilter();
                    break;
            }

            bs.ResetBindings(false);

            // The aperture and optic lists are reloaded from Obj after the mode switch.
            if (HasAdjustableAperture && HasAperture) {
                OnApertureLoad(comboBoxAperture, Obj, Obj.Aperture);
            }

            if (HasExiOpt) {
                OnExiOptLoad(comboBoxExcOptic, Obj, Obj.ExiOpt);
            }

            // Runs last. It reapplies lamp-based minimums and maximums and recomputes
            // panelHv.Enabled from both PMT flags, so that result is the one that stays on this
            // path.
            radioBtnFlash_CheckedChanged(new object(), new EventArgs());
        }

        /// <summary>
        /// Both sides use monochromators. The fixed-wavelength minimum follows the lamp but drops
        /// to 0 when the remembered wavelength is 0 (scanning), so the zero can be shown.
        /// </summary>
        private void MonoMono() {
            Obj.Use = (int) ParaLayer.UseType.MonoMono;
            panelCounterPos.Visible = false;

            SetSlitWithLimits(numUpDownEmsSlitWidth, null, numUpDownExcSlitWidth);

            if (HasExcMono) {
                panelExcFilter.Visible = false;
                panelExc.Visible = true;
                panelExcWavelengthFixed.Visible = true;

                if (radioBtnFlash.Checked) // xenon flash
                {
                    numUpDownExcWavelengthFixed.Minimum = ExcWavelengthXenonMin;
                }
                else // halogen
                {
                    numUpDownExcWavelengthFixed.Minimum = ExcWavelengthHalogenMin;
                }

                Obj.ExcWavelengthFixed = ExcWavelength;
                if (Obj.ExcWavelengthFixed == 0) {
                    numUpDownExcWavelengthFixed.Minimum = 0;
                }

                // Restores the slit remembered for this mode into Obj. Without a beam size, the
                // reading-position panel stays hidden after the assignment above.
                Obj.ExcSlitWidth = ExcSlitWidth;
                panelBeamSize.Visible = HasAdjustableBeamSize && HasBeamSize;
                if (HasBeamSize) {
                    if (!bExpert) {
                        Obj.CounterPosition = 0;
                    }

                    panelCounterPos.Visible = false;
                }
            }

            if (HasEmsMono) {
                panelEmsWavelengthFixed.Visible = true;
                panelEms.Visible = true;
                panelEmsFilter.Visible = false;

                if (radioBtnFlash.Checked) // xenon flash
                {
                    numUpDownEmsWavelengthFixed.Minimum = ExcWavelengthXenonMin;
                }
                else // halogen
                {
                    numUpDownEmsWavelengthFixed.Minimum = ExcWavelengthHalogenMin;
                }

                Obj.EmsWavelengthFixed = EmsWavelength;
                if (Obj.EmsWavelengthFixed == 0) {
                    numUpDownEmsWavelengthFixed.Minimum = 0;
                }

                Obj.EmsSlitWidth = EmsSlitWidth;
            }

            // In this mode HV follows the current mono PMT and the flash lamp.
            panelHv.Enabled = HasCurrentMonoPMT && radioBtnFlash.Checked;
        }

        /// <summary>
        /// A filter cannot scan, so excitation is fixed ("Yes") and emission is scanned. Unchecking
        /// radioBtnExcNo raises its handler, which writes that direction into Obj.
        /// </summary>
        private void ExcFilterEmsMono() {
            Obj.Use = (int) ParaLayer.UseType.ExcFilterEmsMono;
            panelCounterPos.Visible = false;
            radioBtnExcNo.Checked = false;
            radioBtnExcYes.Checked = true;

            if (HasExcMono) {
                panelExc.Visible = false;
                panelExcWavelengthFixed.Visible = false;
                panelExcFilter.Visible = true;
                panelBeamSize.Visible = false;

                // The excitation up-downs are hidden in this mode. Minimum 0 lets them hold zero
                // values from Obj.
                numUpDownExcWavelengthFixed.Minimum = 0;
                numUpDownExcSlitWidth.Minimum = 0;
                Obj.ExcSlide = ExcSlide;
                Obj.ExcFilter = ExcFilter;
                // excitation filters for xenon flash light sources-> >250 nm (<250 nm no transmission)
                // excitation filters for halogen lamp light sources-> >340 nm (<340 nm no transmission)
                if (comboBoxExcFilter.Items.Count > 0) {
                    // A filter value of 0, or 200 and above, selects the first list entry. A
                    // nonzero value below 200 leaves the current selection.
                    if (ExcFilter == 0 || ExcFilter >= ExcWavelengthXenonMin) // only xenon flash ok
                    {
                        comboBoxExcFilter.SelectedIndex = 0;
                    }
                }

                if (comboBoxEmsFilter.Items.Count > 0) {
                    if (EmsFilter == 0 || EmsFilter >= ExcWavelengthXenonMin) // only xenon flash ok
                    {
                        comboBoxEmsFilter.SelectedIndex = 0;
                    }
                }
            }

            // Emission is scanned, so its fixed-wavelength sub-panel is hidden while the range
            // controls stay visible.
            if (HasEmsMono) {
                panelEms.Visible = true;
                panelEmsWavelengthFixed.Visible = false;
                panelEmsFilter.Visible = false;

                if (radioBtnFlash.Checked) // xenon flash
                {
                    numUpDownEmsWavelengthFixed.Minimum = ExcWavelengthXenonMin;
                }
                else // halogen
                {
                    numUpDownEmsWavelengthFixed.Minimum = ExcWavelengthHalogenMin;
                }

                SetSlitWithLimits(numUpDownEmsSlitWidth);

                Obj.EmsWavelengthFixed = EmsWavelength;
                if (Obj.EmsWavelengthFixed == 0) {
                    numUpDownEmsWavelengthFixed.Minimum = 0;
                }

                Obj.EmsSlitWidth = EmsSlitWidth;
            }

            // In this mode HV follows the current filter PMT and the flash lamp.
            panelHv.Enabled = HasCurrentFilterPMT && radioBtnFlash.Checked;
        }

        /// <summary>
        /// This mirrors ExcFilterEmsMono: excitation is scanned by the monochromator, and emission
        /// is fixed by the filter.
        /// </summary>
        private void ExcMonoEmsFilter() {
            Obj.Use = (int) ParaLayer.UseType.ExcMonoEmsFilter;
            panelCounterPos.Visible = false;
            radioBtnExcNo.Checked = true;
            radioBtnExcYes.Checked = false;

            if (HasExcMono) {
                panelExcFilter.Visible = false;
                panelExc.Visible = true;
                panelExcWavelengthFixed.Visible = false;

                if (radioBtnFlash.Checked) // xenon flash
                {
                    numUpDownExcWavelengthFixed.Minimum = ExcWavelengthXenonMin;
                }
                else // halogen
                {
                    numUpDownExcWavelengthFixed.Minimum = ExcWavelengthHalogenMin;
                }

                // Only the excitation slit gets limits here, since the emission side uses a
                // filter.
                SetSlitWithLimits(null, null, numUpDownExcSlitWidth);
                Obj.ExcWavelengthFixed = ExcWavelength;
                if (Obj.ExcWavelengthFixed == 0) {
                    numUpDownExcWavelengthFixed.Minimum = 0;
                }

                Obj.ExcSlitWidth = ExcSlitWidth;

                panelBeamSize.Visible = HasAdjustableBeamSize && HasBeamSize;
                if (HasBeamSize) {
                    if (!bExpert) {
                        Obj.CounterPosition = 0;
                    }

                    panelCounterPos.Visible = false;
                }
            }

            if (HasEmsMono) {
                panelEms.Visible = false;
                panelEmsWavelengthFixed.Visible = false;
                panelEmsFilter.Visible = true;

                // The hidden emission up-downs get minimum 0 so they can hold zero values from
                // Obj.
                numUpDownEmsWavelengthFixed.Minimum = 0;
                numUpDownEmsSlitWidth.Minimum = 0;
                Obj.EmsSlide = EmsSlide;
                Obj.EmsFilter = EmsFilter;
                // emission filters for xenon flash light sources-> >250 nm (<250 nm no transmission)
                // emission filters for halogen lamp light sources-> >340 nm (<340 nm no transmission)
                if (comboBoxExcFilter.Items.Count > 0) {
                    if (ExcFilter == 0 || ExcFilter >= ExcWavelengthXenonMin) // only xenon flash ok
                    {
                        comboBoxExcFilter.SelectedIndex = 0;
                    }
                }

                if (comboBoxEmsFilter.Items.Count > 0) {
                    if (EmsFilter == 0 || EmsFilter >= ExcWavelengthXenonMin) // only xenon flash ok
                    {
                        comboBoxEmsFilter.SelectedIndex = 0;
                    }
                }

                // HV enabling is updated only when the device has an emission monochromator.
                // Otherwise panelHv keeps its previous state until radioBtnFlash_CheckedChanged
                // runs.
                panelHv.Enabled = HasCurrentFilterPMT && radioBtnFlash.Checked;
            }
        }
    }
}
