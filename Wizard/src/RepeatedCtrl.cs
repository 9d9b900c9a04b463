/*
 * Edits one repeated-measurement operation (RepeatedObj) inside a wizard dialog: timing, optics,
 * reading position, counter mode and up to four injectors. Load reads the device identity and
 * capabilities, limits the controls, clamps Obj against those limits, binds Obj through the
 * binding source bs, then calls UpdateControl(false). UpdateControl(false) fills defaults for a
 * new object, derives Repeats from TotalTime and CycleTime, and syncs panels and injector tabs to
 * the device. Event handlers keep Obj's Use, Counter and CounterPosition codes in step with the
 * radio buttons, and call CalculateRepeats whenever a time or an injector choice changes.
 * UpdateControl(true), run by OK, copies the values that are not data-bound (injector checks,
 * speeds, filter, optic, aperture) back into Obj.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using ParaLayer;
using Utilities;

namespace Wizard
{
    /// <summary>
    /// Builds on DialogCtrl members such as the Has* capability flags, the Bind* helpers, bs, and
    /// fields like m_dCycleTime (the cycle time being edited) and m_dCycleTimeMin (the shortest
    /// cycle time GetRealCycleTime allows for the current settings).
    /// </summary>
    public class RepeatedCtrl : DialogCtrl
    {
        #region Private fields
        /// <summary>
        /// Set to true by UpdateControl(false) when it fills defaults for an object whose
        /// CountingTime is 0, and passed to OnFilterLoad; Load clears it once setup is finished.
        /// </summary>
        private bool bNew;
        /// <summary>
        /// Only times CalculateRepeats for debug output; each call to CalculateRepeats replaces it.
        /// </summary>
        private Stopwatch sw = new Stopwatch();
        #endregion

        #region Public fields
        /// <summary>
        /// The object this control edits. BindControls makes it the data source of bs, and Load and
        /// UpdateControl read and adjust it directly, so a caller that supplies its own object must
        /// assign it before Load runs.
        /// </summary>
        public RepeatedObj Obj;
        #endregion

        #region Constructors

        public RepeatedCtrl()
        {
            InitializeComponent();
            // One Enter handler is shared by the wavelength box, the slit width box and the four
            // volume boxes.
            numUpDownEmsWavelength.Enter += NumericUpDownEnter;
            numUpDownEmsSlitWidth.Enter += NumericUpDownEnter;
            numericUpDown_Vol_Inj1.Enter += NumericUpDownEnter;
            numericUpDown_Vol_Inj2.Enter += NumericUpDownEnter;
            numericUpDown_Vol_Inj3.Enter += NumericUpDownEnter;
            numericUpDown_Vol_Inj4.Enter += NumericUpDownEnter;
            // If this object still has CountingTime 0 when Load runs, UpdateControl treats it as
            // new and fills in defaults.
            Obj = new RepeatedObj("Repeated", OperationTypes.MOT_REPEATED);
        }
        #endregion

        #region Event Handling

        /// <summary>
        /// Order matters here: device identity first, then control ranges, then clamping Obj to
        /// those ranges, then binding, then UpdateControl(false), and only then the labels that
        /// show Obj.Repeats, which UpdateControl computes.
        /// </summary>
        private void RepeatedCtrl_Load(object sender, EventArgs e)
        {
            Ident = Constants.Ident;

            //keep active device
            string sActiveDevice = AppConfiguration.Read("userSettings", "ActiveDevice");
            // A stored ActiveDevice from user settings overrides the inherited index, and an empty
            // setting keeps it. Convert.ToInt32 throws on a non-numeric string.
            if (!string.IsNullOrEmpty(sActiveDevice))
                ActiveDevice = Convert.ToInt32(sActiveDevice);

            // The device index selects the device name. The Ident check below then overrides both
            // the name and the index for that one identity.
            Device = Constants.DeviceNames[ActiveDevice];

            if (Ident == Constants.MITHRAS2) //Mithras 2
            {
                Device = "Mithras2";
                ActiveDevice = (int)Devices.Mithras2;
            }

            //Handle a dynamic number of volumes
            SelectVolumeRange(numericUpDown_Vol_Inj1, 1);
            SelectVolumeRange(numericUpDown_Vol_Inj2, 2);
            SelectVolumeRange(numericUpDown_Vol_Inj3, 3);
            SelectVolumeRange(numericUpDown_Vol_Inj4, 4);
            //binding after numeric up/down min and max has been set
            if (Obj.Volume1 < numericUpDown_Vol_Inj1.Minimum || Obj.Volume1 > numericUpDown_Vol_Inj1.Maximum) Obj.Volume1 = (int)numericUpDown_Vol_Inj1.Maximum;
            // A volume outside its box's range is replaced by the box's Maximum, not its Minimum,
            // so binding never pushes an out-of-range value into the box. For example, with a
            // range of 10 to 100, a stored 5 becomes 100.
            if (Obj.Volume2 < numericUpDown_Vol_Inj2.Minimum || Obj.Volume2 > numericUpDown_Vol_Inj2.Maximum) Obj.Volume2 = (int)numericUpDown_Vol_Inj2.Maximum;
            if (Obj.Volume3 < numericUpDown_Vol_Inj3.Minimum || Obj.Volume3 > numericUpDown_Vol_Inj3.Maximum) Obj.Volume3 = (int)numericUpDown_Vol_Inj3.Maximum;
            if (Obj.Volume4 < numericUpDown_Vol_Inj4.Minimum || Obj.Volume4 > numericUpDown_Vol_Inj4.Maximum) Obj.Volume4 = (int)numericUpDown_Vol_Inj4.Maximum;

            // For this injector type the speed lists are rebuilt with the entries 1 to 5,
            // replacing the three designer entries. Speed n then maps to list index n-1.
            if (HasCanInjector)
            {
                //Handle a dynamic speed count
                comboBoxSpeed1.Items.Clear();
                comboBoxSpeed2.Items.Clear();
                comboBoxSpeed3.Items.Clear();
                comboBoxSpeed4.Items.Clear();
                for (int i = 1; i <= 5; i++)
                {
                    comboBoxSpeed1.Items.Add(i.ToString());
                    comboBoxSpeed2.Items.Add(i.ToString());
                    comboBoxSpeed3.Items.Add(i.ToString());
                    comboBoxSpeed4.Items.Add(i.ToString());
                }
                //check speed if out of bounds because of reduced speeds in Can XL case
                if (Obj.Speed1 > 5) Obj.Speed1 = Obj.Speed1 - 5;
                // Speeds above 5 are folded down by 5 so they fit the five entries; for example, a
                // stored 7 becomes 2.
                if (Obj.Speed2 > 5) Obj.Speed2 = Obj.Speed2 - 5;
                if (Obj.Speed3 > 5) Obj.Speed3 = Obj.Speed3 - 5;
                if (Obj.Speed4 > 5) Obj.Speed4 = Obj.Speed4 - 5;
            }

            // Slit limits and the unit text are set before binding, so the bound slit value lands
            // inside the box's range.
            SetSlitWithLimits(numUpDownEmsSlitWidth, null, null, null);
            SetSlitWithUnits(lblEmsSlitWidthUnit, null, null, null);

            // ExpertHv picks how PMT gain is entered: 0 or 2 shows the HV box and 1 shows the
            // sensitivity radios. Neither panel appears without a current-mode PMT. Mode 2 also
            // locks the HV box and labels its range as calibrated.
            panelHv.Visible = ((ExpertHv == 0) || (ExpertHv == 2)) && (HasCurrentFilterPMT || HasCurrentMonoPMT);
            panelSensitivity.Visible = (ExpertHv == 1) && (HasCurrentFilterPMT || HasCurrentMonoPMT);
            if (ExpertHv == 2)
            {
                lblHvRange.Text = Utilities.Properties.Resources.strCalibrated + " -  - Protocol 1";
                txtBoxHv.Enabled = false;
            }

            // For these identities the aperture panel is always hidden, and the Filters radio
            // takes its caption from its Tag ("Filters") instead of the designer text "Standard".
            if (Ident == Constants.TRISTAR2S || Ident == Constants.TRISTAR3 || Ident == Constants.TRISTAR5)
            {
                panelAperture.Visible = false;
                radioBtnFilters.Text = radioBtnFilters.Tag.ToString();
            }
            else
                panelAperture.Visible = HasAperture;
            panelWavelength.Visible = HasEmsMono;
            panelCounterPos.Visible = (HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono);
            panelCounter.Enabled = (HasIntegFilterPMT || HasIntegMonoPMT);
            radioBtnFilters.Enabled = HasFilterPMT;
            radioBtnHiSense.Visible = HasHiSense;
            radioBtnMono.Enabled = HasEmsMono;
            // Devices with a single counter mode force that mode and lock the counter panel. The
            // checks run in order, so if both the integrator-only test and a counting-only test
            // held, photon mode would end up checked.
            if (HasOnlyIntegrator) {
                radioBtnCurrent.Checked = true;
                panelCounter.Enabled = false;
            }
            if (HasOnlyCounting || HasOnlyPulse)
            {
                radioBtnPhoton.Checked = true;
                panelCounter.Enabled = false;
            }
            // With pulse-only counting and HiSense optics, the Filters choice is hidden and
            // HiSense is preselected, which also fires radioBtnHiSense_CheckedChanged.
            if (HasOnlyPulse && HasHiSense)
            {
                radioBtnFilters.Visible = false;
                radioBtnHiSense.Checked = true;
            }
            if (!HasEmiOpt)
            {
                lblEmsOpt.Visible = false;
                comboBoxEmsOptic.Visible = false;
            }

            ActiveControl = txtBoxName;

            lblTotalTimeRange.Text = string.Format("({0} - {1} s)", TotalTimeMin, TotalTimeMax);
            lblCountingTimeRange.Text = string.Format("({0} - {1} s)", TimeMin.ToString("f2", Constants.OSCultureInfo), TimeMax);
            lblRepeatsRange.Text = string.Format("({0} - {1})", RepeatsMin, RepeatsMax);

            // Only an existing object (CountingTime not 0) seeds the base wavelength state from
            // Obj. Both the low-wavelength case and the filter case fall back to 450 nm with slit
            // 15. The filter case also copies slide and filter and lets the slit box go down to 0.
            if (Obj.CountingTime != 0)
            {
                //Set adequate filters/monochromator settings according to device filters/monochromator wavelengths
                if (Obj.Use == 1 && Obj.EmsWavelength < 215) //monochromator but no corresponding wavelength in the device file
                {
                    EmsWavelength = EmsWavelength2 = 450;
                    EmsSlitWidth = EmsSlitWidth2 = 15;
                }
                else if (Obj.Use == 1) //monochromator
                {
                    EmsWavelength = Obj.EmsWavelength;
                    EmsSlitWidth = Obj.EmsSlitWidth;
                }
                else { //filters
                    EmsWavelength = EmsWavelength2 = 450;
                    EmsSlitWidth = EmsSlitWidth2 = 15;
                    EmsSlide = Obj.EmsSlide;
                    EmsFilter = Obj.EmsFilter;
                    numUpDownEmsSlitWidth.Minimum = 0;
                }
            }

            // Binding must follow the range setup above and come before UpdateControl, whose
            // ResetBindings calls push computed values into the bound boxes.
            BindControls();
            UpdateControl(false);

            // This uses the inherited CycleTimeMin. CalculateRepeats later rewrites the label
            // using the freshly computed m_dCycleTimeMin.
            lblCycleTimeRange.Text = string.Format("({0} - {1} s)", CycleTimeMin.ToString("f2", Constants.OSCultureInfo), CycleTimeMax);

            // Each injector cycle range runs from 0 to the Repeats value UpdateControl just
            // computed; for example, (0 - 61) for a 300 s total and a 4.92 s cycle.
            lblInjectorCycleRange1.Text = string.Format("(0 - {0})", Obj.Repeats);
            lblInjectorCycleRange2.Text = lblInjectorCycleRange1.Text;
            lblInjectorCycleRange3.Text = lblInjectorCycleRange1.Text;
            lblInjectorCycleRange4.Text = lblInjectorCycleRange1.Text;

            // Cleared last, so later filter reloads from radioBtnBottom_CheckedChanged treat the
            // object as existing.
            bNew = false;
        }

        /// <summary>
        /// Works in two directions: false loads Obj into the controls, filling defaults first for a
        /// new object, and true saves the unbound controls back into Obj. Cancel is cleared before
        /// Validate on every call.
        /// </summary>
        public override void UpdateControl(bool bSaveAndValidate)
        {
            //reset
            Cancel = false;
            Validate();

            if (!bSaveAndValidate)
            {
                // CountingTime 0 marks an object that was never set up. It gets a 300 s total, 0.1
                // s counting time, speed 2 on every injector, HV 700, and the shortest real cycle
                // time the device reports, which also becomes m_dCycleTimeMin. In design mode a
                // fixed 1.0 s replaces the device query.
                if (Obj.CountingTime == 0)
                {
                    bNew = true;
                    Obj.TotalTime = 300d;
                    Obj.CountingTime = 0.1;
                    if (this.DesignMode)
                        Obj.CycleTime = 1.0;
                    else
                        Obj.CycleTime = Obj.GetRealCycleTime(ref m_dCycleTime1, ref m_dCycleTime2);
                    m_dCycleTime = Obj.CycleTime;
                    m_dCycleTimeMin = m_dCycleTime;
                    Obj.MeasMode = 1; //simultaneous format
                    Obj.DelayBefore = 0.0;
                    Obj.HV = 700;
                    Obj.Aperture = 255; //automatic setting
                    Obj.EmiOpt = 255; //automatic setting
                    Obj.Speed1 = 2;
                    Obj.Speed2 = 2;
                    Obj.Speed3 = 2;
                    Obj.Speed4 = 2;
                    EmsWavelength = 450;
                    EmsSlitWidth = 15;
                    // A device with a monochromator but no filter PMT starts on the monochromator
                    // choice.
                    if (HasEmsMono || HasExcMono)
                        radioBtnMono.Checked = (HasFilterPMT ? false : true);
                }
                else
                {
                    // For an existing object the stored cycle time is kept, and only the minimum
                    // is recomputed from the current settings, filling m_dCycleTime1 and
                    // m_dCycleTime2 by ref.
                    m_dCycleTime = Obj.CycleTime;
                    m_dCycleTimeMin = Obj.GetRealCycleTime(ref m_dCycleTime1, ref m_dCycleTime2);
                }

                // Repeats counts the first reading plus every full cycle that fits. For example,
                // 300 s / 4.92 s = 60.97, floored to 60, plus 1 gives 61. Convert.ToDecimal throws
                // OverflowException if the ratio is infinite or NaN.
                Obj.Repeats = (int)Decimal.Floor(Convert.ToDecimal(Obj.TotalTime / Obj.CycleTime)) + 1;

                // A stored cycle time shorter than the device minimum is raised to it, and Repeats
                // is recomputed. For example, 2 s against a 4.92 s minimum becomes 4.92 s and 61
                // repeats for a 300 s total.
                if (m_dCycleTime < m_dCycleTimeMin)
                {
                    Obj.CycleTime = m_dCycleTimeMin;
                    m_dCycleTime = Obj.CycleTime;
                    Obj.Repeats = (int)Math.Floor(Obj.TotalTime / Obj.CycleTime) + 1;
                }
                OnFilterLoad(bNew, Obj, Obj.EmsSlide, 0, Obj.EmsFilter, 0, comboBoxEmsFilter);

                // Obj was changed directly rather than through its controls, so every bound box is
                // re-read from it here.
                bs.ResetBindings(false);

                // Called directly so that panel visibility, Use and Counter match the bound radio
                // states even if no CheckedChanged event fired during binding.
                radioBtnMono_CheckedChanged(new object(), new EventArgs());
                radioBtnCurrent_CheckedChanged(new object(), new EventArgs());

                // An injector tab is removed when its DispN key in the device's INI section is 0
                // or missing (default 0); once removed, it stays removed for this control.
                if (Win32.GetPrivateProfileIntEx(DeviceName, "Disp1", 0, IniPath) == 0)
                    tabControl1.Controls.Remove(tabPage1);
                if (Win32.GetPrivateProfileIntEx(DeviceName, "Disp2", 0, IniPath) == 0)
                    tabControl1.Controls.Remove(tabPage2);
                if (Win32.GetPrivateProfileIntEx(DeviceName, "Disp3", 0, IniPath) == 0)
                    tabControl1.Controls.Remove(tabPage3);
                if (Win32.GetPrivateProfileIntEx(DeviceName, "Disp4", 0, IniPath) == 0)
                    tabControl1.Controls.Remove(tabPage4);

                
                // Each plate well's KaviStat value is tested bit by bit: 16 marks injector 1, 8
                // injector 2, 4 injector 3 and 32 injector 4. One matching well is enough to
                // enable that injector's checkbox. These flags are only set here, never cleared.
                // The loop covers rows times columns for the current plate orientation.
                if (!DesignMode)
                {
                    //check if any dispenser is used
                    for (int i = 0; i < Constants.ctPlateSizeY[(int)MainPara.Para.PlateOrientation] * Constants.ctPlateSizeX[(int)MainPara.Para.PlateOrientation]; i++)
                    {
                        if ((MainPara.Para.KaviStat[i] & 32) == 32)
                            m_bUseInjector4 = true;
                        if ((MainPara.Para.KaviStat[i] & 4) == 4)
                            m_bUseInjector3 = true;
                        if ((MainPara.Para.KaviStat[i] & 8) == 8)
                            m_bUseInjector2 = true;
                        if ((MainPara.Para.KaviStat[i] & 16) == 16)
                            m_bUseInjector1 = true;
                    }
                }

                // An injector that no well uses stays disabled, but its stored check state is
                // still shown below.
                checkBoxUseInjector1.Enabled = m_bUseInjector1;
                checkBoxUseInjector2.Enabled = m_bUseInjector2;
                checkBoxUseInjector3.Enabled = m_bUseInjector3;
                checkBoxUseInjector4.Enabled = m_bUseInjector4;

                checkBoxUseInjector1.Checked = Obj.UseInjector1;
                checkBoxUseInjector2.Checked = Obj.UseInjector2;
                checkBoxUseInjector3.Checked = Obj.UseInjector3;
                checkBoxUseInjector4.Checked = Obj.UseInjector4;

                // Speed n selects list index n-1. A SelectedIndex outside the list throws
                // ArgumentOutOfRangeException.
                comboBoxSpeed1.SelectedIndex = Obj.Speed1 - 1;
                comboBoxSpeed2.SelectedIndex = Obj.Speed2 - 1;
                comboBoxSpeed3.SelectedIndex = Obj.Speed3 - 1;
                comboBoxSpeed4.SelectedIndex = Obj.Speed4 - 1;

                checkBoxUseInjector1_CheckedChanged(new object(), new EventArgs());
                checkBoxUseInjector2_CheckedChanged(new object(), new EventArgs());
                checkBoxUseInjector3_CheckedChanged(new object(), new EventArgs());
                checkBoxUseInjector4_CheckedChanged(new object(), new EventArgs());
            }
            else
            {
                // Injector checks and speeds are not data-bound, so they are copied back by hand,
                // and speed index i is stored as i+1.
                Obj.UseInjector1 = checkBoxUseInjector1.Checked;
                Obj.UseInjector2 = checkBoxUseInjector2.Checked;
                Obj.UseInjector3 = checkBoxUseInjector3.Checked;
                Obj.UseInjector4 = checkBoxUseInjector4.Checked;

                Obj.Speed1 = comboBoxSpeed1.SelectedIndex + 1;
                Obj.Speed2 = comboBoxSpeed2.SelectedIndex + 1;
                Obj.Speed3 = comboBoxSpeed3.SelectedIndex + 1;
                Obj.Speed4 = comboBoxSpeed4.SelectedIndex + 1;

                // Slide, filter and emission optic are saved only when the monochromator is not
                // selected. OnFilterSave runs only when the filter list has entries; otherwise the
                // base EmsSlide and EmsFilter values are stored unchanged.
                if (!radioBtnMono.Checked)
                { //filter
                    if (comboBoxEmsFilter.Items.Count > 0) //filters defined in device file
                        OnFilterSave(comboBoxEmsFilter);
                    Obj.EmsSlide = EmsSlide;
                    Obj.EmsFilter = EmsFilter;
                    if (HasEmiOpt)
                        Obj.EmiOpt = OnEmiOptSave(comboBoxEmsOptic, Obj);
                }

                // The aperture is saved only on devices where it is both present and adjustable.
                if (HasAdjustableAperture && HasAperture)
                    Obj.Aperture = OnApertureSave(comboBoxAperture, Obj);
            }
        }

        /// <summary>
        /// Makes Obj the data source, then binds each control to one Obj property by name. Each
        /// radio in a group binds to its own property (Top/Bottom, ByPlate/ByWell,
        /// Filters/Mono/HiSense, Low/Medium/High). Load calls this once, after the control ranges
        /// are set.
        /// </summary>
        private void BindControls()
        {
            bs.DataSource = Obj;
            BindText(txtBoxName, "Name");
            BindDouble(txtBoxTotalTime, "TotalTime");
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
            BindChecked(radioBtnTop, "Top");
            BindChecked(radioBtnBottom, "Bottom");
            BindChecked(radioBtnByPlate, "ByPlate");
            BindChecked(radioBtnByWell, "ByWell");
            BindChecked(radioBtnFilters, "Filters");
            BindChecked(radioBtnMono, "Mono");
            BindChecked(radioBtnHiSense, "HiSense");
            BindChecked(radioBtnCurrent, "Counter");
            BindInt(txtBoxHv, "HV");           
            BindChecked(radioBtnLow, "Low");
            BindChecked(radioBtnMedium, "Medium");
            BindChecked(radioBtnHigh, "High");
        }

        /// <summary>
        /// Recomputes the device minimum for the current settings, raises CycleTime to it if
        /// needed, then sets Repeats = floor(TotalTime / CycleTime) + 1 and refreshes the labels.
        /// For example, a 600 s total at 4.92 s gives floor(121.95) + 1 = 122 and injector ranges
        /// of (0 - 122).
        /// </summary>
        private void CalculateRepeats()
        {
            sw = new Stopwatch(); //timer
            sw.Start();
            m_dCycleTimeMin = Obj.GetRealCycleTime(ref m_dCycleTime1, ref m_dCycleTime2);
            if (m_dCycleTime < m_dCycleTimeMin)
            {
                m_dCycleTime = m_dCycleTimeMin;
                Obj.CycleTime = m_dCycleTime;
                bs.ResetBindings(false);
            }
            // Unlike the label set in Load, this one uses the freshly computed minimum and a fixed
            // 6000 s upper limit.
            lblCycleTimeRange.Text = string.Format("({0} - 6000 s)", m_dCycleTimeMin.ToString("f2", Constants.OSCultureInfo));

            Obj.Repeats = (int)Math.Floor(Obj.TotalTime / Obj.CycleTime) + 1;

            // From here on the repeats range shows 1 to Constants.RepeatMax rather than the
            // RepeatsMin and RepeatsMax values used in Load.
            lblRepeatsRange.Text = string.Format("(1 - {0})", Constants.RepeatMax);

            //also for injector
            lblInjectorCycleRange1.Text = string.Format("(0 - {0})", Obj.Repeats);
            lblInjectorCycleRange2.Text = string.Format("(0 - {0})", Obj.Repeats);
            lblInjectorCycleRange3.Text = string.Format("(0 - {0})", Obj.Repeats);
            lblInjectorCycleRange4.Text = string.Format("(0 - {0})", Obj.Repeats);

            // Pushes the new Repeats into txtBoxRepeats, which is disabled, so Repeats is only
            // ever computed here and in UpdateControl.
            bs.ResetBindings(false);

            // Debug.WriteLine is compiled only into debug builds, so the timing appears in debug
            // output only.
            sw.Stop();
            Debug.WriteLine("*****   " + "CalculateRepeats() " + sw.ElapsedMilliseconds + " ms");
        }

        /// <summary>
        /// Only the unbound values need this step; bound boxes reach Obj through the binding
        /// source.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            UpdateControl(true);
        }

        /// <summary>
        /// Only clears Cancel; nothing in Obj is restored here.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Cancel = false;
        }

        /// <summary>
        /// Counter is 1 for current mode and 0 for photon mode. The HV and sensitivity panels can
        /// be used only in current mode, with a current-capable PMT for the selected optic.
        /// UpdateControl also calls this directly.
        /// </summary>
        private void radioBtnCurrent_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnCurrent.Checked)
                Obj.Counter = 1;
            else
                Obj.Counter = 0;

            panelHv.Enabled = (HasCurrentFilterPMT && radioBtnFilters.Checked || HasCurrentMonoPMT && radioBtnMono.Checked) && radioBtnCurrent.Checked;
            panelSensitivity.Enabled = (HasCurrentFilterPMT && radioBtnFilters.Checked || HasCurrentMonoPMT && radioBtnMono.Checked) && radioBtnCurrent.Checked;
        }

        /// <summary>
        /// Sets Obj.Use to 1 for the monochromator, 0 for filters and 2 for anything else, and
        /// shows the matching wavelength or filter panel. The wavelength minimum moves to 300 nm
        /// for the monochromator and to 0 otherwise.
        /// </summary>
        private void radioBtnMono_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnMono.Checked)
            {
                Obj.Use = 1;
                panelWavelength.Visible = true;
                panelFilters.Visible = false;
                numUpDownEmsWavelength.Minimum = 300;

                //setting wavelength range
                SetSlitWithLimits(numUpDownEmsSlitWidth, null, null, null);
                // Obj takes the base wavelength and slit, which Load either seeded from Obj or set
                // to 450 and 15.
                Obj.EmsWavelength = EmsWavelength;
                Obj.EmsSlitWidth = EmsSlitWidth;
                bs.ResetBindings(false);

                panelCounter.Enabled = !HasOnly && (HasIntegFilterPMT || HasIntegMonoPMT);
                panelHv.Enabled = HasCurrentMonoPMT && radioBtnCurrent.Checked;
                panelSensitivity.Enabled = HasCurrentMonoPMT && radioBtnCurrent.Checked;
                if (HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono)
                {
                    // Inside this branch radioBtnMono is checked, so the Bottom option follows
                    // HasCountingBelowMono.
                    radioBtnBottom.Enabled = (radioBtnMono.Checked ? HasCountingBelowMono : (HasCountingBelow||HasBottomReadingFilter));

                    // For these identities the monochromator reads from the top only: Top is
                    // forced and Bottom is disabled.
                    if (Ident == Constants.TRISTAR2S || Ident == Constants.TRISTAR3 || Ident == Constants.TRISTAR5)
                    {
                        radioBtnTop.Checked = true;
                        radioBtnBottom.Enabled = false;
                    }
                }
            }
            else
            {
                // Any state other than Filters checked is stored as Use 2.
                Obj.Use = (uint)(radioBtnFilters.Checked ? 0 : 2);
                panelWavelength.Visible = false;
                panelFilters.Visible = true;
                numUpDownEmsWavelength.Minimum = 0;
                //setting filter range
                numUpDownEmsSlitWidth.Minimum = 0;

                // Only a stored wavelength of at least 215 is carried into the base state; lower
                // values keep the base 450 and 15.
                if (Obj.EmsWavelength >= 215) //wavelength in the device file
                {
                    EmsWavelength = Obj.EmsWavelength;
                    EmsSlitWidth = Obj.EmsSlitWidth;
                }
                Obj.EmsSlide = EmsSlide;
                Obj.EmsFilter = EmsFilter;

                if (radioBtnFilters.Checked)
                    panelCounter.Enabled = !HasOnly && (HasIntegFilterPMT || HasIntegMonoPMT);
                panelHv.Enabled = HasCurrentFilterPMT && radioBtnCurrent.Checked;
                panelSensitivity.Enabled = HasCurrentFilterPMT && radioBtnCurrent.Checked;
                if (HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono)
                    radioBtnBottom.Enabled = (radioBtnMono.Checked ? HasCountingBelowMono : (HasCountingBelow || HasBottomReadingFilter));
            }
            bs.ResetBindings(false);

            // The aperture and optic lists are reloaded with Obj after every optics switch, so
            // they reflect the Use value just set.
            if (HasAdjustableAperture && HasAperture)
                OnApertureLoad(comboBoxAperture, Obj, Obj.Aperture);
            if (HasEmiOpt)
                OnEmiOptLoad(comboBoxEmsOptic, Obj, Obj.EmiOpt);
        }

        /// <summary>
        /// Fires on both check and uncheck. HiSense is offered only for top reading. On beam-size
        /// devices, any change of position resets the aperture to 255 (automatic) and selects the
        /// first aperture entry, and the aperture panel can be used only from the top.
        /// </summary>
        private void radioBtnTop_CheckedChanged(object sender, EventArgs e)
        {
            radioBtnHiSense.Enabled = radioBtnTop.Checked; //Bottom Hi-sense not feasible

            if (HasBeamSize)
            {
                Obj.Aperture = 255; //Automatic mode
                if (comboBoxAperture.Items.Count > 0)
                    comboBoxAperture.SelectedIndex = 0;
                panelAperture.Enabled = radioBtnTop.Checked;
            }
        }

        /// <summary>
        /// Fires on both check and uncheck, so Use is re-derived from whichever optic radio is now
        /// checked, and Bottom is blocked while HiSense is checked.
        /// </summary>
        private void radioBtnHiSense_CheckedChanged(object sender, EventArgs e)
        {
            radioBtnBottom.Enabled = !radioBtnHiSense.Checked; //Bottom Hi-sense not feasible

            if (radioBtnFilters.Checked)
            {
                Obj.Use = 0;
                panelCounter.Enabled = !HasOnly && (HasIntegFilterPMT || HasIntegMonoPMT);
                panelHv.Enabled = HasCurrentFilterPMT && radioBtnCurrent.Checked;
                panelSensitivity.Enabled = HasCurrentFilterPMT && radioBtnCurrent.Checked;
            }
            else if (radioBtnMono.Checked)
            {
                Obj.Use = 1;
                panelHv.Enabled = HasCurrentMonoPMT && radioBtnCurrent.Checked;
                panelSensitivity.Enabled = HasCurrentMonoPMT && radioBtnCurrent.Checked;
            }
            else
            {
                Obj.Use = 2;
                // When neither Filters nor Monochromator is checked, photon counting is forced and
                // the counter choice is locked; with HiSense checked, the HV and sensitivity
                // panels are disabled too.
                radioBtnPhoton.Checked = true;
                panelCounter.Enabled = false;
                panelHv.Enabled = !radioBtnHiSense.Checked;
                panelSensitivity.Enabled = !radioBtnHiSense.Checked;
            }
            bs.ResetBindings(false);

            if (HasAdjustableAperture && HasAperture) OnApertureLoad(comboBoxAperture, Obj, Obj.Aperture);
            if (HasEmiOpt) OnEmiOptLoad(comboBoxEmsOptic, Obj, Obj.EmiOpt);
        }

        private void checkBoxUseInjector1_CheckedChanged(object sender, EventArgs e)
        {
            // Each injector tab's cycle, volume and speed inputs are usable only while its Use
            // Injector box is checked; the three handlers below work the same way for tabs 2 to 4.
            txtBoxInjectorCycle1.Enabled = checkBoxUseInjector1.Checked;
            numericUpDown_Vol_Inj1.Enabled = checkBoxUseInjector1.Checked;
            comboBoxSpeed1.Enabled = checkBoxUseInjector1.Checked;
            bool bChanged = (Obj.UseInjector1 != checkBoxUseInjector1.Checked);
            Obj.UseInjector1 = checkBoxUseInjector1.Checked;
            // Only a click that changes the object recomputes repeats. UpdateControl sets the boxes
            // to the object's values, and its calls pass a plain object, so they just sync the enabled state.
            if (bChanged)
                CalculateRepeats();
        }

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
        /// m_dTotalTime holds the last parsed total. Only when it differs from Obj.TotalTime is the
        /// text re-parsed, checked by TotalTime_Validated, and Repeats recomputed, unless that
        /// check set m_bCancel. A failed parse leaves 0 in m_dTotalTime.
        /// </summary>
        private void txtBoxTotalTime_Validated(object sender, EventArgs e)
        {
            if (m_dTotalTime != Obj.TotalTime)
            {
                double.TryParse(txtBoxTotalTime.Text, System.Globalization.NumberStyles.Float, Constants.OSCultureInfo, out m_dTotalTime);

                TotalTime_Validated(txtBoxTotalTime);
                if (!m_bCancel) CalculateRepeats();
            }
        }

        /// <summary>
        /// Same pattern for the counting time, held in m_dTime.
        /// </summary>
        private void txtBoxCountingTime_Validated(object sender, EventArgs e)
        {
            if (m_dTime != Obj.CountingTime)
            {
                double.TryParse(txtBoxCountingTime.Text, System.Globalization.NumberStyles.Float, Constants.OSCultureInfo, out m_dTime);
                CountingTime_Validated(txtBoxCountingTime);
                if (!m_bCancel) CalculateRepeats();
            }
        }

        /// <summary>
        /// Same pattern for the cycle time. The parsed value goes into m_dCycleTime, which
        /// CalculateRepeats compares against the fresh minimum and raises if it is too short.
        /// </summary>
        private void txtBoxCycleTime_Validated(object sender, EventArgs e)
        {
            if (m_dCycleTime != Obj.CycleTime)
            {
                double.TryParse(txtBoxCycleTime.Text, System.Globalization.NumberStyles.Float, Constants.OSCultureInfo, out m_dCycleTime);
                CycleTime_Validated(txtBoxCycleTime);
                if (!m_bCancel) CalculateRepeats();
            }
        }

        /// <summary>
        /// Runs on every validation, with no change check. int.TryParse uses the current culture
        /// and leaves 0 on failure. After HighVoltage_Validated, ResetBindings re-reads Obj into
        /// all bound boxes.
        /// </summary>
        private void txtBoxHv_Validated(object sender, EventArgs e)
        {
            int.TryParse(txtBoxHv.Text, out m_nHighVoltage);
            HighVoltage_Validated(txtBoxHv);
            bs.ResetBindings(false);
        }

        /// <summary>
        /// Fires on both check and uncheck. CounterPosition is 1 for bottom and 0 for top, and the
        /// filter list is then reloaded with Obj's new position.
        /// </summary>
        private void radioBtnBottom_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnBottom.Checked)
                Obj.CounterPosition = 1;
            else
                Obj.CounterPosition = 0;

            OnFilterLoad(bNew, Obj, Obj.EmsSlide, 0, Obj.EmsFilter, 0, comboBoxEmsFilter);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposed in Dispose when not null.
        /// </summary>
        private IContainer components;
        public RenvaLin.BtButton btnCancel;
        public RenvaLin.BtButton btnOk;
        private RenvaLin.BtLabel lblRepeats;
        public RenvaLin.BtTextBox txtBoxTotalTime;
        private RenvaLin.BtLabel lblTotalTime;
        private RenvaLin.BtLabel lblTotalTimeRange;
        public RenvaLin.BtTextBox txtBoxCycleTime;
        private RenvaLin.BtLabel lblCycleTime;
        private RenvaLin.BtLabel lblCountingTimeRange;
        public RenvaLin.BtTextBox txtBoxCountingTime;
        private RenvaLin.BtLabel lblCountingTime;
        private RenvaLin.BtLabel lblName;
        public RenvaLin.BtTextBox txtBoxName;
        private RenvaLin.BtLabel lblCycleTimeRange;
        /// <summary>
        /// Disabled in the designer, because Repeats is derived from the times rather than typed.
        /// </summary>
        public RenvaLin.BtTextBox txtBoxRepeats;
        private RenvaLin.BtLabel lblRepeatsRange;
        private RenvaLin.BtTabControl tabControl1;
        private TabPage tabPage1;
        private RenvaLin.BtNumericUpDown numericUpDown_Vol_Inj1;
        /// <summary>
        /// Starts with three designer entries, which Load replaces with 1 to 5 when HasCanInjector
        /// is set; the other three speed lists follow the same rule.
        /// </summary>
        private RenvaLin.BtComboBox comboBoxSpeed1;
        private RenvaLin.BtLabel lblSpeed1;
        private RenvaLin.BtLabel lblVolume1;
        private RenvaLin.BtLabel lblInjectorCycleRange1;
        private RenvaLin.BtTextBox txtBoxInjectorCycle1;
        private RenvaLin.BtLabel lblInjectorCycle1;
        private RenvaLin.BtCheckBox checkBoxUseInjector1;
        private TabPage tabPage2;
        private RenvaLin.BtNumericUpDown numericUpDown_Vol_Inj2;
        private RenvaLin.BtComboBox comboBoxSpeed2;
        private RenvaLin.BtLabel lblSpeed2;
        private RenvaLin.BtLabel lblVolume2;
        private RenvaLin.BtLabel lblInjectorCycleRange2;
        private RenvaLin.BtTextBox txtBoxInjectorCycle2;
        private RenvaLin.BtLabel lblInjectorCycle2;
        private RenvaLin.BtCheckBox checkBoxUseInjector2;
        private TabPage tabPage3;
        private RenvaLin.BtNumericUpDown numericUpDown_Vol_Inj3;
        private RenvaLin.BtComboBox comboBoxSpeed3;
        private RenvaLin.BtLabel lblSpeed3;
        private RenvaLin.BtLabel lblVolume3;
        private RenvaLin.BtLabel lblInjectorCycleRange3;
        private RenvaLin.BtTextBox txtBoxInjectorCycle3;
        private RenvaLin.BtLabel lblInjectorCycle3;
        private RenvaLin.BtCheckBox checkBoxUseInjector3;
        private TabPage tabPage4;
        private RenvaLin.BtNumericUpDown numericUpDown_Vol_Inj4;
        private RenvaLin.BtComboBox comboBoxSpeed4;
        private RenvaLin.BtLabel lblSpeed4;
        private RenvaLin.BtLabel lblVolume4;
        private RenvaLin.BtLabel lblInjectorCycleRange4;
        private RenvaLin.BtTextBox txtBoxInjectorCycle4;
        private RenvaLin.BtLabel lblInjectorCycle4;
        private RenvaLin.BtCheckBox checkBoxUseInjector4;
        private Panel panelOperationMode;
        private RenvaLin.BtLabel lblOperationMode;
        public RenvaLin.BtRadioButton radioBtnByWell;
        public RenvaLin.BtRadioButton radioBtnByPlate;
        private Panel panelCounterPos;
        private RenvaLin.BtLabel lblReadingPos;
        private RenvaLin.BtRadioButton radioBtnBottom;
        private RenvaLin.BtRadioButton radioBtnTop;
        private Panel panelUse;
        private RenvaLin.BtLabel lblUse;
        private RenvaLin.BtRadioButton radioBtnFilters;
        private RenvaLin.BtRadioButton radioBtnMono;
        private Panel panelFilters;
        private RenvaLin.BtComboBox comboBoxEmsFilter;
        private RenvaLin.BtLabel lblEmsFilter;
        private Panel panelWavelength;
        private RenvaLin.BtLabel lblEmsSlitWidthUnit;
        private RenvaLin.BtLabel lblEmsSlitWidth;
        private RenvaLin.BtNumericUpDown numUpDownEmsSlitWidth;
        private RenvaLin.BtLabel lblEmsWavelengthUnit;
        private RenvaLin.BtNumericUpDown numUpDownEmsWavelength;
        private RenvaLin.BtLabel lblEmsWavelength;
        private RenvaLin.BtRadioButton radioBtnHiSense;
        private Panel panelHv;
        private RenvaLin.BtLabel lblHv;
        private RenvaLin.BtLabel lblHvRange;
        /// <summary>
        /// Load disables this box when ExpertHv is 2.
        /// </summary>
        public RenvaLin.BtTextBox txtBoxHv;
        private Panel panelCounter;
        private RenvaLin.BtLabel lblCounter;
        private RenvaLin.BtRadioButton radioBtnPhoton;
        private RenvaLin.BtRadioButton radioBtnCurrent;
        private Panel panelAperture;
        private RenvaLin.BtComboBox comboBoxAperture;
        private RenvaLin.BtLabel lblAperture;
        private RenvaLin.BtComboBox comboBoxEmsOptic;
        private RenvaLin.BtLabel lblEmsOpt;
        private Panel panelSensitivity;
        private RenvaLin.BtRadioButton radioBtnHigh;
        private RenvaLin.BtLabel lblSensitivity;
        private RenvaLin.BtRadioButton radioBtnMedium;
        private RenvaLin.BtRadioButton radioBtnLow;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers. Texts set here, such as Repeats 61 or the
        /// cycle range (4.92 - 6000 s), are overwritten once Load binds Obj and fills the range
        /// labels. It also wraps the error providers and bs in BeginInit and EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new RenvaLin.BtButton();
            this.btnOk = new RenvaLin.BtButton();
            this.lblRepeats = new RenvaLin.BtLabel();
            this.txtBoxTotalTime = new RenvaLin.BtTextBox();
            this.lblTotalTime = new RenvaLin.BtLabel();
            this.lblTotalTimeRange = new RenvaLin.BtLabel();
            this.txtBoxCycleTime = new RenvaLin.BtTextBox();
            this.lblCycleTime = new RenvaLin.BtLabel();
            this.lblCountingTimeRange = new RenvaLin.BtLabel();
            this.txtBoxCountingTime = new RenvaLin.BtTextBox();
            this.lblCountingTime = new RenvaLin.BtLabel();
            this.lblName = new RenvaLin.BtLabel();
            this.txtBoxName = new RenvaLin.BtTextBox();
            this.lblCycleTimeRange = new RenvaLin.BtLabel();
            this.txtBoxRepeats = new RenvaLin.BtTextBox();
            this.lblRepeatsRange = new RenvaLin.BtLabel();
            this.tabControl1 = new RenvaLin.BtTabControl();
            this.tabPage1 = new TabPage();
            this.numericUpDown_Vol_Inj1 = new RenvaLin.BtNumericUpDown();
            this.comboBoxSpeed1 = new RenvaLin.BtComboBox();
            this.lblSpeed1 = new RenvaLin.BtLabel();
            this.lblVolume1 = new RenvaLin.BtLabel();
            this.lblInjectorCycleRange1 = new RenvaLin.BtLabel();
            this.txtBoxInjectorCycle1 = new RenvaLin.BtTextBox();
            this.lblInjectorCycle1 = new RenvaLin.BtLabel();
            this.checkBoxUseInjector1 = new RenvaLin.BtCheckBox();
            this.tabPage2 = new TabPage();
            this.numericUpDown_Vol_Inj2 = new RenvaLin.BtNumericUpDown();
            this.comboBoxSpeed2 = new RenvaLin.BtComboBox();
            this.lblSpeed2 = new RenvaLin.BtLabel();
            this.lblVolume2 = new RenvaLin.BtLabel();
            this.lblInjectorCycleRange2 = new RenvaLin.BtLabel();
            this.txtBoxInjectorCycle2 = new RenvaLin.BtTextBox();
            this.lblInjectorCycle2 = new RenvaLin.BtLabel();
            this.checkBoxUseInjector2 = new RenvaLin.BtCheckBox();
            this.tabPage3 = new TabPage();
            this.numericUpDown_Vol_Inj3 = new RenvaLin.BtNumericUpDown();
            this.comboBoxSpeed3 = new RenvaLin.BtComboBox();
            this.lblSpeed3 = new RenvaLin.BtLabel();
            this.lblVolume3 = new RenvaLin.BtLabel();
            this.lblInjectorCycleRange3 = new RenvaLin.BtLabel();
            this.txtBoxInjectorCycle3 = new RenvaLin.BtTextBox();
            this.lblInjectorCycle3 = new RenvaLin.BtLabel();
            this.checkBoxUseInjector3 = new RenvaLin.BtCheckBox();
            this.tabPage4 = new TabPage();
            this.numericUpDown_Vol_Inj4 = new RenvaLin.BtNumericUpDown();
            this.comboBoxSpeed4 = new RenvaLin.BtComboBox();
            this.lblSpeed4 = new RenvaLin.BtLabel();
            this.lblVolume4 = new RenvaLin.BtLabel();
            this.lblInjectorCycleRange4 = new RenvaLin.BtLabel();
            this.txtBoxInjectorCycle4 = new RenvaLin.BtTextBox();
            this.lblInjectorCycle4 = new RenvaLin.BtLabel();
            this.checkBoxUseInjector4 = new RenvaLin.BtCheckBox();
            this.panelOperationMode = new Panel();
            this.lblOperationMode = new RenvaLin.BtLabel();
            this.radioBtnByWell = new RenvaLin.BtRadioButton();
            this.radioBtnByPlate = new RenvaLin.BtRadioButton();
            this.panelCounterPos = new Panel();
            this.lblReadingPos = new RenvaLin.BtLabel();
            this.radioBtnBottom = new RenvaLin.BtRadioButton();
            this.radioBtnTop = new RenvaLin.BtRadioButton();
            this.panelUse = new Panel();
            this.radioBtnHiSense = new RenvaLin.BtRadioButton();
            this.lblUse = new RenvaLin.BtLabel();
            this.radioBtnFilters = new RenvaLin.BtRadioButton();
            this.radioBtnMono = new RenvaLin.BtRadioButton();
            this.panelFilters = new Panel();
            this.comboBoxEmsOptic = new RenvaLin.BtComboBox();
            this.lblEmsOpt = new RenvaLin.BtLabel();
            this.comboBoxEmsFilter = new RenvaLin.BtComboBox();
            this.lblEmsFilter = new RenvaLin.BtLabel();
            this.panelWavelength = new Panel();
            this.lblEmsSlitWidthUnit = new RenvaLin.BtLabel();
            this.lblEmsSlitWidth = new RenvaLin.BtLabel();
            this.numUpDownEmsSlitWidth = new RenvaLin.BtNumericUpDown();
            this.lblEmsWavelengthUnit = new RenvaLin.BtLabel();
            this.numUpDownEmsWavelength = new RenvaLin.BtNumericUpDown();
            this.lblEmsWavelength = new RenvaLin.BtLabel();
            this.panelHv = new Panel();
            this.lblHv = new RenvaLin.BtLabel();
            this.lblHvRange = new RenvaLin.BtLabel();
            this.txtBoxHv = new RenvaLin.BtTextBox();
            this.panelCounter = new Panel();
            this.lblCounter = new RenvaLin.BtLabel();
            this.radioBtnPhoton = new RenvaLin.BtRadioButton();
            this.radioBtnCurrent = new RenvaLin.BtRadioButton();
            this.panelAperture = new Panel();
            this.comboBoxAperture = new RenvaLin.BtComboBox();
            this.lblAperture = new RenvaLin.BtLabel();
            this.panelSensitivity = new Panel();
            this.radioBtnHigh = new RenvaLin.BtRadioButton();
            this.lblSensitivity = new RenvaLin.BtLabel();
            this.radioBtnMedium = new RenvaLin.BtRadioButton();
            this.radioBtnLow = new RenvaLin.BtRadioButton();
            ((ISupportInitialize)(this.errorProviderCountingTime)).BeginInit();
            ((ISupportInitialize)(this.errorProviderDelayTime)).BeginInit();
            ((ISupportInitialize)(this.errorProviderSteps)).BeginInit();
            ((ISupportInitialize)(this.errorProviderDisplacement)).BeginInit();
            ((ISupportInitialize)(this.errorProviderTotalTime)).BeginInit();
            ((ISupportInitialize)(this.errorProviderInjectorCycle)).BeginInit();
            ((ISupportInitialize)(this.errorProviderRepeats)).BeginInit();
            ((ISupportInitialize)(this.errorProviderCycleTime)).BeginInit();
            ((ISupportInitialize)(this.errorProviderHighVoltage)).BeginInit();
            ((ISupportInitialize)(this.bs)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDown_Vol_Inj1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDown_Vol_Inj2)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDown_Vol_Inj3)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDown_Vol_Inj4)).BeginInit();
            this.panelOperationMode.SuspendLayout();
            this.panelCounterPos.SuspendLayout();
            this.panelUse.SuspendLayout();
            this.panelFilters.SuspendLayout();
            this.panelWavelength.SuspendLayout();
            ((ISupportInitialize)(this.numUpDownEmsSlitWidth)).BeginInit();
            ((ISupportInitialize)(this.numUpDownEmsWavelength)).BeginInit();
            this.panelHv.SuspendLayout();
            this.panelCounter.SuspendLayout();
            this.panelAperture.SuspendLayout();
            this.panelSensitivity.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.FromArgb(4, 81, 160);
            this.btnCancel.FlatAppearance.BorderColor = Color.FromArgb(4, 81, 160);
            this.btnCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(4, 97, 193);
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Font = new Font("Open Sans", 12F);
            this.btnCancel.ForeColor = Color.White;
            this.btnCancel.Location = new Point(859, 441);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(87, 32);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = Color.FromArgb(4, 81, 160);
            this.btnOk.FlatAppearance.BorderColor = Color.FromArgb(4, 81, 160);
            this.btnOk.FlatAppearance.MouseOverBackColor = Color.FromArgb(4, 97, 193);
            this.btnOk.FlatStyle = FlatStyle.Flat;
            this.btnOk.Font = new Font("Open Sans", 12F);
            this.btnOk.ForeColor = Color.White;
            this.btnOk.Location = new Point(965, 441);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(87, 32);
            this.btnOk.TabIndex = 24;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // lblRepeats
            // 
            this.lblRepeats.AutoSize = true;
            this.lblRepeats.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblRepeats.Font = new Font("Open Sans", 12F);
            this.lblRepeats.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblRepeats.Location = new Point(15, 162);
            this.lblRepeats.Name = "lblRepeats";
            this.lblRepeats.Size = new Size(75, 22);
            this.lblRepeats.TabIndex = 11;
            this.lblRepeats.Text = "Repeats:";
            // 
            // txtBoxTotalTime
            // 
            this.txtBoxTotalTime.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxTotalTime.FrameMouseOverColor = Color.Empty;
            this.txtBoxTotalTime.LeftRightTextMargin = 5;
            this.txtBoxTotalTime.Location = new Point(145, 57);
            this.txtBoxTotalTime.Name = "txtBoxTotalTime";
            this.txtBoxTotalTime.SelectionBorderWidth = 1;
            this.txtBoxTotalTime.Size = new Size(78, 28);
            this.txtBoxTotalTime.TabIndex = 3;
            this.txtBoxTotalTime.Text = "300";
            this.txtBoxTotalTime.Watermark = null;
            this.txtBoxTotalTime.Validated += new EventHandler(this.txtBoxTotalTime_Validated);
            // 
            // lblTotalTime
            // 
            this.lblTotalTime.AutoSize = true;
            this.lblTotalTime.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblTotalTime.Font = new Font("Open Sans", 12F);
            this.lblTotalTime.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblTotalTime.Location = new Point(15, 60);
            this.lblTotalTime.Name = "lblTotalTime";
            this.lblTotalTime.Size = new Size(93, 22);
            this.lblTotalTime.TabIndex = 2;
            this.lblTotalTime.Text = "Total Time:";
            // 
            // lblTotalTimeRange
            // 
            this.lblTotalTimeRange.AutoSize = true;
            this.lblTotalTimeRange.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblTotalTimeRange.Font = new Font("Open Sans", 12F);
            this.lblTotalTimeRange.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblTotalTimeRange.Location = new Point(236, 60);
            this.lblTotalTimeRange.Name = "lblTotalTimeRange";
            this.lblTotalTimeRange.Size = new Size(108, 22);
            this.lblTotalTimeRange.TabIndex = 4;
            this.lblTotalTimeRange.Text = "(1 - 604800 s)";
            // 
            // txtBoxCycleTime
            // 
            this.txtBoxCycleTime.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxCycleTime.FrameMouseOverColor = Color.Empty;
            this.txtBoxCycleTime.LeftRightTextMargin = 5;
            this.txtBoxCycleTime.Location = new Point(144, 125);
            this.txtBoxCycleTime.Name = "txtBoxCycleTime";
            this.txtBoxCycleTime.SelectionBorderWidth = 1;
            this.txtBoxCycleTime.Size = new Size(79, 28);
            this.txtBoxCycleTime.TabIndex = 9;
            this.txtBoxCycleTime.Text = "4.92";
            this.txtBoxCycleTime.Watermark = null;
            this.txtBoxCycleTime.Validated += new EventHandler(this.txtBoxCycleTime_Validated);
            // 
            // lblCycleTime
            // 
            this.lblCycleTime.AutoSize = true;
            this.lblCycleTime.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblCycleTime.Font = new Font("Open Sans", 12F);
            this.lblCycleTime.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblCycleTime.Location = new Point(15, 128);
            this.lblCycleTime.Name = "lblCycleTime";
            this.lblCycleTime.Size = new Size(94, 22);
            this.lblCycleTime.TabIndex = 8;
            this.lblCycleTime.Text = "Cycle Time:";
            // 
            // lblCountingTimeRange
            // 
            this.lblCountingTimeRange.AutoSize = true;
            this.lblCountingTimeRange.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblCountingTimeRange.Font = new Font("Open Sans", 12F);
            this.lblCountingTimeRange.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblCountingTimeRange.Location = new Point(236, 94);
            this.lblCountingTimeRange.Name = "lblCountingTimeRange";
            this.lblCountingTimeRange.Size = new Size(103, 22);
            this.lblCountingTimeRange.TabIndex = 7;
            this.lblCountingTimeRange.Text = "(0.05 - 600 s)";
            // 
            // txtBoxCountingTime
            // 
            this.txtBoxCountingTime.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxCountingTime.FrameMouseOverColor = Color.Empty;
            this.txtBoxCountingTime.LeftRightTextMargin = 5;
            this.txtBoxCountingTime.Location = new Point(145, 91);
            this.txtBoxCountingTime.Name = "txtBoxCountingTime";
            this.txtBoxCountingTime.SelectionBorderWidth = 1;
            this.txtBoxCountingTime.Size = new Size(78, 28);
            this.txtBoxCountingTime.TabIndex = 6;
            this.txtBoxCountingTime.Text = "0.1";
            this.txtBoxCountingTime.Watermark = null;
            this.txtBoxCountingTime.Validated += new EventHandler(this.txtBoxCountingTime_Validated);
            // 
            // lblCountingTime
            // 
            this.lblCountingTime.AutoSize = true;
            this.lblCountingTime.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblCountingTime.Font = new Font("Open Sans", 12F);
            this.lblCountingTime.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblCountingTime.Location = new Point(15, 94);
            this.lblCountingTime.Name = "lblCountingTime";
            this.lblCountingTime.Size = new Size(124, 22);
            this.lblCountingTime.TabIndex = 5;
            this.lblCountingTime.Text = "Counting Time:";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblName.Font = new Font("Open Sans", 12F);
            this.lblName.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblName.Location = new Point(15, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(59, 22);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name:";
            // 
            // txtBoxName
            // 
            this.txtBoxName.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxName.FrameMouseOverColor = Color.Empty;
            this.txtBoxName.LeftRightTextMargin = 5;
            this.txtBoxName.Location = new Point(145, 12);
            this.txtBoxName.Name = "txtBoxName";
            this.txtBoxName.SelectionBorderWidth = 1;
            this.txtBoxName.Size = new Size(370, 28);
            this.txtBoxName.TabIndex = 1;
            this.txtBoxName.Text = "Repeated";
            this.txtBoxName.Watermark = null;
            // 
            // lblCycleTimeRange
            // 
            this.lblCycleTimeRange.AutoSize = true;
            this.lblCycleTimeRange.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblCycleTimeRange.Font = new Font("Open Sans", 12F);
            this.lblCycleTimeRange.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblCycleTimeRange.Location = new Point(236, 128);
            this.lblCycleTimeRange.Name = "lblCycleTimeRange";
            this.lblCycleTimeRange.Size = new Size(112, 22);
            this.lblCycleTimeRange.TabIndex = 10;
            this.lblCycleTimeRange.Text = "(4.92 - 6000 s)";
            // 
            // txtBoxRepeats
            // 
            this.txtBoxRepeats.Enabled = false;
            this.txtBoxRepeats.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxRepeats.FrameMouseOverColor = Color.Empty;
            this.txtBoxRepeats.LeftRightTextMargin = 5;
            this.txtBoxRepeats.Location = new Point(143, 159);
            this.txtBoxRepeats.Name = "txtBoxRepeats";
            this.txtBoxRepeats.SelectionBorderWidth = 1;
            this.txtBoxRepeats.Size = new Size(80, 28);
            this.txtBoxRepeats.TabIndex = 12;
            this.txtBoxRepeats.Text = "61";
            this.txtBoxRepeats.Watermark = null;
            // 
            // lblRepeatsRange
            // 
            this.lblRepeatsRange.AutoSize = true;
            this.lblRepeatsRange.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblRepeatsRange.Font = new Font("Open Sans", 12F);
            this.lblRepeatsRange.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblRepeatsRange.Location = new Point(236, 162);
            this.lblRepeatsRange.Name = "lblRepeatsRange";
            this.lblRepeatsRange.Size = new Size(87, 22);
            this.lblRepeatsRange.TabIndex = 13;
            this.lblRepeatsRange.Text = "(1 - 50000)";
            // 
            // tabControl1
            // 
            this.tabControl1.ActiveTabColor = Color.FromArgb(4, 81, 160);
            this.tabControl1.ActiveTabColorText = Color.White;
            this.tabControl1.BackgroundColor = Color.FromArgb(239, 244, 249);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.tabControl1.Font = new Font("Open Sans", 12F);
            this.tabControl1.ItemSize = new Size(40, 50);
            this.tabControl1.Location = new Point(521, 182);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new Point(40, 0);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(531, 244);
            this.tabControl1.TabColor = Color.FromArgb(219, 228, 239);
            this.tabControl1.TabColorText = Color.FromArgb(76, 34, 49, 70);
            this.tabControl1.TabHeight = 30;
            this.tabControl1.TabHorzDistance = 0;
            this.tabControl1.TabHoverColor = Color.Gray;
            this.tabControl1.TabHoverColorText = Color.FromArgb(76, 34, 49, 70);
            this.tabControl1.TabIndex = 22;
            this.tabControl1.TabWidth = 40;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = SystemColors.Control;
            this.tabPage1.Controls.Add(this.numericUpDown_Vol_Inj1);
            this.tabPage1.Controls.Add(this.comboBoxSpeed1);
            this.tabPage1.Controls.Add(this.lblSpeed1);
            this.tabPage1.Controls.Add(this.lblVolume1);
            this.tabPage1.Controls.Add(this.lblInjectorCycleRange1);
            this.tabPage1.Controls.Add(this.txtBoxInjectorCycle1);
            this.tabPage1.Controls.Add(this.lblInjectorCycle1);
            this.tabPage1.Controls.Add(this.checkBoxUseInjector1);
            this.tabPage1.Location = new Point(4, 54);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(523, 186);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Injector 1";
            // 
            // numericUpDown_Vol_Inj1
            // 
            this.numericUpDown_Vol_Inj1.BorderHoverOrSelectedColor = Color.FromArgb(4, 81, 160);
            this.numericUpDown_Vol_Inj1.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            this.numericUpDown_Vol_Inj1.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.numericUpDown_Vol_Inj1.Location = new Point(138, 95);
            this.numericUpDown_Vol_Inj1.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDown_Vol_Inj1.Name = "numericUpDown_Vol_Inj1";
            this.numericUpDown_Vol_Inj1.Size = new Size(100, 29);
            this.numericUpDown_Vol_Inj1.SpinButtonColor = Color.FromArgb(4, 81, 160);
            this.numericUpDown_Vol_Inj1.SpinButtonHoverColor = Color.FromArgb(4, 97, 193);
            this.numericUpDown_Vol_Inj1.TabIndex = 2;
            this.numericUpDown_Vol_Inj1.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // comboBoxSpeed1
            // 
            this.comboBoxSpeed1.ArrowColor = Color.FromArgb(34, 49, 70);
            this.comboBoxSpeed1.BackColor = Color.White;
            this.comboBoxSpeed1.ButtonColor = Color.FromArgb(4, 81, 160);
            this.comboBoxSpeed1.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            this.comboBoxSpeed1.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.comboBoxSpeed1.DrawMode = DrawMode.OwnerDrawVariable;
            this.comboBoxSpeed1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxSpeed1.FlatStyle = FlatStyle.System;
            this.comboBoxSpeed1.Font = new Font("Open Sans", 12F);
            this.comboBoxSpeed1.ForeColor = Color.FromArgb(34, 49, 70);
            this.comboBoxSpeed1.FormattingEnabled = true;
            this.comboBoxSpeed1.FrameColor = Color.White;
            this.comboBoxSpeed1.FrameMouseOverColor = Color.FromArgb(4, 81, 160);
            this.comboBoxSpeed1.Items.AddRange(new object[] { "low", "middle", "high" });
            this.comboBoxSpeed1.Location = new Point(138, 134);
            this.comboBoxSpeed1.Name = "comboBoxSpeed1";
            this.comboBoxSpeed1.Size = new Size(100, 30);
            this.comboBoxSpeed1.TabIndex = 3;
            // 
            // lblSpeed1
            // 
            this.lblSpeed1.AutoSize = true;
            this.lblSpeed1.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblSpeed1.Font = new Font("Open Sans", 12F);
            this.lblSpeed1.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblSpeed1.Location = new Point(17, 137);
            this.lblSpeed1.Name = "lblSpeed1";
            this.lblSpeed1.Size = new Size(61, 22);
            this.lblSpeed1.TabIndex = 6;
            this.lblSpeed1.Text = "Speed:";
            // 
            // lblVolume1
            // 
            this.lblVolume1.AutoSize = true;
            this.lblVolume1.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblVolume1.Font = new Font("Open Sans", 12F);
            this.lblVolume1.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblVolume1.Location = new Point(16, 97);
            this.lblVolume1.Name = "lblVolume1";
            this.lblVolume1.Size = new Size(72, 22);
            this.lblVolume1.TabIndex = 4;
            this.lblVolume1.Text = "Volume:";
            // 
            // lblInjectorCycleRange1
            // 
            this.lblInjectorCycleRange1.AutoSize = true;
            this.lblInjectorCycleRange1.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblInjectorCycleRange1.Font = new Font("Open Sans", 12F);
            this.lblInjectorCycleRange1.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblInjectorCycleRange1.Location = new Point(246, 60);
            this.lblInjectorCycleRange1.Name = "lblInjectorCycleRange1";
            this.lblInjectorCycleRange1.Size = new Size(60, 22);
            this.lblInjectorCycleRange1.TabIndex = 3;
            this.lblInjectorCycleRange1.Text = "(0 - 61)";
            // 
            // txtBoxInjectorCycle1
            // 
            this.txtBoxInjectorCycle1.FrameMouseOverColor = Color.Empty;
            this.txtBoxInjectorCycle1.LeftRightTextMargin = 5;
            this.txtBoxInjectorCycle1.Location = new Point(138, 57);
            this.txtBoxInjectorCycle1.Name = "txtBoxInjectorCycle1";
            this.txtBoxInjectorCycle1.SelectionBorderWidth = 1;
            this.txtBoxInjectorCycle1.Size = new Size(102, 30);
            this.txtBoxInjectorCycle1.TabIndex = 1;
            this.txtBoxInjectorCycle1.Text = "0";
            this.txtBoxInjectorCycle1.Watermark = null;
            // 
            // lblInjectorCycle1
            // 
            this.lblInjectorCycle1.AutoSize = true;
            this.lblInjectorCycle1.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblInjectorCycle1.Font = new Font("Open Sans", 12F);
            this.lblInjectorCycle1.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblInjectorCycle1.Location = new Point(17, 60);
            this.lblInjectorCycle1.Name = "lblInjectorCycle1";
            this.lblInjectorCycle1.Size = new Size(115, 22);
            this.lblInjectorCycle1.TabIndex = 1;
            this.lblInjectorCycle1.Text = "Injector Cycle:";
            // 
            // checkBoxUseInjector1
            // 
            this.checkBoxUseInjector1.AutoSize = true;
            this.checkBoxUseInjector1.BackColor = Color.Transparent;
            this.checkBoxUseInjector1.BoxColor = Color.White;
            this.checkBoxUseInjector1.BoxFrameColor = Color.FromArgb(218, 223, 229);
            this.checkBoxUseInjector1.BoxMouseOverColor = Color.FromArgb(4, 81, 160);
            this.checkBoxUseInjector1.DisabledBoxColor = Color.FromArgb(239, 244, 249);
            this.checkBoxUseInjector1.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.checkBoxUseInjector1.Font = new Font("Open Sans", 12F);
            this.checkBoxUseInjector1.ForeColor = Color.FromArgb(34, 49, 70);
            this.checkBoxUseInjector1.Location = new Point(20, 25);
            this.checkBoxUseInjector1.Name = "checkBoxUseInjector1";
            this.checkBoxUseInjector1.Size = new Size(120, 26);
            this.checkBoxUseInjector1.TabIndex = 0;
            this.checkBoxUseInjector1.Text = "Use Injector";
            this.checkBoxUseInjector1.TextOffset = new Size(0, 0);
            this.checkBoxUseInjector1.UseVisualStyleBackColor = false;
            this.checkBoxUseInjector1.CheckedChanged += new EventHandler(this.checkBoxUseInjector1_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = SystemColors.Control;
            this.tabPage2.Controls.Add(this.numericUpDown_Vol_Inj2);
            this.tabPage2.Controls.Add(this.comboBoxSpeed2);
            this.tabPage2.Controls.Add(this.lblSpeed2);
            this.tabPage2.Controls.Add(this.lblVolume2);
            this.tabPage2.Controls.Add(this.lblInjectorCycleRange2);
            this.tabPage2.Controls.Add(this.txtBoxInjectorCycle2);
            this.tabPage2.Controls.Add(this.lblInjectorCycle2);
            this.tabPage2.Controls.Add(this.checkBoxUseInjector2);
            this.tabPage2.Location = new Point(4, 54);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(523, 186);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Injector 2";
            // 
            // numericUpDown_Vol_Inj2
            // 
            this.numericUpDown_Vol_Inj2.BorderHoverOrSelectedColor = Color.FromArgb(4, 81, 160);
            this.numericUpDown_Vol_Inj2.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            this.numericUpDown_Vol_Inj2.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.numericUpDown_Vol_Inj2.Location = new Point(138, 95);
            this.numericUpDown_Vol_Inj2.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDown_Vol_Inj2.Name = "numericUpDown_Vol_Inj2";
            this.numericUpDown_Vol_Inj2.Size = new Size(100, 29);
            this.numericUpDown_Vol_Inj2.SpinButtonColor = Color.FromArgb(4, 81, 160);
            this.numericUpDown_Vol_Inj2.SpinButtonHoverColor = Color.FromArgb(4, 97, 193);
            this.numericUpDown_Vol_Inj2.TabIndex = 2;
            this.numericUpDown_Vol_Inj2.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // comboBoxSpeed2
            // 
            this.comboBoxSpeed2.ArrowColor = Color.FromArgb(34, 49, 70);
            this.comboBoxSpeed2.BackColor = Color.White;
            this.comboBoxSpeed2.ButtonColor = Color.FromArgb(4, 81, 160);
            this.comboBoxSpeed2.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            this.comboBoxSpeed2.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.comboBoxSpeed2.DrawMode = DrawMode.OwnerDrawVariable;
            this.comboBoxSpeed2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxSpeed2.FlatStyle = FlatStyle.System;
            this.comboBoxSpeed2.Font = new Font("Open Sans", 12F);
            this.comboBoxSpeed2.ForeColor = Color.FromArgb(34, 49, 70);
            this.comboBoxSpeed2.FormattingEnabled = true;
            this.comboBoxSpeed2.FrameColor = Color.White;
            this.comboBoxSpeed2.FrameMouseOverColor = Color.FromArgb(4, 81, 160);
            this.comboBoxSpeed2.Items.AddRange(new object[] { "low", "middle", "high" });
            this.comboBoxSpeed2.Location = new Point(138, 134);
            this.comboBoxSpeed2.Name = "comboBoxSpeed2";
            this.comboBoxSpeed2.Size = new Size(100, 30);
            this.comboBoxSpeed2.TabIndex = 3;
            // 
            // lblSpeed2
            // 
            this.lblSpeed2.AutoSize = true;
            this.lblSpeed2.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblSpeed2.Font = new Font("Open Sans", 12F);
            this.lblSpeed2.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblSpeed2.Location = new Point(17, 137);
            this.lblSpeed2.Name = "lblSpeed2";
            this.lblSpeed2.Size = new Size(61, 22);
            this.lblSpeed2.TabIndex = 14;
            this.lblSpeed2.Text = "Speed:";
            // 
            // lblVolume2
            // 
            this.lblVolume2.AutoSize = true;
            this.lblVolume2.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblVolume2.Font = new Font("Open Sans", 12F);
            this.lblVolume2.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblVolume2.Location = new Point(16, 97);
            this.lblVolume2.Name = "lblVolume2";
            this.lblVolume2.Size = new Size(72, 22);
            this.lblVolume2.TabIndex = 12;
            this.lblVolume2.Text = "Volume:";
            // 
            // lblInjectorCycleRange2
            // 
            this.lblInjectorCycleRange2.AutoSize = true;
            this.lblInjectorCycleRange2.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblInjectorCycleRange2.Font = new Font("Open Sans", 12F);
            this.lblInjectorCycleRange2.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblInjectorCycleRange2.Location = new Point(246, 60);
            this.lblInjectorCycleRange2.Name = "lblInjectorCycleRange2";
            this.lblInjectorCycleRange2.Size = new Size(60, 22);
            this.lblInjectorCycleRange2.TabIndex = 11;
            this.lblInjectorCycleRange2.Text = "(0 - 61)";
            // 
            // txtBoxInjectorCycle2
            // 
            this.txtBoxInjectorCycle2.FrameMouseOverColor = Color.Empty;
            this.txtBoxInjectorCycle2.LeftRightTextMargin = 5;
            this.txtBoxInjectorCycle2.Location = new Point(138, 57);
            this.txtBoxInjectorCycle2.Name = "txtBoxInjectorCycle2";
            this.txtBoxInjectorCycle2.SelectionBorderWidth = 1;
            this.txtBoxInjectorCycle2.Size = new Size(100, 30);
            this.txtBoxInjectorCycle2.TabIndex = 1;
            this.txtBoxInjectorCycle2.Text = "0";
            this.txtBoxInjectorCycle2.Watermark = null;
            // 
            // lblInjectorCycle2
            // 
            this.lblInjectorCycle2.AutoSize = true;
            this.lblInjectorCycle2.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblInjectorCycle2.Font = new Font("Open Sans", 12F);
            this.lblInjectorCycle2.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblInjectorCycle2.Location = new Point(17, 60);
            this.lblInjectorCycle2.Name = "lblInjectorCycle2";
            this.lblInjectorCycle2.Size = new Size(115, 22);
            this.lblInjectorCycle2.TabIndex = 9;
            this.lblInjectorCycle2.Text = "Injector Cycle:";
            // 
            // checkBoxUseInjector2
            // 
            this.checkBoxUseInjector2.AutoSize = true;
            this.checkBoxUseInjector2.BackColor = Color.Transparent;
            this.checkBoxUseInjector2.BoxColor = Color.White;
            this.checkBoxUseInjector2.BoxFrameColor = Color.FromArgb(218, 223, 229);
            this.checkBoxUseInjector2.BoxMouseOverColor = Color.FromArgb(4, 81, 160);
            this.checkBoxUseInjector2.DisabledBoxColor = Color.FromArgb(239, 244, 249);
            this.checkBoxUseInjector2.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.checkBoxUseInjector2.Font = new Font("Open Sans", 12F);
            this.checkBoxUseInjector2.ForeColor = Color.FromArgb(34, 49, 70);
            this.checkBoxUseInjector2.Location = new Point(20, 25);
            this.checkBoxUseInjector2.Name = "checkBoxUseInjector2";
            this.checkBoxUseInjector2.Size = new Size(120, 26);
            this.checkBoxUseInjector2.TabIndex = 0;
            this.checkBoxUseInjector2.Text = "Use Injector";
            this.checkBoxUseInjector2.TextOffset = new Size(0, 0);
            this.checkBoxUseInjector2.UseVisualStyleBackColor = false;
            this.checkBoxUseInjector2.CheckedChanged += new EventHandler(this.checkBoxUseInjector2_CheckedChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = SystemColors.Control;
            this.tabPage3.Controls.Add(this.numericUpDown_Vol_Inj3);
            this.tabPage3.Controls.Add(this.comboBoxSpeed3);
            this.tabPage3.Controls.Add(this.lblSpeed3);
            this.tabPage3.Controls.Add(this.lblVolume3);
            this.tabPage3.Controls.Add(this.lblInjectorCycleRange3);
            this.tabPage3.Controls.Add(this.txtBoxInjectorCycle3);
            this.tabPage3.Controls.Add(this.lblInjectorCycle3);
            this.tabPage3.Controls.Add(this.checkBoxUseInjector3);
            this.tabPage3.Location = new Point(4, 54);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new Size(523, 186);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Injector 3";
            // 
            // numericUpDown_Vol_Inj3
            // 
            this.numericUpDown_Vol_Inj3.BorderHoverOrSelectedColor = Color.FromArgb(4, 81, 160);
            this.numericUpDown_Vol_Inj3.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            this.numericUpDown_Vol_Inj3.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.numericUpDown_Vol_Inj3.Location = new Point(138, 95);
            this.numericUpDown_Vol_Inj3.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDown_Vol_Inj3.Name = "numericUpDown_Vol_Inj3";
            this.numericUpDown_Vol_Inj3.Size = new Size(100, 29);
            this.numericUpDown_Vol_Inj3.SpinButtonColor = Color.FromArgb(4, 81, 160);
            this.numericUpDown_Vol_Inj3.SpinButtonHoverColor = Color.FromArgb(4, 97, 193);
            this.numericUpDown_Vol_Inj3.TabIndex = 2;
            this.numericUpDown_Vol_Inj3.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // comboBoxSpeed3
            // 
            this.comboBoxSpeed3.ArrowColor = Color.FromArgb(34, 49, 70);
            this.comboBoxSpeed3.BackColor = Color.White;
            this.comboBoxSpeed3.ButtonColor = Color.FromArgb(4, 81, 160);
            this.comboBoxSpeed3.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            this.comboBoxSpeed3.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.comboBoxSpeed3.DrawMode = DrawMode.OwnerDrawVariable;
            this.comboBoxSpeed3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxSpeed3.FlatStyle = FlatStyle.System;
            this.comboBoxSpeed3.Font = new Font("Open Sans", 12F);
            this.comboBoxSpeed3.ForeColor = Color.FromArgb(34, 49, 70);
            this.comboBoxSpeed3.FormattingEnabled = true;
            this.comboBoxSpeed3.FrameColor = Color.White;
            this.comboBoxSpeed3.FrameMouseOverColor = Color.FromArgb(4, 81, 160);
            this.comboBoxSpeed3.Items.AddRange(new object[] { "low", "middle", "high" });
            this.comboBoxSpeed3.Location = new Point(138, 134);
            this.comboBoxSpeed3.Name = "comboBoxSpeed3";
            this.comboBoxSpeed3.Size = new Size(100, 30);
            this.comboBoxSpeed3.TabIndex = 3;
            // 
            // lblSpeed3
            // 
            this.lblSpeed3.AutoSize = true;
            this.lblSpeed3.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblSpeed3.Font = new Font("Open Sans", 12F);
            this.lblSpeed3.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblSpeed3.Location = new Point(17, 137);
            this.lblSpeed3.Name = "lblSpeed3";
            this.lblSpeed3.Size = new Size(61, 22);
            this.lblSpeed3.TabIndex = 14;
            this.lblSpeed3.Text = "Speed:";
            // 
            // lblVolume3
            // 
            this.lblVolume3.AutoSize = true;
            this.lblVolume3.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblVolume3.Font = new Font("Open Sans", 12F);
            this.lblVolume3.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblVolume3.Location = new Point(16, 97);
            this.lblVolume3.Name = "lblVolume3";
            this.lblVolume3.Size = new Size(72, 22);
            this.lblVolume3.TabIndex = 12;
            this.lblVolume3.Text = "Volume:";
            // 
            // lblInjectorCycleRange3
            // 
            this.lblInjectorCycleRange3.AutoSize = true;
            this.lblInjectorCycleRange3.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblInjectorCycleRange3.Font = new Font("Open Sans", 12F);
            this.lblInjectorCycleRange3.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblInjectorCycleRange3.Location = new Point(246, 60);
            this.lblInjectorCycleRange3.Name = "lblInjectorCycleRange3";
            this.lblInjectorCycleRange3.Size = new Size(60, 22);
            this.lblInjectorCycleRange3.TabIndex = 11;
            this.lblInjectorCycleRange3.Text = "(0 - 61)";
            // 
            // txtBoxInjectorCycle3
            // 
            this.txtBoxInjectorCycle3.FrameMouseOverColor = Color.Empty;
            this.txtBoxInjectorCycle3.LeftRightTextMargin = 5;
            this.txtBoxInjectorCycle3.Location = new Point(138, 57);
            this.txtBoxInjectorCycle3.Name = "txtBoxInjectorCycle3";
            this.txtBoxInjectorCycle3.SelectionBorderWidth = 1;
            this.txtBoxInjectorCycle3.Size = new Size(100, 30);
            this.txtBoxInjectorCycle3.TabIndex = 1;
            this.txtBoxInjectorCycle3.Text = "0";
            this.txtBoxInjectorCycle3.Watermark = null;
            // 
            // lblInjectorCycle3
            // 
            this.lblInjectorCycle3.AutoSize = true;
            this.lblInjectorCycle3.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblInjectorCycle3.Font = new Font("Open Sans", 12F);
            this.lblInjectorCycle3.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblInjectorCycle3.Location = new Point(17, 60);
            this.lblInjectorCycle3.Name = "lblInjectorCycle3";
            this.lblInjectorCycle3.Size = new Size(115, 22);
            this.lblInjectorCycle3.TabIndex = 9;
            this.lblInjectorCycle3.Text = "Injector Cycle:";
            // 
            // checkBoxUseInjector3
            // 
            this.checkBoxUseInjector3.AutoSize = true;
            this.checkBoxUseInjector3.BackColor = Color.Transparent;
            this.checkBoxUseInjector3.BoxColor = Color.White;
            this.checkBoxUseInjector3.BoxFrameColor = Color.FromArgb(218, 223, 229);
            this.checkBoxUseInjector3.BoxMouseOverColor = Color.FromArgb(4, 81, 160);
            this.checkBoxUseInjector3.DisabledBoxColor = Color.FromArgb(239, 244, 249);
            this.checkBoxUseInjector3.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.checkBoxUseInjector3.Font = new Font("Open Sans", 12F);
            this.checkBoxUseInjector3.ForeColor = Color.FromArgb(34, 49, 70);
            this.checkBoxUseInjector3.Location = new Point(20, 25);
            this.checkBoxUseInjector3.Name = "checkBoxUseInjector3";
            this.checkBoxUseInjector3.Size = new Size(120, 26);
            this.checkBoxUseInjector3.TabIndex = 0;
            this.checkBoxUseInjector3.Text = "Use Injector";
            this.checkBoxUseInjector3.TextOffset = new Size(0, 0);
            this.checkBoxUseInjector3.UseVisualStyleBackColor = false;
            this.checkBoxUseInjector3.CheckedChanged += new EventHandler(this.checkBoxUseInjector3_CheckedChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = SystemColors.Control;
            this.tabPage4.Controls.Add(this.numericUpDown_Vol_Inj4);
            this.tabPage4.Controls.Add(this.comboBoxSpeed4);
            this.tabPage4.Controls.Add(this.lblSpeed4);
            this.tabPage4.Controls.Add(this.lblVolume4);
            this.tabPage4.Controls.Add(this.lblInjectorCycleRange4);
            this.tabPage4.Controls.Add(this.txtBoxInjectorCycle4);
            this.tabPage4.Controls.Add(this.lblInjectorCycle4);
            this.tabPage4.Controls.Add(this.checkBoxUseInjector4);
            this.tabPage4.Location = new Point(4, 54);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new Size(523, 186);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Injector 4";
            // 
            // numericUpDown_Vol_Inj4
            // 
            this.numericUpDown_Vol_Inj4.BorderHoverOrSelectedColor = Color.FromArgb(4, 81, 160);
            this.numericUpDown_Vol_Inj4.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            this.numericUpDown_Vol_Inj4.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.numericUpDown_Vol_Inj4.Location = new Point(138, 95);
            this.numericUpDown_Vol_Inj4.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDown_Vol_Inj4.Name = "numericUpDown_Vol_Inj4";
            this.numericUpDown_Vol_Inj4.Size = new Size(100, 29);
            this.numericUpDown_Vol_Inj4.SpinButtonColor = Color.FromArgb(4, 81, 160);
            this.numericUpDown_Vol_Inj4.SpinButtonHoverColor = Color.FromArgb(4, 97, 193);
            this.numericUpDown_Vol_Inj4.TabIndex = 2;
            this.numericUpDown_Vol_Inj4.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // comboBoxSpeed4
            // 
            this.comboBoxSpeed4.ArrowColor = Color.FromArgb(34, 49, 70);
            this.comboBoxSpeed4.BackColor = Color.White;
            this.comboBoxSpeed4.ButtonColor = Color.FromArgb(4, 81, 160);
            this.comboBoxSpeed4.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            this.comboBoxSpeed4.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.comboBoxSpeed4.DrawMode = DrawMode.OwnerDrawVariable;
            this.comboBoxSpeed4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxSpeed4.FlatStyle = FlatStyle.System;
            this.comboBoxSpeed4.Font = new Font("Open Sans", 12F);
            this.comboBoxSpeed4.ForeColor = Color.FromArgb(34, 49, 70);
            this.comboBoxSpeed4.FormattingEnabled = true;
            this.comboBoxSpeed4.FrameColor = Color.White;
            this.comboBoxSpeed4.FrameMouseOverColor = Color.FromArgb(4, 81, 160);
            this.comboBoxSpeed4.Items.AddRange(new object[] { "low", "middle", "high" });
            this.comboBoxSpeed4.Location = new Point(138, 134);
            this.comboBoxSpeed4.Name = "comboBoxSpeed4";
            this.comboBoxSpeed4.Size = new Size(100, 30);
            this.comboBoxSpeed4.TabIndex = 3;
            // 
            // lblSpeed4
            // 
            this.lblSpeed4.AutoSize = true;
            this.lblSpeed4.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblSpeed4.Font = new Font("Open Sans", 12F);
            this.lblSpeed4.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblSpeed4.Location = new Point(17, 137);
            this.lblSpeed4.Name = "lblSpeed4";
            this.lblSpeed4.Size = new Size(61, 22);
            this.lblSpeed4.TabIndex = 14;
            this.lblSpeed4.Text = "Speed:";
            // 
            // lblVolume4
            // 
            this.lblVolume4.AutoSize = true;
            this.lblVolume4.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblVolume4.Font = new Font("Open Sans", 12F);
            this.lblVolume4.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblVolume4.Location = new Point(16, 97);
            this.lblVolume4.Name = "lblVolume4";
            this.lblVolume4.Size = new Size(72, 22);
            this.lblVolume4.TabIndex = 12;
            this.lblVolume4.Text = "Volume:";
            // 
            // lblInjectorCycleRange4
            // 
            this.lblInjectorCycleRange4.AutoSize = true;
            this.lblInjectorCycleRange4.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblInjectorCycleRange4.Font = new Font("Open Sans", 12F);
            this.lblInjectorCycleRange4.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblInjectorCycleRange4.Location = new Point(246, 60);
            this.lblInjectorCycleRange4.Name = "lblInjectorCycleRange4";
            this.lblInjectorCycleRange4.Size = new Size(60, 22);
            this.lblInjectorCycleRange4.TabIndex = 11;
            this.lblInjectorCycleRange4.Text = "(0 - 61)";
            // 
            // txtBoxInjectorCycle4
            // 
            this.txtBoxInjectorCycle4.Enabled = false;
            this.txtBoxInjectorCycle4.FrameMouseOverColor = Color.Empty;
            this.txtBoxInjectorCycle4.LeftRightTextMargin = 5;
            this.txtBoxInjectorCycle4.Location = new Point(138, 57);
            this.txtBoxInjectorCycle4.Name = "txtBoxInjectorCycle4";
            this.txtBoxInjectorCycle4.SelectionBorderWidth = 1;
            this.txtBoxInjectorCycle4.Size = new Size(100, 30);
            this.txtBoxInjectorCycle4.TabIndex = 1;
            this.txtBoxInjectorCycle4.Text = "0";
            this.txtBoxInjectorCycle4.Watermark = null;
            // 
            // lblInjectorCycle4
            // 
            this.lblInjectorCycle4.AutoSize = true;
            this.lblInjectorCycle4.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblInjectorCycle4.Font = new Font("Open Sans", 12F);
            this.lblInjectorCycle4.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblInjectorCycle4.Location = new Point(17, 60);
            this.lblInjectorCycle4.Name = "lblInjectorCycle4";
            this.lblInjectorCycle4.Size = new Size(115, 22);
            this.lblInjectorCycle4.TabIndex = 9;
            this.lblInjectorCycle4.Text = "Injector Cycle:";
            // 
            // checkBoxUseInjector4
            // 
            this.checkBoxUseInjector4.AutoSize = true;
            this.checkBoxUseInjector4.BackColor = Color.Transparent;
            this.checkBoxUseInjector4.BoxColor = Color.White;
            this.checkBoxUseInjector4.BoxFrameColor = Color.FromArgb(218, 223, 229);
            this.checkBoxUseInjector4.BoxMouseOverColor = Color.FromArgb(4, 81, 160);
            this.checkBoxUseInjector4.DisabledBoxColor = Color.FromArgb(239, 244, 249);
            this.checkBoxUseInjector4.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.checkBoxUseInjector4.Font = new Font("Open Sans", 12F);
            this.checkBoxUseInjector4.ForeColor = Color.FromArgb(34, 49, 70);
            this.checkBoxUseInjector4.Location = new Point(20, 25);
            this.checkBoxUseInjector4.Name = "checkBoxUseInjector4";
            this.checkBoxUseInjector4.Size = new Size(120, 26);
            this.checkBoxUseInjector4.TabIndex = 0;
            this.checkBoxUseInjector4.Text = "Use Injector";
            this.checkBoxUseInjector4.TextOffset = new Size(0, 0);
            this.checkBoxUseInjector4.UseVisualStyleBackColor = false;
            this.checkBoxUseInjector4.CheckedChanged += new EventHandler(this.checkBoxUseInjector4_CheckedChanged);
            // 
            // panelOperationMode
            // 
            this.panelOperationMode.Controls.Add(this.lblOperationMode);
            this.panelOperationMode.Controls.Add(this.radioBtnByWell);
            this.panelOperationMode.Controls.Add(this.radioBtnByPlate);
            this.panelOperationMode.Location = new Point(0, 443);
            this.panelOperationMode.Name = "panelOperationMode";
            this.panelOperationMode.Size = new Size(490, 34);
            this.panelOperationMode.TabIndex = 23;
            // 
            // lblOperationMode
            // 
            this.lblOperationMode.AutoSize = true;
            this.lblOperationMode.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblOperationMode.Font = new Font("Open Sans", 12F);
            this.lblOperationMode.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblOperationMode.Location = new Point(15, 3);
            this.lblOperationMode.Name = "lblOperationMode";
            this.lblOperationMode.Size = new Size(138, 22);
            this.lblOperationMode.TabIndex = 0;
            this.lblOperationMode.Text = "Operation Mode:";
            // 
            // radioBtnByWell
            // 
            this.radioBtnByWell.AutoSize = true;
            this.radioBtnByWell.Font = new Font("Open Sans", 12F);
            this.radioBtnByWell.Location = new Point(279, 1);
            this.radioBtnByWell.Name = "radioBtnByWell";
            this.radioBtnByWell.Size = new Size(79, 26);
            this.radioBtnByWell.TabIndex = 2;
            this.radioBtnByWell.Text = "By well";
            this.radioBtnByWell.UseVisualStyleBackColor = true;
            // 
            // radioBtnByPlate
            // 
            this.radioBtnByPlate.AutoSize = true;
            this.radioBtnByPlate.Checked = true;
            this.radioBtnByPlate.Font = new Font("Open Sans", 12F);
            this.radioBtnByPlate.Location = new Point(166, 1);
            this.radioBtnByPlate.Name = "radioBtnByPlate";
            this.radioBtnByPlate.Size = new Size(88, 26);
            this.radioBtnByPlate.TabIndex = 1;
            this.radioBtnByPlate.TabStop = true;
            this.radioBtnByPlate.Text = "By plate";
            this.radioBtnByPlate.UseVisualStyleBackColor = true;
            // 
            // panelCounterPos
            // 
            this.panelCounterPos.Controls.Add(this.lblReadingPos);
            this.panelCounterPos.Controls.Add(this.radioBtnBottom);
            this.panelCounterPos.Controls.Add(this.radioBtnTop);
            this.panelCounterPos.Location = new Point(0, 308);
            this.panelCounterPos.Name = "panelCounterPos";
            this.panelCounterPos.Size = new Size(400, 30);
            this.panelCounterPos.TabIndex = 18;
            // 
            // lblReadingPos
            // 
            this.lblReadingPos.AutoSize = true;
            this.lblReadingPos.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblReadingPos.Font = new Font("Open Sans", 12F);
            this.lblReadingPos.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblReadingPos.Location = new Point(15, 3);
            this.lblReadingPos.Name = "lblReadingPos";
            this.lblReadingPos.Size = new Size(141, 22);
            this.lblReadingPos.TabIndex = 0;
            this.lblReadingPos.Text = "Reading Position:";
            // 
            // radioBtnBottom
            // 
            this.radioBtnBottom.AutoSize = true;
            this.radioBtnBottom.Font = new Font("Open Sans", 12F);
            this.radioBtnBottom.Location = new Point(273, 1);
            this.radioBtnBottom.Name = "radioBtnBottom";
            this.radioBtnBottom.Size = new Size(85, 26);
            this.radioBtnBottom.TabIndex = 2;
            this.radioBtnBottom.Text = "Bottom";
            this.radioBtnBottom.UseVisualStyleBackColor = true;
            this.radioBtnBottom.CheckedChanged += new EventHandler(this.radioBtnBottom_CheckedChanged);
            // 
            // radioBtnTop
            // 
            this.radioBtnTop.AutoSize = true;
            this.radioBtnTop.Checked = true;
            this.radioBtnTop.Font = new Font("Open Sans", 12F);
            this.radioBtnTop.Location = new Point(166, 1);
            this.radioBtnTop.Name = "radioBtnTop";
            this.radioBtnTop.Size = new Size(57, 26);
            this.radioBtnTop.TabIndex = 1;
            this.radioBtnTop.TabStop = true;
            this.radioBtnTop.Text = "Top";
            this.radioBtnTop.UseVisualStyleBackColor = true;
            this.radioBtnTop.CheckedChanged += new EventHandler(this.radioBtnTop_CheckedChanged);
            // 
            // panelUse
            // 
            this.panelUse.Controls.Add(this.radioBtnHiSense);
            this.panelUse.Controls.Add(this.lblUse);
            this.panelUse.Controls.Add(this.radioBtnFilters);
            this.panelUse.Controls.Add(this.radioBtnMono);
            this.panelUse.Location = new Point(521, 12);
            this.panelUse.Name = "panelUse";
            this.panelUse.Size = new Size(500, 32);
            this.panelUse.TabIndex = 17;
            // 
            // radioBtnHiSense
            // 
            this.radioBtnHiSense.AutoSize = true;
            this.radioBtnHiSense.Font = new Font("Open Sans", 12F);
            this.radioBtnHiSense.Location = new Point(410, 1);
            this.radioBtnHiSense.Name = "radioBtnHiSense";
            this.radioBtnHiSense.Size = new Size(80, 26);
            this.radioBtnHiSense.TabIndex = 3;
            this.radioBtnHiSense.TabStop = true;
            this.radioBtnHiSense.Text = "HiSens";
            this.radioBtnHiSense.UseVisualStyleBackColor = true;
            this.radioBtnHiSense.CheckedChanged += new EventHandler(this.radioBtnHiSense_CheckedChanged);
            // 
            // lblUse
            // 
            this.lblUse.AutoSize = true;
            this.lblUse.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblUse.Font = new Font("Open Sans", 12F);
            this.lblUse.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblUse.Location = new Point(15, 3);
            this.lblUse.Name = "lblUse";
            this.lblUse.Size = new Size(43, 22);
            this.lblUse.TabIndex = 0;
            this.lblUse.Text = "Use:";
            // 
            // radioBtnFilters
            // 
            this.radioBtnFilters.AutoSize = true;
            this.radioBtnFilters.Checked = true;
            this.radioBtnFilters.Font = new Font("Open Sans", 12F);
            this.radioBtnFilters.Location = new Point(143, 1);
            this.radioBtnFilters.Name = "radioBtnFilters";
            this.radioBtnFilters.Size = new Size(98, 26);
            this.radioBtnFilters.TabIndex = 1;
            this.radioBtnFilters.TabStop = true;
            this.radioBtnFilters.Tag = "Filters";
            this.radioBtnFilters.Text = "Standard";
            this.radioBtnFilters.UseVisualStyleBackColor = true;
            // 
            // radioBtnMono
            // 
            this.radioBtnMono.AutoSize = true;
            this.radioBtnMono.Font = new Font("Open Sans", 12F);
            this.radioBtnMono.Location = new Point(250, 1);
            this.radioBtnMono.Name = "radioBtnMono";
            this.radioBtnMono.Size = new Size(154, 26);
            this.radioBtnMono.TabIndex = 2;
            this.radioBtnMono.Text = "Monochromator";
            this.radioBtnMono.UseVisualStyleBackColor = true;
            this.radioBtnMono.CheckedChanged += new EventHandler(this.radioBtnMono_CheckedChanged);
            // 
            // panelFilters
            // 
            this.panelFilters.Controls.Add(this.comboBoxEmsOptic);
            this.panelFilters.Controls.Add(this.lblEmsOpt);
            this.panelFilters.Controls.Add(this.comboBoxEmsFilter);
            this.panelFilters.Controls.Add(this.lblEmsFilter);
            this.panelFilters.Location = new Point(521, 86);
            this.panelFilters.Name = "panelFilters";
            this.panelFilters.Size = new Size(538, 81);
            this.panelFilters.TabIndex = 19;
            // 
            // comboBoxEmsOptic
            // 
            this.comboBoxEmsOptic.ArrowColor = Color.FromArgb(34, 49, 70);
            this.comboBoxEmsOptic.BackColor = Color.White;
            this.comboBoxEmsOptic.ButtonColor = Color.FromArgb(4, 81, 160);
            this.comboBoxEmsOptic.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            this.comboBoxEmsOptic.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.comboBoxEmsOptic.DrawMode = DrawMode.OwnerDrawVariable;
            this.comboBoxEmsOptic.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxEmsOptic.FlatStyle = FlatStyle.System;
            this.comboBoxEmsOptic.Font = new Font("Open Sans", 12F);
            this.comboBoxEmsOptic.ForeColor = Color.FromArgb(34, 49, 70);
            this.comboBoxEmsOptic.FormattingEnabled = true;
            this.comboBoxEmsOptic.FrameColor = Color.White;
            this.comboBoxEmsOptic.FrameMouseOverColor = Color.FromArgb(4, 81, 160);
            this.comboBoxEmsOptic.Location = new Point(145, 40);
            this.comboBoxEmsOptic.Name = "comboBoxEmsOptic";
            this.comboBoxEmsOptic.Size = new Size(390, 30);
            this.comboBoxEmsOptic.TabIndex = 3;
            // 
            // lblEmsOpt
            // 
            this.lblEmsOpt.AutoSize = true;
            this.lblEmsOpt.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblEmsOpt.Font = new Font("Open Sans", 12F);
            this.lblEmsOpt.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblEmsOpt.Location = new Point(15, 43);
            this.lblEmsOpt.Name = "lblEmsOpt";
            this.lblEmsOpt.Size = new Size(126, 22);
            this.lblEmsOpt.TabIndex = 2;
            this.lblEmsOpt.Text = "Emission Optic:";
            // 
            // comboBoxEmsFilter
            // 
            this.comboBoxEmsFilter.ArrowColor = Color.FromArgb(34, 49, 70);
            this.comboBoxEmsFilter.BackColor = Color.White;
            this.comboBoxEmsFilter.ButtonColor = Color.FromArgb(4, 81, 160);
            this.comboBoxEmsFilter.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            this.comboBoxEmsFilter.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.comboBoxEmsFilter.DrawMode = DrawMode.OwnerDrawVariable;
            this.comboBoxEmsFilter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxEmsFilter.FlatStyle = FlatStyle.System;
            this.comboBoxEmsFilter.Font = new Font("Open Sans", 12F);
            this.comboBoxEmsFilter.ForeColor = Color.FromArgb(34, 49, 70);
            this.comboBoxEmsFilter.FormattingEnabled = true;
            this.comboBoxEmsFilter.FrameColor = Color.White;
            this.comboBoxEmsFilter.FrameMouseOverColor = Color.FromArgb(4, 81, 160);
            this.comboBoxEmsFilter.Items.AddRange(new object[] { "F460 (Umbelliferone) - Slot A1", "F535 (FITC Fluorescein) - Slot A2" });
            this.comboBoxEmsFilter.Location = new Point(145, 2);
            this.comboBoxEmsFilter.Name = "comboBoxEmsFilter";
            this.comboBoxEmsFilter.Size = new Size(390, 30);
            this.comboBoxEmsFilter.TabIndex = 1;
            // 
            // lblEmsFilter
            // 
            this.lblEmsFilter.AutoSize = true;
            this.lblEmsFilter.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblEmsFilter.Font = new Font("Open Sans", 12F);
            this.lblEmsFilter.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblEmsFilter.Location = new Point(15, 5);
            this.lblEmsFilter.Name = "lblEmsFilter";
            this.lblEmsFilter.Size = new Size(124, 22);
            this.lblEmsFilter.TabIndex = 0;
            this.lblEmsFilter.Text = "Emission Filter:";
            // 
            // panelWavelength
            // 
            this.panelWavelength.Controls.Add(this.lblEmsSlitWidthUnit);
            this.panelWavelength.Controls.Add(this.lblEmsSlitWidth);
            this.panelWavelength.Controls.Add(this.numUpDownEmsSlitWidth);
            this.panelWavelength.Controls.Add(this.lblEmsWavelengthUnit);
            this.panelWavelength.Controls.Add(this.numUpDownEmsWavelength);
            this.panelWavelength.Controls.Add(this.lblEmsWavelength);
            this.panelWavelength.Location = new Point(521, 86);
            this.panelWavelength.Name = "panelWavelength";
            this.panelWavelength.Size = new Size(515, 81);
            this.panelWavelength.TabIndex = 21;
            // 
            // lblEmsSlitWidthUnit
            // 
            this.lblEmsSlitWidthUnit.AutoSize = true;
            this.lblEmsSlitWidthUnit.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblEmsSlitWidthUnit.Font = new Font("Open Sans", 12F);
            this.lblEmsSlitWidthUnit.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblEmsSlitWidthUnit.Location = new Point(319, 44);
            this.lblEmsSlitWidthUnit.Name = "lblEmsSlitWidthUnit";
            this.lblEmsSlitWidthUnit.Size = new Size(122, 22);
            this.lblEmsSlitWidthUnit.TabIndex = 5;
            this.lblEmsSlitWidthUnit.Text = "nm  (2 - 22 nm)";
            // 
            // lblEmsSlitWidth
            // 
            this.lblEmsSlitWidth.AutoSize = true;
            this.lblEmsSlitWidth.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblEmsSlitWidth.Font = new Font("Open Sans", 12F);
            this.lblEmsSlitWidth.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblEmsSlitWidth.Location = new Point(15, 44);
            this.lblEmsSlitWidth.Name = "lblEmsSlitWidth";
            this.lblEmsSlitWidth.Size = new Size(158, 22);
            this.lblEmsSlitWidth.TabIndex = 3;
            this.lblEmsSlitWidth.Text = "Emission Slit Width:";
            // 
            // numUpDownEmsSlitWidth
            // 
            this.numUpDownEmsSlitWidth.BorderHoverOrSelectedColor = Color.FromArgb(4, 81, 160);
            this.numUpDownEmsSlitWidth.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            this.numUpDownEmsSlitWidth.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.numUpDownEmsSlitWidth.Font = new Font("Open Sans", 12F);
            this.numUpDownEmsSlitWidth.Location = new Point(196, 42);
            this.numUpDownEmsSlitWidth.Margin = new Padding(4, 5, 4, 5);
            this.numUpDownEmsSlitWidth.Maximum = new decimal(new int[] { 22, 0, 0, 0 });
            this.numUpDownEmsSlitWidth.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numUpDownEmsSlitWidth.Name = "numUpDownEmsSlitWidth";
            this.numUpDownEmsSlitWidth.Size = new Size(117, 29);
            this.numUpDownEmsSlitWidth.SpinButtonColor = Color.FromArgb(4, 81, 160);
            this.numUpDownEmsSlitWidth.SpinButtonHoverColor = Color.FromArgb(4, 97, 193);
            this.numUpDownEmsSlitWidth.TabIndex = 4;
            this.numUpDownEmsSlitWidth.Value = new decimal(new int[] { 15, 0, 0, 0 });
            // 
            // lblEmsWavelengthUnit
            // 
            this.lblEmsWavelengthUnit.AutoSize = true;
            this.lblEmsWavelengthUnit.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblEmsWavelengthUnit.Font = new Font("Open Sans", 12F);
            this.lblEmsWavelengthUnit.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblEmsWavelengthUnit.Location = new Point(319, 9);
            this.lblEmsWavelengthUnit.Name = "lblEmsWavelengthUnit";
            this.lblEmsWavelengthUnit.Size = new Size(116, 22);
            this.lblEmsWavelengthUnit.TabIndex = 2;
            this.lblEmsWavelengthUnit.Text = "nm (300 - 850)";
            // 
            // numUpDownEmsWavelength
            // 
            this.numUpDownEmsWavelength.BorderHoverOrSelectedColor = Color.FromArgb(4, 81, 160);
            this.numUpDownEmsWavelength.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            this.numUpDownEmsWavelength.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.numUpDownEmsWavelength.Font = new Font("Open Sans", 12F);
            this.numUpDownEmsWavelength.Location = new Point(196, 7);
            this.numUpDownEmsWavelength.Margin = new Padding(4, 5, 4, 5);
            this.numUpDownEmsWavelength.Maximum = new decimal(new int[] { 850, 0, 0, 0 });
            this.numUpDownEmsWavelength.Name = "numUpDownEmsWavelength";
            this.numUpDownEmsWavelength.Size = new Size(117, 29);
            this.numUpDownEmsWavelength.SpinButtonColor = Color.FromArgb(4, 81, 160);
            this.numUpDownEmsWavelength.SpinButtonHoverColor = Color.FromArgb(4, 97, 193);
            this.numUpDownEmsWavelength.TabIndex = 1;
            this.numUpDownEmsWavelength.Value = new decimal(new int[] { 450, 0, 0, 0 });
            // 
            // lblEmsWavelength
            // 
            this.lblEmsWavelength.AutoSize = true;
            this.lblEmsWavelength.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblEmsWavelength.Font = new Font("Open Sans", 12F);
            this.lblEmsWavelength.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblEmsWavelength.Location = new Point(15, 9);
            this.lblEmsWavelength.Name = "lblEmsWavelength";
            this.lblEmsWavelength.Size = new Size(175, 22);
            this.lblEmsWavelength.TabIndex = 0;
            this.lblEmsWavelength.Text = "Emission Wavelength:";
            // 
            // panelHv
            // 
            this.panelHv.Controls.Add(this.lblHv);
            this.panelHv.Controls.Add(this.lblHvRange);
            this.panelHv.Controls.Add(this.txtBoxHv);
            this.panelHv.Location = new Point(0, 237);
            this.panelHv.Name = "panelHv";
            this.panelHv.Size = new Size(480, 40);
            this.panelHv.TabIndex = 15;
            // 
            // lblHv
            // 
            this.lblHv.AutoSize = true;
            this.lblHv.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblHv.Font = new Font("Open Sans", 12F);
            this.lblHv.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblHv.Location = new Point(15, 8);
            this.lblHv.Name = "lblHv";
            this.lblHv.Size = new Size(73, 22);
            this.lblHv.TabIndex = 0;
            this.lblHv.Text = "PMT HV:";
            // 
            // lblHvRange
            // 
            this.lblHvRange.AutoSize = true;
            this.lblHvRange.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblHvRange.Font = new Font("Open Sans", 12F);
            this.lblHvRange.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblHvRange.Location = new Point(211, 8);
            this.lblHvRange.Name = "lblHvRange";
            this.lblHvRange.Size = new Size(110, 22);
            this.lblHvRange.TabIndex = 2;
            this.lblHvRange.Text = "(300 - 1200 V)";
            // 
            // txtBoxHv
            // 
            this.txtBoxHv.Font = new Font("Open Sans", 12F);
            this.txtBoxHv.FrameMouseOverColor = Color.Empty;
            this.txtBoxHv.LeftRightTextMargin = 5;
            this.txtBoxHv.Location = new Point(143, 5);
            this.txtBoxHv.Name = "txtBoxHv";
            this.txtBoxHv.SelectionBorderWidth = 1;
            this.txtBoxHv.Size = new Size(60, 28);
            this.txtBoxHv.TabIndex = 1;
            this.txtBoxHv.Text = "800";
            this.txtBoxHv.Watermark = null;
            this.txtBoxHv.Validated += new EventHandler(this.txtBoxHv_Validated);
            // 
            // panelCounter
            // 
            this.panelCounter.Controls.Add(this.lblCounter);
            this.panelCounter.Controls.Add(this.radioBtnPhoton);
            this.panelCounter.Controls.Add(this.radioBtnCurrent);
            this.panelCounter.Enabled = false;
            this.panelCounter.Location = new Point(0, 200);
            this.panelCounter.Name = "panelCounter";
            this.panelCounter.Size = new Size(504, 30);
            this.panelCounter.TabIndex = 14;
            // 
            // lblCounter
            // 
            this.lblCounter.AutoSize = true;
            this.lblCounter.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblCounter.Font = new Font("Open Sans", 12F);
            this.lblCounter.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblCounter.Location = new Point(15, 3);
            this.lblCounter.Name = "lblCounter";
            this.lblCounter.Size = new Size(76, 22);
            this.lblCounter.TabIndex = 0;
            this.lblCounter.Text = "Counter:";
            // 
            // radioBtnPhoton
            // 
            this.radioBtnPhoton.AutoSize = true;
            this.radioBtnPhoton.Checked = true;
            this.radioBtnPhoton.Font = new Font("Open Sans", 12F);
            this.radioBtnPhoton.Location = new Point(145, 1);
            this.radioBtnPhoton.Name = "radioBtnPhoton";
            this.radioBtnPhoton.Size = new Size(84, 26);
            this.radioBtnPhoton.TabIndex = 1;
            this.radioBtnPhoton.TabStop = true;
            this.radioBtnPhoton.Text = "Photon";
            this.radioBtnPhoton.UseVisualStyleBackColor = true;
            // 
            // radioBtnCurrent
            // 
            this.radioBtnCurrent.AutoSize = true;
            this.radioBtnCurrent.Font = new Font("Open Sans", 12F);
            this.radioBtnCurrent.Location = new Point(250, 1);
            this.radioBtnCurrent.Name = "radioBtnCurrent";
            this.radioBtnCurrent.Size = new Size(87, 26);
            this.radioBtnCurrent.TabIndex = 2;
            this.radioBtnCurrent.Text = "Current";
            this.radioBtnCurrent.UseVisualStyleBackColor = true;
            this.radioBtnCurrent.CheckedChanged += new EventHandler(this.radioBtnCurrent_CheckedChanged);
            // 
            // panelAperture
            // 
            this.panelAperture.Controls.Add(this.comboBoxAperture);
            this.panelAperture.Controls.Add(this.lblAperture);
            this.panelAperture.Location = new Point(521, 50);
            this.panelAperture.Name = "panelAperture";
            this.panelAperture.Size = new Size(500, 37);
            this.panelAperture.TabIndex = 19;
            // 
            // comboBoxAperture
            // 
            this.comboBoxAperture.ArrowColor = Color.FromArgb(34, 49, 70);
            this.comboBoxAperture.BackColor = Color.White;
            this.comboBoxAperture.ButtonColor = Color.FromArgb(4, 81, 160);
            this.comboBoxAperture.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            this.comboBoxAperture.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.comboBoxAperture.DrawMode = DrawMode.OwnerDrawVariable;
            this.comboBoxAperture.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxAperture.FlatStyle = FlatStyle.System;
            this.comboBoxAperture.Font = new Font("Open Sans", 12F);
            this.comboBoxAperture.ForeColor = Color.FromArgb(34, 49, 70);
            this.comboBoxAperture.FormattingEnabled = true;
            this.comboBoxAperture.FrameColor = Color.White;
            this.comboBoxAperture.FrameMouseOverColor = Color.FromArgb(4, 81, 160);
            this.comboBoxAperture.Location = new Point(145, 1);
            this.comboBoxAperture.Name = "comboBoxAperture";
            this.comboBoxAperture.Size = new Size(290, 30);
            this.comboBoxAperture.TabIndex = 1;
            // 
            // lblAperture
            // 
            this.lblAperture.AutoSize = true;
            this.lblAperture.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblAperture.Font = new Font("Open Sans", 12F);
            this.lblAperture.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblAperture.Location = new Point(15, 3);
            this.lblAperture.Name = "lblAperture";
            this.lblAperture.Size = new Size(82, 22);
            this.lblAperture.TabIndex = 0;
            this.lblAperture.Text = "Aperture:";
            // 
            // panelSensitivity
            // 
            this.panelSensitivity.Controls.Add(this.radioBtnHigh);
            this.panelSensitivity.Controls.Add(this.lblSensitivity);
            this.panelSensitivity.Controls.Add(this.radioBtnMedium);
            this.panelSensitivity.Controls.Add(this.radioBtnLow);
            this.panelSensitivity.Location = new Point(0, 237);
            this.panelSensitivity.Name = "panelSensitivity";
            this.panelSensitivity.Size = new Size(490, 37);
            this.panelSensitivity.TabIndex = 16;
            // 
            // radioBtnHigh
            // 
            this.radioBtnHigh.AutoSize = true;
            this.radioBtnHigh.Font = new Font("Open Sans", 12F);
            this.radioBtnHigh.Location = new Point(376, 1);
            this.radioBtnHigh.Name = "radioBtnHigh";
            this.radioBtnHigh.Size = new Size(63, 26);
            this.radioBtnHigh.TabIndex = 3;
            this.radioBtnHigh.TabStop = true;
            this.radioBtnHigh.Text = "High";
            this.radioBtnHigh.UseVisualStyleBackColor = true;
            // 
            // lblSensitivity
            // 
            this.lblSensitivity.AutoSize = true;
            this.lblSensitivity.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblSensitivity.Font = new Font("Open Sans", 12F);
            this.lblSensitivity.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblSensitivity.Location = new Point(15, 3);
            this.lblSensitivity.Name = "lblSensitivity";
            this.lblSensitivity.Size = new Size(90, 22);
            this.lblSensitivity.TabIndex = 0;
            this.lblSensitivity.Text = "Sensitivity:";
            // 
            // radioBtnMedium
            // 
            this.radioBtnMedium.AutoSize = true;
            this.radioBtnMedium.Font = new Font("Open Sans", 12F);
            this.radioBtnMedium.Location = new Point(250, 1);
            this.radioBtnMedium.Name = "radioBtnMedium";
            this.radioBtnMedium.Size = new Size(90, 26);
            this.radioBtnMedium.TabIndex = 2;
            this.radioBtnMedium.Text = "Medium";
            this.radioBtnMedium.UseVisualStyleBackColor = true;
            // 
            // radioBtnLow
            // 
            this.radioBtnLow.AutoSize = true;
            this.radioBtnLow.Checked = true;
            this.radioBtnLow.Font = new Font("Open Sans", 12F);
            this.radioBtnLow.Location = new Point(143, 1);
            this.radioBtnLow.Name = "radioBtnLow";
            this.radioBtnLow.Size = new Size(58, 26);
            this.radioBtnLow.TabIndex = 1;
            this.radioBtnLow.TabStop = true;
            this.radioBtnLow.Text = "Low";
            this.radioBtnLow.UseVisualStyleBackColor = true;
            // 
            // RepeatedCtrl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelSensitivity);
            this.Controls.Add(this.panelWavelength);
            this.Controls.Add(this.panelAperture);
            this.Controls.Add(this.panelHv);
            this.Controls.Add(this.panelCounter);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panelOperationMode);
            this.Controls.Add(this.panelCounterPos);
            this.Controls.Add(this.panelUse);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblRepeats);
            this.Controls.Add(this.txtBoxTotalTime);
            this.Controls.Add(this.lblTotalTime);
            this.Controls.Add(this.lblTotalTimeRange);
            this.Controls.Add(this.txtBoxCycleTime);
            this.Controls.Add(this.lblCycleTime);
            this.Controls.Add(this.lblCountingTimeRange);
            this.Controls.Add(this.txtBoxCountingTime);
            this.Controls.Add(this.lblCountingTime);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtBoxName);
            this.Controls.Add(this.lblCycleTimeRange);
            this.Controls.Add(this.txtBoxRepeats);
            this.Controls.Add(this.lblRepeatsRange);
            this.Controls.Add(this.panelFilters);
            this.Name = "RepeatedCtrl";
            this.Size = new Size(1064, 494);
            this.Load += new EventHandler(this.RepeatedCtrl_Load);
            ((ISupportInitialize)(this.errorProviderCountingTime)).EndInit();
            ((ISupportInitialize)(this.errorProviderDelayTime)).EndInit();
            ((ISupportInitialize)(this.errorProviderSteps)).EndInit();
            ((ISupportInitialize)(this.errorProviderDisplacement)).EndInit();
            ((ISupportInitialize)(this.errorProviderTotalTime)).EndInit();
            ((ISupportInitialize)(this.errorProviderInjectorCycle)).EndInit();
            ((ISupportInitialize)(this.errorProviderRepeats)).EndInit();
            ((ISupportInitialize)(this.errorProviderCycleTime)).EndInit();
            ((ISupportInitialize)(this.errorProviderHighVoltage)).EndInit();
            ((ISupportInitialize)(this.bs)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((ISupportInitialize)(this.numericUpDown_Vol_Inj1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((ISupportInitialize)(this.numericUpDown_Vol_Inj2)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((ISupportInitialize)(this.numericUpDown_Vol_Inj3)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((ISupportInitialize)(this.numericUpDown_Vol_Inj4)).EndInit();
            this.panelOperationMode.ResumeLayout(false);
            this.panelOperationMode.PerformLayout();
            this.panelCounterPos.ResumeLayout(false);
            this.panelCounterPos.PerformLayout();
            this.panelUse.ResumeLayout(false);
            this.panelUse.PerformLayout();
            this.panelFilters.ResumeLayout(false);
            this.panelFilters.PerformLayout();
            this.panelWavelength.ResumeLayout(false);
            this.panelWavelength.PerformLayout();
            ((ISupportInitialize)(this.numUpDownEmsSlitWidth)).EndInit();
            ((ISupportInitialize)(this.numUpDownEmsWavelength)).EndInit();
            this.panelHv.ResumeLayout(false);
            this.panelHv.PerformLayout();
            this.panelCounter.ResumeLayout(false);
            this.panelCounter.PerformLayout();
            this.panelAperture.ResumeLayout(false);
            this.panelAperture.PerformLayout();
            this.panelSensitivity.ResumeLayout(false);
            this.panelSensitivity.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
