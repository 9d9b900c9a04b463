/*
 * Edits the TrfScanObj that the constructor creates for the TRF scanning operation type, with the
 * controls bound to it through the bs binding source. The Load handler reads the active device and
 * shows or hides panels by the instrument's capability flags. It then repairs wavelength and
 * filter values of existing protocols, fixes the timing limits, binds the controls and calls
 * UpdateControl(false) to fill defaults and push Obj into the controls. UpdateControl(true), run
 * by OK, writes filter, optic and aperture choices back into Obj. The event handlers keep Obj.Use,
 * panel states, HV settings and the derived timing values in step, calling bs.ResetBindings after
 * changing Obj so the controls show the new values.
 */
using System;
using System.Windows.Forms;
using Wizard.UI;

namespace Wizard
{
    public partial class TrfScanCtrl : DialogCtrl
    {
        /// <summary>
        /// Builds the designer controls, hooks the shared NumericUpDownEnter handler to the four
        /// wavelength and slit spinners, and creates Obj. Load, UpdateControl and every handler use
        /// Obj without a null check, so it has to exist before the control is shown.
        /// </summary>
        public TrfScanCtrl()
        {
            InitializeComponent();

            this.numUpDownEmsWavelength.Enter += new System.EventHandler(this.NumericUpDownEnter);
            this.numUpDownEmsSlitWidth.Enter += new System.EventHandler(this.NumericUpDownEnter);
            this.numUpDownExcWavelength.Enter += new System.EventHandler(this.NumericUpDownEnter);
            this.numUpDownExcSlitWidth.Enter += new System.EventHandler(this.NumericUpDownEnter);

            Obj = new ParaLayer.TrfScanObj("TRF", ParaLayer.OperationTypes.MOT_TRFLUORO_SCANNING, null);
        }

        #region Private constant members

        /// <summary>
        /// Turns the seconds-to-microseconds ratio into a flash count: CountingTime in seconds
        /// divided by CycleTime in microseconds, times 1e6. For example, 0.1 s / 2000 µs * 1e6 = 50
        /// flashes per well.
        /// </summary>
        private const double FlashFactor = 1e+06;

        #endregion
        
        #region Private members

        // Variables needed for "New"
        private bool bNew = false;

        /// <summary>
        /// Copy of Obj.LampEnergy, taken each time UpdateControl(false) loads the controls.
        /// </summary>
        private int l_nLampEnergy;

        // Variables needed for "Advanced"
        private bool bExpert;

        #endregion

        #region Public members

        /// <summary>
        /// Parameter object that all bound controls read and write; it is public, so code outside
        /// the control can reach the edited values.
        /// </summary>
        public ParaLayer.TrfScanObj Obj;

        #endregion

