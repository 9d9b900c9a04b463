/*
 * Edits an absorbance kinetics measurement object. Load picks the device, shows or hides option
 * panels by device capability and seeds wavelength and filter defaults. It then binds the controls
 * to Obj through the binding source bs and calls UpdateControl(false) to fill them. Event handlers
 * keep Obj, the lamp-energy text box and track bar, the lamp and monochromator/filter mode and the
 * derived repeat count in step, mostly ending with bs.ResetBindings so the controls re-read Obj.
 * UpdateControl(true), run by OK, recalculates timing, converts lamp energy back to its stored
 * form and writes the kinetic parameters, setting Cancel when the repeat count is out of range.
 */
using System;
using System.Windows.Forms;
using ParaLayer;
using Utilities.Properties;
using Utilities;
using System.ComponentModel;
using System.Globalization;

namespace Wizard
{
    public partial class AbsorbanceKineticsCtrl : DialogCtrl
    {
        #region Member Variables

        /// <summary>
        /// True while the object being edited had no counting time, i.e. is being filled with
        /// defaults; passed to OnFilterLoad and reset to false at the end of Load.
        /// </summary>
        private bool bNew;
        /// <summary>
        /// The edited measurement object; every binding reads and writes it, and the caller gets
        /// the result from it.
        /// </summary>
        public ExtAbsorbanceKineticsObj Obj;
        /// <summary>
        /// Last manual lamp energy, kept so it can be restored when Xenon Flash or Auto is switched
        /// off again.
        /// </summary>
        private int l_nLampEnergy;

        #endregion Member Variables

        public AbsorbanceKineticsCtrl()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Zur ersten Initialisierung (hier: Texbox mit Enter-Taste) wird Activate() Event der Userctrl aufgerufen. 
            // Dieses Event haben wir in den Prozeduren nicht vorgesehen. 
            // Daher werden die Enter-Events an dieser Stelle abonniert.
            numUpDownMeasWavelength.Enter += new System.EventHandler(this.NumericUpDownEnter);
            // Both up-down controls share the base NumericUpDownEnter handler.
            numUpDownMeasSlitWidth.Enter += new System.EventHandler(this.NumericUpDownEnter);

            // A fresh object has CountingTime 0, which Load and UpdateControl treat as the "new"
            // case and fill with defaults.
            Obj = new ExtAbsorbanceKineticsObj("Kinetics", OperationTypes.MOT_ABSORBANCE_KINETIC, null);
        }

