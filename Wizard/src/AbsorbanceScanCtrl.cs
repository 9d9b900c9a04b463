/*
 * Edits one absorbance scanning step held in Obj, whose properties are bound to the form's
 * controls through bs. On Load the control reads the active device, shows or hides the optics
 * panels according to the hardware flags, copies a stored step's wavelengths or filters into the
 * base-class fields, binds the controls and calls UpdateControl(false). UpdateControl(false) fills
 * defaults for a new step, turns a stored lamp energy into a percent and reruns the radio and
 * checkbox handlers. UpdateControl(true), run from OK, writes energy, filters and aperture back
 * into Obj and sets m_bCancel when a reference measurement mixes filter slides. The flash, Auto
 * and energy handlers share l_nLampEnergy so a manual energy can be restored after the flash lamp
 * or Auto has overwritten it.
 */
using System;
using System.Windows.Forms;
using Utilities;
using ParaLayer;

namespace Wizard
{
    /// <summary>
    /// Settings panel for an absorbance scanning step, bound to an AbsorbanceScanObj. The optics
    /// part follows AbsorbanceCtrl, the scan part (steps, point displacement, scanning mode)
    /// follows ScanCtrl.
    /// </summary>
    public partial class AbsorbanceScanCtrl : DialogCtrl
    {
        /// <summary>
        /// Obj is created with a null third argument; as a public field it can be replaced before
        /// Load, which then decides from its CountingTime whether it is a stored or a new step.
        /// </summary>
        public AbsorbanceScanCtrl()
        {
            InitializeComponent();

            this.numUpDownMeasWavelength.Enter += new EventHandler(NumericUpDownEnter);
            this.numUpDownMeasSlitWidth.Enter += new EventHandler(NumericUpDownEnter);

            this.numUpDownRefWavelength.Enter += new EventHandler(NumericUpDownEnter);
            this.numUpDownRefSlitWidth.Enter += new EventHandler(NumericUpDownEnter);

            Obj = new AbsorbanceScanObj("Absorbance Scanning", OperationTypes.MOT_ABSORBANCE_SCANNING, null);
        }

        /// <summary>
        /// Set by UpdateControl(false) when it meets a zero CountingTime and passed to
        /// OnFilterLoad; Load clears it after its update, so it is true only during the first
        /// update of a new step.
        /// </summary>
        private bool bNew;
        public AbsorbanceScanObj Obj;
        /// <summary>
        /// Last manual lamp energy in percent, or 1 for Auto, kept while the flash lamp forces 100
        /// or Auto shows 0, so switching to halogen or clearing Auto can restore it.
        /// </summary>
        private int l_nLampEnergy;

        #region Load and Update