        private void TrfScanCtrl_Load(object sender, EventArgs e)
        {
            // Ident selects the device-specific branches throughout this file, so it is set before
            // any of them run.
            Ident = Utilities.Constants.Ident;

            string s = Utilities.AppConfiguration.Read("userSettings", "ActiveDevice");

            // When the setting is missing or empty, ActiveDevice keeps its previous value.
            if (!String.IsNullOrEmpty(s))
                ActiveDevice = Convert.ToInt32(s);

            // ActiveDevice is used as an index into DeviceNames, so it must lie inside that array.
            Device = Utilities.Constants.DeviceNames[ActiveDevice];

            // A MITHRAS2 identity overrides both the device name and the index, whatever the
            // stored setting says.
            if (Ident == Utilities.Constants.MITHRAS2)
            {
                Device = "Mithras2";
                ActiveDevice = 10;
            }

            // Applies slit limits and unit texts to both slit spinners and their labels before any
            // protocol value is loaded into them.
            SetSlitWithLimits(this.numUpDownEmsSlitWidth, null, this.numUpDownExcSlitWidth, null);
            SetSlitWithUnits(this.lblEmsSlitWidthUnit, null, this.lblExcSlitWidthUnit, null);

            // The key is read from the device's INI section with a default of 1, so a missing key
            // means expert mode; only the value 1 counts as true.
            bExpert = Utilities.Win32.GetPrivateProfileIntEx(DeviceName, "Expert", 1, IniPath) == 1 ? true : false;

            // With extended options, each panel's visibility follows the matching hardware flag.
            // Without them, a fixed set of panels is hidden and the counter choice is locked.
            if (HasExtOptions)
            {
                this.panelUse.Visible = HasFilterPMT;

                // ExpertHv picks the HV interface. The value 2 shows panelHv with a calibrated
                // text and a disabled entry. The values 0 and 1 show the Low/Medium/High/Manual
                // choices with txtBoxHv2. Both need a current-mode PMT.
                panelHv.Visible = ExpertHv == 2 && (HasCurrentFilterPMT || HasCurrentMonoPMT);
                panelSensitivity.Visible = (ExpertHv == 0 || ExpertHv == 1) && (HasCurrentFilterPMT || HasCurrentMonoPMT);
                txtBoxHv2.Visible = (ExpertHv == 0 || ExpertHv == 1) && (HasCurrentFilterPMT || HasCurrentMonoPMT);

                if (ExpertHv == 2)
                {
                    lblHvRange.Text = Utilities.Properties.Resources.strCalibrated + " -  - Protocol 1";
                    txtBoxHv.Enabled = false;
                    txtBoxHv2.Visible = false;
                }

                // The photon/current choice is offered only when an integrating PMT exists.
                panelCounter.Enabled = HasIntegFilterPMT || HasIntegMonoPMT;               
                panelExcWavelength.Visible = HasExcMono;
                panelEmsWavelength.Visible = HasEmsMono;
                panelExcFilter.Visible = HasFilterPMT;
                panelEmsFilter.Visible = HasFilterPMT;
                // Bottom reading is never offered on TRISTAR2S, TRISTAR3 or TRISTAR5, even when a
                // bottom-reading option is present.
                panelCounterPos.Visible = Ident != Utilities.Constants.TRISTAR2S && Ident != Utilities.Constants.TRISTAR3
                    && Ident != Utilities.Constants.TRISTAR5 && (HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono);
                lblEmsOpt.Visible = HasEmiOpt;
                comboBoxEmsOptic.Visible = HasEmiOpt;

                panelBeamSize.Visible = HasBeamSize;

                lblExcOpt.Enabled = HasExiOptic;
                comboBoxExcOptic.Enabled = HasExiOptic;

                radioBtnMono.Enabled = HasEmsMono || HasExcMono;
            }
            else
            {
                this.panelLamp.Visible = false;
                panelHv.Visible = false;
                this.panelUse.Visible = false;
                this.panelCounterPos.Visible = false;
                panelAperture.Visible = false;
                panelExcOptic.Visible = false;
                lblEmsOpt.Visible = false;
                comboBoxEmsOptic.Visible = false;

                this.panelCounter.Enabled = false;
            }

            // Single-mode detectors fix the counter choice. Integrator-only selects Current, and
            // counting-only or pulse-only selects Photon; the panel is disabled in both cases.
            // With HasExcMono, Filters is also disabled and Mono selected.
            if (HasOnlyIntegrator)
            {
                radioBtnCurrent.Checked = true;
                this.panelCounter.Enabled = false;
                if (HasExcMono)
                {
                    radioBtnFilters.Enabled = false;
                    radioBtnMono.Checked = true;
                }
            }
            if (HasOnlyCounting || HasOnlyPulse)
            {
                radioBtnPhoton.Checked = true;
                this.panelCounter.Enabled = false;
            }
            if (HasOnlyPulse && HasExcMono)
            {
                radioBtnFilters.Enabled = false;
                radioBtnMono.Checked = true;
            }            

            // Input focus starts in the name box.
            this.ActiveControl = this.txtBoxName;

            // The minimum is shown with two decimals in the OS culture (for example 0.05). The
            // maximum uses the default ToString formatting.
            this.lblCountingTimeRange.Text = string.Format("({0} - {1} s)", 
                TimeMin.ToString("f2", Utilities.Constants.OSCultureInfo),
                TimeMax.ToString());

            // Copies the device HV limits into the HV range; the same limits appear in the Manual
            // label below.
            HighVoltageMin = HvLowLimit;
            HighVoltageMax = HvHighLimit;

            // The designer texts of the sensitivity radios are replaced with the device's own
            // voltages.
            this.radioBtnLow.Text = string.Format("Low ({0} V)", HvLow.ToString());
            this.radioBtnMedium.Text = string.Format("Medium ({0} V)", HvMedium.ToString());
            this.radioBtnHigh.Text = string.Format("High ({0} V)", HvHigh.ToString());
            this.radioBtnManual.Text = string.Format("Manual ({0} V ... {1} V)", HvLowLimit.ToString(), HvHighLimit.ToString());

            // Set here because UpdateControl formats the wavelength unit labels with it.
            ExcWavelengthMax = 850;

            // Some old protocols do not have appropriate values for the filters, which may lead to faults when letting the Optima Reader crash.
            if (Obj.CountingTime != 0)
            {                
                // Only stored protocols reach this branch, since UpdateControl treats CountingTime
                // 0 as new. For Use 1, an excitation wavelength below the xenon minimum is not
                // kept. Filter-only instruments restore the stored slide and filter, and all
                // others reset to 320 nm with a 15 nm slit.
                if (Obj.Use == 1 && this.Obj.ExcWavelength < ExcWavelengthXenonMin)
                {
                    if (!HasExcMono && HasFilterPMT)
                    {
                        ExcSlide = this.Obj.ExcSlide;
                        ExcFilter = this.Obj.ExcFilter;
                    }
                    else
                    {
                        // The chained assignment gives the primary value and its "2" copy the same
                        // default.
                        this.ExcWavelength2 = this.ExcWavelength = 320;
                        this.ExcSlitWidth2 = this.ExcSlitWidth = 15;
                    }
                }

                // Same rule for the emission side, with 615 nm and a 15 nm slit as the reset
                // values.
                if (Obj.Use == 1 && this.Obj.EmsWavelength < ExcWavelengthXenonMin)
                {
                    if (!HasEmsMono && HasFilterPMT)
                    {
                        EmsSlide = this.Obj.EmsSlide;
                        EmsFilter = this.Obj.EmsFilter;
                    }
                    else
                    {
                        this.EmsWavelength2 = this.EmsWavelength = 615;
                        this.EmsSlitWidth2 = this.EmsSlitWidth = 15;
                    }
                }

                // Stored mono settings are copied into the dialog's wavelength properties only
                // when the matching monochromator exists. For Use 1 the stored value must also be
                // at least the xenon minimum. Use 3 copies only the emission side and Use 4 only
                // the excitation side.
                if (Obj.Use == 1)
                {
                    if (HasExcMono && this.Obj.ExcWavelength >= ExcWavelengthXenonMin)
                    {
                        ExcWavelength = this.Obj.ExcWavelength;
                        ExcSlitWidth = this.Obj.ExcSlitWidth;
                    }
                    if (HasEmsMono && this.Obj.EmsWavelength >= ExcWavelengthXenonMin)
                    {
                        EmsWavelength = this.Obj.EmsWavelength;
                        EmsSlitWidth = this.Obj.EmsSlitWidth;
                    }                                          
                }
                else if (Obj.Use == 3)//Exc-Filter / Ems-Mono
                {
                    if (HasEmsMono)
                    {
                        EmsWavelength = this.Obj.EmsWavelength;
                        EmsSlitWidth = this.Obj.EmsSlitWidth;
                    }
                }
                else if (Obj.Use == 4)//Exc-Mono / Ems-Filter
                {
                    if (HasExcMono)
                    {
                        ExcWavelength = this.Obj.ExcWavelength;
                        ExcSlitWidth = this.Obj.ExcSlitWidth;
                    }
                }
                else //Filter-Filter
                {
                    // Every other Use value is treated as filter/filter. The mono defaults are
                    // reset and the stored slides and filters restored. The spinner minimums drop
                    // to 0, so values below the xenon minimum stay inside the spinners' range.
                    this.ExcWavelength2 = this.ExcWavelength = 320;
                    this.ExcSlitWidth2 = this.ExcSlitWidth = 15;
                    this.EmsWavelength2 = this.EmsWavelength = 615;
                    this.EmsSlitWidth2 = this.EmsSlitWidth = 15;

                    this.ExcSlide = this.Obj.ExcSlide;
                    this.ExcFilter = this.Obj.ExcFilter;
                    this.EmsSlide = this.Obj.EmsSlide;
                    this.EmsFilter = this.Obj.EmsFilter;
                    this.numUpDownExcWavelength.Minimum = 0;
                    this.numUpDownExcSlitWidth.Minimum = 0;
                    this.numUpDownEmsWavelength.Minimum = 0;
                    this.numUpDownEmsSlitWidth.Minimum = 0;
                }
            }           

            if (Ident == Utilities.Constants.MITHRAS2 || Ident == Utilities.Constants.MITHRAS3 || 
                Ident == Utilities.Constants.TRISTAR2S || Ident == Utilities.Constants.TRISTAR3 || Ident == Utilities.Constants.TRISTAR5)
            {
                // MITHRAS2, MITHRAS3 and TRISTAR2S/3/5 use a 140 µs overhead and no minimum delay;
                // all other identities use 230 µs and 40 µs. The overhead enters every delay and
                // reading maximum computed later.
                this.OverHead = 140;
                this.TrfDelayTimeMin = 0;
            }
            else
            {
                this.OverHead = 230;
                this.TrfDelayTimeMin = 40;
            }

            // Fixed cycle range of 2000–10000 µs and a 20 µs minimum reading time; only the delay
            // and reading maxima are computed from Obj.
            this.TrfCycleTimeMin = 2000;
            this.TrfCycleTimeMax = 10000;
            this.TrfReadingTimeMin = 20;

            // The lamp is always set to Flash here. panelLamp stays hidden and disabled, and the
            // mode helpers read radioBtnFlash to choose the xenon wavelength minimums.
            radioBtnFlash.Checked = true;

            // The order matters. Bindings must exist before UpdateControl(false) refreshes them,
            // and SetTimeLimits shows the delay and reading maxima that UpdateControl computes.
            BindControls();
            UpdateControl(false);
            SetTimeLimits();

            // bNew is set by UpdateControl for a new protocol and handed to OnFilterLoad; it is
            // cleared once loading ends.
            bNew = false;
        }