        #region Events
        private void AbsorbanceKineticsCtrl_Load(object sender, EventArgs e)
        {
            // Ident and the device chosen here decide which capability flags are set, so they must
            // be read before any panel is shown or hidden.
            Ident = Utilities.Constants.Ident;
            // An empty setting keeps the current ActiveDevice; a non-numeric one makes
            // Convert.ToInt32 throw a FormatException.
            string device = Utilities.AppConfiguration.Read("userSettings", "ActiveDevice");
            if (!string.IsNullOrEmpty(device))
            {
                ActiveDevice = Convert.ToInt32(device);
            }
            // ActiveDevice is used as an index into DeviceNames, so it must lie inside that array.
            Device = Utilities.Constants.DeviceNames[ActiveDevice];

            // For this Ident the device is forced regardless of the stored setting.
            if (Ident == 56600)
            {
                Device = "Mithras2";
                ActiveDevice = 10;
            }

            // Applies the device's slit-width limits to the measurement slit up-down before any
            // value is bound to it.
            SetSlitWithLimits(null, null, numUpDownMeasSlitWidth, null);
            SetSlitWithUnits(null, null, lblMeasSlitWidthUnit, null);

            // Without extended options the lamp, filter-use, aperture, optic and delay-before
            // controls are hidden entirely.
            if (HasExtOptions)
            {
                panelUse.Visible = HasFilterPMT;
                panelWavelength.Visible = HasExcMono;
                panelFilters.Visible = HasFilterPMT;
                radioBtnMono.Enabled = HasExcMono;

                // Devices with only one detector mode are locked to the flash lamp; with a
                // monochromator they are also locked to monochromator use.
                if (HasOnlyIntegrator || HasOnlyPulse)
                {
                    radioBtnFlash.Checked = true;
                    panelLamp.Enabled = false;
                    if (HasExcMono)
                    {
                        radioBtnFilters.Enabled = false;
                        radioBtnMono.Checked = true;
                    }
                }
                panelBeamSize.Visible = HasBeamSize;
                // For these three Ident values the filter controls follow HasPhotometry instead of
                // HasFilterPMT.
                if (Ident == 61456 || Ident == 69173 || Ident == 69185)
                {
                    panelUse.Visible = HasPhotometry;
                    panelFilters.Visible = HasPhotometry;
                }
                lblExcOpt.Enabled = HasExiOptic;
                comboBoxExcOptic.Enabled = HasExiOptic;
            }
            else
            {
                checkBoxUseDelay.Visible = false;
                txtBoxDelayBefore.Visible = false;
                panelLamp.Visible = false;
                panelUse.Visible = false;
                panelAperture.Visible = false;
                panelExcOptic.Visible = false;
            }
            base.ActiveControl = txtBoxName;

            // Set before the range labels are built, so the counting time range shows 0.05
            // formatted with two decimals in the OS culture, e.g. "(0,05 - 600 s)" where the comma
            // is the decimal separator.
            TimeMin = 0.05;

            lblTotalTimeRange.Text = string.Format("({0} - {1} s)", TotalTimeMin.ToString(), TotalTimeMax.ToString());
            lblCountingTimeRange.Text = string.Format("({0} - {1} s)", TimeMin.ToString("f2", Constants.OSCultureInfo), TimeMax.ToString());
            lblRepeatsRange.Text = string.Format("({0} - {1})", RepeatsMin.ToString(), RepeatsMax.ToString());
            lblDelayRange.Text = string.Format("({0} - {1} s)", DelayMin.ToString(), DelayMax.ToString());

            // two lines required to perform an update below
            ExcWavelengthXenonMin = 210;
            ExcWavelengthMax = 999;
            // A non-zero counting time means Obj holds saved settings, so wavelength or filter
            // values are taken from it instead of the defaults.
            if (Obj.CountingTime != 0.0)
            {
                // Use 1 is monochromator mode, as set by radioBtnMono_CheckedChanged.
                if (Obj.Use == 1)
                {
                    // A saved wavelength below the Xenon minimum (210) is not used as a
                    // wavelength: without a monochromator it is read as a filter selection,
                    // otherwise it is reset to 450 nm with a 15 nm slit.
                    if (Obj.MeasWavelength < ExcWavelengthXenonMin)
                    {
                        if (!HasExcMono && HasFilterPMT)
                        {
                            ExcSlide = Obj.MeasSlide;
                            ExcFilter = Obj.MeasFilter;
                        }
                        else
                        {
                            MeasWavelength = Obj.MeasWavelength = 450;
                            MeasSlitWidth = Obj.MeasSlitWidth = 15;
                        }
                    }
                    else
                    {
                        if (HasExcMono)
                        {
                            MeasWavelength = Obj.MeasWavelength;
                            MeasSlitWidth = Obj.MeasSlitWidth;
                        }
                    }
                }
                else
                {
                    // Saved in filter mode: the wavelengths get defaults, the measurement and
                    // reference filter selections are restored, and the slit minimum drops to 0 so
                    // a saved 0 can be bound.
                    RefWavelength = MeasWavelength = 450;
                    RefSlitWidth = MeasSlitWidth = 15;
                    ExcSlide = Obj.MeasSlide;
                    ExcFilter = Obj.MeasFilter;
                    ExcSlide2 = Obj.RefSlide;
                    ExcFilter2 = Obj.RefFilter;
                    numUpDownMeasSlitWidth.Minimum = 0;
                }
            }
            else
            {
                RefWavelength = MeasWavelength = 450;
                RefSlitWidth = MeasSlitWidth = 15;
            }
            
            // Set before binding so the Xenon Flash radio button shows as checked once the
            // bindings read Obj.
            Obj.Flash = true;
            // Binding must follow all default and limit setup above, and UpdateControl(false) must
            // follow binding because it ends with bs.ResetBindings.
            BindControls();
            UpdateControl(false);
            bNew = false;
        }