        private void AbsorbanceScanCtrl_Load(Object sender, EventArgs e)
        {
            // ActiveDevice is taken from the user setting only when one is stored; otherwise it
            // keeps its current value.
            Ident = Constants.Ident;

            String sDevice = AppConfiguration.Read("userSettings", "ActiveDevice");
            if (!string.IsNullOrEmpty(sDevice))
            {
                ActiveDevice = Convert.ToInt32(sDevice);
            }

            // ActiveDevice is used as an index here, so it must be a valid index into
            // Constants.DeviceNames.
            Device = Constants.DeviceNames[ActiveDevice];

            // For this Ident a fixed device name and ActiveDevice 10 override the setting read
            // above.
            if (Ident == 56600)
            {
                Device = "Mithras2";
                ActiveDevice = 10;
            }

            // Slit limits and units are applied to the spinners before any values are loaded into
            // them.
            SetSlitWithLimits(null, null, this.numUpDownMeasSlitWidth, this.numUpDownRefSlitWidth);
            SetSlitWithUnits(null, null, this.lblMeasSlitWidthUnit, this.lblRefSlitWidthUnit);

            if (HasExtOptions)
            {
                this.panelUse.Visible = HasFilterPMT;
                this.panelWavelength.Visible = HasExcMono;
                this.panelWavelength2.Visible = HasExcMono;
                this.panelFilters.Visible = HasFilterPMT;
                this.panelFilters2.Visible = HasFilterPMT;
                this.radioBtnMono.Enabled = HasExcMono;

                // With only integrator or only pulse hardware the flash lamp is forced and the
                // lamp panel disabled; if a monochromator exists the filter option is disabled
                // too, leaving Mono as the only choice.
                if (HasOnlyIntegrator || HasOnlyPulse)
                {
                    this.radioBtnFlash.Checked = true;
                    this.panelLamp.Enabled = false;

                    if (HasExcMono)
                    {
                        this.radioBtnFilters.Enabled = false;
                        this.radioBtnMono.Checked = true;
                    }
                }
                this.panelBeamSize.Visible = HasBeamSize;

                // For these three Ident values the filter panels follow HasPhotometry instead of
                // the HasFilterPMT values set just above.
                if (Ident == 61456 || Ident == 69173 || Ident == 69185)
                {
                    this.panelUse.Visible = HasPhotometry;
                    this.panelFilters.Visible = HasPhotometry;
                    this.panelFilters2.Visible = HasPhotometry;
                }

                lblExcOpt.Enabled = HasExiOptic;
                comboBoxExcOptic.Enabled = HasExiOptic;
            }
            else
            {
                // Without extended options these four panels are hidden; the wavelength and filter
                // panels keep their designer visibility.
                this.panelLamp.Visible = false;
                this.panelUse.Visible = false;
                this.panelAperture.Visible = false;
                this.panelExcOptic.Visible = false;
            }

            this.ActiveControl = this.txtBoxName;

            // TimeMin is lowered before the range label is built, so the label reads from 0.01;
            // the other bounds come from the base class.
            TimeMin = 0.01;
            lblCountingTimeRange.Text = String.Format("({0} - {1} s)", TimeMin.ToString("f2", Constants.OSCultureInfo), TimeMax.ToString());
            lblStepsRange.Text = String.Format("({0} - {1})", StepsMin.ToString(), StepsMax.ToString());
            lblPointDisplacementRange.Text = String.Format("({0} - {1} mm)", DisplacementMin.ToString("f2", Constants.OSCultureInfo), DisplacementMax.ToString());

            // Both limits must be set before UpdateControl runs the radio handlers, which build
            // the wavelength labels and spinner minimums from them.
            ExcWavelengthXenonMin = 200;
            ExcWavelengthMax = 1000;

            ///////////////////////////// Load Values /////////////////////////////

            // A counting time of 0 marks a new step; only a stored step has its wavelengths and
            // filters taken over. Use 1 is the monochromator, 0 the filters.
            if (Obj.CountingTime != 0)
            {
                // A stored Mono step whose wavelength is below the xenon minimum of 200, for
                // example 0, cannot be shown on the monochromator: a filter-only reader takes the
                // stored filters instead, any other reader gets the 450 nm and 15 defaults.
                if (Obj.Use == 1 && Obj.MeasWavelength < ExcWavelengthXenonMin)
                {
                    if (!HasExcMono && HasFilterPMT)
                    {
                        ExcSlide = Obj.MeasSlide;
                        ExcFilter = Obj.MeasFilter;
                        ExcSlide2 = Obj.RefSlide;
                        ExcFilter2 = Obj.RefFilter;
                    }
                    else
                    {
                        MeasWavelength = RefWavelength = 450;
                        MeasSlitWidth = RefSlitWidth = 15;
                    }
                }
                else if (Obj.Use == 1)
                {
                    // Stored monochromator values are taken over only when the reader has a
                    // monochromator; otherwise the base fields keep what they hold.
                    if (HasExcMono)
                    {
                        MeasWavelength = Obj.MeasWavelength;
                        MeasSlitWidth = Obj.MeasSlitWidth;
                        RefWavelength = Obj.RefWavelength;
                        RefSlitWidth = Obj.RefSlitWidth;
                    }
                }
                else
                {
                    // A filter step takes its stored slides and filters, loads the monochromator
                    // fields with the 450/15 defaults and lowers the slit spinners' minimum to 0.
                    MeasWavelength = RefWavelength = 450;
                    MeasSlitWidth = RefSlitWidth = 15;
                    ExcSlide = Obj.MeasSlide;
                    ExcFilter = Obj.MeasFilter;
                    ExcSlide2 = Obj.RefSlide;
                    ExcFilter2 = Obj.RefFilter;

                    this.numUpDownMeasSlitWidth.Minimum = 0;
                    this.numUpDownRefSlitWidth.Minimum = 0;
                }
            }

            // The flash lamp is always selected on load, as in AbsorbanceCtrl.
            Obj.Flash = true;

            ///////////////////////////// Bind Values /////////////////////////////

            BindControls();

            ///////////////////////////// Update Controls /////////////////////////////

            UpdateControl(false);

            bNew = false;
        }

