/*
 * Edits one AbsorbanceObj through a WinForms control. On Load the control reads the active device
 * and its option flags to decide which panels are shown. It copies the stored wavelength and
 * filter settings into the base-class fields, binds the controls to Obj through bs, and then calls
 * UpdateControl(false) to fill defaults and bring dependent controls into step.
 * UpdateControl(true) writes the choices back, converting lamp energy from the percent shown to
 * the stored form. The change handlers edit Obj directly and each ends with
 * bs.ResetBindings(false) so the bound controls show the new values.
 */
using System;
using System.Windows.Forms;
using Utilities;
using ParaLayer;

namespace Wizard
{
    public partial class AbsorbanceCtrl : DialogCtrl
    {
        /// <summary>
        /// The four spinners share the base NumericUpDownEnter handler; it is attached here rather
        /// than in the designer code.
        /// </summary>
        public AbsorbanceCtrl()
        {
            InitializeComponent();

            this.numUpDownMeasWavelength.Enter += new EventHandler(NumericUpDownEnter);
            this.numUpDownMeasSlitWidth.Enter += new EventHandler(NumericUpDownEnter);

            this.numUpDownRefWavelength.Enter += new EventHandler(NumericUpDownEnter);
            this.numUpDownRefSlitWidth.Enter += new EventHandler(NumericUpDownEnter);

            // Load reads this object, so a caller that wants to edit a different AbsorbanceObj
            // must assign Obj before the Load event fires.
            Obj = new AbsorbanceObj("Label", OperationTypes.MOT_ABSORBANCE, null);
        }

        /// <summary>
        /// Set by UpdateControl(false) when Obj has no counting time and passed to OnFilterLoad;
        /// Load clears it again once that first update has run.
        /// </summary>
        private bool bNew;
        public AbsorbanceObj Obj;
        /// <summary>
        /// Holds the last lamp energy set by hand, so choosing Halogen after Xenon, or unchecking
        /// Auto, can restore it instead of keeping 100 or 0.
        /// </summary>
        private int l_nLampEnergy;
        /// <summary>
        /// Monochromator values are stored in Obj.Use, and Lamp values in Obj.FlashLamp.
        /// </summary>
        private enum Monochromator { Disabled = 0, Enabled = 1 }
        private enum Lamp { Halogen = 0, Xenon = 1 }

        #region Load and Update

        protected virtual void AbsorbanceCtrl_Load(Object sender, EventArgs e)
        {
            Ident = Constants.Ident;

            // An empty or missing setting keeps the ActiveDevice already held by the base class;
            // the string is assumed to be an integer.
            String sDevice = AppConfiguration.Read("userSettings", "ActiveDevice");
            if (!string.IsNullOrEmpty(sDevice))
            {
                ActiveDevice = Convert.ToInt32(sDevice);
            }

            Device = Constants.DeviceNames[ActiveDevice];

            // This Ident overrides the configured device, whatever the setting said.
            if (Ident == 56600)
            {
                Device = "Mithras2";
                ActiveDevice = (int)Devices.Mithras2;
            }

            // Limits and unit labels are applied before the stored values load, so the Minimum = 0
            // overrides further down take effect after them.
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

                // A device with only an integrator or only pulse counting is locked to the Xenon
                // flash lamp; if it also has an excitation monochromator, the Filters choice is
                // disabled and the monochromator is forced.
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

                // For these three Ident values, the Use and filter panels depend on HasPhotometry,
                // replacing the HasFilterPMT visibility set above.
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
                this.checkBoxUseDelay.Visible = false;
                this.txtBoxDelayBefore.Visible = false;
                this.panelLamp.Visible = false;
                this.panelUse.Visible = false;
                this.panelAperture.Visible = false;
                this.panelExcOptic.Visible = false;
            }

            this.ActiveControl = this.txtBoxName;

            // With TimeMin at 0.01, the label reads "(0.01 - <TimeMax> s)", with the minimum
            // formatted to two decimals in the OS culture.
            TimeMin = 0.01;
            lblCountingTimeRange.Text = String.Format("({0} - {1} s)", TimeMin.ToString("f2", Constants.OSCultureInfo), TimeMax.ToString());

            // 200 is both the Xenon spinner minimum and the cut-off used below to decide whether a
            // stored monochromator wavelength is usable.
            ExcWavelengthXenonMin = 200;
            ExcWavelengthMax = 1000;

            ///////////////////////////// Load Values /////////////////////////////