        public override void UpdateControl(bool bSaveAndValidate)
        {
            // Runs validation for the control still being edited, so its Validated handler updates
            // Obj before Obj is read or saved.
            Validate();

            if (!bSaveAndValidate)
            {
                // New object: fill in defaults for timing, lamp energy, wavelengths and shaking.
                if (Obj.CountingTime == 0.0)
                {
                    bNew = true;
                    Obj.TotalTime = 1;
                    Obj.CountingTime = 0.1;
                    Obj.MeasMode = 1;
                    Obj.DelayBefore = 0;
                    if (HasPercentHv)
                    {
                        // With percent high voltage the energy is stored as a percent; otherwise
                        // it is a raw 0-65535 value that is converted to percent further down.
                        Obj.LampEnergy = 40;
                    }
                    else
                    {
                        Obj.LampEnergy = 5000;
                    }
                    // With a RoundFactor of zero this gives (int)(1 / 0.1 + 1.0) = 11 repeats.
                    Obj.Repeats = (int)(Obj.TotalTime / Obj.CountingTime + 1.0 + Obj.RoundFactor);
                    Obj.Aperture = 255;
                    Obj.ExiOpt = 255;
                    MeasWavelength = RefWavelength = 450;
                    MeasSlitWidth = RefSlitWidth = 15;
                    Obj.ShakeSpeed = 2;
                    Obj.Diameter = 0.5;
                    Obj.Type = 1;
                    if (HasExcMono)
                    {
                        // A monochromator device starts in monochromator mode unless it also has a
                        // filter detector and more than one mode.
                        if (HasOnlyIntegrator || HasOnlyPulse)
                        {
                            radioBtnMono.Checked = true;
                        }
                        else
                        {
                            radioBtnMono.Checked = !HasFilterPMT;
                        }
                    }
                }

                l_nLampEnergy = Obj.LampEnergy;
                // A stored energy of 1 means Auto; anything else is shown as a percentage.
                if (Obj.LampEnergy == 1)
                {
                    chkBoxAuto.Checked = true;
                }
                else
                {
                    if (!HasPercentHv)
                    {
                        // Converts raw to percent, e.g. 5000 * 100 / 65535 = 7.63, rounded to 8.
                        Obj.LampEnergy = (int)(Math.Round(Obj.LampEnergy * 100.0 / (float)65535));
                        l_nLampEnergy = Obj.LampEnergy;
                    }

                    chkBoxAuto.Checked = false;
                }

                // Fills the measurement filter list from the object's slide and filter; bNew lets
                // the base pick a default when the object is new.
                OnFilterLoad(bNew, Obj, 0, 0, Obj.MeasSlide, 0, 0, 0, Obj.MeasFilter, 0, null, null, comboBoxMeasFilter, null);

                IntervalTime = Obj.IntervalTime;
                // A zero delay becomes a 0.5 s default shake duration.
                Duration = Obj.Delay == 0 ? 0.5 : Obj.Delay;
                Speed = Obj.ShakeSpeed;
                Diameter = Obj.Diameter;
                Type = Obj.Type;

                // Refreshes all bound controls from Obj after the direct changes above.
                bs.ResetBindings(false);

                // Called directly so lamp-energy controls, wavelength limits and mode panels match
                // the loaded object even if no check state changed.
                radioBtnFlash_CheckedChanged(new object(), new EventArgs());
                radioBtnMono_CheckedChanged(new object(), new EventArgs());
            }
            else
            {
                // Recomputes IntervalTime and Repeats from the current times before they are
                // copied into the parameter block.
                CalculateRepeats();
                Obj.IntervalTime = IntervalTime;
                // Para is read, changed and assigned back so the new values reach Obj; the casts
                // to uint drop fractions, e.g. an interval of 1.2 s becomes 1.
                RPARA para = Obj.Para;
                para.KinInteTime = (uint)IntervalTime;
                para.KinMeasTime = (uint)Obj.TotalTime;
                para.Repeats = Obj.Repeats;
                Obj.Para = para;
                Obj.ShakeSpeed = Speed;
                Obj.Diameter = Diameter;
                Obj.Type = Type;

                if (chkBoxAuto.Checked)
                {
                    // 1 is the stored marker for Auto, matching the check in the load branch.
                    Obj.LampEnergy = 1;
                }
                else
                {
                    if (!HasPercentHv)
                    {
                        // Converts percent back to raw, e.g. 8 * 65535 / 100 = 5242.8, rounded to
                        // 5243.
                        Obj.LampEnergy = (int)(Math.Round(Obj.LampEnergy * 65535.0 / (float)100));
                    }
                }

                if (radioBtnFilters.Checked)
                {
                    // OnFilterSave is skipped when the list is empty, so ExcSlide and ExcFilter
                    // keep their current values.
                    if (comboBoxMeasFilter.Items.Count > 0)
                    {
                        OnFilterSave(null, null, comboBoxMeasFilter, null);
                    }

                    Obj.MeasSlide = ExcSlide;
                    Obj.MeasFilter = ExcFilter;

                    if (HasExiOpt)
                    {
                        Obj.ExiOpt = this.OnExiOptSave(comboBoxExcOptic, Obj);
                    }
                }
                if (HasAdjustableAperture && HasAperture)
                {
                    Obj.Aperture = OnApertureSave(comboBoxAperture, Obj);
                }

                // A delay that is switched off is saved as 0.
                if (!Obj.UseDelayBefore)
                {
                    Obj.DelayBefore = 0;
                }

                // Repeats come from CalculateRepeats above; outside 1 to RepeatMax the save is
                // refused and focus goes to the total time box, the input that drives the count.
                if (Obj.Repeats < 1 || Obj.Repeats > Constants.RepeatMax)
                {
                    string strTmp = string.Format(Resources.strRepeatsLimitation, Constants.RepeatMax);
                    MessageBox.Show(this, strTmp, Text);
                    ActiveControl = txtBoxTotalTime;
                    Cancel = true;

                    // The save did not happen, so the energy goes back to its percent form.
                    if (!chkBoxAuto.Checked && !HasPercentHv)
                    {
                        Obj.LampEnergy = (int)(Math.Round(Obj.LampEnergy * 100.0 / (float)65535));
                    }
                }
            }
        }