        /// <summary>
        /// False loads Obj into the controls and true saves them back; Validate() first runs the
        /// focused control's Validated handler so a pending text edit reaches the fields before
        /// they are read.
        /// </summary>
        public override void UpdateControl(Boolean bSaveAndValidate)
        {
            Cancel = false;

            this.Validate();

            if (!bSaveAndValidate)
            {
                // Filling these defaults also makes CountingTime non-zero, so a later call no
                // longer treats the step as new.
                if (Obj.CountingTime == 0)
                {
                    bNew = true;

                    Obj.CountingTime = 0.1;
                    Obj.MeasMode = 1;
                    Obj.ReferenceMeasure = false;
                    if (HasPercentHv)
                    {
                        Obj.LampEnergy = 40;
                    }
                    else
                    {
                        Obj.LampEnergy = 5000;
                    }
                    Obj.Aperture = 255;
                    Obj.ExiOpt = 255;
                    MeasWavelength = RefWavelength = 450;
                    MeasSlitWidth = RefSlitWidth = 15;

                    // On a reader with a monochromator, Mono is preselected when only integrator
                    // or pulse hardware exists or when there is no filter PMT; otherwise the
                    // filter option stays selected.
                    if (HasExcMono)
                    {
                        if (HasOnlyIntegrator || HasOnlyPulse)
                        {
                            this.radioBtnMono.Checked = true;
                        }
                        else
                        {
                            this.radioBtnMono.Checked = HasFilterPMT ? false : true;
                        }
                    }
                }

                // Only one step count is edited, so the scan stays square.
                Obj.ScanY = Obj.ScanX;

                // ScanY was just copied from ScanX, so a zero step count sets both axes to 10
                // together.
                if (Obj.ScanX == 0)
                {
                    Obj.ScanX = 10;
                }

                if (Obj.ScanY == 0)
                {
                    Obj.ScanY = 10;
                }

                // m_dDistance is kept for the base validation of the step count as well as for the
                // default spacing below.
                if (!DesignMode)
                {
                    Plates plates = new Plates();
                    m_dDistance = plates.GetOffsetX(MainPara.Para.PlateType);

                    // For example a plate X offset of 90 with 10 steps gives a default spacing of
                    // 9.
                    if (Obj.Displacement == 0)
                    {
                        // The default spacing spreads the plate's X offset over the steps.
                        Obj.Displacement = m_dDistance / Obj.ScanX;
                    }
                }

                l_nLampEnergy = Obj.LampEnergy;
                // A stored 1 means Auto: ticking the box runs its handler, which sets the editing
                // value to 0 while l_nLampEnergy keeps 1. Any other value on a non-percent reader
                // is rescaled, e.g. 32768 becomes 50.
                if (Obj.LampEnergy == 1)
                {
                    this.chkBoxAuto.Checked = true;
                }
                else
                {
                    if (!HasPercentHv)
                    {
                        // Stored on a 0-65535 scale, shown as a percent; 1 means Auto and is never
                        // rescaled.
                        Obj.LampEnergy = (int)Math.Round(Obj.LampEnergy * 100.0 / 65535.0);
                        l_nLampEnergy = Obj.LampEnergy;
                    }

                    this.chkBoxAuto.Checked = false;
                }

                ///////////////////////////// Load Values /////////////////////////////

                OnFilterLoad(bNew, Obj, 0, 0, Obj.MeasSlide, Obj.RefSlide, 0, 0, Obj.MeasFilter, Obj.RefFilter,
                    null, null, this.comboBoxMeasFilter, this.comboBoxRefFilter);

                ///////////////////////////// Update Controls /////////////////////////////

                bs.ResetBindings(false);

                // The handlers are called directly so lamp limits, panel visibility and reference
                // enabling match the freshly bound values; the Mono handler also calls the flash
                // handler again at its end.
                radioBtnFlash_CheckedChanged(new object(), new EventArgs());
                radioBtnMono_CheckedChanged(new object(), new EventArgs());
                checkBoxReferenceMeasurement_CheckedChanged(new object(), new EventArgs());
            }
            else
            {
                ///////////////////////////// Save Values /////////////////////////////

                Obj.ScanY = Obj.ScanX;

                // Auto is saved as 1 whatever the editing value; otherwise on a non-percent
                // reader, 40 percent for example is saved as 26214.
                if (this.chkBoxAuto.Checked)
                {
                    Obj.LampEnergy = 1;
                }
                else if (!HasPercentHv)
                {
                    // Inverse of the load-time scaling, percent back to 0-65535.
                    Obj.LampEnergy = (int)Math.Round(Obj.LampEnergy * 65535.0 / 100.0);
                }

                // Slides and filters are written into Obj only when filters are selected;
                // OnFilterSave first refreshes the base ExcSlide and ExcFilter fields from the
                // combo boxes when they have entries.
                if (this.radioBtnFilters.Checked)
                {
                    if (this.comboBoxMeasFilter.Items.Count > 0)
                    {
                        OnFilterSave(null, null, this.comboBoxMeasFilter, this.comboBoxRefFilter);
                    }

                    Obj.MeasSlide = ExcSlide;
                    Obj.MeasFilter = ExcFilter;
                    Obj.RefSlide = ExcSlide2;
                    Obj.RefFilter = ExcFilter2;
                    if (HasExiOpt)
                    {
                        Obj.ExiOpt = OnExiOptSave(this.comboBoxExcOptic, Obj);
                    }
                }

                if (HasAdjustableAperture && HasAperture)
                {
                    Obj.Aperture = OnApertureSave(this.comboBoxAperture, Obj);
                }

                // A reference measurement on filters needs the same slide for both paths;
                // otherwise a message is shown, focus moves to the measurement filter and
                // m_bCancel marks the update as cancelled, while the values already written to Obj
                // stay.
                if (Obj.ReferenceMeasure && (Obj.Use == 0) && (Obj.MeasSlide != Obj.RefSlide))
                {
                    MessageBox.Show(this, Utilities.Properties.Resources.strMixingFilterSlides, this.Text);
                    this.ActiveControl = this.comboBoxMeasFilter;
                    m_bCancel = true;

                    // The save did not happen, so the energy goes back to its percent form.
                    if (!this.chkBoxAuto.Checked && !HasPercentHv)
                    {
                        Obj.LampEnergy = (int)Math.Round(Obj.LampEnergy * 100.0 / 65535.0);
                    }
                }
            }
        }

