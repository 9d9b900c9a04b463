namespace Wizard
{
    partial class TrfKineticsCtrl
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtBoxDelayBefore = new RenvaLin.BtTextBox();
            this.checkBoxUseDelay = new RenvaLin.BtCheckBox();
            this.panelCounterPos = new System.Windows.Forms.Panel();
            this.lblReadingPos = new RenvaLin.BtLabel();
            this.radioBtnBottom = new RenvaLin.BtRadioButton();
            this.radioBtnTop = new RenvaLin.BtRadioButton();
            this.panelUse = new System.Windows.Forms.Panel();
            this.lblUse = new RenvaLin.BtLabel();
            this.radioBtnFilters = new RenvaLin.BtRadioButton();
            this.radioBtnMono = new RenvaLin.BtRadioButton();
            this.trackBarLampEnergy = new System.Windows.Forms.TrackBar();
            this.txtBoxLampEnergy = new RenvaLin.BtTextBox();
            this.lblLampEnergy = new RenvaLin.BtLabel();
            this.panelLamp = new System.Windows.Forms.Panel();
            this.lblLamp = new RenvaLin.BtLabel();
            this.radioBtnHalogen = new RenvaLin.BtRadioButton();
            this.radioBtnFlash = new RenvaLin.BtRadioButton();
            this.lblDelayRange = new RenvaLin.BtLabel();
            this.txtBoxDelay = new RenvaLin.BtTextBox();
            this.lblDelay = new RenvaLin.BtLabel();
            this.lblRepeatsRange = new RenvaLin.BtLabel();
            this.txtBoxRepeats = new RenvaLin.BtTextBox();
            this.checkBoxUseShake = new RenvaLin.BtCheckBox();
            this.lblTotalTimeRange = new RenvaLin.BtLabel();
            this.txtBoxTotalTime = new RenvaLin.BtTextBox();
            this.lblTotalTime = new RenvaLin.BtLabel();
            this.lblCountingTimeRange = new RenvaLin.BtLabel();
            this.txtBoxCountingTime = new RenvaLin.BtTextBox();
            this.lblCountingTime = new RenvaLin.BtLabel();
            this.lblRepeats = new RenvaLin.BtLabel();
            this.btnCancel = new RenvaLin.BtButton();
            this.btnOk = new RenvaLin.BtButton();
            this.txtBoxName = new RenvaLin.BtTextBox();
            this.lblName = new RenvaLin.BtLabel();
            this.panelTimes = new System.Windows.Forms.Panel();
            this.txtBoxFlashesPerWell = new RenvaLin.BtTextBox();
            this.lblFlashesPerWell = new RenvaLin.BtLabel();
            this.lblReadingTimeRange = new RenvaLin.BtLabel();
            this.txtBoxReadingTime = new RenvaLin.BtTextBox();
            this.lblReadingTime = new RenvaLin.BtLabel();
            this.lblDelayTimeRange = new RenvaLin.BtLabel();
            this.txtBoxDelayTime = new RenvaLin.BtTextBox();
            this.lblDelayTime = new RenvaLin.BtLabel();
            this.lblCycleTimeRange = new RenvaLin.BtLabel();
            this.txtBoxCycleTime = new RenvaLin.BtTextBox();
            this.lblCycleTime = new RenvaLin.BtLabel();
            this.panelAperture = new System.Windows.Forms.Panel();
            this.comboBoxAperture = new RenvaLin.BtComboBox();
            this.lblAperture = new RenvaLin.BtLabel();
            this.panelCounter = new System.Windows.Forms.Panel();
            this.lblCounter = new RenvaLin.BtLabel();
            this.radioBtnPhoton = new RenvaLin.BtRadioButton();
            this.radioBtnCurrent = new RenvaLin.BtRadioButton();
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
            this.panelExcWavelength = new System.Windows.Forms.Panel();
            this.lblExcWavelength = new RenvaLin.BtLabel();
            this.numUpDownExcWavelength = new RenvaLin.BtNumericUpDown();
            this.lblExcWavelengthUnit = new RenvaLin.BtLabel();
            this.numUpDownExcSlitWidth = new RenvaLin.BtNumericUpDown();
            this.lblExcSlitWidth = new RenvaLin.BtLabel();
            this.lblExcSlitWidthUnit = new RenvaLin.BtLabel();
            this.panelEmsWavelength = new System.Windows.Forms.Panel();
            this.lblEmsSlitWidthUnit = new RenvaLin.BtLabel();
            this.lblEmsWavelength = new RenvaLin.BtLabel();
            this.numUpDownEmsWavelength = new RenvaLin.BtNumericUpDown();
            this.lblEmsSlitWidth = new RenvaLin.BtLabel();
            this.lblEmsWavelengthUnit = new RenvaLin.BtLabel();
            this.numUpDownEmsSlitWidth = new RenvaLin.BtNumericUpDown();
            this.panelSecondMeasurement = new System.Windows.Forms.Panel();
            this.checkBoxSecondMeasurement = new RenvaLin.BtCheckBox();
            this.panelEmsFilter2 = new System.Windows.Forms.Panel();
            this.comboBoxEmsFilter2 = new RenvaLin.BtComboBox();
            this.lblEmsFilter2 = new RenvaLin.BtLabel();
            this.panelExcFilter2 = new System.Windows.Forms.Panel();
            this.lblExcFilter2 = new RenvaLin.BtLabel();
            this.comboBoxExcFilter2 = new RenvaLin.BtComboBox();
            this.panelExcWavelength2 = new System.Windows.Forms.Panel();
            this.lblExcWavelength2 = new RenvaLin.BtLabel();
            this.numUpDownExcWavelength2 = new RenvaLin.BtNumericUpDown();
            this.lblExcWavelengthUnit2 = new RenvaLin.BtLabel();
            this.numUpDownExcSlitWidth2 = new RenvaLin.BtNumericUpDown();
            this.lblExcSlitWidthUnit2 = new RenvaLin.BtLabel();
            this.lblExcSlitWidth2 = new RenvaLin.BtLabel();
            this.panelEmsWavelength2 = new System.Windows.Forms.Panel();
            this.lblEmsSlitWidthUnit2 = new RenvaLin.BtLabel();
            this.lblEmsWavelength2 = new RenvaLin.BtLabel();
            this.lblEmsSlitWidth2 = new RenvaLin.BtLabel();
            this.numUpDownEmsWavelength2 = new RenvaLin.BtNumericUpDown();
            this.numUpDownEmsSlitWidth2 = new RenvaLin.BtNumericUpDown();
            this.lblEmsWavelengthUnit2 = new RenvaLin.BtLabel();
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
            this.panelCounterPos.SuspendLayout();
            this.panelUse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).BeginInit();
            this.panelLamp.SuspendLayout();
            this.panelTimes.SuspendLayout();
            this.panelAperture.SuspendLayout();
            this.panelCounter.SuspendLayout();
            this.panelEmsFilter.SuspendLayout();
            this.panelExcFilter.SuspendLayout();
            this.panelExcOptic.SuspendLayout();
            this.panelExcAperture.SuspendLayout();
            this.panelExcWavelength.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcWavelength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcSlitWidth)).BeginInit();
            this.panelEmsWavelength.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth)).BeginInit();
            this.panelSecondMeasurement.SuspendLayout();
            this.panelEmsFilter2.SuspendLayout();
            this.panelExcFilter2.SuspendLayout();
            this.panelExcWavelength2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcWavelength2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcSlitWidth2)).BeginInit();
            this.panelEmsWavelength2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth2)).BeginInit();
            this.panelBeamSize.SuspendLayout();
            this.panelSensitivity.SuspendLayout();
            this.panelHv.SuspendLayout();
            this.panelUseMixed.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtBoxDelayBefore
            // 
            this.txtBoxDelayBefore.Enabled = false;
            this.txtBoxDelayBefore.Font = new System.Drawing.Font("Open Sans", 12F);
            this.txtBoxDelayBefore.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxDelayBefore.LeftRightTextMargin = 5;
            this.txtBoxDelayBefore.Location = new System.Drawing.Point(380, 45);
            this.txtBoxDelayBefore.Name = "txtBoxDelayBefore";
            this.txtBoxDelayBefore.SelectionBorderWidth = 1;
            this.txtBoxDelayBefore.Size = new System.Drawing.Size(120, 28);
            this.txtBoxDelayBefore.TabIndex = 5;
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
            this.checkBoxUseDelay.Location = new System.Drawing.Point(18, 45);
            this.checkBoxUseDelay.Name = "checkBoxUseDelay";
            this.checkBoxUseDelay.Size = new System.Drawing.Size(319, 26);
            this.checkBoxUseDelay.TabIndex = 4;
            this.checkBoxUseDelay.Text = "Use Delay before Reading   (0,1 - 600 s)";
            this.checkBoxUseDelay.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxUseDelay.UseVisualStyleBackColor = false;
            this.checkBoxUseDelay.CheckedChanged += new System.EventHandler(this.checkBoxUseDelay_CheckedChanged);
            // 
            // panelCounterPos
            // 
            this.panelCounterPos.Controls.Add(this.lblReadingPos);
            this.panelCounterPos.Controls.Add(this.radioBtnBottom);
            this.panelCounterPos.Controls.Add(this.radioBtnTop);
            this.panelCounterPos.Location = new System.Drawing.Point(0, 401);
            this.panelCounterPos.Name = "panelCounterPos";
            this.panelCounterPos.Size = new System.Drawing.Size(566, 34);
            this.panelCounterPos.TabIndex = 32;
            // 
            // lblReadingPos
            // 
            this.lblReadingPos.AutoSize = true;
            this.lblReadingPos.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblReadingPos.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblReadingPos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblReadingPos.Location = new System.Drawing.Point(5, 5);
            this.lblReadingPos.Name = "lblReadingPos";
            this.lblReadingPos.Size = new System.Drawing.Size(141, 22);
            this.lblReadingPos.TabIndex = 2;
            this.lblReadingPos.Text = "Reading Position:";
            // 
            // radioBtnBottom
            // 
            this.radioBtnBottom.AutoSize = true;
            this.radioBtnBottom.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnBottom.Location = new System.Drawing.Point(243, 3);
            this.radioBtnBottom.Name = "radioBtnBottom";
            this.radioBtnBottom.Size = new System.Drawing.Size(85, 26);
            this.radioBtnBottom.TabIndex = 1;
            this.radioBtnBottom.Text = "Bottom";
            this.radioBtnBottom.UseVisualStyleBackColor = true;
            // 
            // radioBtnTop
            // 
            this.radioBtnTop.AutoSize = true;
            this.radioBtnTop.Checked = true;
            this.radioBtnTop.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnTop.Location = new System.Drawing.Point(169, 3);
            this.radioBtnTop.Name = "radioBtnTop";
            this.radioBtnTop.Size = new System.Drawing.Size(57, 26);
            this.radioBtnTop.TabIndex = 0;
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
            this.panelUse.Location = new System.Drawing.Point(576, 5);
            this.panelUse.Name = "panelUse";
            this.panelUse.Size = new System.Drawing.Size(546, 37);
            this.panelUse.TabIndex = 34;
            // 
            // lblUse
            // 
            this.lblUse.AutoSize = true;
            this.lblUse.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblUse.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblUse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblUse.Location = new System.Drawing.Point(7, 8);
            this.lblUse.Name = "lblUse";
            this.lblUse.Size = new System.Drawing.Size(43, 22);
            this.lblUse.TabIndex = 2;
            this.lblUse.Text = "Use:";
            // 
            // radioBtnFilters
            // 
            this.radioBtnFilters.AutoSize = true;
            this.radioBtnFilters.Checked = true;
            this.radioBtnFilters.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnFilters.Location = new System.Drawing.Point(135, 6);
            this.radioBtnFilters.Name = "radioBtnFilters";
            this.radioBtnFilters.Size = new System.Drawing.Size(74, 26);
            this.radioBtnFilters.TabIndex = 0;
            this.radioBtnFilters.TabStop = true;
            this.radioBtnFilters.Text = "Filters";
            this.radioBtnFilters.UseVisualStyleBackColor = true;
            // 
            // radioBtnMono
            // 
            this.radioBtnMono.AutoSize = true;
            this.radioBtnMono.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnMono.Location = new System.Drawing.Point(240, 6);
            this.radioBtnMono.Name = "radioBtnMono";
            this.radioBtnMono.Size = new System.Drawing.Size(154, 26);
            this.radioBtnMono.TabIndex = 1;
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
            this.panelLamp.Location = new System.Drawing.Point(0, 241);
            this.panelLamp.Name = "panelLamp";
            this.panelLamp.Size = new System.Drawing.Size(566, 32);
            this.panelLamp.TabIndex = 26;
            this.panelLamp.Visible = false;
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
            this.lblLamp.TabIndex = 2;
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
            this.radioBtnHalogen.TabIndex = 0;
            this.radioBtnHalogen.TabStop = true;
            this.radioBtnHalogen.Text = "Halogen";
            this.radioBtnHalogen.UseVisualStyleBackColor = true;
            // 
            // radioBtnFlash
            // 
            this.radioBtnFlash.AutoSize = true;
            this.radioBtnFlash.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnFlash.Location = new System.Drawing.Point(263, 1);
            this.radioBtnFlash.Name = "radioBtnFlash";
            this.radioBtnFlash.Size = new System.Drawing.Size(119, 26);
            this.radioBtnFlash.TabIndex = 1;
            this.radioBtnFlash.Text = "Xenon Flash";
            this.radioBtnFlash.UseVisualStyleBackColor = true;
            this.radioBtnFlash.CheckedChanged += new System.EventHandler(this.radioBtnFlash_CheckedChanged);
            // 
            // lblDelayRange
            // 
            this.lblDelayRange.AutoSize = true;
            this.lblDelayRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblDelayRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblDelayRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblDelayRange.Location = new System.Drawing.Point(247, 178);
            this.lblDelayRange.Name = "lblDelayRange";
            this.lblDelayRange.Size = new System.Drawing.Size(103, 22);
            this.lblDelayRange.TabIndex = 20;
            this.lblDelayRange.Text = "(0.05 - 600 s)";
            // 
            // txtBoxDelay
            // 
            this.txtBoxDelay.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxDelay.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxDelay.LeftRightTextMargin = 5;
            this.txtBoxDelay.Location = new System.Drawing.Point(145, 175);
            this.txtBoxDelay.Name = "txtBoxDelay";
            this.txtBoxDelay.SelectionBorderWidth = 1;
            this.txtBoxDelay.Size = new System.Drawing.Size(60, 28);
            this.txtBoxDelay.TabIndex = 18;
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
            this.lblDelay.Location = new System.Drawing.Point(15, 178);
            this.lblDelay.Name = "lblDelay";
            this.lblDelay.Size = new System.Drawing.Size(56, 22);
            this.lblDelay.TabIndex = 19;
            this.lblDelay.Text = "Delay:";
            // 
            // lblRepeatsRange
            // 
            this.lblRepeatsRange.AutoSize = true;
            this.lblRepeatsRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblRepeatsRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblRepeatsRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblRepeatsRange.Location = new System.Drawing.Point(247, 211);
            this.lblRepeatsRange.Name = "lblRepeatsRange";
            this.lblRepeatsRange.Size = new System.Drawing.Size(87, 22);
            this.lblRepeatsRange.TabIndex = 23;
            this.lblRepeatsRange.Text = "(1 - 50000)";
            // 
            // txtBoxRepeats
            // 
            this.txtBoxRepeats.Enabled = false;
            this.txtBoxRepeats.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxRepeats.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxRepeats.LeftRightTextMargin = 5;
            this.txtBoxRepeats.Location = new System.Drawing.Point(145, 208);
            this.txtBoxRepeats.Name = "txtBoxRepeats";
            this.txtBoxRepeats.SelectionBorderWidth = 1;
            this.txtBoxRepeats.Size = new System.Drawing.Size(60, 28);
            this.txtBoxRepeats.TabIndex = 21;
            this.txtBoxRepeats.Text = "61";
            this.txtBoxRepeats.Watermark = null;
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
            this.checkBoxUseShake.Location = new System.Drawing.Point(18, 146);
            this.checkBoxUseShake.Name = "checkBoxUseShake";
            this.checkBoxUseShake.Size = new System.Drawing.Size(232, 26);
            this.checkBoxUseShake.TabIndex = 16;
            this.checkBoxUseShake.Text = "Use Shake instead of Delay";
            this.checkBoxUseShake.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxUseShake.UseVisualStyleBackColor = false;
            // 
            // lblTotalTimeRange
            // 
            this.lblTotalTimeRange.AutoSize = true;
            this.lblTotalTimeRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblTotalTimeRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblTotalTimeRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblTotalTimeRange.Location = new System.Drawing.Point(247, 81);
            this.lblTotalTimeRange.Name = "lblTotalTimeRange";
            this.lblTotalTimeRange.Size = new System.Drawing.Size(108, 22);
            this.lblTotalTimeRange.TabIndex = 9;
            this.lblTotalTimeRange.Text = "(1 - 604800 s)";
            // 
            // txtBoxTotalTime
            // 
            this.txtBoxTotalTime.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxTotalTime.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxTotalTime.LeftRightTextMargin = 5;
            this.txtBoxTotalTime.Location = new System.Drawing.Point(145, 78);
            this.txtBoxTotalTime.Name = "txtBoxTotalTime";
            this.txtBoxTotalTime.SelectionBorderWidth = 1;
            this.txtBoxTotalTime.Size = new System.Drawing.Size(60, 28);
            this.txtBoxTotalTime.TabIndex = 7;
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
            this.lblTotalTime.Location = new System.Drawing.Point(15, 81);
            this.lblTotalTime.Name = "lblTotalTime";
            this.lblTotalTime.Size = new System.Drawing.Size(93, 22);
            this.lblTotalTime.TabIndex = 8;
            this.lblTotalTime.Text = "Total Time:";
            // 
            // lblCountingTimeRange
            // 
            this.lblCountingTimeRange.AutoSize = true;
            this.lblCountingTimeRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblCountingTimeRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCountingTimeRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblCountingTimeRange.Location = new System.Drawing.Point(247, 114);
            this.lblCountingTimeRange.Name = "lblCountingTimeRange";
            this.lblCountingTimeRange.Size = new System.Drawing.Size(103, 22);
            this.lblCountingTimeRange.TabIndex = 13;
            this.lblCountingTimeRange.Text = "(0.05 - 600 s)";
            // 
            // txtBoxCountingTime
            // 
            this.txtBoxCountingTime.Font = new System.Drawing.Font("Open Sans", 12F);
            this.txtBoxCountingTime.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxCountingTime.LeftRightTextMargin = 5;
            this.txtBoxCountingTime.Location = new System.Drawing.Point(145, 111);
            this.txtBoxCountingTime.Name = "txtBoxCountingTime";
            this.txtBoxCountingTime.SelectionBorderWidth = 1;
            this.txtBoxCountingTime.Size = new System.Drawing.Size(60, 28);
            this.txtBoxCountingTime.TabIndex = 11;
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
            this.lblCountingTime.Location = new System.Drawing.Point(15, 114);
            this.lblCountingTime.Name = "lblCountingTime";
            this.lblCountingTime.Size = new System.Drawing.Size(124, 22);
            this.lblCountingTime.TabIndex = 12;
            this.lblCountingTime.Text = "Counting Time:";
            // 
            // lblRepeats
            // 
            this.lblRepeats.AutoSize = true;
            this.lblRepeats.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblRepeats.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblRepeats.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblRepeats.Location = new System.Drawing.Point(15, 211);
            this.lblRepeats.Name = "lblRepeats";
            this.lblRepeats.Size = new System.Drawing.Size(75, 22);
            this.lblRepeats.TabIndex = 22;
            this.lblRepeats.Text = "Repeats:";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Open Sans", 12F);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(924, 582);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 32);
            this.btnCancel.TabIndex = 44;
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
            this.btnOk.Location = new System.Drawing.Point(1025, 582);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 32);
            this.btnOk.TabIndex = 45;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtBoxName
            // 
            this.txtBoxName.Font = new System.Drawing.Font("Open Sans", 12F);
            this.txtBoxName.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxName.LeftRightTextMargin = 5;
            this.txtBoxName.Location = new System.Drawing.Point(145, 12);
            this.txtBoxName.Name = "txtBoxName";
            this.txtBoxName.SelectionBorderWidth = 1;
            this.txtBoxName.Size = new System.Drawing.Size(355, 28);
            this.txtBoxName.TabIndex = 2;
            this.txtBoxName.Text = "TRF Intensity";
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
            this.lblName.TabIndex = 3;
            this.lblName.Text = "Name:";
            // 
            // panelTimes
            // 
            this.panelTimes.Controls.Add(this.txtBoxFlashesPerWell);
            this.panelTimes.Controls.Add(this.lblFlashesPerWell);
            this.panelTimes.Controls.Add(this.lblReadingTimeRange);
            this.panelTimes.Controls.Add(this.txtBoxReadingTime);
            this.panelTimes.Controls.Add(this.lblReadingTime);
            this.panelTimes.Controls.Add(this.lblDelayTimeRange);
            this.panelTimes.Controls.Add(this.txtBoxDelayTime);
            this.panelTimes.Controls.Add(this.lblDelayTime);
            this.panelTimes.Controls.Add(this.lblCycleTimeRange);
            this.panelTimes.Controls.Add(this.txtBoxCycleTime);
            this.panelTimes.Controls.Add(this.lblCycleTime);
            this.panelTimes.Location = new System.Drawing.Point(0, 436);
            this.panelTimes.Name = "panelTimes";
            this.panelTimes.Size = new System.Drawing.Size(566, 152);
            this.panelTimes.TabIndex = 33;
            // 
            // txtBoxFlashesPerWell
            // 
            this.txtBoxFlashesPerWell.Enabled = false;
            this.txtBoxFlashesPerWell.Font = new System.Drawing.Font("Open Sans", 12F);
            this.txtBoxFlashesPerWell.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxFlashesPerWell.LeftRightTextMargin = 5;
            this.txtBoxFlashesPerWell.Location = new System.Drawing.Point(142, 120);
            this.txtBoxFlashesPerWell.Name = "txtBoxFlashesPerWell";
            this.txtBoxFlashesPerWell.SelectionBorderWidth = 1;
            this.txtBoxFlashesPerWell.Size = new System.Drawing.Size(60, 28);
            this.txtBoxFlashesPerWell.TabIndex = 9;
            this.txtBoxFlashesPerWell.Watermark = null;
            // 
            // lblFlashesPerWell
            // 
            this.lblFlashesPerWell.AutoSize = true;
            this.lblFlashesPerWell.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblFlashesPerWell.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblFlashesPerWell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblFlashesPerWell.Location = new System.Drawing.Point(5, 123);
            this.lblFlashesPerWell.Name = "lblFlashesPerWell";
            this.lblFlashesPerWell.Size = new System.Drawing.Size(133, 22);
            this.lblFlashesPerWell.TabIndex = 10;
            this.lblFlashesPerWell.Text = "Flashes per well:";
            // 
            // lblReadingTimeRange
            // 
            this.lblReadingTimeRange.AutoSize = true;
            this.lblReadingTimeRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblReadingTimeRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblReadingTimeRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblReadingTimeRange.Location = new System.Drawing.Point(228, 82);
            this.lblReadingTimeRange.Name = "lblReadingTimeRange";
            this.lblReadingTimeRange.Size = new System.Drawing.Size(100, 22);
            this.lblReadingTimeRange.TabIndex = 8;
            this.lblReadingTimeRange.Text = "(0 - 5000 µs)";
            // 
            // txtBoxReadingTime
            // 
            this.txtBoxReadingTime.Font = new System.Drawing.Font("Open Sans", 12F);
            this.txtBoxReadingTime.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxReadingTime.LeftRightTextMargin = 5;
            this.txtBoxReadingTime.Location = new System.Drawing.Point(142, 79);
            this.txtBoxReadingTime.Name = "txtBoxReadingTime";
            this.txtBoxReadingTime.SelectionBorderWidth = 1;
            this.txtBoxReadingTime.Size = new System.Drawing.Size(60, 28);
            this.txtBoxReadingTime.TabIndex = 6;
            this.txtBoxReadingTime.Watermark = null;
            this.txtBoxReadingTime.Validated += new System.EventHandler(this.txtBoxReadingTime_Validated);
            // 
            // lblReadingTime
            // 
            this.lblReadingTime.AutoSize = true;
            this.lblReadingTime.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblReadingTime.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblReadingTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblReadingTime.Location = new System.Drawing.Point(5, 82);
            this.lblReadingTime.Name = "lblReadingTime";
            this.lblReadingTime.Size = new System.Drawing.Size(116, 22);
            this.lblReadingTime.TabIndex = 7;
            this.lblReadingTime.Text = "Reading Time:";
            // 
            // lblDelayTimeRange
            // 
            this.lblDelayTimeRange.AutoSize = true;
            this.lblDelayTimeRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblDelayTimeRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblDelayTimeRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblDelayTimeRange.Location = new System.Drawing.Point(226, 43);
            this.lblDelayTimeRange.Name = "lblDelayTimeRange";
            this.lblDelayTimeRange.Size = new System.Drawing.Size(100, 22);
            this.lblDelayTimeRange.TabIndex = 5;
            this.lblDelayTimeRange.Text = "(0 - 5000 µs)";
            // 
            // txtBoxDelayTime
            // 
            this.txtBoxDelayTime.Font = new System.Drawing.Font("Open Sans", 12F);
            this.txtBoxDelayTime.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxDelayTime.LeftRightTextMargin = 5;
            this.txtBoxDelayTime.Location = new System.Drawing.Point(142, 40);
            this.txtBoxDelayTime.Name = "txtBoxDelayTime";
            this.txtBoxDelayTime.SelectionBorderWidth = 1;
            this.txtBoxDelayTime.Size = new System.Drawing.Size(60, 28);
            this.txtBoxDelayTime.TabIndex = 3;
            this.txtBoxDelayTime.Watermark = null;
            this.txtBoxDelayTime.Validated += new System.EventHandler(this.txtBoxDelayTime_Validated);
            // 
            // lblDelayTime
            // 
            this.lblDelayTime.AutoSize = true;
            this.lblDelayTime.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblDelayTime.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblDelayTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblDelayTime.Location = new System.Drawing.Point(5, 43);
            this.lblDelayTime.Name = "lblDelayTime";
            this.lblDelayTime.Size = new System.Drawing.Size(97, 22);
            this.lblDelayTime.TabIndex = 4;
            this.lblDelayTime.Text = "Delay Time:";
            // 
            // lblCycleTimeRange
            // 
            this.lblCycleTimeRange.AutoSize = true;
            this.lblCycleTimeRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblCycleTimeRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCycleTimeRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblCycleTimeRange.Location = new System.Drawing.Point(226, 5);
            this.lblCycleTimeRange.Name = "lblCycleTimeRange";
            this.lblCycleTimeRange.Size = new System.Drawing.Size(136, 22);
            this.lblCycleTimeRange.TabIndex = 2;
            this.lblCycleTimeRange.Text = "(2000 - 10000 µs)";
            // 
            // txtBoxCycleTime
            // 
            this.txtBoxCycleTime.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxCycleTime.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxCycleTime.LeftRightTextMargin = 5;
            this.txtBoxCycleTime.Location = new System.Drawing.Point(142, 2);
            this.txtBoxCycleTime.Name = "txtBoxCycleTime";
            this.txtBoxCycleTime.SelectionBorderWidth = 1;
            this.txtBoxCycleTime.Size = new System.Drawing.Size(60, 28);
            this.txtBoxCycleTime.TabIndex = 0;
            this.txtBoxCycleTime.Watermark = null;
            this.txtBoxCycleTime.Validated += new System.EventHandler(this.txtBoxCycleTime_Validated);
            // 
            // lblCycleTime
            // 
            this.lblCycleTime.AutoSize = true;
            this.lblCycleTime.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblCycleTime.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCycleTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblCycleTime.Location = new System.Drawing.Point(5, 5);
            this.lblCycleTime.Name = "lblCycleTime";
            this.lblCycleTime.Size = new System.Drawing.Size(94, 22);
            this.lblCycleTime.TabIndex = 1;
            this.lblCycleTime.Text = "Cycle Time:";
            // 
            // panelAperture
            // 
            this.panelAperture.Controls.Add(this.comboBoxAperture);
            this.panelAperture.Controls.Add(this.lblAperture);
            this.panelAperture.Location = new System.Drawing.Point(576, 45);
            this.panelAperture.Name = "panelAperture";
            this.panelAperture.Size = new System.Drawing.Size(546, 37);
            this.panelAperture.TabIndex = 36;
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
            this.comboBoxAperture.Location = new System.Drawing.Point(145, 3);
            this.comboBoxAperture.Name = "comboBoxAperture";
            this.comboBoxAperture.Size = new System.Drawing.Size(390, 30);
            this.comboBoxAperture.TabIndex = 0;
            // 
            // lblAperture
            // 
            this.lblAperture.AutoSize = true;
            this.lblAperture.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblAperture.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblAperture.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblAperture.Location = new System.Drawing.Point(5, 6);
            this.lblAperture.Name = "lblAperture";
            this.lblAperture.Size = new System.Drawing.Size(82, 22);
            this.lblAperture.TabIndex = 1;
            this.lblAperture.Text = "Aperture:";
            // 
            // panelCounter
            // 
            this.panelCounter.Controls.Add(this.lblCounter);
            this.panelCounter.Controls.Add(this.radioBtnPhoton);
            this.panelCounter.Controls.Add(this.radioBtnCurrent);
            this.panelCounter.Enabled = false;
            this.panelCounter.Location = new System.Drawing.Point(0, 241);
            this.panelCounter.Name = "panelCounter";
            this.panelCounter.Size = new System.Drawing.Size(566, 33);
            this.panelCounter.TabIndex = 27;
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
            this.lblCounter.TabIndex = 2;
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
            this.radioBtnPhoton.TabIndex = 0;
            this.radioBtnPhoton.TabStop = true;
            this.radioBtnPhoton.Text = "Photon";
            this.radioBtnPhoton.UseVisualStyleBackColor = true;
            // 
            // radioBtnCurrent
            // 
            this.radioBtnCurrent.AutoSize = true;
            this.radioBtnCurrent.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnCurrent.Location = new System.Drawing.Point(263, 2);
            this.radioBtnCurrent.Name = "radioBtnCurrent";
            this.radioBtnCurrent.Size = new System.Drawing.Size(87, 26);
            this.radioBtnCurrent.TabIndex = 1;
            this.radioBtnCurrent.Text = "Current";
            this.radioBtnCurrent.UseVisualStyleBackColor = true;
            this.radioBtnCurrent.CheckedChanged += new System.EventHandler(this.radioBtnCurrent_CheckedChanged);
            // 
            // panelEmsFilter
            // 
            this.panelEmsFilter.Controls.Add(this.lblEmsFilter);
            this.panelEmsFilter.Controls.Add(this.comboBoxEmsOptic);
            this.panelEmsFilter.Controls.Add(this.comboBoxEmsFilter);
            this.panelEmsFilter.Controls.Add(this.lblEmsOpt);
            this.panelEmsFilter.Location = new System.Drawing.Point(577, 212);
            this.panelEmsFilter.Name = "panelEmsFilter";
            this.panelEmsFilter.Size = new System.Drawing.Size(545, 90);
            this.panelEmsFilter.TabIndex = 41;
            // 
            // lblEmsFilter
            // 
            this.lblEmsFilter.AutoSize = true;
            this.lblEmsFilter.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsFilter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsFilter.Location = new System.Drawing.Point(4, 5);
            this.lblEmsFilter.Name = "lblEmsFilter";
            this.lblEmsFilter.Size = new System.Drawing.Size(124, 22);
            this.lblEmsFilter.TabIndex = 1;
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
            this.comboBoxEmsOptic.Location = new System.Drawing.Point(145, 46);
            this.comboBoxEmsOptic.Name = "comboBoxEmsOptic";
            this.comboBoxEmsOptic.Size = new System.Drawing.Size(390, 30);
            this.comboBoxEmsOptic.TabIndex = 2;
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
            this.comboBoxEmsFilter.TabIndex = 0;
            // 
            // lblEmsOpt
            // 
            this.lblEmsOpt.AutoSize = true;
            this.lblEmsOpt.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsOpt.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsOpt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsOpt.Location = new System.Drawing.Point(4, 49);
            this.lblEmsOpt.Name = "lblEmsOpt";
            this.lblEmsOpt.Size = new System.Drawing.Size(126, 22);
            this.lblEmsOpt.TabIndex = 3;
            this.lblEmsOpt.Text = "Emission Optic:";
            // 
            // panelExcFilter
            // 
            this.panelExcFilter.Controls.Add(this.panelExcOptic);
            this.panelExcFilter.Controls.Add(this.lblExcFilter);
            this.panelExcFilter.Controls.Add(this.comboBoxExcFilter);
            this.panelExcFilter.Location = new System.Drawing.Point(577, 120);
            this.panelExcFilter.Name = "panelExcFilter";
            this.panelExcFilter.Size = new System.Drawing.Size(539, 90);
            this.panelExcFilter.TabIndex = 39;
            // 
            // panelExcOptic
            // 
            this.panelExcOptic.Controls.Add(this.comboBoxExcOptic);
            this.panelExcOptic.Controls.Add(this.lblExcOpt);
            this.panelExcOptic.Location = new System.Drawing.Point(1, 42);
            this.panelExcOptic.Name = "panelExcOptic";
            this.panelExcOptic.Size = new System.Drawing.Size(538, 37);
            this.panelExcOptic.TabIndex = 2;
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
            this.comboBoxExcOptic.Location = new System.Drawing.Point(144, 3);
            this.comboBoxExcOptic.Name = "comboBoxExcOptic";
            this.comboBoxExcOptic.Size = new System.Drawing.Size(390, 30);
            this.comboBoxExcOptic.TabIndex = 0;
            // 
            // lblExcOpt
            // 
            this.lblExcOpt.AutoSize = true;
            this.lblExcOpt.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblExcOpt.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcOpt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblExcOpt.Location = new System.Drawing.Point(3, 6);
            this.lblExcOpt.Name = "lblExcOpt";
            this.lblExcOpt.Size = new System.Drawing.Size(132, 22);
            this.lblExcOpt.TabIndex = 1;
            this.lblExcOpt.Text = "Excitation Optic:";
            // 
            // lblExcFilter
            // 
            this.lblExcFilter.AutoSize = true;
            this.lblExcFilter.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblExcFilter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblExcFilter.Location = new System.Drawing.Point(5, 5);
            this.lblExcFilter.Name = "lblExcFilter";
            this.lblExcFilter.Size = new System.Drawing.Size(130, 22);
            this.lblExcFilter.TabIndex = 1;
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
            this.comboBoxExcFilter.Size = new System.Drawing.Size(390, 30);
            this.comboBoxExcFilter.TabIndex = 0;
            // 
            // panelExcAperture
            // 
            this.panelExcAperture.Controls.Add(this.radioBtnApertureWide);
            this.panelExcAperture.Controls.Add(this.radioBtnApertureSmall);
            this.panelExcAperture.Controls.Add(this.lblExcAperture);
            this.panelExcAperture.Enabled = false;
            this.panelExcAperture.Location = new System.Drawing.Point(577, 166);
            this.panelExcAperture.Name = "panelExcAperture";
            this.panelExcAperture.Size = new System.Drawing.Size(539, 37);
            this.panelExcAperture.TabIndex = 40;
            this.panelExcAperture.Visible = false;
            // 
            // radioBtnApertureWide
            // 
            this.radioBtnApertureWide.AutoSize = true;
            this.radioBtnApertureWide.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnApertureWide.Location = new System.Drawing.Point(300, 5);
            this.radioBtnApertureWide.Name = "radioBtnApertureWide";
            this.radioBtnApertureWide.Size = new System.Drawing.Size(66, 26);
            this.radioBtnApertureWide.TabIndex = 1;
            this.radioBtnApertureWide.TabStop = true;
            this.radioBtnApertureWide.Text = "Wide";
            this.radioBtnApertureWide.UseVisualStyleBackColor = true;
            // 
            // radioBtnApertureSmall
            // 
            this.radioBtnApertureSmall.AutoSize = true;
            this.radioBtnApertureSmall.Checked = true;
            this.radioBtnApertureSmall.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnApertureSmall.Location = new System.Drawing.Point(195, 5);
            this.radioBtnApertureSmall.Name = "radioBtnApertureSmall";
            this.radioBtnApertureSmall.Size = new System.Drawing.Size(69, 26);
            this.radioBtnApertureSmall.TabIndex = 0;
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
            this.lblExcAperture.Location = new System.Drawing.Point(6, 7);
            this.lblExcAperture.Name = "lblExcAperture";
            this.lblExcAperture.Size = new System.Drawing.Size(168, 22);
            this.lblExcAperture.TabIndex = 2;
            this.lblExcAperture.Text = "Excitation Beam Size:";
            // 
            // panelExcWavelength
            // 
            this.panelExcWavelength.Controls.Add(this.lblExcWavelength);
            this.panelExcWavelength.Controls.Add(this.numUpDownExcWavelength);
            this.panelExcWavelength.Controls.Add(this.lblExcWavelengthUnit);
            this.panelExcWavelength.Controls.Add(this.numUpDownExcSlitWidth);
            this.panelExcWavelength.Controls.Add(this.lblExcSlitWidth);
            this.panelExcWavelength.Controls.Add(this.lblExcSlitWidthUnit);
            this.panelExcWavelength.Location = new System.Drawing.Point(576, 120);
            this.panelExcWavelength.Name = "panelExcWavelength";
            this.panelExcWavelength.Size = new System.Drawing.Size(501, 90);
            this.panelExcWavelength.TabIndex = 38;
            // 
            // lblExcWavelength
            // 
            this.lblExcWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblExcWavelength.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcWavelength.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblExcWavelength.Location = new System.Drawing.Point(5, 8);
            this.lblExcWavelength.Name = "lblExcWavelength";
            this.lblExcWavelength.Size = new System.Drawing.Size(197, 27);
            this.lblExcWavelength.TabIndex = 2;
            this.lblExcWavelength.Text = "Excitation Wavelength:";
            // 
            // numUpDownExcWavelength
            // 
            this.numUpDownExcWavelength.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownExcWavelength.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numUpDownExcWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numUpDownExcWavelength.Font = new System.Drawing.Font("Open Sans", 12F);
            this.numUpDownExcWavelength.Location = new System.Drawing.Point(207, 3);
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
            this.numUpDownExcWavelength.TabIndex = 0;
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
            this.lblExcWavelengthUnit.Location = new System.Drawing.Point(332, 5);
            this.lblExcWavelengthUnit.Name = "lblExcWavelengthUnit";
            this.lblExcWavelengthUnit.Size = new System.Drawing.Size(35, 22);
            this.lblExcWavelengthUnit.TabIndex = 1;
            this.lblExcWavelengthUnit.Text = "nm";
            // 
            // numUpDownExcSlitWidth
            // 
            this.numUpDownExcSlitWidth.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownExcSlitWidth.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numUpDownExcSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numUpDownExcSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F);
            this.numUpDownExcSlitWidth.Location = new System.Drawing.Point(207, 41);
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
            this.numUpDownExcSlitWidth.TabIndex = 3;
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
            this.lblExcSlitWidth.Location = new System.Drawing.Point(5, 43);
            this.lblExcSlitWidth.Name = "lblExcSlitWidth";
            this.lblExcSlitWidth.Size = new System.Drawing.Size(197, 27);
            this.lblExcSlitWidth.TabIndex = 4;
            this.lblExcSlitWidth.Text = "Excitation Slit Width:";
            // 
            // lblExcSlitWidthUnit
            // 
            this.lblExcSlitWidthUnit.AutoSize = true;
            this.lblExcSlitWidthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblExcSlitWidthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcSlitWidthUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblExcSlitWidthUnit.Location = new System.Drawing.Point(332, 43);
            this.lblExcSlitWidthUnit.Name = "lblExcSlitWidthUnit";
            this.lblExcSlitWidthUnit.Size = new System.Drawing.Size(122, 22);
            this.lblExcSlitWidthUnit.TabIndex = 5;
            this.lblExcSlitWidthUnit.Text = "nm  (2 - 22 nm)";
            // 
            // panelEmsWavelength
            // 
            this.panelEmsWavelength.Controls.Add(this.lblEmsSlitWidthUnit);
            this.panelEmsWavelength.Controls.Add(this.lblEmsWavelength);
            this.panelEmsWavelength.Controls.Add(this.numUpDownEmsWavelength);
            this.panelEmsWavelength.Controls.Add(this.lblEmsSlitWidth);
            this.panelEmsWavelength.Controls.Add(this.lblEmsWavelengthUnit);
            this.panelEmsWavelength.Controls.Add(this.numUpDownEmsSlitWidth);
            this.panelEmsWavelength.Location = new System.Drawing.Point(577, 212);
            this.panelEmsWavelength.Name = "panelEmsWavelength";
            this.panelEmsWavelength.Size = new System.Drawing.Size(500, 90);
            this.panelEmsWavelength.TabIndex = 42;
            // 
            // lblEmsSlitWidthUnit
            // 
            this.lblEmsSlitWidthUnit.AutoSize = true;
            this.lblEmsSlitWidthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsSlitWidthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsSlitWidthUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsSlitWidthUnit.Location = new System.Drawing.Point(330, 44);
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
            this.lblEmsWavelength.Location = new System.Drawing.Point(5, 5);
            this.lblEmsWavelength.Name = "lblEmsWavelength";
            this.lblEmsWavelength.Size = new System.Drawing.Size(179, 28);
            this.lblEmsWavelength.TabIndex = 1;
            this.lblEmsWavelength.Text = "Emission Wavelength:";
            // 
            // numUpDownEmsWavelength
            // 
            this.numUpDownEmsWavelength.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownEmsWavelength.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numUpDownEmsWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numUpDownEmsWavelength.Font = new System.Drawing.Font("Open Sans", 12F);
            this.numUpDownEmsWavelength.Location = new System.Drawing.Point(205, 3);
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
            this.numUpDownEmsWavelength.TabIndex = 0;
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
            this.lblEmsSlitWidth.Location = new System.Drawing.Point(5, 44);
            this.lblEmsSlitWidth.Name = "lblEmsSlitWidth";
            this.lblEmsSlitWidth.Size = new System.Drawing.Size(168, 27);
            this.lblEmsSlitWidth.TabIndex = 4;
            this.lblEmsSlitWidth.Text = "Emission Slit Width:";
            // 
            // lblEmsWavelengthUnit
            // 
            this.lblEmsWavelengthUnit.AutoSize = true;
            this.lblEmsWavelengthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsWavelengthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsWavelengthUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsWavelengthUnit.Location = new System.Drawing.Point(330, 5);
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
            this.numUpDownEmsSlitWidth.Location = new System.Drawing.Point(205, 42);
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
            this.numUpDownEmsSlitWidth.TabIndex = 3;
            this.numUpDownEmsSlitWidth.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // panelSecondMeasurement
            // 
            this.panelSecondMeasurement.Controls.Add(this.checkBoxSecondMeasurement);
            this.panelSecondMeasurement.Controls.Add(this.panelEmsFilter2);
            this.panelSecondMeasurement.Controls.Add(this.panelExcFilter2);
            this.panelSecondMeasurement.Controls.Add(this.panelExcWavelength2);
            this.panelSecondMeasurement.Controls.Add(this.panelEmsWavelength2);
            this.panelSecondMeasurement.Location = new System.Drawing.Point(577, 306);
            this.panelSecondMeasurement.Name = "panelSecondMeasurement";
            this.panelSecondMeasurement.Size = new System.Drawing.Size(545, 225);
            this.panelSecondMeasurement.TabIndex = 43;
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
            this.checkBoxSecondMeasurement.Location = new System.Drawing.Point(5, 4);
            this.checkBoxSecondMeasurement.Name = "checkBoxSecondMeasurement";
            this.checkBoxSecondMeasurement.Size = new System.Drawing.Size(195, 26);
            this.checkBoxSecondMeasurement.TabIndex = 0;
            this.checkBoxSecondMeasurement.Text = "Second Measurement";
            this.checkBoxSecondMeasurement.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxSecondMeasurement.UseVisualStyleBackColor = false;
            this.checkBoxSecondMeasurement.CheckedChanged += new System.EventHandler(this.checkBoxSecondMeasurement_CheckedChanged);
            // 
            // panelEmsFilter2
            // 
            this.panelEmsFilter2.Controls.Add(this.comboBoxEmsFilter2);
            this.panelEmsFilter2.Controls.Add(this.lblEmsFilter2);
            this.panelEmsFilter2.Location = new System.Drawing.Point(1, 123);
            this.panelEmsFilter2.Name = "panelEmsFilter2";
            this.panelEmsFilter2.Size = new System.Drawing.Size(541, 40);
            this.panelEmsFilter2.TabIndex = 4;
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
            this.comboBoxEmsFilter2.Location = new System.Drawing.Point(144, 5);
            this.comboBoxEmsFilter2.Name = "comboBoxEmsFilter2";
            this.comboBoxEmsFilter2.Size = new System.Drawing.Size(391, 30);
            this.comboBoxEmsFilter2.TabIndex = 0;
            // 
            // lblEmsFilter2
            // 
            this.lblEmsFilter2.AutoSize = true;
            this.lblEmsFilter2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsFilter2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsFilter2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsFilter2.Location = new System.Drawing.Point(5, 8);
            this.lblEmsFilter2.Name = "lblEmsFilter2";
            this.lblEmsFilter2.Size = new System.Drawing.Size(124, 22);
            this.lblEmsFilter2.TabIndex = 1;
            this.lblEmsFilter2.Text = "Emission Filter:";
            // 
            // panelExcFilter2
            // 
            this.panelExcFilter2.Controls.Add(this.lblExcFilter2);
            this.panelExcFilter2.Controls.Add(this.comboBoxExcFilter2);
            this.panelExcFilter2.Location = new System.Drawing.Point(0, 34);
            this.panelExcFilter2.Name = "panelExcFilter2";
            this.panelExcFilter2.Size = new System.Drawing.Size(541, 45);
            this.panelExcFilter2.TabIndex = 1;
            // 
            // lblExcFilter2
            // 
            this.lblExcFilter2.AutoSize = true;
            this.lblExcFilter2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblExcFilter2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcFilter2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblExcFilter2.Location = new System.Drawing.Point(5, 13);
            this.lblExcFilter2.Name = "lblExcFilter2";
            this.lblExcFilter2.Size = new System.Drawing.Size(130, 22);
            this.lblExcFilter2.TabIndex = 1;
            this.lblExcFilter2.Text = "Excitation Filter:";
            // 
            // comboBoxExcFilter2
            // 
            this.comboBoxExcFilter2.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxExcFilter2.BackColor = System.Drawing.Color.White;
            this.comboBoxExcFilter2.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxExcFilter2.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBoxExcFilter2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBoxExcFilter2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxExcFilter2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExcFilter2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExcFilter2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxExcFilter2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxExcFilter2.FormattingEnabled = true;
            this.comboBoxExcFilter2.FrameColor = System.Drawing.Color.White;
            this.comboBoxExcFilter2.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxExcFilter2.Items.AddRange(new object[] {
            "F355 (Umbelliferone) - Slot A1",
            "F485 (FITC Fluorescein) - Slot A2"});
            this.comboBoxExcFilter2.Location = new System.Drawing.Point(145, 10);
            this.comboBoxExcFilter2.Name = "comboBoxExcFilter2";
            this.comboBoxExcFilter2.Size = new System.Drawing.Size(390, 30);
            this.comboBoxExcFilter2.TabIndex = 0;
            // 
            // panelExcWavelength2
            // 
            this.panelExcWavelength2.Controls.Add(this.lblExcWavelength2);
            this.panelExcWavelength2.Controls.Add(this.numUpDownExcWavelength2);
            this.panelExcWavelength2.Controls.Add(this.lblExcWavelengthUnit2);
            this.panelExcWavelength2.Controls.Add(this.numUpDownExcSlitWidth2);
            this.panelExcWavelength2.Controls.Add(this.lblExcSlitWidthUnit2);
            this.panelExcWavelength2.Controls.Add(this.lblExcSlitWidth2);
            this.panelExcWavelength2.Location = new System.Drawing.Point(1, 34);
            this.panelExcWavelength2.Name = "panelExcWavelength2";
            this.panelExcWavelength2.Size = new System.Drawing.Size(533, 86);
            this.panelExcWavelength2.TabIndex = 2;
            // 
            // lblExcWavelength2
            // 
            this.lblExcWavelength2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblExcWavelength2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcWavelength2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblExcWavelength2.Location = new System.Drawing.Point(5, 11);
            this.lblExcWavelength2.Name = "lblExcWavelength2";
            this.lblExcWavelength2.Size = new System.Drawing.Size(186, 27);
            this.lblExcWavelength2.TabIndex = 1;
            this.lblExcWavelength2.Text = "Excitation Wavelength:";
            // 
            // numUpDownExcWavelength2
            // 
            this.numUpDownExcWavelength2.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownExcWavelength2.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numUpDownExcWavelength2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numUpDownExcWavelength2.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDownExcWavelength2.Location = new System.Drawing.Point(205, 9);
            this.numUpDownExcWavelength2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownExcWavelength2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownExcWavelength2.Name = "numUpDownExcWavelength2";
            this.numUpDownExcWavelength2.Size = new System.Drawing.Size(115, 29);
            this.numUpDownExcWavelength2.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownExcWavelength2.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numUpDownExcWavelength2.TabIndex = 0;
            this.numUpDownExcWavelength2.Value = new decimal(new int[] {
            405,
            0,
            0,
            0});
            // 
            // lblExcWavelengthUnit2
            // 
            this.lblExcWavelengthUnit2.AutoSize = true;
            this.lblExcWavelengthUnit2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblExcWavelengthUnit2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcWavelengthUnit2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblExcWavelengthUnit2.Location = new System.Drawing.Point(331, 11);
            this.lblExcWavelengthUnit2.Name = "lblExcWavelengthUnit2";
            this.lblExcWavelengthUnit2.Size = new System.Drawing.Size(35, 22);
            this.lblExcWavelengthUnit2.TabIndex = 2;
            this.lblExcWavelengthUnit2.Text = "nm";
            // 
            // numUpDownExcSlitWidth2
            // 
            this.numUpDownExcSlitWidth2.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownExcSlitWidth2.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numUpDownExcSlitWidth2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numUpDownExcSlitWidth2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.numUpDownExcSlitWidth2.Location = new System.Drawing.Point(204, 46);
            this.numUpDownExcSlitWidth2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownExcSlitWidth2.Maximum = new decimal(new int[] {
            22,
            0,
            0,
            0});
            this.numUpDownExcSlitWidth2.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numUpDownExcSlitWidth2.Name = "numUpDownExcSlitWidth2";
            this.numUpDownExcSlitWidth2.Size = new System.Drawing.Size(115, 29);
            this.numUpDownExcSlitWidth2.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownExcSlitWidth2.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numUpDownExcSlitWidth2.TabIndex = 3;
            this.numUpDownExcSlitWidth2.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblExcSlitWidthUnit2
            // 
            this.lblExcSlitWidthUnit2.AutoSize = true;
            this.lblExcSlitWidthUnit2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblExcSlitWidthUnit2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcSlitWidthUnit2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblExcSlitWidthUnit2.Location = new System.Drawing.Point(331, 48);
            this.lblExcSlitWidthUnit2.Name = "lblExcSlitWidthUnit2";
            this.lblExcSlitWidthUnit2.Size = new System.Drawing.Size(122, 22);
            this.lblExcSlitWidthUnit2.TabIndex = 5;
            this.lblExcSlitWidthUnit2.Text = "nm  (2 - 22 nm)";
            // 
            // lblExcSlitWidth2
            // 
            this.lblExcSlitWidth2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblExcSlitWidth2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcSlitWidth2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblExcSlitWidth2.Location = new System.Drawing.Point(5, 48);
            this.lblExcSlitWidth2.Name = "lblExcSlitWidth2";
            this.lblExcSlitWidth2.Size = new System.Drawing.Size(186, 27);
            this.lblExcSlitWidth2.TabIndex = 4;
            this.lblExcSlitWidth2.Text = "Excitation Slit Width:";
            // 
            // panelEmsWavelength2
            // 
            this.panelEmsWavelength2.Controls.Add(this.lblEmsSlitWidthUnit2);
            this.panelEmsWavelength2.Controls.Add(this.lblEmsWavelength2);
            this.panelEmsWavelength2.Controls.Add(this.lblEmsSlitWidth2);
            this.panelEmsWavelength2.Controls.Add(this.numUpDownEmsWavelength2);
            this.panelEmsWavelength2.Controls.Add(this.numUpDownEmsSlitWidth2);
            this.panelEmsWavelength2.Controls.Add(this.lblEmsWavelengthUnit2);
            this.panelEmsWavelength2.Location = new System.Drawing.Point(0, 123);
            this.panelEmsWavelength2.Name = "panelEmsWavelength2";
            this.panelEmsWavelength2.Size = new System.Drawing.Size(534, 87);
            this.panelEmsWavelength2.TabIndex = 3;
            // 
            // lblEmsSlitWidthUnit2
            // 
            this.lblEmsSlitWidthUnit2.AutoSize = true;
            this.lblEmsSlitWidthUnit2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsSlitWidthUnit2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsSlitWidthUnit2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsSlitWidthUnit2.Location = new System.Drawing.Point(332, 49);
            this.lblEmsSlitWidthUnit2.Name = "lblEmsSlitWidthUnit2";
            this.lblEmsSlitWidthUnit2.Size = new System.Drawing.Size(122, 22);
            this.lblEmsSlitWidthUnit2.TabIndex = 5;
            this.lblEmsSlitWidthUnit2.Text = "nm  (2 - 22 nm)";
            // 
            // lblEmsWavelength2
            // 
            this.lblEmsWavelength2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsWavelength2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsWavelength2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsWavelength2.Location = new System.Drawing.Point(5, 9);
            this.lblEmsWavelength2.Name = "lblEmsWavelength2";
            this.lblEmsWavelength2.Size = new System.Drawing.Size(187, 25);
            this.lblEmsWavelength2.TabIndex = 1;
            this.lblEmsWavelength2.Text = "Emission Wavelength:";
            // 
            // lblEmsSlitWidth2
            // 
            this.lblEmsSlitWidth2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsSlitWidth2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsSlitWidth2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsSlitWidth2.Location = new System.Drawing.Point(5, 47);
            this.lblEmsSlitWidth2.Name = "lblEmsSlitWidth2";
            this.lblEmsSlitWidth2.Size = new System.Drawing.Size(181, 22);
            this.lblEmsSlitWidth2.TabIndex = 4;
            this.lblEmsSlitWidth2.Text = "Emission Slit Width:";
            // 
            // numUpDownEmsWavelength2
            // 
            this.numUpDownEmsWavelength2.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownEmsWavelength2.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numUpDownEmsWavelength2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numUpDownEmsWavelength2.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDownEmsWavelength2.Location = new System.Drawing.Point(207, 7);
            this.numUpDownEmsWavelength2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownEmsWavelength2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownEmsWavelength2.Name = "numUpDownEmsWavelength2";
            this.numUpDownEmsWavelength2.Size = new System.Drawing.Size(115, 29);
            this.numUpDownEmsWavelength2.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownEmsWavelength2.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numUpDownEmsWavelength2.TabIndex = 0;
            this.numUpDownEmsWavelength2.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // numUpDownEmsSlitWidth2
            // 
            this.numUpDownEmsSlitWidth2.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownEmsSlitWidth2.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numUpDownEmsSlitWidth2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numUpDownEmsSlitWidth2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.numUpDownEmsSlitWidth2.Location = new System.Drawing.Point(207, 45);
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
            this.numUpDownEmsSlitWidth2.Size = new System.Drawing.Size(114, 29);
            this.numUpDownEmsSlitWidth2.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownEmsSlitWidth2.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numUpDownEmsSlitWidth2.TabIndex = 3;
            this.numUpDownEmsSlitWidth2.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // lblEmsWavelengthUnit2
            // 
            this.lblEmsWavelengthUnit2.AutoSize = true;
            this.lblEmsWavelengthUnit2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsWavelengthUnit2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsWavelengthUnit2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsWavelengthUnit2.Location = new System.Drawing.Point(333, 9);
            this.lblEmsWavelengthUnit2.Name = "lblEmsWavelengthUnit2";
            this.lblEmsWavelengthUnit2.Size = new System.Drawing.Size(35, 22);
            this.lblEmsWavelengthUnit2.TabIndex = 2;
            this.lblEmsWavelengthUnit2.Text = "nm";
            // 
            // panelBeamSize
            // 
            this.panelBeamSize.Controls.Add(this.radioBtnBeamSizeDefault);
            this.panelBeamSize.Controls.Add(this.radioBtnBeamSizeWide);
            this.panelBeamSize.Controls.Add(this.radioBtnBeamSizeNarrow);
            this.panelBeamSize.Controls.Add(this.lblBeamSize);
            this.panelBeamSize.Location = new System.Drawing.Point(576, 84);
            this.panelBeamSize.Name = "panelBeamSize";
            this.panelBeamSize.Size = new System.Drawing.Size(546, 34);
            this.panelBeamSize.TabIndex = 37;
            // 
            // radioBtnBeamSizeDefault
            // 
            this.radioBtnBeamSizeDefault.AutoSize = true;
            this.radioBtnBeamSizeDefault.Checked = true;
            this.radioBtnBeamSizeDefault.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnBeamSizeDefault.Location = new System.Drawing.Point(145, 3);
            this.radioBtnBeamSizeDefault.Name = "radioBtnBeamSizeDefault";
            this.radioBtnBeamSizeDefault.Size = new System.Drawing.Size(83, 26);
            this.radioBtnBeamSizeDefault.TabIndex = 0;
            this.radioBtnBeamSizeDefault.TabStop = true;
            this.radioBtnBeamSizeDefault.Text = "Default";
            this.radioBtnBeamSizeDefault.UseVisualStyleBackColor = true;
            // 
            // radioBtnBeamSizeWide
            // 
            this.radioBtnBeamSizeWide.AutoSize = true;
            this.radioBtnBeamSizeWide.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnBeamSizeWide.Location = new System.Drawing.Point(361, 3);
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
            this.radioBtnBeamSizeNarrow.Location = new System.Drawing.Point(251, 3);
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
            this.lblBeamSize.Location = new System.Drawing.Point(5, 5);
            this.lblBeamSize.Name = "lblBeamSize";
            this.lblBeamSize.Size = new System.Drawing.Size(90, 22);
            this.lblBeamSize.TabIndex = 3;
            this.lblBeamSize.Text = "Beam Size:";
            // 
            // panelSensitivity
            // 
            this.panelSensitivity.Controls.Add(this.txtBoxHv2);
            this.panelSensitivity.Controls.Add(this.radioBtnManual);
            this.panelSensitivity.Controls.Add(this.radioBtnHigh);
            this.panelSensitivity.Controls.Add(this.lblSensitivity);
            this.panelSensitivity.Controls.Add(this.radioBtnMedium);
            this.panelSensitivity.Controls.Add(this.radioBtnLow);
            this.panelSensitivity.Location = new System.Drawing.Point(0, 276);
            this.panelSensitivity.Name = "panelSensitivity";
            this.panelSensitivity.Size = new System.Drawing.Size(566, 63);
            this.panelSensitivity.TabIndex = 28;
            // 
            // txtBoxHv2
            // 
            this.txtBoxHv2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.txtBoxHv2.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxHv2.LeftRightTextMargin = 5;
            this.txtBoxHv2.Location = new System.Drawing.Point(360, 29);
            this.txtBoxHv2.Name = "txtBoxHv2";
            this.txtBoxHv2.SelectionBorderWidth = 1;
            this.txtBoxHv2.Size = new System.Drawing.Size(80, 28);
            this.txtBoxHv2.TabIndex = 4;
            this.txtBoxHv2.Text = "800";
            this.txtBoxHv2.Watermark = null;
            this.txtBoxHv2.Validated += new System.EventHandler(this.txtBoxHv2_Validated);
            // 
            // radioBtnManual
            // 
            this.radioBtnManual.AutoSize = true;
            this.radioBtnManual.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnManual.Location = new System.Drawing.Point(145, 30);
            this.radioBtnManual.Name = "radioBtnManual";
            this.radioBtnManual.Size = new System.Drawing.Size(209, 26);
            this.radioBtnManual.TabIndex = 5;
            this.radioBtnManual.Text = "Manual (400 V ... 1050 V)";
            this.radioBtnManual.UseVisualStyleBackColor = true;
            this.radioBtnManual.Click += new System.EventHandler(this.radioBtnManual_Click);
            // 
            // radioBtnHigh
            // 
            this.radioBtnHigh.AutoSize = true;
            this.radioBtnHigh.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnHigh.Location = new System.Drawing.Point(423, 1);
            this.radioBtnHigh.Name = "radioBtnHigh";
            this.radioBtnHigh.Size = new System.Drawing.Size(118, 26);
            this.radioBtnHigh.TabIndex = 2;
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
            this.lblSensitivity.Location = new System.Drawing.Point(5, 3);
            this.lblSensitivity.Name = "lblSensitivity";
            this.lblSensitivity.Size = new System.Drawing.Size(90, 22);
            this.lblSensitivity.TabIndex = 3;
            this.lblSensitivity.Text = "Sensitivity:";
            // 
            // radioBtnMedium
            // 
            this.radioBtnMedium.AutoSize = true;
            this.radioBtnMedium.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnMedium.Location = new System.Drawing.Point(263, 1);
            this.radioBtnMedium.Name = "radioBtnMedium";
            this.radioBtnMedium.Size = new System.Drawing.Size(145, 26);
            this.radioBtnMedium.TabIndex = 1;
            this.radioBtnMedium.Text = "Medium (700 V)";
            this.radioBtnMedium.UseVisualStyleBackColor = true;
            this.radioBtnMedium.Click += new System.EventHandler(this.radioBtnMedium_Click);
            // 
            // radioBtnLow
            // 
            this.radioBtnLow.AutoSize = true;
            this.radioBtnLow.Checked = true;
            this.radioBtnLow.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnLow.Location = new System.Drawing.Point(145, 1);
            this.radioBtnLow.Name = "radioBtnLow";
            this.radioBtnLow.Size = new System.Drawing.Size(113, 26);
            this.radioBtnLow.TabIndex = 0;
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
            this.panelHv.Location = new System.Drawing.Point(0, 276);
            this.panelHv.Name = "panelHv";
            this.panelHv.Size = new System.Drawing.Size(566, 63);
            this.panelHv.TabIndex = 29;
            // 
            // lblHv
            // 
            this.lblHv.AutoSize = true;
            this.lblHv.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblHv.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblHv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblHv.Location = new System.Drawing.Point(15, 11);
            this.lblHv.Name = "lblHv";
            this.lblHv.Size = new System.Drawing.Size(73, 22);
            this.lblHv.TabIndex = 1;
            this.lblHv.Text = "PMT HV:";
            // 
            // lblHvRange
            // 
            this.lblHvRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblHvRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblHvRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblHvRange.Location = new System.Drawing.Point(247, 11);
            this.lblHvRange.Name = "lblHvRange";
            this.lblHvRange.Size = new System.Drawing.Size(223, 23);
            this.lblHvRange.TabIndex = 2;
            this.lblHvRange.Text = "(300 - 1200 V)";
            // 
            // txtBoxHv
            // 
            this.txtBoxHv.Font = new System.Drawing.Font("Open Sans", 12F);
            this.txtBoxHv.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxHv.LeftRightTextMargin = 5;
            this.txtBoxHv.Location = new System.Drawing.Point(145, 8);
            this.txtBoxHv.Name = "txtBoxHv";
            this.txtBoxHv.SelectionBorderWidth = 1;
            this.txtBoxHv.Size = new System.Drawing.Size(60, 32);
            this.txtBoxHv.TabIndex = 0;
            this.txtBoxHv.Text = "800";
            this.txtBoxHv.Watermark = null;
            // 
            // panelUseMixed
            // 
            this.panelUseMixed.Controls.Add(this.comboBoxUse);
            this.panelUseMixed.Controls.Add(this.lblUseMixed);
            this.panelUseMixed.Location = new System.Drawing.Point(577, 5);
            this.panelUseMixed.Name = "panelUseMixed";
            this.panelUseMixed.Size = new System.Drawing.Size(538, 37);
            this.panelUseMixed.TabIndex = 35;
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
            this.comboBoxUse.Location = new System.Drawing.Point(145, 5);
            this.comboBoxUse.Name = "comboBoxUse";
            this.comboBoxUse.Size = new System.Drawing.Size(390, 30);
            this.comboBoxUse.TabIndex = 0;
            this.comboBoxUse.SelectedIndexChanged += new System.EventHandler(this.comboBoxUse_SelectedIndexChanged);
            // 
            // lblUseMixed
            // 
            this.lblUseMixed.AutoSize = true;
            this.lblUseMixed.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblUseMixed.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblUseMixed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblUseMixed.Location = new System.Drawing.Point(6, 8);
            this.lblUseMixed.Name = "lblUseMixed";
            this.lblUseMixed.Size = new System.Drawing.Size(43, 22);
            this.lblUseMixed.TabIndex = 1;
            this.lblUseMixed.Text = "Use:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.trackBarLampEnergy);
            this.panel1.Controls.Add(this.txtBoxLampEnergy);
            this.panel1.Controls.Add(this.lblLampEnergy);
            this.panel1.Location = new System.Drawing.Point(0, 340);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(566, 60);
            this.panel1.TabIndex = 31;
            // 
            // trackBarLampEnergy
            // 
            this.trackBarLampEnergy.Enabled = false;
            this.trackBarLampEnergy.LargeChange = 10;
            this.trackBarLampEnergy.Location = new System.Drawing.Point(230, 10);
            this.trackBarLampEnergy.Maximum = 100;
            this.trackBarLampEnergy.Name = "trackBarLampEnergy";
            this.trackBarLampEnergy.Size = new System.Drawing.Size(207, 45);
            this.trackBarLampEnergy.SmallChange = 10;
            this.trackBarLampEnergy.TabIndex = 0;
            this.trackBarLampEnergy.TickFrequency = 10;
            this.trackBarLampEnergy.Value = 50;
            this.trackBarLampEnergy.Scroll += new System.EventHandler(this.trackBarLampEnergy_Scroll);
            // 
            // txtBoxLampEnergy
            // 
            this.txtBoxLampEnergy.Enabled = false;
            this.txtBoxLampEnergy.Font = new System.Drawing.Font("Open Sans", 12F);
            this.txtBoxLampEnergy.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxLampEnergy.LeftRightTextMargin = 5;
            this.txtBoxLampEnergy.Location = new System.Drawing.Point(142, 12);
            this.txtBoxLampEnergy.Name = "txtBoxLampEnergy";
            this.txtBoxLampEnergy.SelectionBorderWidth = 1;
            this.txtBoxLampEnergy.Size = new System.Drawing.Size(60, 25);
            this.txtBoxLampEnergy.TabIndex = 1;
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
            this.lblLampEnergy.Location = new System.Drawing.Point(5, 15);
            this.lblLampEnergy.Name = "lblLampEnergy";
            this.lblLampEnergy.Size = new System.Drawing.Size(112, 22);
            this.lblLampEnergy.TabIndex = 2;
            this.lblLampEnergy.Text = "Lamp Energy:";
            // 
            // TrfKineticsCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.Controls.Add(this.txtBoxDelayBefore);
            this.Controls.Add(this.checkBoxUseDelay);
            this.Controls.Add(this.panelCounterPos);
            this.Controls.Add(this.panelUse);
            this.Controls.Add(this.panelLamp);
            this.Controls.Add(this.lblDelayRange);
            this.Controls.Add(this.txtBoxDelay);
            this.Controls.Add(this.lblDelay);
            this.Controls.Add(this.lblRepeatsRange);
            this.Controls.Add(this.txtBoxRepeats);
            this.Controls.Add(this.checkBoxUseShake);
            this.Controls.Add(this.lblTotalTimeRange);
            this.Controls.Add(this.txtBoxTotalTime);
            this.Controls.Add(this.lblTotalTime);
            this.Controls.Add(this.lblCountingTimeRange);
            this.Controls.Add(this.txtBoxCountingTime);
            this.Controls.Add(this.lblCountingTime);
            this.Controls.Add(this.lblRepeats);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtBoxName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.panelTimes);
            this.Controls.Add(this.panelAperture);
            this.Controls.Add(this.panelCounter);
            this.Controls.Add(this.panelEmsFilter);
            this.Controls.Add(this.panelExcFilter);
            this.Controls.Add(this.panelExcAperture);
            this.Controls.Add(this.panelExcWavelength);
            this.Controls.Add(this.panelEmsWavelength);
            this.Controls.Add(this.panelSecondMeasurement);
            this.Controls.Add(this.panelBeamSize);
            this.Controls.Add(this.panelSensitivity);
            this.Controls.Add(this.panelHv);
            this.Controls.Add(this.panelUseMixed);
            this.Controls.Add(this.panel1);
            this.Name = "TrfKineticsCtrl";
            this.Size = new System.Drawing.Size(1162, 623);
            this.Load += new System.EventHandler(this.TrfKineticsCtrl_Load);
            this.panelCounterPos.ResumeLayout(false);
            this.panelCounterPos.PerformLayout();
            this.panelUse.ResumeLayout(false);
            this.panelUse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).EndInit();
            this.panelLamp.ResumeLayout(false);
            this.panelLamp.PerformLayout();
            this.panelTimes.ResumeLayout(false);
            this.panelTimes.PerformLayout();
            this.panelAperture.ResumeLayout(false);
            this.panelAperture.PerformLayout();
            this.panelCounter.ResumeLayout(false);
            this.panelCounter.PerformLayout();
            this.panelEmsFilter.ResumeLayout(false);
            this.panelEmsFilter.PerformLayout();
            this.panelExcFilter.ResumeLayout(false);
            this.panelExcFilter.PerformLayout();
            this.panelExcOptic.ResumeLayout(false);
            this.panelExcOptic.PerformLayout();
            this.panelExcAperture.ResumeLayout(false);
            this.panelExcAperture.PerformLayout();
            this.panelExcWavelength.ResumeLayout(false);
            this.panelExcWavelength.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcWavelength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcSlitWidth)).EndInit();
            this.panelEmsWavelength.ResumeLayout(false);
            this.panelEmsWavelength.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth)).EndInit();
            this.panelSecondMeasurement.ResumeLayout(false);
            this.panelSecondMeasurement.PerformLayout();
            this.panelEmsFilter2.ResumeLayout(false);
            this.panelEmsFilter2.PerformLayout();
            this.panelExcFilter2.ResumeLayout(false);
            this.panelExcFilter2.PerformLayout();
            this.panelExcWavelength2.ResumeLayout(false);
            this.panelExcWavelength2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcWavelength2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcSlitWidth2)).EndInit();
            this.panelEmsWavelength2.ResumeLayout(false);
            this.panelEmsWavelength2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth2)).EndInit();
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
    }
}