        private void BindControls()
        {
            // The data source must be set before the Bind helpers add bindings to bs.
            bs.DataSource = Obj;
            BindText(txtBoxName, nameof(Obj.Name));
            BindChecked(checkBoxUseDelay, nameof(Obj.UseDelayBefore));
            BindDouble(txtBoxDelayBefore, nameof(Obj.DelayBefore));
            BindDouble(txtBoxTotalTime, nameof(Obj.TotalTime));
            BindDouble(txtBoxCountingTime, nameof(Obj.CountingTime));
            BindDouble(txtBoxDelay, nameof(Obj.Delay));
            BindInt(txtBoxRepeats, nameof(Obj.Repeats));
            BindChecked(checkBoxUseShake, nameof(Obj.UseShake));
            BindInt(txtBoxLampEnergy, nameof(Obj.LampEnergy));
            BindValue(numUpDownMeasWavelength, nameof(Obj.MeasWavelength));
            BindValue(numUpDownMeasSlitWidth, nameof(Obj.MeasSlitWidth));
            BindChecked(radioBtnHalogen, nameof(Obj.Halogen));
            BindChecked(radioBtnFlash, nameof(Obj.Flash));
            BindChecked(radioBtnFilters, nameof(Obj.Filters));
            BindChecked(radioBtnMono, nameof(Obj.Mono));
            // The beam-size radio buttons are bound only on devices that have beam-size selection.
            if (HasBeamSize)
            {
                BindChecked(radioBtnBeamSizeDefault, nameof(Obj.DefaultBeam));
                BindChecked(radioBtnBeamSizeNarrow, nameof(Obj.NarrowBeam));
                BindChecked(radioBtnBeamSizeWide, nameof(Obj.WideBeam));
            }
        }

        public void btnOk_Click(object sender, EventArgs e)
        {
            UpdateControl(true);
        }

