/*
 * Moves one repeated-measurement parameter object, Obj, between this dialog's controls and its
 * properties, with the binding source bs as the bridge. UpdateControl(false) loads the dialog. It
 * seeds defaults for an unset record, derives Repeats from total and cycle time, fills the filter
 * and optic lists, and replays change handlers so panels and enabled states match. It also hides
 * tab pages according to ini keys and enables injectors from per-well status bits.
 * UpdateControl(true) writes control state back into Obj and sets Cancel when the repeat count is
 * out of range. The edit handlers write to Obj and mostly finish with bs.ResetBindings; the time
 * and injector handlers call CalculateRepeats, which clamps the cycle time to its minimum and
 * recomputes Repeats.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Forms;
using Utilities;
using ParaLayer;

namespace Wizard
{
    public partial class FpRepeatedCtrl : Wizard.DialogCtrl
    {
        #region Eventhandling

        /// <summary>
        /// bSaveAndValidate picks the direction: false copies Obj into the controls, true copies
        /// the controls back into Obj. Cancel is cleared first and set true only when the save's
        /// repeat check fails.
        /// </summary>
        public override void UpdateControl(bool bSaveAndValidate)
        {
            this.Cancel = false;

            // Validate() raises the Validating and Validated events of the control losing focus. A
            // pending edit, such as one handled by txtBoxTotalTime_Validated, therefore reaches
            // Obj before it is read or overwritten.
            this.Validate();

            if (!bSaveAndValidate)
            {
                // A zero CountingTime or GFactor is treated as an unset record. Defaults are
                // written, and bNew marks the record for OnFilterLoad and for
                // comboBoxEmsFilter_SelectedIndexChanged.
                if (Obj.CountingTime == 0 || Obj.GFactor == 0)
                {
                    this.bNew = true;

                    this.Obj.TotalTime = 300;
                    this.Obj.CountingTime = 0.1;
                    // In the designer the fixed 1 s is used. Otherwise GetRealCycleTime returns
                    // the minimum cycle time and fills m_dCycleTime1 and m_dCycleTime2 through
                    // ref, so a new record starts at its minimum.
                    if (this.DesignMode)
                    {
                        this.Obj.CycleTime = 1;
                    }
                    else
                    {
                        this.Obj.CycleTime = Obj.GetRealCycleTime(ref this.m_dCycleTime1, ref this.m_dCycleTime2);
                    }
                    this.m_dCycleTime = this.Obj.CycleTime;
                    this.m_dCycleTimeMin = this.m_dCycleTime;

                    this.Obj.GFactor = 1;
                    if (this.Ident == 56600)
                    {
                        this.Obj.LValue = 27;
                    }


                    this.Obj.MeasMode = 1;

                    this.Obj.DelayBefore = 0;
                    this.Obj.HV = this.HvMedium;
                    // Flash is preselected unless a halogen lamp is present. The replayed
                    // radioBtnFlash_CheckedChanged below then sets FlashLamp and the lamp energy
                    // to match.
                    radioBtnFlash.Checked = !this.HasHalogenLamp;

                    // The default lamp energy is 65000 when Ident is 38099 and 100 otherwise. When
                    // HasPercentHv is false, the save path rescales the value from percent to
                    // 0..65535.
                    if (this.Ident != 38099)
                    {
                        this.Obj.LampEnergy = 100;
                    }
                    else
                    {
                        this.Obj.LampEnergy = 65000;
                    }
                    if (this.Ident == 38099)
                    {
                        if (!this.DesignMode)
                        {
                            // The excitation aperture follows the plate orientation: orientation 4
                            // gives 1, any other gives 2. The designer always uses 2.
                            this.Obj.ExcAperture = (this.Obj.PlateOrientation == 4 ? 1 : 2);
                        }
                        else
                        {
                            this.Obj.ExcAperture = 2;
                        }
                    }


                    if (this.Ident != 38099)
                    {
                        // 0xff is stored in Aperture, ExiOpt and EmiOpt. These values are then
                        // handed to OnApertureLoad, OnExiOptLoad and OnEmiOptLoad below.
                        this.Obj.Aperture = 0xff;
                        this.Obj.ExiOpt = 0xff;
                        this.Obj.EmiOpt = 0xff;
                    }
                    this.ExcWavelength = 450;
                    this.ExcSlitWidth = 15;
                    this.EmsWavelength = 450;
                    this.EmsSlitWidth = 15;
                    this.EmsWavelength2 = 450;
                    this.EmsSlitWidth2 = 15;
                }
                else
                {
                    // An existing record keeps its stored cycle time; only the minimum is
                    // refreshed so it can be compared below.
                    this.m_dCycleTime = Obj.CycleTime;
                    this.m_dCycleTimeMin = Obj.GetRealCycleTime(ref this.m_dCycleTime1, ref this.m_dCycleTime2);
                }

                // Repeats is floor(TotalTime / CycleTime) + 1, so a total time shorter than one
                // cycle still yields 1. With the defaults, 300 / 1 gives 301; 300 / 0.7 = 428.57
                // gives 429.
                Obj.Repeats = (int)Decimal.Floor(Convert.ToDecimal(Obj.TotalTime / Obj.CycleTime)) + 1;

                // A stored cycle time below the current minimum is raised to it, and Repeats is
                // recomputed. For example, a stored 0.5 s with a minimum of 0.8 s becomes 0.8 s,
                // and 300 / 0.8 = 375 gives 376 repeats.
                if (this.m_dCycleTime < this.m_dCycleTimeMin)
                {
                    this.Obj.CycleTime = this.m_dCycleTimeMin;
                    this.m_dCycleTime = this.Obj.CycleTime;
                    this.Obj.Repeats = (int)Math.Floor(this.Obj.TotalTime / this.Obj.CycleTime) + 1;

                }
                // l_nLampEnergy is the value radioBtnFlash_CheckedChanged restores when flash is
                // unselected. It must be seeded here, before the replayed handler overwrites
                // Obj.LampEnergy with 100.
                this.l_nLampEnergy = Obj.LampEnergy;

                if (this.Ident != 38099)
                {
                    // OnFilterLoad fills the filter combo boxes from Obj's slides and filters. For
                    // Ident 38099 the second emission slot gets 0 and no combo box.
                    this.OnFilterLoad(this.bNew, this.Obj, this.Obj.EmsSlide, this.Obj.EmsSlide2, this.Obj.ExcSlide, 0, this.Obj.EmsFilter, this.Obj.EmsFilter2, this.Obj.ExcFilter, 0, this.comboBoxEmsFilter, this.comboBoxEmsFilter2, this.comboBoxExcFilter, null);
                }
                else
                {
                    this.OnFilterLoad(this.bNew, this.Obj, this.Obj.EmsSlide, 0, this.Obj.ExcSlide, 0, this.Obj.EmsFilter, 0, this.Obj.ExcFilter, 0, this.comboBoxEmsFilter, null, this.comboBoxExcFilter, null);
                }

                this.txtBoxHv2.Enabled = this.Obj.Manual;

                // ResetBindings(false) makes bs re-read every bound property, so the controls show
                // the values assigned directly to Obj above.
                this.bs.ResetBindings(false);

                if (this.Ident != 38099)
                {
                    // Aperture and optic lists are loaded only when Ident is not 38099. The
                    // emission optic list is skipped for the three Idents listed, and the save
                    // path skips OnEmiOptSave for the same three.
                    this.OnApertureLoad(this.comboBoxAperture, this.Obj, this.Obj.Aperture);
                    this.OnExiOptLoad(this.comboBoxExcOptic, this.Obj, this.Obj.ExiOpt);
                    if (this.Ident != 61456 && this.Ident != 69173 && this.Ident != 69185)
                    {
                        this.OnEmiOptLoad(this.comboBoxEmsOptic, this.Obj, this.Obj.EmiOpt);
                    }
                }

                // The handlers are called directly with placeholder arguments so that panel
                // visibility, FlashLamp and the second filter follow the loaded values without any
                // user event.
                this.radioBtnLValue_CheckedChanged(new object(), new EventArgs());
                this.radioBtnFlash_CheckedChanged(new object(), new EventArgs());
                this.comboBoxEmsFilter_SelectedIndexChanged(new object(), new EventArgs());

                // Each DispN key in the device's ini section decides whether tab page N stays. A
                // value of 0, or a missing key (which defaults to 0), removes the page.
                if (Win32.GetPrivateProfileIntEx(this.DeviceName, "Disp1", 0, this.IniPath) == 0)
                {
                    this.tabControl1.Controls.Remove(this.tabPage1);
                }

                if (Win32.GetPrivateProfileIntEx(this.DeviceName, "Disp2", 0, this.IniPath) == 0)
                {
                    this.tabControl1.Controls.Remove(this.tabPage2);
                }

                if (Win32.GetPrivateProfileIntEx(this.DeviceName, "Disp3", 0, this.IniPath) == 0)
                {
                    this.tabControl1.Controls.Remove(this.tabPage3);
                }

                if (Win32.GetPrivateProfileIntEx(this.DeviceName, "Disp4", 0, this.IniPath) == 0)
                {
                    this.tabControl1.Controls.Remove(this.tabPage4);
                }

                if (!DesignMode)
                {
                    // Every well of the plate is checked; the count is rows times columns for the
                    // plate orientation. Status bit 16 enables injector 1, 8 enables injector 2, 4
                    // enables injector 3 and 32 enables injector 4. For example, a well value of
                    // 24 (16 + 8) enables injectors 1 and 2. The flags are only ever set to true
                    // in this method.
                    for (int i = Constants.ctPlateSizeY[MainPara.Para.PlateOrientation] * Constants.ctPlateSizeX[MainPara.Para.PlateOrientation], j = 0; j < i; j++)
                    {
                        if ((MainPara.Para.KaviStat[j] & 32) == 32) { this.m_bUseInjector4 = true; }
                        if ((MainPara.Para.KaviStat[j] & 4) == 4) { this.m_bUseInjector3 = true; }
                        if ((MainPara.Para.KaviStat[j] & 8) == 8) { this.m_bUseInjector2 = true; }
                        if ((MainPara.Para.KaviStat[j] & 16) == 16) { this.m_bUseInjector1 = true; }
                    }
                }

                this.checkBoxUseInjector1.Enabled = this.m_bUseInjector1;
                this.checkBoxUseInjector2.Enabled = this.m_bUseInjector2;
                this.checkBoxUseInjector3.Enabled = this.m_bUseInjector3;
                this.checkBoxUseInjector4.Enabled = this.m_bUseInjector4;

                // For Ident 56600 the checkboxes are filled from UseInj1..4 and otherwise from
                // UseInjector1..4. Saving always writes UseInjector1..4.
                this.checkBoxUseInjector1.Checked = ((this.Ident == 56600) ? Obj.UseInj1 : Obj.UseInjector1);
                this.checkBoxUseInjector2.Checked = ((this.Ident == 56600) ? Obj.UseInj2 : Obj.UseInjector2);
                this.checkBoxUseInjector3.Checked = ((this.Ident == 56600) ? Obj.UseInj3 : Obj.UseInjector3);
                this.checkBoxUseInjector4.Checked = ((this.Ident == 56600) ? Obj.UseInj4 : Obj.UseInjector4);

                // Speeds are stored 1-based and combo indices are 0-based, so Speed 1 selects the
                // first item. A stored 0 gives index -1, which leaves the combo without a
                // selection.
                this.comboBoxSpeed1.SelectedIndex = this.Obj.Speed1 - 1;
                this.comboBoxSpeed2.SelectedIndex = this.Obj.Speed2 - 1;
                this.comboBoxSpeed3.SelectedIndex = this.Obj.Speed3 - 1;
                this.comboBoxSpeed4.SelectedIndex = this.Obj.Speed4 - 1;

                // The injector handlers enable each injector's cycle box, volume and speed. They
                // call CalculateRepeats only when Obj's flag differs from the checkbox.
                this.checkBoxUseInjector1_CheckedChanged(new object(), new EventArgs());
                this.checkBoxUseInjector2_CheckedChanged(new object(), new EventArgs());
                this.checkBoxUseInjector3_CheckedChanged(new object(), new EventArgs());
                this.checkBoxUseInjector4_CheckedChanged(new object(), new EventArgs());
            }
            else
            {
                // The percent value is kept so it can be restored if the save is rejected. When
                // HasPercentHv is false it is scaled to 0..65535: 50 gives Math.Round(32767.5),
                // which is 32768.
                int nLampEnergyPercent = Obj.LampEnergy;
                if (!HasPercentHv)
                {
                    Obj.LampEnergy = (int)Math.Round((Obj.LampEnergy) * 65535d / 100);
                }
                if (Ident == 56600 || Ident == 99991 || Ident == 61456 || Ident == 69173 || Ident == 69185)
                {
                    Obj.UseInjector1 = checkBoxUseInjector1.Checked;
                    Obj.UseInjector2 = checkBoxUseInjector2.Checked;
                    Obj.UseInjector3 = checkBoxUseInjector3.Checked;
                    Obj.UseInjector4 = checkBoxUseInjector4.Checked;
                }
                else
                {
                    Obj.UseInjector1 = this.checkBoxUseInjector1.Checked;
                    Obj.UseInjector2 = this.checkBoxUseInjector2.Checked;
                    Obj.UseInjector3 = this.checkBoxUseInjector3.Checked;
                    Obj.UseInjector4 = this.checkBoxUseInjector4.Checked;
                }

                // This reverses the load mapping: index 0 stores Speed 1, and no selection (-1)
                // stores 0.
                Obj.Speed1 = this.comboBoxSpeed1.SelectedIndex + 1;
                Obj.Speed2 = this.comboBoxSpeed2.SelectedIndex + 1;
                Obj.Speed3 = this.comboBoxSpeed3.SelectedIndex + 1;
                Obj.Speed4 = this.comboBoxSpeed4.SelectedIndex + 1;

                // Filters are saved through OnFilterSave only when the emission list has items.
                // The copies of EmsSlide, EmsFilter, ExcSlide and ExcFilter below run either way.
                if (comboBoxEmsFilter.Items.Count > 0)
                {
                    if (this.Ident != 38099)
                    {
                        this.OnFilterSave(this.comboBoxEmsFilter, this.comboBoxEmsFilter2, this.comboBoxExcFilter, null);
                    }
                    else
                    {
                        this.OnFilterSave(this.comboBoxEmsFilter, null, this.comboBoxExcFilter, null);
                    }
                }
                Obj.EmsSlide = this.EmsSlide;
                Obj.EmsFilter = this.EmsFilter;

                if (this.Ident != 38099)
                {
                    this.Obj.EmsSlide2 = this.EmsSlide2;
                    this.Obj.EmsFilter2 = this.EmsFilter2;
                }
                Obj.ExcSlide = this.ExcSlide;
                Obj.ExcFilter = this.ExcFilter;
                if (this.Ident != 38099)
                {
                    this.Obj.ExiOpt = this.OnExiOptSave(this.comboBoxExcOptic, this.Obj);
                    if (this.Ident != 61456 && this.Ident != 69173 && this.Ident != 69185)
                    {
                        this.Obj.EmiOpt = this.OnEmiOptSave(this.comboBoxEmsOptic, this.Obj);
                    }
                    this.Obj.Aperture = this.OnApertureSave(this.comboBoxAperture, this.Obj);
                }

                // Repeats must lie in 1..RepeatMax. Otherwise the message names RepeatMax, focus
                // moves to the total-time box, the lamp energy goes back to its percent value so
                // the dialog shows what was entered, and Cancel is set. Fields already written
                // above stay in Obj.
                if (Obj.Repeats < 1 || Obj.Repeats > Constants.RepeatMax)
                {
                    string str = string.Format(Utilities.Properties.Resources.strRepeatsLimitation, Constants.RepeatMax);
                    MessageBox.Show(this, str, Text);
                    ActiveControl = this.txtBoxTotalTime;
                    Obj.LampEnergy = nLampEnergyPercent;
                    Cancel = true;
                    return;
                }

            }
        }
        #endregion

        /// <summary>
        /// Points bs at Obj and binds each control to an Obj property by name, so each name must
        /// match a property. Both HV boxes bind to the same HV property and only for the listed
        /// Idents. The level radios are bound only for three Idents, and the aperture radios only
        /// for 38099.
        /// </summary>
        private void BindControls()
        {
            this.bs.DataSource = this.Obj;

            this.BindText(this.txtBoxName, "Name");

            this.BindDouble(this.txtBoxTotalTime, "TotalTime");
            this.BindDouble(this.txtBoxCountingTime, "CountingTime");
            this.BindDouble(this.txtBoxCycleTime, "CycleTime");
            this.BindInt(this.txtBoxRepeats, "Repeats");
            this.BindInt(this.txtBoxLampEnergy, "LampEnergy");

            this.BindDouble(this.txtBoxGFactor, "GFactor");

            this.BindDouble(this.txtBoxLValue, "LValue");

            this.BindValue(this.numUpDownExcWavelength, "ExcWavelength");
            this.BindValue(this.numUpDownExcSlitWidth, "ExcSlitWidth");
            this.BindValue(this.numUpDownEmsWavelength, "EmsWavelength");
            this.BindValue(this.numUpDownEmsSlitWidth, "EmsSlitWidth");
            this.BindValue(this.numUpDownEmsWavelength2, "EmsWavelength2");
            this.BindValue(this.numUpDownEmsSlitWidth2, "EmsSlitWidth2");

            // Injector
            this.BindInt(this.txtBoxInjectorCycle1, "InjectorRepeat1");
            this.BindInt(this.txtBoxInjectorCycle2, "InjectorRepeat2");
            this.BindInt(this.txtBoxInjectorCycle3, "InjectorRepeat3");
            this.BindInt(this.txtBoxInjectorCycle4, "InjectorRepeat4");
            this.BindValue(this.numericUpDown_Vol_Inj1, "Volume1");
            this.BindValue(this.numericUpDown_Vol_Inj2, "Volume2");
            this.BindValue(this.numericUpDown_Vol_Inj3, "Volume3");
            this.BindValue(this.numericUpDown_Vol_Inj4, "Volume4");

            this.BindChecked(this.radioBtnHalogen, "Halogen");
            this.BindChecked(this.radioBtnFlash, "Flash");

            if (Ident == 56600 || Ident == 99991 || Ident == 61456 || Ident == 69173 || Ident == 69185)
            {
                this.BindInt(this.txtBoxHv, "HV");
                this.BindInt(this.txtBoxHv2, "HV");
            }

            if (Ident == 61456 || Ident == 69173 || Ident == 69185)
            {
                this.BindChecked(this.radioBtnLow, "Low");
                this.BindChecked(this.radioBtnMedium, "Medium");
                this.BindChecked(this.radioBtnHigh, "High");
                this.BindChecked(this.radioBtnManual, "Manual");
            }

            if (Ident == 38099)
            {
                this.BindChecked(this.radioBtnApertureSmall, "Small");
                this.BindChecked(this.radioBtnApertureWide, "Wide");
            }

            this.BindChecked(this.radioBtnByPlate, "ByPlate");
            this.BindChecked(this.radioBtnByWell, "ByWell");

            this.BindChecked(this.radioBtnGFactor, "ModeG");
            this.BindChecked(this.radioBtnLValue, "ModeL");
        }

        #region Events

        /// <summary>
        /// OK runs the save path; afterwards Cancel tells whether the repeat check rejected the
        /// values.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.UpdateControl(true);
        }

        /// <summary>
        /// This only clears Cancel; values that an earlier save wrote into Obj stay there.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Cancel = false;
        }
        #endregion

        /// <summary>
        /// When flash is checked, FlashLamp is set to 1, the current energy is stored in
        /// l_nLampEnergy, energy is forced to 100 and the energy controls are locked. When it is
        /// unchecked, the stored energy is restored and the controls are unlocked. The HV panel is
        /// enabled only with flash and a filter or mono PMT.
        /// </summary>
        private void radioBtnFlash_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnFlash.Checked)
            {
                Obj.FlashLamp = 1;
                this.l_nLampEnergy = Obj.LampEnergy;
                Obj.LampEnergy = 100;
                this.txtBoxLampEnergy.Enabled = !radioBtnFlash.Checked;
                this.trackBarLampEnergy.Enabled = !radioBtnFlash.Checked;
            }
            else
            {
                Obj.FlashLamp = 0;
                Obj.LampEnergy = this.l_nLampEnergy;
                this.txtBoxLampEnergy.Enabled = !radioBtnFlash.Checked;
                this.trackBarLampEnergy.Enabled = !radioBtnFlash.Checked;
            }
            this.panelHv.Enabled = ((this.HasCurrentFilterPMT || this.HasCurrentMonoPMT) && radioBtnFlash.Checked);
            this.bs.ResetBindings(false);
        }

        /// <summary>
        /// int.TryParse leaves m_nHighVoltage at 0 when the text does not parse, before
        /// HighVoltage_Validated checks the box.
        /// </summary>
        private void txtBoxHv_Validated(object sender, EventArgs e)
        {
            int.TryParse(txtBoxHv.Text, out m_nHighVoltage);
            this.HighVoltage_Validated(txtBoxHv);
            this.bs.ResetBindings(false);
        }

        /// <summary>
        /// The text is clamped to 0..100. Unparsable text gives 0, because TryParse overwrites hv
        /// with 0, and "150" gives 100, which keeps the track bar value within 0..100.
        /// </summary>
        private void txtBoxLampEnergy_TextChanged(object sender, EventArgs e)
        {
            int hv = -1;
            int.TryParse(txtBoxLampEnergy.Text, out hv);
            if (hv < 0) hv = 0;
            if (hv > 100) hv = 100;
            Obj.LampEnergy = hv;
            this.trackBarLampEnergy.Value = Obj.LampEnergy;
            this.bs.ResetBindings(false);
        }

        private void trackBarLampEnergy_Scroll(object sender, EventArgs e)
        {
            Obj.LampEnergy = this.trackBarLampEnergy.Value;
            this.bs.ResetBindings(false);
        }

        /// <summary>
        /// The time boxes parse with OSCultureInfo into their field, which becomes 0 on failure.
        /// Each then calls its shared validator and CalculateRepeats, so Repeats and the range
        /// labels follow every edit.
        /// </summary>
        private void txtBoxTotalTime_Validated(object sender, EventArgs e)
        {
            double.TryParse(txtBoxTotalTime.Text, NumberStyles.Float, Constants.OSCultureInfo, out this.m_dTotalTime);
            TotalTime_Validated(txtBoxTotalTime);
            CalculateRepeats();
        }

        private void txtBoxCountingTime_Validated(object sender, EventArgs e)
        {
            double.TryParse(txtBoxCountingTime.Text, NumberStyles.Float, Constants.OSCultureInfo, out this.m_dTime);
            CountingTime_Validated(txtBoxCountingTime);
            CalculateRepeats();
        }

        private void txtBoxCycleTime_Validated(object sender, EventArgs e)
        {
            double.TryParse(txtBoxCycleTime.Text, NumberStyles.Float, Constants.OSCultureInfo, out this.m_dCycleTime);
            CycleTime_Validated(txtBoxCycleTime);
            CalculateRepeats();
        }

        /// <summary>
        /// The L value and G factor do not enter the repeat count, so these two handlers do not
        /// call CalculateRepeats.
        /// </summary>
        private void txtBoxLValue_Validated(object sender, EventArgs e)
        {
            double.TryParse(txtBoxLValue.Text, NumberStyles.Float, Constants.OSCultureInfo, out this.m_dLValue);
            LValue_Validated(txtBoxLValue);
        }

        private void txtBoxGFactor_Validated(object sender, EventArgs e)
        {
            double.TryParse(txtBoxGFactor.Text, NumberStyles.Float, Constants.OSCultureInfo, out this.m_dGFactor);
            GFactor_Validated(txtBoxGFactor);
        }

        /// <summary>
        /// Fetches the minimum cycle time again, raises m_dCycleTime and Obj.CycleTime if it is
        /// below that minimum, and recomputes Repeats. For example, 600 s total at 2 s cycles gives
        /// 301 repeats, and each injector label reads "(0 - 301)". The Stopwatch only writes the
        /// elapsed time to debug output.
        /// </summary>
        private void CalculateRepeats()
        {
            sw = new Stopwatch();
            sw.Start();

            m_dCycleTimeMin = Obj.GetRealCycleTime(ref m_dCycleTime1, ref m_dCycleTime2);

            // The comparison uses m_dCycleTime, which the cycle-time box handler and UpdateControl
            // keep in step with Obj.CycleTime.
            if (m_dCycleTime < m_dCycleTimeMin)
            {
                m_dCycleTime = m_dCycleTimeMin;
                Obj.CycleTime = m_dCycleTime;
                this.bs.ResetBindings(false);
            }
            // The minimum is shown with two decimals, so 0.8 appears as "(0.80 - 6000 s)".
            this.lblCycleTimeRange.Text = string.Format(@"({0} - 6000 s)", m_dCycleTimeMin.ToString("f2", Constants.OSCultureInfo));

            this.Obj.Repeats = (int)Math.Floor(this.Obj.TotalTime / this.Obj.CycleTime) + 1;
            this.lblRepeatsRange.Text = string.Format("(1 - {0})", Constants.RepeatMax);

            lblInjectorCycleRange1.Text = string.Format("(0 - {0})", this.Obj.Repeats);
            lblInjectorCycleRange2.Text = string.Format("(0 - {0})", this.Obj.Repeats);
            lblInjectorCycleRange3.Text = string.Format("(0 - {0})", this.Obj.Repeats);
            lblInjectorCycleRange4.Text = string.Format("(0 - {0})", this.Obj.Repeats);

            this.bs.ResetBindings(false);
            sw.Stop();
            Debug.WriteLine(string.Format("*****   CalculateRepeats() {0} ms", sw.ElapsedMilliseconds));


        }

        /// <summary>
        /// Writes ModeL and shows the L-value panel or the G-factor panel, never both.
        /// </summary>
        private void radioBtnLValue_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnLValue.Checked)
            {
                Obj.ModeL = true;
                this.panelGFactor.Visible = false;
                this.panelLValue.Visible = true;
            }
            else
            {
                Obj.ModeL = false;
                this.panelGFactor.Visible = true;
                this.panelLValue.Visible = false;
            }

            this.bs.ResetBindings(false);
        }

        /// <summary>
        /// While bInit is set for an existing record, this returns so the stored second filter is
        /// kept. Otherwise it takes the first space-separated word of the emission text, drops its
        /// last character, and selects the last item in comboBoxEmsFilter2 containing that text.
        /// For example, "AB1 x" yields "AB". A one-character word yields an empty string, and
        /// nothing is selected.
        /// </summary>
        private void comboBoxEmsFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((bInit && !bNew))
            {
                return;
            }

            string strExcFilter = comboBoxEmsFilter.Text;
            string[] strArray = strExcFilter.Split(new char[] { ' ' });
            string str = "";
            if ((strArray.Length != 0) && (strArray[0].Length > 0))
            {
                str = strArray[0].Substring(0, strArray[0].Length - 1);
            }
            if (!string.IsNullOrEmpty(str))
            {
                for (int j = 0; j < this.comboBoxEmsFilter2.Items.Count; j++)
                {
                    if (this.comboBoxEmsFilter2.Items[j].ToString().Contains(str))
                    {
                        this.comboBoxEmsFilter2.SelectedIndex = j;
                    }
                }
            }
        }


        #region Injector
        /// <summary>
        /// Enables injector 1's cycle box, volume and speed to match the checkbox and writes the
        /// flag to Obj. CalculateRepeats runs only on a real change, so the replay from
        /// UpdateControl with unchanged state does no recalculation.
        /// </summary>
        private void checkBoxUseInjector1_CheckedChanged(object sender, EventArgs e)
        {
            txtBoxInjectorCycle1.Enabled = checkBoxUseInjector1.Checked;
            numericUpDown_Vol_Inj1.Enabled = checkBoxUseInjector1.Checked;
            comboBoxSpeed1.Enabled = checkBoxUseInjector1.Checked;
            bool bChanged = (Obj.UseInjector1 != checkBoxUseInjector1.Checked);
            if (this.Ident == 56600)
            {
                Obj.UseInjector1 = checkBoxUseInjector1.Checked == true;
            }
            else
            {
                Obj.UseInjector1 = this.checkBoxUseInjector1.Checked == true;
            }
            if (bChanged)
                CalculateRepeats();
        }

        /// <summary>
        /// Same as injector 1, for injector 2's controls and UseInjector2.
        /// </summary>
        private void checkBoxUseInjector2_CheckedChanged(object sender, EventArgs e)
        {
            txtBoxInjectorCycle2.Enabled = checkBoxUseInjector2.Checked;
            numericUpDown_Vol_Inj2.Enabled = checkBoxUseInjector2.Checked;
            comboBoxSpeed2.Enabled = checkBoxUseInjector2.Checked;
            bool bChanged = (Obj.UseInjector2 != checkBoxUseInjector2.Checked);
            if (this.Ident == 56600)
            {
                Obj.UseInjector2 = checkBoxUseInjector2.Checked == true;
            }
            else
            {
                Obj.UseInjector2 = this.checkBoxUseInjector2.Checked == true;
            }
            if (bChanged)
                CalculateRepeats();
        }

        /// <summary>
        /// Same as injector 1, for injector 3's controls and UseInjector3.
        /// </summary>
        private void checkBoxUseInjector3_CheckedChanged(object sender, EventArgs e)
        {
            txtBoxInjectorCycle3.Enabled = checkBoxUseInjector3.Checked;
            numericUpDown_Vol_Inj3.Enabled = checkBoxUseInjector3.Checked;
            comboBoxSpeed3.Enabled = checkBoxUseInjector3.Checked;
            bool bChanged = (Obj.UseInjector3 != checkBoxUseInjector3.Checked);
            if (this.Ident == 56600)
            {
                Obj.UseInjector3 = checkBoxUseInjector3.Checked == true;
            }
            else
            {
                Obj.UseInjector3 = this.checkBoxUseInjector3.Checked == true;
            }
            if (bChanged)
                CalculateRepeats();
        }

        /// <summary>
        /// Same as injector 1, for injector 4's controls and UseInjector4.
        /// </summary>
        private void checkBoxUseInjector4_CheckedChanged(object sender, EventArgs e)
        {
            txtBoxInjectorCycle4.Enabled = checkBoxUseInjector4.Checked;
            numericUpDown_Vol_Inj4.Enabled = checkBoxUseInjector4.Checked;
            comboBoxSpeed4.Enabled = checkBoxUseInjector4.Checked;
            bool bChanged = (Obj.UseInjector4 != checkBoxUseInjector4.Checked);
            if (this.Ident == 56600)
            {
                Obj.UseInjector4 = checkBoxUseInjector4.Checked == true;
            }
            else
            {
                Obj.UseInjector4 = this.checkBoxUseInjector4.Checked == true;
            }
            if (bChanged)
                CalculateRepeats();
        }

        /// <summary>
        /// Mirrors txtBoxHv_Validated for the second HV box; both boxes are bound to the same HV
        /// property.
        /// </summary>
        private void txtBoxHv2_Validated(object sender, EventArgs e)
        {
            int.TryParse(txtBoxHv2.Text, out m_nHighVoltage);
            this.HighVoltage_Validated(txtBoxHv2);
            this.bs.ResetBindings(false);
        }

        /// <summary>
        /// Each preset level clears HvManual, writes its preset into HV and locks the manual box;
        /// Medium and High work the same way with their own presets.
        /// </summary>
        private void radioBtnLow_Click(object sender, EventArgs e)
        {
            Obj.HvManual = false;
            Obj.HV = HvLow;
            txtBoxHv2.Enabled = false;
            bs.ResetBindings(false);
        }

        private void radioBtnMedium_Click(object sender, EventArgs e)
        {
            Obj.HvManual = false;
            Obj.HV = HvMedium;
            txtBoxHv2.Enabled = false;
            bs.ResetBindings(false);
        }

        private void radioBtnHigh_Click(object sender, EventArgs e)
        {
            Obj.HvManual = false;
            Obj.HV = HvHigh;
            txtBoxHv2.Enabled = false;
            bs.ResetBindings(false);
        }

        /// <summary>
        /// Manual only unlocks and focuses the box; HV changes once txtBoxHv2_Validated parses the
        /// entered text.
        /// </summary>
        private void radioBtnManual_Click(object sender, EventArgs e)
        {
            Obj.HvManual = true;
            txtBoxHv2.Enabled = true;
            txtBoxHv2.Focus();
        }
        #endregion Injector

        /// <summary>
        /// Releases the components container when disposing, then lets the base class dispose its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