        /// <summary>
        /// False loads Obj into the controls and fills defaults for a new protocol. True stores the
        /// filter, optic and aperture choices back into Obj according to Obj.Use. Validate first
        /// runs the focused control's validation, so a pending edit is committed before either
        /// path.
        /// </summary>
        public override void UpdateControl(bool bSaveAndValidate)
        {
            Cancel = false;

            this.Validate();

            if (!bSaveAndValidate)
            {
                // CountingTime 0 marks a protocol that has never been edited. The defaults give a
                // nonzero CycleTime, which the flashes-per-well division below depends on.
                if (this.Obj.CountingTime == 0)
                {
                    bNew = true;
                    this.Obj.CountingTime = 0.1;
                    Obj.MeasMode = 1;
                    this.Obj.LampEnergy = 100;
                    this.Obj.CounterPosition = 0;
                    this.Obj.HV = HvMedium;
                    // On MITHRAS, the excitation aperture follows the plate orientation:
                    // orientation 4 gives 1 and anything else gives 2. In design mode, 2 is used.
                    if (Ident == Utilities.Constants.MITHRAS)
                    {
                        if (!this.DesignMode)
                            this.Obj.ExcAperture = (Obj.PlateOrientation == 4 ? 1 : 2);
                        else
                            this.Obj.ExcAperture = 2;
                    }
                    // A new protocol stores 255 for the aperture and optics wherever the hardware
                    // has them.
                    if (HasAdjustableAperture && HasAperture)
                        Obj.Aperture = 255;
                    if (HasExiOpt)
                        Obj.ExiOpt = 255;
                    if (HasEmiOpt)
                        Obj.EmiOpt = 255;

                    this.ExcWavelength = 320;
                    this.ExcSlitWidth = 15;
                    this.EmsWavelength = 615;
                    this.EmsSlitWidth = 15;

                    Obj.DelayTime = 400;
                    Obj.ReadingTime = 400;
                    Obj.CycleTime = 2000;

                    // With a monochromator, Mono is preselected for integrator-only or pulse-only
                    // devices, or when there is no filter PMT. Current is preselected only for
                    // integrator-only or pulse-only devices.
                    if (HasEmsMono || HasExcMono)
                    {
                        if (HasOnlyIntegrator || HasOnlyPulse)
                            radioBtnMono.Checked = true;
                        else
                            radioBtnMono.Checked = HasFilterPMT ? false : true;

                        radioBtnCurrent.Checked = (HasOnlyIntegrator || HasOnlyPulse) ? true : false;
                    }                    
                }

                l_nLampEnergy = Obj.LampEnergy;
                
                // Keeps delay + reading + overhead within one cycle. With the new-protocol
                // defaults and a 230 µs overhead, the delay maximum is 2000 - 230 - 400 = 1370 µs,
                // and the reading maximum is the same.
                this.TrfDelayTimeMax = this.Obj.CycleTime - this.OverHead - this.Obj.ReadingTime;
                this.TrfReadingTimeMax = this.Obj.CycleTime - this.OverHead - this.Obj.DelayTime;

                // The int cast truncates: 0.1 s at 3000 µs gives 33.3, stored as 33.
                Obj.FlashesPerWell = (int)(Obj.CountingTime / Obj.CycleTime * FlashFactor);

                // ScanY always mirrors ScanX here. Each is then set to 10 when zero, so a zero
                // step count becomes 10 for both.
                Obj.ScanY = Obj.ScanX;
                if (Obj.ScanX == 0)
                    Obj.ScanX = 10;
               
                if (Obj.ScanY == 0)
                    Obj.ScanY = 10;

                // Plate data is skipped in design mode. With no stored displacement, it is the
                // plate's X offset divided by the step count, which is already nonzero. For
                // example, an offset of 9 over 10 steps gives 0.9.
                if (!this.DesignMode)
                {
                    Utilities.Plates plates = new Utilities.Plates();

                    this.m_dDistance = plates.GetOffsetX(MainPara.Para.PlateType);

                    if (Obj.Displacement == 0)
                        Obj.Displacement = (m_dDistance / Obj.ScanX);
                }

                // Hands the stored slide and filter values, both filter combos and bNew to
                // OnFilterLoad, which fills the combos. The null slots are for controls this
                // dialog does not have.
                OnFilterLoad(this.bNew, Obj, //EmsSlide
                    Obj.EmsSlide, 0, //ExcSlide
                    Obj.ExcSlide, 0,//EmsFilter
                    Obj.EmsFilter, 0, //ExcFilter
                    Obj.ExcFilter, 0, //EmsFilter CompObj
                    comboBoxEmsFilter, null, //ExcFilter CompObj
                    comboBoxExcFilter, null);
                
                // The manual HV entry is editable only when Obj.Manual is set.
                txtBoxHv2.Enabled = this.Obj.Manual;

                // Pushes every Obj value set above into the bound controls.
                bs.ResetBindings(false);

                // On TRISTAR2S/3/5 with both monochromators, the four-way Use combo replaces the
                // Filters/Mono radios and appears only with a filter PMT. Its index follows
                // Obj.Use in the combo's item order, and a Use value outside the four cases leaves
                // the selection unchanged.
                if (Ident == Utilities.Constants.TRISTAR2S || Ident == Utilities.Constants.TRISTAR3 || Ident == Utilities.Constants.TRISTAR5)
                {       
                    if (HasEmsMono && HasExcMono)
                    {
                        panelUse.Visible = false;

                        panelUseMixed.Visible = HasFilterPMT;

                        switch (Obj.Use)
                        {
                            case (uint)ParaLayer.TrfScanObj.UseEnum.INFINITE_FILTER_FILTER:
                                comboBoxUse.SelectedIndex = 0;
                                break;
                            case (uint)ParaLayer.TrfScanObj.UseEnum.INFINITE_MONO_MONO:
                                comboBoxUse.SelectedIndex = 1;
                                break;
                            case (uint)ParaLayer.TrfScanObj.UseEnum.INFINITE_FILTER_EMS_MONO_EXC:
                                comboBoxUse.SelectedIndex = 2;
                                break;
                            case (uint)ParaLayer.TrfScanObj.UseEnum.INFINITE_MONO_EXC_FILTER_EMS:
                                comboBoxUse.SelectedIndex = 3;
                                break;
                        }
                    }
                    else
                    {       
                        panelUse.Visible = HasFilterPMT;

                        panelUseMixed.Visible = false;
                    }
                }
                else
                {
                    panelUse.Visible = HasFilterPMT;

                    panelUseMixed.Visible = false;
                }
                
                // Both handlers are called directly to recompute Obj.Counter, Obj.Use and the
                // panel states from the radios just loaded. The mono handler runs last, so its HV
                // panel settings win whenever panelUse is the active selector.
                radioBtnCurrent_CheckedChanged(new object(), new EventArgs());
                radioBtnMono_CheckedChanged(new object(), new EventArgs());

                // Both wavelength labels show the xenon minimum up to ExcWavelengthMax, which is
                // 850 from Load.
                this.lblExcWavelengthUnit.Text = string.Format("nm ({0} - {1} nm)", this.ExcWavelengthXenonMin.ToString(), this.ExcWavelengthMax.ToString());
                this.lblEmsWavelengthUnit.Text = string.Format("nm ({0} - {1} nm)", this.ExcWavelengthXenonMin.ToString(), this.ExcWavelengthMax.ToString());

                // Raises the spinner minimums back to the xenon minimum; a NumericUpDown whose
                // Value is below a new Minimum is moved up to it.
                this.numUpDownExcWavelength.Minimum = this.ExcWavelengthXenonMin;
                this.numUpDownEmsWavelength.Minimum = this.ExcWavelengthXenonMin;
            }
            else
            {
                // Save path. ScanY is tied to ScanX again, in case the steps box changed ScanX.
                Obj.ScanY = Obj.ScanX;

                // Use 0 saves both filters and both optics. Use 1 saves the emission side only on
                // filter-PMT devices without an emission monochromator. Use 3 saves the excitation
                // side and Use 4 the emission side. A filter combo is read only when it has items.
                if (Obj.Use == 0)
                {
                    if (this.comboBoxEmsFilter.Items.Count > 0)
                        OnFilterSave(this.comboBoxEmsFilter, null, this.comboBoxExcFilter, null);

                    Obj.EmsSlide = EmsSlide;
                    Obj.EmsFilter = EmsFilter;
                    Obj.ExcSlide = ExcSlide;
                    Obj.ExcFilter = ExcFilter;
                    if (HasExiOpt)
                        Obj.ExiOpt = OnExiOptSave(this.comboBoxExcOptic, Obj);
                    if (HasEmiOpt)
                        Obj.EmiOpt = OnEmiOptSave(this.comboBoxEmsOptic, Obj);
                }
                else if (Obj.Use == 1)
                {
                    if (!HasEmsMono && HasFilterPMT)
                    {
                        if (this.comboBoxEmsFilter.Items.Count > 0)
                            OnFilterSave(this.comboBoxEmsFilter, null);

                        Obj.EmsSlide = EmsSlide;
                        Obj.EmsFilter = EmsFilter;
                        if (HasEmiOpt)
                            Obj.EmiOpt = OnEmiOptSave(this.comboBoxEmsOptic, Obj);
                    }
                }
                else if (Obj.Use == 3)
                {
                    if (this.comboBoxExcFilter.Items.Count > 0)
                        OnFilterSave(null, null, this.comboBoxExcFilter, null);

                    Obj.ExcSlide = ExcSlide;
                    Obj.ExcFilter = ExcFilter;
                    if (HasExiOpt)
                        Obj.ExiOpt = OnExiOptSave(this.comboBoxExcOptic, Obj);
                }
                else if (Obj.Use == 4)
                {
                    if (this.comboBoxEmsFilter.Items.Count > 0)
                        OnFilterSave(this.comboBoxEmsFilter, null);

                    Obj.EmsSlide = EmsSlide;
                    Obj.EmsFilter = EmsFilter;
                    if (HasEmiOpt)
                        Obj.EmiOpt = OnEmiOptSave(this.comboBoxEmsOptic, Obj);
                }

                // The aperture combo is saved in every Use mode when the hardware has an
                // adjustable aperture.
                if (HasAdjustableAperture && HasAperture)
                    Obj.Aperture = OnApertureSave(this.comboBoxAperture, Obj);
            }
        }

