using System.ComponentModel;
using System.Windows.Forms;

namespace Wizard {
    partial class FluorSpectralScanCtrl {
        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.btnCancel = new RenvaLin.BtButton();
            this.btnOk = new RenvaLin.BtButton();
            this.panelLamp = new System.Windows.Forms.Panel();
            this.lblLamp = new RenvaLin.BtLabel();
            this.radioBtnHalogen = new RenvaLin.BtRadioButton();
            this.radioBtnFlash = new RenvaLin.BtRadioButton();
            this.trackBarLampEnergy = new System.Windows.Forms.TrackBar();
            this.txtBoxLampEnergy = new RenvaLin.BtTextBox();
            this.lblLampEnergy = new RenvaLin.BtLabel();
            this.txtBoxName = new RenvaLin.BtTextBox();
            this.lblName = new RenvaLin.BtLabel();
            this.lblScanningQuality = new RenvaLin.BtLabel();
            this.comboBoxScanningQuality = new RenvaLin.BtComboBox();
            this.panelCounterPos = new System.Windows.Forms.Panel();
            this.lblReadingPos = new RenvaLin.BtLabel();
            this.radioBtnBottom = new RenvaLin.BtRadioButton();
            this.radioBtnTop = new RenvaLin.BtRadioButton();
            this.panelExc = new System.Windows.Forms.Panel();
            this.lblExcEndWavelengthUnit = new RenvaLin.BtLabel();
            this.lblExcEndWavelength = new RenvaLin.BtLabel();
            this.numUpDownExcEndWavelength = new RenvaLin.BtNumericUpDown();
            this.lblExcIncrementUnit = new RenvaLin.BtLabel();
            this.numUpDownExcIncrement = new RenvaLin.BtNumericUpDown();
            this.lblExcSlitWidthUnit = new RenvaLin.BtLabel();
            this.lblExcIncrement = new RenvaLin.BtLabel();
            this.lblExcSlitWidth = new RenvaLin.BtLabel();
            this.numUpDownExcSlitWidth = new RenvaLin.BtNumericUpDown();
            this.lblExcStartWavelengthUnit = new RenvaLin.BtLabel();
            this.lblExcStartWavelength = new RenvaLin.BtLabel();
            this.numUpDownExcStartWavelength = new RenvaLin.BtNumericUpDown();
            this.lblExcitation = new RenvaLin.BtLabel();
            this.panelExcWavelengthFixed = new System.Windows.Forms.Panel();
            this.numUpDownExcWavelengthFixed = new RenvaLin.BtNumericUpDown();
            this.radioBtnExcYes = new RenvaLin.BtRadioButton();
            this.radioBtnExcNo = new RenvaLin.BtRadioButton();
            this.lblExcWaveLengthFixed = new RenvaLin.BtLabel();
            this.panelEms = new System.Windows.Forms.Panel();
            this.lblEmsEndWavelengthUnit = new RenvaLin.BtLabel();
            this.lblEmsEndWavelength = new RenvaLin.BtLabel();
            this.numUpDownEmsEndWavelength = new RenvaLin.BtNumericUpDown();
            this.lblEmsIncrementUnit = new RenvaLin.BtLabel();
            this.numUpDownEmsIncrement = new RenvaLin.BtNumericUpDown();
            this.lblEmsSlitWidthUnit = new RenvaLin.BtLabel();
            this.lblEmsIncrement = new RenvaLin.BtLabel();
            this.lblEmsSlitWidth = new RenvaLin.BtLabel();
            this.numUpDownEmsSlitWidth = new RenvaLin.BtNumericUpDown();
            this.lblEmsStartWavelengthUnit = new RenvaLin.BtLabel();
            this.lblEmsStartWavelength = new RenvaLin.BtLabel();
            this.numUpDownEmsStartWavelength = new RenvaLin.BtNumericUpDown();
            this.lblEmission = new RenvaLin.BtLabel();
            this.panelEmsWavelengthFixed = new System.Windows.Forms.Panel();
            this.numUpDownEmsWavelengthFixed = new RenvaLin.BtNumericUpDown();
            this.radioBtnEmsYes = new RenvaLin.BtRadioButton();
            this.radioBtnEmsNo = new RenvaLin.BtRadioButton();
            this.lblEmsWaveLengthFixed = new RenvaLin.BtLabel();
            this.panelOperationMode = new System.Windows.Forms.Panel();
            this.lblOperationMode = new RenvaLin.BtLabel();
            this.radioBtnByWell = new RenvaLin.BtRadioButton();
            this.radioBtnByPlate = new RenvaLin.BtRadioButton();
            this.txtBoxDelayBefore = new RenvaLin.BtTextBox();
            this.checkBoxUseDelay = new RenvaLin.BtCheckBox();
            this.lblCountingTimeRange = new RenvaLin.BtLabel();
            this.txtBoxCountingTime = new RenvaLin.BtTextBox();
            this.lblCountingTime = new RenvaLin.BtLabel();
            this.panelAperture = new System.Windows.Forms.Panel();
            this.comboBoxAperture = new RenvaLin.BtComboBox();
            this.lblAperture = new RenvaLin.BtLabel();
            this.panelEmsFilter = new System.Windows.Forms.Panel();
            this.lblEmsFilter = new RenvaLin.BtLabel();
            this.comboBoxEmsOptic = new RenvaLin.BtComboBox();
            this.comboBoxEmsFilter = new RenvaLin.BtComboBox();
            this.lblEmsOpt = new RenvaLin.BtLabel();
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
            this.panelExcFilter = new System.Windows.Forms.Panel();
            this.panelExcOptic = new System.Windows.Forms.Panel();
            this.comboBoxExcOptic = new RenvaLin.BtComboBox();
            this.lblExcOpt = new RenvaLin.BtLabel();
            this.lblExcFilter = new RenvaLin.BtLabel();
            this.comboBoxExcFilter = new RenvaLin.BtComboBox();
            this.panelExcAperture = new System.Windows.Forms.Panel();
            this.radioBtnApertureWide = new RenvaLin.BtRadioButton();
            this.radioBtnApertureSmall = new RenvaLin.BtRadioButton();
            this.lblExcAperture = new RenvaLin.BtLabel();
            this.panelUseMixed = new System.Windows.Forms.Panel();
            this.comboBoxUse = new RenvaLin.BtComboBox();
            this.lblUseMixed = new RenvaLin.BtLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize) (this.errorProviderCountingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.errorProviderDelayTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.errorProviderSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.errorProviderDisplacement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.errorProviderTotalTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.errorProviderInjectorCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.errorProviderRepeats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.errorProviderCycleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.errorProviderHighVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.bs)).BeginInit();
            this.panelLamp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.trackBarLampEnergy)).BeginInit();
            this.panelCounterPos.SuspendLayout();
            this.panelExc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.numUpDownExcEndWavelength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.numUpDownExcIncrement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.numUpDownExcSlitWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.numUpDownExcStartWavelength)).BeginInit();
            this.panelExcWavelengthFixed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.numUpDownExcWavelengthFixed)).BeginInit();
            this.panelEms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.numUpDownEmsEndWavelength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.numUpDownEmsIncrement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.numUpDownEmsSlitWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.numUpDownEmsStartWavelength)).BeginInit();
            this.panelEmsWavelengthFixed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.numUpDownEmsWavelengthFixed)).BeginInit();
            this.panelOperationMode.SuspendLayout();
            this.panelAperture.SuspendLayout();
            this.panelEmsFilter.SuspendLayout();
            this.panelBeamSize.SuspendLayout();
            this.panelSensitivity.SuspendLayout();
            this.panelHv.SuspendLayout();
            this.panelExcFilter.SuspendLayout();
            this.panelExcOptic.SuspendLayout();
            this.panelExcAperture.SuspendLayout();
            this.panelUseMixed.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))), ((int) (((byte) (81)))),
                ((int) (((byte) (160)))));
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (81)))), ((int) (((byte) (160)))));
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (97)))), ((int) (((byte) (193)))));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Open Sans", 12F);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(910, 590);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 32);
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))), ((int) (((byte) (81)))),
                ((int) (((byte) (160)))));
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (81)))), ((int) (((byte) (160)))));
            this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (97)))), ((int) (((byte) (193)))));
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Font = new System.Drawing.Font("Open Sans", 12F);
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.Location = new System.Drawing.Point(1016, 590);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 32);
            this.btnOk.TabIndex = 22;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panelLamp
            // 
            this.panelLamp.Controls.Add(this.lblLamp);
            this.panelLamp.Controls.Add(this.radioBtnHalogen);
            this.panelLamp.Controls.Add(this.radioBtnFlash);
            this.panelLamp.Location = new System.Drawing.Point(0, 205);
            this.panelLamp.Name = "panelLamp";
            this.panelLamp.Size = new System.Drawing.Size(500, 33);
            this.panelLamp.TabIndex = 9;
            // 
            // lblLamp
            // 
            this.lblLamp.AutoSize = true;
            this.lblLamp.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblLamp.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblLamp.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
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
            this.radioBtnHalogen.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.radioBtnHalogen.Location = new System.Drawing.Point(147, 1);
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
            this.radioBtnFlash.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.radioBtnFlash.Location = new System.Drawing.Point(271, 1);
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
            this.trackBarLampEnergy.Location = new System.Drawing.Point(213, 6);
            this.trackBarLampEnergy.Maximum = 100;
            this.trackBarLampEnergy.Name = "trackBarLampEnergy";
            this.trackBarLampEnergy.Size = new System.Drawing.Size(339, 45);
            this.trackBarLampEnergy.SmallChange = 10;
            this.trackBarLampEnergy.TabIndex = 14;
            this.trackBarLampEnergy.TickFrequency = 10;
            this.trackBarLampEnergy.Value = 50;
            this.trackBarLampEnergy.Scroll += new System.EventHandler(this.trackBarLampEnergy_Scroll);
            // 
            // txtBoxLampEnergy
            // 
            this.txtBoxLampEnergy.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txtBoxLampEnergy.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxLampEnergy.LeftRightTextMargin = 5;
            this.txtBoxLampEnergy.Location = new System.Drawing.Point(147, 6);
            this.txtBoxLampEnergy.Name = "txtBoxLampEnergy";
            this.txtBoxLampEnergy.SelectionBorderWidth = 1;
            this.txtBoxLampEnergy.Size = new System.Drawing.Size(60, 28);
            this.txtBoxLampEnergy.TabIndex = 13;
            this.txtBoxLampEnergy.Text = "50";
            this.txtBoxLampEnergy.Watermark = null;
            this.txtBoxLampEnergy.TextChanged += new System.EventHandler(this.txtBoxLampEnergy_TextChanged);
            // 
            // lblLampEnergy
            // 
            this.lblLampEnergy.AutoSize = true;
            this.lblLampEnergy.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblLampEnergy.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblLampEnergy.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.lblLampEnergy.Location = new System.Drawing.Point(17, 9);
            this.lblLampEnergy.Name = "lblLampEnergy";
            this.lblLampEnergy.Size = new System.Drawing.Size(112, 22);
            this.lblLampEnergy.TabIndex = 12;
            this.lblLampEnergy.Text = "Lamp Energy:";
            // 
            // txtBoxName
            // 
            this.txtBoxName.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txtBoxName.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxName.LeftRightTextMargin = 5;
            this.txtBoxName.Location = new System.Drawing.Point(80, 12);
            this.txtBoxName.Name = "txtBoxName";
            this.txtBoxName.SelectionBorderWidth = 1;
            this.txtBoxName.Size = new System.Drawing.Size(445, 28);
            this.txtBoxName.TabIndex = 1;
            this.txtBoxName.Text = "Fluorescence Intensity";
            this.txtBoxName.Watermark = null;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblName.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.lblName.Location = new System.Drawing.Point(15, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(59, 22);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name:";
            // 
            // lblScanningQuality
            // 
            this.lblScanningQuality.AutoSize = true;
            this.lblScanningQuality.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblScanningQuality.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblScanningQuality.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))),
                ((int) (((byte) (49)))), ((int) (((byte) (70)))));
            this.lblScanningQuality.Location = new System.Drawing.Point(15, 62);
            this.lblScanningQuality.Name = "lblScanningQuality";
            this.lblScanningQuality.Size = new System.Drawing.Size(140, 22);
            this.lblScanningQuality.TabIndex = 2;
            this.lblScanningQuality.Text = "Scanning Quality:";
            // 
            // comboBoxScanningQuality
            // 
            this.comboBoxScanningQuality.ArrowColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))),
                ((int) (((byte) (49)))), ((int) (((byte) (70)))));
            this.comboBoxScanningQuality.BackColor = System.Drawing.Color.White;
            this.comboBoxScanningQuality.ButtonColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (81)))), ((int) (((byte) (160)))));
            this.comboBoxScanningQuality.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int) (((byte) (239)))),
                ((int) (((byte) (244)))), ((int) (((byte) (249)))));
            this.comboBoxScanningQuality.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.comboBoxScanningQuality.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxScanningQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxScanningQuality.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxScanningQuality.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))),
                ((int) (((byte) (49)))), ((int) (((byte) (70)))));
            this.comboBoxScanningQuality.FormattingEnabled = true;
            this.comboBoxScanningQuality.FrameColor = System.Drawing.Color.White;
            this.comboBoxScanningQuality.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (81)))), ((int) (((byte) (160)))));
            this.comboBoxScanningQuality.Items.AddRange(new object[] {
                "fast",
                "customized",
                "high"});
            this.comboBoxScanningQuality.Location = new System.Drawing.Point(166, 59);
            this.comboBoxScanningQuality.Name = "comboBoxScanningQuality";
            this.comboBoxScanningQuality.Size = new System.Drawing.Size(245, 30);
            this.comboBoxScanningQuality.TabIndex = 3;
            this.comboBoxScanningQuality.SelectedIndexChanged +=
                new System.EventHandler(this.comboBoxScanningQuality_SelectedIndexChanged);
            // 
            // panelCounterPos
            // 
            this.panelCounterPos.Controls.Add(this.lblReadingPos);
            this.panelCounterPos.Controls.Add(this.radioBtnBottom);
            this.panelCounterPos.Controls.Add(this.radioBtnTop);
            this.panelCounterPos.Location = new System.Drawing.Point(0, 428);
            this.panelCounterPos.Name = "panelCounterPos";
            this.panelCounterPos.Size = new System.Drawing.Size(555, 30);
            this.panelCounterPos.TabIndex = 15;
            // 
            // lblReadingPos
            // 
            this.lblReadingPos.AutoSize = true;
            this.lblReadingPos.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblReadingPos.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblReadingPos.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.lblReadingPos.Location = new System.Drawing.Point(15, 3);
            this.lblReadingPos.Name = "lblReadingPos";
            this.lblReadingPos.Size = new System.Drawing.Size(141, 22);
            this.lblReadingPos.TabIndex = 0;
            this.lblReadingPos.Text = "Reading Position:";
            // 
            // radioBtnBottom
            // 
            this.radioBtnBottom.AutoSize = true;
            this.radioBtnBottom.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.radioBtnBottom.Location = new System.Drawing.Point(271, 1);
            this.radioBtnBottom.Name = "radioBtnBottom";
            this.radioBtnBottom.Size = new System.Drawing.Size(85, 26);
            this.radioBtnBottom.TabIndex = 2;
            this.radioBtnBottom.Text = "Bottom";
            this.radioBtnBottom.UseVisualStyleBackColor = true;
            // 
            // radioBtnTop
            // 
            this.radioBtnTop.AutoSize = true;
            this.radioBtnTop.Checked = true;
            this.radioBtnTop.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.radioBtnTop.Location = new System.Drawing.Point(162, 1);
            this.radioBtnTop.Name = "radioBtnTop";
            this.radioBtnTop.Size = new System.Drawing.Size(57, 26);
            this.radioBtnTop.TabIndex = 1;
            this.radioBtnTop.TabStop = true;
            this.radioBtnTop.Text = "Top";
            this.radioBtnTop.UseVisualStyleBackColor = true;
            this.radioBtnTop.CheckedChanged += new System.EventHandler(this.radioBtnTop_CheckedChanged);
            // 
            // panelExc
            // 
            this.panelExc.Controls.Add(this.lblExcEndWavelengthUnit);
            this.panelExc.Controls.Add(this.lblExcEndWavelength);
            this.panelExc.Controls.Add(this.numUpDownExcEndWavelength);
            this.panelExc.Controls.Add(this.lblExcIncrementUnit);
            this.panelExc.Controls.Add(this.numUpDownExcIncrement);
            this.panelExc.Controls.Add(this.lblExcSlitWidthUnit);
            this.panelExc.Controls.Add(this.lblExcIncrement);
            this.panelExc.Controls.Add(this.lblExcSlitWidth);
            this.panelExc.Controls.Add(this.numUpDownExcSlitWidth);
            this.panelExc.Controls.Add(this.lblExcStartWavelengthUnit);
            this.panelExc.Controls.Add(this.lblExcStartWavelength);
            this.panelExc.Controls.Add(this.numUpDownExcStartWavelength);
            this.panelExc.Controls.Add(this.lblExcitation);
            this.panelExc.Controls.Add(this.panelExcWavelengthFixed);
            this.panelExc.Location = new System.Drawing.Point(560, 112);
            this.panelExc.Name = "panelExc";
            this.panelExc.Size = new System.Drawing.Size(551, 220);
            this.panelExc.TabIndex = 18;
            // 
            // lblExcEndWavelengthUnit
            // 
            this.lblExcEndWavelengthUnit.AutoSize = true;
            this.lblExcEndWavelengthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblExcEndWavelengthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcEndWavelengthUnit.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))),
                ((int) (((byte) (49)))), ((int) (((byte) (70)))));
            this.lblExcEndWavelengthUnit.Location = new System.Drawing.Point(299, 180);
            this.lblExcEndWavelengthUnit.Name = "lblExcEndWavelengthUnit";
            this.lblExcEndWavelengthUnit.Size = new System.Drawing.Size(35, 22);
            this.lblExcEndWavelengthUnit.TabIndex = 12;
            this.lblExcEndWavelengthUnit.Text = "nm";
            // 
            // lblExcEndWavelength
            // 
            this.lblExcEndWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblExcEndWavelength.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcEndWavelength.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))),
                ((int) (((byte) (49)))), ((int) (((byte) (70)))));
            this.lblExcEndWavelength.Location = new System.Drawing.Point(15, 180);
            this.lblExcEndWavelength.Name = "lblExcEndWavelength";
            this.lblExcEndWavelength.Size = new System.Drawing.Size(142, 22);
            this.lblExcEndWavelength.TabIndex = 10;
            this.lblExcEndWavelength.Text = "End Wavelength:";
            // 
            // numUpDownExcEndWavelength
            // 
            this.numUpDownExcEndWavelength.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (81)))), ((int) (((byte) (160)))));
            this.numUpDownExcEndWavelength.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int) (((byte) (239)))),
                ((int) (((byte) (244)))), ((int) (((byte) (249)))));
            this.numUpDownExcEndWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.numUpDownExcEndWavelength.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.numUpDownExcEndWavelength.Location = new System.Drawing.Point(176, 178);
            this.numUpDownExcEndWavelength.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownExcEndWavelength.Maximum = new decimal(new int[] {
                999,
                0,
                0,
                0});
            this.numUpDownExcEndWavelength.Name = "numUpDownExcEndWavelength";
            this.numUpDownExcEndWavelength.Size = new System.Drawing.Size(117, 29);
            this.numUpDownExcEndWavelength.SpinButtonColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (81)))), ((int) (((byte) (160)))));
            this.numUpDownExcEndWavelength.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (97)))), ((int) (((byte) (193)))));
            this.numUpDownExcEndWavelength.TabIndex = 11;
            this.numUpDownExcEndWavelength.Value = new decimal(new int[] {
                15,
                0,
                0,
                0});
            // 
            // lblExcIncrementUnit
            // 
            this.lblExcIncrementUnit.AutoSize = true;
            this.lblExcIncrementUnit.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblExcIncrementUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcIncrementUnit.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))),
                ((int) (((byte) (49)))), ((int) (((byte) (70)))));
            this.lblExcIncrementUnit.Location = new System.Drawing.Point(299, 145);
            this.lblExcIncrementUnit.Name = "lblExcIncrementUnit";
            this.lblExcIncrementUnit.Size = new System.Drawing.Size(35, 22);
            this.lblExcIncrementUnit.TabIndex = 9;
            this.lblExcIncrementUnit.Text = "nm";
            // 
            // numUpDownExcIncrement
            // 
            this.numUpDownExcIncrement.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (81)))), ((int) (((byte) (160)))));
            this.numUpDownExcIncrement.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int) (((byte) (239)))),
                ((int) (((byte) (244)))), ((int) (((byte) (249)))));
            this.numUpDownExcIncrement.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.numUpDownExcIncrement.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.numUpDownExcIncrement.Location = new System.Drawing.Point(176, 143);
            this.numUpDownExcIncrement.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownExcIncrement.Maximum = new decimal(new int[] {
                999,
                0,
                0,
                0});
            this.numUpDownExcIncrement.Minimum = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.numUpDownExcIncrement.Name = "numUpDownExcIncrement";
            this.numUpDownExcIncrement.Size = new System.Drawing.Size(117, 29);
            this.numUpDownExcIncrement.SpinButtonColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (81)))), ((int) (((byte) (160)))));
            this.numUpDownExcIncrement.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (97)))), ((int) (((byte) (193)))));
            this.numUpDownExcIncrement.TabIndex = 8;
            this.numUpDownExcIncrement.Value = new decimal(new int[] {
                450,
                0,
                0,
                0});
            // 
            // lblExcSlitWidthUnit
            // 
            this.lblExcSlitWidthUnit.AutoSize = true;
            this.lblExcSlitWidthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblExcSlitWidthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcSlitWidthUnit.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))),
                ((int) (((byte) (49)))), ((int) (((byte) (70)))));
            this.lblExcSlitWidthUnit.Location = new System.Drawing.Point(299, 109);
            this.lblExcSlitWidthUnit.Name = "lblExcSlitWidthUnit";
            this.lblExcSlitWidthUnit.Size = new System.Drawing.Size(122, 22);
            this.lblExcSlitWidthUnit.TabIndex = 6;
            this.lblExcSlitWidthUnit.Text = "nm  (2 - 22 nm)";
            // 
            // lblExcIncrement
            // 
            this.lblExcIncrement.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblExcIncrement.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcIncrement.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.lblExcIncrement.Location = new System.Drawing.Point(15, 148);
            this.lblExcIncrement.Name = "lblExcIncrement";
            this.lblExcIncrement.Size = new System.Drawing.Size(130, 22);
            this.lblExcIncrement.TabIndex = 7;
            this.lblExcIncrement.Text = "Increment:";
            // 
            // lblExcSlitWidth
            // 
            this.lblExcSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblExcSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcSlitWidth.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.lblExcSlitWidth.Location = new System.Drawing.Point(15, 109);
            this.lblExcSlitWidth.Name = "lblExcSlitWidth";
            this.lblExcSlitWidth.Size = new System.Drawing.Size(130, 25);
            this.lblExcSlitWidth.TabIndex = 4;
            this.lblExcSlitWidth.Text = "Slit Width:";
            // 
            // numUpDownExcSlitWidth
            // 
            this.numUpDownExcSlitWidth.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (81)))), ((int) (((byte) (160)))));
            this.numUpDownExcSlitWidth.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int) (((byte) (239)))),
                ((int) (((byte) (244)))), ((int) (((byte) (249)))));
            this.numUpDownExcSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.numUpDownExcSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.numUpDownExcSlitWidth.Location = new System.Drawing.Point(176, 107);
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
            this.numUpDownExcSlitWidth.Size = new System.Drawing.Size(117, 29);
            this.numUpDownExcSlitWidth.SpinButtonColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (81)))), ((int) (((byte) (160)))));
            this.numUpDownExcSlitWidth.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (97)))), ((int) (((byte) (193)))));
            this.numUpDownExcSlitWidth.TabIndex = 5;
            this.numUpDownExcSlitWidth.Value = new decimal(new int[] {
                10,
                0,
                0,
                0});
            // 
            // lblExcStartWavelengthUnit
            // 
            this.lblExcStartWavelengthUnit.AutoSize = true;
            this.lblExcStartWavelengthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblExcStartWavelengthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcStartWavelengthUnit.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))),
                ((int) (((byte) (49)))), ((int) (((byte) (70)))));
            this.lblExcStartWavelengthUnit.Location = new System.Drawing.Point(299, 73);
            this.lblExcStartWavelengthUnit.Name = "lblExcStartWavelengthUnit";
            this.lblExcStartWavelengthUnit.Size = new System.Drawing.Size(35, 22);
            this.lblExcStartWavelengthUnit.TabIndex = 3;
            this.lblExcStartWavelengthUnit.Text = "nm";
            // 
            // lblExcStartWavelength
            // 
            this.lblExcStartWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblExcStartWavelength.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcStartWavelength.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))),
                ((int) (((byte) (49)))), ((int) (((byte) (70)))));
            this.lblExcStartWavelength.Location = new System.Drawing.Point(15, 73);
            this.lblExcStartWavelength.Name = "lblExcStartWavelength";
            this.lblExcStartWavelength.Size = new System.Drawing.Size(149, 25);
            this.lblExcStartWavelength.TabIndex = 1;
            this.lblExcStartWavelength.Text = "Start Wavelength:";
            // 
            // numUpDownExcStartWavelength
            // 
            this.numUpDownExcStartWavelength.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (81)))), ((int) (((byte) (160)))));
            this.numUpDownExcStartWavelength.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int) (((byte) (239)))),
                ((int) (((byte) (244)))), ((int) (((byte) (249)))));
            this.numUpDownExcStartWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.numUpDownExcStartWavelength.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.numUpDownExcStartWavelength.Location = new System.Drawing.Point(176, 71);
            this.numUpDownExcStartWavelength.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownExcStartWavelength.Maximum = new decimal(new int[] {
                999,
                0,
                0,
                0});
            this.numUpDownExcStartWavelength.Name = "numUpDownExcStartWavelength";
            this.numUpDownExcStartWavelength.Size = new System.Drawing.Size(117, 29);
            this.numUpDownExcStartWavelength.SpinButtonColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (81)))), ((int) (((byte) (160)))));
            this.numUpDownExcStartWavelength.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (97)))), ((int) (((byte) (193)))));
            this.numUpDownExcStartWavelength.TabIndex = 2;
            this.numUpDownExcStartWavelength.Value = new decimal(new int[] {
                405,
                0,
                0,
                0});
            // 
            // lblExcitation
            // 
            this.lblExcitation.AutoSize = true;
            this.lblExcitation.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblExcitation.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcitation.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.lblExcitation.Location = new System.Drawing.Point(15, 5);
            this.lblExcitation.Name = "lblExcitation";
            this.lblExcitation.Size = new System.Drawing.Size(84, 22);
            this.lblExcitation.TabIndex = 0;
            this.lblExcitation.Text = "Excitation";
            // 
            // panelExcWavelengthFixed
            // 
            this.panelExcWavelengthFixed.Controls.Add(this.numUpDownExcWavelengthFixed);
            this.panelExcWavelengthFixed.Controls.Add(this.radioBtnExcYes);
            this.panelExcWavelengthFixed.Controls.Add(this.radioBtnExcNo);
            this.panelExcWavelengthFixed.Controls.Add(this.lblExcWaveLengthFixed);
            this.panelExcWavelengthFixed.Location = new System.Drawing.Point(0, 32);
            this.panelExcWavelengthFixed.Name = "panelExcWavelengthFixed";
            this.panelExcWavelengthFixed.Size = new System.Drawing.Size(428, 32);
            this.panelExcWavelengthFixed.TabIndex = 1;
            // 
            // numUpDownExcWavelengthFixed
            // 
            this.numUpDownExcWavelengthFixed.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (81)))), ((int) (((byte) (160)))));
            this.numUpDownExcWavelengthFixed.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int) (((byte) (239)))),
                ((int) (((byte) (244)))), ((int) (((byte) (249)))));
            this.numUpDownExcWavelengthFixed.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.numUpDownExcWavelengthFixed.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.numUpDownExcWavelengthFixed.Location = new System.Drawing.Point(323, 2);
            this.numUpDownExcWavelengthFixed.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownExcWavelengthFixed.Maximum = new decimal(new int[] {
                999,
                0,
                0,
                0});
            this.numUpDownExcWavelengthFixed.Name = "numUpDownExcWavelengthFixed";
            this.numUpDownExcWavelengthFixed.Size = new System.Drawing.Size(63, 29);
            this.numUpDownExcWavelengthFixed.SpinButtonColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (81)))), ((int) (((byte) (160)))));
            this.numUpDownExcWavelengthFixed.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (97)))), ((int) (((byte) (193)))));
            this.numUpDownExcWavelengthFixed.TabIndex = 3;
            // 
            // radioBtnExcYes
            // 
            this.radioBtnExcYes.AutoSize = true;
            this.radioBtnExcYes.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.radioBtnExcYes.Location = new System.Drawing.Point(250, 3);
            this.radioBtnExcYes.Name = "radioBtnExcYes";
            this.radioBtnExcYes.Size = new System.Drawing.Size(54, 26);
            this.radioBtnExcYes.TabIndex = 2;
            this.radioBtnExcYes.Text = "Yes";
            this.radioBtnExcYes.UseVisualStyleBackColor = true;
            // 
            // radioBtnExcNo
            // 
            this.radioBtnExcNo.AutoSize = true;
            this.radioBtnExcNo.Checked = true;
            this.radioBtnExcNo.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.radioBtnExcNo.Location = new System.Drawing.Point(176, 3);
            this.radioBtnExcNo.Name = "radioBtnExcNo";
            this.radioBtnExcNo.Size = new System.Drawing.Size(50, 26);
            this.radioBtnExcNo.TabIndex = 1;
            this.radioBtnExcNo.TabStop = true;
            this.radioBtnExcNo.Text = "No";
            this.radioBtnExcNo.UseVisualStyleBackColor = true;
            this.radioBtnExcNo.CheckedChanged += new System.EventHandler(this.radioBtnExcNo_CheckedChanged);
            // 
            // lblExcWaveLengthFixed
            // 
            this.lblExcWaveLengthFixed.AutoSize = true;
            this.lblExcWaveLengthFixed.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblExcWaveLengthFixed.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcWaveLengthFixed.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))),
                ((int) (((byte) (49)))), ((int) (((byte) (70)))));
            this.lblExcWaveLengthFixed.Location = new System.Drawing.Point(15, 5);
            this.lblExcWaveLengthFixed.Name = "lblExcWaveLengthFixed";
            this.lblExcWaveLengthFixed.Size = new System.Drawing.Size(142, 22);
            this.lblExcWaveLengthFixed.TabIndex = 0;
            this.lblExcWaveLengthFixed.Text = "Wavelength Fixed";
            // 
            // panelEms
            // 
            this.panelEms.Controls.Add(this.lblEmsEndWavelengthUnit);
            this.panelEms.Controls.Add(this.lblEmsEndWavelength);
            this.panelEms.Controls.Add(this.numUpDownEmsEndWavelength);
            this.panelEms.Controls.Add(this.lblEmsIncrementUnit);
            this.panelEms.Controls.Add(this.numUpDownEmsIncrement);
            this.panelEms.Controls.Add(this.lblEmsSlitWidthUnit);
            this.panelEms.Controls.Add(this.lblEmsIncrement);
            this.panelEms.Controls.Add(this.lblEmsSlitWidth);
            this.panelEms.Controls.Add(this.numUpDownEmsSlitWidth);
            this.panelEms.Controls.Add(this.lblEmsStartWavelengthUnit);
            this.panelEms.Controls.Add(this.lblEmsStartWavelength);
            this.panelEms.Controls.Add(this.numUpDownEmsStartWavelength);
            this.panelEms.Controls.Add(this.lblEmission);
            this.panelEms.Controls.Add(this.panelEmsWavelengthFixed);
            this.panelEms.Location = new System.Drawing.Point(560, 340);
            this.panelEms.Name = "panelEms";
            this.panelEms.Size = new System.Drawing.Size(551, 221);
            this.panelEms.TabIndex = 19;
            // 
            // lblEmsEndWavelengthUnit
            // 
            this.lblEmsEndWavelengthUnit.AutoSize = true;
            this.lblEmsEndWavelengthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblEmsEndWavelengthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsEndWavelengthUnit.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))),
                ((int) (((byte) (49)))), ((int) (((byte) (70)))));
            this.lblEmsEndWavelengthUnit.Location = new System.Drawing.Point(299, 180);
            this.lblEmsEndWavelengthUnit.Name = "lblEmsEndWavelengthUnit";
            this.lblEmsEndWavelengthUnit.Size = new System.Drawing.Size(35, 22);
            this.lblEmsEndWavelengthUnit.TabIndex = 12;
            this.lblEmsEndWavelengthUnit.Text = "nm";
            // 
            // lblEmsEndWavelength
            // 
            this.lblEmsEndWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblEmsEndWavelength.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsEndWavelength.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))),
                ((int) (((byte) (49)))), ((int) (((byte) (70)))));
            this.lblEmsEndWavelength.Location = new System.Drawing.Point(15, 180);
            this.lblEmsEndWavelength.Name = "lblEmsEndWavelength";
            this.lblEmsEndWavelength.Size = new System.Drawing.Size(142, 27);
            this.lblEmsEndWavelength.TabIndex = 10;
            this.lblEmsEndWavelength.Text = "End Wavelength:";
            // 
            // numUpDownEmsEndWavelength
            // 
            this.numUpDownEmsEndWavelength.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (81)))), ((int) (((byte) (160)))));
            this.numUpDownEmsEndWavelength.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int) (((byte) (239)))),
                ((int) (((byte) (244)))), ((int) (((byte) (249)))));
            this.numUpDownEmsEndWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.numUpDownEmsEndWavelength.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.numUpDownEmsEndWavelength.Location = new System.Drawing.Point(176, 178);
            this.numUpDownEmsEndWavelength.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownEmsEndWavelength.Maximum = new decimal(new int[] {
                999,
                0,
                0,
                0});
            this.numUpDownEmsEndWavelength.Name = "numUpDownEmsEndWavelength";
            this.numUpDownEmsEndWavelength.Size = new System.Drawing.Size(117, 29);
            this.numUpDownEmsEndWavelength.SpinButtonColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (81)))), ((int) (((byte) (160)))));
            this.numUpDownEmsEndWavelength.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (97)))), ((int) (((byte) (193)))));
            this.numUpDownEmsEndWavelength.TabIndex = 11;
            this.numUpDownEmsEndWavelength.Value = new decimal(new int[] {
                15,
                0,
                0,
                0});
            // 
            // lblEmsIncrementUnit
            // 
            this.lblEmsIncrementUnit.AutoSize = true;
            this.lblEmsIncrementUnit.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblEmsIncrementUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsIncrementUnit.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))),
                ((int) (((byte) (49)))), ((int) (((byte) (70)))));
            this.lblEmsIncrementUnit.Location = new System.Drawing.Point(299, 145);
            this.lblEmsIncrementUnit.Name = "lblEmsIncrementUnit";
            this.lblEmsIncrementUnit.Size = new System.Drawing.Size(35, 22);
            this.lblEmsIncrementUnit.TabIndex = 9;
            this.lblEmsIncrementUnit.Text = "nm";
            // 
            // numUpDownEmsIncrement
            // 
            this.numUpDownEmsIncrement.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (81)))), ((int) (((byte) (160)))));
            this.numUpDownEmsIncrement.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int) (((byte) (239)))),
                ((int) (((byte) (244)))), ((int) (((byte) (249)))));
            this.numUpDownEmsIncrement.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.numUpDownEmsIncrement.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.numUpDownEmsIncrement.Location = new System.Drawing.Point(176, 143);
            this.numUpDownEmsIncrement.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownEmsIncrement.Maximum = new decimal(new int[] {
                999,
                0,
                0,
                0});
            this.numUpDownEmsIncrement.Minimum = new decimal(new int[] {
                1,
                0,
                0,
                0});
            this.numUpDownEmsIncrement.Name = "numUpDownEmsIncrement";
            this.numUpDownEmsIncrement.Size = new System.Drawing.Size(117, 29);
            this.numUpDownEmsIncrement.SpinButtonColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (81)))), ((int) (((byte) (160)))));
            this.numUpDownEmsIncrement.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (97)))), ((int) (((byte) (193)))));
            this.numUpDownEmsIncrement.TabIndex = 8;
            this.numUpDownEmsIncrement.Value = new decimal(new int[] {
                450,
                0,
                0,
                0});
            // 
            // lblEmsSlitWidthUnit
            // 
            this.lblEmsSlitWidthUnit.AutoSize = true;
            this.lblEmsSlitWidthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblEmsSlitWidthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsSlitWidthUnit.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))),
                ((int) (((byte) (49)))), ((int) (((byte) (70)))));
            this.lblEmsSlitWidthUnit.Location = new System.Drawing.Point(299, 110);
            this.lblEmsSlitWidthUnit.Name = "lblEmsSlitWidthUnit";
            this.lblEmsSlitWidthUnit.Size = new System.Drawing.Size(122, 22);
            this.lblEmsSlitWidthUnit.TabIndex = 6;
            this.lblEmsSlitWidthUnit.Text = "nm  (2 - 22 nm)";
            // 
            // lblEmsIncrement
            // 
            this.lblEmsIncrement.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblEmsIncrement.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsIncrement.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.lblEmsIncrement.Location = new System.Drawing.Point(15, 145);
            this.lblEmsIncrement.Name = "lblEmsIncrement";
            this.lblEmsIncrement.Size = new System.Drawing.Size(130, 25);
            this.lblEmsIncrement.TabIndex = 7;
            this.lblEmsIncrement.Text = "Increment:";
            // 
            // lblEmsSlitWidth
            // 
            this.lblEmsSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblEmsSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsSlitWidth.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.lblEmsSlitWidth.Location = new System.Drawing.Point(15, 110);
            this.lblEmsSlitWidth.Name = "lblEmsSlitWidth";
            this.lblEmsSlitWidth.Size = new System.Drawing.Size(130, 22);
            this.lblEmsSlitWidth.TabIndex = 4;
            this.lblEmsSlitWidth.Text = "Slit Width:";
            // 
            // numUpDownEmsSlitWidth
            // 
            this.numUpDownEmsSlitWidth.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (81)))), ((int) (((byte) (160)))));
            this.numUpDownEmsSlitWidth.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int) (((byte) (239)))),
                ((int) (((byte) (244)))), ((int) (((byte) (249)))));
            this.numUpDownEmsSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.numUpDownEmsSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.numUpDownEmsSlitWidth.Location = new System.Drawing.Point(176, 108);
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
            this.numUpDownEmsSlitWidth.Size = new System.Drawing.Size(117, 29);
            this.numUpDownEmsSlitWidth.SpinButtonColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (81)))), ((int) (((byte) (160)))));
            this.numUpDownEmsSlitWidth.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (97)))), ((int) (((byte) (193)))));
            this.numUpDownEmsSlitWidth.TabIndex = 5;
            this.numUpDownEmsSlitWidth.Value = new decimal(new int[] {
                10,
                0,
                0,
                0});
            // 
            // lblEmsStartWavelengthUnit
            // 
            this.lblEmsStartWavelengthUnit.AutoSize = true;
            this.lblEmsStartWavelengthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblEmsStartWavelengthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsStartWavelengthUnit.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))),
                ((int) (((byte) (49)))), ((int) (((byte) (70)))));
            this.lblEmsStartWavelengthUnit.Location = new System.Drawing.Point(299, 74);
            this.lblEmsStartWavelengthUnit.Name = "lblEmsStartWavelengthUnit";
            this.lblEmsStartWavelengthUnit.Size = new System.Drawing.Size(35, 22);
            this.lblEmsStartWavelengthUnit.TabIndex = 3;
            this.lblEmsStartWavelengthUnit.Text = "nm";
            // 
            // lblEmsStartWavelength
            // 
            this.lblEmsStartWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblEmsStartWavelength.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsStartWavelength.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))),
                ((int) (((byte) (49)))), ((int) (((byte) (70)))));
            this.lblEmsStartWavelength.Location = new System.Drawing.Point(15, 74);
            this.lblEmsStartWavelength.Name = "lblEmsStartWavelength";
            this.lblEmsStartWavelength.Size = new System.Drawing.Size(149, 25);
            this.lblEmsStartWavelength.TabIndex = 1;
            this.lblEmsStartWavelength.Text = "Start Wavelength:";
            // 
            // numUpDownEmsStartWavelength
            // 
            this.numUpDownEmsStartWavelength.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (81)))), ((int) (((byte) (160)))));
            this.numUpDownEmsStartWavelength.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int) (((byte) (239)))),
                ((int) (((byte) (244)))), ((int) (((byte) (249)))));
            this.numUpDownEmsStartWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.numUpDownEmsStartWavelength.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.numUpDownEmsStartWavelength.Location = new System.Drawing.Point(176, 72);
            this.numUpDownEmsStartWavelength.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownEmsStartWavelength.Maximum = new decimal(new int[] {
                999,
                0,
                0,
                0});
            this.numUpDownEmsStartWavelength.Name = "numUpDownEmsStartWavelength";
            this.numUpDownEmsStartWavelength.Size = new System.Drawing.Size(117, 29);
            this.numUpDownEmsStartWavelength.SpinButtonColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (81)))), ((int) (((byte) (160)))));
            this.numUpDownEmsStartWavelength.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (97)))), ((int) (((byte) (193)))));
            this.numUpDownEmsStartWavelength.TabIndex = 2;
            this.numUpDownEmsStartWavelength.Value = new decimal(new int[] {
                405,
                0,
                0,
                0});
            // 
            // lblEmission
            // 
            this.lblEmission.AutoSize = true;
            this.lblEmission.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblEmission.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmission.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.lblEmission.Location = new System.Drawing.Point(15, 5);
            this.lblEmission.Name = "lblEmission";
            this.lblEmission.Size = new System.Drawing.Size(78, 22);
            this.lblEmission.TabIndex = 0;
            this.lblEmission.Text = "Emission";
            // 
            // panelEmsWavelengthFixed
            // 
            this.panelEmsWavelengthFixed.Controls.Add(this.numUpDownEmsWavelengthFixed);
            this.panelEmsWavelengthFixed.Controls.Add(this.radioBtnEmsYes);
            this.panelEmsWavelengthFixed.Controls.Add(this.radioBtnEmsNo);
            this.panelEmsWavelengthFixed.Controls.Add(this.lblEmsWaveLengthFixed);
            this.panelEmsWavelengthFixed.Location = new System.Drawing.Point(0, 33);
            this.panelEmsWavelengthFixed.Name = "panelEmsWavelengthFixed";
            this.panelEmsWavelengthFixed.Size = new System.Drawing.Size(428, 32);
            this.panelEmsWavelengthFixed.TabIndex = 0;
            // 
            // numUpDownEmsWavelengthFixed
            // 
            this.numUpDownEmsWavelengthFixed.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (81)))), ((int) (((byte) (160)))));
            this.numUpDownEmsWavelengthFixed.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int) (((byte) (239)))),
                ((int) (((byte) (244)))), ((int) (((byte) (249)))));
            this.numUpDownEmsWavelengthFixed.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.numUpDownEmsWavelengthFixed.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.numUpDownEmsWavelengthFixed.Location = new System.Drawing.Point(320, 2);
            this.numUpDownEmsWavelengthFixed.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownEmsWavelengthFixed.Maximum = new decimal(new int[] {
                999,
                0,
                0,
                0});
            this.numUpDownEmsWavelengthFixed.Name = "numUpDownEmsWavelengthFixed";
            this.numUpDownEmsWavelengthFixed.Size = new System.Drawing.Size(63, 29);
            this.numUpDownEmsWavelengthFixed.SpinButtonColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (81)))), ((int) (((byte) (160)))));
            this.numUpDownEmsWavelengthFixed.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (97)))), ((int) (((byte) (193)))));
            this.numUpDownEmsWavelengthFixed.TabIndex = 3;
            // 
            // radioBtnEmsYes
            // 
            this.radioBtnEmsYes.AutoSize = true;
            this.radioBtnEmsYes.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.radioBtnEmsYes.Location = new System.Drawing.Point(250, 3);
            this.radioBtnEmsYes.Name = "radioBtnEmsYes";
            this.radioBtnEmsYes.Size = new System.Drawing.Size(54, 26);
            this.radioBtnEmsYes.TabIndex = 2;
            this.radioBtnEmsYes.Text = "Yes";
            this.radioBtnEmsYes.UseVisualStyleBackColor = true;
            // 
            // radioBtnEmsNo
            // 
            this.radioBtnEmsNo.AutoSize = true;
            this.radioBtnEmsNo.Checked = true;
            this.radioBtnEmsNo.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.radioBtnEmsNo.Location = new System.Drawing.Point(176, 2);
            this.radioBtnEmsNo.Name = "radioBtnEmsNo";
            this.radioBtnEmsNo.Size = new System.Drawing.Size(50, 26);
            this.radioBtnEmsNo.TabIndex = 1;
            this.radioBtnEmsNo.TabStop = true;
            this.radioBtnEmsNo.Text = "No";
            this.radioBtnEmsNo.UseVisualStyleBackColor = true;
            this.radioBtnEmsNo.CheckedChanged += new System.EventHandler(this.radioBtnEmsNo_CheckedChanged);
            // 
            // lblEmsWaveLengthFixed
            // 
            this.lblEmsWaveLengthFixed.AutoSize = true;
            this.lblEmsWaveLengthFixed.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblEmsWaveLengthFixed.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsWaveLengthFixed.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.lblEmsWaveLengthFixed.Location = new System.Drawing.Point(15, 5);
            this.lblEmsWaveLengthFixed.Name = "lblEmsWaveLengthFixed";
            this.lblEmsWaveLengthFixed.Size = new System.Drawing.Size(142, 22);
            this.lblEmsWaveLengthFixed.TabIndex = 0;
            this.lblEmsWaveLengthFixed.Text = "Wavelength Fixed";
            // 
            // panelOperationMode
            // 
            this.panelOperationMode.Controls.Add(this.lblOperationMode);
            this.panelOperationMode.Controls.Add(this.radioBtnByWell);
            this.panelOperationMode.Controls.Add(this.radioBtnByPlate);
            this.panelOperationMode.Location = new System.Drawing.Point(0, 590);
            this.panelOperationMode.Name = "panelOperationMode";
            this.panelOperationMode.Size = new System.Drawing.Size(552, 33);
            this.panelOperationMode.TabIndex = 21;
            this.panelOperationMode.Visible = false;
            // 
            // lblOperationMode
            // 
            this.lblOperationMode.AutoSize = true;
            this.lblOperationMode.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblOperationMode.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblOperationMode.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.lblOperationMode.Location = new System.Drawing.Point(15, 5);
            this.lblOperationMode.Name = "lblOperationMode";
            this.lblOperationMode.Size = new System.Drawing.Size(138, 22);
            this.lblOperationMode.TabIndex = 0;
            this.lblOperationMode.Text = "Operation Mode:";
            // 
            // radioBtnByWell
            // 
            this.radioBtnByWell.AutoSize = true;
            this.radioBtnByWell.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.radioBtnByWell.Location = new System.Drawing.Point(271, 3);
            this.radioBtnByWell.Name = "radioBtnByWell";
            this.radioBtnByWell.Size = new System.Drawing.Size(79, 26);
            this.radioBtnByWell.TabIndex = 2;
            this.radioBtnByWell.Text = "By well";
            this.radioBtnByWell.UseVisualStyleBackColor = true;
            // 
            // radioBtnByPlate
            // 
            this.radioBtnByPlate.AutoSize = true;
            this.radioBtnByPlate.Checked = true;
            this.radioBtnByPlate.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.radioBtnByPlate.Location = new System.Drawing.Point(162, 3);
            this.radioBtnByPlate.Name = "radioBtnByPlate";
            this.radioBtnByPlate.Size = new System.Drawing.Size(88, 26);
            this.radioBtnByPlate.TabIndex = 1;
            this.radioBtnByPlate.TabStop = true;
            this.radioBtnByPlate.Text = "By plate";
            this.radioBtnByPlate.UseVisualStyleBackColor = true;
            // 
            // txtBoxDelayBefore
            // 
            this.txtBoxDelayBefore.Enabled = false;
            this.txtBoxDelayBefore.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txtBoxDelayBefore.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxDelayBefore.LeftRightTextMargin = 5;
            this.txtBoxDelayBefore.Location = new System.Drawing.Point(361, 120);
            this.txtBoxDelayBefore.Name = "txtBoxDelayBefore";
            this.txtBoxDelayBefore.SelectionBorderWidth = 1;
            this.txtBoxDelayBefore.Size = new System.Drawing.Size(100, 28);
            this.txtBoxDelayBefore.TabIndex = 5;
            this.txtBoxDelayBefore.Watermark = null;
            this.txtBoxDelayBefore.Validated += new System.EventHandler(this.txtBoxDelayBefore_Validated);
            // 
            // checkBoxUseDelay
            // 
            this.checkBoxUseDelay.AutoSize = true;
            this.checkBoxUseDelay.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxUseDelay.BoxColor = System.Drawing.Color.White;
            this.checkBoxUseDelay.BoxFrameColor = System.Drawing.Color.FromArgb(((int) (((byte) (218)))),
                ((int) (((byte) (223)))), ((int) (((byte) (229)))));
            this.checkBoxUseDelay.BoxMouseOverColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (81)))), ((int) (((byte) (160)))));
            this.checkBoxUseDelay.DisabledBoxColor = System.Drawing.Color.FromArgb(((int) (((byte) (239)))),
                ((int) (((byte) (244)))), ((int) (((byte) (249)))));
            this.checkBoxUseDelay.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.checkBoxUseDelay.Font = new System.Drawing.Font("Open Sans", 12F);
            this.checkBoxUseDelay.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.checkBoxUseDelay.Location = new System.Drawing.Point(19, 122);
            this.checkBoxUseDelay.Name = "checkBoxUseDelay";
            this.checkBoxUseDelay.Size = new System.Drawing.Size(319, 26);
            this.checkBoxUseDelay.TabIndex = 4;
            this.checkBoxUseDelay.Text = "Use Delay before Reading   (0,1 - 600 s)";
            this.checkBoxUseDelay.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxUseDelay.UseVisualStyleBackColor = false;
            this.checkBoxUseDelay.CheckedChanged += new System.EventHandler(this.checkBoxUseDelay_CheckedChanged);
            // 
            // lblCountingTimeRange
            // 
            this.lblCountingTimeRange.AutoSize = true;
            this.lblCountingTimeRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblCountingTimeRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCountingTimeRange.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.lblCountingTimeRange.Location = new System.Drawing.Point(226, 170);
            this.lblCountingTimeRange.Name = "lblCountingTimeRange";
            this.lblCountingTimeRange.Size = new System.Drawing.Size(103, 22);
            this.lblCountingTimeRange.TabIndex = 8;
            this.lblCountingTimeRange.Text = "(0.05 - 600 s)";
            // 
            // txtBoxCountingTime
            // 
            this.txtBoxCountingTime.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txtBoxCountingTime.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxCountingTime.LeftRightTextMargin = 5;
            this.txtBoxCountingTime.Location = new System.Drawing.Point(147, 167);
            this.txtBoxCountingTime.Name = "txtBoxCountingTime";
            this.txtBoxCountingTime.SelectionBorderWidth = 1;
            this.txtBoxCountingTime.Size = new System.Drawing.Size(60, 28);
            this.txtBoxCountingTime.TabIndex = 7;
            this.txtBoxCountingTime.Text = "0.1";
            this.txtBoxCountingTime.Watermark = null;
            // 
            // lblCountingTime
            // 
            this.lblCountingTime.AutoSize = true;
            this.lblCountingTime.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblCountingTime.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCountingTime.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.lblCountingTime.Location = new System.Drawing.Point(17, 170);
            this.lblCountingTime.Name = "lblCountingTime";
            this.lblCountingTime.Size = new System.Drawing.Size(124, 22);
            this.lblCountingTime.TabIndex = 6;
            this.lblCountingTime.Text = "Counting Time:";
            // 
            // panelAperture
            // 
            this.panelAperture.Controls.Add(this.comboBoxAperture);
            this.panelAperture.Controls.Add(this.lblAperture);
            this.panelAperture.Location = new System.Drawing.Point(560, 43);
            this.panelAperture.Name = "panelAperture";
            this.panelAperture.Size = new System.Drawing.Size(500, 33);
            this.panelAperture.TabIndex = 17;
            // 
            // comboBoxAperture
            // 
            this.comboBoxAperture.ArrowColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.comboBoxAperture.BackColor = System.Drawing.Color.White;
            this.comboBoxAperture.ButtonColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))), ((int) (((byte) (81)))),
                ((int) (((byte) (160)))));
            this.comboBoxAperture.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int) (((byte) (239)))),
                ((int) (((byte) (244)))), ((int) (((byte) (249)))));
            this.comboBoxAperture.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.comboBoxAperture.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxAperture.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAperture.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxAperture.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxAperture.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.comboBoxAperture.FormattingEnabled = true;
            this.comboBoxAperture.FrameColor = System.Drawing.Color.White;
            this.comboBoxAperture.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (81)))), ((int) (((byte) (160)))));
            this.comboBoxAperture.Location = new System.Drawing.Point(145, 2);
            this.comboBoxAperture.Name = "comboBoxAperture";
            this.comboBoxAperture.Size = new System.Drawing.Size(290, 30);
            this.comboBoxAperture.TabIndex = 1;
            // 
            // lblAperture
            // 
            this.lblAperture.AutoSize = true;
            this.lblAperture.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblAperture.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblAperture.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.lblAperture.Location = new System.Drawing.Point(15, 5);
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
            this.panelEmsFilter.Location = new System.Drawing.Point(560, 340);
            this.panelEmsFilter.Name = "panelEmsFilter";
            this.panelEmsFilter.Size = new System.Drawing.Size(551, 77);
            this.panelEmsFilter.TabIndex = 20;
            this.panelEmsFilter.Visible = false;
            // 
            // lblEmsFilter
            // 
            this.lblEmsFilter.AutoSize = true;
            this.lblEmsFilter.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblEmsFilter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsFilter.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.lblEmsFilter.Location = new System.Drawing.Point(15, 5);
            this.lblEmsFilter.Name = "lblEmsFilter";
            this.lblEmsFilter.Size = new System.Drawing.Size(124, 22);
            this.lblEmsFilter.TabIndex = 0;
            this.lblEmsFilter.Text = "Emission Filter:";
            // 
            // comboBoxEmsOptic
            // 
            this.comboBoxEmsOptic.ArrowColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.comboBoxEmsOptic.BackColor = System.Drawing.Color.White;
            this.comboBoxEmsOptic.ButtonColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))), ((int) (((byte) (81)))),
                ((int) (((byte) (160)))));
            this.comboBoxEmsOptic.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int) (((byte) (239)))),
                ((int) (((byte) (244)))), ((int) (((byte) (249)))));
            this.comboBoxEmsOptic.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.comboBoxEmsOptic.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxEmsOptic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEmsOptic.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxEmsOptic.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxEmsOptic.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.comboBoxEmsOptic.FormattingEnabled = true;
            this.comboBoxEmsOptic.FrameColor = System.Drawing.Color.White;
            this.comboBoxEmsOptic.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (81)))), ((int) (((byte) (160)))));
            this.comboBoxEmsOptic.Location = new System.Drawing.Point(145, 39);
            this.comboBoxEmsOptic.Name = "comboBoxEmsOptic";
            this.comboBoxEmsOptic.Size = new System.Drawing.Size(390, 30);
            this.comboBoxEmsOptic.TabIndex = 3;
            // 
            // comboBoxEmsFilter
            // 
            this.comboBoxEmsFilter.ArrowColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.comboBoxEmsFilter.BackColor = System.Drawing.Color.White;
            this.comboBoxEmsFilter.ButtonColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))), ((int) (((byte) (81)))),
                ((int) (((byte) (160)))));
            this.comboBoxEmsFilter.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int) (((byte) (239)))),
                ((int) (((byte) (244)))), ((int) (((byte) (249)))));
            this.comboBoxEmsFilter.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.comboBoxEmsFilter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxEmsFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEmsFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxEmsFilter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxEmsFilter.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.comboBoxEmsFilter.FormattingEnabled = true;
            this.comboBoxEmsFilter.FrameColor = System.Drawing.Color.White;
            this.comboBoxEmsFilter.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (81)))), ((int) (((byte) (160)))));
            this.comboBoxEmsFilter.Items.AddRange(new object[] {
                "F460 (Umbelliferone) - Slot A1",
                "F535 (FITC Fluorescein) - Slot A2"});
            this.comboBoxEmsFilter.Location = new System.Drawing.Point(145, 2);
            this.comboBoxEmsFilter.Name = "comboBoxEmsFilter";
            this.comboBoxEmsFilter.Size = new System.Drawing.Size(390, 30);
            this.comboBoxEmsFilter.TabIndex = 1;
            // 
            // lblEmsOpt
            // 
            this.lblEmsOpt.AutoSize = true;
            this.lblEmsOpt.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblEmsOpt.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsOpt.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.lblEmsOpt.Location = new System.Drawing.Point(15, 42);
            this.lblEmsOpt.Name = "lblEmsOpt";
            this.lblEmsOpt.Size = new System.Drawing.Size(126, 22);
            this.lblEmsOpt.TabIndex = 2;
            this.lblEmsOpt.Text = "Emission Optic:";
            // 
            // panelBeamSize
            // 
            this.panelBeamSize.Controls.Add(this.radioBtnBeamSizeDefault);
            this.panelBeamSize.Controls.Add(this.radioBtnBeamSizeWide);
            this.panelBeamSize.Controls.Add(this.radioBtnBeamSizeNarrow);
            this.panelBeamSize.Controls.Add(this.lblBeamSize);
            this.panelBeamSize.Location = new System.Drawing.Point(560, 79);
            this.panelBeamSize.Name = "panelBeamSize";
            this.panelBeamSize.Size = new System.Drawing.Size(500, 32);
            this.panelBeamSize.TabIndex = 16;
            // 
            // radioBtnBeamSizeDefault
            // 
            this.radioBtnBeamSizeDefault.AutoSize = true;
            this.radioBtnBeamSizeDefault.Checked = true;
            this.radioBtnBeamSizeDefault.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.radioBtnBeamSizeDefault.Location = new System.Drawing.Point(135, 3);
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
            this.radioBtnBeamSizeWide.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.radioBtnBeamSizeWide.Location = new System.Drawing.Point(350, 3);
            this.radioBtnBeamSizeWide.Name = "radioBtnBeamSizeWide";
            this.radioBtnBeamSizeWide.Size = new System.Drawing.Size(66, 26);
            this.radioBtnBeamSizeWide.TabIndex = 2;
            this.radioBtnBeamSizeWide.Text = "Wide";
            this.radioBtnBeamSizeWide.UseVisualStyleBackColor = true;
            // 
            // radioBtnBeamSizeNarrow
            // 
            this.radioBtnBeamSizeNarrow.AutoSize = true;
            this.radioBtnBeamSizeNarrow.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.radioBtnBeamSizeNarrow.Location = new System.Drawing.Point(240, 3);
            this.radioBtnBeamSizeNarrow.Name = "radioBtnBeamSizeNarrow";
            this.radioBtnBeamSizeNarrow.Size = new System.Drawing.Size(85, 26);
            this.radioBtnBeamSizeNarrow.TabIndex = 1;
            this.radioBtnBeamSizeNarrow.Text = "Narrow";
            this.radioBtnBeamSizeNarrow.UseVisualStyleBackColor = true;
            // 
            // lblBeamSize
            // 
            this.lblBeamSize.AutoSize = true;
            this.lblBeamSize.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblBeamSize.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblBeamSize.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.lblBeamSize.Location = new System.Drawing.Point(15, 5);
            this.lblBeamSize.Name = "lblBeamSize";
            this.lblBeamSize.Size = new System.Drawing.Size(90, 22);
            this.lblBeamSize.TabIndex = 0;
            this.lblBeamSize.Text = "Beam Size:";
            // 
            // txtBoxHv2
            // 
            this.txtBoxHv2.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txtBoxHv2.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxHv2.LeftRightTextMargin = 5;
            this.txtBoxHv2.Location = new System.Drawing.Point(362, 29);
            this.txtBoxHv2.Name = "txtBoxHv2";
            this.txtBoxHv2.SelectionBorderWidth = 1;
            this.txtBoxHv2.Size = new System.Drawing.Size(60, 28);
            this.txtBoxHv2.TabIndex = 12;
            this.txtBoxHv2.Text = "800";
            this.txtBoxHv2.Watermark = null;
            this.txtBoxHv2.Validated += new System.EventHandler(this.txtBoxHv2_Validated);
            // 
            // panelSensitivity
            // 
            this.panelSensitivity.Controls.Add(this.radioBtnManual);
            this.panelSensitivity.Controls.Add(this.radioBtnHigh);
            this.panelSensitivity.Controls.Add(this.txtBoxHv2);
            this.panelSensitivity.Controls.Add(this.lblSensitivity);
            this.panelSensitivity.Controls.Add(this.radioBtnMedium);
            this.panelSensitivity.Controls.Add(this.radioBtnLow);
            this.panelSensitivity.Location = new System.Drawing.Point(0, 247);
            this.panelSensitivity.Name = "panelSensitivity";
            this.panelSensitivity.Size = new System.Drawing.Size(555, 65);
            this.panelSensitivity.TabIndex = 11;
            // 
            // radioBtnManual
            // 
            this.radioBtnManual.AutoSize = true;
            this.radioBtnManual.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.radioBtnManual.Location = new System.Drawing.Point(147, 30);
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
            this.radioBtnHigh.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.radioBtnHigh.Location = new System.Drawing.Point(434, 1);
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
            this.lblSensitivity.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblSensitivity.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblSensitivity.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.lblSensitivity.Location = new System.Drawing.Point(17, 7);
            this.lblSensitivity.Name = "lblSensitivity";
            this.lblSensitivity.Size = new System.Drawing.Size(90, 22);
            this.lblSensitivity.TabIndex = 0;
            this.lblSensitivity.Text = "Sensitivity:";
            // 
            // radioBtnMedium
            // 
            this.radioBtnMedium.AutoSize = true;
            this.radioBtnMedium.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.radioBtnMedium.Location = new System.Drawing.Point(271, 1);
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
            this.radioBtnLow.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.radioBtnLow.Location = new System.Drawing.Point(147, 1);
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
            this.panelHv.Location = new System.Drawing.Point(0, 247);
            this.panelHv.Name = "panelHv";
            this.panelHv.Size = new System.Drawing.Size(480, 37);
            this.panelHv.TabIndex = 10;
            // 
            // lblHv
            // 
            this.lblHv.AutoSize = true;
            this.lblHv.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblHv.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblHv.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.lblHv.Location = new System.Drawing.Point(17, 7);
            this.lblHv.Name = "lblHv";
            this.lblHv.Size = new System.Drawing.Size(73, 22);
            this.lblHv.TabIndex = 0;
            this.lblHv.Text = "PMT HV:";
            // 
            // lblHvRange
            // 
            this.lblHvRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblHvRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblHvRange.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.lblHvRange.Location = new System.Drawing.Point(226, 7);
            this.lblHvRange.Name = "lblHvRange";
            this.lblHvRange.Size = new System.Drawing.Size(162, 28);
            this.lblHvRange.TabIndex = 2;
            this.lblHvRange.Text = "(300 - 1200 V)";
            // 
            // txtBoxHv
            // 
            this.txtBoxHv.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.txtBoxHv.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxHv.LeftRightTextMargin = 5;
            this.txtBoxHv.Location = new System.Drawing.Point(147, 4);
            this.txtBoxHv.Name = "txtBoxHv";
            this.txtBoxHv.SelectionBorderWidth = 1;
            this.txtBoxHv.Size = new System.Drawing.Size(60, 28);
            this.txtBoxHv.TabIndex = 1;
            this.txtBoxHv.Text = "800";
            this.txtBoxHv.Watermark = null;
            // 
            // panelExcFilter
            // 
            this.panelExcFilter.Controls.Add(this.panelExcOptic);
            this.panelExcFilter.Controls.Add(this.lblExcFilter);
            this.panelExcFilter.Controls.Add(this.comboBoxExcFilter);
            this.panelExcFilter.Controls.Add(this.panelExcAperture);
            this.panelExcFilter.Location = new System.Drawing.Point(560, 112);
            this.panelExcFilter.Name = "panelExcFilter";
            this.panelExcFilter.Size = new System.Drawing.Size(551, 80);
            this.panelExcFilter.TabIndex = 18;
            this.panelExcFilter.Visible = false;
            // 
            // panelExcOptic
            // 
            this.panelExcOptic.Controls.Add(this.comboBoxExcOptic);
            this.panelExcOptic.Controls.Add(this.lblExcOpt);
            this.panelExcOptic.Location = new System.Drawing.Point(10, 37);
            this.panelExcOptic.Name = "panelExcOptic";
            this.panelExcOptic.Size = new System.Drawing.Size(533, 36);
            this.panelExcOptic.TabIndex = 27;
            // 
            // comboBoxExcOptic
            // 
            this.comboBoxExcOptic.ArrowColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.comboBoxExcOptic.BackColor = System.Drawing.Color.White;
            this.comboBoxExcOptic.ButtonColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))), ((int) (((byte) (81)))),
                ((int) (((byte) (160)))));
            this.comboBoxExcOptic.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int) (((byte) (239)))),
                ((int) (((byte) (244)))), ((int) (((byte) (249)))));
            this.comboBoxExcOptic.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.comboBoxExcOptic.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxExcOptic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExcOptic.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExcOptic.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxExcOptic.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.comboBoxExcOptic.FormattingEnabled = true;
            this.comboBoxExcOptic.FrameColor = System.Drawing.Color.White;
            this.comboBoxExcOptic.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (81)))), ((int) (((byte) (160)))));
            this.comboBoxExcOptic.Location = new System.Drawing.Point(135, 2);
            this.comboBoxExcOptic.Name = "comboBoxExcOptic";
            this.comboBoxExcOptic.Size = new System.Drawing.Size(390, 30);
            this.comboBoxExcOptic.TabIndex = 1;
            // 
            // lblExcOpt
            // 
            this.lblExcOpt.AutoSize = true;
            this.lblExcOpt.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblExcOpt.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcOpt.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.lblExcOpt.Location = new System.Drawing.Point(5, 5);
            this.lblExcOpt.Name = "lblExcOpt";
            this.lblExcOpt.Size = new System.Drawing.Size(132, 22);
            this.lblExcOpt.TabIndex = 0;
            this.lblExcOpt.Text = "Excitation Optic:";
            // 
            // lblExcFilter
            // 
            this.lblExcFilter.AutoSize = true;
            this.lblExcFilter.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblExcFilter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcFilter.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.lblExcFilter.Location = new System.Drawing.Point(15, 5);
            this.lblExcFilter.Name = "lblExcFilter";
            this.lblExcFilter.Size = new System.Drawing.Size(130, 22);
            this.lblExcFilter.TabIndex = 0;
            this.lblExcFilter.Text = "Excitation Filter:";
            // 
            // comboBoxExcFilter
            // 
            this.comboBoxExcFilter.ArrowColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.comboBoxExcFilter.BackColor = System.Drawing.Color.White;
            this.comboBoxExcFilter.ButtonColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))), ((int) (((byte) (81)))),
                ((int) (((byte) (160)))));
            this.comboBoxExcFilter.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int) (((byte) (239)))),
                ((int) (((byte) (244)))), ((int) (((byte) (249)))));
            this.comboBoxExcFilter.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.comboBoxExcFilter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxExcFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExcFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExcFilter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxExcFilter.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.comboBoxExcFilter.FormattingEnabled = true;
            this.comboBoxExcFilter.FrameColor = System.Drawing.Color.White;
            this.comboBoxExcFilter.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (81)))), ((int) (((byte) (160)))));
            this.comboBoxExcFilter.Items.AddRange(new object[] {
                "F355 (Umbelliferone) - Slot A1",
                "F485 (FITC Fluorescein) - Slot A2"});
            this.comboBoxExcFilter.Location = new System.Drawing.Point(145, 2);
            this.comboBoxExcFilter.Name = "comboBoxExcFilter";
            this.comboBoxExcFilter.Size = new System.Drawing.Size(390, 30);
            this.comboBoxExcFilter.TabIndex = 1;
            // 
            // panelExcAperture
            // 
            this.panelExcAperture.Controls.Add(this.radioBtnApertureWide);
            this.panelExcAperture.Controls.Add(this.radioBtnApertureSmall);
            this.panelExcAperture.Controls.Add(this.lblExcAperture);
            this.panelExcAperture.Enabled = false;
            this.panelExcAperture.Location = new System.Drawing.Point(0, 37);
            this.panelExcAperture.Name = "panelExcAperture";
            this.panelExcAperture.Size = new System.Drawing.Size(550, 37);
            this.panelExcAperture.TabIndex = 2;
            this.panelExcAperture.Visible = false;
            // 
            // radioBtnApertureWide
            // 
            this.radioBtnApertureWide.AutoSize = true;
            this.radioBtnApertureWide.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.radioBtnApertureWide.Location = new System.Drawing.Point(274, 3);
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
            this.radioBtnApertureSmall.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.radioBtnApertureSmall.Location = new System.Drawing.Point(193, 3);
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
            this.lblExcAperture.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblExcAperture.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcAperture.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.lblExcAperture.Location = new System.Drawing.Point(15, 5);
            this.lblExcAperture.Name = "lblExcAperture";
            this.lblExcAperture.Size = new System.Drawing.Size(168, 22);
            this.lblExcAperture.TabIndex = 0;
            this.lblExcAperture.Text = "Excitation Beam Size:";
            // 
            // panelUseMixed
            // 
            this.panelUseMixed.Controls.Add(this.comboBoxUse);
            this.panelUseMixed.Controls.Add(this.lblUseMixed);
            this.panelUseMixed.Location = new System.Drawing.Point(560, 9);
            this.panelUseMixed.Name = "panelUseMixed";
            this.panelUseMixed.Size = new System.Drawing.Size(500, 33);
            this.panelUseMixed.TabIndex = 15;
            // 
            // comboBoxUse
            // 
            this.comboBoxUse.ArrowColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.comboBoxUse.BackColor = System.Drawing.Color.White;
            this.comboBoxUse.ButtonColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))), ((int) (((byte) (81)))),
                ((int) (((byte) (160)))));
            this.comboBoxUse.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int) (((byte) (239)))),
                ((int) (((byte) (244)))), ((int) (((byte) (249)))));
            this.comboBoxUse.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.comboBoxUse.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxUse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUse.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxUse.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxUse.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.comboBoxUse.FormattingEnabled = true;
            this.comboBoxUse.FrameColor = System.Drawing.Color.White;
            this.comboBoxUse.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int) (((byte) (4)))),
                ((int) (((byte) (81)))), ((int) (((byte) (160)))));
            this.comboBoxUse.Items.AddRange(new object[] {
                "Mono / Mono",
                "Exc Filter / Ems Mono",
                "Exc Mono / Ems Filter"});
            this.comboBoxUse.Location = new System.Drawing.Point(145, 1);
            this.comboBoxUse.Name = "comboBoxUse";
            this.comboBoxUse.Size = new System.Drawing.Size(290, 30);
            this.comboBoxUse.TabIndex = 1;
            this.comboBoxUse.SelectedIndexChanged += new System.EventHandler(this.comboBoxUse_SelectedIndexChanged);
            // 
            // lblUseMixed
            // 
            this.lblUseMixed.AutoSize = true;
            this.lblUseMixed.DisabledTextColor = System.Drawing.Color.FromArgb(((int) (((byte) (170)))),
                ((int) (((byte) (188)))), ((int) (((byte) (211)))));
            this.lblUseMixed.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblUseMixed.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (34)))), ((int) (((byte) (49)))),
                ((int) (((byte) (70)))));
            this.lblUseMixed.Location = new System.Drawing.Point(15, 4);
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
            this.panel1.Location = new System.Drawing.Point(0, 315);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(555, 100);
            this.panel1.TabIndex = 24;
            // 
            // FluorSpectralScanCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (239)))), ((int) (((byte) (244)))),
                ((int) (((byte) (249)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelUseMixed);
            this.Controls.Add(this.panelExcFilter);
            this.Controls.Add(this.panelSensitivity);
            this.Controls.Add(this.panelHv);
            this.Controls.Add(this.panelEmsFilter);
            this.Controls.Add(this.panelAperture);
            this.Controls.Add(this.lblCountingTimeRange);
            this.Controls.Add(this.txtBoxCountingTime);
            this.Controls.Add(this.lblCountingTime);
            this.Controls.Add(this.txtBoxDelayBefore);
            this.Controls.Add(this.checkBoxUseDelay);
            this.Controls.Add(this.panelOperationMode);
            this.Controls.Add(this.panelEms);
            this.Controls.Add(this.panelExc);
            this.Controls.Add(this.panelCounterPos);
            this.Controls.Add(this.comboBoxScanningQuality);
            this.Controls.Add(this.lblScanningQuality);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.panelLamp);
            this.Controls.Add(this.txtBoxName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.panelBeamSize);
            this.Name = "FluorSpectralScanCtrl";
            this.Size = new System.Drawing.Size(1124, 633);
            this.Load += new System.EventHandler(this.FluorSpectralScanCtrl_Load);
            ((System.ComponentModel.ISupportInitialize) (this.errorProviderCountingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.errorProviderDelayTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.errorProviderSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.errorProviderDisplacement)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.errorProviderTotalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.errorProviderInjectorCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.errorProviderRepeats)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.errorProviderCycleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.errorProviderHighVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.bs)).EndInit();
            this.panelLamp.ResumeLayout(false);
            this.panelLamp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.trackBarLampEnergy)).EndInit();
            this.panelCounterPos.ResumeLayout(false);
            this.panelCounterPos.PerformLayout();
            this.panelExc.ResumeLayout(false);
            this.panelExc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.numUpDownExcEndWavelength)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.numUpDownExcIncrement)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.numUpDownExcSlitWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.numUpDownExcStartWavelength)).EndInit();
            this.panelExcWavelengthFixed.ResumeLayout(false);
            this.panelExcWavelengthFixed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.numUpDownExcWavelengthFixed)).EndInit();
            this.panelEms.ResumeLayout(false);
            this.panelEms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.numUpDownEmsEndWavelength)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.numUpDownEmsIncrement)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.numUpDownEmsSlitWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.numUpDownEmsStartWavelength)).EndInit();
            this.panelEmsWavelengthFixed.ResumeLayout(false);
            this.panelEmsWavelengthFixed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.numUpDownEmsWavelengthFixed)).EndInit();
            this.panelOperationMode.ResumeLayout(false);
            this.panelOperationMode.PerformLayout();
            this.panelAperture.ResumeLayout(false);
            this.panelAperture.PerformLayout();
            this.panelEmsFilter.ResumeLayout(false);
            this.panelEmsFilter.PerformLayout();
            this.panelBeamSize.ResumeLayout(false);
            this.panelBeamSize.PerformLayout();
            this.panelSensitivity.ResumeLayout(false);
            this.panelSensitivity.PerformLayout();
            this.panelHv.ResumeLayout(false);
            this.panelHv.PerformLayout();
            this.panelExcFilter.ResumeLayout(false);
            this.panelExcFilter.PerformLayout();
            this.panelExcOptic.ResumeLayout(false);
            this.panelExcOptic.PerformLayout();
            this.panelExcAperture.ResumeLayout(false);
            this.panelExcAperture.PerformLayout();
            this.panelUseMixed.ResumeLayout(false);
            this.panelUseMixed.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public RenvaLin.BtButton btnCancel;
        public RenvaLin.BtButton btnOk;
        private Panel panelLamp;
        private RenvaLin.BtLabel lblLamp;
        private RenvaLin.BtRadioButton radioBtnHalogen;
        private RenvaLin.BtRadioButton radioBtnFlash;
        private TrackBar trackBarLampEnergy;
        private RenvaLin.BtTextBox txtBoxLampEnergy;
        private RenvaLin.BtLabel lblLampEnergy;
        public RenvaLin.BtTextBox txtBoxName;
        private RenvaLin.BtLabel lblName;
        private RenvaLin.BtLabel lblScanningQuality;
        private RenvaLin.BtComboBox comboBoxScanningQuality;
        private Panel panelCounterPos;
        private RenvaLin.BtLabel lblReadingPos;
        private RenvaLin.BtRadioButton radioBtnBottom;
        private RenvaLin.BtRadioButton radioBtnTop;
        private Panel panelExc;
        private RenvaLin.BtLabel lblExcitation;
        private Panel panelExcWavelengthFixed;
        private RenvaLin.BtLabel lblExcWaveLengthFixed;
        private RenvaLin.BtRadioButton radioBtnExcYes;
        private RenvaLin.BtRadioButton radioBtnExcNo;
        private RenvaLin.BtNumericUpDown numUpDownExcWavelengthFixed;
        private RenvaLin.BtLabel lblExcEndWavelengthUnit;
        private RenvaLin.BtLabel lblExcEndWavelength;
        private RenvaLin.BtNumericUpDown numUpDownExcEndWavelength;
        private RenvaLin.BtLabel lblExcIncrementUnit;
        private RenvaLin.BtNumericUpDown numUpDownExcIncrement;
        private RenvaLin.BtLabel lblExcSlitWidthUnit;
        private RenvaLin.BtLabel lblExcIncrement;
        private RenvaLin.BtLabel lblExcSlitWidth;
        private RenvaLin.BtNumericUpDown numUpDownExcSlitWidth;
        private RenvaLin.BtLabel lblExcStartWavelengthUnit;
        private RenvaLin.BtLabel lblExcStartWavelength;
        private RenvaLin.BtNumericUpDown numUpDownExcStartWavelength;
        private Panel panelEms;
        private RenvaLin.BtLabel lblEmsEndWavelengthUnit;
        private RenvaLin.BtLabel lblEmsEndWavelength;
        private RenvaLin.BtNumericUpDown numUpDownEmsEndWavelength;
        private RenvaLin.BtLabel lblEmsIncrementUnit;
        private RenvaLin.BtNumericUpDown numUpDownEmsIncrement;
        private RenvaLin.BtLabel lblEmsSlitWidthUnit;
        private RenvaLin.BtLabel lblEmsIncrement;
        private RenvaLin.BtLabel lblEmsSlitWidth;
        private RenvaLin.BtNumericUpDown numUpDownEmsSlitWidth;
        private RenvaLin.BtLabel lblEmsStartWavelengthUnit;
        private RenvaLin.BtLabel lblEmsStartWavelength;
        private RenvaLin.BtNumericUpDown numUpDownEmsStartWavelength;
        private RenvaLin.BtLabel lblEmission;
        private Panel panelEmsWavelengthFixed;
        private RenvaLin.BtNumericUpDown numUpDownEmsWavelengthFixed;
        private RenvaLin.BtRadioButton radioBtnEmsYes;
        private RenvaLin.BtRadioButton radioBtnEmsNo;
        private RenvaLin.BtLabel lblEmsWaveLengthFixed;
        private Panel panelOperationMode;
        private RenvaLin.BtLabel lblOperationMode;
        public RenvaLin.BtRadioButton radioBtnByWell;
        public RenvaLin.BtRadioButton radioBtnByPlate;
        private RenvaLin.BtTextBox txtBoxDelayBefore;
        private RenvaLin.BtCheckBox checkBoxUseDelay;
        private RenvaLin.BtLabel lblCountingTimeRange;
        public RenvaLin.BtTextBox txtBoxCountingTime;
        private RenvaLin.BtLabel lblCountingTime;
        private Panel panelAperture;
        private RenvaLin.BtComboBox comboBoxAperture;
        private RenvaLin.BtLabel lblAperture;
        private Panel panelEmsFilter;
        private RenvaLin.BtLabel lblEmsFilter;
        private RenvaLin.BtComboBox comboBoxEmsOptic;
        private RenvaLin.BtComboBox comboBoxEmsFilter;
        private RenvaLin.BtLabel lblEmsOpt;
        private Panel panelBeamSize;
        private RenvaLin.BtRadioButton radioBtnBeamSizeDefault;
        private RenvaLin.BtRadioButton radioBtnBeamSizeWide;
        private RenvaLin.BtRadioButton radioBtnBeamSizeNarrow;
        private RenvaLin.BtLabel lblBeamSize;
        public RenvaLin.BtTextBox txtBoxHv2;
        private Panel panelSensitivity;
        private RenvaLin.BtRadioButton radioBtnManual;
        private RenvaLin.BtRadioButton radioBtnHigh;
        private RenvaLin.BtLabel lblSensitivity;
        private RenvaLin.BtRadioButton radioBtnMedium;
        private RenvaLin.BtRadioButton radioBtnLow;
        private Panel panelHv;
        private RenvaLin.BtLabel lblHv;
        private RenvaLin.BtLabel lblHvRange;
        public RenvaLin.BtTextBox txtBoxHv;
        private Panel panelExcFilter;
        private Panel panelExcOptic;
        private RenvaLin.BtComboBox comboBoxExcOptic;
        private RenvaLin.BtLabel lblExcOpt;
        private RenvaLin.BtLabel lblExcFilter;
        private RenvaLin.BtComboBox comboBoxExcFilter;
        private Panel panelExcAperture;
        private RenvaLin.BtRadioButton radioBtnApertureWide;
        private RenvaLin.BtRadioButton radioBtnApertureSmall;
        private RenvaLin.BtLabel lblExcAperture;
        private Panel panelUseMixed;
        private RenvaLin.BtComboBox comboBoxUse;
        private RenvaLin.BtLabel lblUseMixed;
        private Panel panel1;
    }
}