        /// <summary>
        /// Handlers that change Obj directly call bs.ResetBindings(false) afterwards so the bound
        /// controls show the new values.
        /// </summary>
        private void BindControls()
        {
            this.bs.DataSource = Obj;

            BindText(this.txtBoxName, "Name");
            BindChecked(this.checkBoxReferenceMeasurement, "ReferenceMeasure");
            BindDouble(this.txtBoxCountingTime, "CountingTime");

            BindInt(this.txtBoxLampEnergy, "LampEnergy");

            BindValue(this.numUpDownMeasWavelength, "MeasWavelength");
            BindValue(this.numUpDownMeasSlitWidth, "MeasSlitWidth");
            BindValue(this.numUpDownRefWavelength, "RefWavelength");
            BindValue(this.numUpDownRefSlitWidth, "RefSlitWidth");

            BindChecked(this.radioBtnHalogen, "Halogen");
            BindChecked(this.radioBtnFlash, "Flash");
            BindChecked(this.radioBtnFilters, "Filters");
            BindChecked(this.radioBtnMono, "Mono");

            // Beam-size radios are bound only on readers with a beam size, leaving those
            // properties of Obj untouched otherwise.
            if (HasBeamSize)
            {
                BindChecked(this.radioBtnBeamSizeDefault, "DefaultBeam");
                BindChecked(this.radioBtnBeamSizeNarrow, "NarrowBeam");
                BindChecked(this.radioBtnBeamSizeWide, "WideBeam");
            }

            //Scan
            BindInt(this.txtBoxSteps, "ScanX");
            // Only ScanX is bound; UpdateControl copies it to ScanY on both load and save.
            BindDouble(this.txtBoxPointDisplacement, "Displacement");
            BindChecked(this.radioBtnRectangular, "Rectangular");
            BindChecked(this.radioBtnRound, "Round");

            //Cycles
            BindChecked(this.radioBtnByPlate, "ByPlate");
            BindChecked(this.radioBtnByWell, "ByWell");
        }

