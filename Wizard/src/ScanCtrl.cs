/*
 * A WinForms control that edits the settings of one luminescence scan operation held in Obj. On
 * Load it reads the device capability flags and inherited limits to show, hide or enable panels.
 * It restores the emission wavelength, slit or filter state from an existing Obj, binds the
 * controls to Obj through the inherited binding source bs, and then calls UpdateControl(false) to
 * fill in defaults. The Use, counter and reading-position handlers keep Obj.Use, Obj.Counter,
 * Obj.CounterPosition and the panel states in step. OK calls UpdateControl(true), which writes the
 * filter, optic and aperture choices back to Obj.
 */
using System;
using System.Windows.Forms;


namespace Wizard
{
    public class ScanCtrl : DialogCtrl
    {
        /// <summary>
        /// Set true by UpdateControl(false) when Obj has no counting time yet, and passed to every
        /// OnFilterLoad call. Load resets it to false once its first UpdateControl has run.
        /// </summary>
        private bool bNew;
        /// <summary>
        /// Created in the constructor; it is public, so it can be replaced before Load. Load treats
        /// a non-zero CountingTime as an existing scan and zero as a new one.
        /// </summary>
        public ParaLayer.LumiScanObj Obj; // scan

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposed in Dispose only when non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public RenvaLin.BtButton btnCancel;
        public RenvaLin.BtButton btnOk;
        private RenvaLin.BtLabel lblCountingTimeRange;
        private RenvaLin.BtLabel lblCountingTime;
        public RenvaLin.BtTextBox txtBoxName;
        private System.Windows.Forms.Panel panelUse;
        private RenvaLin.BtLabel lblUse;
        private RenvaLin.BtRadioButton radioBtnFilters;
        private RenvaLin.BtRadioButton radioBtnMono;
        public RenvaLin.BtTextBox txtBoxCountingTime;
        private RenvaLin.BtLabel lblName;
        private System.Windows.Forms.Panel panelFilters;
        private RenvaLin.BtComboBox comboBoxEmsFilter;
        private RenvaLin.BtLabel lblEmsFilter;
        private System.Windows.Forms.Panel panelWavelength;
        private RenvaLin.BtLabel lblEmsSlitWidthUnit;
        private RenvaLin.BtLabel lblEmsSlitWidth;
        private RenvaLin.BtNumericUpDown numUpDownEmsSlitWidth;
        private RenvaLin.BtLabel lblEmsWavelengthUnit;
        private RenvaLin.BtNumericUpDown numUpDownEmsWavelength;
        private RenvaLin.BtLabel lblEmsWavelength;
        private RenvaLin.BtLabel lblPointDisplacementRange;
        public RenvaLin.BtTextBox txtBoxPointDisplacement;
        private RenvaLin.BtLabel lblPointDisplacement;
        private RenvaLin.BtLabel lblStepsRange;
        private System.Windows.Forms.Panel panelScanningMode;
        private RenvaLin.BtLabel lblScanningMode;
        public RenvaLin.BtRadioButton radioBtnRound;
        public RenvaLin.BtRadioButton radioBtnRectangular;
        public RenvaLin.BtTextBox txtBoxSteps;
        private RenvaLin.BtLabel lblSteps;
        private RenvaLin.BtRadioButton radioBtnHiSense;
        private System.Windows.Forms.Panel panelCounterPos;
        private RenvaLin.BtLabel lblReadingPos;
        private RenvaLin.BtRadioButton radioBtnBottom;
        private RenvaLin.BtRadioButton radioBtnTop;
        private System.Windows.Forms.Panel panelHv;
        private RenvaLin.BtLabel lblHv;
        private RenvaLin.BtLabel lblHvRange;
        public RenvaLin.BtTextBox txtBoxHv;
        private System.Windows.Forms.Panel panelCounter;
        private RenvaLin.BtLabel lblCounter;
        private RenvaLin.BtRadioButton radioBtnPhoton;
        private RenvaLin.BtRadioButton radioBtnCurrent;
        private System.Windows.Forms.Panel panelAperture;
        private RenvaLin.BtComboBox comboBoxAperture;
        private RenvaLin.BtLabel lblAperture;
        private RenvaLin.BtComboBox comboBoxEmsOptic;
        private RenvaLin.BtLabel lblEmsOpt;
        private System.Windows.Forms.Panel panelSensitivity;
        private RenvaLin.BtRadioButton radioBtnHigh;
        private RenvaLin.BtLabel lblSensitivity;
        private RenvaLin.BtRadioButton radioBtnMedium;
        private RenvaLin.BtRadioButton radioBtnLow;

        #endregion

        /// <summary>
        /// Both numeric up-downs share the inherited NumericUpDownEnter handler. Obj is created
        /// after InitializeComponent, so Load and every handler find it non-null unless a caller
        /// sets it to null.
        /// </summary>
        public ScanCtrl()
        {
            InitializeComponent();

            numUpDownEmsWavelength.Enter += NumericUpDownEnter;
            numUpDownEmsSlitWidth.Enter += NumericUpDownEnter;

            Obj = new ParaLayer.LumiScanObj("Scanning", ParaLayer.OperationTypes.MOT_SCANNING, null);
        }

