/*
 * A WinForms control edits one kinetic measurement operation held in Obj. Load reads the active
 * device from user settings, shows or hides the HV, sensitivity and counter panels from PMT flags
 * kept by DialogCtrl, and fills the range labels. It then binds the controls to Obj through the
 * base binding source bs and calls UpdateControl(false) to load defaults and the filter list. Most
 * Validated handlers parse text into base-class fields, run the base range check, then recompute
 * interval and repeats. OK calls UpdateControl(true), which copies the computed values back into
 * Obj and its Para record.
 */
using System;
using System.Drawing;
using Utilities;
using ParaLayer;
using System.Windows.Forms;
using System.Globalization;
using Wizard.UI;
using RenvaLin;
using System.ComponentModel;

namespace Wizard
{
    public class AlphaScreenKineticsCtrl : DialogCtrl
    {
        // Temporary bNew check for Timer length settings in the dialog based
        // on a (new/old) instrument setup
        private bool bNew;

        /// <summary>
        /// Constructed with defaults here. BindControls makes it the binding source at Load, so
        /// another object assigned by a caller must be in place before Load to be bound.
        /// </summary>
        public AlphascreenKineticsObj Obj;

        #region Window Designer

        private IContainer components;
        private BtTextBox txtBoxDelayBefore;
        private BtCheckBox checkBoxUseDelay;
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
        private BtLabel lblTotalTimeRange;
        public BtTextBox txtBoxTotalTime;
        private BtLabel lblTotalTime;
        private BtLabel lblRepeatsRange;
        public BtTextBox txtBoxRepeats;
        private BtLabel lblRepeats;
        private BtLabel lblDelayRange;
        public BtTextBox txtBoxDelay;
        private BtLabel lblDelay;
        private BtCheckBox checkBoxUseShake;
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

        #endregion

        /// <summary>
        /// Both numeric boxes share the base NumericUpDownEnter handler. Obj is created after
        /// InitializeComponent, so the designer defaults stay until Load binds the controls.
        /// </summary>
        public AlphaScreenKineticsCtrl()
        {
            InitializeComponent();

            numUpDownEmsWavelength.Enter += new EventHandler(this.NumericUpDownEnter);
            numUpDownEmsSlitWidth.Enter += new EventHandler(this.NumericUpDownEnter);

            Obj = new AlphascreenKineticsObj("Kinetics", ParaLayer.OperationTypes.MOT_ALPHASCREEN_KINETIC, null);
        }

        #region Design

        private void AlphaScreenKineticsCtrl_Load(object sender, EventArgs e)
        {
            Ident = Constants.Ident;

            string device = AppConfiguration.Read("userSettings", "ActiveDevice");
            if (!string.IsNullOrEmpty(device))
            {
                this.ActiveDevice = Convert.ToInt32(device);
            }
            // When the setting is empty, ActiveDevice keeps its inherited value and that index
            // selects the device name.
            Device = Constants.DeviceNames[ActiveDevice];

            // This override comes after the lookup, so it replaces both the name and the index
            // read from settings.
            if (Ident == 56600) //MITHRAS II
            {
                Device = "Mithras2";
                ActiveDevice = 10;
            }

            string strOperation = Application.ProductName;

            //HV
            panelHv.Visible = ((ExpertHv == 0 || ExpertHv == 2) && (HasCurrentFilterPMT || HasCurrentMonoPMT));

            //Sensitivity
            panelSensitivity.Visible = (ExpertHv == 1 && (HasCurrentFilterPMT || HasCurrentMonoPMT));

            // In mode 2 the HV box stays visible but is read-only and labelled as calibrated.
            if (ExpertHv == 2)
            {
                lblHvRange.Text = Utilities.Properties.Resources.strCalibrated + " -  - Protocol 1";
                txtBoxHv.Enabled = false;
            }

            //Wavelengths
            panelWavelength.Visible = false;

            //PMT Settings
            panelCounter.Enabled = HasIntegFilterPMT || HasIntegMonoPMT;

            // If both checks pass, the second runs last and leaves Photon checked. Either way the
            // counter choice is locked.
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

            // The range labels come from base-class limits. Only TimeMin is formatted to two
            // decimals in the OS culture.
            lblTotalTimeRange.Text = "(" + TotalTimeMin + " - " + TotalTimeMax + " s)";
            lblScreeningTimeRange.Text = "(" + TimeMin.ToString("f2", Constants.OSCultureInfo) + " - " + TimeMax.ToString() + " s)";
            lblCountingTimeRange.Text = "(" + TimeMin.ToString("f2", Constants.OSCultureInfo) + " - " + TimeMax.ToString() + " s)";
            lblRepeatsRange.Text = "(" + RepeatsMin.ToString() + " - " + RepeatsMax.ToString() + ")";
            lblDelayRange.Text = "(" + DelayMin + " - " + DelayMax + " s)";

            // A non-zero counting time marks an existing setup, whose emission settings are
            // restored. If Use is 1 and the stored wavelength is below ExcWavelengthXenonMin, the
            // values reset to 450/15. Otherwise with Use 1 the stored values are kept. Any other
            // Use resets the wavelength but keeps the stored slide and filter.
            if (Obj.CountingTime != 0)
            {
                if (Obj.Use == 1 && (Obj.EmsWavelength < ExcWavelengthXenonMin)
                    )
                {
                    EmsWavelength2 = EmsWavelength = 450;
                    EmsSlitWidth2 = EmsSlitWidth = 15;
                }
                else if (Obj.Use == 1)
                {
                    EmsWavelength = Obj.EmsWavelength;
                    EmsSlitWidth = Obj.EmsSlitWidth;
                }
                else
                {
                    EmsWavelength2 = EmsWavelength = 450;
                    EmsSlitWidth2 = EmsSlitWidth = 15;

                    EmsSlide = Obj.EmsSlide;
                    EmsFilter = Obj.EmsFilter;
                }
            }


            // Binding must come first, because UpdateControl calls bs.ResetBindings and reads the
            // bound controls.
            BindControls();
            UpdateControl(false);
            bNew = false;
        }