        #endregion

        #region Update UI Controls

        private void btnOk_Click(Object sender, EventArgs e)
        {
            UpdateControl(true);
        }

        /// <summary>
        /// Only the Cancel flag is cleared; Obj keeps whatever the bindings have already written
        /// into it.
        /// </summary>
        private void btnCancel_Click(Object sender, EventArgs e)
        {
            Cancel = false;
        }

        /// <summary>
        /// Flash uses the xenon range and a fixed energy of 100 with the energy controls locked;
        /// halogen restores the kept energy and uses the halogen minimum. Spinner minimums change
        /// only in Mono mode, since filter mode sets them to 0.
        /// </summary>
        private void radioBtnFlash_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioBtnFlash.Checked)
            {
                // FlashLamp 1 is the xenon flash lamp, 0 the halogen lamp.
                Obj.FlashLamp = 1;

                // The current energy is put aside before 100 overwrites it, so unchecking Flash
                // can bring it back.
                l_nLampEnergy = Obj.LampEnergy;
                Obj.LampEnergy = 100;
                this.chkBoxAuto.Checked = false;

                lblMeasWavelengthUnit.Text = String.Format("nm ({0} - {1} nm)", ExcWavelengthXenonMin.ToString(), ExcWavelengthMax.ToString());
                lblRefWavelengthUnit.Text = String.Format("nm ({0} - {1} nm)", ExcWavelengthXenonMin.ToString(), ExcWavelengthMax.ToString());

                if (this.radioBtnMono.Checked)
                {
                    this.numUpDownMeasWavelength.Minimum = ExcWavelengthXenonMin;
                    this.numUpDownRefWavelength.Minimum = ExcWavelengthXenonMin;
                }

                this.txtBoxLampEnergy.Enabled = !this.radioBtnFlash.Checked;
                trackBarLampEnergy.Enabled = !this.radioBtnFlash.Checked;
            }
            else
            {
                Obj.FlashLamp = 0;

                // With Auto ticked the energy stays at Auto's editing value 0 and the energy
                // controls stay disabled.
                if (!this.chkBoxAuto.Checked)
                {
                    Obj.LampEnergy = l_nLampEnergy;
                    if (Obj.LampEnergy == 1)
                    {
                        // 1 is the Auto marker rather than a real energy, so 8 is used instead.
                        Obj.LampEnergy = 8;
                    }

                    this.txtBoxLampEnergy.Enabled = !this.radioBtnFlash.Checked;
                    trackBarLampEnergy.Enabled = !this.radioBtnFlash.Checked;
                }

                lblMeasWavelengthUnit.Text = String.Format("nm ({0} - {1} nm)", ExcWavelengthHalogenMin.ToString(), ExcWavelengthMax.ToString());
                lblRefWavelengthUnit.Text = String.Format("nm ({0} - {1} nm)", ExcWavelengthHalogenMin.ToString(), ExcWavelengthMax.ToString());

                if (this.radioBtnMono.Checked)
                {
                    this.numUpDownMeasWavelength.Minimum = ExcWavelengthHalogenMin;
                    this.numUpDownRefWavelength.Minimum = ExcWavelengthHalogenMin;
                }
            }

            // Auto can be ticked only with the halogen lamp.
            this.chkBoxAuto.Enabled = !this.radioBtnFlash.Checked;

            // Only the measurement spinner's maximum is set here.
            this.numUpDownMeasWavelength.Maximum = ExcWavelengthMax;