        private void ScanCtrl_Load(object sender, System.EventArgs e)
        {
            // If the stored setting is empty, ActiveDevice keeps its inherited value. That value
            // is then used as an index into DeviceNames.
            Ident = Utilities.Constants.Ident;
            var tempActiveDevice = Utilities.AppConfiguration.Read("userSettings", "ActiveDevice");

            if (!string.IsNullOrEmpty(tempActiveDevice)) ActiveDevice = Convert.ToInt32(tempActiveDevice);
            Device = Utilities.Constants.DeviceNames[ActiveDevice];

            // This Ident value overrides both the device name and the index, whatever the user
            // setting says.
            if (Ident == 56600)
            {
                Device = "Mithras2";
                ActiveDevice = 10;
            }

            if (!HasFilter)
            {
                lblEmsFilter.Visible = false;
                comboBoxEmsFilter.Visible = false;
            }

            SetSlitWithLimits(numUpDownEmsSlitWidth, null, null, null);
            SetSlitWithUnits(lblEmsSlitWidthUnit, null, null, null);

            // ExpertHv 0 or 2 shows the HV text box and ExpertHv 1 shows the sensitivity choice,
            // so at most one of the two panels is visible. Both sit at the same location, and
            // either appears only when a current-mode PMT exists.
            panelHv.Visible = ((ExpertHv == 0) || (ExpertHv == 2)) && (HasCurrentFilterPMT || HasCurrentMonoPMT);
            panelSensitivity.Visible = (ExpertHv == 1) && (HasCurrentFilterPMT || HasCurrentMonoPMT);
            // With ExpertHv 2, the HV panel shows a calibrated note and its text box is read-only.
            if (ExpertHv == 2)
            {
                lblHvRange.Text = Utilities.Properties.Resources.strCalibrated + " -  - Protocol 1";
                txtBoxHv.Enabled = false;
            }

            // For these three Ident values the aperture panel is hidden, and the Filters button
            // shows its Tag text in place of its designer caption.
            if (Ident == 61456 ||
                Ident == 69173 ||
                Ident == 69185)
            {
                panelAperture.Visible = false;
                radioBtnFilters.Text = radioBtnFilters.Tag.ToString();
            }
            else
            {
                panelAperture.Visible = HasAperture;
            }

            panelWavelength.Visible = HasEmsMono;
            panelCounterPos.Visible = HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono;
            panelCounter.Enabled = HasIntegFilterPMT || HasIntegMonoPMT;

            radioBtnFilters.Enabled = HasFilterPMT;
            radioBtnHiSense.Visible = HasHiSense;
            radioBtnMono.Enabled = HasEmsMono;

            // Forces Current and locks the counter choice. The next block forces Photon instead,
            // so if both flags are set Photon wins because it runs second.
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

            // Pulse-only devices with HiSense hide the standard option and preselect HiSense.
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
            // The minimum values use two decimals in the OS culture and the maximum values use
            // plain ToString, e.g. TimeMin 0.05 and TimeMax 600 give "(0.05 - 600 s)".
            lblCountingTimeRange.Text = string.Format("({0} - {1} s)", TimeMin.ToString("f2", Utilities.Constants.OSCultureInfo), TimeMax.ToString());
            lblStepsRange.Text = string.Format("({0} - {1})", StepsMin.ToString(), StepsMax.ToString());
            lblPointDisplacementRange.Text = string.Format("({0} - {1} mm)", DisplacementMin.ToString("f2", Utilities.Constants.OSCultureInfo), DisplacementMax.ToString());

            // Restores an existing scan into the inherited fields. Mono use below 215 nm is reset
            // to 450 nm and a 15 nm slit, while other mono use keeps its values. Filter use resets
            // the wavelength and slit, copies the slide and filter, and lowers the slit minimum to
            // 0.
            if (Obj.CountingTime != 0)
            {
                //already exists
                if ((1 == Obj.Use) && (Obj.EmsWavelength < 215))
                {
                    EmsWavelength = EmsWavelength2 = 450;
                    EmsSlitWidth = EmsSlitWidth2 = 15;
                }
                else if (1 == Obj.Use)
                {
                    //existing Emission Mono
                    EmsWavelength = Obj.EmsWavelength;
                    EmsSlitWidth = Obj.EmsSlitWidth;
                }
                else
                {
                    EmsWavelength = EmsWavelength2 = 450;
                    EmsSlitWidth = EmsSlitWidth2 = 15;
                    EmsSlide = Obj.EmsSlide;
                    EmsFilter = Obj.EmsFilter;
                    numUpDownEmsSlitWidth.Minimum = 0;
                }
            }

            //bind fields
            BindControls();

            // Must run after BindControls, because it refreshes bs and calls handlers that read
            // the bound radio buttons.
            UpdateControl(false);
            bNew = false;
        }