        #endregion

        #region Functions

        /// <summary>
        /// False loads Obj into the controls, filling defaults when the counting time is zero. True
        /// computes repeats and interval and writes them, the shake settings and the filter choice
        /// into Obj.
        /// </summary>
        public override void UpdateControl(bool bSaveAndValidate)
        {
            Cancel = false;
            this.Validate();

            if (!bSaveAndValidate)
            {
                // If the user doesn't set any Screening, Counting time the application
                // assumes that the setup is new
                // Set standard values for each protocol
                if (Obj.CountingTime == 0)
                {
                    bNew = true;

                    Obj.TotalTime = 10;
                    Obj.CountingTime = 1.0f;
                    Obj.ScreeningTime = 1.0f;
                    Obj.MeasMode = 1;
                    Obj.DelayBefore = 0;
                    Obj.HV = 700;
                    // With these defaults and Delay 0: 10 / (1 + 1 + 0) = 5, plus 1, plus
                    // RoundFactor, then truncated by the int cast. With RoundFactor 0 this gives
                    // 6.
                    Obj.Repeats = (int)(Obj.TotalTime / (Obj.CountingTime + Obj.ScreeningTime + Obj.Delay) + 1 + Obj.RoundFactor);
                    Obj.ShakeSpeed = 2;
                    Obj.Diameter = 0.5f;
                    Obj.Type = 1;

                    EmsWavelength = EmsWavelength2 = 450;
                    EmsSlitWidth = EmsSlitWidth2 = 15;
                }

                OnFilterLoad(
                    bNew,
                    Obj,
                    Obj.EmsSlide,
                    0,
                    Obj.EmsFilter,
                    0,
                    comboBoxEmsFilter,
                    null);

                IntervalTime = Obj.IntervalTime;
                // A zero delay is shown to the shake dialog as 0.5 s, not 0.
                Duration = (Obj.Delay == 0) ? 0.5f : Obj.Delay;
                Speed = Obj.ShakeSpeed;
                Diameter = Obj.Diameter;
                Type = Obj.Type;

                // This pushes the defaults just written into Obj out to the bound controls.
                bs.ResetBindings(false);

                // Called directly so Obj.Counter and the HV and sensitivity panel states match the
                // radio button loaded from Obj.
                radioBtnCurrent_CheckedChanged(new object(), new EventArgs());
                return;
            }

            // Repeats and IntervalTime are refreshed from Obj before being copied into Para.
            CalculateRepeats();

            Obj.IntervalTime = IntervalTime;

            // Para is read into a local, edited, and assigned back, so the changes reach Obj even
            // if RPARA is a value type. The uint casts drop fractions: a total time of 10.7
            // becomes 10.
            RPARA para = Obj.Para;
            para.KinInteTime = (uint)IntervalTime;
            para.KinMeasTime = (uint)Obj.TotalTime;
            para.Repeats = Obj.Repeats;
            Obj.Para = para;

            Obj.ShakeSpeed = Speed;
            Obj.Diameter = Diameter;
            Obj.Type = Type;

            // The save is skipped when OnFilterLoad produced no filters.
            if (comboBoxEmsFilter.Items.Count > 0)
            {
                OnFilterSave(comboBoxEmsFilter, null);
            }

            Obj.EmsSlide = EmsSlide;
            Obj.EmsFilter = EmsFilter;

            // An unchecked delay-before option stores 0 whatever the text box holds.
            if (!Obj.UseDelayBefore)
            {
                Obj.DelayBefore = 0;
            }
        }

        /// <summary>
        /// Each string must match a property name on Obj. The radio buttons bind to Checked, so
        /// Counter, Low, Medium and High are read as booleans by the binding.
        /// </summary>
        private void BindControls()
        {
            bs.DataSource = Obj;

            BindText(txtBoxName, "Name");
            BindChecked(checkBoxUseDelay, "UseDelayBefore");
            BindDouble(txtBoxDelayBefore, "DelayBefore");
            BindDouble(txtBoxTotalTime, "TotalTime");
            BindDouble(txtBoxScreeningTime, "ScreeningTime");
            BindDouble(txtBoxCountingTime, "CountingTime");
            BindDouble(txtBoxDelay, "Delay");
            BindInt(txtBoxRepeats, "Repeats");
            BindChecked(checkBoxUseShake, "UseShake");

            //Wavelengths
            BindValue(numUpDownEmsWavelength, "EmsWavelength");
            BindValue(numUpDownEmsSlitWidth, "EmsSlitWidth");

            //PMT Settings
            BindChecked(radioBtnCurrent, "Counter");
            BindInt(txtBoxHv, "HV");
            BindChecked(radioBtnLow, "Low");
            BindChecked(radioBtnMedium, "Medium");
            BindChecked(radioBtnHigh, "High");
        }

        #endregion

        #region Events

        private void btnOk_Click(object sender, EventArgs e)
        {
            UpdateControl(true);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Cancel = false;
        }