        public void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Clears the flag that a failed OK sets.
            Cancel = false;
        }

        private void radioBtnFlash_CheckedChanged(object sender, EventArgs e)
        {
            // The flash lamp runs at fixed full energy: the manual value is kept in l_nLampEnergy,
            // energy becomes 100 and Auto is cleared.
            if (radioBtnFlash.Checked)
            {
                Obj.FlashLamp = 1;
                l_nLampEnergy = Obj.LampEnergy;
                Obj.LampEnergy = 100;
                // Clearing Auto can raise chkBoxAuto_CheckedChanged, which enables the energy
                // inputs; the two Enabled lines below come after it and disable them again.
                chkBoxAuto.Checked = false;
                lblMeasWavelengthUnit.Text = string.Format("nm ({0} - {1} nm)", ExcWavelengthXenonMin.ToString(), ExcWavelengthMax.ToString());
                // The Xenon minimum wavelength applies only while the monochromator is in use; in
                // filter mode the minimum stays 0.
                if (radioBtnMono.Checked)
                {
                    numUpDownMeasWavelength.Minimum = ExcWavelengthXenonMin;
                }
                txtBoxLampEnergy.Enabled = !radioBtnFlash.Checked;
                trackBarLampEnergy.Enabled = !radioBtnFlash.Checked;
            }
            else
            {
                Obj.FlashLamp = 0;
                // Leaving flash restores the saved manual energy unless Auto is on; a saved 1 (the
                // Auto marker) becomes 8 so it is not read as Auto again.
                if (!chkBoxAuto.Checked)
                {
                    Obj.LampEnergy = l_nLampEnergy;
                    if (Obj.LampEnergy == 1)
                    {
                        Obj.LampEnergy = 8;
                    }
                    txtBoxLampEnergy.Enabled = !radioBtnFlash.Checked;
                    trackBarLampEnergy.Enabled = !radioBtnFlash.Checked;
                }
                lblMeasWavelengthUnit.Text = string.Format("nm ({0} - {1} nm)", ExcWavelengthHalogenMin.ToString(), ExcWavelengthMax.ToString());
                if (radioBtnMono.Checked)
                {
                    numUpDownMeasWavelength.Minimum = ExcWavelengthHalogenMin;
                }
            }
            chkBoxAuto.Enabled = !radioBtnFlash.Checked;
            // The maximum is set on every call, so both branches leave the range at minimum to
            // ExcWavelengthMax.
            numUpDownMeasWavelength.Maximum = ExcWavelengthMax;

            bs.ResetBindings(false);
        }

        private void txtBoxLampEnergy_TextChanged(object sender, EventArgs e)
        {
            int nVal = -1;

            // A failed parse, including the Auto text, leaves nVal at 0, so Auto maps to energy 0.
            Int32.TryParse(txtBoxLampEnergy.Text, out nVal);
            // Clamped to the track bar's 0-100 range, e.g. "150" becomes 100, so assigning the
            // track bar value cannot go out of range.
            if (nVal < 0)
            {
                nVal = 0;
            }
            else if (nVal > 100)
            {
                nVal = 100;
            }

            Obj.LampEnergy = nVal;
            trackBarLampEnergy.Value = Obj.LampEnergy;

            bs.ResetBindings(false);
        }

        /// <summary>
        /// Rebinding rewrites the text box, which raises txtBoxLampEnergy_TextChanged and keeps
        /// both controls in step.
        /// </summary>
        private void trackBarLampEnergy_Scroll(object sender, EventArgs e)
        {
            Obj.LampEnergy = trackBarLampEnergy.Value;

            bs.ResetBindings(false);
        }

        private void chkBoxAuto_CheckedChanged(object sender, EventArgs e)
        {
            // While Auto is checked the energy is 0 and the box shows the Auto text;
            // UpdateControl(true) turns this into the stored marker 1.
            if (chkBoxAuto.Checked)
            {
                Obj.LampEnergy = 0;
                // Setting the text raises txtBoxLampEnergy_TextChanged, which parses the Auto text
                // as 0 and so agrees with the line above.
                txtBoxLampEnergy.Text = Resources.strAuto;
            }
            else
            {
                // With Xenon Flash on, the energy stays at the flash value; otherwise the saved
                // manual value returns, with 1 replaced by 8.
                if (!radioBtnFlash.Checked)
                {
                    Obj.LampEnergy = l_nLampEnergy;
                    if (Obj.LampEnergy == 1)
                    {
                        Obj.LampEnergy = 8;
                    }
                }
            }
            txtBoxLampEnergy.Enabled = !chkBoxAuto.Checked;
            trackBarLampEnergy.Enabled = !chkBoxAuto.Checked;
            trackBarLampEnergy.Value = Obj.LampEnergy;

            bs.ResetBindings(false);
        }

        private void radioBtnMono_CheckedChanged(object sender, EventArgs e)
        {
            // Use 1 marks monochromator mode, 0 filter mode; the load code reads this flag back.
            if (radioBtnMono.Checked)
            {
                Obj.Use = 1;


                if (HasExcMono)
                {
                    panelWavelength.Visible = true;
                    panelFilters.Visible = false;
                    // The lowest allowed wavelength depends on the lamp: Xenon uses
                    // ExcWavelengthXenonMin, halogen ExcWavelengthHalogenMin.
                    if (radioBtnFlash.Checked)
                    {
                        numUpDownMeasWavelength.Minimum = ExcWavelengthXenonMin;
                    }
                    else
                    {
                        numUpDownMeasWavelength.Minimum = ExcWavelengthHalogenMin;
                    }

                    SetSlitWithLimits(null, null, numUpDownMeasSlitWidth, null);

                    // The monochromator values held by the base are copied into Obj so the bound
                    // up-downs show them.
                    Obj.MeasWavelength = MeasWavelength;
                    Obj.MeasSlitWidth = MeasSlitWidth;

                    panelBeamSize.Visible = HasAdjustableBeamSize && HasBeamSize;
                }
            }
            else
            {
                Obj.Use = 0;


                if (HasExcMono)
                {
                    panelWavelength.Visible = false;
                    panelFilters.Visible = true;
                    panelBeamSize.Visible = false;

                    // Minimums drop to 0 while the wavelength panel is hidden, so a filter-mode
                    // object holding small values can still be bound.
                    numUpDownMeasWavelength.Minimum = 0;
                    numUpDownMeasSlitWidth.Minimum = 0;

                }

                // Only a real wavelength (at least the Xenon minimum) is kept in the base for a
                // later switch back to the monochromator.
                if (Obj.MeasWavelength >= ExcWavelengthXenonMin)
                {
                    MeasWavelength = Obj.MeasWavelength;
                    MeasSlitWidth = Obj.MeasSlitWidth;
                }

                Obj.MeasSlide = ExcSlide;
                Obj.MeasFilter = ExcFilter;
                if (comboBoxMeasFilter.Items.Count > 0)
                {
                    // With no filter chosen, or a value at or above the Xenon minimum, the first
                    // filter in the list is selected; this is skipped in the designer.
                    if (ExcFilter == 0 || ExcFilter >= ExcWavelengthXenonMin)
                    {
                        if (!DesignMode)
                        {
                            comboBoxMeasFilter.SelectedIndex = 0;
                        }

                    }
                }

            }

            bs.ResetBindings(false);

            // Aperture and excitation optic lists are reloaded after each mode change.
            if (HasAdjustableAperture && HasAperture)
            {
                OnApertureLoad(comboBoxAperture, Obj, Obj.Aperture);
            }

            if (HasExiOpt)
            {
                OnExiOptLoad(comboBoxExcOptic, Obj, Obj.ExiOpt);
            }
            // Re-applies the lamp rules so the wavelength minimum fits the newly chosen mode.
            radioBtnFlash_CheckedChanged(new object(), new EventArgs());
        }

        private void txtBoxTotalTime_Validated(object sender, EventArgs e)
        {
            // Parses with the OS culture into the base field; a failed parse leaves 0 there for
            // TotalTime_Validated to handle.
            Double.TryParse(txtBoxTotalTime.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dTotalTime);
            TotalTime_Validated(txtBoxTotalTime);
            CalculateRepeats();
        }

        private void txtBoxCountingTime_Validated(object sender, EventArgs e)
        {
            // Same pattern as total time: parse into m_dTime, let the base validate, then
            // recompute repeats.
            Double.TryParse(txtBoxCountingTime.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dTime);
            CountingTime_Validated(txtBoxCountingTime);
            CalculateRepeats();
        }

        private void txtBoxDelay_Enter(object sender, EventArgs e)
        {
            // The shake dialog opens only when shaking replaces the delay; m_bDispShake is cleared
            // while it is open so an Enter raised meanwhile does not open a second dialog.
            if (checkBoxUseShake.Checked && m_bDispShake)
            {
                m_bDispShake = false;
                ShakeObj obj = new ShakeObj("Shake", OperationTypes.MOT_SHAKE, null);
                obj.Duration = m_dDuration;
                obj.Speed = m_nSpeed;
                obj.Diameter = m_dDiameter;
                obj.Type = m_nType;
                obj.RepeatedOper = false;
                obj.MeasMode = Obj.MeasMode;

                using (ShakeDlg dlg = new ShakeDlg(obj))
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // The shake duration becomes the delay between readings, so repeats are
                        // recalculated from it.
                        Obj.Delay = m_dDuration = obj.Duration;
                        Obj.ShakeSpeed = m_nSpeed = obj.Speed;
                        Obj.Diameter = m_dDiameter = obj.Diameter;
                        Obj.Type = m_nType = obj.Type;

                        bs.ResetBindings(false);
                        CalculateRepeats();
                    }
                }
                m_bDispShake = true;
            }
        }

        private void txtBoxDelay_Validated(object sender, EventArgs e)
        {
            Double.TryParse(txtBoxDelay.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dDelay);
            DelayTime_Validated(txtBoxDelay);
            CalculateRepeats();
        }

        private void CalculateRepeats()
        {
            new Times(4);
            // Short counting times (below 0.5 s) add a fixed reading offset to the interval.
            double dMeasurementReadingOffset = Obj.CountingTime < 0.5 ? Constants.MEASUREMENT_READING_OFFSET : 0;
            Obj.IntervalTime = Obj.CountingTime + Obj.Delay + dMeasurementReadingOffset;
            // The offset affects only the interval, not the repeat count: with TotalTime 30,
            // CountingTime 1, Delay 0 and RoundFactor 0, Repeats = (int)(30 / 1 + 1) = 31 and
            // IntervalTime = 1.
            Obj.Repeats = (int)(Obj.TotalTime / (Obj.CountingTime + Obj.Delay) + 1.0 + Obj.RoundFactor);
            IntervalTime = Obj.IntervalTime;
            Repeats = Obj.Repeats;
            txtBoxRepeats.Text = Obj.Repeats.ToString();
            lblRepeatsRange.Text = string.Format("({0} - {1})", RepeatsMin.ToString(), RepeatsMax.ToString());
        }

        /// <summary>
        /// Binding format handler that turns bound integers into text.
        /// </summary>
        protected override void IntToText(object sender, ConvertEventArgs cevent)
        {
            if (cevent.DesiredType != typeof(String))
                return;

            //Lampenenergie: Unterscheidung zwischen Prozent und Auto
            if (((Binding)sender).Control.Name == "txtBoxLampEnergy" && ((Binding)sender).Control.Text == Resources.strAuto && (int)cevent.Value == 0)
            {
                // Keeps the Auto text in the lamp-energy box instead of showing 0 while Auto is
                // active.
                cevent.Value = Resources.strAuto;
            }
            else
            {
                cevent.Value = ((int)cevent.Value).ToString("0");
            }
        }
        private void checkBoxUseDelay_CheckedChanged(object sender, EventArgs e)
        {
            txtBoxDelayBefore.Enabled = checkBoxUseDelay.Checked;
        }

        private void txtBoxDelayBefore_Validated(object sender, EventArgs e)
        {
            // Uses the same m_dDelay field as txtBoxDelay_Validated, so whichever box was
            // validated last leaves its value there.
            Double.TryParse(txtBoxDelayBefore.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dDelay);
            DelayTime_Validated(txtBoxDelayBefore);
            bs.ResetBindings(false);

        }
        #endregion Events
    }
}