        /// <summary>
        /// With false (load), it fills a new Obj with defaults, derives the displacement, loads the
        /// filter list, refreshes the bindings and reapplies the panel states. With true (OK), it
        /// saves the filter, optic and aperture choices into Obj.
        /// </summary>
        public override void UpdateControl(bool bSaveAndValidate)
        {
            Cancel = false;
            // Runs any pending Validated handler, so a value typed into the focused text box
            // reaches the inherited fields before it is read.
            this.Validate();

            if (!bSaveAndValidate)
            {
                // A counting time of zero marks Obj as new, so defaults are set only once. The
                // defaults include 0.1 s counting time and 700 V HV.
                if (Obj.CountingTime == 0)
                {
                    bNew = true;
                    Obj.CountingTime = 0.1;
                    Obj.MeasMode = 1;
                    Obj.DelayBefore = 0;
                    Obj.HV = 700;
                    Obj.Aperture = 255;
                    Obj.EmiOpt = 255;
                    EmsWavelength = 450;
                    EmsSlitWidth = 15;

                    // Mono is preselected only when no filter PMT is present.
                    if (HasEmsMono || HasExcMono)
                    {
                        radioBtnMono.Checked = !HasFilterPMT;
                    }
                }

                // ScanY always mirrors ScanX. Because ScanY is copied before the ScanX default is
                // applied, a zero ScanX makes both values zero, and each is then raised to 10.
                Obj.ScanY = Obj.ScanX;

                if (Obj.ScanX == 0)
                {
                    Obj.ScanX = 10;
                }

                if (Obj.ScanY == 0)
                {
                    Obj.ScanY = 10;
                }

                // Skipped in the designer. The default displacement is the plate's X offset
                // divided by the steps, e.g. an offset of 9 mm with 10 steps gives 0.9 mm.
                if (!DesignMode)
                {
                    var tempPlates = new Utilities.Plates();
                    var temPlateType = MainPara.Para.PlateType;

                    m_dDistance = tempPlates.GetOffsetX(temPlateType);

                    if (Obj.Displacement == 0)
                    {
                        Obj.Displacement = m_dDistance / Obj.ScanX;
                    }
                }

                // Fills comboBoxEmsFilter from the slide and filter stored in Obj.
                OnFilterLoad(bNew, Obj, Obj.EmsSlide, 0, Obj.EmsFilter, 0, this.comboBoxEmsFilter, null);

                // Pushes the values written directly into Obj above into the bound controls.
                bs.ResetBindings(false);

                // Called directly with a dummy sender, so the panel states derived from the
                // current selection apply even when no CheckedChanged event has fired.
                radioBtnMono_CheckedChanged(new object(), new EventArgs());
                radioBtnCurrent_CheckedChanged(new object(), new EventArgs());
            }
            else
            {
                Obj.ScanY = Obj.ScanX;
                // Filter and optic values are saved only outside mono mode. OnFilterSave runs only
                // when the list has entries.
                if (!radioBtnMono.Checked)
                {
                    if (this.comboBoxEmsFilter.Items.Count > 0)
                    {
                        OnFilterSave(this.comboBoxEmsFilter, null);
                    }

                    Obj.EmsSlide = EmsSlide;
                    Obj.EmsFilter = EmsFilter;

                    if (HasEmiOpt)
                    {
                        Obj.EmiOpt = OnEmiOptSave(comboBoxEmsOptic, Obj);
                    }
                }

                // The aperture is saved only when it is both adjustable and present.
                if (HasAdjustableAperture)
                {
                    if (HasAperture)
                    {
                        Obj.Aperture = OnApertureSave(comboBoxAperture, Obj);
                    }
                }
            }
        }

        /// <summary>
        /// Each helper binds a control to the named property of Obj through bs. radioBtnPhoton is
        /// unbound; it is the only other button in panelCounter, so it follows the state of
        /// Current.
        /// </summary>
        private void BindControls()
        {
            bs.DataSource = Obj;

            BindText(txtBoxName, "Name");
            BindDouble(txtBoxCountingTime, "CountingTime");
            BindDouble(txtBoxPointDisplacement, "Displacement");
            BindInt(txtBoxSteps, "ScanX");
            BindValue(numUpDownEmsWavelength, "EmsWavelength");
            BindValue(numUpDownEmsSlitWidth, "EmsSlitWidth");
            BindChecked(radioBtnTop, "Top");
            BindChecked(radioBtnBottom, "Bottom");
            BindChecked(radioBtnFilters, "Filters");
            BindChecked(radioBtnMono, "Mono");
            BindChecked(radioBtnHiSense, "HiSense");
            BindChecked(radioBtnRectangular, "Rectangular");
            BindChecked(radioBtnRound, "Round");
            BindChecked(radioBtnCurrent, "Counter");
            BindInt(txtBoxHv, "HV");
            BindChecked(radioBtnLow, "Low");
            BindChecked(radioBtnMedium, "Medium");
            BindChecked(radioBtnHigh, "High");
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            UpdateControl(true);
        }

        /// <summary>
        /// Clears Cancel only and leaves Obj as it is.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Cancel = false;
        }

        /// <summary>
        /// Counter is 1 for current and 0 for photon. HV and sensitivity are enabled only with
        /// Current checked and a current-capable PMT on the selected path, filter or mono.
        /// </summary>
        private void radioBtnCurrent_CheckedChanged(object sender, System.EventArgs e)
        {
            Obj.Counter = radioBtnCurrent.Checked ? 1 : 0;
            panelHv.Enabled = ((HasCurrentFilterPMT && radioBtnFilters.Checked) || (HasCurrentMonoPMT && radioBtnMono.Checked)) && radioBtnCurrent.Checked;
            panelSensitivity.Enabled = ((HasCurrentFilterPMT && radioBtnFilters.Checked) || (HasCurrentMonoPMT && radioBtnMono.Checked)) && radioBtnCurrent.Checked;
        }