        /// <summary>
        /// Points bs at Obj and links each control to the named Obj property. Both HV text boxes
        /// share HV. The aperture and beam-size radios are bound only on devices that have them.
        /// Load calls this once, before the first ResetBindings.
        /// </summary>
        private void BindControls()
        {
            this.bs.DataSource = Obj;

            this.BindText(this.txtBoxName, "Name");
            this.BindDouble(this.txtBoxCountingTime, "CountingTime");
            this.BindInt(this.txtBoxLampEnergy, "LampEnergy");
            this.BindDouble(this.txtBoxPointDisplacement, "Displacement");
            this.BindInt(this.txtBoxSteps, "ScanX");
            this.BindValue(this.numUpDownExcWavelength, "ExcWavelength");
            this.BindValue(this.numUpDownExcSlitWidth, "ExcSlitWidth");
            this.BindValue(this.numUpDownEmsWavelength, "EmsWavelength");
            this.BindValue(this.numUpDownEmsSlitWidth, "EmsSlitWidth");

            // Each radio in a group is bound to its own bool property of Obj, for example Top and
            // Bottom.
            this.BindChecked(this.radioBtnFilters, "Filters");
            this.BindChecked(this.radioBtnMono, "Mono");
            this.BindChecked(this.radioBtnTop, "Top");
            this.BindChecked(this.radioBtnBottom, "Bottom");
            this.BindChecked(this.radioBtnCurrent, "Counter");
            this.BindInt(this.txtBoxHv, "HV");
            this.BindInt(this.txtBoxHv2, "HV");

            if (Ident == Utilities.Constants.MITHRAS)
            {
                this.BindChecked(this.radioBtnApertureSmall, "Small");
                this.BindChecked(this.radioBtnApertureWide, "Wide");
            }

            this.BindChecked(this.radioBtnLow, "Low");
            this.BindChecked(this.radioBtnMedium, "Medium");
            this.BindChecked(this.radioBtnHigh, "High");
            this.BindChecked(this.radioBtnManual, "Manual");

            if (HasBeamSize)
            {
                this.BindChecked(this.radioBtnBeamSizeDefault, "DefaultBeam");
                this.BindChecked(this.radioBtnBeamSizeNarrow, "NarrowBeam");
                this.BindChecked(this.radioBtnBeamSizeWide, "WideBeam");
            }
            
            this.BindChecked(this.radioBtnRectangular, "Rectangular");
            this.BindChecked(this.radioBtnRound, "Round");

            this.BindInt(this.txtBoxCycleTime, "CycleTime");
            this.BindInt(this.txtBoxDelayTime, "DelayTime");
            this.BindInt(this.txtBoxReadingTime, "ReadingTime");
            this.BindInt(this.txtBoxFlashesPerWell, "FlashesPerWell");
        }

