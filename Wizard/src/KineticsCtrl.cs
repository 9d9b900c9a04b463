/*
 * Edits a kinetic measurement protocol held in Obj, an ExtKineticsObj, through a dialog control
 * derived from DialogCtrl. On load, the device identity and the base class's capability flags
 * decide which panels are shown or enabled. Range labels are filled, emission settings are seeded,
 * and the controls are bound to Obj through bs before UpdateControl(false) fills the object or
 * gives it defaults. Radio and checkbox handlers keep Obj.Use, Counter, CounterPosition and the
 * panel states in step as the optics change, and the time fields' Validated handlers feed
 * CalculateRepeats, which derives IntervalTime and Repeats. OK calls UpdateControl(true) to write
 * the derived values and device parameters back, and it sets Cancel when a check fails.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using ParaLayer;
using Utilities;
using RenvaLin;

namespace Wizard
{
    /// <summary>
    /// Holds no settings of its own beyond Obj and bNew; the limits, capability flags, bs binding
    /// source, error providers and the m_ scratch fields all come from DialogCtrl.
    /// </summary>
    public class KineticsCtrl : DialogCtrl
    {
        #region Fields (17) 
        /// <summary>
        /// Designer container released in Dispose; it stays null unless the designer adds
        /// components to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private BtLabel lblRepeatsRange;
        /// <summary>
        /// Repeats are always computed and never typed; the designer disables this box and
        /// CalculateRepeats writes its text directly.
        /// </summary>
        public BtTextBox txtBoxRepeats;
        private BtLabel lblRepeats;
        private BtLabel lblDelayRange;
        public BtTextBox txtBoxDelay;
        private BtLabel lblDelay;
        private BtCheckBox checkBoxUseShake;
        private BtLabel lblTotalTimeRange;
        public BtTextBox txtBoxTotalTime;
        private BtLabel lblTotalTime;
        private BtLabel lblCountingTimeRange;
        public BtTextBox txtBoxCountingTime;
        private BtLabel lblCountingTime;
        public BtTextBox txtBoxName;
        private BtLabel lblName;
        private Panel panelUse;
        private BtLabel lblUse;
        private BtRadioButton radioBtnFilters;
        private BtRadioButton radioBtnMono;
        private BtRadioButton radioBtnTop;
        private BtRadioButton radioBtnBottom;
        private BtLabel lblReadingPos;
        private Panel panelCounterPos;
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
        private Panel panelSecondMeasurement;
        private BtCheckBox checkBoxSecondMeasurement;
        private Panel panelFilters2;
        private BtComboBox comboBoxEmsFilter2;
        private BtLabel lblEmsFilter2;
        private Panel panelWavelength2;
        private BtLabel lblEmsSlitWidthUnit2;
        private BtLabel lblEmsSlitWidth2;
        private BtNumericUpDown numUpDownEmsSlitWidth2;
        private BtLabel lblEmsWavelength2;
        private BtNumericUpDown numUpDownEmsWavelength2;
        private BtLabel lblEmsWavelengthUnit2;
        public BtButton btnCancel;
        public BtButton btnOk;
        private BtRadioButton radioBtnHiSense;
        private BtTextBox txtBoxDelayBefore;
        private BtCheckBox checkBoxUseDelay;
        private Panel panelHv;
        private BtLabel lblHv;
        private BtLabel lblHvRange;
        public BtTextBox txtBoxHv;
        private Panel panelCounter;
        private BtLabel lblCounter;
        private BtRadioButton radioBtnPhoton;
        private BtRadioButton radioBtnCurrent;
        private Panel panelAperture;
        private BtComboBox comboBoxAperture;
        private BtLabel lblAperture;
        private BtComboBox comboBoxEmsOptic;
        private BtLabel lblEmsOpt;
        /// <summary>
        /// True only while UpdateControl(false) is seeding a protocol whose CountingTime was 0, and
        /// it is passed to OnFilterLoad. Load resets it to false, so later filter reloads from the
        /// Bottom radio button treat the protocol as existing.
        /// </summary>
        private bool bNew;
        private Panel panelSensitivity;
        private BtRadioButton radioBtnHigh;
        private BtLabel lblSensitivity;
        private BtRadioButton radioBtnMedium;
        private BtRadioButton radioBtnLow;
        /// <summary>
        /// Public so that a caller can put an existing protocol here before the control loads. Load
        /// treats a nonzero CountingTime as existing settings and a zero one as a new protocol.
        /// </summary>
        public ExtKineticsObj Obj;
        #endregion Fields 

        #region Constructors (1) 
        /// <summary>
        /// The four emission spinners share the base class's NumericUpDownEnter handler, and Obj
        /// starts as a default kinetic operation named "Kinetics".
        /// </summary>
        public KineticsCtrl()
        {
            InitializeComponent();

            numUpDownEmsWavelength.Enter += new EventHandler(this.NumericUpDownEnter);
            numUpDownEmsSlitWidth.Enter += new EventHandler(this.NumericUpDownEnter);
            numUpDownEmsWavelength2.Enter += new EventHandler(this.NumericUpDownEnter);
            numUpDownEmsSlitWidth2.Enter += new EventHandler(this.NumericUpDownEnter);
            
    
            Obj = new ExtKineticsObj("Kinetics", OperationTypes.MOT_KINETIC, null);
        }
        #endregion Constructors 

        #region Methods (12) 

        // Private Methods (11) 

        private void KineticsCtrl_Load(object sender, EventArgs e)
        {
            // An empty or missing "ActiveDevice" setting leaves ActiveDevice unchanged, so the
            // device name then comes from whatever index the base class already holds.
            Ident = Constants.Ident;
            string idevice = AppConfiguration.Read("userSettings", "ActiveDevice");
            if (idevice != null && idevice != "")
                ActiveDevice = System.Convert.ToInt32(idevice);
            Device = Constants.DeviceNames[ActiveDevice];
            // Ident 56600 overrides the configured device, forcing the name "Mithras2" and index
            // 10 whatever the setting said.
            if (Ident == 56600)
            {
                Device = "Mithras2";
                ActiveDevice = 10;
            }
            // Without a filter, the emission filter choice and the whole second-measurement panel
            // are hidden, so a second measurement cannot be switched on from this control.
            if (!HasFilter)
            {
                lblEmsFilter.Visible = false;
                comboBoxEmsFilter.Visible = false;
                panelSecondMeasurement.Visible = false;
            }
            SetSlitWithLimits(numUpDownEmsSlitWidth, numUpDownEmsSlitWidth2, null, null);
            SetSlitWithUnits(lblEmsSlitWidthUnit, lblEmsSlitWidthUnit2, null, null);

            // panelHv and panelSensitivity sit at the same location, so ExpertHv picks which one
            // shows. With 0 or 2 the HV box shows, with 1 the Low/Medium/High choice shows, and
            // neither shows unless a current-capable PMT exists.
            panelHv.Visible = (ExpertHv == 0 || ExpertHv == 2) && (HasCurrentFilterPMT || HasCurrentMonoPMT);
            panelSensitivity.Visible = ExpertHv == 1 && (HasCurrentFilterPMT || HasCurrentMonoPMT);
            // In mode 2 the HV value is calibrated, so it is shown read-only with a calibrated
            // label.
            if (ExpertHv == 2)
            {
                lblHvRange.Text = Utilities.Properties.Resources.strCalibrated + " -  - Protocol 1";
                txtBoxHv.Enabled = false;
            }

            // These three idents hide the aperture and relabel the filter radio button with its
            // Tag text ("Filters" in the designer) in place of "Standard".
            if (Ident == 61456 || Ident == 69173 || Ident == 69185)
            {
                panelAperture.Visible = false;
                radioBtnFilters.Text = radioBtnFilters.Tag.ToString();
            }
            else
            {
                panelAperture.Visible = HasAperture;
            }

            panelWavelength.Visible = HasEmsMono;
            panelWavelength2.Visible = HasEmsMono;

            panelCounterPos.Visible = (HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono);

            panelCounter.Enabled = HasIntegFilterPMT || HasIntegMonoPMT;
            radioBtnFilters.Enabled = HasFilterPMT;
            radioBtnHiSense.Visible = HasHiSense;
            radioBtnMono.Enabled = HasEmsMono;
            // Forced counter modes: only an integrator means current mode, and only counting or
            // pulse means photon mode. Both lock the counter panel. If both flags were set, the
            // later block wins and photon stays checked.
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
            // Pulse-only devices with HiSense lose the filter option, and HiSense is preselected.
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

            lblTotalTimeRange.Text = string.Format("({0} - {1} s)", TotalTimeMin.ToString(), TotalTimeMax.ToString());
            // Only the counting-time minimum is printed with two decimals in the OS culture, so a
            // value such as 0.05 keeps both digits.
            lblCountingTimeRange.Text = string.Format("({0} - {1} s)", TimeMin.ToString("f2", Constants.OSCultureInfo), TimeMax.ToString());
            lblRepeatsRange.Text = string.Format("({0} - {1})", RepeatsMin.ToString(), RepeatsMax.ToString());
            lblDelayRange.Text = string.Format("({0} - {1} s)", DelayMin.ToString(), DelayMax.ToString());

            // Existing protocol only. A monochromator wavelength below 215 is not kept and is
            // reset to 450 nm with a 15 nm slit. Filter mode also resets the spinners but keeps
            // the slides and filters and drops the slit minimum to 0.
            if (Obj.CountingTime != 0)
            {
                if ((Obj.Use == 1) && (Obj.EmsWavelength < 215))
                {
                    EmsWavelength2 = EmsWavelength = 450;
                    EmsSlitWidth2 = EmsSlitWidth = 15;
                }                            
                else if (Obj.Use == 1)
                {
                    EmsWavelength = Obj.EmsWavelength;
                    EmsSlitWidth = Obj.EmsSlitWidth;
                    EmsWavelength2 = Obj.EmsWavelength2;
                    EmsSlitWidth2 = Obj.EmsSlitWidth2;
                }
                else
                {
                    EmsWavelength2 = EmsWavelength = 450;
                    EmsSlitWidth2 = EmsSlitWidth = 15;
                    EmsSlide = Obj.EmsSlide;
                    EmsFilter = Obj.EmsFilter;
                    EmsSlide2 = Obj.EmsSlide2;
                    EmsFilter2 = Obj.EmsFilter2;
                    numUpDownEmsSlitWidth.Minimum = 0;
                    numUpDownEmsSlitWidth2.Minimum = 0;
                }
            }
            // Binding must come before UpdateControl, which calls bs.ResetBindings and relies on
            // bs.DataSource already being Obj.
            BindControls();

            UpdateControl(false);

            bNew = false;
        }

        /// <summary>
        /// Two modes: false loads Obj into the base fields and controls (defaults first if it is
        /// new), and true derives the values, saves them into Obj and validates them, leaving
        /// Cancel true on failure.
        /// </summary>
        public override void UpdateControl(bool bSaveAndValidate)
        {
            Cancel = false;
            // Validate() runs the pending Validated handler of the focused field, so text typed
            // just before OK is parsed and used by CalculateRepeats.
            Validate();

            if (!bSaveAndValidate) // Update objec
            {
                // A zero CountingTime marks a protocol that was never set up. Defaults give
                // Repeats = (int)(1 / 0.1 + 1 + RoundFactor), which is 11 when RoundFactor is 0.
                if (Obj.CountingTime == 0) // new time protocol
                {
                    bNew = true;
                    Obj.TotalTime = 1;
                    Obj.CountingTime = 0.1;
                    Obj.MeasMode = 1;
                    Obj.DelayBefore = 0;
                    Obj.HV = 700;
                    Obj.SecondMeasurement = false;
                    Obj.Repeats = (int)(Obj.TotalTime / Obj.CountingTime + 1 + Obj.RoundFactor);
                    Obj.ShakeSpeed = 2; // fast
                    Obj.Diameter = 0.5; // Liquid
                    Obj.Type = 1; // Top
                    
                    Obj.Aperture = 255;
                    Obj.EmiOpt = 255;
                    EmsWavelength = EmsWavelength2 = 450;
                    EmsSlitWidth = EmsSlitWidth2 = 15;

                    
                    // Monochromator becomes the default only when a monochromator exists and no
                    // filter PMT does.
                    if (HasEmsMono || HasExcMono)
                        radioBtnMono.Checked = HasFilterPMT ? false : true;
                }

                OnFilterLoad(bNew, Obj, Obj.EmsSlide, Obj.EmsSlide2, Obj.EmsFilter, Obj.EmsFilter2, comboBoxEmsFilter, comboBoxEmsFilter2);
                                
                IntervalTime = Obj.IntervalTime;
                // A zero delay is shown as a 0.5 s duration for the shake settings.
                Duration = Obj.Delay == 0 ? 0.5 : Obj.Delay;
                Speed = Obj.ShakeSpeed;
                Diameter = Obj.Diameter;
                Type = Obj.Type;
                // The handlers are called by hand after the bindings refresh, because rebinding
                // values need not raise CheckedChanged. This brings panel enablement, Counter and
                // Use into line with the loaded object.
                bs.ResetBindings(false);
                checkBoxSecondMeasurement_CheckedChanged(new object(), new EventArgs());
                radioBtnCurrent_CheckedChanged(new object(), new EventArgs());
                radioBtnMono_CheckedChanged(new object(), new EventArgs());
                return;
            }
            // Save settings

            CalculateRepeats();
            // The RPARA value is read, changed and assigned back so the change reaches Obj. The
            // uint casts truncate, so an interval of 1.9 s is stored as 1.
            Obj.IntervalTime = IntervalTime;
            RPARA para = Obj.Para;
            para.KinInteTime = (uint)IntervalTime;
            para.KinMeasTime = (uint)Obj.TotalTime;
            para.Repeats = Obj.Repeats;
            Obj.Para = para;
            Obj.ShakeSpeed = Speed;
            Obj.Diameter = Diameter;
            Obj.Type = Type;

            // Filter settings are saved only outside monochromator mode, and OnFilterSave is
            // skipped when the filter list is empty.
            if (!radioBtnMono.Checked) // filters
            {
                if (comboBoxEmsFilter.Items.Count > 0)
                    OnFilterSave(comboBoxEmsFilter, comboBoxEmsFilter2);

                Obj.EmsSlide = EmsSlide;
                Obj.EmsFilter = EmsFilter;
                Obj.EmsSlide2 = EmsSlide2;
                Obj.EmsFilter2 = EmsFilter2;
                if (HasEmiOpt)
                    Obj.EmiOpt = OnEmiOptSave(comboBoxEmsOptic, Obj);
            }

            if (HasAdjustableAperture && HasAperture)
                Obj.Aperture = OnApertureSave(comboBoxAperture, Obj);

            // A delay before reading that is switched off is stored as 0 rather than keeping the
            // last typed value.
            if (!Obj.UseDelayBefore)
                Obj.DelayBefore = 0;
            // In filter mode both measurements must use the same filter slide. Both checks run in
            // turn, so both messages can appear and focus ends on the total-time box.
            if (Obj.SecondMeasurement && Obj.Use == 0 && Obj.EmsSlide != Obj.EmsSlide2)
            {
                MessageBox.Show(this, Utilities.Properties.Resources.strMixingFilterSlides, Text);
                ActiveControl = comboBoxEmsFilter;
                Cancel = true;
            }
            // Repeats outside 1 to Constants.RepeatMax reject the save. Focus goes to total time,
            // since Repeats is derived from it and cannot be edited.
            if (Obj.Repeats < 1 || Obj.Repeats > Constants.RepeatMax)
            {
                string info = string.Format(Utilities.Properties.Resources.strRepeatsLimitation, Constants.RepeatMax);
                MessageBox.Show(this, info, this.Text);

                ActiveControl = txtBoxTotalTime;
                Cancel = true;
            }
        }

        /// <summary>
        /// Each control is bound to the Obj property of the given name. The radio buttons map to
        /// separate boolean properties (Top/Bottom, Filters/Mono/HiSense, Low/Medium/High), and
        /// radioBtnCurrent binds to "Counter".
        /// </summary>
        private void BindControls()
        {
            bs.DataSource = Obj;

            BindText(txtBoxName, "Name");
            BindChecked(checkBoxUseDelay, "UseDelayBefore");
            BindDouble(txtBoxDelayBefore, "DelayBefore");
            BindDouble(txtBoxTotalTime, "TotalTime");
            BindDouble(txtBoxCountingTime, "CountingTime");
            BindDouble(txtBoxDelay, "Delay");
            BindInt(txtBoxRepeats, "Repeats");
            BindChecked(checkBoxSecondMeasurement, "SecondMeasurement");
            BindChecked(checkBoxUseShake, "UseShake");
            BindValue(numUpDownEmsWavelength, "EmsWavelength");
            BindValue(numUpDownEmsSlitWidth, "EmsSlitWidth");
            BindValue(numUpDownEmsWavelength2, "EmsWavelength2");
            BindValue(numUpDownEmsSlitWidth2, "EmsSlitWidth2");
            BindChecked(radioBtnTop, "Top");
            BindChecked(radioBtnBottom, "Bottom");
            BindChecked(radioBtnFilters, "Filters");
            BindChecked(radioBtnMono, "Mono");
            BindChecked(radioBtnHiSense, "HiSense");
            BindChecked(radioBtnCurrent, "Counter");
            BindInt(txtBoxHv, "HV");
            BindChecked(radioBtnLow, "Low");
            BindChecked(radioBtnMedium, "Medium");
            BindChecked(radioBtnHigh, "High");
        }

        public void btnOk_Click(object sender, EventArgs e)
        {
            UpdateControl(true);
        }

        /// <summary>
        /// Cancel only clears the flag; nothing is written back from here.
        /// </summary>
        public void btnCancel_Click(object sender, System.EventArgs e)
        {
            Cancel = false;
        }

        /// <summary>
        /// Turning the second measurement on or off changes the interval formula, so Repeats is
        /// recalculated at once.
        /// </summary>
        private void checkBoxSecondMeasurement_CheckedChanged(object sender, System.EventArgs e)
        {
            panelFilters2.Enabled = checkBoxSecondMeasurement.Checked;
            panelWavelength2.Enabled = checkBoxSecondMeasurement.Checked;

            CalculateRepeats();
        }

        /// <summary>
        /// Counter is 1 for current mode and 0 for photon. HV and sensitivity stay editable only in
        /// current mode with a current-capable PMT for the selected optics, such as filters checked
        /// with HasCurrentFilterPMT.
        /// </summary>
        private void radioBtnCurrent_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioBtnCurrent.Checked)
                Obj.Counter = 1;
            else
                Obj.Counter = 0;

            panelHv.Enabled = (((HasCurrentFilterPMT && radioBtnFilters.Checked) || (HasCurrentMonoPMT && radioBtnMono.Checked)) && radioBtnCurrent.Checked);
            panelSensitivity.Enabled = (((HasCurrentFilterPMT && radioBtnFilters.Checked) || (HasCurrentMonoPMT && radioBtnMono.Checked)) && radioBtnCurrent.Checked);
        }

        /// <summary>
        /// Only Mono and HiSense have CheckedChanged handlers. Switching between Filters and Mono
        /// runs this one, where the unchecked path sets Use to 0 for filters or 2 for HiSense.
        /// </summary>
        private void radioBtnMono_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioBtnMono.Checked)
            {
                Obj.Use = 1;
                panelWavelength.Visible = true;
                panelFilters.Visible = false;

                panelWavelength2.Visible = true;
                panelFilters2.Visible = false;

                // Monochromator wavelengths start at 300 nm. The spinner values are copied into
                // Obj so the stored wavelengths match what the spinners show.
                numUpDownEmsWavelength.Minimum = 300;
                numUpDownEmsWavelength2.Minimum = 300;
                SetSlitWithLimits(numUpDownEmsSlitWidth, numUpDownEmsSlitWidth2, null, null);

                Obj.EmsWavelength = EmsWavelength;
                Obj.EmsSlitWidth = EmsSlitWidth;
                Obj.EmsWavelength2 = EmsWavelength2;
                Obj.EmsSlitWidth2 = EmsSlitWidth2;

                panelCounter.Enabled = !HasOnly && (HasIntegFilterPMT || HasIntegMonoPMT);
                panelHv.Enabled = (HasCurrentMonoPMT && radioBtnCurrent.Checked);
                panelSensitivity.Enabled = (HasCurrentMonoPMT && radioBtnCurrent.Checked);

                if (HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono)
                {
                    // Inside this branch radioBtnMono.Checked holds, so the expression yields
                    // HasCountingBelowMono.
                    radioBtnBottom.Enabled = radioBtnMono.Checked ? HasCountingBelowMono : HasCountingBelow || HasBottomReadingFilter;
                    if (Ident == 61456 || Ident == 69173 || Ident == 69185)
                    {
                        radioBtnTop.Checked = true;
                        radioBtnBottom.Enabled = false;
                    }
                }
            }
            else
            {
                Obj.Use = (uint)(radioBtnFilters.Checked ? 0 : 2);
                panelWavelength.Visible = false;
                panelFilters.Visible = true;

                panelWavelength2.Visible = false;
                panelFilters2.Visible = true;


                // Filter mode drops the spinner minimums to 0 so that stored values below 300 nm
                // or 2 nm still fit the bound spinners.
                numUpDownEmsWavelength.Minimum = 0;
                numUpDownEmsWavelength2.Minimum = 0;

                numUpDownEmsSlitWidth.Minimum = 0;
                numUpDownEmsSlitWidth2.Minimum = 0;

                // The same 215 threshold as in Load: only a monochromator wavelength of 215 or
                // more is copied back into the spinner fields.
                if (Obj.EmsWavelength >= 215)
                {
                    EmsWavelength = Obj.EmsWavelength;
                    EmsSlitWidth = Obj.EmsSlitWidth;
                    EmsWavelength2 = Obj.EmsWavelength2;
                    EmsSlitWidth2 = Obj.EmsSlitWidth2;
                }
                Obj.EmsSlide = EmsSlide;
                Obj.EmsFilter = EmsFilter;
                Obj.EmsSlide2 = EmsSlide2;
                Obj.EmsFilter2 = EmsFilter2;

                if (radioBtnFilters.Checked)
                    panelCounter.Enabled = !HasOnly && (HasIntegFilterPMT || HasIntegMonoPMT);
                panelHv.Enabled = (HasCurrentFilterPMT && radioBtnCurrent.Checked);
                panelSensitivity.Enabled = (HasCurrentFilterPMT && radioBtnCurrent.Checked);

                if (HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono)
                    radioBtnBottom.Enabled = radioBtnMono.Checked ? HasCountingBelowMono : HasCountingBelow || HasBottomReadingFilter;
            }

            // Obj was changed directly above, so the bindings are refreshed before the aperture
            // and emission optic lists are reloaded from it.
            bs.ResetBindings(false);

            // Illumination
            if (HasAdjustableAperture && HasAperture)
                OnApertureLoad(comboBoxAperture, Obj, Obj.Aperture);
            // Emission
            if (HasEmiOpt)
                OnEmiOptLoad(comboBoxEmsOptic, Obj, Obj.EmiOpt);
        }

        /// <summary>
        /// HiSense is only available for top reading. With a beam-size device, switching position
        /// resets the aperture to 255 and to the first list entry, and the aperture is selectable
        /// only from the top.
        /// </summary>
        private void radioBtnTop_CheckedChanged(object sender, System.EventArgs e)
        {
            radioBtnHiSense.Enabled = radioBtnTop.Checked;
            if (HasBeamSize)
            {
                Obj.Aperture = 255;
                if (comboBoxAperture.Items.Count > 0)
                    comboBoxAperture.SelectedIndex = 0;
                panelAperture.Enabled = radioBtnTop.Checked;
            }
        }

        /// <summary>
        /// HiSense excludes bottom reading. The else branch means HiSense itself is checked, which
        /// sets Use to 2 and forces photon counting.
        /// </summary>
        private void radioBtnHiSense_CheckedChanged(object sender, EventArgs e)
        {
            radioBtnBottom.Enabled = !radioBtnHiSense.Checked;

            if (radioBtnFilters.Checked)
            {
                Obj.Use = 0;
                panelCounter.Enabled = !HasOnly && (HasIntegFilterPMT || HasIntegMonoPMT);
                panelHv.Enabled = (HasCurrentFilterPMT && radioBtnCurrent.Checked);
                panelSensitivity.Enabled = (HasCurrentFilterPMT && radioBtnCurrent.Checked);
            }
            else if (radioBtnMono.Checked)
            {
                Obj.Use = 1;
                panelHv.Enabled = (HasCurrentMonoPMT && radioBtnCurrent.Checked);
                panelSensitivity.Enabled = (HasCurrentMonoPMT && radioBtnCurrent.Checked);
            }
            else
            {
                Obj.Use = 2;
                radioBtnPhoton.Checked = true;
                panelCounter.Enabled = false;
                panelHv.Enabled = !radioBtnHiSense.Checked;
                panelSensitivity.Enabled = !radioBtnHiSense.Checked;
            }

            bs.ResetBindings(false);

            if (HasAdjustableAperture && HasAperture)
                OnApertureLoad(comboBoxAperture, Obj, Obj.Aperture);

            // Emission
            if (HasEmiOpt)
                OnEmiOptLoad(comboBoxEmsOptic, Obj, Obj.EmiOpt);

        }

        /// <summary>
        /// TryParse leaves the field at 0 when the text is not a number in the OS culture. The base
        /// validator then checks the value, and the repeats are recalculated.
        /// </summary>
        private void txtBoxTotalTime_Validated(object sender, System.EventArgs e)
        {
            double.TryParse(txtBoxTotalTime.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dTotalTime);
            TotalTime_Validated(txtBoxTotalTime);
            CalculateRepeats();
        }

        private void txtBoxCountingTime_Validated(object sender, System.EventArgs e)
        {
            double.TryParse(txtBoxCountingTime.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dTime);
            CountingTime_Validated(txtBoxCountingTime);
            CalculateRepeats();
        }

        private void txtBoxDelay_Validated(object sender, EventArgs e)
        {
            double.TryParse(txtBoxDelay.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dDelay);
            DelayTime_Validated(txtBoxDelay);
            CalculateRepeats();
        }

        /// <summary>
        /// With shaking chosen, entering the delay box opens the shake dialog. m_bDispShake is
        /// cleared while it is open so the focus returning to this box does not open it again.
        /// </summary>
        private void txtBoxDelay_Enter(object sender, EventArgs e)
        {
            if (checkBoxUseShake.Checked && m_bDispShake)
            {
                m_bDispShake = false;
                ShakeObj ShObj = new ShakeObj("Shake", OperationTypes.MOT_SHAKE, null);
                ShObj.Duration = m_dDuration;
                ShObj.Speed = m_nSpeed;
                ShObj.Diameter = m_dDiameter;
                ShObj.Type = m_nType;
                ShObj.RepeatedOper = false;
                ShObj.MeasMode = Obj.MeasMode;
                using (ShakeDlg shakeDlg = new ShakeDlg(ShObj))
                {
                    if (shakeDlg.ShowDialog() == DialogResult.OK)
                    {
                        // The shake duration replaces the delay, so shaking time counts in the
                        // interval just as a plain delay does.
                        Obj.Delay = m_dDuration = ShObj.Duration;
                        Obj.ShakeSpeed = m_nSpeed = ShObj.Speed;
                        Obj.Diameter = m_dDiameter = ShObj.Diameter;
                        Obj.Type = m_nType = ShObj.Type;
                        bs.ResetBindings(false);
                        CalculateRepeats();
                    }
                }
                m_bDispShake = true;
            }
        }

        private void checkBoxUseDelay_CheckedChanged(object sender, EventArgs e)
        {
            txtBoxDelayBefore.Enabled = checkBoxUseDelay.Checked;
        }

        private void txtBoxDelayBefore_Validated(object sender, EventArgs e)
        {
            // This shares m_dDelay with the delay box, so DelayTime_Validated applies the same
            // limits to the delay before reading.
            double.TryParse(txtBoxDelayBefore.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dDelay);
            DelayTime_Validated(txtBoxDelayBefore);
            bs.ResetBindings(false);
        }

        /// <summary>
        /// Derives IntervalTime and Repeats from Obj's times and mirrors them into the base fields
        /// and the repeats box. For a single measurement with TotalTime 30, CountingTime 1 and
        /// Delay 0, the interval is 1 and Repeats is (int)(30 / 1 + 1 + RoundFactor), which is 31
        /// when RoundFactor is 0.
        /// </summary>
        private void CalculateRepeats()
        {
            Times times = new Times(OperationTypes.MOT_KINETIC);
            if (checkBoxSecondMeasurement.Checked)
            {
                double readOverhead = Obj.CountingTime < 0.5 ? 0.0 : 0.0;
                // Each cycle reads twice, once per filter, so the counting time, delay and the
                // filter-change and X overheads from Times are doubled. With those overheads
                // summing to o, CountingTime 1 and Delay 0 give an interval of 2(1 + o).
                double spe_overHead = times.FilterChangeTime + times.XOverHead;
                Obj.IntervalTime = (Obj.CountingTime + Obj.Delay + spe_overHead +
                  readOverhead) * 2;
                Obj.Repeats = (int)(Obj.TotalTime / Obj.IntervalTime + 1 + Obj.RoundFactor);
            }
            else
            {
                double readOverhead = Obj.CountingTime < 0.5 ? 0.0 : 0.0;
                Obj.IntervalTime = Obj.CountingTime + Obj.Delay + readOverhead;
                Obj.Repeats = (int)(Obj.TotalTime /
                  (Obj.CountingTime + Obj.Delay) + 1 + Obj.RoundFactor);
            }
            IntervalTime = Obj.IntervalTime;
            Repeats = Obj.Repeats;
            txtBoxRepeats.Text = Obj.Repeats.ToString();
            lblRepeatsRange.Text = string.Format("({0} - {1})", RepeatsMin.ToString(), RepeatsMax.ToString());
        }

        private void txtBoxHv_Validated(object sender, System.EventArgs e)
        {
            // The HV is parsed with the current culture and becomes 0 on bad input before the base
            // validator checks it.
            int.TryParse(txtBoxHv.Text, out m_nHighVoltage);
            HighVoltage_Validated(txtBoxHv);
            bs.ResetBindings(false);
        }

        /// <summary>
        /// CounterPosition is 1 for bottom reading and 0 for top, and the filter lists are reloaded
        /// for the new position with the current slides.
        /// </summary>
        private void radioBtnBottom_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioBtnBottom.Checked)
                Obj.CounterPosition = 1;
            else
                Obj.CounterPosition = 0;

            OnFilterLoad(bNew, Obj, Obj.EmsSlide, Obj.EmsSlide2, Obj.EmsFilter, Obj.EmsFilter2, comboBoxEmsFilter, comboBoxEmsFilter2);
        }

        #region Windows Form Designer generated code //
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. panelFilters and panelWavelength overlap, as do panelHv and
        /// panelSensitivity, and panelFilters2 overlaps panelWavelength2, so the handlers show one
        /// of each pair. The error providers and bs are base-class members initialized here.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblRepeatsRange = new RenvaLin.BtLabel();
            this.txtBoxRepeats = new RenvaLin.BtTextBox();
            this.lblRepeats = new RenvaLin.BtLabel();
            this.lblDelayRange = new RenvaLin.BtLabel();
            this.txtBoxDelay = new RenvaLin.BtTextBox();
            this.lblDelay = new RenvaLin.BtLabel();
            this.checkBoxUseShake = new RenvaLin.BtCheckBox();
            this.lblTotalTimeRange = new RenvaLin.BtLabel();
            this.txtBoxTotalTime = new RenvaLin.BtTextBox();
            this.lblTotalTime = new RenvaLin.BtLabel();
            this.lblCountingTimeRange = new RenvaLin.BtLabel();
            this.txtBoxCountingTime = new RenvaLin.BtTextBox();
            this.lblCountingTime = new RenvaLin.BtLabel();
            this.txtBoxName = new RenvaLin.BtTextBox();
            this.lblName = new RenvaLin.BtLabel();
            this.panelUse = new System.Windows.Forms.Panel();
            this.radioBtnHiSense = new RenvaLin.BtRadioButton();
            this.lblUse = new RenvaLin.BtLabel();
            this.radioBtnFilters = new RenvaLin.BtRadioButton();
            this.radioBtnMono = new RenvaLin.BtRadioButton();
            this.radioBtnTop = new RenvaLin.BtRadioButton();
            this.radioBtnBottom = new RenvaLin.BtRadioButton();
            this.lblReadingPos = new RenvaLin.BtLabel();
            this.panelCounterPos = new System.Windows.Forms.Panel();
            this.panelFilters = new System.Windows.Forms.Panel();
            this.comboBoxEmsOptic = new RenvaLin.BtComboBox();
            this.lblEmsOpt = new RenvaLin.BtLabel();
            this.comboBoxEmsFilter = new RenvaLin.BtComboBox();
            this.lblEmsFilter = new RenvaLin.BtLabel();
            this.panelWavelength = new System.Windows.Forms.Panel();
            this.lblEmsSlitWidthUnit = new RenvaLin.BtLabel();
            this.lblEmsSlitWidth = new RenvaLin.BtLabel();
            this.numUpDownEmsSlitWidth = new RenvaLin.BtNumericUpDown();
            this.lblEmsWavelengthUnit = new RenvaLin.BtLabel();
            this.numUpDownEmsWavelength = new RenvaLin.BtNumericUpDown();
            this.lblEmsWavelength = new RenvaLin.BtLabel();
            this.panelSecondMeasurement = new System.Windows.Forms.Panel();
            this.checkBoxSecondMeasurement = new RenvaLin.BtCheckBox();
            this.panelWavelength2 = new System.Windows.Forms.Panel();
            this.lblEmsSlitWidthUnit2 = new RenvaLin.BtLabel();
            this.lblEmsSlitWidth2 = new RenvaLin.BtLabel();
            this.numUpDownEmsSlitWidth2 = new RenvaLin.BtNumericUpDown();
            this.lblEmsWavelength2 = new RenvaLin.BtLabel();
            this.numUpDownEmsWavelength2 = new RenvaLin.BtNumericUpDown();
            this.lblEmsWavelengthUnit2 = new RenvaLin.BtLabel();
            this.panelFilters2 = new System.Windows.Forms.Panel();
            this.comboBoxEmsFilter2 = new RenvaLin.BtComboBox();
            this.lblEmsFilter2 = new RenvaLin.BtLabel();
            this.btnCancel = new RenvaLin.BtButton();
            this.btnOk = new RenvaLin.BtButton();
            this.txtBoxDelayBefore = new RenvaLin.BtTextBox();
            this.checkBoxUseDelay = new RenvaLin.BtCheckBox();
            this.panelHv = new System.Windows.Forms.Panel();
            this.panelSensitivity = new System.Windows.Forms.Panel();
            this.radioBtnHigh = new RenvaLin.BtRadioButton();
            this.lblSensitivity = new RenvaLin.BtLabel();
            this.radioBtnMedium = new RenvaLin.BtRadioButton();
            this.radioBtnLow = new RenvaLin.BtRadioButton();
            this.lblHv = new RenvaLin.BtLabel();
            this.lblHvRange = new RenvaLin.BtLabel();
            this.txtBoxHv = new RenvaLin.BtTextBox();
            this.panelCounter = new System.Windows.Forms.Panel();
            this.lblCounter = new RenvaLin.BtLabel();
            this.radioBtnPhoton = new RenvaLin.BtRadioButton();
            this.radioBtnCurrent = new RenvaLin.BtRadioButton();
            this.panelAperture = new System.Windows.Forms.Panel();
            this.comboBoxAperture = new RenvaLin.BtComboBox();
            this.lblAperture = new RenvaLin.BtLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCountingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDelayTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDisplacement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTotalTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderInjectorCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderRepeats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCycleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderHighVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            this.panelUse.SuspendLayout();
            this.panelCounterPos.SuspendLayout();
            this.panelFilters.SuspendLayout();
            this.panelWavelength.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength)).BeginInit();
            this.panelSecondMeasurement.SuspendLayout();
            this.panelWavelength2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength2)).BeginInit();
            this.panelFilters2.SuspendLayout();
            this.panelHv.SuspendLayout();
            this.panelSensitivity.SuspendLayout();
            this.panelCounter.SuspendLayout();
            this.panelAperture.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblRepeatsRange
            // 
            this.lblRepeatsRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblRepeatsRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblRepeatsRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblRepeatsRange.Location = new System.Drawing.Point(247, 236);
            this.lblRepeatsRange.Name = "lblRepeatsRange";
            this.lblRepeatsRange.Size = new System.Drawing.Size(103, 22);
            this.lblRepeatsRange.TabIndex = 16;
            this.lblRepeatsRange.Text = "(1 - 50000)";
            // 
            // txtBoxRepeats
            // 
            this.txtBoxRepeats.Enabled = false;
            this.txtBoxRepeats.Font = new System.Drawing.Font("Open Sans", 12F);
            this.txtBoxRepeats.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxRepeats.LeftRightTextMargin = 5;
            this.txtBoxRepeats.Location = new System.Drawing.Point(145, 233);
            this.txtBoxRepeats.Name = "txtBoxRepeats";
            this.txtBoxRepeats.SelectionBorderWidth = 1;
            this.txtBoxRepeats.Size = new System.Drawing.Size(60, 28);
            this.txtBoxRepeats.TabIndex = 15;
            this.txtBoxRepeats.Text = "61";
            this.txtBoxRepeats.Watermark = null;
            // 
            // lblRepeats
            // 
            this.lblRepeats.AutoSize = true;
            this.lblRepeats.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblRepeats.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblRepeats.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblRepeats.Location = new System.Drawing.Point(15, 236);
            this.lblRepeats.Name = "lblRepeats";
            this.lblRepeats.Size = new System.Drawing.Size(75, 22);
            this.lblRepeats.TabIndex = 14;
            this.lblRepeats.Text = "Repeats:";
            // 
            // lblDelayRange
            // 
            this.lblDelayRange.AutoSize = true;
            this.lblDelayRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblDelayRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblDelayRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblDelayRange.Location = new System.Drawing.Point(247, 199);
            this.lblDelayRange.Name = "lblDelayRange";
            this.lblDelayRange.Size = new System.Drawing.Size(103, 22);
            this.lblDelayRange.TabIndex = 13;
            this.lblDelayRange.Text = "(0.05 - 600 s)";
            // 
            // txtBoxDelay
            // 
            this.txtBoxDelay.Font = new System.Drawing.Font("Open Sans", 12F);
            this.txtBoxDelay.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxDelay.LeftRightTextMargin = 5;
            this.txtBoxDelay.Location = new System.Drawing.Point(145, 196);
            this.txtBoxDelay.Name = "txtBoxDelay";
            this.txtBoxDelay.SelectionBorderWidth = 1;
            this.txtBoxDelay.Size = new System.Drawing.Size(60, 28);
            this.txtBoxDelay.TabIndex = 12;
            this.txtBoxDelay.Text = "0";
            this.txtBoxDelay.Watermark = null;
            this.txtBoxDelay.Enter += new System.EventHandler(this.txtBoxDelay_Enter);
            this.txtBoxDelay.Validated += new System.EventHandler(this.txtBoxDelay_Validated);
            // 
            // lblDelay
            // 
            this.lblDelay.AutoSize = true;
            this.lblDelay.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblDelay.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblDelay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblDelay.Location = new System.Drawing.Point(15, 199);
            this.lblDelay.Name = "lblDelay";
            this.lblDelay.Size = new System.Drawing.Size(56, 22);
            this.lblDelay.TabIndex = 11;
            this.lblDelay.Text = "Delay:";
            // 
            // checkBoxUseShake
            // 
            this.checkBoxUseShake.AutoSize = true;
            this.checkBoxUseShake.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxUseShake.BoxColor = System.Drawing.Color.White;
            this.checkBoxUseShake.BoxFrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
            this.checkBoxUseShake.BoxMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.checkBoxUseShake.DisabledBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.checkBoxUseShake.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.checkBoxUseShake.Font = new System.Drawing.Font("Open Sans", 12F);
            this.checkBoxUseShake.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.checkBoxUseShake.Location = new System.Drawing.Point(18, 174);
            this.checkBoxUseShake.Name = "checkBoxUseShake";
            this.checkBoxUseShake.Size = new System.Drawing.Size(232, 26);
            this.checkBoxUseShake.TabIndex = 10;
            this.checkBoxUseShake.Text = "Use Shake instead of Delay";
            this.checkBoxUseShake.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxUseShake.UseVisualStyleBackColor = false;
            // 
            // lblTotalTimeRange
            // 
            this.lblTotalTimeRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblTotalTimeRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblTotalTimeRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblTotalTimeRange.Location = new System.Drawing.Point(247, 92);
            this.lblTotalTimeRange.Name = "lblTotalTimeRange";
            this.lblTotalTimeRange.Size = new System.Drawing.Size(122, 22);
            this.lblTotalTimeRange.TabIndex = 6;
            this.lblTotalTimeRange.Text = "(1 - 86400 s)";
            // 
            // txtBoxTotalTime
            // 
            this.txtBoxTotalTime.Font = new System.Drawing.Font("Open Sans", 12F);
            this.txtBoxTotalTime.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxTotalTime.LeftRightTextMargin = 5;
            this.txtBoxTotalTime.Location = new System.Drawing.Point(145, 89);
            this.txtBoxTotalTime.Name = "txtBoxTotalTime";
            this.txtBoxTotalTime.SelectionBorderWidth = 1;
            this.txtBoxTotalTime.Size = new System.Drawing.Size(60, 28);
            this.txtBoxTotalTime.TabIndex = 5;
            this.txtBoxTotalTime.Text = "30";
            this.txtBoxTotalTime.Watermark = null;
            this.txtBoxTotalTime.Validated += new System.EventHandler(this.txtBoxTotalTime_Validated);
            // 
            // lblTotalTime
            // 
            this.lblTotalTime.AutoSize = true;
            this.lblTotalTime.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblTotalTime.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblTotalTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblTotalTime.Location = new System.Drawing.Point(15, 92);
            this.lblTotalTime.Name = "lblTotalTime";
            this.lblTotalTime.Size = new System.Drawing.Size(93, 22);
            this.lblTotalTime.TabIndex = 4;
            this.lblTotalTime.Text = "Total Time:";
            // 
            // lblCountingTimeRange
            // 
            this.lblCountingTimeRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblCountingTimeRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCountingTimeRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblCountingTimeRange.Location = new System.Drawing.Point(247, 129);
            this.lblCountingTimeRange.Name = "lblCountingTimeRange";
            this.lblCountingTimeRange.Size = new System.Drawing.Size(122, 25);
            this.lblCountingTimeRange.TabIndex = 9;
            this.lblCountingTimeRange.Text = "(0.05 - 600 s)";
            // 
            // txtBoxCountingTime
            // 
            this.txtBoxCountingTime.Font = new System.Drawing.Font("Open Sans", 12F);
            this.txtBoxCountingTime.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxCountingTime.LeftRightTextMargin = 5;
            this.txtBoxCountingTime.Location = new System.Drawing.Point(145, 126);
            this.txtBoxCountingTime.Name = "txtBoxCountingTime";
            this.txtBoxCountingTime.SelectionBorderWidth = 1;
            this.txtBoxCountingTime.Size = new System.Drawing.Size(60, 28);
            this.txtBoxCountingTime.TabIndex = 8;
            this.txtBoxCountingTime.Text = "1";
            this.txtBoxCountingTime.Watermark = null;
            this.txtBoxCountingTime.Validated += new System.EventHandler(this.txtBoxCountingTime_Validated);
            // 
            // lblCountingTime
            // 
            this.lblCountingTime.AutoSize = true;
            this.lblCountingTime.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblCountingTime.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCountingTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblCountingTime.Location = new System.Drawing.Point(15, 129);
            this.lblCountingTime.Name = "lblCountingTime";
            this.lblCountingTime.Size = new System.Drawing.Size(124, 22);
            this.lblCountingTime.TabIndex = 7;
            this.lblCountingTime.Text = "Counting Time:";
            // 
            // txtBoxName
            // 
            this.txtBoxName.Font = new System.Drawing.Font("Open Sans", 12F);
            this.txtBoxName.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxName.LeftRightTextMargin = 5;
            this.txtBoxName.Location = new System.Drawing.Point(145, 12);
            this.txtBoxName.Name = "txtBoxName";
            this.txtBoxName.SelectionBorderWidth = 1;
            this.txtBoxName.Size = new System.Drawing.Size(345, 28);
            this.txtBoxName.TabIndex = 1;
            this.txtBoxName.Text = "Kinetics";
            this.txtBoxName.Watermark = null;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblName.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblName.Location = new System.Drawing.Point(15, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(59, 22);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name:";
            // 
            // panelUse
            // 
            this.panelUse.Controls.Add(this.radioBtnHiSense);
            this.panelUse.Controls.Add(this.lblUse);
            this.panelUse.Controls.Add(this.radioBtnFilters);
            this.panelUse.Controls.Add(this.radioBtnMono);
            this.panelUse.Location = new System.Drawing.Point(500, 10);
            this.panelUse.Name = "panelUse";
            this.panelUse.Size = new System.Drawing.Size(509, 38);
            this.panelUse.TabIndex = 20;
            // 
            // radioBtnHiSense
            // 
            this.radioBtnHiSense.AutoSize = true;
            this.radioBtnHiSense.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnHiSense.Location = new System.Drawing.Point(413, 1);
            this.radioBtnHiSense.Name = "radioBtnHiSense";
            this.radioBtnHiSense.Size = new System.Drawing.Size(80, 26);
            this.radioBtnHiSense.TabIndex = 3;
            this.radioBtnHiSense.TabStop = true;
            this.radioBtnHiSense.Text = "HiSens";
            this.radioBtnHiSense.UseVisualStyleBackColor = true;
            this.radioBtnHiSense.CheckedChanged += new System.EventHandler(this.radioBtnHiSense_CheckedChanged);
            // 
            // lblUse
            // 
            this.lblUse.AutoSize = true;
            this.lblUse.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblUse.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblUse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblUse.Location = new System.Drawing.Point(15, 3);
            this.lblUse.Name = "lblUse";
            this.lblUse.Size = new System.Drawing.Size(39, 22);
            this.lblUse.TabIndex = 0;
            this.lblUse.Text = "Use";
            // 
            // radioBtnFilters
            // 
            this.radioBtnFilters.AutoSize = true;
            this.radioBtnFilters.Checked = true;
            this.radioBtnFilters.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnFilters.Location = new System.Drawing.Point(145, 1);
            this.radioBtnFilters.Name = "radioBtnFilters";
            this.radioBtnFilters.Size = new System.Drawing.Size(98, 26);
            this.radioBtnFilters.TabIndex = 1;
            this.radioBtnFilters.TabStop = true;
            this.radioBtnFilters.Tag = "Filters";
            this.radioBtnFilters.Text = "Standard";
            this.radioBtnFilters.UseVisualStyleBackColor = true;
            // 
            // radioBtnMono
            // 
            this.radioBtnMono.AutoSize = true;
            this.radioBtnMono.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnMono.Location = new System.Drawing.Point(250, 1);
            this.radioBtnMono.Name = "radioBtnMono";
            this.radioBtnMono.Size = new System.Drawing.Size(154, 26);
            this.radioBtnMono.TabIndex = 2;
            this.radioBtnMono.Text = "Monochromator";
            this.radioBtnMono.UseVisualStyleBackColor = true;
            this.radioBtnMono.CheckedChanged += new System.EventHandler(this.radioBtnMono_CheckedChanged);
            // 
            // radioBtnTop
            // 
            this.radioBtnTop.AutoSize = true;
            this.radioBtnTop.Checked = true;
            this.radioBtnTop.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnTop.Location = new System.Drawing.Point(250, 3);
            this.radioBtnTop.Name = "radioBtnTop";
            this.radioBtnTop.Size = new System.Drawing.Size(57, 26);
            this.radioBtnTop.TabIndex = 1;
            this.radioBtnTop.TabStop = true;
            this.radioBtnTop.Text = "Top";
            this.radioBtnTop.UseVisualStyleBackColor = true;
            this.radioBtnTop.CheckedChanged += new System.EventHandler(this.radioBtnTop_CheckedChanged);
            // 
            // radioBtnBottom
            // 
            this.radioBtnBottom.AutoSize = true;
            this.radioBtnBottom.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnBottom.Location = new System.Drawing.Point(370, 3);
            this.radioBtnBottom.Name = "radioBtnBottom";
            this.radioBtnBottom.Size = new System.Drawing.Size(85, 26);
            this.radioBtnBottom.TabIndex = 2;
            this.radioBtnBottom.Text = "Bottom";
            this.radioBtnBottom.UseVisualStyleBackColor = true;
            this.radioBtnBottom.CheckedChanged += new System.EventHandler(this.radioBtnBottom_CheckedChanged);
            // 
            // lblReadingPos
            // 
            this.lblReadingPos.AutoSize = true;
            this.lblReadingPos.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblReadingPos.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblReadingPos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblReadingPos.Location = new System.Drawing.Point(15, 5);
            this.lblReadingPos.Name = "lblReadingPos";
            this.lblReadingPos.Size = new System.Drawing.Size(141, 22);
            this.lblReadingPos.TabIndex = 0;
            this.lblReadingPos.Text = "Reading Position:";
            // 
            // panelCounterPos
            // 
            this.panelCounterPos.Controls.Add(this.lblReadingPos);
            this.panelCounterPos.Controls.Add(this.radioBtnBottom);
            this.panelCounterPos.Controls.Add(this.radioBtnTop);
            this.panelCounterPos.Location = new System.Drawing.Point(0, 359);
            this.panelCounterPos.Name = "panelCounterPos";
            this.panelCounterPos.Size = new System.Drawing.Size(490, 32);
            this.panelCounterPos.TabIndex = 21;
            // 
            // panelFilters
            // 
            this.panelFilters.Controls.Add(this.comboBoxEmsOptic);
            this.panelFilters.Controls.Add(this.lblEmsOpt);
            this.panelFilters.Controls.Add(this.comboBoxEmsFilter);
            this.panelFilters.Controls.Add(this.lblEmsFilter);
            this.panelFilters.Location = new System.Drawing.Point(500, 102);
            this.panelFilters.Name = "panelFilters";
            this.panelFilters.Size = new System.Drawing.Size(509, 92);
            this.panelFilters.TabIndex = 23;
            // 
            // comboBoxEmsOptic
            // 
            this.comboBoxEmsOptic.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxEmsOptic.BackColor = System.Drawing.Color.White;
            this.comboBoxEmsOptic.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxEmsOptic.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBoxEmsOptic.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBoxEmsOptic.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxEmsOptic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEmsOptic.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxEmsOptic.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxEmsOptic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxEmsOptic.FormattingEnabled = true;
            this.comboBoxEmsOptic.FrameColor = System.Drawing.Color.White;
            this.comboBoxEmsOptic.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxEmsOptic.Location = new System.Drawing.Point(145, 49);
            this.comboBoxEmsOptic.Name = "comboBoxEmsOptic";
            this.comboBoxEmsOptic.Size = new System.Drawing.Size(355, 30);
            this.comboBoxEmsOptic.TabIndex = 2;
            // 
            // lblEmsOpt
            // 
            this.lblEmsOpt.AutoSize = true;
            this.lblEmsOpt.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsOpt.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsOpt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsOpt.Location = new System.Drawing.Point(15, 52);
            this.lblEmsOpt.Name = "lblEmsOpt";
            this.lblEmsOpt.Size = new System.Drawing.Size(126, 22);
            this.lblEmsOpt.TabIndex = 1;
            this.lblEmsOpt.Text = "Emission Optic:";
            // 
            // comboBoxEmsFilter
            // 
            this.comboBoxEmsFilter.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxEmsFilter.BackColor = System.Drawing.Color.White;
            this.comboBoxEmsFilter.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxEmsFilter.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBoxEmsFilter.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBoxEmsFilter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxEmsFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEmsFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxEmsFilter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxEmsFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxEmsFilter.FormattingEnabled = true;
            this.comboBoxEmsFilter.FrameColor = System.Drawing.Color.White;
            this.comboBoxEmsFilter.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxEmsFilter.Items.AddRange(new object[] {
            "F460 (Umbelliferone) - Slot A1",
            "F535 (FITC Fluorescein) - Slot A2"});
            this.comboBoxEmsFilter.Location = new System.Drawing.Point(145, 8);
            this.comboBoxEmsFilter.Name = "comboBoxEmsFilter";
            this.comboBoxEmsFilter.Size = new System.Drawing.Size(355, 30);
            this.comboBoxEmsFilter.TabIndex = 1;
            // 
            // lblEmsFilter
            // 
            this.lblEmsFilter.AutoSize = true;
            this.lblEmsFilter.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsFilter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsFilter.Location = new System.Drawing.Point(15, 11);
            this.lblEmsFilter.Name = "lblEmsFilter";
            this.lblEmsFilter.Size = new System.Drawing.Size(124, 22);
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
            this.panelWavelength.Location = new System.Drawing.Point(500, 101);
            this.panelWavelength.Name = "panelWavelength";
            this.panelWavelength.Size = new System.Drawing.Size(509, 94);
            this.panelWavelength.TabIndex = 24;
            // 
            // lblEmsSlitWidthUnit
            // 
            this.lblEmsSlitWidthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsSlitWidthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsSlitWidthUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsSlitWidthUnit.Location = new System.Drawing.Point(247, 50);
            this.lblEmsSlitWidthUnit.Name = "lblEmsSlitWidthUnit";
            this.lblEmsSlitWidthUnit.Size = new System.Drawing.Size(138, 27);
            this.lblEmsSlitWidthUnit.TabIndex = 4;
            this.lblEmsSlitWidthUnit.Text = "nm  (2 - 22 nm)";
            // 
            // lblEmsSlitWidth
            // 
            this.lblEmsSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsSlitWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsSlitWidth.Location = new System.Drawing.Point(15, 50);
            this.lblEmsSlitWidth.Name = "lblEmsSlitWidth";
            this.lblEmsSlitWidth.Size = new System.Drawing.Size(100, 27);
            this.lblEmsSlitWidth.TabIndex = 3;
            this.lblEmsSlitWidth.Text = "Slit Width:";
            // 
            // numUpDownEmsSlitWidth
            // 
            this.numUpDownEmsSlitWidth.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownEmsSlitWidth.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numUpDownEmsSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numUpDownEmsSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F);
            this.numUpDownEmsSlitWidth.Location = new System.Drawing.Point(145, 48);
            this.numUpDownEmsSlitWidth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownEmsSlitWidth.Maximum = new decimal(new int[] {
            22,
            0,
            0,
            0});
            this.numUpDownEmsSlitWidth.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numUpDownEmsSlitWidth.Name = "numUpDownEmsSlitWidth";
            this.numUpDownEmsSlitWidth.Size = new System.Drawing.Size(90, 29);
            this.numUpDownEmsSlitWidth.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownEmsSlitWidth.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numUpDownEmsSlitWidth.TabIndex = 3;
            this.numUpDownEmsSlitWidth.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // lblEmsWavelengthUnit
            // 
            this.lblEmsWavelengthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsWavelengthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsWavelengthUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsWavelengthUnit.Location = new System.Drawing.Point(247, 10);
            this.lblEmsWavelengthUnit.Name = "lblEmsWavelengthUnit";
            this.lblEmsWavelengthUnit.Size = new System.Drawing.Size(157, 25);
            this.lblEmsWavelengthUnit.TabIndex = 2;
            this.lblEmsWavelengthUnit.Text = "nm (300 - 850)";
            // 
            // numUpDownEmsWavelength
            // 
            this.numUpDownEmsWavelength.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownEmsWavelength.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numUpDownEmsWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numUpDownEmsWavelength.Font = new System.Drawing.Font("Open Sans", 12F);
            this.numUpDownEmsWavelength.Location = new System.Drawing.Point(145, 8);
            this.numUpDownEmsWavelength.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownEmsWavelength.Maximum = new decimal(new int[] {
            850,
            0,
            0,
            0});
            this.numUpDownEmsWavelength.Name = "numUpDownEmsWavelength";
            this.numUpDownEmsWavelength.Size = new System.Drawing.Size(90, 29);
            this.numUpDownEmsWavelength.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownEmsWavelength.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numUpDownEmsWavelength.TabIndex = 0;
            this.numUpDownEmsWavelength.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // lblEmsWavelength
            // 
            this.lblEmsWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsWavelength.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsWavelength.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsWavelength.Location = new System.Drawing.Point(15, 10);
            this.lblEmsWavelength.Name = "lblEmsWavelength";
            this.lblEmsWavelength.Size = new System.Drawing.Size(124, 25);
            this.lblEmsWavelength.TabIndex = 0;
            this.lblEmsWavelength.Text = "Wavelength:";
            // 
            // panelSecondMeasurement
            // 
            this.panelSecondMeasurement.Controls.Add(this.checkBoxSecondMeasurement);
            this.panelSecondMeasurement.Controls.Add(this.panelWavelength2);
            this.panelSecondMeasurement.Location = new System.Drawing.Point(500, 219);
            this.panelSecondMeasurement.Name = "panelSecondMeasurement";
            this.panelSecondMeasurement.Size = new System.Drawing.Size(509, 137);
            this.panelSecondMeasurement.TabIndex = 25;
            // 
            // checkBoxSecondMeasurement
            // 
            this.checkBoxSecondMeasurement.AutoSize = true;
            this.checkBoxSecondMeasurement.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxSecondMeasurement.BoxColor = System.Drawing.Color.White;
            this.checkBoxSecondMeasurement.BoxFrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
            this.checkBoxSecondMeasurement.BoxMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.checkBoxSecondMeasurement.DisabledBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.checkBoxSecondMeasurement.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.checkBoxSecondMeasurement.Font = new System.Drawing.Font("Open Sans", 12F);
            this.checkBoxSecondMeasurement.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.checkBoxSecondMeasurement.Location = new System.Drawing.Point(18, 4);
            this.checkBoxSecondMeasurement.Name = "checkBoxSecondMeasurement";
            this.checkBoxSecondMeasurement.Size = new System.Drawing.Size(195, 26);
            this.checkBoxSecondMeasurement.TabIndex = 0;
            this.checkBoxSecondMeasurement.Text = "Second Measurement";
            this.checkBoxSecondMeasurement.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxSecondMeasurement.UseVisualStyleBackColor = false;
            this.checkBoxSecondMeasurement.CheckedChanged += new System.EventHandler(this.checkBoxSecondMeasurement_CheckedChanged);
            // 
            // panelWavelength2
            // 
            this.panelWavelength2.Controls.Add(this.lblEmsSlitWidthUnit2);
            this.panelWavelength2.Controls.Add(this.lblEmsSlitWidth2);
            this.panelWavelength2.Controls.Add(this.numUpDownEmsSlitWidth2);
            this.panelWavelength2.Controls.Add(this.lblEmsWavelength2);
            this.panelWavelength2.Controls.Add(this.numUpDownEmsWavelength2);
            this.panelWavelength2.Controls.Add(this.lblEmsWavelengthUnit2);
            this.panelWavelength2.Location = new System.Drawing.Point(0, 33);
            this.panelWavelength2.Name = "panelWavelength2";
            this.panelWavelength2.Size = new System.Drawing.Size(500, 82);
            this.panelWavelength2.TabIndex = 1;
            // 
            // lblEmsSlitWidthUnit2
            // 
            this.lblEmsSlitWidthUnit2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsSlitWidthUnit2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsSlitWidthUnit2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsSlitWidthUnit2.Location = new System.Drawing.Point(247, 44);
            this.lblEmsSlitWidthUnit2.Name = "lblEmsSlitWidthUnit2";
            this.lblEmsSlitWidthUnit2.Size = new System.Drawing.Size(127, 27);
            this.lblEmsSlitWidthUnit2.TabIndex = 5;
            this.lblEmsSlitWidthUnit2.Text = "nm  (2 - 22 nm)";
            // 
            // lblEmsSlitWidth2
            // 
            this.lblEmsSlitWidth2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsSlitWidth2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsSlitWidth2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsSlitWidth2.Location = new System.Drawing.Point(15, 44);
            this.lblEmsSlitWidth2.Name = "lblEmsSlitWidth2";
            this.lblEmsSlitWidth2.Size = new System.Drawing.Size(100, 27);
            this.lblEmsSlitWidth2.TabIndex = 3;
            this.lblEmsSlitWidth2.Text = "Slit Width:";
            // 
            // numUpDownEmsSlitWidth2
            // 
            this.numUpDownEmsSlitWidth2.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownEmsSlitWidth2.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numUpDownEmsSlitWidth2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numUpDownEmsSlitWidth2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.numUpDownEmsSlitWidth2.Location = new System.Drawing.Point(145, 42);
            this.numUpDownEmsSlitWidth2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownEmsSlitWidth2.Maximum = new decimal(new int[] {
            22,
            0,
            0,
            0});
            this.numUpDownEmsSlitWidth2.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numUpDownEmsSlitWidth2.Name = "numUpDownEmsSlitWidth2";
            this.numUpDownEmsSlitWidth2.Size = new System.Drawing.Size(90, 29);
            this.numUpDownEmsSlitWidth2.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownEmsSlitWidth2.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numUpDownEmsSlitWidth2.TabIndex = 4;
            this.numUpDownEmsSlitWidth2.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // lblEmsWavelength2
            // 
            this.lblEmsWavelength2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsWavelength2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsWavelength2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsWavelength2.Location = new System.Drawing.Point(15, 7);
            this.lblEmsWavelength2.Name = "lblEmsWavelength2";
            this.lblEmsWavelength2.Size = new System.Drawing.Size(100, 27);
            this.lblEmsWavelength2.TabIndex = 0;
            this.lblEmsWavelength2.Text = "Wavelength:";
            // 
            // numUpDownEmsWavelength2
            // 
            this.numUpDownEmsWavelength2.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownEmsWavelength2.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numUpDownEmsWavelength2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numUpDownEmsWavelength2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.numUpDownEmsWavelength2.Location = new System.Drawing.Point(145, 5);
            this.numUpDownEmsWavelength2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownEmsWavelength2.Maximum = new decimal(new int[] {
            850,
            0,
            0,
            0});
            this.numUpDownEmsWavelength2.Name = "numUpDownEmsWavelength2";
            this.numUpDownEmsWavelength2.Size = new System.Drawing.Size(90, 29);
            this.numUpDownEmsWavelength2.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownEmsWavelength2.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numUpDownEmsWavelength2.TabIndex = 1;
            this.numUpDownEmsWavelength2.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // lblEmsWavelengthUnit2
            // 
            this.lblEmsWavelengthUnit2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsWavelengthUnit2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsWavelengthUnit2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsWavelengthUnit2.Location = new System.Drawing.Point(247, 7);
            this.lblEmsWavelengthUnit2.Name = "lblEmsWavelengthUnit2";
            this.lblEmsWavelengthUnit2.Size = new System.Drawing.Size(127, 25);
            this.lblEmsWavelengthUnit2.TabIndex = 2;
            this.lblEmsWavelengthUnit2.Text = "nm (300 - 850)";
            // 
            // panelFilters2
            // 
            this.panelFilters2.Controls.Add(this.comboBoxEmsFilter2);
            this.panelFilters2.Controls.Add(this.lblEmsFilter2);
            this.panelFilters2.Location = new System.Drawing.Point(500, 254);
            this.panelFilters2.Name = "panelFilters2";
            this.panelFilters2.Size = new System.Drawing.Size(509, 44);
            this.panelFilters2.TabIndex = 0;
            // 
            // comboBoxEmsFilter2
            // 
            this.comboBoxEmsFilter2.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxEmsFilter2.BackColor = System.Drawing.Color.White;
            this.comboBoxEmsFilter2.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxEmsFilter2.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBoxEmsFilter2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBoxEmsFilter2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxEmsFilter2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEmsFilter2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxEmsFilter2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxEmsFilter2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxEmsFilter2.FormattingEnabled = true;
            this.comboBoxEmsFilter2.FrameColor = System.Drawing.Color.White;
            this.comboBoxEmsFilter2.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxEmsFilter2.Items.AddRange(new object[] {
            "F460 (Umbelliferone) - Slot A1",
            "F535 (FITC Fluorescein) - Slot A2"});
            this.comboBoxEmsFilter2.Location = new System.Drawing.Point(145, 2);
            this.comboBoxEmsFilter2.Name = "comboBoxEmsFilter2";
            this.comboBoxEmsFilter2.Size = new System.Drawing.Size(355, 30);
            this.comboBoxEmsFilter2.TabIndex = 1;
            // 
            // lblEmsFilter2
            // 
            this.lblEmsFilter2.AutoSize = true;
            this.lblEmsFilter2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsFilter2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsFilter2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsFilter2.Location = new System.Drawing.Point(15, 5);
            this.lblEmsFilter2.Name = "lblEmsFilter2";
            this.lblEmsFilter2.Size = new System.Drawing.Size(124, 22);
            this.lblEmsFilter2.TabIndex = 0;
            this.lblEmsFilter2.Text = "Emission Filter:";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Open Sans", 12F);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(810, 376);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 32);
            this.btnCancel.TabIndex = 27;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Font = new System.Drawing.Font("Open Sans", 12F);
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.Location = new System.Drawing.Point(913, 376);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 32);
            this.btnOk.TabIndex = 26;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtBoxDelayBefore
            // 
            this.txtBoxDelayBefore.Enabled = false;
            this.txtBoxDelayBefore.Font = new System.Drawing.Font("Open Sans", 12F);
            this.txtBoxDelayBefore.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxDelayBefore.LeftRightTextMargin = 5;
            this.txtBoxDelayBefore.Location = new System.Drawing.Point(390, 51);
            this.txtBoxDelayBefore.Name = "txtBoxDelayBefore";
            this.txtBoxDelayBefore.SelectionBorderWidth = 1;
            this.txtBoxDelayBefore.Size = new System.Drawing.Size(100, 28);
            this.txtBoxDelayBefore.TabIndex = 3;
            this.txtBoxDelayBefore.Watermark = null;
            this.txtBoxDelayBefore.Validated += new System.EventHandler(this.txtBoxDelayBefore_Validated);
            // 
            // checkBoxUseDelay
            // 
            this.checkBoxUseDelay.AutoSize = true;
            this.checkBoxUseDelay.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxUseDelay.BoxColor = System.Drawing.Color.White;
            this.checkBoxUseDelay.BoxFrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
            this.checkBoxUseDelay.BoxMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.checkBoxUseDelay.DisabledBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.checkBoxUseDelay.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.checkBoxUseDelay.Font = new System.Drawing.Font("Open Sans", 12F);
            this.checkBoxUseDelay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.checkBoxUseDelay.Location = new System.Drawing.Point(18, 53);
            this.checkBoxUseDelay.Name = "checkBoxUseDelay";
            this.checkBoxUseDelay.Size = new System.Drawing.Size(319, 26);
            this.checkBoxUseDelay.TabIndex = 2;
            this.checkBoxUseDelay.Text = "Use Delay before Reading   (0,1 - 600 s)";
            this.checkBoxUseDelay.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxUseDelay.UseVisualStyleBackColor = false;
            this.checkBoxUseDelay.CheckedChanged += new System.EventHandler(this.checkBoxUseDelay_CheckedChanged);
            // 
            // panelHv
            // 
            this.panelHv.Controls.Add(this.lblHv);
            this.panelHv.Controls.Add(this.lblHvRange);
            this.panelHv.Controls.Add(this.txtBoxHv);
            this.panelHv.Location = new System.Drawing.Point(0, 317);
            this.panelHv.Name = "panelHv";
            this.panelHv.Size = new System.Drawing.Size(490, 39);
            this.panelHv.TabIndex = 18;
            // 
            // panelSensitivity
            // 
            this.panelSensitivity.Controls.Add(this.radioBtnHigh);
            this.panelSensitivity.Controls.Add(this.lblSensitivity);
            this.panelSensitivity.Controls.Add(this.radioBtnMedium);
            this.panelSensitivity.Controls.Add(this.radioBtnLow);
            this.panelSensitivity.Location = new System.Drawing.Point(0, 317);
            this.panelSensitivity.Name = "panelSensitivity";
            this.panelSensitivity.Size = new System.Drawing.Size(490, 39);
            this.panelSensitivity.TabIndex = 19;
            // 
            // radioBtnHigh
            // 
            this.radioBtnHigh.AutoSize = true;
            this.radioBtnHigh.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnHigh.Location = new System.Drawing.Point(370, 1);
            this.radioBtnHigh.Name = "radioBtnHigh";
            this.radioBtnHigh.Size = new System.Drawing.Size(63, 26);
            this.radioBtnHigh.TabIndex = 3;
            this.radioBtnHigh.TabStop = true;
            this.radioBtnHigh.Text = "High";
            this.radioBtnHigh.UseVisualStyleBackColor = true;
            // 
            // lblSensitivity
            // 
            this.lblSensitivity.AutoSize = true;
            this.lblSensitivity.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblSensitivity.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblSensitivity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblSensitivity.Location = new System.Drawing.Point(15, 3);
            this.lblSensitivity.Name = "lblSensitivity";
            this.lblSensitivity.Size = new System.Drawing.Size(90, 22);
            this.lblSensitivity.TabIndex = 0;
            this.lblSensitivity.Text = "Sensitivity:";
            // 
            // radioBtnMedium
            // 
            this.radioBtnMedium.AutoSize = true;
            this.radioBtnMedium.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnMedium.Location = new System.Drawing.Point(251, 1);
            this.radioBtnMedium.Name = "radioBtnMedium";
            this.radioBtnMedium.Size = new System.Drawing.Size(90, 26);
            this.radioBtnMedium.TabIndex = 2;
            this.radioBtnMedium.Text = "Medium";
            this.radioBtnMedium.UseVisualStyleBackColor = true;
            // 
            // radioBtnLow
            // 
            this.radioBtnLow.AutoSize = true;
            this.radioBtnLow.Checked = true;
            this.radioBtnLow.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnLow.Location = new System.Drawing.Point(145, 1);
            this.radioBtnLow.Name = "radioBtnLow";
            this.radioBtnLow.Size = new System.Drawing.Size(58, 26);
            this.radioBtnLow.TabIndex = 1;
            this.radioBtnLow.TabStop = true;
            this.radioBtnLow.Text = "Low";
            this.radioBtnLow.UseVisualStyleBackColor = true;
            // 
            // lblHv
            // 
            this.lblHv.AutoSize = true;
            this.lblHv.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblHv.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblHv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblHv.Location = new System.Drawing.Point(14, 6);
            this.lblHv.Name = "lblHv";
            this.lblHv.Size = new System.Drawing.Size(73, 22);
            this.lblHv.TabIndex = 0;
            this.lblHv.Text = "PMT HV:";
            // 
            // lblHvRange
            // 
            this.lblHvRange.AutoSize = true;
            this.lblHvRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblHvRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblHvRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblHvRange.Location = new System.Drawing.Point(247, 6);
            this.lblHvRange.Name = "lblHvRange";
            this.lblHvRange.Size = new System.Drawing.Size(110, 22);
            this.lblHvRange.TabIndex = 2;
            this.lblHvRange.Text = "(300 - 1200 V)";
            // 
            // txtBoxHv
            // 
            this.txtBoxHv.Font = new System.Drawing.Font("Open Sans", 12F);
            this.txtBoxHv.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxHv.LeftRightTextMargin = 5;
            this.txtBoxHv.Location = new System.Drawing.Point(145, 3);
            this.txtBoxHv.Name = "txtBoxHv";
            this.txtBoxHv.SelectionBorderWidth = 1;
            this.txtBoxHv.Size = new System.Drawing.Size(60, 28);
            this.txtBoxHv.TabIndex = 1;
            this.txtBoxHv.Text = "800";
            this.txtBoxHv.Watermark = null;
            this.txtBoxHv.Validated += new System.EventHandler(this.txtBoxHv_Validated);
            // 
            // panelCounter
            // 
            this.panelCounter.Controls.Add(this.lblCounter);
            this.panelCounter.Controls.Add(this.radioBtnPhoton);
            this.panelCounter.Controls.Add(this.radioBtnCurrent);
            this.panelCounter.Enabled = false;
            this.panelCounter.Location = new System.Drawing.Point(0, 280);
            this.panelCounter.Name = "panelCounter";
            this.panelCounter.Size = new System.Drawing.Size(490, 34);
            this.panelCounter.TabIndex = 17;
            // 
            // lblCounter
            // 
            this.lblCounter.AutoSize = true;
            this.lblCounter.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblCounter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCounter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblCounter.Location = new System.Drawing.Point(15, 3);
            this.lblCounter.Name = "lblCounter";
            this.lblCounter.Size = new System.Drawing.Size(76, 22);
            this.lblCounter.TabIndex = 0;
            this.lblCounter.Text = "Counter:";
            // 
            // radioBtnPhoton
            // 
            this.radioBtnPhoton.AutoSize = true;
            this.radioBtnPhoton.Checked = true;
            this.radioBtnPhoton.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnPhoton.Location = new System.Drawing.Point(145, 1);
            this.radioBtnPhoton.Name = "radioBtnPhoton";
            this.radioBtnPhoton.Size = new System.Drawing.Size(84, 26);
            this.radioBtnPhoton.TabIndex = 1;
            this.radioBtnPhoton.TabStop = true;
            this.radioBtnPhoton.Text = "Photon";
            this.radioBtnPhoton.UseVisualStyleBackColor = true;
            // 
            // radioBtnCurrent
            // 
            this.radioBtnCurrent.AutoSize = true;
            this.radioBtnCurrent.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnCurrent.Location = new System.Drawing.Point(250, 1);
            this.radioBtnCurrent.Name = "radioBtnCurrent";
            this.radioBtnCurrent.Size = new System.Drawing.Size(87, 26);
            this.radioBtnCurrent.TabIndex = 2;
            this.radioBtnCurrent.Text = "Current";
            this.radioBtnCurrent.UseVisualStyleBackColor = true;
            this.radioBtnCurrent.CheckedChanged += new System.EventHandler(this.radioBtnCurrent_CheckedChanged);
            // 
            // panelAperture
            // 
            this.panelAperture.Controls.Add(this.comboBoxAperture);
            this.panelAperture.Controls.Add(this.lblAperture);
            this.panelAperture.Location = new System.Drawing.Point(500, 54);
            this.panelAperture.Name = "panelAperture";
            this.panelAperture.Size = new System.Drawing.Size(509, 35);
            this.panelAperture.TabIndex = 22;
            // 
            // comboBoxAperture
            // 
            this.comboBoxAperture.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxAperture.BackColor = System.Drawing.Color.White;
            this.comboBoxAperture.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxAperture.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBoxAperture.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBoxAperture.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxAperture.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAperture.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxAperture.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxAperture.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxAperture.FormattingEnabled = true;
            this.comboBoxAperture.FrameColor = System.Drawing.Color.White;
            this.comboBoxAperture.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxAperture.Location = new System.Drawing.Point(145, 2);
            this.comboBoxAperture.Name = "comboBoxAperture";
            this.comboBoxAperture.Size = new System.Drawing.Size(355, 30);
            this.comboBoxAperture.TabIndex = 1;
            // 
            // lblAperture
            // 
            this.lblAperture.AutoSize = true;
            this.lblAperture.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblAperture.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblAperture.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblAperture.Location = new System.Drawing.Point(15, 5);
            this.lblAperture.Name = "lblAperture";
            this.lblAperture.Size = new System.Drawing.Size(82, 22);
            this.lblAperture.TabIndex = 0;
            this.lblAperture.Text = "Aperture:";
            // 
            // KineticsCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.Controls.Add(this.panelAperture);
            this.Controls.Add(this.panelFilters2);
            this.Controls.Add(this.panelSensitivity);
            this.Controls.Add(this.panelHv);
            this.Controls.Add(this.panelCounter);
            this.Controls.Add(this.txtBoxDelayBefore);
            this.Controls.Add(this.checkBoxUseDelay);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.panelFilters);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.panelSecondMeasurement);
            this.Controls.Add(this.panelCounterPos);
            this.Controls.Add(this.panelUse);
            this.Controls.Add(this.lblRepeatsRange);
            this.Controls.Add(this.txtBoxRepeats);
            this.Controls.Add(this.lblRepeats);
            this.Controls.Add(this.lblDelayRange);
            this.Controls.Add(this.txtBoxDelay);
            this.Controls.Add(this.lblDelay);
            this.Controls.Add(this.checkBoxUseShake);
            this.Controls.Add(this.lblTotalTimeRange);
            this.Controls.Add(this.txtBoxTotalTime);
            this.Controls.Add(this.lblTotalTime);
            this.Controls.Add(this.lblCountingTimeRange);
            this.Controls.Add(this.txtBoxCountingTime);
            this.Controls.Add(this.lblCountingTime);
            this.Controls.Add(this.txtBoxName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.panelWavelength);
            this.Name = "KineticsCtrl";
            this.Size = new System.Drawing.Size(1016, 411);
            this.Load += new System.EventHandler(this.KineticsCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCountingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDelayTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDisplacement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTotalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderInjectorCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderRepeats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCycleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderHighVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            this.panelUse.ResumeLayout(false);
            this.panelUse.PerformLayout();
            this.panelCounterPos.ResumeLayout(false);
            this.panelCounterPos.PerformLayout();
            this.panelFilters.ResumeLayout(false);
            this.panelFilters.PerformLayout();
            this.panelWavelength.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength)).EndInit();
            this.panelSecondMeasurement.ResumeLayout(false);
            this.panelSecondMeasurement.PerformLayout();
            this.panelWavelength2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength2)).EndInit();
            this.panelFilters2.ResumeLayout(false);
            this.panelFilters2.PerformLayout();
            this.panelHv.ResumeLayout(false);
            this.panelHv.PerformLayout();
            this.panelSensitivity.ResumeLayout(false);
            this.panelSensitivity.PerformLayout();
            this.panelCounter.ResumeLayout(false);
            this.panelCounter.PerformLayout();
            this.panelAperture.ResumeLayout(false);
            this.panelAperture.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Windows Form Designer generated code //

        #endregion Methods 
    }
}
