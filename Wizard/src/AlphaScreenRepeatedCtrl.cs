/*
 * Edits one repeated AlphaScreen protocol held in Obj, which is the data source of the binding
 * source bs. Load reads the active device, clamps the injector volumes, adapts the speed lists,
 * shows the panels that fit the detector, seeds the emission settings and binds the controls, then
 * calls UpdateControl(false). UpdateControl(false) fills defaults for a new protocol and derives
 * cycle time and repeats. Edits to the time boxes and the injector check boxes run
 * CalculateRepeats, which keeps the cycle time at or above the computed minimum and recomputes
 * Repeats. OK calls UpdateControl(true), which copies the check boxes, speed combos and filter
 * choice back into Obj.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using RenvaLin;
using ParaLayer;
using Utilities;


namespace Wizard
{
    public class AlphaScreenRepeatedCtrl : DialogCtrl
    {
        /// <summary>
        /// Set true by UpdateControl when Obj has a zero CountingTime, then passed to OnFilterLoad;
        /// Load clears it again once UpdateControl has run.
        /// </summary>
        private bool bNew;
        /// <summary>
        /// Load, BindControls and UpdateControl all read this object, so a replacement has to be
        /// assigned before Load runs.
        /// </summary>
        public AlphascreenRepeatedObj Obj;
        /// <summary>
        /// Used only to time CalculateRepeats for debug output; each call replaces it with a new
        /// instance.
        /// </summary>
        private Stopwatch sw = new Stopwatch();

        #region Control Constructor

        /// <summary>
        /// Builds the designer layout, hooks the Enter handler of both emission up-downs, and
        /// creates a fresh protocol object for Load to work on.
        /// </summary>
        public AlphaScreenRepeatedCtrl()
        {
            InitializeComponent();
            numUpDownEmsWavelength.Enter += NumericUpDownEnter;
            numUpDownEmsSlitWidth.Enter += NumericUpDownEnter;

            Obj = new AlphascreenRepeatedObj("Repeated", ParaLayer.OperationTypes.MOT_ALPHASCREEN_REPEATED, null);
        }

        #endregion


        #region Load

        private void AlphaScreenRepeatedCtrl_Load(object sender, EventArgs e)
        {
            Ident = Constants.Ident;
            // An empty or missing setting leaves ActiveDevice unchanged; non-numeric text makes
            // Convert.ToInt32 throw a FormatException.
            string val = AppConfiguration.Read("userSettings", "ActiveDevice");
            if (!string.IsNullOrEmpty(val))
            {
                ActiveDevice = Convert.ToInt32(val);
            }

            // ActiveDevice is used as the index into the device name table.
            Device = Constants.DeviceNames[ActiveDevice];

            // This Ident value overrides the configured device, both its name and its index.
            if (Ident == 0x00DD18)
            {
                Device = "Mithras2";
                ActiveDevice = (int)Devices.Mithras2;
            }

            // The volume ranges must be set first, because the clamping below compares against
            // each up-down's Minimum and Maximum.
            SelectVolumeRange(numericUpDown_Vol_Inj1, 1);
            SelectVolumeRange(numericUpDown_Vol_Inj2, 2);
            SelectVolumeRange(numericUpDown_Vol_Inj3, 3);
            SelectVolumeRange(numericUpDown_Vol_Inj4, 4);

            // Minimal Volume
            int currentVolume = Obj.Volume1;
            // An out-of-range volume is replaced by the Maximum, even when it lies below the
            // Minimum. For example, Volume1 = 5 with Minimum 10 becomes the Maximum, not 10.
            if ((currentVolume < numericUpDown_Vol_Inj1.Minimum) || (currentVolume > numericUpDown_Vol_Inj1.Maximum))
            {
                Obj.Volume1 = (int)numericUpDown_Vol_Inj1.Maximum;
            }

            currentVolume = Obj.Volume2;
            if ((currentVolume < numericUpDown_Vol_Inj2.Minimum) || (currentVolume > numericUpDown_Vol_Inj2.Maximum))
            {
                Obj.Volume2 = (int)numericUpDown_Vol_Inj2.Maximum;
            }

            currentVolume = Obj.Volume3;
            if ((currentVolume < numericUpDown_Vol_Inj3.Minimum) || (currentVolume > numericUpDown_Vol_Inj3.Maximum))
            {
                Obj.Volume3 = (int)numericUpDown_Vol_Inj3.Maximum;
            }

            currentVolume = Obj.Volume4;
            if ((currentVolume < numericUpDown_Vol_Inj4.Minimum) || (currentVolume > numericUpDown_Vol_Inj4.Maximum))
            {
                Obj.Volume4 = (int)numericUpDown_Vol_Inj4.Maximum;
            }
            // Minimal Volume

            if (HasCanInjector == true)
            {
                // With a CAN injector, the three designer speed entries are replaced by levels 1
                // to 5, so UpdateControl's SelectedIndex = Speed - 1 finds a valid entry for
                // speeds 1 to 5.
                comboBoxSpeed1.Items.Clear();
                comboBoxSpeed2.Items.Clear();
                comboBoxSpeed3.Items.Clear();
                comboBoxSpeed4.Items.Clear();

                for (int i = 1; i <= 5; i++) // CAN - Level 1-5
                {
                    comboBoxSpeed1.Items.Add(i.ToString());
                    comboBoxSpeed2.Items.Add(i.ToString());
                    comboBoxSpeed3.Items.Add(i.ToString());
                    comboBoxSpeed4.Items.Add(i.ToString());
                }

                // A stored speed above 5 is shifted down by one step of 5. For example, 7 becomes
                // 2 and selects index 1.
                if (Obj.Speed1 > 5)
                {
                    Obj.Speed1 -= 5;
                }
                if (Obj.Speed2 > 5)
                {
                    Obj.Speed2 -= 5;
                }
                if (Obj.Speed3 > 5)
                {
                    Obj.Speed3 -= 5;
                }
                if (Obj.Speed4 > 5)
                {
                    Obj.Speed4 -= 5;
                }
            }

            // HV is shown for ExpertHv 0 or 2 and sensitivity for ExpertHv 1, so at most one of
            // the two panels is visible; both need a current-mode PMT.
            panelHv.Visible = ((ExpertHv == 0) || (ExpertHv == 2)) && (HasCurrentFilterPMT || HasCurrentMonoPMT);
            panelSensitivity.Visible = (ExpertHv == 1) && (HasCurrentFilterPMT || HasCurrentMonoPMT);
            // In mode 2 the HV is not edited here: the label states calibrated and the box is
            // disabled.
            if (ExpertHv == 2)
            {
                lblHvRange.Text = Utilities.Properties.Resources.strCalibrated + " -  - Protocol 1";
                txtBoxHv.Enabled = false;
            }

            // The wavelength panel sits almost on top of the filter panel; hiding it leaves the
            // emission filter combo as the visible choice.
            panelWavelength.Visible = false;

            // The counter choice is enabled for integrating PMTs. The two checks below run
            // afterwards, so a single-mode device forces its radio button and disables the panel
            // again.
            panelCounter.Enabled = HasIntegFilterPMT || HasIntegMonoPMT;
            if (HasOnlyIntegrator)
            {
                radioBtnCurrent.Checked = true;
                panelCounter.Enabled = false;
            }
            if (HasOnlyCounting || HasOnlyPulse)
            {
                radioBtnPhoton.Checked = true;
                panelCounter.Enabled = false;
            }

            ActiveControl = txtBoxName;

            lblTotalTimeRange.Text = string.Format("({0} - {1} s)", TotalTimeMin.ToString(), TotalTimeMax.ToString());
            lblScreeningTimeRange.Text = string.Format("({0} - {1} s)", TimeMin.ToString("f2", Constants.OSCultureInfo), TimeMax.ToString());
            lblCountingTimeRange.Text = string.Format("({0} - {1} s)", TimeMin.ToString("f2", Constants.OSCultureInfo), TimeMax.ToString());
            lblRepeatsRange.Text = string.Format("({0} - {1})", RepeatsMin.ToString(), RepeatsMax.ToString());

            // A nonzero CountingTime means a saved protocol. With Use == 1 and a wavelength below
            // the xenon minimum, or with any other Use, the emission values fall back to 450/15;
            // only Use == 1 with a valid wavelength copies Obj's values. Slide and filter are
            // copied only in the last branch. A new protocol skips all of this, and UpdateControl
            // sets the defaults instead.
            if (Obj.CountingTime != 0)
            {
                if ((int)Obj.Use == 1 && Obj.EmsWavelength < ExcWavelengthXenonMin) //excitation filter or xenon value
                {
                    EmsWavelength2 = 450;
                    EmsWavelength = 450;
                    EmsSlitWidth2 = 15;
                    EmsSlitWidth = 15;
                }
                else if ((int)Obj.Use == 1)  //excitation filter
                {
                    EmsWavelength = Obj.EmsWavelength;
                    EmsSlitWidth = Obj.EmsSlitWidth;
                }
                else //emission filter and not xenon value
                {
                    EmsWavelength2 = 450;
                    EmsWavelength = 450;
                    EmsSlitWidth2 = 15;
                    EmsSlitWidth = 15;
                    EmsSlide = Obj.EmsSlide;
                    EmsFilter = Obj.EmsFilter;
                }
            }

            // Binding has to come before UpdateControl, which calls bs.ResetBindings to push its
            // computed values into these bindings.
            BindControls();
            UpdateControl(false);

            // Written after UpdateControl so the labels show the Repeats value it derived; each
            // injector cycle may range from 0 to Repeats.
            lblCycleTimeRange.Text = string.Format("({0} - {1} s)", CycleTimeMin.ToString("f2", Constants.OSCultureInfo), CycleTimeMax.ToString());
            lblInjectorCycleRange1.Text = string.Format("(0 - {0})", Obj.Repeats);
            lblInjectorCycleRange2.Text = string.Format("(0 - {0})", Obj.Repeats);
            lblInjectorCycleRange3.Text = string.Format("(0 - {0})", Obj.Repeats);
            lblInjectorCycleRange4.Text = string.Format("(0 - {0})", Obj.Repeats);

            // Cleared only after UpdateControl has passed it to OnFilterLoad.
            bNew = false;
        }

        #endregion


        #region UpdateControl

        /// <summary>
        /// Runs in two directions. With false, it loads Obj into the controls and fills defaults;
        /// with true, it copies the unbound controls back into Obj. Cancel is cleared on every
        /// call.
        /// </summary>
        public override void UpdateControl(bool bSaveAndValidate)
        {
            Cancel = false;

            Validate(); // important to bind data to Script.Tag
            if (bSaveAndValidate == false)
            {
                // A zero CountingTime marks a new protocol. It gets TotalTime 300 s, counting and
                // screening time 1 s, MeasMode 1, HV 700 and emission 450 nm / 15.
                if (Obj.CountingTime == 0) //new alpha sceen query protocol
                {
                    bNew = true;

                    Obj.TotalTime = 300.0;
                    Obj.CountingTime = 1.0;
                    Obj.ScreeningTime = 1.0;
                    // GetRealCycleTime also fills m_dCycleTime1 and m_dCycleTime2 through ref. In
                    // the designer a fixed 1.0 is used instead.
                    if (DesignMode == false)
                    {
                        Obj.CycleTime = Obj.GetRealCycleTime(ref m_dCycleTime1, ref m_dCycleTime2);
                    }
                    else
                    {
                        Obj.CycleTime = 1.0;
                    }
                    // For a new protocol, the minimum equals the starting cycle time, so the check
                    // below cannot raise it.
                    m_dCycleTime = Obj.CycleTime;
                    m_dCycleTimeMin = m_dCycleTime;

                    Obj.MeasMode = 1;
                    Obj.DelayBefore = 0;

                    Obj.HV = 700;
                    EmsWavelength = EmsWavelength2 = 450;
                    EmsSlitWidth = EmsSlitWidth2 = 15;
                }
                else
                {
                    // A saved protocol keeps its stored cycle time; only the minimum is recomputed
                    // and compared against it.
                    m_dCycleTime = Obj.CycleTime;
                    m_dCycleTimeMin = Obj.GetRealCycleTime(ref m_dCycleTime1, ref m_dCycleTime2);
                }

                // Repeats counts the cycle starts within TotalTime, including the one at time
                // zero. For example, 300 / 4.92 = 60.97, floored to 60, plus 1 gives 61. A zero
                // CycleTime gives an infinite quotient, and Convert.ToDecimal throws an
                // OverflowException.
                Obj.Repeats = (int)decimal.Floor(Convert.ToDecimal(Obj.TotalTime / Obj.CycleTime)) + 1;
                // A stored cycle time below the minimum is raised and Repeats recomputed. For
                // example, a stored 2.0 s against a minimum of 4.92 s gives 4.92 s and 61 repeats
                // for 300 s.
                if (m_dCycleTime < m_dCycleTimeMin)
                {
                    m_dCycleTime = Obj.CycleTime = m_dCycleTimeMin;
                    Obj.Repeats = (int)Math.Floor(Obj.TotalTime / Obj.CycleTime) + 1;
                }

                // Called after bNew and the emission values are settled, because it receives both
                // along with the slide, the filter and the combo to fill.
                OnFilterLoad(bNew, Obj, Obj.EmsSlide, 0, Obj.EmsFilter, 0, comboBoxEmsFilter, null);

                bs.ResetBindings(false);

                // A tab is removed when its Disp key in the device's ini section is 0 or absent,
                // since 0 is the default passed in.
                if (Win32.GetPrivateProfileIntEx(DeviceName, "Disp1", 0, IniPath) == 0)
                {
                    tabControl1.Controls.Remove(tabPage1);
                }

                if (Win32.GetPrivateProfileIntEx(DeviceName, "Disp2", 0, IniPath) == 0)
                {
                    tabControl1.Controls.Remove(tabPage2);
                }

                if (Win32.GetPrivateProfileIntEx(DeviceName, "Disp3", 0, IniPath) == 0)
                {
                    tabControl1.Controls.Remove(tabPage3);
                }

                if (Win32.GetPrivateProfileIntEx(DeviceName, "Disp4", 0, IniPath) == 0)
                {
                    tabControl1.Controls.Remove(tabPage4);
                }

                // Scans every well of the plate for the current orientation (size Y times size X).
                // One well carrying an injector's equipped flag is enough to enable that injector.
                // The flags are only ever set true here, never cleared.
                if (DesignMode == false)
                {
                    for (int i = 0; i < Constants.ctPlateSizeY[(int)MainPara.Para.PlateOrientation] * Constants.ctPlateSizeX[(int)MainPara.Para.PlateOrientation]; i++)
                    {
                        if ((MainPara.Para.KaviStat[i] & (int)ParaLayer.KaviPipFlags.KAVI_PIPSTAT_EQUIPPED_INJ4) == (int)ParaLayer.KaviPipFlags.KAVI_PIPSTAT_EQUIPPED_INJ4)
                        {
                            m_bUseInjector4 = true;
                        }

                        if ((MainPara.Para.KaviStat[i] & (int)ParaLayer.KaviPipFlags.KAVI_PIPSTAT_EQUIPPED_INJ3) == (int)ParaLayer.KaviPipFlags.KAVI_PIPSTAT_EQUIPPED_INJ3)
                        {
                            m_bUseInjector3 = true;
                        }

                        if ((MainPara.Para.KaviStat[i] & (int)ParaLayer.KaviPipFlags.KAVI_PIPSTAT_EQUIPPED_INJ2) == (int)ParaLayer.KaviPipFlags.KAVI_PIPSTAT_EQUIPPED_INJ2)
                        {
                            m_bUseInjector2 = true;
                        }

                        if ((MainPara.Para.KaviStat[i] & (int)ParaLayer.KaviPipFlags.KAVI_PIPSTAT_EQUIPPED_INJ1) == (int)ParaLayer.KaviPipFlags.KAVI_PIPSTAT_EQUIPPED_INJ1)
                        {
                            m_bUseInjector1 = true;
                        }
                    }
                }

                // A check box can be used only if the plate has that injector equipped; its
                // checked state still comes from Obj.
                checkBoxUseInjector1.Enabled = m_bUseInjector1;
                checkBoxUseInjector2.Enabled = m_bUseInjector2;
                checkBoxUseInjector3.Enabled = m_bUseInjector3;
                checkBoxUseInjector4.Enabled = m_bUseInjector4;
                checkBoxUseInjector1.Checked = Obj.UseInjector1;
                checkBoxUseInjector2.Checked = Obj.UseInjector2;
                checkBoxUseInjector3.Checked = Obj.UseInjector3;
                checkBoxUseInjector4.Checked = Obj.UseInjector4;
                // Speed 1 maps to index 0. A speed with no matching entry makes SelectedIndex
                // throw, so with the three designer entries only speeds 1 to 3 are valid.
                comboBoxSpeed1.SelectedIndex = Obj.Speed1 - 1;
                comboBoxSpeed2.SelectedIndex = Obj.Speed2 - 1;
                comboBoxSpeed3.SelectedIndex = Obj.Speed3 - 1;
                comboBoxSpeed4.SelectedIndex = Obj.Speed4 - 1;

                checkBoxUseInjector1_CheckedChanged(new object(), new EventArgs());
                checkBoxUseInjector2_CheckedChanged(new object(), new EventArgs());
                checkBoxUseInjector3_CheckedChanged(new object(), new EventArgs());
                checkBoxUseInjector4_CheckedChanged(new object(), new EventArgs());
                // Writes Obj.Counter from the bound radio state and sets the enabled state of the
                // HV and sensitivity panels.
                radioBtnCurrent_CheckedChanged(new object(), new EventArgs());
            }
            else
            {
                Obj.UseInjector1 = checkBoxUseInjector1.Checked;
                Obj.UseInjector2 = checkBoxUseInjector2.Checked;
                Obj.UseInjector3 = checkBoxUseInjector3.Checked;
                Obj.UseInjector4 = checkBoxUseInjector4.Checked;

                // The reverse of the load mapping: index 0 is stored as speed 1, and no selection
                // (-1) is stored as 0.
                Obj.Speed1 = comboBoxSpeed1.SelectedIndex + 1;
                Obj.Speed2 = comboBoxSpeed2.SelectedIndex + 1;
                Obj.Speed3 = comboBoxSpeed3.SelectedIndex + 1;
                Obj.Speed4 = comboBoxSpeed4.SelectedIndex + 1;

                // OnFilterSave runs only when the combo has entries, but EmsSlide and EmsFilter
                // are copied into Obj in either case.
                if (comboBoxEmsFilter.Items.Count > 0)
                {
                    OnFilterSave(comboBoxEmsFilter, null);
                }
                Obj.EmsSlide = EmsSlide;
                Obj.EmsFilter = EmsFilter;
            }
        }


        /// <summary>
        /// Binds each control to the Obj property of the same meaning by property name.
        /// txtBoxRepeats is bound, so the computed Repeats appears in it after each ResetBindings.
        /// </summary>
        private void BindControls()
        {
            bs.DataSource = Obj;
            BindText(txtBoxName, "Name");
            BindDouble(txtBoxTotalTime, "TotalTime");
            BindDouble(txtBoxScreeningTime, "ScreeningTime");
            BindDouble(txtBoxCountingTime, "CountingTime");
            BindDouble(txtBoxCycleTime, "CycleTime");
            BindInt(txtBoxRepeats, "Repeats");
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

            BindChecked(radioBtnByPlate, "ByPlate");
            BindChecked(radioBtnByWell, "ByWell");

            BindChecked(radioBtnCurrent, "Counter");
            BindInt(txtBoxHv, "HV");

            BindChecked(radioBtnLow, "Low");
            BindChecked(radioBtnMedium, "Medium");
            BindChecked(radioBtnHigh, "High");
        }

        #endregion


        #region CalculateRepeats

        /// <summary>
        /// Runs after each accepted time edit or injector change. It recomputes the minimum cycle
        /// time, raises the cycle time if it is now too short, recomputes Repeats, and updates the
        /// range labels and the bound controls.
        /// </summary>
        void CalculateRepeats()
        {
            sw = new Stopwatch();
            sw.Start();

            m_dCycleTimeMin = Obj.GetRealCycleTime(ref m_dCycleTime1, ref m_dCycleTime2);

            // Only raises the value and never lowers it. Pushing it through bs at once makes the
            // cycle-time box show the raised value.
            if (m_dCycleTime < m_dCycleTimeMin)
            {
                m_dCycleTime = m_dCycleTimeMin;
                Obj.CycleTime = m_dCycleTime;
                bs.ResetBindings(false);
            }
            lblCycleTimeRange.Text = string.Format("({0} - 6000 s)", m_dCycleTimeMin.ToString("f2", Constants.OSCultureInfo));

            // Same formula as in UpdateControl but with Math.Floor. For example, TotalTime 30 and
            // CycleTime 4.92 give floor(6.10) + 1 = 7.
            Obj.Repeats = (int)Math.Floor(Obj.TotalTime / Obj.CycleTime) + 1;
            lblRepeatsRange.Text = string.Format("(1 - {0})", Constants.RepeatMax);

            // The injector cycle ranges follow the new repeat count, from 0 up to Repeats.
            lblInjectorCycleRange1.Text = string.Format("(0 - {0})", Obj.Repeats);
            lblInjectorCycleRange2.Text = string.Format("(0 - {0})", Obj.Repeats);
            lblInjectorCycleRange3.Text = string.Format("(0 - {0})", Obj.Repeats);
            lblInjectorCycleRange4.Text = string.Format("(0 - {0})", Obj.Repeats);

            bs.ResetBindings(false);

            sw.Stop();
            Debug.WriteLine(string.Format("*****   CalculateRepeats() {0} ms", sw.ElapsedMilliseconds));
        }

        #endregion


        #region Events

        /// <summary>
        /// Only writes the unbound controls back into Obj; bound values already reached Obj through
        /// bs.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            UpdateControl(true);
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            Cancel = false;
        }


        /// <summary>
        /// Enables the cycle, volume and speed controls together with the check box, then records
        /// the state in Obj.
        /// </summary>
        private void checkBoxUseInjector1_CheckedChanged(object sender, EventArgs e)
        {
            txtBoxInjectorCycle1.Enabled = checkBoxUseInjector1.Checked;
            numericUpDown_Vol_Inj1.Enabled = checkBoxUseInjector1.Checked;
            comboBoxSpeed1.Enabled = checkBoxUseInjector1.Checked;

            bool bChanged = (Obj.UseInjector1 != checkBoxUseInjector1.Checked);
            Obj.UseInjector1 = checkBoxUseInjector1.Checked;
            // UpdateControl sets the checkboxes to the object's values and calls these handlers
            // with a plain object as sender, only to sync the enabled state. Only a change of the
            // object recalculates repeats, so loading does not overwrite saved values.
            if (bChanged)
            {
                CalculateRepeats();
            }
        }


        private void checkBoxUseInjector2_CheckedChanged(object sender, EventArgs e)
        {
            txtBoxInjectorCycle2.Enabled = checkBoxUseInjector2.Checked;
            numericUpDown_Vol_Inj2.Enabled = checkBoxUseInjector2.Checked;
            comboBoxSpeed2.Enabled = checkBoxUseInjector2.Checked;

            bool bChanged = (Obj.UseInjector2 != checkBoxUseInjector2.Checked);
            Obj.UseInjector2 = checkBoxUseInjector2.Checked;
            if (bChanged)
            {
                CalculateRepeats();
            }
        }


        private void checkBoxUseInjector3_CheckedChanged(object sender, EventArgs e)
        {
            txtBoxInjectorCycle3.Enabled = checkBoxUseInjector3.Checked;
            numericUpDown_Vol_Inj3.Enabled = checkBoxUseInjector3.Checked;
            comboBoxSpeed3.Enabled = checkBoxUseInjector3.Checked;

            bool bChanged = (Obj.UseInjector3 != checkBoxUseInjector3.Checked);
            Obj.UseInjector3 = checkBoxUseInjector3.Checked;
            if (bChanged)
            {
                CalculateRepeats();
            }
        }


        private void checkBoxUseInjector4_CheckedChanged(object sender, EventArgs e)
        {
            txtBoxInjectorCycle4.Enabled = checkBoxUseInjector4.Checked;
            numericUpDown_Vol_Inj4.Enabled = checkBoxUseInjector4.Checked;
            comboBoxSpeed4.Enabled = checkBoxUseInjector4.Checked;

            bool bChanged = (Obj.UseInjector4 != checkBoxUseInjector4.Checked);
            Obj.UseInjector4 = checkBoxUseInjector4.Checked;
            if (bChanged)
            {
                CalculateRepeats();
            }
        }


        private void txtBoxTotalTime_Validated(object sender, EventArgs e)
        {
            // On a failed parse, TryParse sets m_dTotalTime to 0 before the check runs.
            // CalculateRepeats runs only if the check leaves m_bCancel false.
            double.TryParse(txtBoxTotalTime.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dTotalTime);
            TotalTime_Validated(txtBoxTotalTime);
            if (m_bCancel == false)
            {
                CalculateRepeats();
            }
        }


        private void txtBoxScreeningTime_Validated(object sender, EventArgs e)
        {
            double.TryParse(txtBoxScreeningTime.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dScreeningTime);
            ScreeningTime_Validated(txtBoxScreeningTime);
            if (m_bCancel == false)
            {
                CalculateRepeats();
            }
        }


        private void txtBoxCountingTime_Validated(object sender, EventArgs e)
        {
            double.TryParse(txtBoxCountingTime.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dTime);
            CountingTime_Validated(txtBoxCountingTime);
            if (m_bCancel == false)
            {
                CalculateRepeats();
            }
        }


        private void txtBoxCycleTime_Validated(object sender, EventArgs e)
        {
            // The parsed value goes into m_dCycleTime, which CalculateRepeats then compares with
            // the minimum.
            double.TryParse(txtBoxCycleTime.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dCycleTime);
            CycleTime_Validated(txtBoxCycleTime);
            if (m_bCancel == false)
            {
                CalculateRepeats();
            }
        }


        /// <summary>
        /// Counter is 1 for current mode and 0 otherwise. The HV and sensitivity panels are enabled
        /// only in current mode with a current filter PMT.
        /// </summary>
        private void radioBtnCurrent_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnCurrent.Checked)
            {
                Obj.Counter = 1;
            }
            else
            {
                Obj.Counter = 0;
            }

            panelHv.Enabled = HasCurrentFilterPMT && radioBtnCurrent.Checked;
            panelSensitivity.Enabled = HasCurrentFilterPMT && radioBtnCurrent.Checked;
        }

        #endregion

        #region Dispose
        /// <summary>
        /// Disposes the designer container, if one was created, before the base control releases
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Designer layout. panelHv and panelSensitivity share one position, as do panelFilters and
        /// panelWavelength, so Load's visibility settings decide which one shows. The speed combos
        /// start with three entries, which the CAN branch of Load replaces.
        /// </summary>
        private void InitializeComponent()
        {
            lblTotalTimeRange = new BtLabel();
            txtBoxTotalTime = new BtTextBox();
            lblTotalTime = new BtLabel();
            lblScreeningTimeRange = new BtLabel();
            lblScreeningTime = new BtLabel();
            txtBoxScreeningTime = new BtTextBox();
            btnCancel = new BtButton();
            btnOk = new BtButton();
            lblCountingTimeRange = new BtLabel();
            lblCountingTime = new BtLabel();
            txtBoxName = new BtTextBox();
            txtBoxCountingTime = new BtTextBox();
            lblName = new BtLabel();
            lblRepeats = new BtLabel();
            txtBoxCycleTime = new BtTextBox();
            lblCycleTime = new BtLabel();
            lblCycleTimeRange = new BtLabel();
            txtBoxRepeats = new BtTextBox();
            lblRepeatsRange = new BtLabel();
            panelFilters = new Panel();
            comboBoxEmsFilter = new BtComboBox();
            lblEmsFilter = new BtLabel();
            panelWavelength = new Panel();
            lblEmsSlitWidthUnit = new BtLabel();
            lblEmsSlitWidth = new BtLabel();
            numUpDownEmsSlitWidth = new BtNumericUpDown();
            lblEmsWavelengthUnit = new BtLabel();
            numUpDownEmsWavelength = new BtNumericUpDown();
            lblEmsWavelength = new BtLabel();
            tabControl1 = new BtTabControl();
            tabPage1 = new TabPage();
            numericUpDown_Vol_Inj1 = new BtNumericUpDown();
            comboBoxSpeed1 = new BtComboBox();
            lblSpeed1 = new BtLabel();
            lblVolume1 = new BtLabel();
            lblInjectorCycleRange1 = new BtLabel();
            txtBoxInjectorCycle1 = new BtTextBox();
            lblInjectorCycle1 = new BtLabel();
            checkBoxUseInjector1 = new BtCheckBox();
            tabPage2 = new TabPage();
            numericUpDown_Vol_Inj2 = new BtNumericUpDown();
            comboBoxSpeed2 = new BtComboBox();
            lblSpeed2 = new BtLabel();
            lblVolume2 = new BtLabel();
            lblInjectorCycleRange2 = new BtLabel();
            txtBoxInjectorCycle2 = new BtTextBox();
            lblInjectorCycle2 = new BtLabel();
            checkBoxUseInjector2 = new BtCheckBox();
            tabPage3 = new TabPage();
            numericUpDown_Vol_Inj3 = new BtNumericUpDown();
            comboBoxSpeed3 = new BtComboBox();
            lblSpeed3 = new BtLabel();
            lblVolume3 = new BtLabel();
            lblInjectorCycleRange3 = new BtLabel();
            txtBoxInjectorCycle3 = new BtTextBox();
            lblInjectorCycle3 = new BtLabel();
            checkBoxUseInjector3 = new BtCheckBox();
            tabPage4 = new TabPage();
            numericUpDown_Vol_Inj4 = new BtNumericUpDown();
            comboBoxSpeed4 = new BtComboBox();
            lblSpeed4 = new BtLabel();
            lblVolume4 = new BtLabel();
            lblInjectorCycleRange4 = new BtLabel();
            txtBoxInjectorCycle4 = new BtTextBox();
            lblInjectorCycle4 = new BtLabel();
            checkBoxUseInjector4 = new BtCheckBox();
            panelOperationMode = new Panel();
            lblOperationMode = new BtLabel();
            radioBtnByWell = new BtRadioButton();
            radioBtnByPlate = new BtRadioButton();
            panelSensitivity = new Panel();
            radioBtnHigh = new BtRadioButton();
            lblSensitivity = new BtLabel();
            radioBtnMedium = new BtRadioButton();
            radioBtnLow = new BtRadioButton();
            panelHv = new Panel();
            lblHv = new BtLabel();
            lblHvRange = new BtLabel();
            txtBoxHv = new BtTextBox();
            panelCounter = new Panel();
            lblCounter = new BtLabel();
            radioBtnPhoton = new BtRadioButton();
            radioBtnCurrent = new BtRadioButton();
            ((ISupportInitialize)errorProviderCountingTime).BeginInit();
            ((ISupportInitialize)errorProviderDelayTime).BeginInit();
            ((ISupportInitialize)errorProviderSteps).BeginInit();
            ((ISupportInitialize)errorProviderDisplacement).BeginInit();
            ((ISupportInitialize)errorProviderTotalTime).BeginInit();
            ((ISupportInitialize)errorProviderInjectorCycle).BeginInit();
            ((ISupportInitialize)errorProviderRepeats).BeginInit();
            ((ISupportInitialize)errorProviderCycleTime).BeginInit();
            ((ISupportInitialize)errorProviderHighVoltage).BeginInit();
            ((ISupportInitialize)bs).BeginInit();
            panelFilters.SuspendLayout();
            panelWavelength.SuspendLayout();
            ((ISupportInitialize)numUpDownEmsSlitWidth).BeginInit();
            ((ISupportInitialize)numUpDownEmsWavelength).BeginInit();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            ((ISupportInitialize)numericUpDown_Vol_Inj1).BeginInit();
            tabPage2.SuspendLayout();
            ((ISupportInitialize)numericUpDown_Vol_Inj2).BeginInit();
            tabPage3.SuspendLayout();
            ((ISupportInitialize)numericUpDown_Vol_Inj3).BeginInit();
            tabPage4.SuspendLayout();
            ((ISupportInitialize)numericUpDown_Vol_Inj4).BeginInit();
            panelOperationMode.SuspendLayout();
            panelSensitivity.SuspendLayout();
            panelHv.SuspendLayout();
            panelCounter.SuspendLayout();
            SuspendLayout();
            // 
            // lblTotalTimeRange
            // 
            lblTotalTimeRange.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblTotalTimeRange.Font = new Font("Open Sans", 12F);
            lblTotalTimeRange.ForeColor = Color.FromArgb(34, 49, 70);
            lblTotalTimeRange.Location = new Point(221, 50);
            lblTotalTimeRange.Name = "lblTotalTimeRange";
            lblTotalTimeRange.Size = new Size(128, 22);
            lblTotalTimeRange.TabIndex = 4;
            lblTotalTimeRange.Text = "(1 - 86400 s)";
            // 
            // txtBoxTotalTime
            // 
            txtBoxTotalTime.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtBoxTotalTime.FrameMouseOverColor = Color.Empty;
            txtBoxTotalTime.LeftRightTextMargin = 5;
            txtBoxTotalTime.Location = new Point(145, 47);
            txtBoxTotalTime.Name = "txtBoxTotalTime";
            txtBoxTotalTime.SelectionBorderWidth = 1;
            txtBoxTotalTime.Size = new Size(70, 28);
            txtBoxTotalTime.TabIndex = 3;
            txtBoxTotalTime.Text = "30";
            txtBoxTotalTime.Watermark = null;
            txtBoxTotalTime.Validated += txtBoxTotalTime_Validated;
            // 
            // lblTotalTime
            // 
            lblTotalTime.AutoSize = true;
            lblTotalTime.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblTotalTime.Font = new Font("Open Sans", 12F);
            lblTotalTime.ForeColor = Color.FromArgb(34, 49, 70);
            lblTotalTime.Location = new Point(15, 50);
            lblTotalTime.Name = "lblTotalTime";
            lblTotalTime.Size = new Size(93, 22);
            lblTotalTime.TabIndex = 2;
            lblTotalTime.Text = "Total Time:";
            // 
            // lblScreeningTimeRange
            // 
            lblScreeningTimeRange.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblScreeningTimeRange.Font = new Font("Open Sans", 12F);
            lblScreeningTimeRange.ForeColor = Color.FromArgb(34, 49, 70);
            lblScreeningTimeRange.Location = new Point(221, 82);
            lblScreeningTimeRange.Name = "lblScreeningTimeRange";
            lblScreeningTimeRange.Size = new Size(128, 21);
            lblScreeningTimeRange.TabIndex = 7;
            lblScreeningTimeRange.Text = "(0.05 - 600 s)";
            // 
            // lblScreeningTime
            // 
            lblScreeningTime.AutoSize = true;
            lblScreeningTime.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblScreeningTime.Font = new Font("Open Sans", 12F);
            lblScreeningTime.ForeColor = Color.FromArgb(34, 49, 70);
            lblScreeningTime.Location = new Point(15, 88);
            lblScreeningTime.Name = "lblScreeningTime";
            lblScreeningTime.Size = new Size(129, 22);
            lblScreeningTime.TabIndex = 5;
            lblScreeningTime.Text = "Excitation Time:";
            // 
            // txtBoxScreeningTime
            // 
            txtBoxScreeningTime.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtBoxScreeningTime.FrameMouseOverColor = Color.Empty;
            txtBoxScreeningTime.LeftRightTextMargin = 5;
            txtBoxScreeningTime.Location = new Point(145, 82);
            txtBoxScreeningTime.Name = "txtBoxScreeningTime";
            txtBoxScreeningTime.SelectionBorderWidth = 1;
            txtBoxScreeningTime.Size = new Size(70, 28);
            txtBoxScreeningTime.TabIndex = 6;
            txtBoxScreeningTime.Text = "0.1";
            txtBoxScreeningTime.Watermark = null;
            txtBoxScreeningTime.Validated += txtBoxScreeningTime_Validated;
            // 
            // btnCancel
            // 
            btnCancel.BackColor = Color.FromArgb(4, 81, 160);
            btnCancel.FlatAppearance.BorderColor = Color.FromArgb(4, 81, 160);
            btnCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(4, 97, 193);
            btnCancel.FlatStyle = FlatStyle.Flat;
            btnCancel.Font = new Font("Open Sans", 12F);
            btnCancel.ForeColor = Color.White;
            btnCancel.Location = new Point(360, 656);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(87, 32);
            btnCancel.TabIndex = 25;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += btnCancel_Click;
            // 
            // btnOk
            // 
            btnOk.BackColor = Color.FromArgb(4, 81, 160);
            btnOk.FlatAppearance.BorderColor = Color.FromArgb(4, 81, 160);
            btnOk.FlatAppearance.MouseOverBackColor = Color.FromArgb(4, 97, 193);
            btnOk.FlatStyle = FlatStyle.Flat;
            btnOk.Font = new Font("Open Sans", 12F);
            btnOk.ForeColor = Color.White;
            btnOk.Location = new Point(465, 656);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(87, 32);
            btnOk.TabIndex = 24;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = false;
            btnOk.Click += btnOk_Click;
            // 
            // lblCountingTimeRange
            // 
            lblCountingTimeRange.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblCountingTimeRange.Font = new Font("Open Sans", 12F);
            lblCountingTimeRange.ForeColor = Color.FromArgb(34, 49, 70);
            lblCountingTimeRange.Location = new Point(221, 120);
            lblCountingTimeRange.Name = "lblCountingTimeRange";
            lblCountingTimeRange.Size = new Size(128, 24);
            lblCountingTimeRange.TabIndex = 10;
            lblCountingTimeRange.Text = "(0.05 - 600 s)";
            // 
            // lblCountingTime
            // 
            lblCountingTime.AutoSize = true;
            lblCountingTime.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblCountingTime.Font = new Font("Open Sans", 12F);
            lblCountingTime.ForeColor = Color.FromArgb(34, 49, 70);
            lblCountingTime.Location = new Point(15, 120);
            lblCountingTime.Name = "lblCountingTime";
            lblCountingTime.Size = new Size(124, 22);
            lblCountingTime.TabIndex = 8;
            lblCountingTime.Text = "Counting Time:";
            // 
            // txtBoxName
            // 
            txtBoxName.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtBoxName.FrameMouseOverColor = Color.Empty;
            txtBoxName.LeftRightTextMargin = 5;
            txtBoxName.Location = new Point(145, 12);
            txtBoxName.Name = "txtBoxName";
            txtBoxName.SelectionBorderWidth = 1;
            txtBoxName.Size = new Size(362, 29);
            txtBoxName.TabIndex = 1;
            txtBoxName.Text = "AlphaScreen Repeated";
            txtBoxName.Watermark = null;
            // 
            // txtBoxCountingTime
            // 
            txtBoxCountingTime.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtBoxCountingTime.FrameMouseOverColor = Color.Empty;
            txtBoxCountingTime.LeftRightTextMargin = 5;
            txtBoxCountingTime.Location = new Point(143, 117);
            txtBoxCountingTime.Name = "txtBoxCountingTime";
            txtBoxCountingTime.SelectionBorderWidth = 1;
            txtBoxCountingTime.Size = new Size(72, 28);
            txtBoxCountingTime.TabIndex = 9;
            txtBoxCountingTime.Text = "0.1";
            txtBoxCountingTime.Watermark = null;
            txtBoxCountingTime.Validated += txtBoxCountingTime_Validated;
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblName.Font = new Font("Open Sans", 12F);
            lblName.ForeColor = Color.FromArgb(34, 49, 70);
            lblName.Location = new Point(15, 15);
            lblName.Name = "lblName";
            lblName.Size = new Size(59, 22);
            lblName.TabIndex = 0;
            lblName.Text = "Name:";
            // 
            // lblRepeats
            // 
            lblRepeats.AutoSize = true;
            lblRepeats.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblRepeats.Font = new Font("Open Sans", 12F);
            lblRepeats.ForeColor = Color.FromArgb(34, 49, 70);
            lblRepeats.Location = new Point(15, 188);
            lblRepeats.Name = "lblRepeats";
            lblRepeats.Size = new Size(75, 22);
            lblRepeats.TabIndex = 14;
            lblRepeats.Text = "Repeats:";
            // 
            // txtBoxCycleTime
            // 
            txtBoxCycleTime.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtBoxCycleTime.FrameMouseOverColor = Color.Empty;
            txtBoxCycleTime.LeftRightTextMargin = 5;
            txtBoxCycleTime.Location = new Point(143, 151);
            txtBoxCycleTime.Name = "txtBoxCycleTime";
            txtBoxCycleTime.SelectionBorderWidth = 1;
            txtBoxCycleTime.Size = new Size(72, 28);
            txtBoxCycleTime.TabIndex = 12;
            txtBoxCycleTime.Text = "4.92";
            txtBoxCycleTime.Watermark = null;
            txtBoxCycleTime.Validated += txtBoxCycleTime_Validated;
            // 
            // lblCycleTime
            // 
            lblCycleTime.AutoSize = true;
            lblCycleTime.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblCycleTime.Font = new Font("Open Sans", 12F);
            lblCycleTime.ForeColor = Color.FromArgb(34, 49, 70);
            lblCycleTime.Location = new Point(15, 154);
            lblCycleTime.Name = "lblCycleTime";
            lblCycleTime.Size = new Size(94, 22);
            lblCycleTime.TabIndex = 11;
            lblCycleTime.Text = "Cycle Time:";
            // 
            // lblCycleTimeRange
            // 
            lblCycleTimeRange.AutoSize = true;
            lblCycleTimeRange.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblCycleTimeRange.Font = new Font("Open Sans", 12F);
            lblCycleTimeRange.ForeColor = Color.FromArgb(34, 49, 70);
            lblCycleTimeRange.Location = new Point(221, 154);
            lblCycleTimeRange.Name = "lblCycleTimeRange";
            lblCycleTimeRange.Size = new Size(112, 22);
            lblCycleTimeRange.TabIndex = 13;
            lblCycleTimeRange.Text = "(4.92 - 6000 s)";
            // 
            // txtBoxRepeats
            // 
            txtBoxRepeats.Enabled = false;
            txtBoxRepeats.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtBoxRepeats.FrameMouseOverColor = Color.Empty;
            txtBoxRepeats.LeftRightTextMargin = 5;
            txtBoxRepeats.Location = new Point(143, 185);
            txtBoxRepeats.Name = "txtBoxRepeats";
            txtBoxRepeats.SelectionBorderWidth = 1;
            txtBoxRepeats.Size = new Size(72, 28);
            txtBoxRepeats.TabIndex = 15;
            txtBoxRepeats.Text = "61";
            txtBoxRepeats.Watermark = null;
            // 
            // lblRepeatsRange
            // 
            lblRepeatsRange.AutoSize = true;
            lblRepeatsRange.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblRepeatsRange.Font = new Font("Open Sans", 12F);
            lblRepeatsRange.ForeColor = Color.FromArgb(34, 49, 70);
            lblRepeatsRange.Location = new Point(221, 188);
            lblRepeatsRange.Name = "lblRepeatsRange";
            lblRepeatsRange.Size = new Size(87, 22);
            lblRepeatsRange.TabIndex = 16;
            lblRepeatsRange.Text = "(1 - 50000)";
            // 
            // panelFilters
            // 
            panelFilters.Controls.Add(comboBoxEmsFilter);
            panelFilters.Controls.Add(lblEmsFilter);
            panelFilters.Location = new Point(0, 295);
            panelFilters.Name = "panelFilters";
            panelFilters.Size = new Size(589, 65);
            panelFilters.TabIndex = 21;
            // 
            // comboBoxEmsFilter
            // 
            comboBoxEmsFilter.ArrowColor = Color.FromArgb(34, 49, 70);
            comboBoxEmsFilter.BackColor = Color.White;
            comboBoxEmsFilter.ButtonColor = Color.FromArgb(4, 81, 160);
            comboBoxEmsFilter.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            comboBoxEmsFilter.DisabledTextColor = Color.FromArgb(170, 188, 211);
            comboBoxEmsFilter.DrawMode = DrawMode.OwnerDrawVariable;
            comboBoxEmsFilter.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxEmsFilter.FlatStyle = FlatStyle.System;
            comboBoxEmsFilter.Font = new Font("Open Sans", 12F);
            comboBoxEmsFilter.ForeColor = Color.FromArgb(34, 49, 70);
            comboBoxEmsFilter.FormattingEnabled = true;
            comboBoxEmsFilter.FrameColor = Color.White;
            comboBoxEmsFilter.FrameMouseOverColor = Color.FromArgb(4, 81, 160);
            comboBoxEmsFilter.Items.AddRange(new object[] {
            "F460 (Umbelliferone) - Slot A1",
            "F535 (FITC Fluorescein) - Slot A2"});
            comboBoxEmsFilter.Location = new Point(145, 2);
            comboBoxEmsFilter.Name = "comboBoxEmsFilter";
            comboBoxEmsFilter.Size = new Size(441, 30);
            comboBoxEmsFilter.TabIndex = 1;
            // 
            // lblEmsFilter
            // 
            lblEmsFilter.AutoSize = true;
            lblEmsFilter.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblEmsFilter.Font = new Font("Open Sans", 12F);
            lblEmsFilter.ForeColor = Color.FromArgb(34, 49, 70);
            lblEmsFilter.Location = new Point(15, 5);
            lblEmsFilter.Name = "lblEmsFilter";
            lblEmsFilter.Size = new Size(124, 22);
            lblEmsFilter.TabIndex = 0;
            lblEmsFilter.Text = "Emission Filter:";
            // 
            // panelWavelength
            // 
            panelWavelength.Controls.Add(lblEmsSlitWidthUnit);
            panelWavelength.Controls.Add(lblEmsSlitWidth);
            panelWavelength.Controls.Add(numUpDownEmsSlitWidth);
            panelWavelength.Controls.Add(lblEmsWavelengthUnit);
            panelWavelength.Controls.Add(numUpDownEmsWavelength);
            panelWavelength.Controls.Add(lblEmsWavelength);
            panelWavelength.Location = new Point(0, 294);
            panelWavelength.Name = "panelWavelength";
            panelWavelength.Size = new Size(500, 86);
            panelWavelength.TabIndex = 20;
            // 
            // lblEmsSlitWidthUnit
            // 
            lblEmsSlitWidthUnit.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblEmsSlitWidthUnit.Font = new Font("Open Sans", 12F);
            lblEmsSlitWidthUnit.ForeColor = Color.FromArgb(34, 49, 70);
            lblEmsSlitWidthUnit.Location = new Point(240, 38);
            lblEmsSlitWidthUnit.Name = "lblEmsSlitWidthUnit";
            lblEmsSlitWidthUnit.Size = new Size(133, 27);
            lblEmsSlitWidthUnit.TabIndex = 5;
            lblEmsSlitWidthUnit.Text = "nm  (2 - 22 nm)";
            // 
            // lblEmsSlitWidth
            // 
            lblEmsSlitWidth.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblEmsSlitWidth.Font = new Font("Open Sans", 12F);
            lblEmsSlitWidth.ForeColor = Color.FromArgb(34, 49, 70);
            lblEmsSlitWidth.Location = new Point(7, 38);
            lblEmsSlitWidth.Name = "lblEmsSlitWidth";
            lblEmsSlitWidth.Size = new Size(100, 27);
            lblEmsSlitWidth.TabIndex = 3;
            lblEmsSlitWidth.Text = "Slit Width:";
            // 
            // numUpDownEmsSlitWidth
            // 
            numUpDownEmsSlitWidth.BorderHoverOrSelectedColor = Color.FromArgb(4, 81, 160);
            numUpDownEmsSlitWidth.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            numUpDownEmsSlitWidth.DisabledTextColor = Color.FromArgb(170, 188, 211);
            numUpDownEmsSlitWidth.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            numUpDownEmsSlitWidth.Location = new Point(137, 36);
            numUpDownEmsSlitWidth.Margin = new Padding(4, 5, 4, 5);
            numUpDownEmsSlitWidth.Maximum = new decimal(new int[] { 22, 0, 0, 0 });
            numUpDownEmsSlitWidth.Name = "numUpDownEmsSlitWidth";
            numUpDownEmsSlitWidth.Size = new Size(90, 29);
            numUpDownEmsSlitWidth.SpinButtonColor = Color.FromArgb(4, 81, 160);
            numUpDownEmsSlitWidth.SpinButtonHoverColor = Color.FromArgb(4, 97, 193);
            numUpDownEmsSlitWidth.TabIndex = 4;
            numUpDownEmsSlitWidth.Value = new decimal(new int[] { 15, 0, 0, 0 });
            // 
            // lblEmsWavelengthUnit
            // 
            lblEmsWavelengthUnit.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblEmsWavelengthUnit.Font = new Font("Open Sans", 12F);
            lblEmsWavelengthUnit.ForeColor = Color.FromArgb(34, 49, 70);
            lblEmsWavelengthUnit.Location = new Point(240, 3);
            lblEmsWavelengthUnit.Name = "lblEmsWavelengthUnit";
            lblEmsWavelengthUnit.Size = new Size(100, 25);
            lblEmsWavelengthUnit.TabIndex = 2;
            lblEmsWavelengthUnit.Text = "nm";
            // 
            // numUpDownEmsWavelength
            // 
            numUpDownEmsWavelength.BorderHoverOrSelectedColor = Color.FromArgb(4, 81, 160);
            numUpDownEmsWavelength.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            numUpDownEmsWavelength.DisabledTextColor = Color.FromArgb(170, 188, 211);
            numUpDownEmsWavelength.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            numUpDownEmsWavelength.Location = new Point(137, 1);
            numUpDownEmsWavelength.Margin = new Padding(4, 5, 4, 5);
            numUpDownEmsWavelength.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            numUpDownEmsWavelength.Name = "numUpDownEmsWavelength";
            numUpDownEmsWavelength.Size = new Size(90, 29);
            numUpDownEmsWavelength.SpinButtonColor = Color.FromArgb(4, 81, 160);
            numUpDownEmsWavelength.SpinButtonHoverColor = Color.FromArgb(4, 97, 193);
            numUpDownEmsWavelength.TabIndex = 1;
            numUpDownEmsWavelength.Value = new decimal(new int[] { 450, 0, 0, 0 });
            // 
            // lblEmsWavelength
            // 
            lblEmsWavelength.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblEmsWavelength.Font = new Font("Open Sans", 12F);
            lblEmsWavelength.ForeColor = Color.FromArgb(34, 49, 70);
            lblEmsWavelength.Location = new Point(7, 3);
            lblEmsWavelength.Name = "lblEmsWavelength";
            lblEmsWavelength.Size = new Size(112, 25);
            lblEmsWavelength.TabIndex = 0;
            lblEmsWavelength.Text = "Wavelength:";
            // 
            // tabControl1
            // 
            tabControl1.ActiveTabColor = Color.FromArgb(4, 81, 160);
            tabControl1.ActiveTabColorText = Color.White;
            tabControl1.BackgroundColor = Color.FromArgb(239, 244, 249);
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Controls.Add(tabPage4);
            tabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
            tabControl1.Font = new Font("Open Sans", 12F);
            tabControl1.ItemSize = new Size(40, 50);
            tabControl1.Location = new Point(0, 386);
            tabControl1.Name = "tabControl1";
            tabControl1.Padding = new Point(40, 0);
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(507, 241);
            tabControl1.TabColor = Color.FromArgb(219, 228, 239);
            tabControl1.TabColorText = Color.FromArgb(76, 34, 49, 70);
            tabControl1.TabHeight = 30;
            tabControl1.TabHorzDistance = 0;
            tabControl1.TabHoverColor = Color.Gray;
            tabControl1.TabHoverColorText = Color.FromArgb(76, 34, 49, 70);
            tabControl1.TabIndex = 22;
            tabControl1.TabWidth = 40;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = SystemColors.Control;
            tabPage1.Controls.Add(numericUpDown_Vol_Inj1);
            tabPage1.Controls.Add(comboBoxSpeed1);
            tabPage1.Controls.Add(lblSpeed1);
            tabPage1.Controls.Add(lblVolume1);
            tabPage1.Controls.Add(lblInjectorCycleRange1);
            tabPage1.Controls.Add(txtBoxInjectorCycle1);
            tabPage1.Controls.Add(lblInjectorCycle1);
            tabPage1.Controls.Add(checkBoxUseInjector1);
            tabPage1.Location = new Point(4, 54);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(499, 183);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Injector 1";
            // 
            // numericUpDown_Vol_Inj1
            // 
            numericUpDown_Vol_Inj1.BorderHoverOrSelectedColor = Color.FromArgb(4, 81, 160);
            numericUpDown_Vol_Inj1.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            numericUpDown_Vol_Inj1.DisabledTextColor = Color.FromArgb(170, 188, 211);
            numericUpDown_Vol_Inj1.Location = new Point(138, 95);
            numericUpDown_Vol_Inj1.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            numericUpDown_Vol_Inj1.Name = "numericUpDown_Vol_Inj1";
            numericUpDown_Vol_Inj1.Size = new Size(100, 29);
            numericUpDown_Vol_Inj1.SpinButtonColor = Color.FromArgb(4, 81, 160);
            numericUpDown_Vol_Inj1.SpinButtonHoverColor = Color.FromArgb(4, 97, 193);
            numericUpDown_Vol_Inj1.TabIndex = 2;
            numericUpDown_Vol_Inj1.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // comboBoxSpeed1
            // 
            comboBoxSpeed1.ArrowColor = Color.FromArgb(34, 49, 70);
            comboBoxSpeed1.BackColor = Color.White;
            comboBoxSpeed1.ButtonColor = Color.FromArgb(4, 81, 160);
            comboBoxSpeed1.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            comboBoxSpeed1.DisabledTextColor = Color.FromArgb(170, 188, 211);
            comboBoxSpeed1.DrawMode = DrawMode.OwnerDrawVariable;
            comboBoxSpeed1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxSpeed1.FlatStyle = FlatStyle.System;
            comboBoxSpeed1.Font = new Font("Open Sans", 12F);
            comboBoxSpeed1.ForeColor = Color.FromArgb(34, 49, 70);
            comboBoxSpeed1.FormattingEnabled = true;
            comboBoxSpeed1.FrameColor = Color.White;
            comboBoxSpeed1.FrameMouseOverColor = Color.FromArgb(4, 81, 160);
            comboBoxSpeed1.Items.AddRange(new object[] {
            "low",
            "middle",
            "high"});
            comboBoxSpeed1.Location = new Point(138, 134);
            comboBoxSpeed1.Name = "comboBoxSpeed1";
            comboBoxSpeed1.Size = new Size(100, 30);
            comboBoxSpeed1.TabIndex = 3;
            // 
            // lblSpeed1
            // 
            lblSpeed1.AutoSize = true;
            lblSpeed1.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblSpeed1.Font = new Font("Open Sans", 12F);
            lblSpeed1.ForeColor = Color.FromArgb(34, 49, 70);
            lblSpeed1.Location = new Point(17, 137);
            lblSpeed1.Name = "lblSpeed1";
            lblSpeed1.Size = new Size(61, 22);
            lblSpeed1.TabIndex = 6;
            lblSpeed1.Text = "Speed:";
            // 
            // lblVolume1
            // 
            lblVolume1.AutoSize = true;
            lblVolume1.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblVolume1.Font = new Font("Open Sans", 12F);
            lblVolume1.ForeColor = Color.FromArgb(34, 49, 70);
            lblVolume1.Location = new Point(16, 97);
            lblVolume1.Name = "lblVolume1";
            lblVolume1.Size = new Size(72, 22);
            lblVolume1.TabIndex = 4;
            lblVolume1.Text = "Volume:";
            // 
            // lblInjectorCycleRange1
            // 
            lblInjectorCycleRange1.AutoSize = true;
            lblInjectorCycleRange1.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblInjectorCycleRange1.Font = new Font("Open Sans", 12F);
            lblInjectorCycleRange1.ForeColor = Color.FromArgb(34, 49, 70);
            lblInjectorCycleRange1.Location = new Point(246, 60);
            lblInjectorCycleRange1.Name = "lblInjectorCycleRange1";
            lblInjectorCycleRange1.Size = new Size(60, 22);
            lblInjectorCycleRange1.TabIndex = 3;
            lblInjectorCycleRange1.Text = "(0 - 61)";
            // 
            // txtBoxInjectorCycle1
            // 
            txtBoxInjectorCycle1.FrameMouseOverColor = Color.Empty;
            txtBoxInjectorCycle1.LeftRightTextMargin = 5;
            txtBoxInjectorCycle1.Location = new Point(138, 57);
            txtBoxInjectorCycle1.Name = "txtBoxInjectorCycle1";
            txtBoxInjectorCycle1.SelectionBorderWidth = 1;
            txtBoxInjectorCycle1.Size = new Size(102, 30);
            txtBoxInjectorCycle1.TabIndex = 1;
            txtBoxInjectorCycle1.Text = "0";
            txtBoxInjectorCycle1.Watermark = null;
            // 
            // lblInjectorCycle1
            // 
            lblInjectorCycle1.AutoSize = true;
            lblInjectorCycle1.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblInjectorCycle1.Font = new Font("Open Sans", 12F);
            lblInjectorCycle1.ForeColor = Color.FromArgb(34, 49, 70);
            lblInjectorCycle1.Location = new Point(17, 60);
            lblInjectorCycle1.Name = "lblInjectorCycle1";
            lblInjectorCycle1.Size = new Size(115, 22);
            lblInjectorCycle1.TabIndex = 1;
            lblInjectorCycle1.Text = "Injector Cycle:";
            // 
            // checkBoxUseInjector1
            // 
            checkBoxUseInjector1.AutoSize = true;
            checkBoxUseInjector1.BackColor = Color.Transparent;
            checkBoxUseInjector1.BoxColor = Color.White;
            checkBoxUseInjector1.BoxFrameColor = Color.FromArgb(218, 223, 229);
            checkBoxUseInjector1.BoxMouseOverColor = Color.FromArgb(4, 81, 160);
            checkBoxUseInjector1.DisabledBoxColor = Color.FromArgb(239, 244, 249);
            checkBoxUseInjector1.DisabledTextColor = Color.FromArgb(170, 188, 211);
            checkBoxUseInjector1.Font = new Font("Open Sans", 12F);
            checkBoxUseInjector1.ForeColor = Color.FromArgb(34, 49, 70);
            checkBoxUseInjector1.Location = new Point(20, 25);
            checkBoxUseInjector1.Name = "checkBoxUseInjector1";
            checkBoxUseInjector1.Size = new Size(120, 26);
            checkBoxUseInjector1.TabIndex = 0;
            checkBoxUseInjector1.Text = "Use Injector";
            checkBoxUseInjector1.TextOffset = new Size(0, 0);
            checkBoxUseInjector1.UseVisualStyleBackColor = false;
            checkBoxUseInjector1.CheckedChanged += checkBoxUseInjector1_CheckedChanged;
            // 
            // tabPage2
            // 
            tabPage2.BackColor = SystemColors.Control;
            tabPage2.Controls.Add(numericUpDown_Vol_Inj2);
            tabPage2.Controls.Add(comboBoxSpeed2);
            tabPage2.Controls.Add(lblSpeed2);
            tabPage2.Controls.Add(lblVolume2);
            tabPage2.Controls.Add(lblInjectorCycleRange2);
            tabPage2.Controls.Add(txtBoxInjectorCycle2);
            tabPage2.Controls.Add(lblInjectorCycle2);
            tabPage2.Controls.Add(checkBoxUseInjector2);
            tabPage2.Location = new Point(4, 54);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(499, 183);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Injector 2";
            // 
            // numericUpDown_Vol_Inj2
            // 
            numericUpDown_Vol_Inj2.BorderHoverOrSelectedColor = Color.FromArgb(4, 81, 160);
            numericUpDown_Vol_Inj2.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            numericUpDown_Vol_Inj2.DisabledTextColor = Color.FromArgb(170, 188, 211);
            numericUpDown_Vol_Inj2.Location = new Point(138, 95);
            numericUpDown_Vol_Inj2.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            numericUpDown_Vol_Inj2.Name = "numericUpDown_Vol_Inj2";
            numericUpDown_Vol_Inj2.Size = new Size(100, 29);
            numericUpDown_Vol_Inj2.SpinButtonColor = Color.FromArgb(4, 81, 160);
            numericUpDown_Vol_Inj2.SpinButtonHoverColor = Color.FromArgb(4, 97, 193);
            numericUpDown_Vol_Inj2.TabIndex = 2;
            numericUpDown_Vol_Inj2.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // comboBoxSpeed2
            // 
            comboBoxSpeed2.ArrowColor = Color.FromArgb(34, 49, 70);
            comboBoxSpeed2.BackColor = Color.White;
            comboBoxSpeed2.ButtonColor = Color.FromArgb(4, 81, 160);
            comboBoxSpeed2.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            comboBoxSpeed2.DisabledTextColor = Color.FromArgb(170, 188, 211);
            comboBoxSpeed2.DrawMode = DrawMode.OwnerDrawVariable;
            comboBoxSpeed2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxSpeed2.FlatStyle = FlatStyle.System;
            comboBoxSpeed2.Font = new Font("Open Sans", 12F);
            comboBoxSpeed2.ForeColor = Color.FromArgb(34, 49, 70);
            comboBoxSpeed2.FormattingEnabled = true;
            comboBoxSpeed2.FrameColor = Color.White;
            comboBoxSpeed2.FrameMouseOverColor = Color.FromArgb(4, 81, 160);
            comboBoxSpeed2.Items.AddRange(new object[] {
            "low",
            "middle",
            "high"});
            comboBoxSpeed2.Location = new Point(138, 134);
            comboBoxSpeed2.Name = "comboBoxSpeed2";
            comboBoxSpeed2.Size = new Size(100, 30);
            comboBoxSpeed2.TabIndex = 3;
            // 
            // lblSpeed2
            // 
            lblSpeed2.AutoSize = true;
            lblSpeed2.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblSpeed2.Font = new Font("Open Sans", 12F);
            lblSpeed2.ForeColor = Color.FromArgb(34, 49, 70);
            lblSpeed2.Location = new Point(17, 137);
            lblSpeed2.Name = "lblSpeed2";
            lblSpeed2.Size = new Size(61, 22);
            lblSpeed2.TabIndex = 14;
            lblSpeed2.Text = "Speed:";
            // 
            // lblVolume2
            // 
            lblVolume2.AutoSize = true;
            lblVolume2.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblVolume2.Font = new Font("Open Sans", 12F);
            lblVolume2.ForeColor = Color.FromArgb(34, 49, 70);
            lblVolume2.Location = new Point(16, 97);
            lblVolume2.Name = "lblVolume2";
            lblVolume2.Size = new Size(72, 22);
            lblVolume2.TabIndex = 12;
            lblVolume2.Text = "Volume:";
            // 
            // lblInjectorCycleRange2
            // 
            lblInjectorCycleRange2.AutoSize = true;
            lblInjectorCycleRange2.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblInjectorCycleRange2.Font = new Font("Open Sans", 12F);
            lblInjectorCycleRange2.ForeColor = Color.FromArgb(34, 49, 70);
            lblInjectorCycleRange2.Location = new Point(246, 60);
            lblInjectorCycleRange2.Name = "lblInjectorCycleRange2";
            lblInjectorCycleRange2.Size = new Size(60, 22);
            lblInjectorCycleRange2.TabIndex = 11;
            lblInjectorCycleRange2.Text = "(0 - 61)";
            // 
            // txtBoxInjectorCycle2
            // 
            txtBoxInjectorCycle2.FrameMouseOverColor = Color.Empty;
            txtBoxInjectorCycle2.LeftRightTextMargin = 5;
            txtBoxInjectorCycle2.Location = new Point(138, 57);
            txtBoxInjectorCycle2.Name = "txtBoxInjectorCycle2";
            txtBoxInjectorCycle2.SelectionBorderWidth = 1;
            txtBoxInjectorCycle2.Size = new Size(100, 30);
            txtBoxInjectorCycle2.TabIndex = 1;
            txtBoxInjectorCycle2.Text = "0";
            txtBoxInjectorCycle2.Watermark = null;
            // 
            // lblInjectorCycle2
            // 
            lblInjectorCycle2.AutoSize = true;
            lblInjectorCycle2.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblInjectorCycle2.Font = new Font("Open Sans", 12F);
            lblInjectorCycle2.ForeColor = Color.FromArgb(34, 49, 70);
            lblInjectorCycle2.Location = new Point(17, 60);
            lblInjectorCycle2.Name = "lblInjectorCycle2";
            lblInjectorCycle2.Size = new Size(115, 22);
            lblInjectorCycle2.TabIndex = 9;
            lblInjectorCycle2.Text = "Injector Cycle:";
            // 
            // checkBoxUseInjector2
            // 
            checkBoxUseInjector2.AutoSize = true;
            checkBoxUseInjector2.BackColor = Color.Transparent;
            checkBoxUseInjector2.BoxColor = Color.White;
            checkBoxUseInjector2.BoxFrameColor = Color.FromArgb(218, 223, 229);
            checkBoxUseInjector2.BoxMouseOverColor = Color.FromArgb(4, 81, 160);
            checkBoxUseInjector2.DisabledBoxColor = Color.FromArgb(239, 244, 249);
            checkBoxUseInjector2.DisabledTextColor = Color.FromArgb(170, 188, 211);
            checkBoxUseInjector2.Font = new Font("Open Sans", 12F);
            checkBoxUseInjector2.ForeColor = Color.FromArgb(34, 49, 70);
            checkBoxUseInjector2.Location = new Point(20, 25);
            checkBoxUseInjector2.Name = "checkBoxUseInjector2";
            checkBoxUseInjector2.Size = new Size(120, 26);
            checkBoxUseInjector2.TabIndex = 0;
            checkBoxUseInjector2.Text = "Use Injector";
            checkBoxUseInjector2.TextOffset = new Size(0, 0);
            checkBoxUseInjector2.UseVisualStyleBackColor = false;
            checkBoxUseInjector2.CheckedChanged += checkBoxUseInjector2_CheckedChanged;
            // 
            // tabPage3
            // 
            tabPage3.BackColor = SystemColors.Control;
            tabPage3.Controls.Add(numericUpDown_Vol_Inj3);
            tabPage3.Controls.Add(comboBoxSpeed3);
            tabPage3.Controls.Add(lblSpeed3);
            tabPage3.Controls.Add(lblVolume3);
            tabPage3.Controls.Add(lblInjectorCycleRange3);
            tabPage3.Controls.Add(txtBoxInjectorCycle3);
            tabPage3.Controls.Add(lblInjectorCycle3);
            tabPage3.Controls.Add(checkBoxUseInjector3);
            tabPage3.Location = new Point(4, 54);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new Size(499, 183);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "Injector 3";
            // 
            // numericUpDown_Vol_Inj3
            // 
            numericUpDown_Vol_Inj3.BorderHoverOrSelectedColor = Color.FromArgb(4, 81, 160);
            numericUpDown_Vol_Inj3.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            numericUpDown_Vol_Inj3.DisabledTextColor = Color.FromArgb(170, 188, 211);
            numericUpDown_Vol_Inj3.Location = new Point(138, 95);
            numericUpDown_Vol_Inj3.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            numericUpDown_Vol_Inj3.Name = "numericUpDown_Vol_Inj3";
            numericUpDown_Vol_Inj3.Size = new Size(100, 29);
            numericUpDown_Vol_Inj3.SpinButtonColor = Color.FromArgb(4, 81, 160);
            numericUpDown_Vol_Inj3.SpinButtonHoverColor = Color.FromArgb(4, 97, 193);
            numericUpDown_Vol_Inj3.TabIndex = 2;
            numericUpDown_Vol_Inj3.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // comboBoxSpeed3
            // 
            comboBoxSpeed3.ArrowColor = Color.FromArgb(34, 49, 70);
            comboBoxSpeed3.BackColor = Color.White;
            comboBoxSpeed3.ButtonColor = Color.FromArgb(4, 81, 160);
            comboBoxSpeed3.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            comboBoxSpeed3.DisabledTextColor = Color.FromArgb(170, 188, 211);
            comboBoxSpeed3.DrawMode = DrawMode.OwnerDrawVariable;
            comboBoxSpeed3.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxSpeed3.FlatStyle = FlatStyle.System;
            comboBoxSpeed3.Font = new Font("Open Sans", 12F);
            comboBoxSpeed3.ForeColor = Color.FromArgb(34, 49, 70);
            comboBoxSpeed3.FormattingEnabled = true;
            comboBoxSpeed3.FrameColor = Color.White;
            comboBoxSpeed3.FrameMouseOverColor = Color.FromArgb(4, 81, 160);
            comboBoxSpeed3.Items.AddRange(new object[] {
            "low",
            "middle",
            "high"});
            comboBoxSpeed3.Location = new Point(138, 134);
            comboBoxSpeed3.Name = "comboBoxSpeed3";
            comboBoxSpeed3.Size = new Size(100, 30);
            comboBoxSpeed3.TabIndex = 3;
            // 
            // lblSpeed3
            // 
            lblSpeed3.AutoSize = true;
            lblSpeed3.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblSpeed3.Font = new Font("Open Sans", 12F);
            lblSpeed3.ForeColor = Color.FromArgb(34, 49, 70);
            lblSpeed3.Location = new Point(17, 137);
            lblSpeed3.Name = "lblSpeed3";
            lblSpeed3.Size = new Size(61, 22);
            lblSpeed3.TabIndex = 14;
            lblSpeed3.Text = "Speed:";
            // 
            // lblVolume3
            // 
            lblVolume3.AutoSize = true;
            lblVolume3.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblVolume3.Font = new Font("Open Sans", 12F);
            lblVolume3.ForeColor = Color.FromArgb(34, 49, 70);
            lblVolume3.Location = new Point(16, 97);
            lblVolume3.Name = "lblVolume3";
            lblVolume3.Size = new Size(72, 22);
            lblVolume3.TabIndex = 12;
            lblVolume3.Text = "Volume:";
            // 
            // lblInjectorCycleRange3
            // 
            lblInjectorCycleRange3.AutoSize = true;
            lblInjectorCycleRange3.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblInjectorCycleRange3.Font = new Font("Open Sans", 12F);
            lblInjectorCycleRange3.ForeColor = Color.FromArgb(34, 49, 70);
            lblInjectorCycleRange3.Location = new Point(246, 60);
            lblInjectorCycleRange3.Name = "lblInjectorCycleRange3";
            lblInjectorCycleRange3.Size = new Size(60, 22);
            lblInjectorCycleRange3.TabIndex = 11;
            lblInjectorCycleRange3.Text = "(0 - 61)";
            // 
            // txtBoxInjectorCycle3
            // 
            txtBoxInjectorCycle3.FrameMouseOverColor = Color.Empty;
            txtBoxInjectorCycle3.LeftRightTextMargin = 5;
            txtBoxInjectorCycle3.Location = new Point(138, 57);
            txtBoxInjectorCycle3.Name = "txtBoxInjectorCycle3";
            txtBoxInjectorCycle3.SelectionBorderWidth = 1;
            txtBoxInjectorCycle3.Size = new Size(100, 30);
            txtBoxInjectorCycle3.TabIndex = 1;
            txtBoxInjectorCycle3.Text = "0";
            txtBoxInjectorCycle3.Watermark = null;
            // 
            // lblInjectorCycle3
            // 
            lblInjectorCycle3.AutoSize = true;
            lblInjectorCycle3.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblInjectorCycle3.Font = new Font("Open Sans", 12F);
            lblInjectorCycle3.ForeColor = Color.FromArgb(34, 49, 70);
            lblInjectorCycle3.Location = new Point(17, 60);
            lblInjectorCycle3.Name = "lblInjectorCycle3";
            lblInjectorCycle3.Size = new Size(115, 22);
            lblInjectorCycle3.TabIndex = 9;
            lblInjectorCycle3.Text = "Injector Cycle:";
            // 
            // checkBoxUseInjector3
            // 
            checkBoxUseInjector3.AutoSize = true;
            checkBoxUseInjector3.BackColor = Color.Transparent;
            checkBoxUseInjector3.BoxColor = Color.White;
            checkBoxUseInjector3.BoxFrameColor = Color.FromArgb(218, 223, 229);
            checkBoxUseInjector3.BoxMouseOverColor = Color.FromArgb(4, 81, 160);
            checkBoxUseInjector3.DisabledBoxColor = Color.FromArgb(239, 244, 249);
            checkBoxUseInjector3.DisabledTextColor = Color.FromArgb(170, 188, 211);
            checkBoxUseInjector3.Font = new Font("Open Sans", 12F);
            checkBoxUseInjector3.ForeColor = Color.FromArgb(34, 49, 70);
            checkBoxUseInjector3.Location = new Point(20, 25);
            checkBoxUseInjector3.Name = "checkBoxUseInjector3";
            checkBoxUseInjector3.Size = new Size(120, 26);
            checkBoxUseInjector3.TabIndex = 0;
            checkBoxUseInjector3.Text = "Use Injector";
            checkBoxUseInjector3.TextOffset = new Size(0, 0);
            checkBoxUseInjector3.UseVisualStyleBackColor = false;
            checkBoxUseInjector3.CheckedChanged += checkBoxUseInjector3_CheckedChanged;
            // 
            // tabPage4
            // 
            tabPage4.BackColor = SystemColors.Control;
            tabPage4.Controls.Add(numericUpDown_Vol_Inj4);
            tabPage4.Controls.Add(comboBoxSpeed4);
            tabPage4.Controls.Add(lblSpeed4);
            tabPage4.Controls.Add(lblVolume4);
            tabPage4.Controls.Add(lblInjectorCycleRange4);
            tabPage4.Controls.Add(txtBoxInjectorCycle4);
            tabPage4.Controls.Add(lblInjectorCycle4);
            tabPage4.Controls.Add(checkBoxUseInjector4);
            tabPage4.Location = new Point(4, 54);
            tabPage4.Name = "tabPage4";
            tabPage4.Size = new Size(499, 183);
            tabPage4.TabIndex = 3;
            tabPage4.Text = "Injector 4";
            // 
            // numericUpDown_Vol_Inj4
            // 
            numericUpDown_Vol_Inj4.BorderHoverOrSelectedColor = Color.FromArgb(4, 81, 160);
            numericUpDown_Vol_Inj4.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            numericUpDown_Vol_Inj4.DisabledTextColor = Color.FromArgb(170, 188, 211);
            numericUpDown_Vol_Inj4.Location = new Point(138, 95);
            numericUpDown_Vol_Inj4.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            numericUpDown_Vol_Inj4.Name = "numericUpDown_Vol_Inj4";
            numericUpDown_Vol_Inj4.Size = new Size(100, 29);
            numericUpDown_Vol_Inj4.SpinButtonColor = Color.FromArgb(4, 81, 160);
            numericUpDown_Vol_Inj4.SpinButtonHoverColor = Color.FromArgb(4, 97, 193);
            numericUpDown_Vol_Inj4.TabIndex = 2;
            numericUpDown_Vol_Inj4.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // comboBoxSpeed4
            // 
            comboBoxSpeed4.ArrowColor = Color.FromArgb(34, 49, 70);
            comboBoxSpeed4.BackColor = Color.White;
            comboBoxSpeed4.ButtonColor = Color.FromArgb(4, 81, 160);
            comboBoxSpeed4.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            comboBoxSpeed4.DisabledTextColor = Color.FromArgb(170, 188, 211);
            comboBoxSpeed4.DrawMode = DrawMode.OwnerDrawVariable;
            comboBoxSpeed4.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxSpeed4.FlatStyle = FlatStyle.System;
            comboBoxSpeed4.Font = new Font("Open Sans", 12F);
            comboBoxSpeed4.ForeColor = Color.FromArgb(34, 49, 70);
            comboBoxSpeed4.FormattingEnabled = true;
            comboBoxSpeed4.FrameColor = Color.White;
            comboBoxSpeed4.FrameMouseOverColor = Color.FromArgb(4, 81, 160);
            comboBoxSpeed4.Items.AddRange(new object[] {
            "low",
            "middle",
            "high"});
            comboBoxSpeed4.Location = new Point(138, 134);
            comboBoxSpeed4.Name = "comboBoxSpeed4";
            comboBoxSpeed4.Size = new Size(100, 30);
            comboBoxSpeed4.TabIndex = 3;
            // 
            // lblSpeed4
            // 
            lblSpeed4.AutoSize = true;
            lblSpeed4.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblSpeed4.Font = new Font("Open Sans", 12F);
            lblSpeed4.ForeColor = Color.FromArgb(34, 49, 70);
            lblSpeed4.Location = new Point(17, 137);
            lblSpeed4.Name = "lblSpeed4";
            lblSpeed4.Size = new Size(61, 22);
            lblSpeed4.TabIndex = 14;
            lblSpeed4.Text = "Speed:";
            // 
            // lblVolume4
            // 
            lblVolume4.AutoSize = true;
            lblVolume4.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblVolume4.Font = new Font("Open Sans", 12F);
            lblVolume4.ForeColor = Color.FromArgb(34, 49, 70);
            lblVolume4.Location = new Point(16, 97);
            lblVolume4.Name = "lblVolume4";
            lblVolume4.Size = new Size(72, 22);
            lblVolume4.TabIndex = 12;
            lblVolume4.Text = "Volume:";
            // 
            // lblInjectorCycleRange4
            // 
            lblInjectorCycleRange4.AutoSize = true;
            lblInjectorCycleRange4.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblInjectorCycleRange4.Font = new Font("Open Sans", 12F);
            lblInjectorCycleRange4.ForeColor = Color.FromArgb(34, 49, 70);
            lblInjectorCycleRange4.Location = new Point(246, 60);
            lblInjectorCycleRange4.Name = "lblInjectorCycleRange4";
            lblInjectorCycleRange4.Size = new Size(60, 22);
            lblInjectorCycleRange4.TabIndex = 11;
            lblInjectorCycleRange4.Text = "(0 - 61)";
            // 
            // txtBoxInjectorCycle4
            // 
            txtBoxInjectorCycle4.Enabled = false;
            txtBoxInjectorCycle4.FrameMouseOverColor = Color.Empty;
            txtBoxInjectorCycle4.LeftRightTextMargin = 5;
            txtBoxInjectorCycle4.Location = new Point(138, 57);
            txtBoxInjectorCycle4.Name = "txtBoxInjectorCycle4";
            txtBoxInjectorCycle4.SelectionBorderWidth = 1;
            txtBoxInjectorCycle4.Size = new Size(100, 30);
            txtBoxInjectorCycle4.TabIndex = 1;
            txtBoxInjectorCycle4.Text = "0";
            txtBoxInjectorCycle4.Watermark = null;
            // 
            // lblInjectorCycle4
            // 
            lblInjectorCycle4.AutoSize = true;
            lblInjectorCycle4.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblInjectorCycle4.Font = new Font("Open Sans", 12F);
            lblInjectorCycle4.ForeColor = Color.FromArgb(34, 49, 70);
            lblInjectorCycle4.Location = new Point(17, 60);
            lblInjectorCycle4.Name = "lblInjectorCycle4";
            lblInjectorCycle4.Size = new Size(115, 22);
            lblInjectorCycle4.TabIndex = 9;
            lblInjectorCycle4.Text = "Injector Cycle:";
            // 
            // checkBoxUseInjector4
            // 
            checkBoxUseInjector4.AutoSize = true;
            checkBoxUseInjector4.BackColor = Color.Transparent;
            checkBoxUseInjector4.BoxColor = Color.White;
            checkBoxUseInjector4.BoxFrameColor = Color.FromArgb(218, 223, 229);
            checkBoxUseInjector4.BoxMouseOverColor = Color.FromArgb(4, 81, 160);
            checkBoxUseInjector4.DisabledBoxColor = Color.FromArgb(239, 244, 249);
            checkBoxUseInjector4.DisabledTextColor = Color.FromArgb(170, 188, 211);
            checkBoxUseInjector4.Font = new Font("Open Sans", 12F);
            checkBoxUseInjector4.ForeColor = Color.FromArgb(34, 49, 70);
            checkBoxUseInjector4.Location = new Point(20, 25);
            checkBoxUseInjector4.Name = "checkBoxUseInjector4";
            checkBoxUseInjector4.Size = new Size(120, 26);
            checkBoxUseInjector4.TabIndex = 0;
            checkBoxUseInjector4.Text = "Use Injector";
            checkBoxUseInjector4.TextOffset = new Size(0, 0);
            checkBoxUseInjector4.UseVisualStyleBackColor = false;
            checkBoxUseInjector4.CheckedChanged += checkBoxUseInjector4_CheckedChanged;
            // 
            // panelOperationMode
            // 
            panelOperationMode.Controls.Add(lblOperationMode);
            panelOperationMode.Controls.Add(radioBtnByWell);
            panelOperationMode.Controls.Add(radioBtnByPlate);
            panelOperationMode.Location = new Point(0, 658);
            panelOperationMode.Name = "panelOperationMode";
            panelOperationMode.Size = new Size(333, 29);
            panelOperationMode.TabIndex = 23;
            // 
            // lblOperationMode
            // 
            lblOperationMode.AutoSize = true;
            lblOperationMode.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblOperationMode.Font = new Font("Open Sans", 12F);
            lblOperationMode.ForeColor = Color.FromArgb(34, 49, 70);
            lblOperationMode.Location = new Point(7, 3);
            lblOperationMode.Name = "lblOperationMode";
            lblOperationMode.Size = new Size(138, 22);
            lblOperationMode.TabIndex = 12;
            lblOperationMode.Text = "Operation Mode:";
            // 
            // radioBtnByWell
            // 
            radioBtnByWell.AutoSize = true;
            radioBtnByWell.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radioBtnByWell.Location = new Point(252, 1);
            radioBtnByWell.Name = "radioBtnByWell";
            radioBtnByWell.Size = new Size(79, 26);
            radioBtnByWell.TabIndex = 1;
            radioBtnByWell.Text = "By well";
            radioBtnByWell.UseVisualStyleBackColor = true;
            // 
            // radioBtnByPlate
            // 
            radioBtnByPlate.AutoSize = true;
            radioBtnByPlate.Checked = true;
            radioBtnByPlate.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radioBtnByPlate.Location = new Point(151, 1);
            radioBtnByPlate.Name = "radioBtnByPlate";
            radioBtnByPlate.Size = new Size(88, 26);
            radioBtnByPlate.TabIndex = 0;
            radioBtnByPlate.TabStop = true;
            radioBtnByPlate.Text = "By plate";
            radioBtnByPlate.UseVisualStyleBackColor = true;
            // 
            // panelSensitivity
            // 
            panelSensitivity.Controls.Add(radioBtnHigh);
            panelSensitivity.Controls.Add(lblSensitivity);
            panelSensitivity.Controls.Add(radioBtnMedium);
            panelSensitivity.Controls.Add(radioBtnLow);
            panelSensitivity.Location = new Point(0, 250);
            panelSensitivity.Name = "panelSensitivity";
            panelSensitivity.Size = new Size(456, 38);
            panelSensitivity.TabIndex = 19;
            // 
            // radioBtnHigh
            // 
            radioBtnHigh.AutoSize = true;
            radioBtnHigh.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radioBtnHigh.Location = new Point(363, 8);
            radioBtnHigh.Name = "radioBtnHigh";
            radioBtnHigh.Size = new Size(63, 26);
            radioBtnHigh.TabIndex = 3;
            radioBtnHigh.TabStop = true;
            radioBtnHigh.Text = "High";
            radioBtnHigh.UseVisualStyleBackColor = true;
            // 
            // lblSensitivity
            // 
            lblSensitivity.AutoSize = true;
            lblSensitivity.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblSensitivity.Font = new Font("Open Sans", 12F);
            lblSensitivity.ForeColor = Color.FromArgb(34, 49, 70);
            lblSensitivity.Location = new Point(15, 10);
            lblSensitivity.Name = "lblSensitivity";
            lblSensitivity.Size = new Size(90, 22);
            lblSensitivity.TabIndex = 0;
            lblSensitivity.Text = "Sensitivity:";
            // 
            // radioBtnMedium
            // 
            radioBtnMedium.AutoSize = true;
            radioBtnMedium.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radioBtnMedium.Location = new Point(250, 8);
            radioBtnMedium.Name = "radioBtnMedium";
            radioBtnMedium.Size = new Size(90, 26);
            radioBtnMedium.TabIndex = 2;
            radioBtnMedium.Text = "Medium";
            radioBtnMedium.UseVisualStyleBackColor = true;
            // 
            // radioBtnLow
            // 
            radioBtnLow.AutoSize = true;
            radioBtnLow.Checked = true;
            radioBtnLow.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radioBtnLow.Location = new Point(145, 8);
            radioBtnLow.Name = "radioBtnLow";
            radioBtnLow.Size = new Size(58, 26);
            radioBtnLow.TabIndex = 1;
            radioBtnLow.TabStop = true;
            radioBtnLow.Text = "Low";
            radioBtnLow.UseVisualStyleBackColor = true;
            // 
            // panelHv
            // 
            panelHv.Controls.Add(lblHv);
            panelHv.Controls.Add(lblHvRange);
            panelHv.Controls.Add(txtBoxHv);
            panelHv.Location = new Point(0, 250);
            panelHv.Name = "panelHv";
            panelHv.Size = new Size(480, 42);
            panelHv.TabIndex = 18;
            // 
            // lblHv
            // 
            lblHv.AutoSize = true;
            lblHv.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblHv.Font = new Font("Open Sans", 12F);
            lblHv.ForeColor = Color.FromArgb(34, 49, 70);
            lblHv.Location = new Point(15, 10);
            lblHv.Name = "lblHv";
            lblHv.Size = new Size(73, 22);
            lblHv.TabIndex = 0;
            lblHv.Text = "PMT HV:";
            // 
            // lblHvRange
            // 
            lblHvRange.AutoSize = true;
            lblHvRange.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblHvRange.Font = new Font("Open Sans", 12F);
            lblHvRange.ForeColor = Color.FromArgb(34, 49, 70);
            lblHvRange.Location = new Point(246, 10);
            lblHvRange.Name = "lblHvRange";
            lblHvRange.Size = new Size(110, 22);
            lblHvRange.TabIndex = 2;
            lblHvRange.Text = "(300 - 1200 V)";
            // 
            // txtBoxHv
            // 
            txtBoxHv.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtBoxHv.FrameMouseOverColor = Color.Empty;
            txtBoxHv.LeftRightTextMargin = 5;
            txtBoxHv.Location = new Point(145, 7);
            txtBoxHv.Name = "txtBoxHv";
            txtBoxHv.SelectionBorderWidth = 1;
            txtBoxHv.Size = new Size(60, 28);
            txtBoxHv.TabIndex = 1;
            txtBoxHv.Text = "800";
            txtBoxHv.Watermark = null;
            // 
            // panelCounter
            // 
            panelCounter.Controls.Add(lblCounter);
            panelCounter.Controls.Add(radioBtnPhoton);
            panelCounter.Controls.Add(radioBtnCurrent);
            panelCounter.Enabled = false;
            panelCounter.Location = new Point(0, 219);
            panelCounter.Name = "panelCounter";
            panelCounter.Size = new Size(500, 31);
            panelCounter.TabIndex = 17;
            // 
            // lblCounter
            // 
            lblCounter.AutoSize = true;
            lblCounter.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblCounter.Font = new Font("Open Sans", 12F);
            lblCounter.ForeColor = Color.FromArgb(34, 49, 70);
            lblCounter.Location = new Point(15, 3);
            lblCounter.Name = "lblCounter";
            lblCounter.Size = new Size(76, 22);
            lblCounter.TabIndex = 0;
            lblCounter.Text = "Counter:";
            // 
            // radioBtnPhoton
            // 
            radioBtnPhoton.AutoSize = true;
            radioBtnPhoton.Checked = true;
            radioBtnPhoton.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radioBtnPhoton.Location = new Point(145, 1);
            radioBtnPhoton.Name = "radioBtnPhoton";
            radioBtnPhoton.Size = new Size(84, 26);
            radioBtnPhoton.TabIndex = 1;
            radioBtnPhoton.TabStop = true;
            radioBtnPhoton.Text = "Photon";
            radioBtnPhoton.UseVisualStyleBackColor = true;
            // 
            // radioBtnCurrent
            // 
            radioBtnCurrent.AutoSize = true;
            radioBtnCurrent.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radioBtnCurrent.Location = new Point(250, 1);
            radioBtnCurrent.Name = "radioBtnCurrent";
            radioBtnCurrent.Size = new Size(87, 26);
            radioBtnCurrent.TabIndex = 2;
            radioBtnCurrent.Text = "Current";
            radioBtnCurrent.UseVisualStyleBackColor = true;
            radioBtnCurrent.CheckedChanged += radioBtnCurrent_CheckedChanged;
            // 
            // AlphaScreenRepeatedCtrl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(239, 244, 249);
            Controls.Add(panelSensitivity);
            Controls.Add(panelHv);
            Controls.Add(panelCounter);
            Controls.Add(tabControl1);
            Controls.Add(panelOperationMode);
            Controls.Add(panelFilters);
            Controls.Add(panelWavelength);
            Controls.Add(lblRepeats);
            Controls.Add(txtBoxCycleTime);
            Controls.Add(lblCycleTime);
            Controls.Add(lblCycleTimeRange);
            Controls.Add(txtBoxRepeats);
            Controls.Add(lblRepeatsRange);
            Controls.Add(lblTotalTimeRange);
            Controls.Add(txtBoxTotalTime);
            Controls.Add(lblTotalTime);
            Controls.Add(lblScreeningTimeRange);
            Controls.Add(lblScreeningTime);
            Controls.Add(txtBoxScreeningTime);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            Controls.Add(lblCountingTimeRange);
            Controls.Add(lblCountingTime);
            Controls.Add(txtBoxName);
            Controls.Add(txtBoxCountingTime);
            Controls.Add(lblName);
            Name = "AlphaScreenRepeatedCtrl";
            Size = new Size(593, 710);
            Load += AlphaScreenRepeatedCtrl_Load;
            ((ISupportInitialize)errorProviderCountingTime).EndInit();
            ((ISupportInitialize)errorProviderDelayTime).EndInit();
            ((ISupportInitialize)errorProviderSteps).EndInit();
            ((ISupportInitialize)errorProviderDisplacement).EndInit();
            ((ISupportInitialize)errorProviderTotalTime).EndInit();
            ((ISupportInitialize)errorProviderInjectorCycle).EndInit();
            ((ISupportInitialize)errorProviderRepeats).EndInit();
            ((ISupportInitialize)errorProviderCycleTime).EndInit();
            ((ISupportInitialize)errorProviderHighVoltage).EndInit();
            ((ISupportInitialize)bs).EndInit();
            panelFilters.ResumeLayout(false);
            panelFilters.PerformLayout();
            panelWavelength.ResumeLayout(false);
            ((ISupportInitialize)numUpDownEmsSlitWidth).EndInit();
            ((ISupportInitialize)numUpDownEmsWavelength).EndInit();
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            ((ISupportInitialize)numericUpDown_Vol_Inj1).EndInit();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            ((ISupportInitialize)numericUpDown_Vol_Inj2).EndInit();
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            ((ISupportInitialize)numericUpDown_Vol_Inj3).EndInit();
            tabPage4.ResumeLayout(false);
            tabPage4.PerformLayout();
            ((ISupportInitialize)numericUpDown_Vol_Inj4).EndInit();
            panelOperationMode.ResumeLayout(false);
            panelOperationMode.PerformLayout();
            panelSensitivity.ResumeLayout(false);
            panelSensitivity.PerformLayout();
            panelHv.ResumeLayout(false);
            panelHv.PerformLayout();
            panelCounter.ResumeLayout(false);
            panelCounter.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private IContainer components = null;
        private BtLabel lblTotalTimeRange;
        public BtTextBox txtBoxTotalTime;
        private BtLabel lblTotalTime;
        private BtLabel lblScreeningTimeRange;
        private BtLabel lblScreeningTime;
        public BtTextBox txtBoxScreeningTime;
        public BtButton btnCancel;
        public BtButton btnOk;
        private BtLabel lblCountingTimeRange;
        private BtLabel lblCountingTime;
        public BtTextBox txtBoxName;
        public BtTextBox txtBoxCountingTime;
        private BtLabel lblName;
        private BtLabel lblRepeats;
        public BtTextBox txtBoxCycleTime;
        private BtLabel lblCycleTime;
        private BtLabel lblCycleTimeRange;
        /// <summary>
        /// Disabled because Repeats is derived from TotalTime and CycleTime, never typed in.
        /// </summary>
        public BtTextBox txtBoxRepeats;
        private BtLabel lblRepeatsRange;
        private Panel panelFilters;
        private BtComboBox comboBoxEmsFilter;
        private BtLabel lblEmsFilter;
        private Panel panelWavelength;
        private BtLabel lblEmsSlitWidthUnit;
        private BtLabel lblEmsSlitWidth;
        private BtNumericUpDown numUpDownEmsSlitWidth;
        private BtLabel lblEmsWavelengthUnit;
        private BtNumericUpDown numUpDownEmsWavelength;
        private BtLabel lblEmsWavelength;
        private BtTabControl tabControl1;
        private TabPage tabPage1;
        private BtNumericUpDown numericUpDown_Vol_Inj1;
        private BtComboBox comboBoxSpeed1;
        private BtLabel lblSpeed1;
        private BtLabel lblVolume1;
        private BtLabel lblInjectorCycleRange1;
        private BtTextBox txtBoxInjectorCycle1;
        private BtLabel lblInjectorCycle1;
        private BtCheckBox checkBoxUseInjector1;
        private TabPage tabPage2;
        private BtNumericUpDown numericUpDown_Vol_Inj2;
        private BtComboBox comboBoxSpeed2;
        private BtLabel lblSpeed2;
        private BtLabel lblVolume2;
        private BtLabel lblInjectorCycleRange2;
        private BtTextBox txtBoxInjectorCycle2;
        private BtLabel lblInjectorCycle2;
        private BtCheckBox checkBoxUseInjector2;
        private TabPage tabPage3;
        private BtComboBox comboBoxSpeed3;
        private BtLabel lblSpeed3;
        private BtLabel lblVolume3;
        private BtLabel lblInjectorCycleRange3;
        private BtTextBox txtBoxInjectorCycle3;
        private BtLabel lblInjectorCycle3;
        private BtCheckBox checkBoxUseInjector3;
        private TabPage tabPage4;
        private BtNumericUpDown numericUpDown_Vol_Inj4;
        private BtComboBox comboBoxSpeed4;
        private BtLabel lblSpeed4;
        private BtLabel lblVolume4;
        private BtLabel lblInjectorCycleRange4;
        private BtTextBox txtBoxInjectorCycle4;
        private BtLabel lblInjectorCycle4;
        private BtCheckBox checkBoxUseInjector4;
        private Panel panelOperationMode;
        private BtLabel lblOperationMode;
        public BtRadioButton radioBtnByWell;
        public BtRadioButton radioBtnByPlate;
        private Panel panelSensitivity;
        private BtRadioButton radioBtnHigh;
        private BtLabel lblSensitivity;
        private BtRadioButton radioBtnMedium;
        private BtRadioButton radioBtnLow;
        private Panel panelHv;
        private BtLabel lblHv;
        private BtLabel lblHvRange;
        public BtTextBox txtBoxHv;
        private Panel panelCounter;
        private BtLabel lblCounter;
        private BtRadioButton radioBtnPhoton;
        private BtRadioButton radioBtnCurrent;
        private BtNumericUpDown numericUpDown_Vol_Inj3;
    }
}