        /// <summary>
        /// TryParse leaves m_dTotalTime at 0 on text it cannot read. The base validator then checks
        /// the box, and repeats are recomputed from Obj.
        /// </summary>
        private void txtBoxTotalTime_Validated(object sender, EventArgs e)
        {
            Double.TryParse(txtBoxTotalTime.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dTotalTime);
            TotalTime_Validated(txtBoxTotalTime);
            CalculateRepeats();
        }

        private void txtBoxScreeningTime_Validated(object sender, EventArgs e)
        {
            Double.TryParse(txtBoxScreeningTime.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dScreeningTime);
            ScreeningTime_Validated(txtBoxScreeningTime);

            CalculateRepeats();
        }

        private void txtBoxCountingTime_Validated(object sender, EventArgs e)
        {
            Double.TryParse(this.txtBoxCountingTime.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dTime);
            CountingTime_Validated(txtBoxCountingTime);
            CalculateRepeats();
        }

        private void txtBoxDelay_Validated(object sender, EventArgs e)
        {
            Double.TryParse(txtBoxDelay.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dDelay);
            DelayTime_Validated(txtBoxDelay);

            CalculateRepeats();
        }

        /// <summary>
        /// With shake in place of delay, entering the delay box opens the shake dialog.
        /// m_bDispShake is false while the dialog is open, so a second Enter cannot open another
        /// one. On OK the shake duration becomes Obj.Delay, and speed, diameter and type go into
        /// both Obj and the base fields. The bindings are then refreshed and repeats recomputed.
        /// </summary>
        private void txtBoxDelay_Enter(object sender, EventArgs e)
        {
            if (checkBoxUseShake.Checked)
            {
                if (m_bDispShake)
                {
                    m_bDispShake = false;

                    ShakeObj oShake = new ShakeObj("Shake", ParaLayer.OperationTypes.MOT_SHAKE, null);
                    oShake.Duration = m_dDuration;
                    oShake.Speed = m_nSpeed; ;
                    oShake.Diameter = m_dDiameter;
                    oShake.Type = m_nType;
                    oShake.RepeatedOper = false;
                    oShake.MeasMode = Obj.MeasMode;

                    using (ShakeDlg dlgShk = new ShakeDlg(oShake))
                    {
                        if (dlgShk.ShowDialog() == DialogResult.OK)
                        {
                            Obj.Delay = m_dDuration = oShake.Duration;
                            Obj.ShakeSpeed = m_nSpeed = oShake.Speed;
                            Obj.Diameter = m_dDiameter = oShake.Diameter;
                            Obj.Type = m_nType = oShake.Type;

                            bs.ResetBindings(false);

                            CalculateRepeats();
                        }
                    }

                    m_bDispShake = true;
                }
            }
        }

        /// <summary>
        /// The delay-before value can only be edited while its checkbox is ticked.
        /// </summary>
        private void checkBoxUseDelay_CheckedChanged(object sender, EventArgs e)
        {
            this.txtBoxDelayBefore.Enabled = this.checkBoxUseDelay.Checked;
        }

        /// <summary>
        /// This parses into the same m_dDelay field as the delay box. It does not recompute
        /// repeats, because the delay before reading is not part of the interval.
        /// </summary>
        private void txtBoxDelayBefore_Validated(object sender, EventArgs e)
        {
            Double.TryParse(txtBoxDelayBefore.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dDelay);
            DelayTime_Validated(txtBoxDelayBefore);

            bs.ResetBindings(false);
        }

        #endregion

        /// <summary>
        /// Current stores Counter 1 and Photon stores 0. HV and sensitivity are editable only with
        /// a current-capable filter PMT and Current selected.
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

            panelHv.Enabled = (HasCurrentFilterPMT && radioBtnCurrent.Checked);
            panelSensitivity.Enabled = (HasCurrentFilterPMT && radioBtnCurrent.Checked);
        }

        /// <summary>
        /// The interval is counting + screening + delay. Repeats is total time divided by that sum,
        /// plus 1 and RoundFactor, truncated. For total 30 s and 1 s each, 30 / 3 = 10, which gives
        /// 11 with RoundFactor 0. The repeats box is disabled, so its text is set here.
        /// </summary>
        private void CalculateRepeats()
        {
            Times t = new Times(4);

            double dResponseR = Obj.CountingTime < 0.5 ? 0 : 0;

            Obj.IntervalTime = Obj.CountingTime + Obj.ScreeningTime + Obj.Delay + dResponseR;

            Obj.Repeats = (int)(Obj.TotalTime / (Obj.CountingTime + Obj.ScreeningTime + Obj.Delay) + 1 + Obj.RoundFactor);

            IntervalTime = Obj.IntervalTime;
            Repeats = Obj.Repeats;

            txtBoxRepeats.Text = Obj.Repeats.ToString();
            lblRepeatsRange.Text = "(" + RepeatsMin.ToString() + " - " + RepeatsMax.ToString() + ")";
        }