        /// <summary>
        /// The wavelength and filter panels share one location, so exactly one of them is shown.
        /// Mono sets Use 1; otherwise Use is 0 for Filters and 2 for HiSense.
        /// </summary>
        private void radioBtnMono_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioBtnMono.Checked)
            {
                Obj.Use = 1u;
                panelWavelength.Visible = true;
                panelFilters.Visible = false;

                numUpDownEmsWavelength.Minimum = 300;
                SetSlitWithLimits(numUpDownEmsSlitWidth, null, null, null);

                // Copies the inherited wavelength and slit into Obj so that mono mode saves them.
                Obj.EmsWavelength = EmsWavelength;
                Obj.EmsSlitWidth = EmsSlitWidth;

                panelCounter.Enabled = !HasOnly && (HasIntegFilterPMT || HasIntegMonoPMT);
                panelHv.Enabled = HasCurrentMonoPMT && radioBtnCurrent.Checked;
                panelSensitivity.Enabled = HasCurrentMonoPMT && radioBtnCurrent.Checked;

                if (HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono)
                {
                    // Mono is checked in this branch, so this resolves to HasCountingBelowMono.
                    radioBtnBottom.Enabled = radioBtnMono.Checked ? HasCountingBelowMono : HasCountingBelow || HasBottomReadingFilter;

                    // For these three Ident values, mono mode forces top reading and disables
                    // bottom reading.
                    if (Ident == 61456 ||
                        Ident == 69173 ||
                        Ident == 69185)
                    {
                        radioBtnTop.Checked = true;
                        radioBtnBottom.Enabled = false;
                    }
                }
            }
            else
            {
                Obj.Use = radioBtnFilters.Checked ? 0u : 2u;
                panelWavelength.Visible = false;
                panelFilters.Visible = true;
                numUpDownEmsWavelength.Minimum = 0;
                numUpDownEmsSlitWidth.Minimum = 0;
               
                // Only a wavelength of 215 or more is kept in the inherited fields, so switching
                // back to mono restores it. Lower values leave the fields unchanged.
                if (Obj.EmsWavelength >= 215)
                {
                    EmsWavelength = Obj.EmsWavelength;
                    EmsSlitWidth = Obj.EmsSlitWidth;
                }

                Obj.EmsSlide = EmsSlide;
                Obj.EmsFilter = EmsFilter;

                if (radioBtnFilters.Checked)
                {
                    panelCounter.Enabled = !HasOnly && (HasIntegFilterPMT || HasIntegMonoPMT);
                }

                panelHv.Enabled = HasCurrentFilterPMT && radioBtnCurrent.Checked;
                panelSensitivity.Enabled = HasCurrentFilterPMT && radioBtnCurrent.Checked;

                if (HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono)
                {
                    // Mono is unchecked in this branch, so this resolves to HasCountingBelow ||
                    // HasBottomReadingFilter.
                    radioBtnBottom.Enabled = radioBtnMono.Checked ? HasCountingBelowMono : HasCountingBelow || HasBottomReadingFilter;
                }
            }

            // Refreshes the bindings first, so the aperture and optic lists are reloaded from the
            // current Obj values.
            bs.ResetBindings(false);
            if (HasAdjustableAperture)
            {
                if (HasAperture)
                {
                    OnApertureLoad(comboBoxAperture, Obj, Obj.Aperture);
                }
            }

            if (HasEmiOpt)
            {
                OnEmiOptLoad(comboBoxEmsOptic, Obj, Obj.EmiOpt);
            }
        }

        /// <summary>
        /// HiSense is available only with top reading. With beam-size hardware, every change of Top
        /// resets the aperture to 255 and selects the first list entry. The aperture panel is
        /// enabled only while Top is checked.
        /// </summary>
        private void radioBtnTop_CheckedChanged(object sender, System.EventArgs e)
        {
            radioBtnHiSense.Enabled = radioBtnTop.Checked;

            if (HasBeamSize)
            {
                Obj.Aperture = 255;

                if (comboBoxAperture.Items.Count > 0)
                {
                    comboBoxAperture.SelectedIndex = 0;
                }

                panelAperture.Enabled = radioBtnTop.Checked;
            }
        }

        /// <summary>
        /// HiSense disables bottom reading. Use is recomputed from whichever of the three Use
        /// buttons is checked. The last branch forces Photon and locks the counter panel.
        /// </summary>
        private void radioBtnHiSense_CheckedChanged(object sender, System.EventArgs e)
        {
            radioBtnBottom.Enabled = !radioBtnHiSense.Checked;

            if (radioBtnFilters.Checked)
            {
                Obj.Use = 0u;
                panelCounter.Enabled = !HasOnly && (HasIntegFilterPMT || HasIntegMonoPMT);
                panelHv.Enabled = HasCurrentFilterPMT && radioBtnCurrent.Checked;
                panelSensitivity.Enabled = HasCurrentFilterPMT && radioBtnCurrent.Checked;
            }
            else if (radioBtnMono.Checked)
            {
                Obj.Use = 1u;
                panelHv.Enabled = HasCurrentMonoPMT && radioBtnCurrent.Checked;
                panelSensitivity.Enabled = HasCurrentMonoPMT && radioBtnCurrent.Checked;
            }
            else
            {
                Obj.Use = 2u;
                radioBtnPhoton.Checked = true;
                panelCounter.Enabled = false;
                panelHv.Enabled = !radioBtnHiSense.Checked;
                panelSensitivity.Enabled = !radioBtnHiSense.Checked;
            }

            bs.ResetBindings(false);
            if (HasAdjustableAperture && HasAperture)
            {
                OnApertureLoad(comboBoxAperture, Obj, Obj.Aperture);
            }

            if (HasEmiOpt)
            {
                OnEmiOptLoad(comboBoxEmsOptic, Obj, Obj.EmiOpt);
            }
        }

        /// <summary>
        /// A failed TryParse leaves m_dTime at 0. The inherited validator then checks it against
        /// the allowed range.
        /// </summary>
        private void txtBoxCountingTime_Validated(object sender, System.EventArgs e)
        {
            double.TryParse(txtBoxCountingTime.Text, System.Globalization.NumberStyles.Float, Utilities.Constants.OSCultureInfo, out m_dTime);
            CountingTime_Validated(txtBoxCountingTime);
        }

        /// <summary>
        /// After Steps_Validated, Obj.Displacement takes m_dDisplacement, and the refresh shows the
        /// new value in the displacement box.
        /// </summary>
        private void txtBoxSteps_Validated(object sender, System.EventArgs e)
        {
            int.TryParse(txtBoxSteps.Text, out m_nScanX);
            Steps_Validated(txtBoxSteps);
            Obj.Displacement = m_dDisplacement;
            bs.ResetBindings(false);
        }

        private void txtBoxPointDisplacement_Validated(object sender, System.EventArgs e)
        {
            // Parses with the OS culture, as the counting-time handler does.
            double.TryParse(txtBoxPointDisplacement.Text, System.Globalization.NumberStyles.Float, Utilities.Constants.OSCultureInfo, out m_dDisplacement);
            PointDisplacement_Validated(txtBoxPointDisplacement); 
        }

        private void txtBoxHv_Validated(object sender, System.EventArgs e)
        {
            // This parse uses the current culture, unlike the double parses above, which pass
            // OSCultureInfo.
            int.TryParse(txtBoxHv.Text, out m_nHighVoltage);
            HighVoltage_Validated(txtBoxHv);
            bs.ResetBindings(false);
        }

        /// <summary>
        /// CounterPosition is 1 for bottom and 0 for top. The filter list is reloaded for the new
        /// position.
        /// </summary>
        private void radioBtnBottom_CheckedChanged(object sender, System.EventArgs e)
        {
            Obj.CounterPosition = radioBtnBottom.Checked ? 1 : 0;
            OnFilterLoad(bNew, Obj, Obj.EmsSlide, 0, Obj.EmsFilter, 0, comboBoxEmsFilter, null);
        }

        /// <summary>
        /// Releases the designer container when disposing, then defers to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the designer defaults: Filters, Top, Photon, Rectangular and Low are checked, and
        /// the counter panel starts disabled. Filters has no CheckedChanged handler of its own; its
        /// changes reach the code through the Mono and HiSense handlers. The error providers and bs
        /// are inherited members initialized here.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new RenvaLin.BtButton();
            this.btnOk = new RenvaLin.BtButton();
            this.lblCountingTimeRange = new RenvaLin.BtLabel();
            this.lblCountingTime = new RenvaLin.BtLabel();
            this.txtBoxName = new RenvaLin.BtTextBox();
            this.panelUse = new System.Windows.Forms.Panel();
            this.radioBtnHiSense = new RenvaLin.BtRadioButton();
            this.lblUse = new RenvaLin.BtLabel();
            this.radioBtnFilters = new RenvaLin.BtRadioButton();
            this.radioBtnMono = new RenvaLin.BtRadioButton();
            this.txtBoxCountingTime = new RenvaLin.BtTextBox();
            this.lblName = new RenvaLin.BtLabel();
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
            this.lblPointDisplacementRange = new RenvaLin.BtLabel();
            this.txtBoxPointDisplacement = new RenvaLin.BtTextBox();
            this.lblPointDisplacement = new RenvaLin.BtLabel();
            this.lblStepsRange = new RenvaLin.BtLabel();
            this.panelScanningMode = new System.Windows.Forms.Panel();
            this.lblScanningMode = new RenvaLin.BtLabel();
            this.radioBtnRound = new RenvaLin.BtRadioButton();
            this.radioBtnRectangular = new RenvaLin.BtRadioButton();
            this.txtBoxSteps = new RenvaLin.BtTextBox();
            this.lblSteps = new RenvaLin.BtLabel();
            this.panelCounterPos = new System.Windows.Forms.Panel();
            this.lblReadingPos = new RenvaLin.BtLabel();
            this.radioBtnBottom = new RenvaLin.BtRadioButton();
            this.radioBtnTop = new RenvaLin.BtRadioButton();
            this.panelHv = new System.Windows.Forms.Panel();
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
            this.panelSensitivity = new System.Windows.Forms.Panel();
            this.radioBtnHigh = new RenvaLin.BtRadioButton();
            this.lblSensitivity = new RenvaLin.BtLabel();
            this.radioBtnMedium = new RenvaLin.BtRadioButton();
            this.radioBtnLow = new RenvaLin.BtRadioButton();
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
            this.panelFilters.SuspendLayout();
            this.panelWavelength.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength)).BeginInit();
            this.panelScanningMode.SuspendLayout();
            this.panelCounterPos.SuspendLayout();
            this.panelHv.SuspendLayout();
            this.panelCounter.SuspendLayout();
            this.panelAperture.SuspendLayout();
            this.panelSensitivity.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Open Sans", 12F);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(867, 341);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 32);
            this.btnCancel.TabIndex = 21;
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
            this.btnOk.Location = new System.Drawing.Point(967, 341);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 32);
            this.btnOk.TabIndex = 20;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblCountingTimeRange
            // 
            this.lblCountingTimeRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblCountingTimeRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCountingTimeRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblCountingTimeRange.Location = new System.Drawing.Point(218, 67);
            this.lblCountingTimeRange.Name = "lblCountingTimeRange";
            this.lblCountingTimeRange.Size = new System.Drawing.Size(100, 25);
            this.lblCountingTimeRange.TabIndex = 4;
            this.lblCountingTimeRange.Text = "(0.05 - 600 s)";
            // 
            // lblCountingTime
            // 
            this.lblCountingTime.AutoSize = true;
            this.lblCountingTime.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblCountingTime.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCountingTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblCountingTime.Location = new System.Drawing.Point(15, 67);
            this.lblCountingTime.Name = "lblCountingTime";
            this.lblCountingTime.Size = new System.Drawing.Size(124, 22);
            this.lblCountingTime.TabIndex = 2;
            this.lblCountingTime.Text = "Counting Time:";
            // 
            // txtBoxName
            // 
            this.txtBoxName.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxName.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxName.LeftRightTextMargin = 5;
            this.txtBoxName.Location = new System.Drawing.Point(145, 12);
            this.txtBoxName.Name = "txtBoxName";
            this.txtBoxName.SelectionBorderWidth = 1;
            this.txtBoxName.Size = new System.Drawing.Size(355, 28);
            this.txtBoxName.TabIndex = 1;
            this.txtBoxName.Text = "Luminescence Intensity";
            this.txtBoxName.Watermark = null;
            // 
            // panelUse
            // 
            this.panelUse.Controls.Add(this.radioBtnHiSense);
            this.panelUse.Controls.Add(this.lblUse);
            this.panelUse.Controls.Add(this.radioBtnFilters);
            this.panelUse.Controls.Add(this.radioBtnMono);
            this.panelUse.Location = new System.Drawing.Point(519, 12);
            this.panelUse.Name = "panelUse";
            this.panelUse.Size = new System.Drawing.Size(535, 28);
            this.panelUse.TabIndex = 8;
            // 
            // radioBtnHiSense
            // 
            this.radioBtnHiSense.AutoSize = true;
            this.radioBtnHiSense.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnHiSense.Location = new System.Drawing.Point(410, 1);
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
            this.lblUse.Size = new System.Drawing.Size(43, 22);
            this.lblUse.TabIndex = 0;
            this.lblUse.Text = "Use:";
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
            // txtBoxCountingTime
            // 
            this.txtBoxCountingTime.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxCountingTime.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxCountingTime.LeftRightTextMargin = 5;
            this.txtBoxCountingTime.Location = new System.Drawing.Point(145, 64);
            this.txtBoxCountingTime.Name = "txtBoxCountingTime";
            this.txtBoxCountingTime.SelectionBorderWidth = 1;
            this.txtBoxCountingTime.Size = new System.Drawing.Size(60, 28);
            this.txtBoxCountingTime.TabIndex = 3;
            this.txtBoxCountingTime.Text = "0.1";
            this.txtBoxCountingTime.Watermark = null;
            this.txtBoxCountingTime.Validated += new System.EventHandler(this.txtBoxCountingTime_Validated);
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
            // panelFilters
            // 
            this.panelFilters.Controls.Add(this.comboBoxEmsOptic);
            this.panelFilters.Controls.Add(this.lblEmsOpt);
            this.panelFilters.Controls.Add(this.comboBoxEmsFilter);
            this.panelFilters.Controls.Add(this.lblEmsFilter);
            this.panelFilters.Location = new System.Drawing.Point(519, 91);
            this.panelFilters.Name = "panelFilters";
            this.panelFilters.Size = new System.Drawing.Size(548, 88);
            this.panelFilters.TabIndex = 11;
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
            this.comboBoxEmsOptic.Location = new System.Drawing.Point(145, 38);
            this.comboBoxEmsOptic.Name = "comboBoxEmsOptic";
            this.comboBoxEmsOptic.Size = new System.Drawing.Size(390, 30);
            this.comboBoxEmsOptic.TabIndex = 3;
            // 
            // lblEmsOpt
            // 
            this.lblEmsOpt.AutoSize = true;
            this.lblEmsOpt.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsOpt.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsOpt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsOpt.Location = new System.Drawing.Point(15, 41);
            this.lblEmsOpt.Name = "lblEmsOpt";
            this.lblEmsOpt.Size = new System.Drawing.Size(126, 22);
            this.lblEmsOpt.TabIndex = 2;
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
            this.comboBoxEmsFilter.Location = new System.Drawing.Point(145, 2);
            this.comboBoxEmsFilter.Name = "comboBoxEmsFilter";
            this.comboBoxEmsFilter.Size = new System.Drawing.Size(390, 30);
            this.comboBoxEmsFilter.TabIndex = 1;
            // 
            // lblEmsFilter
            // 
            this.lblEmsFilter.AutoSize = true;
            this.lblEmsFilter.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsFilter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsFilter.Location = new System.Drawing.Point(15, 5);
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
            this.panelWavelength.Location = new System.Drawing.Point(519, 91);
            this.panelWavelength.Name = "panelWavelength";
            this.panelWavelength.Size = new System.Drawing.Size(551, 86);
            this.panelWavelength.TabIndex = 12;
            // 
            // lblEmsSlitWidthUnit
            // 
            this.lblEmsSlitWidthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsSlitWidthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsSlitWidthUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsSlitWidthUnit.Location = new System.Drawing.Point(241, 38);
            this.lblEmsSlitWidthUnit.Name = "lblEmsSlitWidthUnit";
            this.lblEmsSlitWidthUnit.Size = new System.Drawing.Size(100, 27);
            this.lblEmsSlitWidthUnit.TabIndex = 5;
            this.lblEmsSlitWidthUnit.Text = "nm  (2 - 22 nm)";
            // 
            // lblEmsSlitWidth
            // 
            this.lblEmsSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsSlitWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsSlitWidth.Location = new System.Drawing.Point(7, 38);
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
            this.numUpDownEmsSlitWidth.Location = new System.Drawing.Point(145, 36);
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
            this.numUpDownEmsSlitWidth.TabIndex = 4;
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
            this.lblEmsWavelengthUnit.Location = new System.Drawing.Point(247, 5);
            this.lblEmsWavelengthUnit.Name = "lblEmsWavelengthUnit";
            this.lblEmsWavelengthUnit.Size = new System.Drawing.Size(157, 22);
            this.lblEmsWavelengthUnit.TabIndex = 2;
            this.lblEmsWavelengthUnit.Text = "nm (300 - 850)";
            // 
            // numUpDownEmsWavelength
            // 
            this.numUpDownEmsWavelength.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownEmsWavelength.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numUpDownEmsWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numUpDownEmsWavelength.Font = new System.Drawing.Font("Open Sans", 12F);
            this.numUpDownEmsWavelength.Location = new System.Drawing.Point(145, 1);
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
            this.numUpDownEmsWavelength.TabIndex = 1;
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
            this.lblEmsWavelength.Location = new System.Drawing.Point(7, 3);
            this.lblEmsWavelength.Name = "lblEmsWavelength";
            this.lblEmsWavelength.Size = new System.Drawing.Size(122, 27);
            this.lblEmsWavelength.TabIndex = 0;
            this.lblEmsWavelength.Text = "Wavelength:";
            // 
            // lblPointDisplacementRange
            // 
            this.lblPointDisplacementRange.AutoSize = true;
            this.lblPointDisplacementRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblPointDisplacementRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblPointDisplacementRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblPointDisplacementRange.Location = new System.Drawing.Point(259, 224);
            this.lblPointDisplacementRange.Name = "lblPointDisplacementRange";
            this.lblPointDisplacementRange.Size = new System.Drawing.Size(107, 22);
            this.lblPointDisplacementRange.TabIndex = 18;
            this.lblPointDisplacementRange.Text = "(0.1 - 50 mm)";
            // 
            // txtBoxPointDisplacement
            // 
            this.txtBoxPointDisplacement.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxPointDisplacement.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxPointDisplacement.LeftRightTextMargin = 5;
            this.txtBoxPointDisplacement.Location = new System.Drawing.Point(184, 221);
            this.txtBoxPointDisplacement.Name = "txtBoxPointDisplacement";
            this.txtBoxPointDisplacement.SelectionBorderWidth = 1;
            this.txtBoxPointDisplacement.Size = new System.Drawing.Size(60, 28);
            this.txtBoxPointDisplacement.TabIndex = 17;
            this.txtBoxPointDisplacement.Text = "0.9";
            this.txtBoxPointDisplacement.Watermark = null;
            this.txtBoxPointDisplacement.Validated += new System.EventHandler(this.txtBoxPointDisplacement_Validated);
            // 
            // lblPointDisplacement
            // 
            this.lblPointDisplacement.AutoSize = true;
            this.lblPointDisplacement.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblPointDisplacement.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblPointDisplacement.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblPointDisplacement.Location = new System.Drawing.Point(15, 224);
            this.lblPointDisplacement.Name = "lblPointDisplacement";
            this.lblPointDisplacement.Size = new System.Drawing.Size(162, 22);
            this.lblPointDisplacement.TabIndex = 16;
            this.lblPointDisplacement.Text = "Point Displacement:";
            // 
            // lblStepsRange
            // 
            this.lblStepsRange.AutoSize = true;
            this.lblStepsRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblStepsRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblStepsRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblStepsRange.Location = new System.Drawing.Point(259, 190);
            this.lblStepsRange.Name = "lblStepsRange";
            this.lblStepsRange.Size = new System.Drawing.Size(69, 22);
            this.lblStepsRange.TabIndex = 15;
            this.lblStepsRange.Text = "(1 - 100)";
            // 
            // panelScanningMode
            // 
            this.panelScanningMode.Controls.Add(this.lblScanningMode);
            this.panelScanningMode.Controls.Add(this.radioBtnRound);
            this.panelScanningMode.Controls.Add(this.radioBtnRectangular);
            this.panelScanningMode.Location = new System.Drawing.Point(0, 266);
            this.panelScanningMode.Name = "panelScanningMode";
            this.panelScanningMode.Size = new System.Drawing.Size(500, 31);
            this.panelScanningMode.TabIndex = 19;
            // 
            // lblScanningMode
            // 
            this.lblScanningMode.AutoSize = true;
            this.lblScanningMode.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblScanningMode.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblScanningMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblScanningMode.Location = new System.Drawing.Point(15, 3);
            this.lblScanningMode.Name = "lblScanningMode";
            this.lblScanningMode.Size = new System.Drawing.Size(130, 22);
            this.lblScanningMode.TabIndex = 0;
            this.lblScanningMode.Text = "Scanning Mode:";
            // 
            // radioBtnRound
            // 
            this.radioBtnRound.AutoSize = true;
            this.radioBtnRound.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnRound.Location = new System.Drawing.Point(309, 3);
            this.radioBtnRound.Name = "radioBtnRound";
            this.radioBtnRound.Size = new System.Drawing.Size(78, 26);
            this.radioBtnRound.TabIndex = 2;
            this.radioBtnRound.Text = "Round";
            this.radioBtnRound.UseVisualStyleBackColor = true;
            // 
            // radioBtnRectangular
            // 
            this.radioBtnRectangular.AutoSize = true;
            this.radioBtnRectangular.Checked = true;
            this.radioBtnRectangular.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnRectangular.Location = new System.Drawing.Point(184, 3);
            this.radioBtnRectangular.Name = "radioBtnRectangular";
            this.radioBtnRectangular.Size = new System.Drawing.Size(119, 26);
            this.radioBtnRectangular.TabIndex = 1;
            this.radioBtnRectangular.TabStop = true;
            this.radioBtnRectangular.Text = "Rectangular";
            this.radioBtnRectangular.UseVisualStyleBackColor = true;
            // 
            // txtBoxSteps
            // 
            this.txtBoxSteps.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxSteps.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxSteps.LeftRightTextMargin = 5;
            this.txtBoxSteps.Location = new System.Drawing.Point(184, 187);
            this.txtBoxSteps.Name = "txtBoxSteps";
            this.txtBoxSteps.SelectionBorderWidth = 1;
            this.txtBoxSteps.Size = new System.Drawing.Size(60, 28);
            this.txtBoxSteps.TabIndex = 14;
            this.txtBoxSteps.Text = "10";
            this.txtBoxSteps.Watermark = null;
            this.txtBoxSteps.Validated += new System.EventHandler(this.txtBoxSteps_Validated);
            // 
            // lblSteps
            // 
            this.lblSteps.AutoSize = true;
            this.lblSteps.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblSteps.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblSteps.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblSteps.Location = new System.Drawing.Point(15, 190);
            this.lblSteps.Name = "lblSteps";
            this.lblSteps.Size = new System.Drawing.Size(56, 22);
            this.lblSteps.TabIndex = 13;
            this.lblSteps.Text = "Steps:";
            // 
            // panelCounterPos
            // 
            this.panelCounterPos.Controls.Add(this.lblReadingPos);
            this.panelCounterPos.Controls.Add(this.radioBtnBottom);
            this.panelCounterPos.Controls.Add(this.radioBtnTop);
            this.panelCounterPos.Location = new System.Drawing.Point(0, 316);
            this.panelCounterPos.Name = "panelCounterPos";
            this.panelCounterPos.Size = new System.Drawing.Size(500, 28);
            this.panelCounterPos.TabIndex = 9;
            // 
            // lblReadingPos
            // 
            this.lblReadingPos.AutoSize = true;
            this.lblReadingPos.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblReadingPos.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblReadingPos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblReadingPos.Location = new System.Drawing.Point(15, 3);
            this.lblReadingPos.Name = "lblReadingPos";
            this.lblReadingPos.Size = new System.Drawing.Size(141, 22);
            this.lblReadingPos.TabIndex = 0;
            this.lblReadingPos.Text = "Reading Position:";
            // 
            // radioBtnBottom
            // 
            this.radioBtnBottom.AutoSize = true;
            this.radioBtnBottom.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnBottom.Location = new System.Drawing.Point(309, 1);
            this.radioBtnBottom.Name = "radioBtnBottom";
            this.radioBtnBottom.Size = new System.Drawing.Size(85, 26);
            this.radioBtnBottom.TabIndex = 2;
            this.radioBtnBottom.Text = "Bottom";
            this.radioBtnBottom.UseVisualStyleBackColor = true;
            this.radioBtnBottom.CheckedChanged += new System.EventHandler(this.radioBtnBottom_CheckedChanged);
            // 
            // radioBtnTop
            // 
            this.radioBtnTop.AutoSize = true;
            this.radioBtnTop.Checked = true;
            this.radioBtnTop.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnTop.Location = new System.Drawing.Point(184, 1);
            this.radioBtnTop.Name = "radioBtnTop";
            this.radioBtnTop.Size = new System.Drawing.Size(57, 26);
            this.radioBtnTop.TabIndex = 1;
            this.radioBtnTop.TabStop = true;
            this.radioBtnTop.Text = "Top";
            this.radioBtnTop.UseVisualStyleBackColor = true;
            this.radioBtnTop.CheckedChanged += new System.EventHandler(this.radioBtnTop_CheckedChanged);
            // 
            // panelHv
            // 
            this.panelHv.Controls.Add(this.lblHv);
            this.panelHv.Controls.Add(this.lblHvRange);
            this.panelHv.Controls.Add(this.txtBoxHv);
            this.panelHv.Location = new System.Drawing.Point(0, 132);
            this.panelHv.Name = "panelHv";
            this.panelHv.Size = new System.Drawing.Size(500, 33);
            this.panelHv.TabIndex = 6;
            // 
            // lblHv
            // 
            this.lblHv.AutoSize = true;
            this.lblHv.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblHv.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblHv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblHv.Location = new System.Drawing.Point(15, 3);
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
            this.lblHvRange.Location = new System.Drawing.Point(218, 6);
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
            this.panelCounter.Location = new System.Drawing.Point(0, 102);
            this.panelCounter.Name = "panelCounter";
            this.panelCounter.Size = new System.Drawing.Size(500, 30);
            this.panelCounter.TabIndex = 5;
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
            this.panelAperture.Location = new System.Drawing.Point(519, 47);
            this.panelAperture.Name = "panelAperture";
            this.panelAperture.Size = new System.Drawing.Size(535, 34);
            this.panelAperture.TabIndex = 10;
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
            this.comboBoxAperture.Size = new System.Drawing.Size(290, 30);
            this.comboBoxAperture.TabIndex = 1;
            // 
            // lblAperture
            // 
            this.lblAperture.AutoSize = true;
            this.lblAperture.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblAperture.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblAperture.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblAperture.Location = new System.Drawing.Point(15, 3);
            this.lblAperture.Name = "lblAperture";
            this.lblAperture.Size = new System.Drawing.Size(82, 22);
            this.lblAperture.TabIndex = 0;
            this.lblAperture.Text = "Aperture:";
            // 
            // panelSensitivity
            // 
            this.panelSensitivity.Controls.Add(this.radioBtnHigh);
            this.panelSensitivity.Controls.Add(this.lblSensitivity);
            this.panelSensitivity.Controls.Add(this.radioBtnMedium);
            this.panelSensitivity.Controls.Add(this.radioBtnLow);
            this.panelSensitivity.Location = new System.Drawing.Point(0, 132);
            this.panelSensitivity.Name = "panelSensitivity";
            this.panelSensitivity.Size = new System.Drawing.Size(490, 33);
            this.panelSensitivity.TabIndex = 7;
            // 
            // radioBtnHigh
            // 
            this.radioBtnHigh.AutoSize = true;
            this.radioBtnHigh.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnHigh.Location = new System.Drawing.Point(361, 2);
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
            this.radioBtnMedium.Location = new System.Drawing.Point(250, 1);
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
            // ScanCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.Controls.Add(this.panelSensitivity);
            this.Controls.Add(this.panelAperture);
            this.Controls.Add(this.panelHv);
            this.Controls.Add(this.panelCounter);
            this.Controls.Add(this.panelCounterPos);
            this.Controls.Add(this.lblPointDisplacementRange);
            this.Controls.Add(this.txtBoxPointDisplacement);
            this.Controls.Add(this.lblPointDisplacement);
            this.Controls.Add(this.lblStepsRange);
            this.Controls.Add(this.panelScanningMode);
            this.Controls.Add(this.txtBoxSteps);
            this.Controls.Add(this.lblSteps);
            this.Controls.Add(this.panelFilters);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblCountingTimeRange);
            this.Controls.Add(this.lblCountingTime);
            this.Controls.Add(this.txtBoxName);
            this.Controls.Add(this.panelUse);
            this.Controls.Add(this.txtBoxCountingTime);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.panelWavelength);
            this.Name = "ScanCtrl";
            this.Size = new System.Drawing.Size(1071, 385);
            this.Load += new System.EventHandler(this.ScanCtrl_Load);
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
            this.panelFilters.ResumeLayout(false);
            this.panelFilters.PerformLayout();
            this.panelWavelength.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength)).EndInit();
            this.panelScanningMode.ResumeLayout(false);
            this.panelScanningMode.PerformLayout();
            this.panelCounterPos.ResumeLayout(false);
            this.panelCounterPos.PerformLayout();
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
    }
}