        /// <summary>
        /// Writes the current ranges into the three timing labels; it is called again after every
        /// change to a maximum. With cycle 2000, overhead 140 and reading 400, the delay label
        /// reads (0 - 1460 µs).
        /// </summary>
        private void SetTimeLimits()
        {
            this.lblCycleTimeRange.Text = string.Format("({0} - {1} µs)", TrfCycleTimeMin.ToString(), TrfCycleTimeMax.ToString());
            this.lblDelayTimeRange.Text = string.Format("({0} - {1} µs)", TrfDelayTimeMin.ToString(), TrfDelayTimeMax.ToString());
            this.lblReadingTimeRange.Text = string.Format("({0} - {1} µs)", TrfReadingTimeMin.ToString(), TrfReadingTimeMax.ToString());
        }
        
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Stores the dialog state into Obj through the save path of UpdateControl.
            UpdateControl(true);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only clears Cancel. Values that bindings and handlers have already written into Obj
            // stay in place.
            Cancel = false;
        }
        #region Flash Page

        /// <summary>
        /// Has no body; comboBoxUse_SelectedIndexChanged still calls it after each mode change.
        /// </summary>
        private void radioBtnFlash_CheckedChanged(object sender, EventArgs e)
        {
        }

        #region LampEnergy

        private void txtBoxLampEnergy_TextChanged(object sender, EventArgs e)
        {
            // When the parse fails, TryParse writes 0, so text such as "abc" gives 0 and "150" is
            // clamped to 100. The clamp keeps the value inside the track bar's 0–100 range before
            // it is assigned.
            int nValue = -1;
            int.TryParse(this.txtBoxLampEnergy.Text, out nValue);

            if (nValue < 0)
                nValue = 0;
            else if (nValue > 100)
                nValue = 100;

            Obj.LampEnergy = nValue;

            trackBarLampEnergy.Value = Obj.LampEnergy;
            bs.ResetBindings(false);
        }

        #endregion

        #region LampEnergyTrackBar

        private void trackBarLampEnergy_Scroll(object sender, EventArgs e)
        {
            // The track bar and text box stay in step through Obj: the scroll writes Obj, and the
            // refresh updates the bound text.
            Obj.LampEnergy = trackBarLampEnergy.Value;
            bs.ResetBindings(false);
        }

        #endregion

        #region Counter

