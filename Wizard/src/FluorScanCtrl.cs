/*
 * Edits the parameters of a fluorescence scanning operation held in a ParaLayer.FluoroScanObj and
 * writes them back to it when OK is pressed. On Load it reads the active device and the Has…
 * capability flags of the DialogCtrl base, then shows, hides or enables panels to match. It seeds
 * the excitation and emission wavelengths from Obj, binds the controls to Obj through the binding
 * source bs, and then calls UpdateControl(false), which fills defaults for a new object and
 * rescales the lamp energy to percent. The mono/filter radio buttons, the Use combo box and the
 * flash lamp radio button each set Obj.Use, switch panels and move the spin box minimums, and they
 * end by re-running the flash handler so the wavelength limits agree. UpdateControl(true) rescales
 * the lamp energy back and saves the filter, optic and aperture choices that fit Obj.Use.
 * BindControls must run before any ResetBindings call, because it is what sets bs.DataSource to
 * Obj.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ParaLayer;


namespace Wizard
{
    /// <summary>
    /// Summary description for FluorScanCtrl.
    /// </summary>
    public class FluorScanCtrl : DialogCtrl
    {
        /// <summary>
        /// Wires the shared Enter handler and creates the operation object with its fixed title and
        /// operation type; the device-specific setup waits until Load, when the configuration can
        /// be read.
        /// </summary>
        public FluorScanCtrl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // All four wavelength and slit spin boxes share one Enter handler from the base class,
            // so any change to that handler affects each of them alike.
            numUpDownEmsWavelength.Enter += new EventHandler(NumericUpDownEnter);
            numUpDownEmsSlitWidth.Enter += new EventHandler(NumericUpDownEnter);
            numUpDownExcWavelength.Enter += new EventHandler(NumericUpDownEnter);
            numUpDownExcSlitWidth.Enter += new EventHandler(NumericUpDownEnter);

            // add any initialization after the InitializeComponent() call
            Obj = new ParaLayer.FluoroScanObj("Fluorescence Scanning", ParaLayer.OperationTypes.MOT_FLUORO_SCANNING, null);
        }

        #region "Members"

        /// <summary>
        /// Set to true by UpdateControl(false) when Obj has no counting time yet, which marks a new
        /// operation. Load clears it after that first pass, so the later OnFilterLoad calls from
        /// radioBtnBottom_CheckedChanged see false.
        /// </summary>
        bool bNew;
        /// <summary>
        /// The operation being edited and the data source of bs; every bound control reads and
        /// writes its properties.
        /// </summary>
        public ParaLayer.FluoroScanObj Obj;
        /// <summary>
        /// Keeps the lamp energy from the halogen setting while the flash lamp forces
        /// Obj.LampEnergy to 100, so switching back to halogen can restore it.
        /// </summary>
        int l_nLampEnergy;
        /// <summary>
        /// Read from the Expert key of the device profile, with 1 (true) as the default. When it is
        /// false, the mono modes on beam-size units reset Obj.CounterPosition to top reading.
        /// </summary>
        bool bExpert;
        #endregion

        #region Upgrade Support
        private System.ComponentModel.IContainer components;

        public RenvaLin.BtButton btnCancel;
        public RenvaLin.BtButton btnOk;
        private System.Windows.Forms.Panel panelCounterPos;
        private RenvaLin.BtLabel lblReadingPos;
        private RenvaLin.BtRadioButton radioBtnBottom;
        private RenvaLin.BtRadioButton radioBtnTop;
        private System.Windows.Forms.Panel panelUse;
        private RenvaLin.BtLabel lblUse;
        private RenvaLin.BtRadioButton radioBtnFilters;
        private RenvaLin.BtRadioButton radioBtnMono;
        private System.Windows.Forms.Panel panelLamp;
        private RenvaLin.BtLabel lblLamp;
        private RenvaLin.BtRadioButton radioBtnHalogen;
        private RenvaLin.BtRadioButton radioBtnFlash;
        private System.Windows.Forms.TrackBar trackBarLampEnergy;
        private RenvaLin.BtLabel lblCountingTimeRange;
        private RenvaLin.BtTextBox txtBoxLampEnergy;
        private RenvaLin.BtLabel lblLampEnergy;
        public RenvaLin.BtTextBox txtBoxCountingTime;
        private RenvaLin.BtLabel lblCountingTime;
        public RenvaLin.BtTextBox txtBoxName;
        private RenvaLin.BtLabel lblName;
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
        private System.Windows.Forms.Panel panelAperture;
        private RenvaLin.BtComboBox comboBoxAperture;
        private RenvaLin.BtLabel lblAperture;
        private System.Windows.Forms.Panel panelEmsFilter;
        private RenvaLin.BtLabel lblEmsFilter;
        private RenvaLin.BtComboBox comboBoxEmsOptic;
        private RenvaLin.BtComboBox comboBoxEmsFilter;
        private RenvaLin.BtLabel lblEmsOpt;
        private System.Windows.Forms.Panel panelExcFilter;
        private System.Windows.Forms.Panel panelExcOptic;
        private RenvaLin.BtComboBox comboBoxExcOptic;
        private RenvaLin.BtLabel lblExcOpt;
        private System.Windows.Forms.Panel panelExcAperture;
        private RenvaLin.BtRadioButton radioBtnApertureWide;
        private RenvaLin.BtRadioButton radioBtnApertureSmall;
        private RenvaLin.BtLabel lblExcAperture;
        private RenvaLin.BtLabel lblExcFilter;
        private RenvaLin.BtComboBox comboBoxExcFilter;
        private System.Windows.Forms.Panel panelEmsWavelength;
        private RenvaLin.BtLabel lblEmsSlitWidthUnit;
        private RenvaLin.BtLabel lblEmsWavelength;
        private RenvaLin.BtNumericUpDown numUpDownEmsWavelength;
        private RenvaLin.BtLabel lblEmsSlitWidth;
        private RenvaLin.BtLabel lblEmsWavelengthUnit;
        private RenvaLin.BtNumericUpDown numUpDownEmsSlitWidth;
        private System.Windows.Forms.Panel panelExcWavelength;
        private RenvaLin.BtLabel lblExcWavelength;
        private RenvaLin.BtNumericUpDown numUpDownExcWavelength;
        private RenvaLin.BtLabel lblExcWavelengthUnit;
        private RenvaLin.BtNumericUpDown numUpDownExcSlitWidth;
        private RenvaLin.BtLabel lblExcSlitWidth;
        private RenvaLin.BtLabel lblExcSlitWidthUnit;
        private System.Windows.Forms.Panel panelBeamSize;
        private RenvaLin.BtRadioButton radioBtnBeamSizeDefault;
        private RenvaLin.BtRadioButton radioBtnBeamSizeWide;
        private RenvaLin.BtRadioButton radioBtnBeamSizeNarrow;
        private RenvaLin.BtLabel lblBeamSize;
        public RenvaLin.BtTextBox txtBoxHv2;
        private System.Windows.Forms.Panel panelSensitivity;
        private RenvaLin.BtRadioButton radioBtnManual;
        private RenvaLin.BtRadioButton radioBtnHigh;
        private RenvaLin.BtLabel lblSensitivity;
        private RenvaLin.BtRadioButton radioBtnMedium;
        private RenvaLin.BtRadioButton radioBtnLow;
        private System.Windows.Forms.Panel panelHv;
        private RenvaLin.BtLabel lblHv;
        private RenvaLin.BtLabel lblHvRange;
        public RenvaLin.BtTextBox txtBoxHv;
        private System.Windows.Forms.Panel panelUseMixed;
        private RenvaLin.BtComboBox comboBoxUse;
        private RenvaLin.BtLabel lblUseMixed;
        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// Disposes the component container only when disposing and when it exists, then lets the
        /// base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows.Forms Designer
        //It can be modified using the Windows.Forms Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.btnCancel = new RenvaLin.BtButton();
            this.btnOk = new RenvaLin.BtButton();
            this.panelCounterPos = new System.Windows.Forms.Panel();
            this.lblReadingPos = new RenvaLin.BtLabel();
            this.radioBtnBottom = new RenvaLin.BtRadioButton();
            this.radioBtnTop = new RenvaLin.BtRadioButton();
            this.panelUse = new System.Windows.Forms.Panel();
            this.lblUse = new RenvaLin.BtLabel();
            this.radioBtnFilters = new RenvaLin.BtRadioButton();
            this.radioBtnMono = new RenvaLin.BtRadioButton();
            this.panelLamp = new System.Windows.Forms.Panel();
            this.lblLamp = new RenvaLin.BtLabel();
            this.radioBtnHalogen = new RenvaLin.BtRadioButton();
            this.radioBtnFlash = new RenvaLin.BtRadioButton();
            this.trackBarLampEnergy = new System.Windows.Forms.TrackBar();
            this.lblCountingTimeRange = new RenvaLin.BtLabel();
            this.txtBoxLampEnergy = new RenvaLin.BtTextBox();
            this.lblLampEnergy = new RenvaLin.BtLabel();
            this.txtBoxCountingTime = new RenvaLin.BtTextBox();
            this.lblCountingTime = new RenvaLin.BtLabel();
            this.txtBoxName = new RenvaLin.BtTextBox();
            this.lblName = new RenvaLin.BtLabel();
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
            this.panelAperture = new System.Windows.Forms.Panel();
            this.comboBoxAperture = new RenvaLin.BtComboBox();
            this.lblAperture = new RenvaLin.BtLabel();
            this.panelEmsFilter = new System.Windows.Forms.Panel();
            this.lblEmsFilter = new RenvaLin.BtLabel();
            this.comboBoxEmsOptic = new RenvaLin.BtComboBox();
            this.comboBoxEmsFilter = new RenvaLin.BtComboBox();
            this.lblEmsOpt = new RenvaLin.BtLabel();
            this.panelExcFilter = new System.Windows.Forms.Panel();
            this.panelExcOptic = new System.Windows.Forms.Panel();
            this.comboBoxExcOptic = new RenvaLin.BtComboBox();
            this.lblExcOpt = new RenvaLin.BtLabel();
            this.panelExcAperture = new System.Windows.Forms.Panel();
            this.radioBtnApertureWide = new RenvaLin.BtRadioButton();
            this.radioBtnApertureSmall = new RenvaLin.BtRadioButton();
            this.lblExcAperture = new RenvaLin.BtLabel();
            this.lblExcFilter = new RenvaLin.BtLabel();
            this.comboBoxExcFilter = new RenvaLin.BtComboBox();
            this.panelEmsWavelength = new System.Windows.Forms.Panel();
            this.lblEmsSlitWidthUnit = new RenvaLin.BtLabel();
            this.lblEmsWavelength = new RenvaLin.BtLabel();
            this.numUpDownEmsWavelength = new RenvaLin.BtNumericUpDown();
            this.lblEmsSlitWidth = new RenvaLin.BtLabel();
            this.lblEmsWavelengthUnit = new RenvaLin.BtLabel();
            this.numUpDownEmsSlitWidth = new RenvaLin.BtNumericUpDown();
            this.panelExcWavelength = new System.Windows.Forms.Panel();
            this.lblExcWavelength = new RenvaLin.BtLabel();
            this.numUpDownExcWavelength = new RenvaLin.BtNumericUpDown();
            this.lblExcWavelengthUnit = new RenvaLin.BtLabel();
            this.numUpDownExcSlitWidth = new RenvaLin.BtNumericUpDown();
            this.lblExcSlitWidth = new RenvaLin.BtLabel();
            this.lblExcSlitWidthUnit = new RenvaLin.BtLabel();
            this.panelBeamSize = new System.Windows.Forms.Panel();
            this.radioBtnBeamSizeDefault = new RenvaLin.BtRadioButton();
            this.radioBtnBeamSizeWide = new RenvaLin.BtRadioButton();
            this.radioBtnBeamSizeNarrow = new RenvaLin.BtRadioButton();
            this.lblBeamSize = new RenvaLin.BtLabel();
            this.txtBoxHv2 = new RenvaLin.BtTextBox();
            this.panelSensitivity = new System.Windows.Forms.Panel();
            this.radioBtnManual = new RenvaLin.BtRadioButton();
            this.radioBtnHigh = new RenvaLin.BtRadioButton();
            this.lblSensitivity = new RenvaLin.BtLabel();
            this.radioBtnMedium = new RenvaLin.BtRadioButton();
            this.radioBtnLow = new RenvaLin.BtRadioButton();
            this.panelHv = new System.Windows.Forms.Panel();
            this.lblHv = new RenvaLin.BtLabel();
            this.lblHvRange = new RenvaLin.BtLabel();
            this.txtBoxHv = new RenvaLin.BtTextBox();
            this.panelUseMixed = new System.Windows.Forms.Panel();
            this.comboBoxUse = new RenvaLin.BtComboBox();
            this.lblUseMixed = new RenvaLin.BtLabel();
            this.panel1 = new System.Windows.Forms.Panel();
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
            this.panelCounterPos.SuspendLayout();
            this.panelUse.SuspendLayout();
            this.panelLamp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).BeginInit();
            this.panelScanningMode.SuspendLayout();
            this.panelAperture.SuspendLayout();
            this.panelEmsFilter.SuspendLayout();
            this.panelExcFilter.SuspendLayout();
            this.panelExcOptic.SuspendLayout();
            this.panelExcAperture.SuspendLayout();
            this.panelEmsWavelength.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth)).BeginInit();
            this.panelExcWavelength.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcWavelength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcSlitWidth)).BeginInit();
            this.panelBeamSize.SuspendLayout();
            this.panelSensitivity.SuspendLayout();
            this.panelHv.SuspendLayout();
            this.panelUseMixed.SuspendLayout();
            this.panel1.SuspendLayout();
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
            this.btnCancel.Location = new System.Drawing.Point(891, 430);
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
            this.btnOk.Location = new System.Drawing.Point(1003, 430);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 32);
            this.btnOk.TabIndex = 26;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panelCounterPos
            // 
            this.panelCounterPos.Controls.Add(this.lblReadingPos);
            this.panelCounterPos.Controls.Add(this.radioBtnBottom);
            this.panelCounterPos.Controls.Add(this.radioBtnTop);
            this.panelCounterPos.Location = new System.Drawing.Point(0, 396);
            this.panelCounterPos.Name = "panelCounterPos";
            this.panelCounterPos.Size = new System.Drawing.Size(542, 30);
            this.panelCounterPos.TabIndex = 12;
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
            this.radioBtnBottom.Location = new System.Drawing.Point(301, 1);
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
            this.radioBtnTop.Location = new System.Drawing.Point(176, 1);
            this.radioBtnTop.Name = "radioBtnTop";
            this.radioBtnTop.Size = new System.Drawing.Size(57, 26);
            this.radioBtnTop.TabIndex = 1;
            this.radioBtnTop.TabStop = true;
            this.radioBtnTop.Text = "Top";
            this.radioBtnTop.UseVisualStyleBackColor = true;
            this.radioBtnTop.CheckedChanged += new System.EventHandler(this.radioBtnTop_CheckedChanged);
            // 
            // panelUse
            // 
            this.panelUse.Controls.Add(this.lblUse);
            this.panelUse.Controls.Add(this.radioBtnFilters);
            this.panelUse.Controls.Add(this.radioBtnMono);
            this.panelUse.Location = new System.Drawing.Point(554, 9);
            this.panelUse.Name = "panelUse";
            this.panelUse.Size = new System.Drawing.Size(500, 37);
            this.panelUse.TabIndex = 11;
            // 
            // lblUse
            // 
            this.lblUse.AutoSize = true;
            this.lblUse.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblUse.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblUse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblUse.Location = new System.Drawing.Point(15, 7);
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
            this.radioBtnFilters.Location = new System.Drawing.Point(145, 5);
            this.radioBtnFilters.Name = "radioBtnFilters";
            this.radioBtnFilters.Size = new System.Drawing.Size(74, 26);
            this.radioBtnFilters.TabIndex = 1;
            this.radioBtnFilters.TabStop = true;
            this.radioBtnFilters.Text = "Filters";
            this.radioBtnFilters.UseVisualStyleBackColor = true;
            // 
            // radioBtnMono
            // 
            this.radioBtnMono.AutoSize = true;
            this.radioBtnMono.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnMono.Location = new System.Drawing.Point(250, 5);
            this.radioBtnMono.Name = "radioBtnMono";
            this.radioBtnMono.Size = new System.Drawing.Size(154, 26);
            this.radioBtnMono.TabIndex = 2;
            this.radioBtnMono.Text = "Monochromator";
            this.radioBtnMono.UseVisualStyleBackColor = true;
            this.radioBtnMono.CheckedChanged += new System.EventHandler(this.radioBtnMono_CheckedChanged);
            // 
            // panelLamp
            // 
            this.panelLamp.Controls.Add(this.lblLamp);
            this.panelLamp.Controls.Add(this.radioBtnHalogen);
            this.panelLamp.Controls.Add(this.radioBtnFlash);
            this.panelLamp.Enabled = false;
            this.panelLamp.Location = new System.Drawing.Point(0, 109);
            this.panelLamp.Name = "panelLamp";
            this.panelLamp.Size = new System.Drawing.Size(542, 30);
            this.panelLamp.TabIndex = 5;
            // 
            // lblLamp
            // 
            this.lblLamp.AutoSize = true;
            this.lblLamp.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblLamp.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblLamp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblLamp.Location = new System.Drawing.Point(15, 3);
            this.lblLamp.Name = "lblLamp";
            this.lblLamp.Size = new System.Drawing.Size(56, 22);
            this.lblLamp.TabIndex = 0;
            this.lblLamp.Text = "Lamp:";
            // 
            // radioBtnHalogen
            // 
            this.radioBtnHalogen.AutoSize = true;
            this.radioBtnHalogen.Checked = true;
            this.radioBtnHalogen.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnHalogen.Location = new System.Drawing.Point(145, 1);
            this.radioBtnHalogen.Name = "radioBtnHalogen";
            this.radioBtnHalogen.Size = new System.Drawing.Size(91, 26);
            this.radioBtnHalogen.TabIndex = 1;
            this.radioBtnHalogen.TabStop = true;
            this.radioBtnHalogen.Text = "Halogen";
            this.radioBtnHalogen.UseVisualStyleBackColor = true;
            // 
            // radioBtnFlash
            // 
            this.radioBtnFlash.AutoSize = true;
            this.radioBtnFlash.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnFlash.Location = new System.Drawing.Point(250, 1);
            this.radioBtnFlash.Name = "radioBtnFlash";
            this.radioBtnFlash.Size = new System.Drawing.Size(119, 26);
            this.radioBtnFlash.TabIndex = 2;
            this.radioBtnFlash.Text = "Xenon Flash";
            this.radioBtnFlash.UseVisualStyleBackColor = true;
            this.radioBtnFlash.CheckedChanged += new System.EventHandler(this.radioBtnFlash_CheckedChanged);
            // 
            // trackBarLampEnergy
            // 
            this.trackBarLampEnergy.LargeChange = 10;
            this.trackBarLampEnergy.Location = new System.Drawing.Point(211, 8);
            this.trackBarLampEnergy.Maximum = 100;
            this.trackBarLampEnergy.Name = "trackBarLampEnergy";
            this.trackBarLampEnergy.Size = new System.Drawing.Size(322, 45);
            this.trackBarLampEnergy.SmallChange = 10;
            this.trackBarLampEnergy.TabIndex = 10;
            this.trackBarLampEnergy.TickFrequency = 10;
            this.trackBarLampEnergy.Value = 50;
            this.trackBarLampEnergy.Scroll += new System.EventHandler(this.trackBarLampEnergy_Scroll);
            // 
            // lblCountingTimeRange
            // 
            this.lblCountingTimeRange.AutoSize = true;
            this.lblCountingTimeRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblCountingTimeRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCountingTimeRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblCountingTimeRange.Location = new System.Drawing.Point(218, 58);
            this.lblCountingTimeRange.Name = "lblCountingTimeRange";
            this.lblCountingTimeRange.Size = new System.Drawing.Size(103, 22);
            this.lblCountingTimeRange.TabIndex = 4;
            this.lblCountingTimeRange.Text = "(0.05 - 600 s)";
            // 
            // txtBoxLampEnergy
            // 
            this.txtBoxLampEnergy.Font = new System.Drawing.Font("Open Sans", 12F);
            this.txtBoxLampEnergy.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxLampEnergy.LeftRightTextMargin = 5;
            this.txtBoxLampEnergy.Location = new System.Drawing.Point(145, 8);
            this.txtBoxLampEnergy.Name = "txtBoxLampEnergy";
            this.txtBoxLampEnergy.SelectionBorderWidth = 1;
            this.txtBoxLampEnergy.Size = new System.Drawing.Size(60, 28);
            this.txtBoxLampEnergy.TabIndex = 9;
            this.txtBoxLampEnergy.Text = "50";
            this.txtBoxLampEnergy.Watermark = null;
            this.txtBoxLampEnergy.TextChanged += new System.EventHandler(this.txtBoxLampEnergy_TextChanged);
            // 
            // lblLampEnergy
            // 
            this.lblLampEnergy.AutoSize = true;
            this.lblLampEnergy.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblLampEnergy.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblLampEnergy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblLampEnergy.Location = new System.Drawing.Point(15, 11);
            this.lblLampEnergy.Name = "lblLampEnergy";
            this.lblLampEnergy.Size = new System.Drawing.Size(112, 22);
            this.lblLampEnergy.TabIndex = 8;
            this.lblLampEnergy.Text = "Lamp Energy:";
            // 
            // txtBoxCountingTime
            // 
            this.txtBoxCountingTime.Font = new System.Drawing.Font("Open Sans", 12F);
            this.txtBoxCountingTime.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxCountingTime.LeftRightTextMargin = 5;
            this.txtBoxCountingTime.Location = new System.Drawing.Point(145, 55);
            this.txtBoxCountingTime.Name = "txtBoxCountingTime";
            this.txtBoxCountingTime.SelectionBorderWidth = 1;
            this.txtBoxCountingTime.Size = new System.Drawing.Size(60, 28);
            this.txtBoxCountingTime.TabIndex = 3;
            this.txtBoxCountingTime.Text = "0.1";
            this.txtBoxCountingTime.Watermark = null;
            this.txtBoxCountingTime.Validated += new System.EventHandler(this.txtBoxCountingTime_Validated);
            // 
            // lblCountingTime
            // 
            this.lblCountingTime.AutoSize = true;
            this.lblCountingTime.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblCountingTime.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCountingTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblCountingTime.Location = new System.Drawing.Point(15, 58);
            this.lblCountingTime.Name = "lblCountingTime";
            this.lblCountingTime.Size = new System.Drawing.Size(124, 22);
            this.lblCountingTime.TabIndex = 2;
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
            this.txtBoxName.Size = new System.Drawing.Size(388, 28);
            this.txtBoxName.TabIndex = 1;
            this.txtBoxName.Text = "Fluorescence Intensity";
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
            // lblPointDisplacementRange
            // 
            this.lblPointDisplacementRange.AutoSize = true;
            this.lblPointDisplacementRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblPointDisplacementRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblPointDisplacementRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblPointDisplacementRange.Location = new System.Drawing.Point(247, 318);
            this.lblPointDisplacementRange.Name = "lblPointDisplacementRange";
            this.lblPointDisplacementRange.Size = new System.Drawing.Size(107, 22);
            this.lblPointDisplacementRange.TabIndex = 24;
            this.lblPointDisplacementRange.Text = "(0.1 - 50 mm)";
            // 
            // txtBoxPointDisplacement
            // 
            this.txtBoxPointDisplacement.Font = new System.Drawing.Font("Open Sans", 12F);
            this.txtBoxPointDisplacement.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxPointDisplacement.LeftRightTextMargin = 5;
            this.txtBoxPointDisplacement.Location = new System.Drawing.Point(176, 314);
            this.txtBoxPointDisplacement.Name = "txtBoxPointDisplacement";
            this.txtBoxPointDisplacement.SelectionBorderWidth = 1;
            this.txtBoxPointDisplacement.Size = new System.Drawing.Size(60, 28);
            this.txtBoxPointDisplacement.TabIndex = 23;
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
            this.lblPointDisplacement.Location = new System.Drawing.Point(15, 317);
            this.lblPointDisplacement.Name = "lblPointDisplacement";
            this.lblPointDisplacement.Size = new System.Drawing.Size(162, 22);
            this.lblPointDisplacement.TabIndex = 22;
            this.lblPointDisplacement.Text = "Point Displacement:";
            // 
            // lblStepsRange
            // 
            this.lblStepsRange.AutoSize = true;
            this.lblStepsRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblStepsRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblStepsRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblStepsRange.Location = new System.Drawing.Point(247, 282);
            this.lblStepsRange.Name = "lblStepsRange";
            this.lblStepsRange.Size = new System.Drawing.Size(69, 22);
            this.lblStepsRange.TabIndex = 21;
            this.lblStepsRange.Text = "(1 - 100)";
            // 
            // panelScanningMode
            // 
            this.panelScanningMode.Controls.Add(this.lblScanningMode);
            this.panelScanningMode.Controls.Add(this.radioBtnRound);
            this.panelScanningMode.Controls.Add(this.radioBtnRectangular);
            this.panelScanningMode.Location = new System.Drawing.Point(0, 351);
            this.panelScanningMode.Name = "panelScanningMode";
            this.panelScanningMode.Size = new System.Drawing.Size(542, 30);
            this.panelScanningMode.TabIndex = 25;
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
            this.radioBtnRound.Location = new System.Drawing.Point(301, 1);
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
            this.radioBtnRectangular.Location = new System.Drawing.Point(176, 1);
            this.radioBtnRectangular.Name = "radioBtnRectangular";
            this.radioBtnRectangular.Size = new System.Drawing.Size(119, 26);
            this.radioBtnRectangular.TabIndex = 1;
            this.radioBtnRectangular.TabStop = true;
            this.radioBtnRectangular.Text = "Rectangular";
            this.radioBtnRectangular.UseVisualStyleBackColor = true;
            // 
            // txtBoxSteps
            // 
            this.txtBoxSteps.Font = new System.Drawing.Font("Open Sans", 12F);
            this.txtBoxSteps.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxSteps.LeftRightTextMargin = 5;
            this.txtBoxSteps.Location = new System.Drawing.Point(176, 280);
            this.txtBoxSteps.Name = "txtBoxSteps";
            this.txtBoxSteps.SelectionBorderWidth = 1;
            this.txtBoxSteps.Size = new System.Drawing.Size(60, 28);
            this.txtBoxSteps.TabIndex = 20;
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
            this.lblSteps.Location = new System.Drawing.Point(15, 282);
            this.lblSteps.Name = "lblSteps";
            this.lblSteps.Size = new System.Drawing.Size(56, 22);
            this.lblSteps.TabIndex = 19;
            this.lblSteps.Text = "Steps:";
            // 
            // panelAperture
            // 
            this.panelAperture.Controls.Add(this.comboBoxAperture);
            this.panelAperture.Controls.Add(this.lblAperture);
            this.panelAperture.Location = new System.Drawing.Point(554, 46);
            this.panelAperture.Name = "panelAperture";
            this.panelAperture.Size = new System.Drawing.Size(500, 41);
            this.panelAperture.TabIndex = 14;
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
            this.comboBoxAperture.Location = new System.Drawing.Point(145, 6);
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
            this.lblAperture.Location = new System.Drawing.Point(15, 9);
            this.lblAperture.Name = "lblAperture";
            this.lblAperture.Size = new System.Drawing.Size(82, 22);
            this.lblAperture.TabIndex = 0;
            this.lblAperture.Text = "Aperture:";
            // 
            // panelEmsFilter
            // 
            this.panelEmsFilter.Controls.Add(this.lblEmsFilter);
            this.panelEmsFilter.Controls.Add(this.comboBoxEmsOptic);
            this.panelEmsFilter.Controls.Add(this.comboBoxEmsFilter);
            this.panelEmsFilter.Controls.Add(this.lblEmsOpt);
            this.panelEmsFilter.Location = new System.Drawing.Point(554, 208);
            this.panelEmsFilter.Name = "panelEmsFilter";
            this.panelEmsFilter.Size = new System.Drawing.Size(545, 75);
            this.panelEmsFilter.TabIndex = 17;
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
            this.comboBoxEmsOptic.Size = new System.Drawing.Size(391, 30);
            this.comboBoxEmsOptic.TabIndex = 3;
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
            this.comboBoxEmsFilter.Size = new System.Drawing.Size(391, 30);
            this.comboBoxEmsFilter.TabIndex = 1;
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
            // panelExcFilter
            // 
            this.panelExcFilter.Controls.Add(this.panelExcOptic);
            this.panelExcFilter.Controls.Add(this.panelExcAperture);
            this.panelExcFilter.Controls.Add(this.lblExcFilter);
            this.panelExcFilter.Controls.Add(this.comboBoxExcFilter);
            this.panelExcFilter.Location = new System.Drawing.Point(554, 128);
            this.panelExcFilter.Name = "panelExcFilter";
            this.panelExcFilter.Size = new System.Drawing.Size(545, 79);
            this.panelExcFilter.TabIndex = 15;
            // 
            // panelExcOptic
            // 
            this.panelExcOptic.Controls.Add(this.comboBoxExcOptic);
            this.panelExcOptic.Controls.Add(this.lblExcOpt);
            this.panelExcOptic.Location = new System.Drawing.Point(0, 42);
            this.panelExcOptic.Name = "panelExcOptic";
            this.panelExcOptic.Size = new System.Drawing.Size(543, 36);
            this.panelExcOptic.TabIndex = 27;
            // 
            // comboBoxExcOptic
            // 
            this.comboBoxExcOptic.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxExcOptic.BackColor = System.Drawing.Color.White;
            this.comboBoxExcOptic.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxExcOptic.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBoxExcOptic.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBoxExcOptic.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxExcOptic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExcOptic.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExcOptic.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxExcOptic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxExcOptic.FormattingEnabled = true;
            this.comboBoxExcOptic.FrameColor = System.Drawing.Color.White;
            this.comboBoxExcOptic.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxExcOptic.Location = new System.Drawing.Point(145, 2);
            this.comboBoxExcOptic.Name = "comboBoxExcOptic";
            this.comboBoxExcOptic.Size = new System.Drawing.Size(391, 30);
            this.comboBoxExcOptic.TabIndex = 1;
            // 
            // lblExcOpt
            // 
            this.lblExcOpt.AutoSize = true;
            this.lblExcOpt.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblExcOpt.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcOpt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblExcOpt.Location = new System.Drawing.Point(15, 5);
            this.lblExcOpt.Name = "lblExcOpt";
            this.lblExcOpt.Size = new System.Drawing.Size(132, 22);
            this.lblExcOpt.TabIndex = 0;
            this.lblExcOpt.Text = "Excitation Optic:";
            // 
            // panelExcAperture
            // 
            this.panelExcAperture.Controls.Add(this.radioBtnApertureWide);
            this.panelExcAperture.Controls.Add(this.radioBtnApertureSmall);
            this.panelExcAperture.Controls.Add(this.lblExcAperture);
            this.panelExcAperture.Enabled = false;
            this.panelExcAperture.Location = new System.Drawing.Point(0, 44);
            this.panelExcAperture.Name = "panelExcAperture";
            this.panelExcAperture.Size = new System.Drawing.Size(543, 32);
            this.panelExcAperture.TabIndex = 2;
            this.panelExcAperture.Visible = false;
            // 
            // radioBtnApertureWide
            // 
            this.radioBtnApertureWide.AutoSize = true;
            this.radioBtnApertureWide.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnApertureWide.Location = new System.Drawing.Point(250, 3);
            this.radioBtnApertureWide.Name = "radioBtnApertureWide";
            this.radioBtnApertureWide.Size = new System.Drawing.Size(66, 26);
            this.radioBtnApertureWide.TabIndex = 2;
            this.radioBtnApertureWide.TabStop = true;
            this.radioBtnApertureWide.Text = "Wide";
            this.radioBtnApertureWide.UseVisualStyleBackColor = true;
            // 
            // radioBtnApertureSmall
            // 
            this.radioBtnApertureSmall.AutoSize = true;
            this.radioBtnApertureSmall.Checked = true;
            this.radioBtnApertureSmall.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnApertureSmall.Location = new System.Drawing.Point(145, 3);
            this.radioBtnApertureSmall.Name = "radioBtnApertureSmall";
            this.radioBtnApertureSmall.Size = new System.Drawing.Size(69, 26);
            this.radioBtnApertureSmall.TabIndex = 1;
            this.radioBtnApertureSmall.TabStop = true;
            this.radioBtnApertureSmall.Text = "Small";
            this.radioBtnApertureSmall.UseVisualStyleBackColor = true;
            // 
            // lblExcAperture
            // 
            this.lblExcAperture.AutoSize = true;
            this.lblExcAperture.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblExcAperture.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcAperture.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblExcAperture.Location = new System.Drawing.Point(15, 5);
            this.lblExcAperture.Name = "lblExcAperture";
            this.lblExcAperture.Size = new System.Drawing.Size(168, 22);
            this.lblExcAperture.TabIndex = 0;
            this.lblExcAperture.Text = "Excitation Beam Size:";
            // 
            // lblExcFilter
            // 
            this.lblExcFilter.AutoSize = true;
            this.lblExcFilter.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblExcFilter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblExcFilter.Location = new System.Drawing.Point(15, 5);
            this.lblExcFilter.Name = "lblExcFilter";
            this.lblExcFilter.Size = new System.Drawing.Size(130, 22);
            this.lblExcFilter.TabIndex = 0;
            this.lblExcFilter.Text = "Excitation Filter:";
            // 
            // comboBoxExcFilter
            // 
            this.comboBoxExcFilter.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxExcFilter.BackColor = System.Drawing.Color.White;
            this.comboBoxExcFilter.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxExcFilter.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBoxExcFilter.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBoxExcFilter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxExcFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExcFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExcFilter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxExcFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxExcFilter.FormattingEnabled = true;
            this.comboBoxExcFilter.FrameColor = System.Drawing.Color.White;
            this.comboBoxExcFilter.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxExcFilter.Items.AddRange(new object[] {
            "F355 (Umbelliferone) - Slot A1",
            "F485 (FITC Fluorescein) - Slot A2"});
            this.comboBoxExcFilter.Location = new System.Drawing.Point(145, 2);
            this.comboBoxExcFilter.Name = "comboBoxExcFilter";
            this.comboBoxExcFilter.Size = new System.Drawing.Size(391, 30);
            this.comboBoxExcFilter.TabIndex = 1;
            // 
            // panelEmsWavelength
            // 
            this.panelEmsWavelength.Controls.Add(this.lblEmsSlitWidthUnit);
            this.panelEmsWavelength.Controls.Add(this.lblEmsWavelength);
            this.panelEmsWavelength.Controls.Add(this.numUpDownEmsWavelength);
            this.panelEmsWavelength.Controls.Add(this.lblEmsSlitWidth);
            this.panelEmsWavelength.Controls.Add(this.lblEmsWavelengthUnit);
            this.panelEmsWavelength.Controls.Add(this.numUpDownEmsSlitWidth);
            this.panelEmsWavelength.Location = new System.Drawing.Point(554, 208);
            this.panelEmsWavelength.Name = "panelEmsWavelength";
            this.panelEmsWavelength.Size = new System.Drawing.Size(500, 76);
            this.panelEmsWavelength.TabIndex = 18;
            // 
            // lblEmsSlitWidthUnit
            // 
            this.lblEmsSlitWidthUnit.AutoSize = true;
            this.lblEmsSlitWidthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsSlitWidthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsSlitWidthUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsSlitWidthUnit.Location = new System.Drawing.Point(326, 42);
            this.lblEmsSlitWidthUnit.Name = "lblEmsSlitWidthUnit";
            this.lblEmsSlitWidthUnit.Size = new System.Drawing.Size(122, 22);
            this.lblEmsSlitWidthUnit.TabIndex = 5;
            this.lblEmsSlitWidthUnit.Text = "nm  (2 - 22 nm)";
            // 
            // lblEmsWavelength
            // 
            this.lblEmsWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsWavelength.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsWavelength.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsWavelength.Location = new System.Drawing.Point(15, 5);
            this.lblEmsWavelength.Name = "lblEmsWavelength";
            this.lblEmsWavelength.Size = new System.Drawing.Size(180, 25);
            this.lblEmsWavelength.TabIndex = 0;
            this.lblEmsWavelength.Text = "Emission Wavelength:";
            // 
            // numUpDownEmsWavelength
            // 
            this.numUpDownEmsWavelength.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownEmsWavelength.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numUpDownEmsWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numUpDownEmsWavelength.Font = new System.Drawing.Font("Open Sans", 12F);
            this.numUpDownEmsWavelength.Location = new System.Drawing.Point(201, 3);
            this.numUpDownEmsWavelength.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownEmsWavelength.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownEmsWavelength.Name = "numUpDownEmsWavelength";
            this.numUpDownEmsWavelength.Size = new System.Drawing.Size(115, 29);
            this.numUpDownEmsWavelength.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownEmsWavelength.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numUpDownEmsWavelength.TabIndex = 1;
            this.numUpDownEmsWavelength.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // lblEmsSlitWidth
            // 
            this.lblEmsSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsSlitWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsSlitWidth.Location = new System.Drawing.Point(15, 42);
            this.lblEmsSlitWidth.Name = "lblEmsSlitWidth";
            this.lblEmsSlitWidth.Size = new System.Drawing.Size(180, 22);
            this.lblEmsSlitWidth.TabIndex = 3;
            this.lblEmsSlitWidth.Text = "Emission Slit Width:";
            // 
            // lblEmsWavelengthUnit
            // 
            this.lblEmsWavelengthUnit.AutoSize = true;
            this.lblEmsWavelengthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsWavelengthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsWavelengthUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsWavelengthUnit.Location = new System.Drawing.Point(326, 5);
            this.lblEmsWavelengthUnit.Name = "lblEmsWavelengthUnit";
            this.lblEmsWavelengthUnit.Size = new System.Drawing.Size(35, 22);
            this.lblEmsWavelengthUnit.TabIndex = 2;
            this.lblEmsWavelengthUnit.Text = "nm";
            // 
            // numUpDownEmsSlitWidth
            // 
            this.numUpDownEmsSlitWidth.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownEmsSlitWidth.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numUpDownEmsSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numUpDownEmsSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F);
            this.numUpDownEmsSlitWidth.Location = new System.Drawing.Point(201, 40);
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
            this.numUpDownEmsSlitWidth.Size = new System.Drawing.Size(115, 29);
            this.numUpDownEmsSlitWidth.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownEmsSlitWidth.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numUpDownEmsSlitWidth.TabIndex = 4;
            this.numUpDownEmsSlitWidth.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // panelExcWavelength
            // 
            this.panelExcWavelength.Controls.Add(this.lblExcWavelength);
            this.panelExcWavelength.Controls.Add(this.numUpDownExcWavelength);
            this.panelExcWavelength.Controls.Add(this.lblExcWavelengthUnit);
            this.panelExcWavelength.Controls.Add(this.numUpDownExcSlitWidth);
            this.panelExcWavelength.Controls.Add(this.lblExcSlitWidth);
            this.panelExcWavelength.Controls.Add(this.lblExcSlitWidthUnit);
            this.panelExcWavelength.Location = new System.Drawing.Point(554, 128);
            this.panelExcWavelength.Name = "panelExcWavelength";
            this.panelExcWavelength.Size = new System.Drawing.Size(500, 79);
            this.panelExcWavelength.TabIndex = 16;
            // 
            // lblExcWavelength
            // 
            this.lblExcWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblExcWavelength.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcWavelength.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblExcWavelength.Location = new System.Drawing.Point(15, 5);
            this.lblExcWavelength.Name = "lblExcWavelength";
            this.lblExcWavelength.Size = new System.Drawing.Size(190, 25);
            this.lblExcWavelength.TabIndex = 0;
            this.lblExcWavelength.Text = "Excitation Wavelength:";
            // 
            // numUpDownExcWavelength
            // 
            this.numUpDownExcWavelength.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownExcWavelength.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numUpDownExcWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numUpDownExcWavelength.Font = new System.Drawing.Font("Open Sans", 12F);
            this.numUpDownExcWavelength.Location = new System.Drawing.Point(203, 3);
            this.numUpDownExcWavelength.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownExcWavelength.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownExcWavelength.Name = "numUpDownExcWavelength";
            this.numUpDownExcWavelength.Size = new System.Drawing.Size(115, 29);
            this.numUpDownExcWavelength.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownExcWavelength.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numUpDownExcWavelength.TabIndex = 1;
            this.numUpDownExcWavelength.Value = new decimal(new int[] {
            405,
            0,
            0,
            0});
            // 
            // lblExcWavelengthUnit
            // 
            this.lblExcWavelengthUnit.AutoSize = true;
            this.lblExcWavelengthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblExcWavelengthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcWavelengthUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblExcWavelengthUnit.Location = new System.Drawing.Point(328, 5);
            this.lblExcWavelengthUnit.Name = "lblExcWavelengthUnit";
            this.lblExcWavelengthUnit.Size = new System.Drawing.Size(35, 22);
            this.lblExcWavelengthUnit.TabIndex = 2;
            this.lblExcWavelengthUnit.Text = "nm";
            // 
            // numUpDownExcSlitWidth
            // 
            this.numUpDownExcSlitWidth.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownExcSlitWidth.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numUpDownExcSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numUpDownExcSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F);
            this.numUpDownExcSlitWidth.Location = new System.Drawing.Point(203, 40);
            this.numUpDownExcSlitWidth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownExcSlitWidth.Maximum = new decimal(new int[] {
            22,
            0,
            0,
            0});
            this.numUpDownExcSlitWidth.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numUpDownExcSlitWidth.Name = "numUpDownExcSlitWidth";
            this.numUpDownExcSlitWidth.Size = new System.Drawing.Size(115, 29);
            this.numUpDownExcSlitWidth.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownExcSlitWidth.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numUpDownExcSlitWidth.TabIndex = 4;
            this.numUpDownExcSlitWidth.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblExcSlitWidth
            // 
            this.lblExcSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblExcSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcSlitWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblExcSlitWidth.Location = new System.Drawing.Point(15, 42);
            this.lblExcSlitWidth.Name = "lblExcSlitWidth";
            this.lblExcSlitWidth.Size = new System.Drawing.Size(190, 22);
            this.lblExcSlitWidth.TabIndex = 3;
            this.lblExcSlitWidth.Text = "Excitation Slit Width:";
            // 
            // lblExcSlitWidthUnit
            // 
            this.lblExcSlitWidthUnit.AutoSize = true;
            this.lblExcSlitWidthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblExcSlitWidthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcSlitWidthUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblExcSlitWidthUnit.Location = new System.Drawing.Point(328, 42);
            this.lblExcSlitWidthUnit.Name = "lblExcSlitWidthUnit";
            this.lblExcSlitWidthUnit.Size = new System.Drawing.Size(122, 22);
            this.lblExcSlitWidthUnit.TabIndex = 5;
            this.lblExcSlitWidthUnit.Text = "nm  (2 - 22 nm)";
            // 
            // panelBeamSize
            // 
            this.panelBeamSize.Controls.Add(this.radioBtnBeamSizeDefault);
            this.panelBeamSize.Controls.Add(this.radioBtnBeamSizeWide);
            this.panelBeamSize.Controls.Add(this.radioBtnBeamSizeNarrow);
            this.panelBeamSize.Controls.Add(this.lblBeamSize);
            this.panelBeamSize.Location = new System.Drawing.Point(554, 87);
            this.panelBeamSize.Name = "panelBeamSize";
            this.panelBeamSize.Size = new System.Drawing.Size(500, 31);
            this.panelBeamSize.TabIndex = 13;
            // 
            // radioBtnBeamSizeDefault
            // 
            this.radioBtnBeamSizeDefault.AutoSize = true;
            this.radioBtnBeamSizeDefault.Checked = true;
            this.radioBtnBeamSizeDefault.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnBeamSizeDefault.Location = new System.Drawing.Point(145, 3);
            this.radioBtnBeamSizeDefault.Name = "radioBtnBeamSizeDefault";
            this.radioBtnBeamSizeDefault.Size = new System.Drawing.Size(83, 26);
            this.radioBtnBeamSizeDefault.TabIndex = 3;
            this.radioBtnBeamSizeDefault.TabStop = true;
            this.radioBtnBeamSizeDefault.Text = "Default";
            this.radioBtnBeamSizeDefault.UseVisualStyleBackColor = true;
            // 
            // radioBtnBeamSizeWide
            // 
            this.radioBtnBeamSizeWide.AutoSize = true;
            this.radioBtnBeamSizeWide.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnBeamSizeWide.Location = new System.Drawing.Point(360, 3);
            this.radioBtnBeamSizeWide.Name = "radioBtnBeamSizeWide";
            this.radioBtnBeamSizeWide.Size = new System.Drawing.Size(66, 26);
            this.radioBtnBeamSizeWide.TabIndex = 2;
            this.radioBtnBeamSizeWide.Text = "Wide";
            this.radioBtnBeamSizeWide.UseVisualStyleBackColor = true;
            // 
            // radioBtnBeamSizeNarrow
            // 
            this.radioBtnBeamSizeNarrow.AutoSize = true;
            this.radioBtnBeamSizeNarrow.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnBeamSizeNarrow.Location = new System.Drawing.Point(250, 3);
            this.radioBtnBeamSizeNarrow.Name = "radioBtnBeamSizeNarrow";
            this.radioBtnBeamSizeNarrow.Size = new System.Drawing.Size(85, 26);
            this.radioBtnBeamSizeNarrow.TabIndex = 1;
            this.radioBtnBeamSizeNarrow.Text = "Narrow";
            this.radioBtnBeamSizeNarrow.UseVisualStyleBackColor = true;
            // 
            // lblBeamSize
            // 
            this.lblBeamSize.AutoSize = true;
            this.lblBeamSize.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblBeamSize.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblBeamSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblBeamSize.Location = new System.Drawing.Point(15, 5);
            this.lblBeamSize.Name = "lblBeamSize";
            this.lblBeamSize.Size = new System.Drawing.Size(90, 22);
            this.lblBeamSize.TabIndex = 0;
            this.lblBeamSize.Text = "Beam Size:";
            // 
            // txtBoxHv2
            // 
            this.txtBoxHv2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.txtBoxHv2.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxHv2.LeftRightTextMargin = 5;
            this.txtBoxHv2.Location = new System.Drawing.Point(349, 29);
            this.txtBoxHv2.Name = "txtBoxHv2";
            this.txtBoxHv2.SelectionBorderWidth = 1;
            this.txtBoxHv2.Size = new System.Drawing.Size(60, 28);
            this.txtBoxHv2.TabIndex = 8;
            this.txtBoxHv2.Text = "800";
            this.txtBoxHv2.Watermark = null;
            this.txtBoxHv2.Validated += new System.EventHandler(this.txtBoxHv2_Validated);
            // 
            // panelSensitivity
            // 
            this.panelSensitivity.Controls.Add(this.radioBtnManual);
            this.panelSensitivity.Controls.Add(this.txtBoxHv2);
            this.panelSensitivity.Controls.Add(this.radioBtnHigh);
            this.panelSensitivity.Controls.Add(this.lblSensitivity);
            this.panelSensitivity.Controls.Add(this.radioBtnMedium);
            this.panelSensitivity.Controls.Add(this.radioBtnLow);
            this.panelSensitivity.Location = new System.Drawing.Point(0, 139);
            this.panelSensitivity.Name = "panelSensitivity";
            this.panelSensitivity.Size = new System.Drawing.Size(542, 70);
            this.panelSensitivity.TabIndex = 7;
            // 
            // radioBtnManual
            // 
            this.radioBtnManual.AutoSize = true;
            this.radioBtnManual.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnManual.Location = new System.Drawing.Point(145, 30);
            this.radioBtnManual.Name = "radioBtnManual";
            this.radioBtnManual.Size = new System.Drawing.Size(209, 26);
            this.radioBtnManual.TabIndex = 4;
            this.radioBtnManual.Text = "Manual (400 V ... 1050 V)";
            this.radioBtnManual.UseVisualStyleBackColor = true;
            this.radioBtnManual.Click += new System.EventHandler(this.radioBtnManual_Click);
            // 
            // radioBtnHigh
            // 
            this.radioBtnHigh.AutoSize = true;
            this.radioBtnHigh.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnHigh.Location = new System.Drawing.Point(415, 2);
            this.radioBtnHigh.Name = "radioBtnHigh";
            this.radioBtnHigh.Size = new System.Drawing.Size(118, 26);
            this.radioBtnHigh.TabIndex = 3;
            this.radioBtnHigh.Text = "High (950 V)";
            this.radioBtnHigh.UseVisualStyleBackColor = true;
            this.radioBtnHigh.Click += new System.EventHandler(this.radioBtnHigh_Click);
            // 
            // lblSensitivity
            // 
            this.lblSensitivity.AutoSize = true;
            this.lblSensitivity.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblSensitivity.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblSensitivity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblSensitivity.Location = new System.Drawing.Point(15, 4);
            this.lblSensitivity.Name = "lblSensitivity";
            this.lblSensitivity.Size = new System.Drawing.Size(90, 22);
            this.lblSensitivity.TabIndex = 0;
            this.lblSensitivity.Text = "Sensitivity:";
            // 
            // radioBtnMedium
            // 
            this.radioBtnMedium.AutoSize = true;
            this.radioBtnMedium.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnMedium.Location = new System.Drawing.Point(264, 2);
            this.radioBtnMedium.Name = "radioBtnMedium";
            this.radioBtnMedium.Size = new System.Drawing.Size(145, 26);
            this.radioBtnMedium.TabIndex = 2;
            this.radioBtnMedium.Text = "Medium (700 V)";
            this.radioBtnMedium.UseVisualStyleBackColor = true;
            this.radioBtnMedium.Click += new System.EventHandler(this.radioBtnMedium_Click);
            // 
            // radioBtnLow
            // 
            this.radioBtnLow.AutoSize = true;
            this.radioBtnLow.Checked = true;
            this.radioBtnLow.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnLow.Location = new System.Drawing.Point(145, 2);
            this.radioBtnLow.Name = "radioBtnLow";
            this.radioBtnLow.Size = new System.Drawing.Size(113, 26);
            this.radioBtnLow.TabIndex = 1;
            this.radioBtnLow.TabStop = true;
            this.radioBtnLow.Text = "Low (500 V)";
            this.radioBtnLow.UseVisualStyleBackColor = true;
            this.radioBtnLow.Click += new System.EventHandler(this.radioBtnLow_Click);
            // 
            // panelHv
            // 
            this.panelHv.Controls.Add(this.lblHv);
            this.panelHv.Controls.Add(this.lblHvRange);
            this.panelHv.Controls.Add(this.txtBoxHv);
            this.panelHv.Location = new System.Drawing.Point(0, 139);
            this.panelHv.Name = "panelHv";
            this.panelHv.Size = new System.Drawing.Size(480, 37);
            this.panelHv.TabIndex = 6;
            // 
            // lblHv
            // 
            this.lblHv.AutoSize = true;
            this.lblHv.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblHv.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblHv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblHv.Location = new System.Drawing.Point(15, 6);
            this.lblHv.Name = "lblHv";
            this.lblHv.Size = new System.Drawing.Size(73, 22);
            this.lblHv.TabIndex = 0;
            this.lblHv.Text = "PMT HV:";
            // 
            // lblHvRange
            // 
            this.lblHvRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblHvRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblHvRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblHvRange.Location = new System.Drawing.Point(218, 6);
            this.lblHvRange.Name = "lblHvRange";
            this.lblHvRange.Size = new System.Drawing.Size(132, 25);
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
            // 
            // panelUseMixed
            // 
            this.panelUseMixed.Controls.Add(this.comboBoxUse);
            this.panelUseMixed.Controls.Add(this.lblUseMixed);
            this.panelUseMixed.Location = new System.Drawing.Point(554, 9);
            this.panelUseMixed.Name = "panelUseMixed";
            this.panelUseMixed.Size = new System.Drawing.Size(480, 37);
            this.panelUseMixed.TabIndex = 11;
            // 
            // comboBoxUse
            // 
            this.comboBoxUse.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxUse.BackColor = System.Drawing.Color.White;
            this.comboBoxUse.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxUse.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBoxUse.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBoxUse.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxUse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUse.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxUse.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxUse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxUse.FormattingEnabled = true;
            this.comboBoxUse.FrameColor = System.Drawing.Color.White;
            this.comboBoxUse.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxUse.Items.AddRange(new object[] {
            "Filter / Filter",
            "Mono / Mono",
            "Exc Filter / Ems Mono",
            "Exc Mono / Ems Filter"});
            this.comboBoxUse.Location = new System.Drawing.Point(145, 3);
            this.comboBoxUse.Name = "comboBoxUse";
            this.comboBoxUse.Size = new System.Drawing.Size(290, 30);
            this.comboBoxUse.TabIndex = 1;
            this.comboBoxUse.SelectedIndexChanged += new System.EventHandler(this.comboBoxUse_SelectedIndexChanged);
            // 
            // lblUseMixed
            // 
            this.lblUseMixed.AutoSize = true;
            this.lblUseMixed.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblUseMixed.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblUseMixed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblUseMixed.Location = new System.Drawing.Point(15, 6);
            this.lblUseMixed.Name = "lblUseMixed";
            this.lblUseMixed.Size = new System.Drawing.Size(43, 22);
            this.lblUseMixed.TabIndex = 0;
            this.lblUseMixed.Text = "Use:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblLampEnergy);
            this.panel1.Controls.Add(this.txtBoxLampEnergy);
            this.panel1.Controls.Add(this.trackBarLampEnergy);
            this.panel1.Location = new System.Drawing.Point(0, 209);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(542, 58);
            this.panel1.TabIndex = 28;
            // 
            // FluorScanCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelUseMixed);
            this.Controls.Add(this.panelSensitivity);
            this.Controls.Add(this.panelHv);
            this.Controls.Add(this.panelEmsFilter);
            this.Controls.Add(this.panelExcFilter);
            this.Controls.Add(this.panelAperture);
            this.Controls.Add(this.lblPointDisplacementRange);
            this.Controls.Add(this.txtBoxPointDisplacement);
            this.Controls.Add(this.lblPointDisplacement);
            this.Controls.Add(this.lblStepsRange);
            this.Controls.Add(this.panelScanningMode);
            this.Controls.Add(this.txtBoxSteps);
            this.Controls.Add(this.lblSteps);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.panelCounterPos);
            this.Controls.Add(this.panelUse);
            this.Controls.Add(this.panelLamp);
            this.Controls.Add(this.lblCountingTimeRange);
            this.Controls.Add(this.txtBoxCountingTime);
            this.Controls.Add(this.lblCountingTime);
            this.Controls.Add(this.txtBoxName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.panelExcWavelength);
            this.Controls.Add(this.panelEmsWavelength);
            this.Controls.Add(this.panelBeamSize);
            this.Name = "FluorScanCtrl";
            this.Size = new System.Drawing.Size(1105, 476);
            this.Load += new System.EventHandler(this.FluorScanCtrl_Load);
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
            this.panelCounterPos.ResumeLayout(false);
            this.panelCounterPos.PerformLayout();
            this.panelUse.ResumeLayout(false);
            this.panelUse.PerformLayout();
            this.panelLamp.ResumeLayout(false);
            this.panelLamp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).EndInit();
            this.panelScanningMode.ResumeLayout(false);
            this.panelScanningMode.PerformLayout();
            this.panelAperture.ResumeLayout(false);
            this.panelAperture.PerformLayout();
            this.panelEmsFilter.ResumeLayout(false);
            this.panelEmsFilter.PerformLayout();
            this.panelExcFilter.ResumeLayout(false);
            this.panelExcFilter.PerformLayout();
            this.panelExcOptic.ResumeLayout(false);
            this.panelExcOptic.PerformLayout();
            this.panelExcAperture.ResumeLayout(false);
            this.panelExcAperture.PerformLayout();
            this.panelEmsWavelength.ResumeLayout(false);
            this.panelEmsWavelength.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth)).EndInit();
            this.panelExcWavelength.ResumeLayout(false);
            this.panelExcWavelength.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcWavelength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcSlitWidth)).EndInit();
            this.panelBeamSize.ResumeLayout(false);
            this.panelBeamSize.PerformLayout();
            this.panelSensitivity.ResumeLayout(false);
            this.panelSensitivity.PerformLayout();
            this.panelHv.ResumeLayout(false);
            this.panelHv.PerformLayout();
            this.panelUseMixed.ResumeLayout(false);
            this.panelUseMixed.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region "Methods"

        /// <summary>
        /// Runs once when the control is shown. It reads the device identity, applies the
        /// capability flags to the panels, seeds the wavelength fields from Obj, binds the controls
        /// and then loads the values. The order matters: the flags must be set before
        /// UpdateControl, because it reads the panel visibility.
        /// </summary>
        private void FluorScanCtrl_Load(object sender, EventArgs e)
        {
            // Ident drives several device-specific branches below, in UpdateControl and in
            // radioBtnMono_CheckedChanged, so it is fetched first.
            Ident = Utilities.Constants.Ident;

            // An empty or missing setting keeps the current ActiveDevice. Non-numeric text makes
            // Convert.ToInt32 throw a FormatException.
            string sData = Utilities.AppConfiguration.Read("userSettings", "ActiveDevice");
            if (!string.IsNullOrEmpty(sData))
                ActiveDevice = Convert.ToInt32(sData);
            // ActiveDevice is used as an index into DeviceNames, so it must lie inside that array.
            Device = Utilities.Constants.DeviceNames[ActiveDevice];

            // This identity overrides both the name and the index after the lookup, so the values
            // from the configuration are ignored for it.
            if (Ident == 56600)
            {
                Device = "Mithras2";
                ActiveDevice = 10;
            }

            // Sets the slit range limits on both slit spin boxes and the matching unit labels
            // before any mode handler changes a single side.
            SetSlitWithLimits(numUpDownEmsSlitWidth, null, numUpDownExcSlitWidth, null);
            SetSlitWithUnits(lblEmsSlitWidthUnit, null, lblExcSlitWidthUnit, null);

            // Reads an integer through GetPrivateProfileIntEx from the device section of the ini
            // file; only the value 1 counts as expert.
            bExpert = Utilities.Win32.GetPrivateProfileIntEx(DeviceName, "Expert", 1, IniPath) == 1;

            // Without extended options, all panel visibility stays as set in InitializeComponent.
            if (HasExtOptions)
            {
                panelUse.Visible = HasFilterPMT;

                panelUse.Visible = HasFilterPMT;
                // ExpertHv picks the HV editor: 2 shows the single PMT HV text box, while 0 or 1
                // shows the Low/Medium/High/Manual group. Both need a current filter or mono PMT.
                panelHv.Visible = ExpertHv == 2 && (HasCurrentFilterPMT || HasCurrentMonoPMT);
                panelSensitivity.Visible = (ExpertHv == 0 || ExpertHv == 1) && (HasCurrentFilterPMT || HasCurrentMonoPMT);
                txtBoxHv2.Visible = (ExpertHv == 0 || ExpertHv == 1) && (HasCurrentFilterPMT || HasCurrentMonoPMT);
                // With ExpertHv 2 the HV box only displays a calibrated value: its range label is
                // replaced and the box is made read-only by disabling it.
                if (ExpertHv == 2)
                {
                    lblHvRange.Text = Utilities.Properties.Resources.strCalibrated + " -  - Protocol 1";
                    txtBoxHv.Enabled = false;
                    txtBoxHv2.Visible = false;
                }

                panelExcWavelength.Visible = HasExcMono;
                panelEmsWavelength.Visible = HasEmsMono;
                panelExcFilter.Visible = HasFilterPMT;
                panelEmsFilter.Visible = HasFilterPMT;
                // The reading-position choice is offered whenever any form of bottom counting
                // exists, for filters or for the monochromator.
                panelCounterPos.Visible = HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono;
                panelLamp.Visible = HasLampSelection;
                // The lamp choice can be changed only when both lamps and the integrating filter
                // PMT are present; otherwise the panel may be visible but locked.
                panelLamp.Enabled = HasHalogenLamp && HasFlashLamp && HasIntegFilterPMT;

                radioBtnFilters.Enabled = HasFilterPMT;
                radioBtnMono.Enabled = HasExcMono || HasEmsMono;

                lblEmsOpt.Visible = HasEmiOpt;
                comboBoxEmsOptic.Visible = HasEmiOpt;

                panelBeamSize.Visible = HasBeamSize;

                lblExcOpt.Enabled = HasExiOptic;
                comboBoxExcOptic.Enabled = HasExiOptic;

                // Units with only an integrator or only pulse counting are forced to the flash
                // lamp. If such a unit has an excitation monochromator, filters are also locked
                // out and mono is preselected.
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
            }

            // Puts the initial focus on the name box.
            this.ActiveControl = txtBoxName;

            // TimeMin is overridden before it is formatted. With the "f2" format the label starts
            // with 0.01.
            TimeMin = 0.01;
            lblCountingTimeRange.Text = string.Format("({0} - {1} s)", TimeMin.ToString("f2", Utilities.Constants.OSCultureInfo), TimeMax.ToString());
            lblStepsRange.Text = string.Format("({0} - {1})", StepsMin.ToString(), StepsMax.ToString());
            lblPointDisplacementRange.Text = string.Format("({0} - {1} mm)", DisplacementMin.ToString("f2", Utilities.Constants.OSCultureInfo), DisplacementMax.ToString());
            // The manual HV range limits come from the device limits, and the preset button
            // captions are rebuilt from the device HV values, so the designer captions are only
            // placeholders.
            HighVoltageMin = HvLowLimit;
            HighVoltageMax = HvHighLimit;
            radioBtnLow.Text = string.Format("Low ({0} V)", HvLow.ToString());
            radioBtnMedium.Text = string.Format("Medium ({0} V)", HvMedium.ToString());
            radioBtnHigh.Text = string.Format("High ({0} V)", HvHigh.ToString());
            radioBtnManual.Text = string.Format("Manual ({0} V ... {1} V)", HvLowLimit.ToString(), HvHighLimit.ToString());

            // These limits must be set before radioBtnFlash_CheckedChanged runs, because it writes
            // them into the unit labels and into the spin box minimums and maximums.
            ExcWavelengthXenonMin = 200;
            ExcWavelengthMax = 850;

            // Saves the raw stored energy; UpdateControl replaces it with the percent value after
            // the conversion.
            l_nLampEnergy = Obj.LampEnergy;

            // A nonzero counting time means Obj was loaded from an existing operation, so its
            // stored optics are carried into the base-class fields.
            if (Obj.CountingTime != 0)
            {
                // In mono mode (Use 1), an excitation wavelength under 200 is not taken as a mono
                // setting. If only filters exist on the excitation side, the filter slide and
                // filter are kept. Otherwise both the plain and the …2 wavelength fields fall back
                // to 450 nm with a 15 nm slit.
                if (Obj.Use == 1 && Obj.ExcWavelength < ExcWavelengthXenonMin )
                {
                    if (!HasExcMono && HasFilterPMT)
                    {
                        ExcSlide = Obj.ExcSlide;
                        ExcFilter = Obj.ExcFilter;
                    }
                    else
                    {
                        ExcWavelength2 = ExcWavelength = 450;
                        ExcSlitWidth2 = ExcSlitWidth = 15;
                    }
                }
                // This is the same rule for the emission side. Note that it compares against the
                // same lower limit of 200.
                if (Obj.Use == 1 && Obj.EmsWavelength < ExcWavelengthXenonMin)
                {
                    if (!HasEmsMono && HasFilterPMT)
                    {
                        EmsSlide = Obj.EmsSlide;
                        EmsFilter = Obj.EmsFilter;
                    }
                    else
                    {
                        EmsWavelength2 = EmsWavelength = 450;
                        EmsSlitWidth2 = EmsSlitWidth = 15;
                    }
                }
                // Stored mono values of at least 200 replace the defaults only on sides that
                // actually have a monochromator.
                if (Obj.Use == 1)
                {
                    if (HasExcMono && Obj.ExcWavelength >= ExcWavelengthXenonMin)
                    {
                        ExcWavelength = Obj.ExcWavelength;
                        ExcSlitWidth = Obj.ExcSlitWidth;
                    }
                    if (HasEmsMono && Obj.EmsWavelength >= ExcWavelengthXenonMin)
                    {
                        EmsWavelength = Obj.EmsWavelength;
                        EmsSlitWidth = Obj.EmsSlitWidth;
                    }
                }
                else
                    if (Obj.Use == (int)EOptic.ScanEms)// Exc Filter / Ems Mono
                    {
                        // Exc Filter / Ems Mono: only the emission mono values are taken from Obj;
                        // the excitation filter is handled by OnFilterLoad.
                        if (HasEmsMono)
                        {
                            EmsWavelength = Obj.EmsWavelength;
                            EmsSlitWidth = Obj.EmsSlitWidth;
                        }
                    }
                    else if (Obj.Use == (int)EOptic.ScanExc)// Exc Mono / Ems Filter
                    {
                        // Exc Mono / Ems Filter: only the excitation mono values are taken from
                        // Obj.
                        if (HasExcMono)
                        {
                            ExcWavelength = Obj.ExcWavelength;
                            ExcSlitWidth = Obj.ExcSlitWidth;
                        }
                    }
                    else
                    {
                        // Filter / Filter, or any other Use value: the mono fields get the 450/15
                        // defaults, and the four slide and filter fields come from Obj.
                        ExcWavelength2 = ExcWavelength = 450;
                        ExcSlitWidth2 = ExcSlitWidth = 15;
                        EmsWavelength2 = EmsWavelength = 450;
                        EmsSlitWidth2 = EmsSlitWidth = 15;
                        ExcSlide = Obj.ExcSlide;
                        ExcFilter = Obj.ExcFilter;
                        EmsSlide = Obj.EmsSlide;
                        EmsFilter = Obj.EmsFilter;
                        // The spin box minimums drop to 0, so mono values that are zero in a
                        // filter operation still fit the spin box range when they are bound.
                        numUpDownExcWavelength.Minimum = 0;
                        numUpDownExcSlitWidth.Minimum = 0;
                        numUpDownEmsWavelength.Minimum = 0;
                        numUpDownEmsSlitWidth.Minimum = 0;
                    }
            }

            // Binding sets bs.DataSource, which the ResetBindings calls inside UpdateControl rely
            // on; after that the new-operation marker is cleared.
            BindControls();
            UpdateControl(false);
            bNew = false;
        }

        /// <summary>
        /// With false it loads Obj into the controls, filling defaults for a new operation. With
        /// true it converts and saves the control choices back into Obj. The OK button uses true.
        /// </summary>
        public override void UpdateControl(bool bSaveAndValidate)
        {
            Cancel = false;
             
            // Validates the active child control first, so its Validated handler can write a
            // pending edit before the values are read or saved.
            Validate();
            if (!bSaveAndValidate)
            {
                // A zero counting time is the marker for an operation that has never been set up.
                // It receives defaults, and bNew lets OnFilterLoad treat it as new.
                if (Obj.CountingTime == 0)
                {
                    bNew = true;
                    Obj.CountingTime = 0.1;
                    Obj.MeasMode = (uint)ParaLayer.MeasModes.Single;
                    Obj.HV = HvMedium;
                    // Without a halogen lamp the flash lamp is the only choice, so it is
                    // preselected.
                    radioBtnFlash.Checked = (!HasHalogenLamp);
                    // The percent scale stores 40. The raw scale stores 5000, which the conversion
                    // just below turns into round(5000 × 100 / 65535) = round(7.63) = 8 percent.
                    if (HasPercentHv)
                        Obj.LampEnergy = 40;
                    else
                        Obj.LampEnergy = 5000;
                    Obj.CounterPosition = 0;
                    // For this identity, a top-reading plate orientation picks the big excitation
                    // aperture and any other orientation picks the small one. In the designer the
                    // orientation is not read, and the small aperture is used.
                    if (Ident == 38099)
                    {
                        if(!DesignMode)
                            Obj.ExcAperture = Obj.PlateOrientation == (int)ETilt.AnalysingTop ? (int)EAperture.Big : (int)EAperture.Small;
                        else
                            Obj.ExcAperture = (int)EAperture.Small;

                    }
                    // 255 is written to the aperture and to both optic selections as their
                    // starting value.
                    Obj.Aperture = 255;
                    Obj.ExiOpt = 255;
                    Obj.EmiOpt = 255;
                    ExcWavelength = 450;
                    ExcSlitWidth = 15;
                    EmsWavelength = 450;
                    EmsSlitWidth = 15;

                    // When a monochromator exists, mono is preselected for integrator-only or
                    // pulse-only units, and on other units only when there is no filter PMT.
                    if (HasEmsMono || HasExcMono)
                    {
                        if (HasOnlyIntegrator || HasOnlyPulse)
                            radioBtnMono.Checked = true;
                        else
                            radioBtnMono.Checked = (HasFilterPMT ? false : true);
                    }

                }
                // Raw lamp energy from 0 to 65535 is shown as a percent. For example, 32768 × 100
                // / 65535 = 50.0008, which rounds to 50. Math.Round rounds exact halves to the
                // even number.
                if (!HasPercentHv)
                    Obj.LampEnergy = (int)Math.Round(Obj.LampEnergy * 100.0 / 65535.0);
                l_nLampEnergy = Obj.LampEnergy;

                // The scan is square: Y copies X before the zero check. So a stored X of 0 gives 0
                // for both, and the next two lines then set both to 10 steps.
                Obj.ScanY = Obj.ScanX;
                if (Obj.ScanX == 0)
                    Obj.ScanX = 10;
                if (Obj.ScanY == 0)
                    Obj.ScanY = 10;

                // The plate geometry needs the runtime parameters, so it is skipped in the
                // designer.
                if (!DesignMode)
                {
                    Utilities.Plates plates = new Utilities.Plates();
                    int nPlateType = MainPara.Para.PlateType;
                    m_dDistance = plates.GetOffsetX(nPlateType);
                    // An unset displacement is derived from the plate offset and the step count.
                    // For example, an offset of 9 with 10 steps gives 0.9.
                    if (Obj.Displacement == 0)
                    {
                        Obj.Displacement = m_dDistance / Obj.ScanX;
                    }
                }

                // In mono mode without an emission monochromator, only the emission filter list is
                // loaded. All other cases load the emission and the excitation lists together.
                if (Obj.Use == 1 && !HasEmsMono)
                    OnFilterLoad(bNew, Obj, Obj.EmsSlide, 0, Obj.EmsFilter, 0, comboBoxEmsFilter, null);
                else
                    OnFilterLoad(bNew, Obj, Obj.EmsSlide, 0, Obj.ExcSlide, 0, Obj.EmsFilter, 0, Obj.ExcFilter, 0, comboBoxEmsFilter, null, comboBoxExcFilter, null);
                
                // The manual HV box is editable only when the stored sensitivity is Manual.
                txtBoxHv2.Enabled = Obj.Manual;

                bs.ResetBindings(false);
                // For these identities, a unit with both monochromators swaps the two-button Use
                // panel for the four-way combo box. Setting SelectedIndex raises
                // comboBoxUse_SelectedIndexChanged, which applies the mode. A Use value outside
                // the four cases leaves the combo box selection unchanged.
                if (Ident == 61456 || Ident == 69173 || Ident == 69185)
                {
                    if (HasEmsMono && HasExcMono)
                    {
                        panelUse.Visible = false;
                        panelUseMixed.Visible = HasFilterPMT;
                        switch (Obj.Use)
                        {
                            case (int)EOptic.Filter:// Filter / Filter
                                comboBoxUse.SelectedIndex = 0;
                                break;
                            case (int)EOptic.Mono:// Mono / Mono
                                comboBoxUse.SelectedIndex = 1;
                                break;
                            case (int)EOptic.ScanEms:// Exc Filter / Ems Mono
                                comboBoxUse.SelectedIndex = 2;
                                break;
                            case (int)EOptic.ScanExc:// Exc Mono / Ems Filter
                                comboBoxUse.SelectedIndex = 3;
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
                // Applies the mode and lamp rules to the panels. The mono handler acts only while
                // the two-button Use panel is the active one, and it calls the flash handler again
                // itself.
                radioBtnMono_CheckedChanged(new Object(), new EventArgs());
                radioBtnFlash_CheckedChanged(new Object(), new EventArgs());
            }
            else
            {
                // Turns the percent value back into the raw 0 to 65535 scale. For example, 8
                // becomes round(8 × 65535 / 100) = round(5242.8) = 5243, so a loaded 5000 is saved
                // as 5243.
                if (!HasPercentHv)
                {
                    Obj.LampEnergy = (int)Math.Round(Obj.LampEnergy * 65535.0 / 100.0);
                }

                Obj.ScanY = Obj.ScanX;

                // Each Use value saves only the filters and optics of the sides that use filters.
                // The combo boxes are read into the base-class slide and filter fields, which are
                // then copied to Obj. An empty filter list skips the read, and whatever those
                // fields held before is copied.
                if (Obj.Use == (int)EOptic.Filter)// Filter / Filter
                {
                    if (comboBoxEmsFilter.Items.Count > 0)
                        OnFilterSave(comboBoxEmsFilter, null, comboBoxExcFilter, null);
                    Obj.EmsSlide = EmsSlide;
                    Obj.EmsFilter = EmsFilter;
                    Obj.ExcSlide = ExcSlide;
                    Obj.ExcFilter = ExcFilter;
                    if (HasExiOpt)
                        Obj.ExiOpt = OnExiOptSave(comboBoxExcOptic, Obj);
                    if (HasEmiOpt)
                        Obj.EmiOpt = OnEmiOptSave(comboBoxEmsOptic, Obj);
                }
                else if (Obj.Use == (int)EOptic.Mono)// Mono / Mono
                {
                    // In Mono / Mono without an emission monochromator, the emission side still
                    // uses a filter, so only that side is saved.
                    if (!HasEmsMono && HasFilterPMT)// Mixed Units
                    {
                        if (comboBoxEmsFilter.Items.Count > 0)
                            OnFilterSave(comboBoxEmsFilter, null);
                        Obj.EmsSlide = EmsSlide;
                        Obj.EmsFilter = EmsFilter;
                        if (HasEmiOpt)
                            Obj.EmiOpt = OnEmiOptSave(comboBoxEmsOptic, Obj);
                    }
                }
                else if (Obj.Use == (int)EOptic.ScanEms)// Exc Filter / Ems Mono
                {
                    // Exc Filter / Ems Mono saves only the excitation filter and the excitation
                    // optic.
                    if (comboBoxExcFilter.Items.Count > 0)
                        OnFilterSave(null, null, comboBoxExcFilter, null);
                    Obj.ExcSlide = ExcSlide;
                    Obj.ExcFilter = ExcFilter;
                    if (HasExiOpt)
                        Obj.ExiOpt = OnExiOptSave(comboBoxExcOptic, Obj);
                }
                else if (Obj.Use == (int)EOptic.ScanExc)// Exc Mono / Ems Filter
                {
                    // Exc Mono / Ems Filter saves only the emission filter and the emission optic.
                    if (comboBoxEmsFilter.Items.Count > 0)
                        OnFilterSave(comboBoxEmsFilter, null);
                    Obj.EmsSlide = EmsSlide;
                    Obj.EmsFilter = EmsFilter;
                    if (HasEmiOpt)
                        Obj.EmiOpt = OnEmiOptSave(comboBoxEmsOptic, Obj);
                }

                // The aperture is saved only when the unit has an aperture that can be adjusted,
                // whatever the mode.
                if (HasAdjustableAperture && HasAperture)
                    Obj.Aperture = OnApertureSave(comboBoxAperture, Obj);
            }
        }

        /// <summary>
        /// Connects each control to an Obj property through bs, naming the property by string. A
        /// renamed property on Obj is not caught at compile time, so the strings must be kept in
        /// step with it.
        /// </summary>
        void BindControls()
        {
            bs.DataSource = Obj;

            // string with one control
            BindText(txtBoxName, "Name");

            // double with one control
            BindDouble(txtBoxCountingTime, "CountingTime");

            // int with one control
            BindInt(txtBoxLampEnergy, "LampEnergy");
            // Displacement and step count are bound as well as being handled in their Validated
            // events. The steps handler reads m_dDisplacement back into Obj, so the two stay
            // linked.
            BindDouble(txtBoxPointDisplacement, "Displacement");
            BindInt(txtBoxSteps, "ScanX");

            // value wiht NumericUpDown object
            BindValue(numUpDownExcWavelength, "ExcWavelength");
            BindValue(numUpDownExcSlitWidth, "ExcSlitWidth");
            BindValue(numUpDownEmsWavelength, "EmsWavelength");
            BindValue(numUpDownEmsSlitWidth, "EmsSlitWidth");

            // bool with RadioButtons
            BindChecked(radioBtnHalogen, "Halogen");
            BindChecked(radioBtnFlash, "Flash");
            BindChecked(radioBtnFilters, "Filters");
            BindChecked(radioBtnMono, "Mono");

            // int with tow controls
            BindInt(txtBoxHv, "HV");
            // Both HV boxes are bound to the same HV property, so after ResetBindings an edit in
            // either one shows up in the other.
            BindInt(txtBoxHv2, "HV");
            BindChecked(radioBtnLow, "Low");
            BindChecked(radioBtnMedium, "Medium");
            BindChecked(radioBtnHigh, "High");
            BindChecked(radioBtnManual, "Manual");

            // The beam-size radio buttons are bound only when the unit has a beam size, because
            // the bound properties are not used otherwise.
            if (HasBeamSize)
            {
                BindChecked(radioBtnBeamSizeDefault, "DefaultBeam");
                BindChecked(radioBtnBeamSizeNarrow, "NarrowBeam");
                BindChecked(radioBtnBeamSizeWide, "WideBeam");
            }

            // The aperture size radio buttons are bound only for the identity that sets
            // Obj.ExcAperture in UpdateControl.
            if (Ident == 38099)
            {
                BindChecked(radioBtnApertureSmall, "Small");
                BindChecked(radioBtnApertureWide, "Wide");
            }

            BindChecked(radioBtnTop, "Top");
            BindChecked(radioBtnBottom, "Bottom");

            BindChecked(radioBtnRectangular, "Rectangular");
            BindChecked(radioBtnRound, "Round");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Saves the control state into Obj. Closing the dialog and checking Cancel are handled
            // by the caller.
            UpdateControl(true);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Cancel = false;
        }

        /// <summary>
        /// Also called directly, with dummy arguments, by the mode handlers and by UpdateControl,
        /// so it depends only on control state and never on sender. It sets the lamp flag and
        /// energy, the wavelength range labels, the spin box limits, and whether the HV panel is
        /// enabled.
        /// </summary>
        private void radioBtnFlash_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnFlash.Checked)
            {
                Obj.FlashLamp = 1;
                // The lamp energy box is still enabled here only if halogen was active before this
                // change. In that case the halogen energy is saved before being replaced by 100,
                // and a repeated flash call does not overwrite the saved value with 100.
                if (txtBoxLampEnergy.Enabled)
                    l_nLampEnergy = Obj.LampEnergy;
                Obj.LampEnergy = 100;
                // For example, with the limits set in Load both labels read "nm (200 - 850 nm)".
                lblExcWavelengthUnit.Text = string.Format("nm ({0} - {1} nm)", ExcWavelengthXenonMin.ToString(), ExcWavelengthMax.ToString());
                lblEmsWavelengthUnit.Text = string.Format("nm ({0} - {1} nm)", ExcWavelengthXenonMin.ToString(), ExcWavelengthMax.ToString());
                // The minimums are raised only in mono mode. In filter mode the mode handlers set
                // them to 0, and they must stay there.
                if (radioBtnMono.Checked)
                {
                    if (HasExcMono)
                        numUpDownExcWavelength.Minimum = ExcWavelengthXenonMin;
                    if (HasEmsMono)
                        numUpDownEmsWavelength.Minimum = ExcWavelengthXenonMin;
                }
            }
            else
            {
                Obj.FlashLamp = 0;
                // Restores the energy saved when the flash lamp was chosen.
                Obj.LampEnergy = l_nLampEnergy;
                lblExcWavelengthUnit.Text = string.Format("nm ({0} - {1} nm)", ExcWavelengthHalogenMin.ToString(), ExcWavelengthMax.ToString());
                lblEmsWavelengthUnit.Text = string.Format("nm ({0} - {1} nm)", ExcWavelengthHalogenMin.ToString(), ExcWavelengthMax.ToString());
                if (radioBtnMono.Checked)
                {
                    if (HasExcMono)
                        numUpDownExcWavelength.Minimum = ExcWavelengthHalogenMin;
                    if (HasEmsMono)
                        numUpDownEmsWavelength.Minimum = ExcWavelengthHalogenMin;
                }
            }
            // HV can be edited only with the flash lamp and a current PMT on the active side: the
            // filter PMT in filter mode, the mono PMT in mono mode.
            panelHv.Enabled = (HasCurrentFilterPMT && radioBtnFilters.Checked || HasCurrentMonoPMT && radioBtnMono.Checked) && radioBtnFlash.Checked;
            txtBoxLampEnergy.Enabled = !radioBtnFlash.Checked;
            trackBarLampEnergy.Enabled = !radioBtnFlash.Checked;
            // The maximum is reapplied on every call, whatever lamp is selected.
            numUpDownExcWavelength.Maximum = ExcWavelengthMax;
            numUpDownEmsWavelength.Maximum = ExcWavelengthMax;
            bs.ResetBindings(false);
        }
        /// <summary>
        /// A failed parse leaves m_nHighVoltage at 0 before the shared base-class check runs. The
        /// bindings are refreshed afterwards to show the result.
        /// </summary>
        private void txtBoxHv_Validated(object sender, EventArgs e)
        {
            Int32.TryParse(txtBoxHv.Text, out m_nHighVoltage);
            HighVoltage_Validated(txtBoxHv);
            bs.ResetBindings(false);
        }

        /// <summary>
        /// Clamps typed text to the 0 to 100 range of the track bar. "150" becomes 100, "-5"
        /// becomes 0, and text that does not parse becomes 0, because TryParse sets its out value
        /// to 0 when it fails. Setting TrackBar.Value outside its range would throw.
        /// </summary>
        private void txtBoxLampEnergy_TextChanged(object sender, EventArgs e)
        {
            int nData = -1;
            int.TryParse(txtBoxLampEnergy.Text, out nData);
            if (nData < 0)
                nData = 0;
            else
                if (nData > 100)
                    nData = 100;
            Obj.LampEnergy = nData;

            // Setting Value from code does not raise Scroll, so the two handlers do not call each
            // other.
            trackBarLampEnergy.Value = Obj.LampEnergy;
            bs.ResetBindings(false);
        }

        private void trackBarLampEnergy_Scroll(object sender, EventArgs e)
        {
            // The track bar runs from 0 to 100 in steps of 10, so each scroll writes a percent
            // value straight to Obj.
            Obj.LampEnergy = trackBarLampEnergy.Value;

            bs.ResetBindings(false);
        }

        /// <summary>
        /// Handles the two-button Use panel, and only while that panel is shown and the combo box
        /// panel is not. For mono it picks the Use value, shows the wavelength panels and sets the
        /// minimums for the current lamp. For filters it restores the filter panels and drops the
        /// minimums to 0. Aperture and optic lists are reloaded in either case.
        /// </summary>
        private void radioBtnMono_CheckedChanged(object sender, EventArgs e)
        {
            if (panelUse.Visible && !panelUseMixed.Visible)
            {
                if (radioBtnMono.Checked)// Mono
                {
                    // Use Mono Mono on Mixed units
                    if (Ident == 61456 || Ident == 69173 || Ident == 69185)
                    {
                        // For these identities, a unit with only one monochromator maps mono to
                        // the scan mode of that side. With both or neither, Obj.Use is left as it
                        // was.
                        if (HasExcMono && !HasEmsMono)
                            Obj.Use = (int)EOptic.ScanExc;
                        else if (!HasExcMono && HasEmsMono)
                            Obj.Use = (int)EOptic.ScanEms;
                    }
                    else
                        Obj.Use = (int)EOptic.Mono;// Mono / Mono

                    if (HasExcMono)
                    {
                        panelExcFilter.Visible = false;
                        panelExcWavelength.Visible = true;
                        if (radioBtnFlash.Checked)
                            numUpDownExcWavelength.Minimum = ExcWavelengthXenonMin;
                        else
                            numUpDownExcWavelength.Minimum = ExcWavelengthHalogenMin;
                        // Resets the excitation slit limits and copies the remembered excitation
                        // values into Obj, so the bound spin boxes show them.
                        SetSlitWithLimits(null, null, numUpDownExcSlitWidth, null);
                        Obj.ExcWavelength = ExcWavelength;
                        Obj.ExcSlitWidth = ExcSlitWidth;

                        // On beam-size units the beam size can be shown only in excitation-mono
                        // mode. The reading position is hidden there and, unless in expert mode,
                        // forced to top (0).
                        panelBeamSize.Visible = HasAdjustableBeamSize && HasBeamSize;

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
                        if (radioBtnFlash.Checked)
                            numUpDownEmsWavelength.Minimum = ExcWavelengthXenonMin;
                        else
                            numUpDownEmsWavelength.Minimum = ExcWavelengthHalogenMin;
                        SetSlitWithLimits(numUpDownEmsSlitWidth, null, null, null);
                        Obj.EmsWavelength = EmsWavelength;
                        Obj.EmsSlitWidth = EmsSlitWidth;
                    }
                    // The HV panel follows the mono PMT in this branch; the final flash call
                    // recalculates it from both radio buttons.
                    panelHv.Enabled = HasCurrentMonoPMT && radioBtnFlash.Checked;
                }
                else// Filter
                {
                    Obj.Use = (int)EOptic.Filter;// Filter / Filter

                    if (HasExcMono)
                    {
                        panelExcWavelength.Visible = false;
                        panelExcFilter.Visible = true;
                        panelBeamSize.Visible = false;

                        if (HasBeamSize)
                            panelCounterPos.Visible = HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono;

                        // Zero minimums let the filter-mode values, which may be 0, fit the hidden
                        // spin boxes when they are bound.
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
                    // Mono values of at least 200 in Obj are remembered in the base fields before
                    // the filter values overwrite Obj, so switching back to mono can restore them.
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
                    // When the filter value is 0 or at least 200, the first list entry is
                    // selected. Any other value keeps the current selection. An empty list is left
                    // untouched.
                    if (comboBoxExcFilter.Items.Count > 0)
                    {
                        if (ExcFilter == 0 || ExcFilter >= ExcWavelengthXenonMin)
                            comboBoxExcFilter.SelectedIndex = 0;
                    }
                    if (comboBoxEmsFilter.Items.Count > 0)
                    {
                        if (EmsFilter == 0 || EmsFilter >= ExcWavelengthXenonMin)
                            comboBoxEmsFilter.SelectedIndex = 0;
                    }

                    panelHv.Enabled = HasCurrentFilterPMT && radioBtnFlash.Checked;
                }
                // Bottom reading is offered per mode: the mono flag in mono mode and the
                // bottom-filter flag in filter mode.
                if (HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono)
                    radioBtnBottom.Enabled = radioBtnMono.Checked ? HasCountingBelowMono : HasBottomReadingFilter;
                bs.ResetBindings(false);
            }
            // These reloads run even when the two-button panel is inactive, so the lists follow
            // the current Obj.Use.
            if (HasAdjustableAperture && HasAperture)
                OnApertureLoad(comboBoxAperture, Obj, Obj.Aperture);
            if (HasExiOpt)
                OnExiOptLoad(comboBoxExcOptic, Obj, Obj.ExiOpt);
            if (HasEmiOpt)
                OnEmiOptLoad(comboBoxEmsOptic, Obj, Obj.EmiOpt);

            radioBtnFlash_CheckedChanged(new Object(), new EventArgs());
        }

        /// <summary>
        /// Runs on each change of the Top button, which happens whenever Top or Bottom gets
        /// selected. On beam-size units the aperture is reset to its first entry and is available
        /// only for top reading.
        /// </summary>
        private void radioBtnTop_CheckedChanged(object sender, EventArgs e)
        {
            if (HasBeamSize)
            {
                Obj.Aperture = 255;
                if (comboBoxAperture.Items.Count > 0)
                    comboBoxAperture.SelectedIndex = 0;
                panelAperture.Enabled = radioBtnTop.Checked;
            }
            if (HasAdjustableAperture && HasAperture)
                panelExcAperture.Enabled = radioBtnTop.Checked;
            // Top is stored as 0 and bottom as 1. Bottom reading forces the small excitation
            // aperture; top reading keeps the current one.
            Obj.CounterPosition = radioBtnTop.Checked ? 0 : 1;
            Obj.ExcAperture = Obj.CounterPosition == 1 ? (int)EAperture.Small : Obj.ExcAperture;
            bs.ResetBindings(false);
        }

        private void txtBoxCountingTime_Validated(object sender, EventArgs e)
        {
             // The counting time is parsed with the culture used for display, so a decimal comma
             // or point is read the same way it is shown. A failed parse gives 0 before the shared
             // check runs.
             Double.TryParse(txtBoxCountingTime.Text, System.Globalization.NumberStyles.Float, Utilities.Constants.OSCultureInfo, out m_dTime);
             CountingTime_Validated(txtBoxCountingTime);
        }

        private void txtBoxSteps_Validated(object sender, EventArgs e)
        {
            // After the shared step check, the displacement it leaves in m_dDisplacement is copied
            // into Obj, and the bindings are refreshed.
            Int32.TryParse(txtBoxSteps.Text, out m_nScanX);
            Steps_Validated(txtBoxSteps);
            Obj.Displacement = m_dDisplacement;
            bs.ResetBindings(false);
        }

        private void txtBoxPointDisplacement_Validated(object sender, EventArgs e)
        {
            // Parsed with the display culture into the shared displacement field, which the
            // base-class check then uses.
            Double.TryParse(txtBoxPointDisplacement.Text, System.Globalization.NumberStyles.Float, Utilities.Constants.OSCultureInfo, out m_dDisplacement);
            PointDisplacement_Validated(txtBoxPointDisplacement);
        }

        /// <summary>
        /// Records the reading position and reloads the filter lists. The lists are loaded with
        /// bNew, which is false after Load, so existing selections are treated as stored ones.
        /// </summary>
        private void radioBtnBottom_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnBottom.Checked)
            {
                Obj.CounterPosition = 1;
            }
            else
            {
                Obj.CounterPosition = 0;

            }
            // Mono mode without an emission monochromator loads the emission list only, as in
            // UpdateControl.
            if (Obj.Use == 1 && !HasEmsMono)
                OnFilterLoad(bNew, Obj, Obj.EmsSlide, 0, Obj.EmsFilter, 0, comboBoxEmsFilter, null);
            else
                OnFilterLoad(bNew, Obj, Obj.EmsSlide, 0, Obj.ExcSlide, 0, Obj.EmsFilter, 0, Obj.ExcFilter, 0, comboBoxEmsFilter, null, comboBoxExcFilter, null);
        }

        private void txtBoxHv2_Validated(object sender, EventArgs e)
        {
            // This box sits inside the sensitivity panel and holds the manual HV; it goes through
            // the same check as the plain HV box.
            Int32.TryParse(txtBoxHv2.Text, out m_nHighVoltage);
            HighVoltage_Validated(txtBoxHv2);
            bs.ResetBindings(false);
        }

        /// <summary>
        /// Each preset turns manual mode off, writes its device HV value and locks the manual box.
        /// The refresh then shows the value in both bound HV boxes.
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
        /// Manual mode keeps the current HV and opens the box for editing. The value is checked
        /// when the box is validated.
        /// </summary>
        private void radioBtnManual_Click(object sender, EventArgs e)
        {
            Obj.HvManual = true;
            txtBoxHv2.Enabled = true;
            txtBoxHv2.Focus();
        }

        /// <summary>
        /// Maps the combo box index to a mode: 0 Filter/Filter, 1 Mono/Mono, 2 Exc Filter/Ems Mono,
        /// 3 Exc Mono/Ems Filter. Index -1 matches no case, but the refresh and the list reloads
        /// still run.
        /// </summary>
        private void comboBoxUse_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBoxUse.SelectedIndex)
            {
                case 0:
                    FilterFilter();
                    break;
                case 1:
                    MonoMono();
                    break;
                case 2:
                    ExcFilterEmsMono();
                    break;
                case 3:
                    ExcMonoEmsFilter();
                    break;
            }
            // Bindings are refreshed before the aperture and optic lists are reloaded, so those
            // loaders see the new Obj.Use.
            bs.ResetBindings(false);
            if (HasAdjustableAperture && HasAperture)
                OnApertureLoad(comboBoxAperture, Obj, Obj.Aperture);
            if (HasExiOpt)
                OnExiOptLoad(comboBoxExcOptic, Obj, Obj.ExiOpt);
            if (HasEmiOpt)
                OnEmiOptLoad(comboBoxEmsOptic, Obj, Obj.EmiOpt);

            // Re-applies the lamp-dependent wavelength limits and the HV enable state for the new
            // mode.
            radioBtnFlash_CheckedChanged(new Object(), new EventArgs());
        }

        /// <summary>
        /// The same steps as the filter branch of radioBtnMono_CheckedChanged, except that bottom
        /// reading is enabled again, since the other combo box modes disable it.
        /// </summary>
        private void FilterFilter()
        {
            Obj.Use = (int)EOptic.Filter;// Filter / Filter
            radioBtnBottom.Enabled = true;
            if (HasExcMono)
            {
                panelExcWavelength.Visible = false;
                panelExcFilter.Visible = true;
                panelBeamSize.Visible = false;

                if (HasBeamSize)
                    panelCounterPos.Visible = HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono;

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
            Obj.ExcSlide = ExcSlide;
            Obj.ExcFilter = ExcFilter;
            Obj.EmsSlide = EmsSlide;
            Obj.EmsFilter = EmsFilter;
            if (comboBoxExcFilter.Items.Count > 0)
            {
                if (ExcFilter == 0 || ExcFilter >= ExcWavelengthXenonMin)
                    comboBoxExcFilter.SelectedIndex = 0;
            }
            if (comboBoxEmsFilter.Items.Count > 0)
            {
                if (EmsFilter == 0 || EmsFilter >= ExcWavelengthXenonMin)
                    comboBoxEmsFilter.SelectedIndex = 0;
            }

            panelHv.Enabled = HasCurrentFilterPMT && radioBtnFlash.Checked;
        }
        /// <summary>
        /// Mono modes switch to top reading before bottom reading is locked. Checking Top raises
        /// radioBtnTop_CheckedChanged, which writes counter position 0.
        /// </summary>
        private void MonoMono()
        {
            Obj.Use = (int)EOptic.Mono;// Mono / Mono
            radioBtnTop.Checked = true;
            radioBtnBottom.Enabled = false;

            // Both slit spin boxes get their limits here, because both sides use the
            // monochromator.
            SetSlitWithLimits(numUpDownEmsSlitWidth, null, numUpDownExcSlitWidth, null);
            if (HasExcMono)
            {
                panelExcFilter.Visible = false;
                panelExcWavelength.Visible = true;
                if (radioBtnFlash.Checked)
                    numUpDownExcWavelength.Minimum = ExcWavelengthXenonMin;
                else
                    numUpDownExcWavelength.Minimum = ExcWavelengthHalogenMin;
                Obj.ExcWavelength = ExcWavelength;
                Obj.ExcSlitWidth = ExcSlitWidth;

                panelBeamSize.Visible = HasAdjustableBeamSize && HasBeamSize;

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
                if (radioBtnFlash.Checked)
                    numUpDownEmsWavelength.Minimum = ExcWavelengthXenonMin;
                else
                    numUpDownEmsWavelength.Minimum = ExcWavelengthHalogenMin;
                Obj.EmsWavelength = EmsWavelength;
                Obj.EmsSlitWidth = EmsSlitWidth;
            }

            panelHv.Enabled = HasCurrentMonoPMT && radioBtnFlash.Checked;
        }
        /// <summary>
        /// The excitation side uses the filter, the emission side the monochromator. The excitation
        /// filter fields are copied to Obj only when an excitation monochromator exists.
        /// </summary>
        private void ExcFilterEmsMono()
        {
            Obj.Use = (int)EOptic.ScanEms;// Exc Filter / Ems Mono
            radioBtnTop.Checked = true;
            radioBtnBottom.Enabled = false;

            if (HasExcMono)
            {
                panelExcWavelength.Visible = false;
                panelExcFilter.Visible = true;
                panelBeamSize.Visible = false;

                if (HasBeamSize)
                    panelCounterPos.Visible = HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono;

                numUpDownExcWavelength.Minimum = 0;
                numUpDownExcSlitWidth.Minimum = 0;
                Obj.ExcSlide = ExcSlide;
                Obj.ExcFilter = ExcFilter;
                if (comboBoxExcFilter.Items.Count > 0)
                {
                    if (ExcFilter == 0 || ExcFilter >= ExcWavelengthXenonMin)
                        comboBoxExcFilter.SelectedIndex = 0;
                }
                if (comboBoxEmsFilter.Items.Count > 0)
                {
                    if (EmsFilter == 0 || EmsFilter >= ExcWavelengthXenonMin)
                        comboBoxEmsFilter.SelectedIndex = 0;
                }
            }
            if (HasEmsMono)
            {
                panelEmsWavelength.Visible = true;
                panelEmsFilter.Visible = false;
                if (radioBtnFlash.Checked)
                    numUpDownEmsWavelength.Minimum = ExcWavelengthXenonMin;
                else
                    numUpDownEmsWavelength.Minimum = ExcWavelengthHalogenMin;
                SetSlitWithLimits(numUpDownEmsSlitWidth, null, null, null);
                Obj.EmsWavelength = EmsWavelength;
                Obj.EmsSlitWidth = EmsSlitWidth;
            }

            // The HV panel follows the filter PMT in this mode.
            panelHv.Enabled = HasCurrentFilterPMT && radioBtnFlash.Checked;
        }
        /// <summary>
        /// The excitation side uses the monochromator, the emission side the filter. The emission
        /// filter fields are copied only when an emission monochromator exists, and the HV panel is
        /// set only in that case as well.
        /// </summary>
        private void ExcMonoEmsFilter()
        {
            Obj.Use = (int)EOptic.ScanExc;// Exc Mono / Ems Filter
            radioBtnTop.Checked = true;
            radioBtnBottom.Enabled = false;

            if (HasExcMono)
            {
                panelExcFilter.Visible = false;
                panelExcWavelength.Visible = true;
                if (radioBtnFlash.Checked)
                    numUpDownExcWavelength.Minimum = ExcWavelengthXenonMin;
                else
                    numUpDownExcWavelength.Minimum = ExcWavelengthHalogenMin;
                SetSlitWithLimits(null, null, numUpDownExcSlitWidth, null);
                Obj.ExcWavelength = ExcWavelength;
                Obj.ExcSlitWidth = ExcSlitWidth;

                panelBeamSize.Visible = HasAdjustableBeamSize && HasBeamSize;

                if (HasBeamSize)
                {
                    if (!bExpert)
                        Obj.CounterPosition = 0;
                    panelCounterPos.Visible = false;
                }
            }
            if (HasEmsMono)
            {
                panelEmsWavelength.Visible = false;
                panelEmsFilter.Visible = true;
                numUpDownEmsWavelength.Minimum = 0;
                numUpDownEmsSlitWidth.Minimum = 0;
                Obj.EmsSlide = EmsSlide;
                Obj.EmsFilter = EmsFilter;
                if (comboBoxExcFilter.Items.Count > 0)
                {
                    if (ExcFilter == 0 || ExcFilter >= ExcWavelengthXenonMin)
                        comboBoxExcFilter.SelectedIndex = 0;
                }
                if (comboBoxEmsFilter.Items.Count > 0)
                {
                    if (EmsFilter == 0 || EmsFilter >= ExcWavelengthXenonMin)
                        comboBoxEmsFilter.SelectedIndex = 0;
                }

                panelHv.Enabled = HasCurrentFilterPMT && radioBtnFlash.Checked;
            }
        }
        #endregion

        // Values of the names above, as the other fluorescence controls write them.
        private enum EOptic { Filter = 0, Mono = 1, ScanEms = 3, ScanExc = 4 }
        /// <summary>
        /// Compared with Obj.PlateOrientation when the aperture of a new operation is chosen.
        /// </summary>
        private enum ETilt { AnalysingTop = 4 }
        /// <summary>
        /// Written to Obj.ExcAperture. Bottom reading always stores Small.
        /// </summary>
        private enum EAperture { Big = 1, Small = 2 }
    }
}