            bs.ResetBindings(false);
        }

        /// <summary>
        /// Text that is not a number, including the Auto label, leaves 0 because TryParse yields 0
        /// on failure; values are clamped to 0-100, so "150" becomes 100 and "-5" becomes 0 before
        /// reaching the track bar.
        /// </summary>
        private void txtBoxLampEnergy_TextChanged(object sender, EventArgs e)
        {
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

        private void trackBarLampEnergy_Scroll(object sender, EventArgs e)
        {
            // ResetBindings then rewrites the text box, whose TextChanged handler writes the same
            // value back.
            Obj.LampEnergy = trackBarLampEnergy.Value;

            bs.ResetBindings(false);
        }

        /// <summary>
        /// Ticking Auto shows the Auto label over an editing value of 0. Unticking it under the
        /// flash lamp leaves the energy alone, since the flash handler controls it; with halogen
        /// the kept value returns, and a kept 1, the Auto marker, becomes 8.
        /// </summary>
        private void chkBoxAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkBoxAuto.Checked)
            {
                // 0 stands for Auto while editing; it is saved as 1.
                Obj.LampEnergy = 0;
                this.txtBoxLampEnergy.Text = Utilities.Properties.Resources.strAuto;
            }
            else if (!this.radioBtnFlash.Checked)
            {
                Obj.LampEnergy = l_nLampEnergy;
                if (Obj.LampEnergy == 1)
                {
                    Obj.LampEnergy = 8;
                }
            }

            this.txtBoxLampEnergy.Enabled = !this.chkBoxAuto.Checked;
            trackBarLampEnergy.Enabled = !this.chkBoxAuto.Checked;
            trackBarLampEnergy.Value = Obj.LampEnergy;

            bs.ResetBindings(false);
        }

        /// <summary>
        /// Use 1 selects the monochromator and 0 the filters, swapping the wavelength and filter
        /// panels on readers with a monochromator.
        /// </summary>
        private void radioBtnMono_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioBtnMono.Checked)
            {
                Obj.Use = 1;
                if (HasExcMono)
                {
                    this.panelWavelength.Visible = true;
                    this.panelFilters.Visible = false;
                    this.panelWavelength2.Visible = true;
                    this.panelFilters2.Visible = false;

                    if (this.radioBtnFlash.Checked)
                    {
                        this.numUpDownMeasWavelength.Minimum = ExcWavelengthXenonMin;
                        this.numUpDownRefWavelength.Minimum = ExcWavelengthXenonMin;
                    }
                    else
                    {
                        this.numUpDownMeasWavelength.Minimum = ExcWavelengthHalogenMin;
                        this.numUpDownRefWavelength.Minimum = ExcWavelengthHalogenMin;
                    }

                    SetSlitWithLimits(null, null, this.numUpDownMeasSlitWidth, this.numUpDownRefSlitWidth);

                    // The base-field wavelengths and slits are pushed into Obj so that selecting
                    // Mono always leaves valid monochromator values in the step.
                    Obj.MeasWavelength = MeasWavelength;
                    Obj.MeasSlitWidth = MeasSlitWidth;
                    Obj.RefWavelength = RefWavelength;
                    Obj.RefSlitWidth = RefSlitWidth;

                    this.panelBeamSize.Visible = HasAdjustableBeamSize && HasBeamSize;
                }
            }
            else
            {
                Obj.Use = 0;
                if (HasExcMono)
                {
                    this.panelWavelength.Visible = false;
                    this.panelFilters.Visible = true;
                    this.panelWavelength2.Visible = false;
                    this.panelFilters2.Visible = true;
                    this.panelBeamSize.Visible = false;

                    this.numUpDownMeasWavelength.Minimum = 0;
                    this.numUpDownMeasSlitWidth.Minimum = 0;
                    this.numUpDownRefWavelength.Minimum = 0;
                    this.numUpDownRefSlitWidth.Minimum = 0;
                }

                // Obj's wavelengths are copied back only when they are at least the xenon minimum,
                // so the 0 wavelengths of a filter step never overwrite the kept defaults.
                if (Obj.MeasWavelength >= ExcWavelengthXenonMin)
                {
                    MeasWavelength = Obj.MeasWavelength;
                    MeasSlitWidth = Obj.MeasSlitWidth;
                    RefWavelength = Obj.RefWavelength;
                    RefSlitWidth = Obj.RefSlitWidth;
                }

                Obj.MeasSlide = ExcSlide;
                Obj.MeasFilter = ExcFilter;
                Obj.RefSlide = ExcSlide2;
                Obj.RefFilter = ExcFilter2;

                if (this.comboBoxMeasFilter.Items.Count > 0)
                {
                    // A filter value of 0 or one at least ExcWavelengthXenonMin resets the combo
                    // to its first entry; the selection is skipped in designer mode.
                    if (ExcFilter == 0 || ExcFilter >= this.ExcWavelengthXenonMin)
                    {
                        if (!this.DesignMode)
                        {
                            this.comboBoxMeasFilter.SelectedIndex = 0;
                        }
                    }
                }

                if (this.comboBoxRefFilter.Items.Count > 0)
                {
                    if (ExcFilter2 == 0 || ExcFilter2 >= this.ExcWavelengthXenonMin)
                    {
                        if (!this.DesignMode)
                        {
                            this.comboBoxRefFilter.SelectedIndex = 0;
                        }
                    }
                }
            }

            bs.ResetBindings(false);

            if (HasAdjustableAperture && HasAperture)
            {
                OnApertureLoad(this.comboBoxAperture, Obj, Obj.Aperture);
            }

            if (HasExiOpt)
            {
                OnExiOptLoad(this.comboBoxExcOptic, Obj, Obj.ExiOpt);
            }

            // The flash handler runs last so wavelength minimums follow the lamp again after the
            // Mono branch has changed them.
            radioBtnFlash_CheckedChanged(new object(), new EventArgs());
        }

        /// <summary>
        /// The reference panels are only enabled or disabled; their values stay in Obj either way.
        /// </summary>
        private void checkBoxReferenceMeasurement_CheckedChanged(object sender, EventArgs e)
        {
            this.panelFilters2.Enabled = this.checkBoxReferenceMeasurement.Checked;
            this.panelWavelength2.Enabled = this.checkBoxReferenceMeasurement.Checked;
        }

        #endregion

        #region Validation

        /// <summary>
        /// The text is parsed with OSCultureInfo, matching the culture the range labels are
        /// formatted with, into the base field that CountingTime_Validated checks.
        /// </summary>
        private void txtBoxCountingTime_Validated(object sender, EventArgs e)
        {
            Double.TryParse(this.txtBoxCountingTime.Text, System.Globalization.NumberStyles.Float, Constants.OSCultureInfo, out m_dTime);

            CountingTime_Validated(this.txtBoxCountingTime);
        }

        private void txtBoxSteps_Validated(object sender, EventArgs e)
        {
            // The step count is parsed with the current culture into the base field
            // Steps_Validated reads.
            int.TryParse(this.txtBoxSteps.Text, out m_nScanX);
            Steps_Validated(this.txtBoxSteps);
            // Steps_Validated recomputes the spacing from the plate distance.
            Obj.Displacement = m_dDisplacement;
            bs.ResetBindings(false);
        }

        private void txtBoxPointDisplacement_Validated(object sender, EventArgs e)
        {
            Double.TryParse(this.txtBoxPointDisplacement.Text, System.Globalization.NumberStyles.Float, Constants.OSCultureInfo, out m_dDisplacement);
            PointDisplacement_Validated(this.txtBoxPointDisplacement);
        }

        /// <summary>
        /// Only conversions to text are handled. Auto is kept when the energy box already shows
        /// Auto and the value is 0, so the label set by chkBoxAuto survives a rebinding; every
        /// other integer is written without decimals.
        /// </summary>
        protected override void IntToText(object sender, ConvertEventArgs cevent)
        {
            if (cevent.DesiredType != typeof(String))
                return;

            if (((Binding)sender).Control.Name == "txtBoxLampEnergy" && ((Binding)sender).Control.Text == Utilities.Properties.Resources.strAuto && (int)cevent.Value == 0)
            {
                cevent.Value = Utilities.Properties.Resources.strAuto;
            }
            else
            {
                cevent.Value = ((int)cevent.Value).ToString("0");
            }
        }

        #endregion
    }
}