        /// <summary>
        /// Counter is 1 for Current and 0 for Photon. The HV controls are enabled only in current
        /// mode, and only when the PMT of the selected path (filter or mono) supports current.
        /// </summary>
        private void radioBtnCurrent_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioBtnCurrent.Checked)
                Obj.Counter = 1;
            else
                Obj.Counter = 0;

            panelHv.Enabled = ((HasCurrentFilterPMT && this.radioBtnFilters.Checked) ||
                (HasCurrentMonoPMT && this.radioBtnMono.Checked)) && this.radioBtnCurrent.Checked;
            panelSensitivity.Enabled = ((HasCurrentFilterPMT && this.radioBtnFilters.Checked) ||
                (HasCurrentMonoPMT && this.radioBtnMono.Checked)) && this.radioBtnCurrent.Checked;
        }

        #endregion

        #region Filters/Mono changed

        private void radioBtnMono_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only while the Filters/Mono radios are the active selector. With the mixed
            // combo showing, only the aperture and optic combos below are reloaded.
            if (panelUse.Visible && !panelUseMixed.Visible)
            {
                if (this.radioBtnMono.Checked)
                {
                    // On TRISTAR2S/3/5 with exactly one monochromator, Use becomes the mixed mode
                    // for that side. With both or neither, Use is left unchanged on these devices.
                    if (Ident == Utilities.Constants.TRISTAR2S || Ident == Utilities.Constants.TRISTAR3 || Ident == Utilities.Constants.TRISTAR5)
                    {
                        if (HasExcMono && !HasEmsMono)
                            Obj.Use = (uint)ParaLayer.TrfScanObj.UseEnum.INFINITE_MONO_EXC_FILTER_EMS;
                        else if (!HasExcMono && HasEmsMono)
                            Obj.Use = (uint)ParaLayer.TrfScanObj.UseEnum.INFINITE_FILTER_EMS_MONO_EXC;
                    }
                    else
                    {
                        Obj.Use = (uint)ParaLayer.TrfScanObj.UseEnum.INFINITE_MONO_MONO;
                    }

                    // The dialog's current wavelength and slit values are copied into Obj when the
                    // mono path is chosen.
                    if (HasExcMono)
                    {
                        panelExcFilter.Visible = false;
                        panelExcWavelength.Visible = true;

                        Obj.ExcWavelength = ExcWavelength;
                        Obj.ExcSlitWidth = ExcSlitWidth;

                        panelBeamSize.Visible = HasAdjustableBeamSize && HasBeamSize;
                    }

                    if (HasEmsMono)
                    {
                        panelEmsWavelength.Visible = true;
                        panelEmsFilter.Visible = false;
                        Obj.EmsWavelength = EmsWavelength;
                        Obj.EmsSlitWidth = EmsSlitWidth;
                    }

                    this.panelCounter.Enabled = !HasOnly && (HasIntegFilterPMT || HasIntegMonoPMT);
                    
                    // Current without an integrating mono PMT falls back to photon counting in
                    // Obj; the radio itself is left as it is.
                    if (this.radioBtnCurrent.Checked && !HasIntegMonoPMT)
                        Obj.Counter = 0;

                    panelHv.Enabled = HasCurrentMonoPMT && this.radioBtnCurrent.Checked;
                    panelSensitivity.Enabled = HasCurrentMonoPMT && this.radioBtnCurrent.Checked;
                }
                else
                {
                    // Switching back to filters lowers the spinner minimums to 0, so filter values
                    // held in the wavelength fields stay in range.
                    Obj.Use = (uint)ParaLayer.TrfScanObj.UseEnum.INFINITE_FILTER_FILTER;

                    if (HasExcMono)
                    {
                        panelExcWavelength.Visible = false;
                        panelExcFilter.Visible = true;
                        panelBeamSize.Visible = false;

                        this.numUpDownExcWavelength.Minimum = 0;
                        this.numUpDownExcSlitWidth.Minimum = 0;
                    }

                    if (HasEmsMono)
                    {
                        panelEmsWavelength.Visible = false;
                        panelEmsFilter.Visible = true;
                        this.numUpDownEmsWavelength.Minimum = 0;
                        this.numUpDownEmsSlitWidth.Minimum = 0;
                    }

                    // The dialog keeps Obj's wavelengths only when the excitation value is at
                    // least the xenon minimum; the emission values follow the same test.
                    if (Obj.ExcWavelength >= ExcWavelengthXenonMin)
                    {
                        ExcWavelength = Obj.ExcWavelength;
                        ExcSlitWidth = Obj.ExcSlitWidth;
                        EmsWavelength = Obj.EmsWavelength;
                        EmsSlitWidth = Obj.EmsSlitWidth;
                    }

                    Obj.ExcSlide = ExcSlide;
                    Obj.ExcFilter = ExcFilter;
                    Obj.EmsSlide = EmsSlide;
                    Obj.EmsFilter = EmsFilter;

                    if (this.radioBtnFilters.Checked)
                        this.panelCounter.Enabled = !HasOnly && (HasIntegFilterPMT || HasIntegMonoPMT);
                    
                    panelHv.Enabled = HasCurrentFilterPMT && this.radioBtnCurrent.Checked;
                    panelSensitivity.Enabled = HasCurrentFilterPMT && this.radioBtnCurrent.Checked;
                }

                // Bottom reading is allowed by the flag for the chosen path: HasCountingBelowMono
                // for mono and HasBottomReadingFilter for filters.
                if (HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono)
                {
                    //MonochromatorFilter
                    radioBtnBottom.Enabled = radioBtnMono.Checked ? HasCountingBelowMono : HasBottomReadingFilter;
                }

                bs.ResetBindings(false);
            }

            // The aperture and optic combos are reloaded in every case, after any change to
            // Obj.Use.
            if (HasAdjustableAperture && HasAperture)
                OnApertureLoad(this.comboBoxAperture, Obj, Obj.Aperture);
            if (HasExiOpt)
                OnExiOptLoad(this.comboBoxExcOptic, Obj, Obj.ExiOpt);
            if (HasEmiOpt)
                OnEmiOptLoad(this.comboBoxEmsOptic, Obj, Obj.EmiOpt);

        }

        #endregion

        #region RadioBtnPosition

        private void radioBtnTop_CheckedChanged(object sender, EventArgs e)
        {
            // On MITHRAS, the excitation aperture panel is usable only for top reading.
            if (Ident == Utilities.Constants.MITHRAS)
                panelExcAperture.Enabled = this.radioBtnTop.Checked;

            Obj.CounterPosition = (this.radioBtnTop.Checked ? 0 : 1); //0 = top; 1 = bottom

            // Bottom reading forces ExcAperture to 2. Going back to top keeps whatever value it
            // then has.
            Obj.ExcAperture = Obj.CounterPosition == 1 ? 2 : Obj.ExcAperture;

            bs.ResetBindings(false);
        }

        #endregion

        #region Counting Time

        private void txtBoxCountingTime_Validated(object sender, EventArgs e)
        {
            // m_dTime is parsed in the OS culture before CountingTime_Validated checks the box.
            // Flashes per well comes from m_dTime, not from Obj: 0.2 s at 2000 µs gives 100, and a
            // failed parse gives 0.
            Double.TryParse(this.txtBoxCountingTime.Text, System.Globalization.NumberStyles.Float, Utilities.Constants.OSCultureInfo, out m_dTime);
            this.CountingTime_Validated(this.txtBoxCountingTime);

            Obj.FlashesPerWell = (int)(m_dTime / Obj.CycleTime * FlashFactor);
            bs.ResetBindings(false);
        }

        #endregion

        #region Cycle Time

        private void txtBoxCycleTime_Validated(object sender, EventArgs e)
        {
            // A new cycle time changes both maxima. The larger of delay and reading is recomputed
            // first, with a binding refresh between the two. With cycle 3000, overhead 230, delay
            // 400 and reading 400, both maxima become 2370.
            Int32.TryParse(this.txtBoxCycleTime.Text, out m_nTrfCycleTime);
            this.TrfCycleTime_Validated(this.txtBoxCycleTime);

            if (Obj.DelayTime > Obj.ReadingTime)
            {
                TrfDelayTimeMax = this.Obj.CycleTime - this.OverHead - this.Obj.ReadingTime;
                bs.ResetBindings(false);
                TrfReadingTimeMax = this.Obj.CycleTime - this.OverHead - this.Obj.DelayTime;
            }
            else
            {
                TrfReadingTimeMax = this.Obj.CycleTime - this.OverHead - this.Obj.DelayTime;
                bs.ResetBindings(false);
                TrfDelayTimeMax = this.Obj.CycleTime - this.OverHead - this.Obj.ReadingTime;
            }

            // Flashes per well depends on the cycle time, so it is recomputed here as well.
            Obj.FlashesPerWell = (int)(Obj.CountingTime / Obj.CycleTime * FlashFactor);
            SetTimeLimits();

            bs.ResetBindings(false);
        }

        #endregion

        #region Delay Time

        private void txtBoxDelayTime_Validated(object sender, EventArgs e)
        {
            // A new delay changes only the reading maximum, for example 2000 - 140 - 600 = 1260
            // µs.
            Int32.TryParse(this.txtBoxDelayTime.Text, out m_nTrfDelayTime);
            this.TrfDelayTime_Validated(this.txtBoxDelayTime);

            TrfReadingTimeMax = this.Obj.CycleTime - this.OverHead - this.Obj.DelayTime;

            Obj.FlashesPerWell = (int)(Obj.CountingTime / Obj.CycleTime * FlashFactor);

            SetTimeLimits();

            bs.ResetBindings(false);
        }

        #endregion

        #region Reading Time

        private void txtBoxReadingTime_Validated(object sender, EventArgs e)
        {
            // A new reading time changes only the delay maximum, for example 2000 - 230 - 500 =
            // 1270 µs.
            Int32.TryParse(this.txtBoxReadingTime.Text, out m_nTrfReadingTime);
            this.TrfReadingTime_Validated(this.txtBoxReadingTime);

            TrfDelayTimeMax = this.Obj.CycleTime - this.OverHead - this.Obj.ReadingTime;

            Obj.FlashesPerWell = (int)(Obj.CountingTime / Obj.CycleTime * FlashFactor);

            SetTimeLimits();

            bs.ResetBindings(false);
        }

        #endregion

        #region HV

        private void txtBoxHv2_Validated(object sender, EventArgs e)
        {
            // The manual HV value is parsed into m_nHighVoltage and checked by
            // HighVoltage_Validated before the bound controls are refreshed.
            Int32.TryParse(this.txtBoxHv2.Text, out m_nHighVoltage);
            this.HighVoltage_Validated(this.txtBoxHv2);

            bs.ResetBindings(false);
        }

        private void radioBtnLow_Click(object sender, EventArgs e)
        {
            // Each preset clears HvManual, stores its fixed voltage in HV and locks the manual
            // entry box.
            Obj.HvManual = false;
            Obj.HV = HvLow; // Low

            this.txtBoxHv2.Enabled = false;

            bs.ResetBindings(false);
        }

        private void radioBtnMedium_Click(object sender, EventArgs e)
        {
            Obj.HvManual = false;
            Obj.HV = HvMedium; // Medium

            this.txtBoxHv2.Enabled = false;

            bs.ResetBindings(false);
        }

        private void radioBtnHigh_Click(object sender, EventArgs e)
        {
            Obj.HvManual = false;
            Obj.HV = HvHigh; // High

            this.txtBoxHv2.Enabled = false;

            bs.ResetBindings(false);
        }

        private void radioBtnManual_Click(object sender, EventArgs e)
        {
            // No refresh happens here: HV keeps its old value until txtBoxHv2 is validated.
            Obj.HvManual = true;
            this.txtBoxHv2.Enabled = true;
            this.txtBoxHv2.Focus();
        }
        #endregion

        #endregion Flash Page
        
        #region Combox boxes
        private void comboBoxUse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The indices follow the order of the combo items; index -1 sets nothing. After the
            // helper runs, the bindings are refreshed and the aperture and optic combos reloaded
            // for the new mode.
            switch (comboBoxUse.SelectedIndex)
            {
                case 0:
                    FilterFilter();
                    break;
                case 1:
                    MonoMono();
                    break;
                case 2:
                    ExcFilterEmsMono();
                    break;
                case 3:
                    ExcMonoEmsFilter();
                    break;
            }            

            bs.ResetBindings(false);

            if (HasAdjustableAperture && HasAperture)
                OnApertureLoad(this.comboBoxAperture, Obj, Obj.Aperture);
            if (HasExiOpt)
                OnExiOptLoad(this.comboBoxExcOptic, Obj, Obj.ExiOpt);
            if (HasEmiOpt)
                OnEmiOptLoad(this.comboBoxEmsOptic, Obj, Obj.EmiOpt);

            radioBtnFlash_CheckedChanged(new object(), new EventArgs());
        }

        #region combo box slot settings
        /// <summary>
        /// Filters on both sides. Bottom reading is re-enabled, the mono spinner minimums drop to
        /// 0, and the dialog's slides and filters are copied into Obj.
        /// </summary>
        private void FilterFilter()
        {
            Obj.Use = (uint)ParaLayer.TrfScanObj.UseEnum.INFINITE_FILTER_FILTER;
            
            radioBtnBottom.Enabled = true;

            if (HasExcMono)
            {
                panelExcWavelength.Visible = false;
                panelExcFilter.Visible = true;
                panelBeamSize.Visible = false;

                if (HasBeamSize)
                    panelCounterPos.Visible = HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono;

                this.numUpDownExcWavelength.Minimum = 0;
                this.numUpDownExcSlitWidth.Minimum = 0;
            }

            if (HasEmsMono)
            {
                panelEmsWavelength.Visible = false;
                panelEmsFilter.Visible = true;
                this.numUpDownEmsWavelength.Minimum = 0;
                this.numUpDownEmsSlitWidth.Minimum = 0;
            }                        

            Obj.ExcSlide = ExcSlide;
            Obj.ExcFilter = ExcFilter;
            Obj.EmsSlide = EmsSlide;
            Obj.EmsFilter = EmsFilter;            

            if (this.comboBoxExcFilter.Items.Count > 0)
            {
                // A filter value of 0, or one at least the xenon minimum, is not taken as a filter
                // selection, so the combo falls back to its first entry.
                if (ExcFilter == 0 || ExcFilter >= ExcWavelengthXenonMin)
                    this.comboBoxExcFilter.SelectedIndex = 0;
            }

            if (this.comboBoxEmsFilter.Items.Count > 0)
            {
                if (EmsFilter == 0 || EmsFilter >= ExcWavelengthXenonMin)
                    this.comboBoxEmsFilter.SelectedIndex = 0;
            }

            // Keyed on radioBtnFlash, which Load checks and whose panel stays hidden and disabled.
            panelHv.Enabled = HasCurrentFilterPMT && this.radioBtnFlash.Checked;
        }

        /// <summary>
        /// Monochromators on both sides. Top reading is forced and bottom disabled. The wavelength
        /// minimums depend on the lamp radio: the xenon minimum for Flash, the halogen minimum
        /// otherwise.
        /// </summary>
        private void MonoMono()
        {
            Obj.Use = (uint)ParaLayer.TrfScanObj.UseEnum.INFINITE_MONO_MONO;
            this.radioBtnTop.Checked = true;
            
            radioBtnBottom.Enabled = false;

            SetSlitWithLimits(this.numUpDownEmsSlitWidth, null, this.numUpDownExcSlitWidth, null);
            
            if (HasExcMono)
            {
                panelExcFilter.Visible = false;
                panelExcWavelength.Visible = true;

                if (this.radioBtnFlash.Checked)
                    this.numUpDownExcWavelength.Minimum = (decimal)this.ExcWavelengthXenonMin;
                else
                    this.numUpDownExcWavelength.Minimum = (decimal)this.ExcWavelengthHalogenMin;

                Obj.ExcWavelength = ExcWavelength;
                Obj.ExcSlitWidth = ExcSlitWidth;

                panelBeamSize.Visible = HasAdjustableBeamSize && HasBeamSize;

                // With beam-size hardware, the reading position panel is hidden, and non-expert
                // users get CounterPosition 0 (top).
                if (HasBeamSize)
                {
                    if (!bExpert)
                        Obj.CounterPosition = 0;

                    panelCounterPos.Visible = false;
                }
            }

            if (HasEmsMono)
            {
                panelEmsWavelength.Visible = true;
                panelEmsFilter.Visible = false;

                if (this.radioBtnFlash.Checked)
                    this.numUpDownEmsWavelength.Minimum = (decimal)ExcWavelengthXenonMin;
                else
                    this.numUpDownEmsWavelength.Minimum = (decimal)ExcWavelengthHalogenMin;

                Obj.EmsWavelength = EmsWavelength;
                Obj.EmsSlitWidth = EmsSlitWidth;
            }

            panelHv.Enabled = HasCurrentMonoPMT && this.radioBtnFlash.Checked;
        }

        /// <summary>
        /// Excitation by filter and emission by monochromator, with top reading forced. The
        /// excitation filter setup runs only with HasExcMono, and only the emission slit limits are
        /// reapplied.
        /// </summary>
        private void ExcFilterEmsMono()
        {
            Obj.Use = (uint)ParaLayer.TrfScanObj.UseEnum.INFINITE_FILTER_EMS_MONO_EXC;
            this.radioBtnTop.Checked = true;

            radioBtnBottom.Enabled = false;

            if (HasExcMono)
            {
                panelExcWavelength.Visible = false;
                panelExcFilter.Visible = true;
                panelBeamSize.Visible = false;

                if (HasBeamSize)
                    panelCounterPos.Visible = HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono;

                this.numUpDownExcWavelength.Minimum = 0;
                this.numUpDownExcSlitWidth.Minimum = 0;

                Obj.ExcSlide = ExcSlide;
                Obj.ExcFilter = ExcFilter;

                if (this.comboBoxExcFilter.Items.Count > 0)
                {
                    if (ExcFilter == 0 || ExcFilter >= ExcWavelengthXenonMin)
                        this.comboBoxExcFilter.SelectedIndex = 0;
                }

                if (this.comboBoxEmsFilter.Items.Count > 0)
                {
                    if (EmsFilter == 0 || EmsFilter >= ExcWavelengthXenonMin)
                        this.comboBoxEmsFilter.SelectedIndex = 0;
                }
            }

            if (HasEmsMono)
            {
                panelEmsWavelength.Visible = true;
                panelEmsFilter.Visible = false;

                if (this.radioBtnFlash.Checked)
                    this.numUpDownEmsWavelength.Minimum = (decimal)this.ExcWavelengthXenonMin;
                else
                    this.numUpDownEmsWavelength.Minimum = (decimal)this.ExcWavelengthHalogenMin;

                SetSlitWithLimits(this.numUpDownEmsSlitWidth, null, null, null);

                Obj.EmsWavelength = EmsWavelength;
                Obj.EmsSlitWidth = EmsSlitWidth;
            }

            panelHv.Enabled = HasCurrentFilterPMT && this.radioBtnFlash.Checked;
        }

        /// <summary>
        /// Excitation by monochromator and emission by filter, with top reading forced. Only the
        /// excitation slit limits are reapplied.
        /// </summary>
        private void ExcMonoEmsFilter()
        {
            Obj.Use = (uint)ParaLayer.TrfScanObj.UseEnum.INFINITE_MONO_EXC_FILTER_EMS;
            this.radioBtnTop.Checked = true;

            radioBtnBottom.Enabled = false;

            if (HasExcMono)
            {
                panelExcFilter.Visible = false;
                panelExcWavelength.Visible = true;

                if (this.radioBtnFlash.Checked)
                    this.numUpDownExcWavelength.Minimum = (decimal)this.ExcWavelengthXenonMin;
                else
                    this.numUpDownExcWavelength.Minimum = (decimal)this.ExcWavelengthHalogenMin;

                SetSlitWithLimits(null, null, this.numUpDownExcSlitWidth, null);

                Obj.ExcWavelength = ExcWavelength;
                Obj.ExcSlitWidth = ExcSlitWidth;

                panelBeamSize.Visible = HasAdjustableBeamSize && HasBeamSize;

                if (HasBeamSize)
                {
                    if (!bExpert)
                        Obj.CounterPosition = 0;

                    panelCounterPos.Visible = false;
                }
            }

            // The emission filter setup, the combo fallback and the HV panel update all run only
            // with HasEmsMono.
            if (HasEmsMono)
            {
                panelEmsWavelength.Visible = false;
                panelEmsFilter.Visible = true;
                this.numUpDownEmsWavelength.Minimum = 0;
                this.numUpDownEmsSlitWidth.Minimum = 0;

                Obj.EmsSlide = EmsSlide;
                Obj.EmsFilter = EmsFilter;

                if (this.comboBoxExcFilter.Items.Count > 0)
                {
                    if (ExcFilter == 0 || ExcFilter >= ExcWavelengthXenonMin)
                        this.comboBoxExcFilter.SelectedIndex = 0;
                }

                if (this.comboBoxEmsFilter.Items.Count > 0)
                {
                    if (EmsFilter == 0 || EmsFilter >= ExcWavelengthXenonMin)
                        this.comboBoxEmsFilter.SelectedIndex = 0;
                }

                panelHv.Enabled = HasCurrentFilterPMT && this.radioBtnFlash.Checked;
            }
        }
        #endregion
        #endregion


    }
}