            if (Obj.CountingTime != 0)
            {
                // A nonzero CountingTime marks an object that was saved before. A monochromator
                // wavelength below 200 cannot be kept: a filter-only device takes the stored
                // filters instead, and any other device falls back to 450 nm with a 15 nm slit.
                // For example, a stored 180 nm becomes 450 nm.
                if (Obj.Use == (int)Monochromator.Enabled && Obj.MeasWavelength < ExcWavelengthXenonMin)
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
                else if (Obj.Use == (int)Monochromator.Enabled)
                {
                    // A valid monochromator setting is copied only if this device has the
                    // monochromator; otherwise the base-class defaults stay.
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
                    // In filter mode the wavelength fields hold placeholders. The slit minimums
                    // drop to 0, the same as radioBtnMono_CheckedChanged does when filters are
                    // chosen.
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

            // Flash is set on Obj before the radio buttons are bound to it.
            Obj.Flash = true;

            ///////////////////////////// Bind Values /////////////////////////////

            BindControls();

            ///////////////////////////// Update Controls /////////////////////////////

            UpdateControl(false);

            // UpdateControl(false) may have set bNew for an object with no counting time; clearing
            // it here limits the flag to that first load.
            bNew = false;
        }
      
        /// <summary>
        /// With false, it fills defaults for a new object and pushes Obj into the controls. With
        /// true, it writes the user's choices into Obj and may set m_bCancel if the settings
        /// conflict.
        /// </summary>
        public override void UpdateControl(Boolean bSaveAndValidate)
        {
            Cancel = false;

            // Validation runs first, so a pending edit in the focused text box goes through its
            // Validated handler before Obj is read or written.
            this.Validate();

            if (!bSaveAndValidate)
            {
                if (Obj.CountingTime == 0)
                {
                    bNew = true;

                    // CountingTime == 0 means a new object. LampEnergy defaults to 40 when energy
                    // is kept as a percent, and otherwise to 5000 on the 0–65535 raw scale, which
                    // shows as 8%.
                    Obj.CountingTime = 0.1;
                    Obj.MeasMode = 0;
                    Obj.DelayBefore = 0;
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

                    // The monochromator is preselected on integrator-only and pulse-only devices,
                    // and on devices without a filter PMT.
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

                l_nLampEnergy = Obj.LampEnergy;
                // A stored energy of 1 stands for Auto.
                if (Obj.LampEnergy == 1)
                {
                    this.chkBoxAuto.Checked = true;
                }
                else
                {
                    if (!HasPercentHv)
                    {
                        // Raw values are shown as percent: 5000 * 100 / 65535 = 7.63, which rounds
                        // to 8. l_nLampEnergy is refreshed so a lamp switch restores the percent
                        // value.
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

                // Programmatic binding updates may not raise these handlers, so they are called
                // directly. The Mono handler calls the Flash handler again at its end, so
                // wavelength limits end up matching both choices.
                radioBtnFlash_CheckedChanged(new object(), new EventArgs());
                radioBtnMono_CheckedChanged(new object(), new EventArgs());
                checkBoxReferenceMeasurement_CheckedChanged(new object(), new EventArgs());
            }
            else
            {
                ///////////////////////////// Save Values /////////////////////////////

                if (this.chkBoxAuto.Checked)
                {
                    // Auto is saved as 1. The 0 the Auto box puts into Obj is only for display.
                    Obj.LampEnergy = 1;
                }
                else if (!HasPercentHv)
                {
                    // Percent goes back to raw: 8 * 65535 / 100 = 5242.8, which rounds to 5243.
                    Obj.LampEnergy = (int)Math.Round(Obj.LampEnergy * 65535.0 / 100.0);
                }

                // Filter and optic choices are written only in filter mode. In monochromator mode,
                // Obj keeps the values radioBtnMono_CheckedChanged copied into it.
                if (this.radioBtnFilters.Checked)
                {
                    //Update filter lists 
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

                // Constant voltage is always cleared for absorbance.
                Obj.ConstantVoltage = false;

                //if delay not in use zero out value
                if (!Obj.UseDelayBefore)
                {
                    Obj.DelayBefore = 0;
                }

                // A reference measurement with filters needs both filters on the same slide.
                // Otherwise the save is refused, focus moves to the measurement filter and
                // m_bCancel is set.
                if (Obj.ReferenceMeasure && (Obj.Use == (int)Monochromator.Disabled) && (Obj.MeasSlide != Obj.RefSlide))
                { 
                    MessageBox.Show(this, Utilities.Properties.Resources.strMixingFilterSlides, this.Text);
                    this.ActiveControl = this.comboBoxMeasFilter;
                    m_bCancel = true;

                    // The save did not happen, so the energy goes back to its percent form.
                    if (!this.chkBoxAuto.Checked && !HasPercentHv)
                    {
                        // 5243 rounds back to 8, so pressing OK again converts from the percent
                        // value, not from the already converted number.
                        Obj.LampEnergy = (int)Math.Round(Obj.LampEnergy * 100.0 / 65535.0);
                    }
                }
            }
        }

        /// <summary>
        /// The property name strings must match AbsorbanceObj properties. bs must have Obj as its
        /// DataSource before any Bind call.
        /// </summary>
        private void BindControls()
        {
            //Settings

            this.bs.DataSource = Obj;

            BindText(this.txtBoxName, "Name");
            BindChecked(this.checkBoxUseDelay, "UseDelayBefore");
            BindDouble(this.txtBoxDelayBefore, "DelayBefore");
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

            // The beam size radio buttons are bound only on devices that report a beam size
            // option.
            if (HasBeamSize)
            {
                BindChecked(this.radioBtnBeamSizeDefault, "DefaultBeam");
                BindChecked(this.radioBtnBeamSizeNarrow, "NarrowBeam");
                BindChecked(this.radioBtnBeamSizeWide, "WideBeam");
            }

            //Cycles
            BindChecked(this.radioBtnByPlate, "ByPlate");
            BindChecked(this.radioBtnByWell, "ByWell");
        }

        #endregion

        #region Update UI Controls

        public void btnOk_Click(Object sender, EventArgs e)
        {
            // The save may be refused by the slide check in UpdateControl, which then sets
            // m_bCancel.
            UpdateControl(true);
        }

        public void btnCancel_Click(Object sender, EventArgs e)
        {
            // Nothing is written back to Obj; only the Cancel flag is cleared.
            Cancel = false;
        }

        /// <summary>
        /// Xenon fixes the energy at 100 and disables the energy box, slider and Auto, after saving
        /// the previous energy in l_nLampEnergy. Halogen restores that value unless Auto is on. A
        /// saved 1 (Auto) becomes 8, so Halogen never restores the Auto marker.
        /// </summary>
        private void radioBtnFlash_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioBtnFlash.Checked)
            {
                Obj.FlashLamp = (int)Lamp.Xenon;

                l_nLampEnergy = Obj.LampEnergy;
                Obj.LampEnergy = 100;
                this.chkBoxAuto.Checked = false;

                lblMeasWavelengthUnit.Text = String.Format("nm ({0} - {1} nm)", ExcWavelengthXenonMin.ToString(), ExcWavelengthMax.ToString()); 
                lblRefWavelengthUnit.Text = String.Format("nm ({0} - {1} nm)", ExcWavelengthXenonMin.ToString(), ExcWavelengthMax.ToString()); 

                // Wavelength minimums change only in monochromator mode; in filter mode they stay
                // at 0.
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
                Obj.FlashLamp = (int)Lamp.Halogen;

                if (!this.chkBoxAuto.Checked)
                {
                    Obj.LampEnergy = l_nLampEnergy;
                    if (Obj.LampEnergy == 1)
                    {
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
            
            this.chkBoxAuto.Enabled = !this.radioBtnFlash.Checked;

            // The maximum is set again on every call because radioBtnMono_CheckedChanged calls
            // this handler to restore wavelength limits.
            this.numUpDownMeasWavelength.Maximum = ExcWavelengthMax;

            bs.ResetBindings(false);
        }

        private void txtBoxLampEnergy_TextChanged(object sender, EventArgs e)
        {
            // If parsing fails, as with the Auto text or an empty box, TryParse sets nValue to 0.
            // The clamp keeps the value inside the slider's 0–100 range, since a TrackBar throws
            // on an out-of-range Value. For example, "150" becomes 100.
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
            // The slider's 0–100 range holds the percent form, which is what Obj.LampEnergy
            // contains while the control is shown.
            Obj.LampEnergy = trackBarLampEnergy.Value;

            bs.ResetBindings(false);
        }

        /// <summary>
        /// Checking Auto puts 0 in Obj and the Auto text in the box, and IntToText keeps showing
        /// that text while the value is 0. Unchecking with Halogen restores l_nLampEnergy, again
        /// replacing 1 with 8. With Xenon, the energy stays as it is.
        /// </summary>
        private void chkBoxAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkBoxAuto.Checked)
            {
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

        private void radioBtnMono_CheckedChanged(object sender, EventArgs e)
        {
            // In monochromator mode the wavelength panels replace the filter panels. The current
            // base-class wavelengths and slits are copied into Obj, and the beam size panel shows
            // only when the beam size is adjustable.
            if (this.radioBtnMono.Checked)
            {
                Obj.Use = (int)Monochromator.Enabled;
                if (HasExcMono)
                {
                    this.panelWavelength.Visible = true;
                    this.panelFilters.Visible = false;
                    this.panelWavelength2.Visible = true;
                    this.panelFilters2.Visible = false;

                    //MEASUREMENT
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

                    Obj.MeasWavelength = MeasWavelength;
                    Obj.MeasSlitWidth = MeasSlitWidth;
                    Obj.RefWavelength = RefWavelength;
                    Obj.RefSlitWidth = RefSlitWidth;

                    this.panelBeamSize.Visible = HasAdjustableBeamSize && HasBeamSize;
                }
            }
            else
            {
                // In filter mode, minimums drop to 0 so filter-mode placeholders fit in the
                // spinners. Obj's wavelengths are copied back into the base fields only if they
                // are at least 200, and the current filter choice is written into Obj.
                Obj.Use = (int)Monochromator.Disabled;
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

                //Retrieve Wavelength/SlitWidth
                if (Obj.MeasWavelength >= ExcWavelengthXenonMin)
                {                   
                    MeasWavelength = Obj.MeasWavelength;
                    MeasSlitWidth = Obj.MeasSlitWidth;
                    RefWavelength = Obj.RefWavelength;
                    RefSlitWidth = Obj.RefSlitWidth;                   
                }

                //Retrieve Filter
                Obj.MeasSlide = ExcSlide;
                Obj.MeasFilter = ExcFilter;
                Obj.RefSlide = ExcSlide2;
                Obj.RefFilter = ExcFilter2; 

                if (this.comboBoxMeasFilter.Items.Count > 0)
                {
                    // A filter value of 0, or one of 200 or more, moves the combo to its first
                    // entry. This is skipped in the designer, where no filter list is loaded.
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
 
            // The aperture and excitation optic lists are reloaded after every mode change, using
            // the values already stored in Obj.
            if (HasAdjustableAperture && HasAperture)
            {                
                OnApertureLoad(this.comboBoxAperture, Obj, Obj.Aperture);
            }

            if (HasExiOpt)
            {
                OnExiOptLoad(this.comboBoxExcOptic, Obj, Obj.ExiOpt);
            }

            //clean wavelength boundaries
            radioBtnFlash_CheckedChanged(new object(), new EventArgs());
        }

        /// <summary>
        /// The reference filter and wavelength panels can be edited only while a reference
        /// measurement is selected.
        /// </summary>
        private void checkBoxReferenceMeasurement_CheckedChanged(object sender, EventArgs e)
        {
            this.panelFilters2.Enabled = this.checkBoxReferenceMeasurement.Checked;
            this.panelWavelength2.Enabled = this.checkBoxReferenceMeasurement.Checked;
        }

        #endregion

        #region Validation

        private void txtBoxCountingTime_Validated(object sender, EventArgs e)
        {
            // The text is parsed in the OS culture; with a comma-decimal culture, "0,1" gives 0.1.
            // A failed parse leaves m_dTime at 0 for the base range check that follows.
            Double.TryParse(this.txtBoxCountingTime.Text, System.Globalization.NumberStyles.Float, Constants.OSCultureInfo, out m_dTime);

            CountingTime_Validated(this.txtBoxCountingTime);
        }

        /// <summary>
        /// Formats bound ints for display only. The lamp energy box keeps the Auto text when the
        /// value is 0 and the box already shows it, so the Auto box's 0 is not shown as "0". Any
        /// other value is written as a whole number, so 8 shows as "8".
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

        private void checkBoxUseDelay_CheckedChanged(object sender, EventArgs e)
        {
            // The delay box is enabled only while the delay is in use; UpdateControl(true) zeroes
            // DelayBefore when it is not.
            this.txtBoxDelayBefore.Enabled = this.checkBoxUseDelay.Checked;
        }

        private void txtBoxDelayBefore_Validated(object sender, EventArgs e)
        {
            // m_dDelay gets the OS-culture parse, or 0 on failure, before the base range check.
            // The binding is then refreshed so the box shows the value Obj holds.
            Double.TryParse(this.txtBoxDelayBefore.Text, System.Globalization.NumberStyles.Float, Constants.OSCultureInfo, out m_dDelay);

            DelayTime_Validated(this.txtBoxDelayBefore);

            bs.ResetBindings(false);
        }

        private void txtBoxHv_Validated(object sender, EventArgs e)
        {

        }

        #endregion
    }
}