        /// <summary>
        /// Disposes the designer container, if there is one, before the base disposal.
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
        /// The error providers and bs belong to the base class and are only initialised here.
        /// panelFilters and panelWavelength share one location, and Load hides the wavelength
        /// panel. Text values set here are replaced once Load binds the controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtBoxDelayBefore = new BtTextBox();
            this.checkBoxUseDelay = new BtCheckBox();
            this.lblScreeningTimeRange = new BtLabel();
            this.lblScreeningTime = new BtLabel();
            this.txtBoxScreeningTime = new BtTextBox();
            this.btnCancel = new BtButton();
            this.btnOk = new BtButton();
            this.lblCountingTimeRange = new BtLabel();
            this.lblCountingTime = new BtLabel();
            this.txtBoxName = new BtTextBox();
            this.txtBoxCountingTime = new BtTextBox();
            this.lblName = new BtLabel();
            this.lblTotalTimeRange = new BtLabel();
            this.txtBoxTotalTime = new BtTextBox();
            this.lblTotalTime = new BtLabel();
            this.lblRepeatsRange = new BtLabel();
            this.txtBoxRepeats = new BtTextBox();
            this.lblRepeats = new BtLabel();
            this.lblDelayRange = new BtLabel();
            this.txtBoxDelay = new BtTextBox();
            this.lblDelay = new BtLabel();
            this.checkBoxUseShake = new BtCheckBox();
            this.panelFilters = new Panel();
            this.comboBoxEmsFilter = new BtComboBox();
            this.lblEmsFilter = new BtLabel();
            this.panelWavelength = new Panel();
            this.lblEmsSlitWidthUnit = new BtLabel();
            this.lblEmsSlitWidth = new BtLabel();
            this.numUpDownEmsSlitWidth = new BtNumericUpDown();
            this.lblEmsWavelengthUnit = new BtLabel();
            this.numUpDownEmsWavelength = new BtNumericUpDown();
            this.lblEmsWavelength = new BtLabel();
            this.panelSensitivity = new Panel();
            this.radioBtnHigh = new BtRadioButton();
            this.lblSensitivity = new BtLabel();
            this.radioBtnMedium = new BtRadioButton();
            this.radioBtnLow = new BtRadioButton();
            this.panelHv = new Panel();
            this.lblHv = new BtLabel();
            this.lblHvRange = new BtLabel();
            this.txtBoxHv = new BtTextBox();
            this.panelCounter = new Panel();
            this.lblCounter = new BtLabel();
            this.radioBtnPhoton = new BtRadioButton();
            this.radioBtnCurrent = new BtRadioButton();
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
            this.panelFilters.SuspendLayout();
            this.panelWavelength.SuspendLayout();
            ((ISupportInitialize)(this.numUpDownEmsSlitWidth)).BeginInit();
            ((ISupportInitialize)(this.numUpDownEmsWavelength)).BeginInit();
            this.panelSensitivity.SuspendLayout();
            this.panelHv.SuspendLayout();
            this.panelCounter.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtBoxDelayBefore
            // 
            this.txtBoxDelayBefore.Enabled = false;
            this.txtBoxDelayBefore.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxDelayBefore.FrameMouseOverColor = Color.Empty;
            this.txtBoxDelayBefore.LeftRightTextMargin = 5;
            this.txtBoxDelayBefore.Location = new Point(380, 54);
            this.txtBoxDelayBefore.Name = "txtBoxDelayBefore";
            this.txtBoxDelayBefore.SelectionBorderWidth = 1;
            this.txtBoxDelayBefore.Size = new Size(100, 28);
            this.txtBoxDelayBefore.TabIndex = 3;
            this.txtBoxDelayBefore.Watermark = null;
            this.txtBoxDelayBefore.Validated += new EventHandler(this.txtBoxDelayBefore_Validated);
            // 
            // checkBoxUseDelay
            // 
            this.checkBoxUseDelay.AutoSize = true;
            this.checkBoxUseDelay.BackColor = Color.Transparent;
            this.checkBoxUseDelay.BoxColor = Color.White;
            this.checkBoxUseDelay.BoxFrameColor = Color.FromArgb(218, 223, 229);
            this.checkBoxUseDelay.BoxMouseOverColor = Color.FromArgb(4, 81, 160);
            this.checkBoxUseDelay.DisabledBoxColor = Color.FromArgb(239, 244, 249);
            this.checkBoxUseDelay.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.checkBoxUseDelay.Font = new Font("Open Sans", 12F);
            this.checkBoxUseDelay.ForeColor = Color.FromArgb(34, 49, 70);
            this.checkBoxUseDelay.Location = new Point(18, 54);
            this.checkBoxUseDelay.Name = "checkBoxUseDelay";
            this.checkBoxUseDelay.Size = new Size(319, 26);
            this.checkBoxUseDelay.TabIndex = 2;
            this.checkBoxUseDelay.Text = "Use Delay before Reading   (0,1 - 600 s)";
            this.checkBoxUseDelay.TextOffset = new Size(0, 0);
            this.checkBoxUseDelay.UseVisualStyleBackColor = false;
            this.checkBoxUseDelay.CheckedChanged += new EventHandler(this.checkBoxUseDelay_CheckedChanged);
            // 
            // lblScreeningTimeRange
            // 
            this.lblScreeningTimeRange.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblScreeningTimeRange.Font = new Font("Open Sans", 12F);
            this.lblScreeningTimeRange.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblScreeningTimeRange.Location = new Point(221, 130);
            this.lblScreeningTimeRange.Name = "lblScreeningTimeRange";
            this.lblScreeningTimeRange.Size = new Size(116, 25);
            this.lblScreeningTimeRange.TabIndex = 9;
            this.lblScreeningTimeRange.Text = "(0.05 - 600 s)";
            // 
            // lblScreeningTime
            // 
            this.lblScreeningTime.AutoSize = true;
            this.lblScreeningTime.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblScreeningTime.Font = new Font("Open Sans", 12F);
            this.lblScreeningTime.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblScreeningTime.Location = new Point(15, 129);
            this.lblScreeningTime.Name = "lblScreeningTime";
            this.lblScreeningTime.Size = new Size(129, 22);
            this.lblScreeningTime.TabIndex = 7;
            this.lblScreeningTime.Text = "Excitation Time:";
            // 
            // txtBoxScreeningTime
            // 
            this.txtBoxScreeningTime.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxScreeningTime.FrameMouseOverColor = Color.Empty;
            this.txtBoxScreeningTime.LeftRightTextMargin = 5;
            this.txtBoxScreeningTime.Location = new Point(145, 127);
            this.txtBoxScreeningTime.Name = "txtBoxScreeningTime";
            this.txtBoxScreeningTime.SelectionBorderWidth = 1;
            this.txtBoxScreeningTime.Size = new Size(60, 28);
            this.txtBoxScreeningTime.TabIndex = 8;
            this.txtBoxScreeningTime.Text = "0.1";
            this.txtBoxScreeningTime.Watermark = null;
            this.txtBoxScreeningTime.Validated += new EventHandler(this.txtBoxScreeningTime_Validated);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.FromArgb(4, 81, 160);
            this.btnCancel.FlatAppearance.BorderColor = Color.FromArgb(4, 81, 160);
            this.btnCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(4, 97, 193);
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Font = new Font("Open Sans", 12F);
            this.btnCancel.ForeColor = Color.White;
            this.btnCancel.Location = new Point(379, 519);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(87, 32);
            this.btnCancel.TabIndex = 26;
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
            this.btnOk.Location = new Point(489, 519);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(87, 32);
            this.btnOk.TabIndex = 25;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // lblCountingTimeRange
            // 
            this.lblCountingTimeRange.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblCountingTimeRange.Font = new Font("Open Sans", 12F);
            this.lblCountingTimeRange.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblCountingTimeRange.Location = new Point(221, 166);
            this.lblCountingTimeRange.Name = "lblCountingTimeRange";
            this.lblCountingTimeRange.Size = new Size(116, 25);
            this.lblCountingTimeRange.TabIndex = 12;
            this.lblCountingTimeRange.Text = "(0.05 - 600 s)";
            // 
            // lblCountingTime
            // 
            this.lblCountingTime.AutoSize = true;
            this.lblCountingTime.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblCountingTime.Font = new Font("Open Sans", 12F);
            this.lblCountingTime.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblCountingTime.Location = new Point(14, 166);
            this.lblCountingTime.Name = "lblCountingTime";
            this.lblCountingTime.Size = new Size(124, 22);
            this.lblCountingTime.TabIndex = 10;
            this.lblCountingTime.Text = "Counting Time:";
            // 
            // txtBoxName
            // 
            this.txtBoxName.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxName.FrameMouseOverColor = Color.Empty;
            this.txtBoxName.LeftRightTextMargin = 5;
            this.txtBoxName.Location = new Point(145, 12);
            this.txtBoxName.Name = "txtBoxName";
            this.txtBoxName.SelectionBorderWidth = 1;
            this.txtBoxName.Size = new Size(432, 28);
            this.txtBoxName.TabIndex = 1;
            this.txtBoxName.Text = "AlphaScreen Kinetics";
            this.txtBoxName.Watermark = null;
            // 
            // txtBoxCountingTime
            // 
            this.txtBoxCountingTime.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxCountingTime.FrameMouseOverColor = Color.Empty;
            this.txtBoxCountingTime.LeftRightTextMargin = 5;
            this.txtBoxCountingTime.Location = new Point(145, 163);
            this.txtBoxCountingTime.Name = "txtBoxCountingTime";
            this.txtBoxCountingTime.SelectionBorderWidth = 1;
            this.txtBoxCountingTime.Size = new Size(60, 28);
            this.txtBoxCountingTime.TabIndex = 11;
            this.txtBoxCountingTime.Text = "0.1";
            this.txtBoxCountingTime.Watermark = null;
            this.txtBoxCountingTime.Validated += new EventHandler(this.txtBoxCountingTime_Validated);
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
            // lblTotalTimeRange
            // 
            this.lblTotalTimeRange.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblTotalTimeRange.Font = new Font("Open Sans", 12F);
            this.lblTotalTimeRange.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblTotalTimeRange.Location = new Point(221, 94);
            this.lblTotalTimeRange.Name = "lblTotalTimeRange";
            this.lblTotalTimeRange.Size = new Size(118, 28);
            this.lblTotalTimeRange.TabIndex = 6;
            this.lblTotalTimeRange.Text = "(1 - 86400 s)";
            // 
            // txtBoxTotalTime
            // 
            this.txtBoxTotalTime.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxTotalTime.FrameMouseOverColor = Color.Empty;
            this.txtBoxTotalTime.LeftRightTextMargin = 5;
            this.txtBoxTotalTime.Location = new Point(127, 91);
            this.txtBoxTotalTime.Name = "txtBoxTotalTime";
            this.txtBoxTotalTime.SelectionBorderWidth = 1;
            this.txtBoxTotalTime.Size = new Size(78, 28);
            this.txtBoxTotalTime.TabIndex = 5;
            this.txtBoxTotalTime.Text = "30";
            this.txtBoxTotalTime.Watermark = null;
            this.txtBoxTotalTime.Validated += new EventHandler(this.txtBoxTotalTime_Validated);
            // 
            // lblTotalTime
            // 
            this.lblTotalTime.AutoSize = true;
            this.lblTotalTime.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblTotalTime.Font = new Font("Open Sans", 12F);
            this.lblTotalTime.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblTotalTime.Location = new Point(15, 94);
            this.lblTotalTime.Name = "lblTotalTime";
            this.lblTotalTime.Size = new Size(93, 22);
            this.lblTotalTime.TabIndex = 4;
            this.lblTotalTime.Text = "Total Time:";
            // 
            // lblRepeatsRange
            // 
            this.lblRepeatsRange.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblRepeatsRange.Font = new Font("Open Sans", 12F);
            this.lblRepeatsRange.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblRepeatsRange.Location = new Point(221, 290);
            this.lblRepeatsRange.Name = "lblRepeatsRange";
            this.lblRepeatsRange.Size = new Size(100, 25);
            this.lblRepeatsRange.TabIndex = 19;
            this.lblRepeatsRange.Text = "(1 - 999)";
            // 
            // txtBoxRepeats
            // 
            this.txtBoxRepeats.Enabled = false;
            this.txtBoxRepeats.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxRepeats.FrameMouseOverColor = Color.Empty;
            this.txtBoxRepeats.LeftRightTextMargin = 5;
            this.txtBoxRepeats.Location = new Point(145, 287);
            this.txtBoxRepeats.Name = "txtBoxRepeats";
            this.txtBoxRepeats.SelectionBorderWidth = 1;
            this.txtBoxRepeats.Size = new Size(60, 28);
            this.txtBoxRepeats.TabIndex = 18;
            this.txtBoxRepeats.Text = "61";
            this.txtBoxRepeats.Watermark = null;
            // 
            // lblRepeats
            // 
            this.lblRepeats.AutoSize = true;
            this.lblRepeats.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblRepeats.Font = new Font("Open Sans", 12F);
            this.lblRepeats.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblRepeats.Location = new Point(15, 290);
            this.lblRepeats.Name = "lblRepeats";
            this.lblRepeats.Size = new Size(75, 22);
            this.lblRepeats.TabIndex = 17;
            this.lblRepeats.Text = "Repeats:";
            // 
            // lblDelayRange
            // 
            this.lblDelayRange.AutoSize = true;
            this.lblDelayRange.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblDelayRange.Font = new Font("Open Sans", 12F);
            this.lblDelayRange.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblDelayRange.Location = new Point(221, 254);
            this.lblDelayRange.Name = "lblDelayRange";
            this.lblDelayRange.Size = new Size(81, 22);
            this.lblDelayRange.TabIndex = 16;
            this.lblDelayRange.Text = "(0 - 600 s)";
            // 
            // txtBoxDelay
            // 
            this.txtBoxDelay.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxDelay.FrameMouseOverColor = Color.Empty;
            this.txtBoxDelay.LeftRightTextMargin = 5;
            this.txtBoxDelay.Location = new Point(145, 251);
            this.txtBoxDelay.Name = "txtBoxDelay";
            this.txtBoxDelay.SelectionBorderWidth = 1;
            this.txtBoxDelay.Size = new Size(60, 28);
            this.txtBoxDelay.TabIndex = 15;
            this.txtBoxDelay.Text = "0";
            this.txtBoxDelay.Watermark = null;
            this.txtBoxDelay.Enter += new EventHandler(this.txtBoxDelay_Enter);
            this.txtBoxDelay.Validated += new EventHandler(this.txtBoxDelay_Validated);
            // 
            // lblDelay
            // 
            this.lblDelay.AutoSize = true;
            this.lblDelay.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblDelay.Font = new Font("Open Sans", 12F);
            this.lblDelay.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblDelay.Location = new Point(15, 254);
            this.lblDelay.Name = "lblDelay";
            this.lblDelay.Size = new Size(56, 22);
            this.lblDelay.TabIndex = 14;
            this.lblDelay.Text = "Delay:";
            // 
            // checkBoxUseShake
            // 
            this.checkBoxUseShake.AutoSize = true;
            this.checkBoxUseShake.BackColor = Color.Transparent;
            this.checkBoxUseShake.BoxColor = Color.White;
            this.checkBoxUseShake.BoxFrameColor = Color.FromArgb(218, 223, 229);
            this.checkBoxUseShake.BoxMouseOverColor = Color.FromArgb(4, 81, 160);
            this.checkBoxUseShake.DisabledBoxColor = Color.FromArgb(239, 244, 249);
            this.checkBoxUseShake.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.checkBoxUseShake.Font = new Font("Open Sans", 12F);
            this.checkBoxUseShake.ForeColor = Color.FromArgb(34, 49, 70);
            this.checkBoxUseShake.Location = new Point(18, 214);
            this.checkBoxUseShake.Name = "checkBoxUseShake";
            this.checkBoxUseShake.Size = new Size(232, 26);
            this.checkBoxUseShake.TabIndex = 13;
            this.checkBoxUseShake.Text = "Use Shake instead of Delay";
            this.checkBoxUseShake.TextOffset = new Size(0, 0);
            this.checkBoxUseShake.UseVisualStyleBackColor = false;
            // 
            // panelFilters
            // 
            this.panelFilters.Controls.Add(this.comboBoxEmsFilter);
            this.panelFilters.Controls.Add(this.lblEmsFilter);
            this.panelFilters.Location = new Point(0, 413);
            this.panelFilters.Name = "panelFilters";
            this.panelFilters.Size = new Size(588, 41);
            this.panelFilters.TabIndex = 24;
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
            this.comboBoxEmsFilter.Items.AddRange(new object[] {
            "F460 (Umbelliferone) - Slot A1",
            "F535 (FITC Fluorescein) - Slot A2"});
            this.comboBoxEmsFilter.Location = new Point(137, 3);
            this.comboBoxEmsFilter.Name = "comboBoxEmsFilter";
            this.comboBoxEmsFilter.Size = new Size(440, 30);
            this.comboBoxEmsFilter.TabIndex = 1;
            // 
            // lblEmsFilter
            // 
            this.lblEmsFilter.AutoSize = true;
            this.lblEmsFilter.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblEmsFilter.Font = new Font("Open Sans", 12F);
            this.lblEmsFilter.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblEmsFilter.Location = new Point(15, 6);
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
            this.panelWavelength.Location = new Point(0, 413);
            this.panelWavelength.Name = "panelWavelength";
            this.panelWavelength.Size = new Size(480, 77);
            this.panelWavelength.TabIndex = 23;
            // 
            // lblEmsSlitWidthUnit
            // 
            this.lblEmsSlitWidthUnit.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblEmsSlitWidthUnit.Font = new Font("Open Sans", 12F);
            this.lblEmsSlitWidthUnit.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblEmsSlitWidthUnit.Location = new Point(240, 41);
            this.lblEmsSlitWidthUnit.Name = "lblEmsSlitWidthUnit";
            this.lblEmsSlitWidthUnit.Size = new Size(128, 27);
            this.lblEmsSlitWidthUnit.TabIndex = 5;
            this.lblEmsSlitWidthUnit.Text = "nm  (2 - 22 nm)";
            // 
            // lblEmsSlitWidth
            // 
            this.lblEmsSlitWidth.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblEmsSlitWidth.Font = new Font("Open Sans", 12F);
            this.lblEmsSlitWidth.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblEmsSlitWidth.Location = new Point(15, 41);
            this.lblEmsSlitWidth.Name = "lblEmsSlitWidth";
            this.lblEmsSlitWidth.Size = new Size(100, 27);
            this.lblEmsSlitWidth.TabIndex = 3;
            this.lblEmsSlitWidth.Text = "Slit Width:";
            // 
            // numUpDownEmsSlitWidth
            // 
            this.numUpDownEmsSlitWidth.BorderHoverOrSelectedColor = Color.FromArgb(4, 81, 160);
            this.numUpDownEmsSlitWidth.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            this.numUpDownEmsSlitWidth.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.numUpDownEmsSlitWidth.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.numUpDownEmsSlitWidth.Location = new Point(137, 39);
            this.numUpDownEmsSlitWidth.Margin = new Padding(4, 5, 4, 5);
            this.numUpDownEmsSlitWidth.Maximum = new decimal(new int[] {
            22,
            0,
            0,
            0});
            this.numUpDownEmsSlitWidth.Name = "numUpDownEmsSlitWidth";
            this.numUpDownEmsSlitWidth.Size = new Size(90, 29);
            this.numUpDownEmsSlitWidth.SpinButtonColor = Color.FromArgb(4, 81, 160);
            this.numUpDownEmsSlitWidth.SpinButtonHoverColor = Color.FromArgb(4, 97, 193);
            this.numUpDownEmsSlitWidth.TabIndex = 4;
            this.numUpDownEmsSlitWidth.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // lblEmsWavelengthUnit
            // 
            this.lblEmsWavelengthUnit.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblEmsWavelengthUnit.Font = new Font("Open Sans", 12F);
            this.lblEmsWavelengthUnit.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblEmsWavelengthUnit.Location = new Point(240, 3);
            this.lblEmsWavelengthUnit.Name = "lblEmsWavelengthUnit";
            this.lblEmsWavelengthUnit.Size = new Size(100, 25);
            this.lblEmsWavelengthUnit.TabIndex = 2;
            this.lblEmsWavelengthUnit.Text = "nm";
            // 
            // numUpDownEmsWavelength
            // 
            this.numUpDownEmsWavelength.BorderHoverOrSelectedColor = Color.FromArgb(4, 81, 160);
            this.numUpDownEmsWavelength.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            this.numUpDownEmsWavelength.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.numUpDownEmsWavelength.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.numUpDownEmsWavelength.Location = new Point(137, 1);
            this.numUpDownEmsWavelength.Margin = new Padding(4, 5, 4, 5);
            this.numUpDownEmsWavelength.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownEmsWavelength.Name = "numUpDownEmsWavelength";
            this.numUpDownEmsWavelength.Size = new Size(90, 29);
            this.numUpDownEmsWavelength.SpinButtonColor = Color.FromArgb(4, 81, 160);
            this.numUpDownEmsWavelength.SpinButtonHoverColor = Color.FromArgb(4, 97, 193);
            this.numUpDownEmsWavelength.TabIndex = 1;
            this.numUpDownEmsWavelength.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // lblEmsWavelength
            // 
            this.lblEmsWavelength.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblEmsWavelength.Font = new Font("Open Sans", 12F);
            this.lblEmsWavelength.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblEmsWavelength.Location = new Point(15, 3);
            this.lblEmsWavelength.Name = "lblEmsWavelength";
            this.lblEmsWavelength.Size = new Size(124, 25);
            this.lblEmsWavelength.TabIndex = 0;
            this.lblEmsWavelength.Text = "Wavelength:";
            // 
            // panelSensitivity
            // 
            this.panelSensitivity.Controls.Add(this.radioBtnHigh);
            this.panelSensitivity.Controls.Add(this.lblSensitivity);
            this.panelSensitivity.Controls.Add(this.radioBtnMedium);
            this.panelSensitivity.Controls.Add(this.radioBtnLow);
            this.panelSensitivity.Location = new Point(0, 375);
            this.panelSensitivity.Name = "panelSensitivity";
            this.panelSensitivity.Size = new Size(464, 31);
            this.panelSensitivity.TabIndex = 22;
            // 
            // radioBtnHigh
            // 
            this.radioBtnHigh.AutoSize = true;
            this.radioBtnHigh.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnHigh.Location = new Point(362, 1);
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
            this.radioBtnMedium.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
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
            this.radioBtnLow.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnLow.Location = new Point(145, 1);
            this.radioBtnLow.Name = "radioBtnLow";
            this.radioBtnLow.Size = new Size(58, 26);
            this.radioBtnLow.TabIndex = 1;
            this.radioBtnLow.TabStop = true;
            this.radioBtnLow.Text = "Low";
            this.radioBtnLow.UseVisualStyleBackColor = true;
            // 
            // panelHv
            // 
            this.panelHv.Controls.Add(this.lblHv);
            this.panelHv.Controls.Add(this.lblHvRange);
            this.panelHv.Controls.Add(this.txtBoxHv);
            this.panelHv.Location = new Point(0, 374);
            this.panelHv.Name = "panelHv";
            this.panelHv.Size = new Size(480, 33);
            this.panelHv.TabIndex = 21;
            // 
            // lblHv
            // 
            this.lblHv.AutoSize = true;
            this.lblHv.DisabledTextColor = Color.FromArgb(170, 188, 211);
            this.lblHv.Font = new Font("Open Sans", 12F);
            this.lblHv.ForeColor = Color.FromArgb(34, 49, 70);
            this.lblHv.Location = new Point(15, 3);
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
            this.lblHvRange.Location = new Point(221, 6);
            this.lblHvRange.Name = "lblHvRange";
            this.lblHvRange.Size = new Size(110, 22);
            this.lblHvRange.TabIndex = 2;
            this.lblHvRange.Text = "(300 - 1200 V)";
            // 
            // txtBoxHv
            // 
            this.txtBoxHv.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxHv.FrameMouseOverColor = Color.Empty;
            this.txtBoxHv.LeftRightTextMargin = 5;
            this.txtBoxHv.Location = new Point(145, 3);
            this.txtBoxHv.Name = "txtBoxHv";
            this.txtBoxHv.SelectionBorderWidth = 1;
            this.txtBoxHv.Size = new Size(60, 28);
            this.txtBoxHv.TabIndex = 1;
            this.txtBoxHv.Text = "800";
            this.txtBoxHv.Watermark = null;
            // 
            // panelCounter
            // 
            this.panelCounter.Controls.Add(this.lblCounter);
            this.panelCounter.Controls.Add(this.radioBtnPhoton);
            this.panelCounter.Controls.Add(this.radioBtnCurrent);
            this.panelCounter.Enabled = false;
            this.panelCounter.Location = new Point(0, 329);
            this.panelCounter.Name = "panelCounter";
            this.panelCounter.Size = new Size(480, 35);
            this.panelCounter.TabIndex = 20;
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
            this.radioBtnPhoton.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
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
            this.radioBtnCurrent.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnCurrent.Location = new Point(250, 1);
            this.radioBtnCurrent.Name = "radioBtnCurrent";
            this.radioBtnCurrent.Size = new Size(87, 26);
            this.radioBtnCurrent.TabIndex = 2;
            this.radioBtnCurrent.Text = "Current";
            this.radioBtnCurrent.UseVisualStyleBackColor = true;
            this.radioBtnCurrent.CheckedChanged += new EventHandler(this.radioBtnCurrent_CheckedChanged);
            // 
            // AlphaScreenKineticsCtrl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(239, 244, 249);
            this.Controls.Add(this.panelSensitivity);
            this.Controls.Add(this.panelHv);
            this.Controls.Add(this.panelCounter);
            this.Controls.Add(this.panelFilters);
            this.Controls.Add(this.panelWavelength);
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
            this.Controls.Add(this.txtBoxDelayBefore);
            this.Controls.Add(this.checkBoxUseDelay);
            this.Controls.Add(this.lblScreeningTimeRange);
            this.Controls.Add(this.lblScreeningTime);
            this.Controls.Add(this.txtBoxScreeningTime);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblCountingTimeRange);
            this.Controls.Add(this.lblCountingTime);
            this.Controls.Add(this.txtBoxName);
            this.Controls.Add(this.txtBoxCountingTime);
            this.Controls.Add(this.lblName);
            this.Name = "AlphaScreenKineticsCtrl";
            this.Size = new Size(590, 560);
            this.Load += new EventHandler(this.AlphaScreenKineticsCtrl_Load);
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
            this.panelFilters.ResumeLayout(false);
            this.panelFilters.PerformLayout();
            this.panelWavelength.ResumeLayout(false);
            ((ISupportInitialize)(this.numUpDownEmsSlitWidth)).EndInit();
            ((ISupportInitialize)(this.numUpDownEmsWavelength)).EndInit();
            this.panelSensitivity.ResumeLayout(false);
            this.panelSensitivity.PerformLayout();
            this.panelHv.ResumeLayout(false);
            this.panelHv.PerformLayout();
            this.panelCounter.ResumeLayout(false);
            this.panelCounter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
