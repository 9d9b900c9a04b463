/*
 * Loads a fluorescence measurement object into this dialog's controls, writes the user's choices
 * back, and keeps the two in step while the user edits. UpdateControl(false) fills in defaults for
 * a new object, raises a stored cycle time to the current minimum, and shows lamp energy on a 0 to
 * 100 scale. It then sets panel visibility and injector controls by replaying the same change
 * handlers a click would run. UpdateControl(true) converts lamp energy back, copies checkbox,
 * speed, filter and optic selections into the object, and sets Cancel when the repeat count is out
 * of range. The handlers change Obj directly and then call bs.ResetBindings, using the binding
 * source that BindControls points at Obj, so the bound text boxes redisplay the new values.
 */
using System;
using System.Windows.Forms;
using Tasks = System.Threading.Tasks;

using Utilities;
using ParaLayer;

namespace Wizard
{
    public partial class FluorRepeatedCtrl : DialogCtrl
    {
        /// <summary>
        /// With bSaveAndValidate false, copies the object into the controls; with true, copies the
        /// controls into the object and leaves Cancel true if the result cannot be accepted. Cancel
        /// is cleared first, so only the repeat check at the end of the save branch can leave it
        /// set.
        /// </summary>
        public override void UpdateControl(bool bSaveAndValidate)
        {
            Cancel = false;

            Validate();

            if (!bSaveAndValidate)
            {
                // A counting time of zero marks an object that has never been set up. It is
                // flagged as new through bNew, which OnFilterLoad receives further down, and it
                // gets default values.
                if (Obj.CountingTime == 0)
                {
                    bNew = true;
                    
                    // GetRealCycleTime fills m_dCycleTime1 and m_dCycleTime2 through its ref
                    // parameters and returns the shortest allowed cycle. The default cycle time is
                    // set to that minimum, so it cannot fall below it. In the designer a fixed 1
                    // is used instead.
                    Obj.TotalTime = 300;
                    Obj.CountingTime = 0.1;
                    if (DesignMode)
                        Obj.CycleTime = 1;
                    else
                        Obj.CycleTime = Obj.GetRealCycleTime(ref m_dCycleTime1, ref m_dCycleTime2);
                    m_dCycleTime = Obj.CycleTime;
                    m_dCycleTimeMin = m_dCycleTime;
                    Obj.MeasMode = 1;
                    Obj.HV = HvMedium;

                    radioBtnFlash.Checked = !HasHalogenLamp;

                    // When HasPercentHv is false, this value is on the raw 0 to 65535 scale and is
                    // converted to percent a few lines below. For example, 5000 becomes round(5000
                    // * 100 / 65535) = round(7.63) = 8.
                    if (HasPercentHv)
                        Obj.LampEnergy = 40;
                    else
                        Obj.LampEnergy = 5000;

                    Obj.CounterPosition = 0;

                    // For this Ident, ExcAperture becomes 1 when PlateOrientation is 4 and 2
                    // otherwise. The designer, which skips the plate lookup, always gets 2.
                    if (Ident == 38099)
                    {
                        if (!DesignMode)
                            Obj.ExcAperture = Obj.PlateOrientation == 4 ? 1 : 2;
                        else
                            Obj.ExcAperture = 2;
                    }
                    Obj.Aperture = 0xFF;
                    Obj.ExiOpt = 0xFF;
                    Obj.EmiOpt = 0xFF;
                    ExcWavelength = 450;
                    ExcSlitWidth = 15;
                    EmsWavelength = 450;
                    EmsSlitWidth = 15;
                    
                    // Monochromator mode is selected by default for a reader with a monochromator.
                    // If it has both filter and mono paths, HasOnlyIntegrator or HasOnlyPulse
                    // still forces mono; otherwise HasFilterPMT decides.
                    if (HasEmsMono || HasExcMono)
                    {
                        if (HasOnlyIntegrator || HasOnlyPulse)
                            radioBtnMono.Checked = true;
                        else
                            radioBtnMono.Checked = HasFilterPMT ? false : true;
                    }

                }
                else
                {
                    // For an existing object the stored cycle time is kept, and the minimum is
                    // recomputed for the current instrument state.
                    m_dCycleTime = Obj.CycleTime;
                    m_dCycleTimeMin = Obj.GetRealCycleTime(ref m_dCycleTime1, ref m_dCycleTime2);
                }

                // Repeats counts the cycles that start within the total time, including the one at
                // time zero. For example, 300 s at a 7 s cycle gives floor(42.86) + 1 = 43.
                Obj.Repeats = (int)decimal.Floor(Convert.ToDecimal(Obj.TotalTime / Obj.CycleTime)) + 1;

                // A stored cycle time below the current minimum is raised to the minimum, and
                // Repeats is recomputed from it. For example, 0.5 s with a 0.8 s minimum and 300 s
                // total becomes 0.8 s and floor(375) + 1 = 376 repeats.
                if (m_dCycleTime < m_dCycleTimeMin)
                {
                    Obj.CycleTime = m_dCycleTimeMin;
                    m_dCycleTime = Obj.CycleTime;

                    Obj.Repeats = (int)Math.Floor(Obj.TotalTime / Obj.CycleTime) + 1;
                }

                // Lamp energy is shown and edited on a 0 to 100 scale. The save branch multiplies
                // it back by 65535 / 100, so the object holds the percent value only while the
                // dialog is open.
                if (HasPercentHv == false)
                    Obj.LampEnergy = (int)Math.Round((double)Obj.LampEnergy * 100.0 / 65535.0);

                // Stores the percent value that radioBtnFlash_CheckedChanged restores when the
                // flash lamp is deselected. It has to be taken after the conversion above and
                // before that handler runs below.
                l_nLampEnergy = Obj.LampEnergy;

                // Only the emission filter combo is loaded for Use_Regular on a reader without an
                // emission monochromator. Every other case loads both the emission and excitation
                // filter combos.
                if (Obj.Use == Use_Regular && !HasEmsMono)
                {
                    OnFilterLoad(bNew, Obj, Obj.EmsSlide, 0, Obj.EmsFilter, 0, comboBoxEmsFilter, null);
                }
                else
                {
                    OnFilterLoad(bNew, Obj, Obj.EmsSlide, 0, Obj.ExcSlide, 0, Obj.EmsFilter, 0, Obj.ExcFilter, 0, comboBoxEmsFilter, null, comboBoxExcFilter, null);
                }

                // txtBoxHv2 is bound to the same HV property as txtBoxHv. It can be edited only
                // when the Manual option is set.
                txtBoxHv2.Enabled = Obj.Manual;

                bs.ResetBindings(false);

                // For these three Ident values with both monochromators, a mixed panel with
                // comboBoxUse replaces the single filter/mono choice. The combo is shown only when
                // a filter PMT exists.
                if (Ident == 61456 || Ident == 69173 || Ident == 69185)
                {
                    if (HasEmsMono && HasExcMono)
                    {
                        panelUse.Visible = false;
                        panelUseMixed.Visible = HasFilterPMT;
                        // Use values and comboBoxUse positions differ (3 and 4 sit at positions 2
                        // and 3), so they are mapped through UseIndex. A Use value outside the
                        // four constants leaves the current selection unchanged.
                        switch (Obj.Use)
                        {
                            case Use_Exc:
                                comboBoxUse.SelectedIndex = (int)UseIndex.Exc;
                                break;
                            case Use_Regular:
                                comboBoxUse.SelectedIndex = (int)UseIndex.Reg;
                                break;
                            case Use_Filter:
                                comboBoxUse.SelectedIndex = (int)UseIndex.Filter;
                                break;
                            case Use_Mono:
                                comboBoxUse.SelectedIndex = (int)UseIndex.Mono;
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

                // Running both handlers applies the loaded mode to panels, value limits and Use as
                // a click would. radioBtnMono_CheckedChanged also calls
                // radioBtnFlash_CheckedChanged at its end. The FlashLamp check in that handler
                // stops this second call from overwriting the stored lamp energy with 100.
                radioBtnMono_CheckedChanged(new object(), new EventArgs());
                radioBtnFlash_CheckedChanged(new object(), new EventArgs());

                // Each Disp entry in the device's INI section is read with a default of 0. A value
                // of 0 removes the matching tab page from tabControl1 for the life of the control.
                if (Win32.GetPrivateProfileIntEx(DeviceName, "Disp1", 0, IniPath) == 0)
                    tabControl1.Controls.Remove(tabPage1);
                if (Win32.GetPrivateProfileIntEx(DeviceName, "Disp2", 0, IniPath) == 0)
                    tabControl1.Controls.Remove(tabPage2);
                if (Win32.GetPrivateProfileIntEx(DeviceName, "Disp3", 0, IniPath) == 0)
                    tabControl1.Controls.Remove(tabPage3);
                if (Win32.GetPrivateProfileIntEx(DeviceName, "Disp4", 0, IniPath) == 0)
                    tabControl1.Controls.Remove(tabPage4);

                //Injector

                if (!DesignMode)
                {
                    // The well count is rows times columns for the current plate orientation. A
                    // bit set in any well's KaviStat entry is enough to enable the matching
                    // injector: 16 for injector 1, 8 for 2, 4 for 3 and 32 for 4. These flags are
                    // only ever set to true here, and the designer skips the scan.
                    int nMax = Constants.ctPlateSizeY[(int)MainPara.Para.PlateOrientation] * Constants.ctPlateSizeX[(int)MainPara.Para.PlateOrientation];
                    for (int nWel = 0; nWel < nMax; nWel++)
                    {
                        if ((MainPara.Para.KaviStat[nWel] & 32) == 32)
                            m_bUseInjector4 = true;
                        if ((MainPara.Para.KaviStat[nWel] & 4) == 4)
                            m_bUseInjector3 = true;
                        if ((MainPara.Para.KaviStat[nWel] & 8) == 8)
                            m_bUseInjector2 = true;
                        if ((MainPara.Para.KaviStat[nWel] & 16) == 16)
                            m_bUseInjector1 = true;
                    }

                }

                checkBoxUseInjector1.Enabled = m_bUseInjector1;
                checkBoxUseInjector2.Enabled = m_bUseInjector2;
                checkBoxUseInjector3.Enabled = m_bUseInjector3;
                checkBoxUseInjector4.Enabled = m_bUseInjector4;

                checkBoxUseInjector1.Checked = Obj.UseInjector1;
                checkBoxUseInjector2.Checked = Obj.UseInjector2;
                checkBoxUseInjector3.Checked = Obj.UseInjector3;
                checkBoxUseInjector4.Checked = Obj.UseInjector4;

                // Speeds are stored starting at 1, while combo indices start at 0, so a stored
                // speed of 1 selects the first entry. The save branch adds the 1 back.
                comboBoxSpeed1.SelectedIndex = Obj.Speed1 - 1;
                comboBoxSpeed2.SelectedIndex = Obj.Speed2 - 1;
                comboBoxSpeed3.SelectedIndex = Obj.Speed3 - 1;
                comboBoxSpeed4.SelectedIndex = Obj.Speed4 - 1;

                // These calls apply the loaded checkbox states to the cycle, volume and speed
                // controls. They trigger CalculateRepeats only when a checkbox differs from the
                // object's flag.
                checkBoxUseInjector1_CheckedChanged(new object(), new EventArgs());
                checkBoxUseInjector2_CheckedChanged(new object(), new EventArgs());
                checkBoxUseInjector3_CheckedChanged(new object(), new EventArgs());
                checkBoxUseInjector4_CheckedChanged(new object(), new EventArgs());
            }
            else
            {
                if (HasPercentHv == false)
                    Obj.LampEnergy = (int)Math.Round((double)Obj.LampEnergy * 65535.0 / 100.0); //re-converted here

                Obj.UseInjector1 = checkBoxUseInjector1.Checked;
                Obj.UseInjector2 = checkBoxUseInjector2.Checked;
                Obj.UseInjector3 = checkBoxUseInjector3.Checked;
                Obj.UseInjector4 = checkBoxUseInjector4.Checked;

                // This reverses the minus one applied on load. An empty selection (-1) would store
                // 0.
                Obj.Speed1 = comboBoxSpeed1.SelectedIndex + 1;
                Obj.Speed2 = comboBoxSpeed2.SelectedIndex + 1;
                Obj.Speed3 = comboBoxSpeed3.SelectedIndex + 1;
                Obj.Speed4 = comboBoxSpeed4.SelectedIndex + 1;


                // Only the filter paths used by the current Use value are written back. A filter
                // combo is read only if it has items; the slide and filter values are copied into
                // the object in any case.
                if (Obj.Use == Use_Exc)
                {
                    if (comboBoxEmsFilter.Items.Count > 0)
                        OnFilterSave(comboBoxEmsFilter, null, comboBoxExcFilter, null);

                    Obj.EmsSlide = EmsSlide;
                    Obj.EmsFilter = EmsFilter;
                    Obj.ExcSlide = ExcSlide;
                    Obj.ExcFilter = ExcFilter;

                    //Optical Path
                    if (HasExiOpt)
                        Obj.ExiOpt = OnExiOptSave(comboBoxExcOptic, Obj);
                    if (HasEmiOpt)
                        Obj.EmiOpt = OnEmiOptSave(comboBoxEmsOptic, Obj);
                }
                else if (Obj.Use == Use_Regular)
                {
                    // In Use_Regular mode, a filter setting is saved only for a reader with a
                    // filter PMT and no emission monochromator; otherwise the mono wavelengths
                    // stand as they are.
                    if (!HasEmsMono && HasFilterPMT)
                    {
                        if (comboBoxEmsFilter.Items.Count > 0)
                            OnFilterSave(comboBoxEmsFilter, null);

                        Obj.EmsSlide = EmsSlide;
                        Obj.EmsFilter = EmsFilter;

                        //Optical Path
                        if (HasEmiOpt)
                            Obj.EmiOpt = OnEmiOptSave(comboBoxEmsOptic, Obj);
                    }
                }
                else if (Obj.Use == Use_Filter)
                {
                    if (comboBoxExcFilter.Items.Count > 0)
                        OnFilterSave(null, null, comboBoxExcFilter, null);

                    Obj.ExcSlide = ExcSlide;
                    Obj.ExcFilter = ExcFilter;

                    //Optical Path
                    if (HasExiOpt)
                        Obj.ExiOpt = OnExiOptSave(comboBoxExcOptic, Obj);
                }
                else if (Obj.Use == Use_Mono)
                {
                    if (comboBoxEmsFilter.Items.Count > 0)
                        OnFilterSave(comboBoxEmsFilter, null);

                    Obj.EmsSlide = EmsSlide;
                    Obj.EmsFilter = EmsFilter;

                    //Optical Path
                    if (HasEmiOpt)
                        Obj.EmiOpt = OnEmiOptSave(comboBoxEmsOptic, Obj);
                }

                // The aperture combo is read back only when it was loaded, which depends on the
                // same two conditions in radioBtnMono_CheckedChanged.
                if (HasAdjustableAperture && HasAperture)
                    Obj.Aperture = OnApertureSave(comboBoxAperture, Obj);

                // The range check runs after every other value has been written to Obj. On failure
                // the user is returned to the total time field, and lamp energy is converted back
                // to percent so the still-open dialog shows the same number as before.
                if ((Obj.Repeats < 1) || (Obj.Repeats > Constants.RepeatMax))
                {
                    string strInfo = string.Format(Utilities.Properties.Resources.strRepeatsLimitation, Constants.RepeatMax);
                    MessageBox.Show(this, strInfo, Text);
                    ActiveControl = txtBoxTotalTime;
                    Cancel = true;
                    if (HasPercentHv == false)
                        Obj.LampEnergy = (int)Math.Round((double)Obj.LampEnergy * 100.0 / 65535.0);
                    return;
                }
            }
        }

        /// <summary>
        /// Connects each control to a property of Obj through the binding source bs; the handlers
        /// in this file refresh them with ResetBindings. The beam size and aperture radio buttons
        /// are bound only when that hardware or Ident applies, and stay unbound otherwise.
        /// </summary>
        private void BindControls()
        {
            bs.DataSource = Obj;
            BindText(txtBoxName, "Name");

            //Measurement Duration
            BindDouble(txtBoxTotalTime, "TotalTime");

            //Measurement Interval
            BindDouble(txtBoxCountingTime, "CountingTime");
            BindDouble(txtBoxCycleTime, "CycleTime");
            BindInt(txtBoxRepeats, "Repeats");

            //Lamp Energy
            BindInt(txtBoxLampEnergy, "LampEnergy");

            //Mono setting
            BindValue(numUpDownExcWavelength, "ExcWavelength");
            BindValue(numUpDownExcSlitWidth, "ExcSlitWidth");
            BindValue(numUpDownEmsWavelength, "EmsWavelength");
            BindValue(numUpDownEmsSlitWidth, "EmsSlitWidth");

            BindInt(txtBoxInjectorCycle1, "InjectorRepeat1");
            BindInt(txtBoxInjectorCycle2, "InjectorRepeat2");
            BindInt(txtBoxInjectorCycle3, "InjectorRepeat3");
            BindInt(txtBoxInjectorCycle4, "InjectorRepeat4");
            BindValue(numericUpDown_Vol_Inj1, "Volume1");
            BindValue(numericUpDown_Vol_Inj2, "Volume2");
            BindValue(numericUpDown_Vol_Inj3, "Volume3");
            BindValue(numericUpDown_Vol_Inj4, "Volume4");

            BindChecked(radioBtnHalogen, "Halogen");
            BindChecked(radioBtnFlash, "Flash");
            BindChecked(radioBtnFilters, "Filters");
            BindChecked(radioBtnMono, "Mono");
            BindChecked(radioBtnTop, "Top");
            BindChecked(radioBtnBottom, "Bottom");
            BindChecked(radioBtnByPlate, "ByPlate");
            BindChecked(radioBtnByWell, "ByWell");

            // Both high voltage boxes show the same HV property. txtBoxHv2 differs only in being
            // enabled solely in Manual mode.
            BindInt(txtBoxHv, "HV");            
            BindInt(txtBoxHv2, "HV");

            BindChecked(radioBtnLow, "Low");
            BindChecked(radioBtnMedium, "Medium");
            BindChecked(radioBtnHigh, "High");
            BindChecked(radioBtnManual, "Manual");

            if (HasBeamSize)
            {
                BindChecked(radioBtnBeamSizeDefault, "DefaultBeam");
                BindChecked(radioBtnBeamSizeNarrow, "NarrowBeam");
                BindChecked(radioBtnBeamSizeWide, "WideBeam");
            }
            if (Ident == 38099)
            {
                BindChecked(radioBtnApertureSmall, "Small");
                BindChecked(radioBtnApertureWide, "Wide");
            }
        }//BindControls        

        /// <summary>
        /// Recalculates the minimum cycle time for the object's current settings and raises the
        /// cycle time to it if needed. It then derives Repeats and updates the range labels. It is
        /// called after a total time, counting time or injector change.
        /// </summary>
        private void CalculateRepeats()
        {
            sw = new System.Diagnostics.Stopwatch();
            sw.Start();

            m_dCycleTimeMin = Obj.GetRealCycleTime(ref m_dCycleTime1, ref m_dCycleTime2);

            // Only a cycle time below the minimum is changed. A longer cycle time the user entered
            // is kept.
            if (m_dCycleTime < m_dCycleTimeMin)
            {
                m_dCycleTime = m_dCycleTimeMin;
                Obj.CycleTime = m_dCycleTime;
                bs.ResetBindings(false);
            }

            // The label shows the allowed cycle range with the minimum to two decimals in the OS
            // culture, for example "(0.80 - 6000 s)".
            lblCycleTimeRange.Text = String.Format("({0} - 6000 s)", m_dCycleTimeMin.ToString("f2", Constants.OSCultureInfo));
            // Unlike the first calculation in UpdateControl, this one uses Math.Floor. For
            // example, 120 s at 0.8 s gives 151 repeats.
            Obj.Repeats = (int)Math.Floor(Obj.TotalTime / Obj.CycleTime) + 1;
            lblRepeatsRange.Text = String.Format("(1 - {0})", Constants.RepeatMax);

            // An injector can be given a cycle number up to the current repeat count, so these
            // labels follow every recalculation.
            lblInjectorCycleRange1.Text = String.Format("(0 - {0})", Obj.Repeats);
            lblInjectorCycleRange2.Text = String.Format("(0 - {0})", Obj.Repeats);
            lblInjectorCycleRange3.Text = String.Format("(0 - {0})", Obj.Repeats);
            lblInjectorCycleRange4.Text = String.Format("(0 - {0})", Obj.Repeats);

            bs.ResetBindings(false);

            sw.Stop();
            System.Diagnostics.Debug.WriteLine(String.Format("*****   CalculateRepeats() {0} ms", sw.ElapsedMilliseconds));
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // UpdateControl(true) sets Cancel when the repeat count is out of range, which lets
            // the caller keep the dialog open.
            UpdateControl(true);
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Clearing Cancel lets a Cancel click close the dialog even after a failed OK.
            Cancel = false;            
        }
        
        /// <summary>
        /// Flash mode fixes lamp energy at 100 and disables its controls. Leaving flash mode
        /// restores the energy saved in l_nLampEnergy. The handler also sets the wavelength limits
        /// and labels, and whether high voltage can be set, for the current lamp and mode.
        /// </summary>
        private void radioBtnFlash_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioBtnFlash.Checked)
            {
                // The energy is saved only on the change into flash mode. A repeated call while
                // FlashLamp is already 1 would otherwise replace the saved value with 100.
                if (Obj.FlashLamp != 1)
                    l_nLampEnergy = Obj.LampEnergy;
                Obj.FlashLamp = 1;

                Obj.LampEnergy = 100;

                lblExcWavelengthUnit.Text = String.Format("nm ({0} - {1} nm)", ExcWavelengthXenonMin.ToString(), ExcWavelengthMax.ToString());
                lblEmsWavelengthUnit.Text = String.Format("nm ({0} - {1} nm)", ExcWavelengthXenonMin.ToString(), ExcWavelengthMax.ToString());

                if (radioBtnMono.Checked)
                {
                    if (HasExcMono)
                        numUpDownExcWavelength.Minimum = (decimal)ExcWavelengthXenonMin;
                    if (HasEmsMono)
                        numUpDownEmsWavelength.Minimum = (decimal)ExcWavelengthXenonMin;
                }
            }
            else
            {
                Obj.FlashLamp = 0;

                Obj.LampEnergy = l_nLampEnergy;

                lblExcWavelengthUnit.Text = String.Format("nm ({0} - {1} nm)", ExcWavelengthHalogenMin.ToString(), ExcWavelengthMax.ToString());
                lblEmsWavelengthUnit.Text = String.Format("nm ({0} - {1} nm)", ExcWavelengthHalogenMin.ToString(), ExcWavelengthMax.ToString());

                if (radioBtnMono.Checked)
                {
                    numUpDownExcWavelength.Minimum = (decimal)ExcWavelengthHalogenMin;
                    numUpDownEmsWavelength.Minimum = (decimal)ExcWavelengthHalogenMin;

                    if (HasExcMono)
                        numUpDownExcWavelength.Minimum = (decimal)ExcWavelengthXenonMin;
                    if (HasEmsMono)
                        numUpDownEmsWavelength.Minimum = (decimal)ExcWavelengthXenonMin;
                }
            }

            // The high voltage panel is enabled only with the flash lamp and a PMT for the current
            // path: a filter PMT in filter mode or a mono PMT in mono mode.
            panelHv.Enabled = ((HasCurrentFilterPMT && radioBtnFilters.Checked) || (HasCurrentMonoPMT && radioBtnMono.Checked)) && radioBtnFlash.Checked;
            txtBoxLampEnergy.Enabled = !radioBtnFlash.Checked;
            trackBarLampEnergy.Enabled = !radioBtnFlash.Checked;
            numUpDownExcWavelength.Maximum = (decimal)ExcWavelengthMax;
            numUpDownEmsWavelength.Maximum = (decimal)ExcWavelengthMax;

            bs.ResetBindings(false);
        }

        private void txtBoxHv_Validated(object sender, System.EventArgs e)
        {
            // A failed parse leaves m_nHighVoltage at 0 before HighVoltage_Validated checks the
            // text box.
            int.TryParse(txtBoxHv.Text, out m_nHighVoltage);
            HighVoltage_Validated(txtBoxHv);
            bs.ResetBindings(false);
        }

        private void txtBoxLampEnergy_TextChanged(object sender, System.EventArgs e)
        {
            int nValue = -1;
            // int.TryParse writes 0 when the text cannot be parsed, so the -1 start value does not
            // survive. Any input ends up between 0 and 100: "abc" gives 0 and 150 gives 100.
            int.TryParse(txtBoxLampEnergy.Text, out nValue);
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
            // The track bar writes the object directly. ResetBindings then updates
            // txtBoxLampEnergy, whose TextChanged handler stores the same value again.
            Obj.LampEnergy = trackBarLampEnergy.Value;
            bs.ResetBindings(false);
        }        
        
        /// <summary>
        /// Switches the dialog between monochromator and filter settings when the single
        /// filter/mono choice is shown. It sets Use, swaps the wavelength and filter panels, and
        /// keeps the saved wavelengths and filter selections consistent. The aperture and optic
        /// combos are reloaded in every case, and the flash handler runs last so high voltage and
        /// wavelength limits follow the new mode.
        /// </summary>
        private void radioBtnMono_CheckedChanged(object sender, System.EventArgs e)
        {
            if (panelUse.Visible && !panelUseMixed.Visible)
            {
                if (radioBtnMono.Checked)
                {
                    // For these three Ident values, a reader with one monochromator gets the Use
                    // value that pairs it with the other filter path. A reader with both or
                    // neither keeps its current Use.
                    if (Ident == 61456 || Ident == 69173 || Ident == 69185)
                    {
                        if (HasExcMono && (HasEmsMono == false))
                            Obj.Use = Use_Mono;
                        else if ((HasExcMono == false) && HasEmsMono)
                            Obj.Use = Use_Filter;
                    }
                    else
                        Obj.Use = Use_Regular;

                    if (HasExcMono)
                    {
                        panelExcFilter.Visible = false;
                        panelExcWavelength.Visible = true;
                        SetSlitWithLimits(null, null, numUpDownExcSlitWidth, null);
                        Obj.ExcWavelength = ExcWavelength;
                        Obj.ExcSlitWidth = ExcSlitWidth;
                        panelBeamSize.Visible = HasAdjustableBeamSize && HasBeamSize;

                        // Without expert mode, switching to mono resets the counter position to 0,
                        // and the counter position panel is hidden.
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

                        SetSlitWithLimits(numUpDownEmsSlitWidth, null, null, null);
                        Obj.EmsWavelength = EmsWavelength;
                        Obj.EmsSlitWidth = EmsSlitWidth;
                    }
                    panelHv.Enabled = HasCurrentMonoPMT && radioBtnFlash.Checked;
                }
                else
                {
                    Obj.Use = Use_Exc;

                    if (HasExcMono)
                    {
                        panelExcWavelength.Visible = false;
                        panelExcFilter.Visible = true;
                        panelBeamSize.Visible = false;
                        if (HasBeamSize)
                            panelCounterPos.Visible = (HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono);

                        // Lowering the minimums to 0 lets the hidden wavelength and slit boxes
                        // take the object's values in filter mode.
                        numUpDownExcWavelength.Minimum = 0;
                        numUpDownExcSlitWidth.Minimum = 0;
                    }

                    if (HasEmsMono)
                    {
                        panelEmsWavelength.Visible = false;
                        panelEmsFilter.Visible = true;
                        numUpDownEmsWavelength.Minimum = 0;
                        numUpDownEmsSlitWidth.Minimum = 0;
                    }

                    // The mono settings are copied back from the object only if its excitation
                    // wavelength is at least ExcWavelengthXenonMin. A lower stored value leaves
                    // the dialog's own wavelengths and slits in place.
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

                    if (comboBoxExcFilter.Items.Count > 0)
                    {
                        // A filter value of 0 or at least ExcWavelengthXenonMin selects the first
                        // filter in the combo.
                        if ((ExcFilter == 0) || (ExcFilter >= ExcWavelengthXenonMin))
                            comboBoxExcFilter.SelectedIndex = 0;
                    }
                    if (comboBoxEmsFilter.Items.Count > 0)
                    {
                        if ((EmsFilter == 0) || (EmsFilter >= ExcWavelengthXenonMin))
                            comboBoxEmsFilter.SelectedIndex = 0;
                    }

                    panelHv.Enabled = HasCurrentFilterPMT && radioBtnFlash.Checked;

                }

                // Bottom reading is allowed according to the current mode: HasCountingBelowMono in
                // mono mode and HasBottomReadingFilter in filter mode.
                if (HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono)
                {
                    radioBtnBottom.Enabled = radioBtnMono.Checked ? HasCountingBelowMono : HasBottomReadingFilter; 
                }

                bs.ResetBindings(false);
            }

            if (HasAdjustableAperture && HasAperture)
            {
                //Aperture
                OnApertureLoad(comboBoxAperture, Obj, Obj.Aperture);
            }

            //Excitation Optical Path
            if (HasExiOpt)
                OnExiOptLoad(comboBoxExcOptic, Obj, Obj.ExiOpt);

            //Emission Optical Path
            if (HasEmiOpt)
                OnEmiOptLoad(comboBoxEmsOptic, Obj, Obj.EmiOpt);

            radioBtnFlash_CheckedChanged(new object(), new System.EventArgs());
        }        

        /// <summary>
        /// Top reading enables the aperture selection, with aperture and its combo reset when the
        /// reader has a beam size option. Bottom reading sets CounterPosition to 1 and forces
        /// ExcAperture to 2; top reading sets CounterPosition to 0 and keeps the current
        /// ExcAperture.
        /// </summary>
        private void radioBtnTop_CheckedChanged(object sender, System.EventArgs e)
        {
            if (HasBeamSize)
            {
                Obj.Aperture = 0xFF;
                if (comboBoxAperture.Items.Count > 0)
                    comboBoxAperture.SelectedIndex = 0;
                panelAperture.Enabled = radioBtnTop.Checked;
            }
            
            if (HasAdjustableAperture && HasAperture)            
                panelExcAperture.Enabled = radioBtnTop.Checked;
            
            Obj.CounterPosition = radioBtnTop.Checked ? 0 : 1;

            Obj.ExcAperture = Obj.CounterPosition == 1 ? 2 : Obj.ExcAperture;
            
            bs.ResetBindings(false);
        }

        /// <summary>
        /// The injector's cycle, volume and speed controls follow its checkbox. The object's flag
        /// is updated before CalculateRepeats so the minimum cycle time is computed for the new
        /// injector state.
        /// </summary>
        private void checkBoxUseInjector1_CheckedChanged(object sender, EventArgs e)
        {
            txtBoxInjectorCycle1.Enabled = checkBoxUseInjector1.Checked;
            numericUpDown_Vol_Inj1.Enabled = checkBoxUseInjector1.Checked;
            comboBoxSpeed1.Enabled = checkBoxUseInjector1.Checked;

            bool bChanged = (Obj.UseInjector1 != checkBoxUseInjector1.Checked);
            Obj.UseInjector1 = checkBoxUseInjector1.Checked;

            // Only a change of the object, as a click makes it, triggers the recalculation.
            if (bChanged)
                CalculateRepeats();
        }

        /// <summary>
        /// Works like the injector 1 handler for injector 2: the controls follow the checkbox, and
        /// only a real change to the object's flag recalculates the repeats.
        /// </summary>
        private void checkBoxUseInjector2_CheckedChanged(object sender, EventArgs e)
        {
            txtBoxInjectorCycle2.Enabled = checkBoxUseInjector2.Checked;
            numericUpDown_Vol_Inj2.Enabled = checkBoxUseInjector2.Checked;
            comboBoxSpeed2.Enabled = checkBoxUseInjector2.Checked;

            bool bChanged = (Obj.UseInjector2 != checkBoxUseInjector2.Checked);
            Obj.UseInjector2 = checkBoxUseInjector2.Checked;

            if (bChanged)
                CalculateRepeats();
        }

        /// <summary>
        /// Works like the injector 1 handler for injector 3, recalculating only when the checkbox
        /// and the object's flag differ.
        /// </summary>
        private void checkBoxUseInjector3_CheckedChanged(object sender, EventArgs e)
        {
            txtBoxInjectorCycle3.Enabled = checkBoxUseInjector3.Checked;
            numericUpDown_Vol_Inj3.Enabled = checkBoxUseInjector3.Checked;
            comboBoxSpeed3.Enabled = checkBoxUseInjector3.Checked;

            bool bChanged = (Obj.UseInjector3 != checkBoxUseInjector3.Checked);
            Obj.UseInjector3 = checkBoxUseInjector3.Checked;

            if (bChanged)
                CalculateRepeats();
        }

        /// <summary>
        /// Works like the injector 1 handler for injector 4, recalculating only when the checkbox
        /// and the object's flag differ.
        /// </summary>
        private void checkBoxUseInjector4_CheckedChanged(object sender, EventArgs e)
        {
            txtBoxInjectorCycle4.Enabled = checkBoxUseInjector4.Checked;
            numericUpDown_Vol_Inj4.Enabled = checkBoxUseInjector4.Checked;
            comboBoxSpeed4.Enabled = checkBoxUseInjector4.Checked;

            bool bChanged = (Obj.UseInjector4 != checkBoxUseInjector4.Checked);
            Obj.UseInjector4 = checkBoxUseInjector4.Checked;

            if (bChanged)
                CalculateRepeats();
        }
        
        /// <summary>
        /// The work runs only when the last parsed total time differs from the object's value. The
        /// text is parsed in the OS culture, and repeats are recalculated only if
        /// TotalTime_Validated did not set m_bCancel.
        /// </summary>
        private void txtBoxTotalTime_Validated(object sender, System.EventArgs e)
        {
            if (m_dTotalTime != Obj.TotalTime)
            {
                double.TryParse(txtBoxTotalTime.Text, System.Globalization.NumberStyles.Float, Constants.OSCultureInfo, out m_dTotalTime);
                TotalTime_Validated(txtBoxTotalTime);

                if (!m_bCancel)
                    CalculateRepeats();
            }
        }

        /// <summary>
        /// Follows the total time handler: the counting time is parsed in the OS culture when it
        /// differs from the object, validated, and repeats are recalculated unless validation set
        /// m_bCancel.
        /// </summary>
        private void txtBoxCountingTime_Validated(object sender, System.EventArgs e)
        {            
            if (m_dTime != Obj.CountingTime)
            {
                double.TryParse(txtBoxCountingTime.Text, System.Globalization.NumberStyles.Float, Constants.OSCultureInfo, out m_dTime);                
                CountingTime_Validated(txtBoxCountingTime); 

                if (!m_bCancel)
                    CalculateRepeats();
            }
        }

        // Use values as the single-file fluorescence controls write them: 0 filter/filter, 1 mono
        // (mono/mono on the two-monochromator readers), 3 excitation filter with emission mono, 4
        // excitation mono with emission filter. comboBoxUse lists them in that order.
        private const int Use_Exc = 0, Use_Regular = 1, Use_Filter = 3, Use_Mono = 4;
        /// <summary>
        /// The positions of the entries in comboBoxUse. Use values 3 and 4 map to positions 2 and
        /// 3, so a Use value cannot serve as an index directly.
        /// </summary>
        private enum UseIndex { Exc = 0, Reg = 1, Filter = 2, Mono = 3 }
    }//FluorRepeatedCtrl
}//Wizard
