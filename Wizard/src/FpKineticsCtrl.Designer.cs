namespace Wizard
{
	partial class FpKineticsCtrl
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.txtBoxDelayBefore = new RenvaLin.BtTextBox();
			this.checkBoxUseDelay = new RenvaLin.BtCheckBox();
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
			this.trackBarLampEnergy = new System.Windows.Forms.TrackBar();
			this.txtBoxLampEnergy = new RenvaLin.BtTextBox();
			this.lblLampEnergy = new RenvaLin.BtLabel();
			this.panelLValue = new System.Windows.Forms.Panel();
			this.lblLValueRange = new RenvaLin.BtLabel();
			this.txtBoxLValue = new RenvaLin.BtTextBox();
			this.lblLValue = new RenvaLin.BtLabel();
			this.panelGFactor = new System.Windows.Forms.Panel();
			this.lblGFactorRange = new RenvaLin.BtLabel();
			this.txtBoxGFactor = new RenvaLin.BtTextBox();
			this.lblGFactor = new RenvaLin.BtLabel();
			this.panelCalculationMode = new System.Windows.Forms.Panel();
			this.lblCalculationMode = new RenvaLin.BtLabel();
			this.radioBtnLValue = new RenvaLin.BtRadioButton();
			this.radioBtnGFactor = new RenvaLin.BtRadioButton();
			this.panelFilters2 = new System.Windows.Forms.Panel();
			this.comboBoxEmsFilter2 = new RenvaLin.BtComboBox();
			this.lblEmsFilter2 = new RenvaLin.BtLabel();
			this.panelOperationMode = new System.Windows.Forms.Panel();
			this.lblOperationMode = new RenvaLin.BtLabel();
			this.radioBtnByWell = new RenvaLin.BtRadioButton();
			this.radioBtnByPlate = new RenvaLin.BtRadioButton();
			this.panelWavelength2 = new System.Windows.Forms.Panel();
			this.lblEmsSlitWidthUnit2 = new RenvaLin.BtLabel();
			this.lblEmsSlitWidth2 = new RenvaLin.BtLabel();
			this.numUpDownEmsSlitWidth2 = new RenvaLin.BtNumericUpDown();
			this.lblEmsWavelength2 = new RenvaLin.BtLabel();
			this.numUpDownEmsWavelength2 = new RenvaLin.BtNumericUpDown();
			this.lblEmsWavelengthUnit2 = new RenvaLin.BtLabel();
			this.panelLamp = new System.Windows.Forms.Panel();
			this.lblLamp = new RenvaLin.BtLabel();
			this.radioBtnHalogen = new RenvaLin.BtRadioButton();
			this.radioBtnFlash = new RenvaLin.BtRadioButton();
			this.panelAperture = new System.Windows.Forms.Panel();
			this.comboBoxAperture = new RenvaLin.BtComboBox();
			this.lblAperture = new RenvaLin.BtLabel();
			this.panelFilters = new System.Windows.Forms.Panel();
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
			this.panelEmsFilter = new System.Windows.Forms.Panel();
			this.lblEmsFilter = new RenvaLin.BtLabel();
			this.comboBoxEmsOptic = new RenvaLin.BtComboBox();
			this.comboBoxEmsFilter = new RenvaLin.BtComboBox();
			this.lblEmsOpt = new RenvaLin.BtLabel();
			this.panelWavelength = new System.Windows.Forms.Panel();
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
			this.txtBoxHv2 = new RenvaLin.BtTextBox();
			this.panelSensitivity = new System.Windows.Forms.Panel();
			this.radioBtnManual = new RenvaLin.BtRadioButton();
			this.radioBtnHigh = new RenvaLin.BtRadioButton();
			this.lblSensitivity = new RenvaLin.BtLabel();
			this.radioBtnMedium = new RenvaLin.BtRadioButton();
			this.radioBtnLow = new RenvaLin.BtRadioButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panelHv = new System.Windows.Forms.Panel();
			this.lblHv = new RenvaLin.BtLabel();
			this.lblHvRange = new RenvaLin.BtLabel();
			this.txtBoxHv = new RenvaLin.BtTextBox();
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
			((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).BeginInit();
			this.panelLValue.SuspendLayout();
			this.panelGFactor.SuspendLayout();
			this.panelCalculationMode.SuspendLayout();
			this.panelFilters2.SuspendLayout();
			this.panelOperationMode.SuspendLayout();
			this.panelWavelength2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength2)).BeginInit();
			this.panelLamp.SuspendLayout();
			this.panelAperture.SuspendLayout();
			this.panelFilters.SuspendLayout();
			this.panelExcFilter.SuspendLayout();
			this.panelExcOptic.SuspendLayout();
			this.panelExcAperture.SuspendLayout();
			this.panelEmsFilter.SuspendLayout();
			this.panelWavelength.SuspendLayout();
			this.panelEmsWavelength.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth)).BeginInit();
			this.panelExcWavelength.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownExcWavelength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownExcSlitWidth)).BeginInit();
			this.panelSensitivity.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panelHv.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtBoxDelayBefore
			// 
			this.txtBoxDelayBefore.Enabled = false;
			this.txtBoxDelayBefore.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtBoxDelayBefore.FrameMouseOverColor = System.Drawing.Color.Empty;
			this.txtBoxDelayBefore.LeftRightTextMargin = 5;
			this.txtBoxDelayBefore.Location = new System.Drawing.Point(364, 48);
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
			this.checkBoxUseDelay.BoxFrameColor = System.Drawing.Color.FromArgb(218, 223, 229);
			this.checkBoxUseDelay.BoxMouseOverColor = System.Drawing.Color.FromArgb(4, 81, 160);
			this.checkBoxUseDelay.DisabledBoxColor = System.Drawing.Color.FromArgb(239, 244, 249);
			this.checkBoxUseDelay.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.checkBoxUseDelay.Font = new System.Drawing.Font("Open Sans", 12F);
			this.checkBoxUseDelay.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.checkBoxUseDelay.Location = new System.Drawing.Point(18, 50);
			this.checkBoxUseDelay.Name = "checkBoxUseDelay";
			this.checkBoxUseDelay.Size = new System.Drawing.Size(319, 26);
			this.checkBoxUseDelay.TabIndex = 2;
			this.checkBoxUseDelay.Text = "Use Delay before Reading   (0,1 - 600 s)";
			this.checkBoxUseDelay.TextOffset = new System.Drawing.Size(0, 0);
			this.checkBoxUseDelay.UseVisualStyleBackColor = false;
			this.checkBoxUseDelay.CheckedChanged += new System.EventHandler(this.checkBoxUseDelay_CheckedChanged);
			// 
			// lblDelayRange
			// 
			this.lblDelayRange.AutoSize = true;
			this.lblDelayRange.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblDelayRange.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblDelayRange.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblDelayRange.Location = new System.Drawing.Point(211, 200);
			this.lblDelayRange.Name = "lblDelayRange";
			this.lblDelayRange.Size = new System.Drawing.Size(103, 22);
			this.lblDelayRange.TabIndex = 13;
			this.lblDelayRange.Text = "(0.05 - 600 s)";
			// 
			// txtBoxDelay
			// 
			this.txtBoxDelay.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtBoxDelay.FrameMouseOverColor = System.Drawing.Color.Empty;
			this.txtBoxDelay.LeftRightTextMargin = 5;
			this.txtBoxDelay.Location = new System.Drawing.Point(145, 197);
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
			this.lblDelay.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblDelay.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblDelay.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblDelay.Location = new System.Drawing.Point(15, 200);
			this.lblDelay.Name = "lblDelay";
			this.lblDelay.Size = new System.Drawing.Size(56, 22);
			this.lblDelay.TabIndex = 11;
			this.lblDelay.Text = "Delay:";
			// 
			// lblRepeatsRange
			// 
			this.lblRepeatsRange.AutoSize = true;
			this.lblRepeatsRange.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblRepeatsRange.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblRepeatsRange.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblRepeatsRange.Location = new System.Drawing.Point(211, 236);
			this.lblRepeatsRange.Name = "lblRepeatsRange";
			this.lblRepeatsRange.Size = new System.Drawing.Size(87, 22);
			this.lblRepeatsRange.TabIndex = 16;
			this.lblRepeatsRange.Text = "(1 - 50000)";
			// 
			// txtBoxRepeats
			// 
			this.txtBoxRepeats.Enabled = false;
			this.txtBoxRepeats.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
			// checkBoxUseShake
			// 
			this.checkBoxUseShake.AutoSize = true;
			this.checkBoxUseShake.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxUseShake.BoxColor = System.Drawing.Color.White;
			this.checkBoxUseShake.BoxFrameColor = System.Drawing.Color.FromArgb(218, 223, 229);
			this.checkBoxUseShake.BoxMouseOverColor = System.Drawing.Color.FromArgb(4, 81, 160);
			this.checkBoxUseShake.DisabledBoxColor = System.Drawing.Color.FromArgb(239, 244, 249);
			this.checkBoxUseShake.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.checkBoxUseShake.Font = new System.Drawing.Font("Open Sans", 12F);
			this.checkBoxUseShake.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.checkBoxUseShake.Location = new System.Drawing.Point(19, 167);
			this.checkBoxUseShake.Name = "checkBoxUseShake";
			this.checkBoxUseShake.Size = new System.Drawing.Size(232, 26);
			this.checkBoxUseShake.TabIndex = 10;
			this.checkBoxUseShake.Text = "Use Shake instead of Delay";
			this.checkBoxUseShake.TextOffset = new System.Drawing.Size(0, 0);
			this.checkBoxUseShake.UseVisualStyleBackColor = false;
			this.checkBoxUseShake.CheckedChanged += new System.EventHandler(this.checkBoxUseShake_CheckedChanged);
			// 
			// lblTotalTimeRange
			// 
			this.lblTotalTimeRange.AutoSize = true;
			this.lblTotalTimeRange.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblTotalTimeRange.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblTotalTimeRange.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblTotalTimeRange.Location = new System.Drawing.Point(211, 86);
			this.lblTotalTimeRange.Name = "lblTotalTimeRange";
			this.lblTotalTimeRange.Size = new System.Drawing.Size(108, 22);
			this.lblTotalTimeRange.TabIndex = 6;
			this.lblTotalTimeRange.Text = "(1 - 604800 s)";
			// 
			// txtBoxTotalTime
			// 
			this.txtBoxTotalTime.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtBoxTotalTime.FrameMouseOverColor = System.Drawing.Color.Empty;
			this.txtBoxTotalTime.LeftRightTextMargin = 5;
			this.txtBoxTotalTime.Location = new System.Drawing.Point(145, 83);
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
			this.lblTotalTime.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblTotalTime.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblTotalTime.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblTotalTime.Location = new System.Drawing.Point(15, 86);
			this.lblTotalTime.Name = "lblTotalTime";
			this.lblTotalTime.Size = new System.Drawing.Size(93, 22);
			this.lblTotalTime.TabIndex = 4;
			this.lblTotalTime.Text = "Total Time:";
			// 
			// lblCountingTimeRange
			// 
			this.lblCountingTimeRange.AutoSize = true;
			this.lblCountingTimeRange.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblCountingTimeRange.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblCountingTimeRange.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblCountingTimeRange.Location = new System.Drawing.Point(211, 123);
			this.lblCountingTimeRange.Name = "lblCountingTimeRange";
			this.lblCountingTimeRange.Size = new System.Drawing.Size(103, 22);
			this.lblCountingTimeRange.TabIndex = 9;
			this.lblCountingTimeRange.Text = "(0.05 - 600 s)";
			// 
			// txtBoxCountingTime
			// 
			this.txtBoxCountingTime.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtBoxCountingTime.FrameMouseOverColor = System.Drawing.Color.Empty;
			this.txtBoxCountingTime.LeftRightTextMargin = 5;
			this.txtBoxCountingTime.Location = new System.Drawing.Point(145, 120);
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
			this.lblCountingTime.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblCountingTime.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblCountingTime.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblCountingTime.Location = new System.Drawing.Point(14, 123);
			this.lblCountingTime.Name = "lblCountingTime";
			this.lblCountingTime.Size = new System.Drawing.Size(124, 22);
			this.lblCountingTime.TabIndex = 7;
			this.lblCountingTime.Text = "Counting Time:";
			// 
			// lblRepeats
			// 
			this.lblRepeats.AutoSize = true;
			this.lblRepeats.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblRepeats.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblRepeats.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblRepeats.Location = new System.Drawing.Point(14, 233);
			this.lblRepeats.Name = "lblRepeats";
			this.lblRepeats.Size = new System.Drawing.Size(75, 22);
			this.lblRepeats.TabIndex = 14;
			this.lblRepeats.Text = "Repeats:";
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.Color.FromArgb(4, 81, 160);
			this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(4, 81, 160);
			this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(4, 97, 193);
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Font = new System.Drawing.Font("Open Sans", 12F);
			this.btnCancel.ForeColor = System.Drawing.Color.White;
			this.btnCancel.Location = new System.Drawing.Point(977, 506);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(87, 32);
			this.btnCancel.TabIndex = 33;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.BackColor = System.Drawing.Color.FromArgb(4, 81, 160);
			this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(4, 81, 160);
			this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(4, 97, 193);
			this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOk.Font = new System.Drawing.Font("Open Sans", 12F);
			this.btnOk.ForeColor = System.Drawing.Color.White;
			this.btnOk.Location = new System.Drawing.Point(1085, 506);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(87, 32);
			this.btnOk.TabIndex = 32;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = false;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtBoxName
			// 
			this.txtBoxName.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtBoxName.FrameMouseOverColor = System.Drawing.Color.Empty;
			this.txtBoxName.LeftRightTextMargin = 5;
			this.txtBoxName.Location = new System.Drawing.Point(145, 12);
			this.txtBoxName.Name = "txtBoxName";
			this.txtBoxName.SelectionBorderWidth = 1;
			this.txtBoxName.Size = new System.Drawing.Size(409, 28);
			this.txtBoxName.TabIndex = 1;
			this.txtBoxName.Text = "FP Kinetics";
			this.txtBoxName.Watermark = null;
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblName.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblName.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblName.Location = new System.Drawing.Point(15, 15);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(59, 22);
			this.lblName.TabIndex = 0;
			this.lblName.Text = "Name:";
			// 
			// trackBarLampEnergy
			// 
			this.trackBarLampEnergy.LargeChange = 10;
			this.trackBarLampEnergy.Location = new System.Drawing.Point(215, 8);
			this.trackBarLampEnergy.Maximum = 100;
			this.trackBarLampEnergy.Name = "trackBarLampEnergy";
			this.trackBarLampEnergy.Size = new System.Drawing.Size(318, 45);
			this.trackBarLampEnergy.SmallChange = 10;
			this.trackBarLampEnergy.TabIndex = 22;
			this.trackBarLampEnergy.TickFrequency = 10;
			this.trackBarLampEnergy.Value = 50;
			this.trackBarLampEnergy.Scroll += new System.EventHandler(this.trackBarLampEnergy_Scroll);
			// 
			// txtBoxLampEnergy
			// 
			this.txtBoxLampEnergy.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtBoxLampEnergy.FrameMouseOverColor = System.Drawing.Color.Empty;
			this.txtBoxLampEnergy.LeftRightTextMargin = 5;
			this.txtBoxLampEnergy.Location = new System.Drawing.Point(145, 8);
			this.txtBoxLampEnergy.Name = "txtBoxLampEnergy";
			this.txtBoxLampEnergy.SelectionBorderWidth = 1;
			this.txtBoxLampEnergy.Size = new System.Drawing.Size(60, 28);
			this.txtBoxLampEnergy.TabIndex = 21;
			this.txtBoxLampEnergy.Text = "50";
			this.txtBoxLampEnergy.Watermark = null;
			this.txtBoxLampEnergy.TextChanged += new System.EventHandler(this.txtBoxLampEnergy_TextChanged);
			// 
			// lblLampEnergy
			// 
			this.lblLampEnergy.AutoSize = true;
			this.lblLampEnergy.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblLampEnergy.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblLampEnergy.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblLampEnergy.Location = new System.Drawing.Point(14, 11);
			this.lblLampEnergy.Name = "lblLampEnergy";
			this.lblLampEnergy.Size = new System.Drawing.Size(112, 22);
			this.lblLampEnergy.TabIndex = 20;
			this.lblLampEnergy.Text = "Lamp Energy:";
			// 
			// panelLValue
			// 
			this.panelLValue.Controls.Add(this.lblLValueRange);
			this.panelLValue.Controls.Add(this.txtBoxLValue);
			this.panelLValue.Controls.Add(this.lblLValue);
			this.panelLValue.Location = new System.Drawing.Point(614, 345);
			this.panelLValue.Name = "panelLValue";
			this.panelLValue.Size = new System.Drawing.Size(460, 43);
			this.panelLValue.TabIndex = 29;
			// 
			// lblLValueRange
			// 
			this.lblLValueRange.AutoSize = true;
			this.lblLValueRange.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblLValueRange.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblLValueRange.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblLValueRange.Location = new System.Drawing.Point(247, 9);
			this.lblLValueRange.Name = "lblLValueRange";
			this.lblLValueRange.Size = new System.Drawing.Size(122, 22);
			this.lblLValueRange.TabIndex = 40;
			this.lblLValueRange.Text = "(0.100 - 10.000)";
			// 
			// txtBoxLValue
			// 
			this.txtBoxLValue.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtBoxLValue.FrameMouseOverColor = System.Drawing.Color.Empty;
			this.txtBoxLValue.LeftRightTextMargin = 5;
			this.txtBoxLValue.Location = new System.Drawing.Point(145, 6);
			this.txtBoxLValue.Name = "txtBoxLValue";
			this.txtBoxLValue.SelectionBorderWidth = 1;
			this.txtBoxLValue.Size = new System.Drawing.Size(60, 28);
			this.txtBoxLValue.TabIndex = 38;
			this.txtBoxLValue.Text = "0.1";
			this.txtBoxLValue.Watermark = null;
			this.txtBoxLValue.Validated += new System.EventHandler(this.txtBoxLValue_Validated);
			// 
			// lblLValue
			// 
			this.lblLValue.AutoSize = true;
			this.lblLValue.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblLValue.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblLValue.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblLValue.Location = new System.Drawing.Point(15, 9);
			this.lblLValue.Name = "lblLValue";
			this.lblLValue.Size = new System.Drawing.Size(77, 22);
			this.lblLValue.TabIndex = 39;
			this.lblLValue.Text = "L - Value:";
			// 
			// panelGFactor
			// 
			this.panelGFactor.Controls.Add(this.lblGFactorRange);
			this.panelGFactor.Controls.Add(this.txtBoxGFactor);
			this.panelGFactor.Controls.Add(this.lblGFactor);
			this.panelGFactor.Location = new System.Drawing.Point(614, 347);
			this.panelGFactor.Name = "panelGFactor";
			this.panelGFactor.Size = new System.Drawing.Size(460, 41);
			this.panelGFactor.TabIndex = 30;
			// 
			// lblGFactorRange
			// 
			this.lblGFactorRange.AutoSize = true;
			this.lblGFactorRange.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblGFactorRange.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblGFactorRange.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblGFactorRange.Location = new System.Drawing.Point(247, 10);
			this.lblGFactorRange.Name = "lblGFactorRange";
			this.lblGFactorRange.Size = new System.Drawing.Size(122, 22);
			this.lblGFactorRange.TabIndex = 2;
			this.lblGFactorRange.Text = "(0.100 - 10.000)";
			// 
			// txtBoxGFactor
			// 
			this.txtBoxGFactor.Font = new System.Drawing.Font("Open Sans", 12F);
			this.txtBoxGFactor.FrameMouseOverColor = System.Drawing.Color.Empty;
			this.txtBoxGFactor.LeftRightTextMargin = 5;
			this.txtBoxGFactor.Location = new System.Drawing.Point(145, 7);
			this.txtBoxGFactor.Name = "txtBoxGFactor";
			this.txtBoxGFactor.SelectionBorderWidth = 1;
			this.txtBoxGFactor.Size = new System.Drawing.Size(60, 28);
			this.txtBoxGFactor.TabIndex = 1;
			this.txtBoxGFactor.Text = "0.1";
			this.txtBoxGFactor.Watermark = null;
			this.txtBoxGFactor.Validated += new System.EventHandler(this.txtBoxGFactor_Validated);
			// 
			// lblGFactor
			// 
			this.lblGFactor.AutoSize = true;
			this.lblGFactor.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblGFactor.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblGFactor.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblGFactor.Location = new System.Drawing.Point(15, 10);
			this.lblGFactor.Name = "lblGFactor";
			this.lblGFactor.Size = new System.Drawing.Size(87, 22);
			this.lblGFactor.TabIndex = 0;
			this.lblGFactor.Text = "G - Factor:";
			// 
			// panelCalculationMode
			// 
			this.panelCalculationMode.Controls.Add(this.lblCalculationMode);
			this.panelCalculationMode.Controls.Add(this.radioBtnLValue);
			this.panelCalculationMode.Controls.Add(this.radioBtnGFactor);
			this.panelCalculationMode.Location = new System.Drawing.Point(575, 308);
			this.panelCalculationMode.Name = "panelCalculationMode";
			this.panelCalculationMode.Size = new System.Drawing.Size(613, 37);
			this.panelCalculationMode.TabIndex = 28;
			// 
			// lblCalculationMode
			// 
			this.lblCalculationMode.AutoSize = true;
			this.lblCalculationMode.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblCalculationMode.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblCalculationMode.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblCalculationMode.Location = new System.Drawing.Point(15, 3);
			this.lblCalculationMode.Name = "lblCalculationMode";
			this.lblCalculationMode.Size = new System.Drawing.Size(145, 22);
			this.lblCalculationMode.TabIndex = 0;
			this.lblCalculationMode.Text = "Calculation Mode:";
			// 
			// radioBtnLValue
			// 
			this.radioBtnLValue.AutoSize = true;
			this.radioBtnLValue.Font = new System.Drawing.Font("Open Sans", 12F);
			this.radioBtnLValue.Location = new System.Drawing.Point(285, 1);
			this.radioBtnLValue.Name = "radioBtnLValue";
			this.radioBtnLValue.Size = new System.Drawing.Size(83, 26);
			this.radioBtnLValue.TabIndex = 2;
			this.radioBtnLValue.Text = "L-Value";
			this.radioBtnLValue.UseVisualStyleBackColor = true;
			this.radioBtnLValue.CheckedChanged += new System.EventHandler(this.radioBtnLValue_CheckedChanged);
			// 
			// radioBtnGFactor
			// 
			this.radioBtnGFactor.AutoSize = true;
			this.radioBtnGFactor.Checked = true;
			this.radioBtnGFactor.Font = new System.Drawing.Font("Open Sans", 12F);
			this.radioBtnGFactor.Location = new System.Drawing.Point(166, 1);
			this.radioBtnGFactor.Name = "radioBtnGFactor";
			this.radioBtnGFactor.Size = new System.Drawing.Size(93, 26);
			this.radioBtnGFactor.TabIndex = 1;
			this.radioBtnGFactor.TabStop = true;
			this.radioBtnGFactor.Text = "G-Factor";
			this.radioBtnGFactor.UseVisualStyleBackColor = true;
			// 
			// panelFilters2
			// 
			this.panelFilters2.Controls.Add(this.comboBoxEmsFilter2);
			this.panelFilters2.Controls.Add(this.lblEmsFilter2);
			this.panelFilters2.Location = new System.Drawing.Point(574, 259);
			this.panelFilters2.Name = "panelFilters2";
			this.panelFilters2.Size = new System.Drawing.Size(613, 41);
			this.panelFilters2.TabIndex = 26;
			// 
			// comboBoxEmsFilter2
			// 
			this.comboBoxEmsFilter2.ArrowColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.comboBoxEmsFilter2.BackColor = System.Drawing.Color.White;
			this.comboBoxEmsFilter2.ButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
			this.comboBoxEmsFilter2.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
			this.comboBoxEmsFilter2.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.comboBoxEmsFilter2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBoxEmsFilter2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxEmsFilter2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBoxEmsFilter2.Font = new System.Drawing.Font("Open Sans", 12F);
			this.comboBoxEmsFilter2.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.comboBoxEmsFilter2.FormattingEnabled = true;
			this.comboBoxEmsFilter2.FrameColor = System.Drawing.Color.White;
			this.comboBoxEmsFilter2.FrameMouseOverColor = System.Drawing.Color.FromArgb(4, 81, 160);
			this.comboBoxEmsFilter2.Items.AddRange(new object[] {
            "F460 (Umbelliferone) - Slot A1",
            "F535 (FITC Fluorescein) - Slot A2"});
			this.comboBoxEmsFilter2.Location = new System.Drawing.Point(195, 1);
			this.comboBoxEmsFilter2.Name = "comboBoxEmsFilter2";
			this.comboBoxEmsFilter2.Size = new System.Drawing.Size(403, 30);
			this.comboBoxEmsFilter2.TabIndex = 1;
			// 
			// lblEmsFilter2
			// 
			this.lblEmsFilter2.AutoSize = true;
			this.lblEmsFilter2.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblEmsFilter2.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblEmsFilter2.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblEmsFilter2.Location = new System.Drawing.Point(15, 5);
			this.lblEmsFilter2.Name = "lblEmsFilter2";
			this.lblEmsFilter2.Size = new System.Drawing.Size(168, 22);
			this.lblEmsFilter2.TabIndex = 0;
			this.lblEmsFilter2.Text = "Emission Filter perp.:";
			// 
			// panelOperationMode
			// 
			this.panelOperationMode.Controls.Add(this.lblOperationMode);
			this.panelOperationMode.Controls.Add(this.radioBtnByWell);
			this.panelOperationMode.Controls.Add(this.radioBtnByPlate);
			this.panelOperationMode.Location = new System.Drawing.Point(0, 506);
			this.panelOperationMode.Name = "panelOperationMode";
			this.panelOperationMode.Size = new System.Drawing.Size(500, 38);
			this.panelOperationMode.TabIndex = 31;
			this.panelOperationMode.Visible = false;
			// 
			// lblOperationMode
			// 
			this.lblOperationMode.AutoSize = true;
			this.lblOperationMode.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblOperationMode.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblOperationMode.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblOperationMode.Location = new System.Drawing.Point(14, 5);
			this.lblOperationMode.Name = "lblOperationMode";
			this.lblOperationMode.Size = new System.Drawing.Size(138, 22);
			this.lblOperationMode.TabIndex = 0;
			this.lblOperationMode.Text = "Operation Mode:";
			// 
			// radioBtnByWell
			// 
			this.radioBtnByWell.AutoSize = true;
			this.radioBtnByWell.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioBtnByWell.Location = new System.Drawing.Point(275, 3);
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
			this.radioBtnByPlate.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioBtnByPlate.Location = new System.Drawing.Point(163, 3);
			this.radioBtnByPlate.Name = "radioBtnByPlate";
			this.radioBtnByPlate.Size = new System.Drawing.Size(88, 26);
			this.radioBtnByPlate.TabIndex = 1;
			this.radioBtnByPlate.TabStop = true;
			this.radioBtnByPlate.Text = "By plate";
			this.radioBtnByPlate.UseVisualStyleBackColor = true;
			// 
			// panelWavelength2
			// 
			this.panelWavelength2.Controls.Add(this.lblEmsSlitWidthUnit2);
			this.panelWavelength2.Controls.Add(this.lblEmsSlitWidth2);
			this.panelWavelength2.Controls.Add(this.numUpDownEmsSlitWidth2);
			this.panelWavelength2.Controls.Add(this.lblEmsWavelength2);
			this.panelWavelength2.Controls.Add(this.numUpDownEmsWavelength2);
			this.panelWavelength2.Controls.Add(this.lblEmsWavelengthUnit2);
			this.panelWavelength2.Location = new System.Drawing.Point(0, 425);
			this.panelWavelength2.Name = "panelWavelength2";
			this.panelWavelength2.Size = new System.Drawing.Size(554, 75);
			this.panelWavelength2.TabIndex = 27;
			// 
			// lblEmsSlitWidthUnit2
			// 
			this.lblEmsSlitWidthUnit2.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblEmsSlitWidthUnit2.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblEmsSlitWidthUnit2.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblEmsSlitWidthUnit2.Location = new System.Drawing.Point(270, 40);
			this.lblEmsSlitWidthUnit2.Name = "lblEmsSlitWidthUnit2";
			this.lblEmsSlitWidthUnit2.Size = new System.Drawing.Size(150, 27);
			this.lblEmsSlitWidthUnit2.TabIndex = 5;
			this.lblEmsSlitWidthUnit2.Text = "nm  (2 - 22 nm)";
			// 
			// lblEmsSlitWidth2
			// 
			this.lblEmsSlitWidth2.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblEmsSlitWidth2.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblEmsSlitWidth2.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblEmsSlitWidth2.Location = new System.Drawing.Point(15, 40);
			this.lblEmsSlitWidth2.Name = "lblEmsSlitWidth2";
			this.lblEmsSlitWidth2.Size = new System.Drawing.Size(100, 27);
			this.lblEmsSlitWidth2.TabIndex = 3;
			this.lblEmsSlitWidth2.Text = "Slit Width:";
			// 
			// numUpDownEmsSlitWidth2
			// 
			this.numUpDownEmsSlitWidth2.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(4, 81, 160);
			this.numUpDownEmsSlitWidth2.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
			this.numUpDownEmsSlitWidth2.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.numUpDownEmsSlitWidth2.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numUpDownEmsSlitWidth2.Location = new System.Drawing.Point(145, 38);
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
			this.numUpDownEmsSlitWidth2.Size = new System.Drawing.Size(115, 29);
			this.numUpDownEmsSlitWidth2.SpinButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
			this.numUpDownEmsSlitWidth2.SpinButtonHoverColor = System.Drawing.Color.FromArgb(4, 97, 193);
			this.numUpDownEmsSlitWidth2.TabIndex = 4;
			this.numUpDownEmsSlitWidth2.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
			// 
			// lblEmsWavelength2
			// 
			this.lblEmsWavelength2.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblEmsWavelength2.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblEmsWavelength2.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblEmsWavelength2.Location = new System.Drawing.Point(15, 5);
			this.lblEmsWavelength2.Name = "lblEmsWavelength2";
			this.lblEmsWavelength2.Size = new System.Drawing.Size(124, 25);
			this.lblEmsWavelength2.TabIndex = 0;
			this.lblEmsWavelength2.Text = "Wavelength:";
			// 
			// numUpDownEmsWavelength2
			// 
			this.numUpDownEmsWavelength2.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(4, 81, 160);
			this.numUpDownEmsWavelength2.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
			this.numUpDownEmsWavelength2.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.numUpDownEmsWavelength2.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numUpDownEmsWavelength2.Location = new System.Drawing.Point(145, 3);
			this.numUpDownEmsWavelength2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.numUpDownEmsWavelength2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.numUpDownEmsWavelength2.Name = "numUpDownEmsWavelength2";
			this.numUpDownEmsWavelength2.Size = new System.Drawing.Size(115, 29);
			this.numUpDownEmsWavelength2.SpinButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
			this.numUpDownEmsWavelength2.SpinButtonHoverColor = System.Drawing.Color.FromArgb(4, 97, 193);
			this.numUpDownEmsWavelength2.TabIndex = 1;
			this.numUpDownEmsWavelength2.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
			// 
			// lblEmsWavelengthUnit2
			// 
			this.lblEmsWavelengthUnit2.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblEmsWavelengthUnit2.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblEmsWavelengthUnit2.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblEmsWavelengthUnit2.Location = new System.Drawing.Point(270, 5);
			this.lblEmsWavelengthUnit2.Name = "lblEmsWavelengthUnit2";
			this.lblEmsWavelengthUnit2.Size = new System.Drawing.Size(100, 25);
			this.lblEmsWavelengthUnit2.TabIndex = 0;
			this.lblEmsWavelengthUnit2.Text = "nm";
			// 
			// panelLamp
			// 
			this.panelLamp.Controls.Add(this.lblLamp);
			this.panelLamp.Controls.Add(this.radioBtnHalogen);
			this.panelLamp.Controls.Add(this.radioBtnFlash);
			this.panelLamp.Location = new System.Drawing.Point(0, 267);
			this.panelLamp.Name = "panelLamp";
			this.panelLamp.Size = new System.Drawing.Size(554, 33);
			this.panelLamp.TabIndex = 17;
			// 
			// lblLamp
			// 
			this.lblLamp.AutoSize = true;
			this.lblLamp.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblLamp.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblLamp.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblLamp.Location = new System.Drawing.Point(14, 3);
			this.lblLamp.Name = "lblLamp";
			this.lblLamp.Size = new System.Drawing.Size(56, 22);
			this.lblLamp.TabIndex = 0;
			this.lblLamp.Text = "Lamp:";
			// 
			// radioBtnHalogen
			// 
			this.radioBtnHalogen.AutoSize = true;
			this.radioBtnHalogen.Checked = true;
			this.radioBtnHalogen.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
			this.radioBtnFlash.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioBtnFlash.Location = new System.Drawing.Point(264, 4);
			this.radioBtnFlash.Name = "radioBtnFlash";
			this.radioBtnFlash.Size = new System.Drawing.Size(119, 26);
			this.radioBtnFlash.TabIndex = 2;
			this.radioBtnFlash.Text = "Xenon Flash";
			this.radioBtnFlash.UseVisualStyleBackColor = true;
			this.radioBtnFlash.CheckedChanged += new System.EventHandler(this.radioBtnFlash_CheckedChanged);
			// 
			// panelAperture
			// 
			this.panelAperture.Controls.Add(this.comboBoxAperture);
			this.panelAperture.Controls.Add(this.lblAperture);
			this.panelAperture.Location = new System.Drawing.Point(574, 44);
			this.panelAperture.Name = "panelAperture";
			this.panelAperture.Size = new System.Drawing.Size(613, 38);
			this.panelAperture.TabIndex = 23;
			// 
			// comboBoxAperture
			// 
			this.comboBoxAperture.ArrowColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.comboBoxAperture.BackColor = System.Drawing.Color.White;
			this.comboBoxAperture.ButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
			this.comboBoxAperture.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
			this.comboBoxAperture.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.comboBoxAperture.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBoxAperture.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAperture.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBoxAperture.Font = new System.Drawing.Font("Open Sans", 12F);
			this.comboBoxAperture.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.comboBoxAperture.FormattingEnabled = true;
			this.comboBoxAperture.FrameColor = System.Drawing.Color.White;
			this.comboBoxAperture.FrameMouseOverColor = System.Drawing.Color.FromArgb(4, 81, 160);
			this.comboBoxAperture.Location = new System.Drawing.Point(145, 3);
			this.comboBoxAperture.Name = "comboBoxAperture";
			this.comboBoxAperture.Size = new System.Drawing.Size(453, 30);
			this.comboBoxAperture.TabIndex = 1;
			// 
			// lblAperture
			// 
			this.lblAperture.AutoSize = true;
			this.lblAperture.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblAperture.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblAperture.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblAperture.Location = new System.Drawing.Point(15, 6);
			this.lblAperture.Name = "lblAperture";
			this.lblAperture.Size = new System.Drawing.Size(82, 22);
			this.lblAperture.TabIndex = 0;
			this.lblAperture.Text = "Aperture:";
			// 
			// panelFilters
			// 
			this.panelFilters.Controls.Add(this.panelExcFilter);
			this.panelFilters.Controls.Add(this.panelEmsFilter);
			this.panelFilters.Location = new System.Drawing.Point(574, 93);
			this.panelFilters.Name = "panelFilters";
			this.panelFilters.Size = new System.Drawing.Size(614, 160);
			this.panelFilters.TabIndex = 25;
			// 
			// panelExcFilter
			// 
			this.panelExcFilter.Controls.Add(this.panelExcOptic);
			this.panelExcFilter.Controls.Add(this.lblExcFilter);
			this.panelExcFilter.Controls.Add(this.comboBoxExcFilter);
			this.panelExcFilter.Controls.Add(this.panelExcAperture);
			this.panelExcFilter.Location = new System.Drawing.Point(0, 0);
			this.panelExcFilter.Name = "panelExcFilter";
			this.panelExcFilter.Size = new System.Drawing.Size(613, 72);
			this.panelExcFilter.TabIndex = 0;
			// 
			// panelExcOptic
			// 
			this.panelExcOptic.Controls.Add(this.comboBoxExcOptic);
			this.panelExcOptic.Controls.Add(this.lblExcOpt);
			this.panelExcOptic.Location = new System.Drawing.Point(1, 36);
			this.panelExcOptic.Name = "panelExcOptic";
			this.panelExcOptic.Size = new System.Drawing.Size(610, 38);
			this.panelExcOptic.TabIndex = 2;
			// 
			// comboBoxExcOptic
			// 
			this.comboBoxExcOptic.ArrowColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.comboBoxExcOptic.BackColor = System.Drawing.Color.White;
			this.comboBoxExcOptic.ButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
			this.comboBoxExcOptic.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
			this.comboBoxExcOptic.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.comboBoxExcOptic.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBoxExcOptic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxExcOptic.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBoxExcOptic.Font = new System.Drawing.Font("Open Sans", 12F);
			this.comboBoxExcOptic.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.comboBoxExcOptic.FormattingEnabled = true;
			this.comboBoxExcOptic.FrameColor = System.Drawing.Color.White;
			this.comboBoxExcOptic.FrameMouseOverColor = System.Drawing.Color.FromArgb(4, 81, 160);
			this.comboBoxExcOptic.Location = new System.Drawing.Point(144, 2);
			this.comboBoxExcOptic.Name = "comboBoxExcOptic";
			this.comboBoxExcOptic.Size = new System.Drawing.Size(454, 30);
			this.comboBoxExcOptic.TabIndex = 0;
			// 
			// lblExcOpt
			// 
			this.lblExcOpt.AutoSize = true;
			this.lblExcOpt.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblExcOpt.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblExcOpt.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblExcOpt.Location = new System.Drawing.Point(14, 5);
			this.lblExcOpt.Name = "lblExcOpt";
			this.lblExcOpt.Size = new System.Drawing.Size(132, 22);
			this.lblExcOpt.TabIndex = 0;
			this.lblExcOpt.Text = "Excitation Optic:";
			// 
			// lblExcFilter
			// 
			this.lblExcFilter.AutoSize = true;
			this.lblExcFilter.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblExcFilter.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblExcFilter.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblExcFilter.Location = new System.Drawing.Point(15, 5);
			this.lblExcFilter.Name = "lblExcFilter";
			this.lblExcFilter.Size = new System.Drawing.Size(130, 22);
			this.lblExcFilter.TabIndex = 0;
			this.lblExcFilter.Text = "Excitation Filter:";
			// 
			// comboBoxExcFilter
			// 
			this.comboBoxExcFilter.ArrowColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.comboBoxExcFilter.BackColor = System.Drawing.Color.White;
			this.comboBoxExcFilter.ButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
			this.comboBoxExcFilter.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
			this.comboBoxExcFilter.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.comboBoxExcFilter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBoxExcFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxExcFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBoxExcFilter.Font = new System.Drawing.Font("Open Sans", 12F);
			this.comboBoxExcFilter.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.comboBoxExcFilter.FormattingEnabled = true;
			this.comboBoxExcFilter.FrameColor = System.Drawing.Color.White;
			this.comboBoxExcFilter.FrameMouseOverColor = System.Drawing.Color.FromArgb(4, 81, 160);
			this.comboBoxExcFilter.Items.AddRange(new object[] {
            "F355 (Umbelliferone) - Slot A1",
            "F485 (FITC Fluorescein) - Slot A2"});
			this.comboBoxExcFilter.Location = new System.Drawing.Point(145, 2);
			this.comboBoxExcFilter.Name = "comboBoxExcFilter";
			this.comboBoxExcFilter.Size = new System.Drawing.Size(453, 30);
			this.comboBoxExcFilter.TabIndex = 0;
			// 
			// panelExcAperture
			// 
			this.panelExcAperture.Controls.Add(this.radioBtnApertureWide);
			this.panelExcAperture.Controls.Add(this.radioBtnApertureSmall);
			this.panelExcAperture.Controls.Add(this.lblExcAperture);
			this.panelExcAperture.Enabled = false;
			this.panelExcAperture.Location = new System.Drawing.Point(0, 36);
			this.panelExcAperture.Name = "panelExcAperture";
			this.panelExcAperture.Size = new System.Drawing.Size(470, 32);
			this.panelExcAperture.TabIndex = 1;
			this.panelExcAperture.Visible = false;
			// 
			// radioBtnApertureWide
			// 
			this.radioBtnApertureWide.AutoSize = true;
			this.radioBtnApertureWide.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioBtnApertureWide.Location = new System.Drawing.Point(281, 3);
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
			this.radioBtnApertureSmall.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioBtnApertureSmall.Location = new System.Drawing.Point(189, 3);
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
			this.lblExcAperture.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblExcAperture.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblExcAperture.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblExcAperture.Location = new System.Drawing.Point(15, 5);
			this.lblExcAperture.Name = "lblExcAperture";
			this.lblExcAperture.Size = new System.Drawing.Size(168, 22);
			this.lblExcAperture.TabIndex = 0;
			this.lblExcAperture.Text = "Excitation Beam Size:";
			// 
			// panelEmsFilter
			// 
			this.panelEmsFilter.Controls.Add(this.lblEmsFilter);
			this.panelEmsFilter.Controls.Add(this.comboBoxEmsOptic);
			this.panelEmsFilter.Controls.Add(this.comboBoxEmsFilter);
			this.panelEmsFilter.Controls.Add(this.lblEmsOpt);
			this.panelEmsFilter.Location = new System.Drawing.Point(0, 80);
			this.panelEmsFilter.Name = "panelEmsFilter";
			this.panelEmsFilter.Size = new System.Drawing.Size(613, 79);
			this.panelEmsFilter.TabIndex = 1;
			// 
			// lblEmsFilter
			// 
			this.lblEmsFilter.AutoSize = true;
			this.lblEmsFilter.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblEmsFilter.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblEmsFilter.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblEmsFilter.Location = new System.Drawing.Point(15, 10);
			this.lblEmsFilter.Name = "lblEmsFilter";
			this.lblEmsFilter.Size = new System.Drawing.Size(124, 22);
			this.lblEmsFilter.TabIndex = 0;
			this.lblEmsFilter.Text = "Emission Filter:";
			// 
			// comboBoxEmsOptic
			// 
			this.comboBoxEmsOptic.ArrowColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.comboBoxEmsOptic.BackColor = System.Drawing.Color.White;
			this.comboBoxEmsOptic.ButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
			this.comboBoxEmsOptic.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
			this.comboBoxEmsOptic.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.comboBoxEmsOptic.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBoxEmsOptic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxEmsOptic.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBoxEmsOptic.Font = new System.Drawing.Font("Open Sans", 12F);
			this.comboBoxEmsOptic.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.comboBoxEmsOptic.FormattingEnabled = true;
			this.comboBoxEmsOptic.FrameColor = System.Drawing.Color.White;
			this.comboBoxEmsOptic.FrameMouseOverColor = System.Drawing.Color.FromArgb(4, 81, 160);
			this.comboBoxEmsOptic.Location = new System.Drawing.Point(145, 44);
			this.comboBoxEmsOptic.Name = "comboBoxEmsOptic";
			this.comboBoxEmsOptic.Size = new System.Drawing.Size(453, 30);
			this.comboBoxEmsOptic.TabIndex = 1;
			// 
			// comboBoxEmsFilter
			// 
			this.comboBoxEmsFilter.ArrowColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.comboBoxEmsFilter.BackColor = System.Drawing.Color.White;
			this.comboBoxEmsFilter.ButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
			this.comboBoxEmsFilter.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
			this.comboBoxEmsFilter.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.comboBoxEmsFilter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.comboBoxEmsFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxEmsFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBoxEmsFilter.Font = new System.Drawing.Font("Open Sans", 12F);
			this.comboBoxEmsFilter.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.comboBoxEmsFilter.FormattingEnabled = true;
			this.comboBoxEmsFilter.FrameColor = System.Drawing.Color.White;
			this.comboBoxEmsFilter.FrameMouseOverColor = System.Drawing.Color.FromArgb(4, 81, 160);
			this.comboBoxEmsFilter.Items.AddRange(new object[] {
            "F460 (Umbelliferone) - Slot A1",
            "F535 (FITC Fluorescein) - Slot A2"});
			this.comboBoxEmsFilter.Location = new System.Drawing.Point(145, 7);
			this.comboBoxEmsFilter.Name = "comboBoxEmsFilter";
			this.comboBoxEmsFilter.Size = new System.Drawing.Size(453, 30);
			this.comboBoxEmsFilter.TabIndex = 0;
			// 
			// lblEmsOpt
			// 
			this.lblEmsOpt.AutoSize = true;
			this.lblEmsOpt.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblEmsOpt.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblEmsOpt.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblEmsOpt.Location = new System.Drawing.Point(15, 47);
			this.lblEmsOpt.Name = "lblEmsOpt";
			this.lblEmsOpt.Size = new System.Drawing.Size(126, 22);
			this.lblEmsOpt.TabIndex = 2;
			this.lblEmsOpt.Text = "Emission Optic:";
			// 
			// panelWavelength
			// 
			this.panelWavelength.Controls.Add(this.panelEmsWavelength);
			this.panelWavelength.Controls.Add(this.panelExcWavelength);
			this.panelWavelength.Location = new System.Drawing.Point(574, 93);
			this.panelWavelength.Name = "panelWavelength";
			this.panelWavelength.Size = new System.Drawing.Size(556, 149);
			this.panelWavelength.TabIndex = 24;
			// 
			// panelEmsWavelength
			// 
			this.panelEmsWavelength.Controls.Add(this.lblEmsSlitWidthUnit);
			this.panelEmsWavelength.Controls.Add(this.lblEmsWavelength);
			this.panelEmsWavelength.Controls.Add(this.numUpDownEmsWavelength);
			this.panelEmsWavelength.Controls.Add(this.lblEmsSlitWidth);
			this.panelEmsWavelength.Controls.Add(this.lblEmsWavelengthUnit);
			this.panelEmsWavelength.Controls.Add(this.numUpDownEmsSlitWidth);
			this.panelEmsWavelength.Location = new System.Drawing.Point(0, 73);
			this.panelEmsWavelength.Name = "panelEmsWavelength";
			this.panelEmsWavelength.Size = new System.Drawing.Size(500, 78);
			this.panelEmsWavelength.TabIndex = 1;
			// 
			// lblEmsSlitWidthUnit
			// 
			this.lblEmsSlitWidthUnit.AutoSize = true;
			this.lblEmsSlitWidthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblEmsSlitWidthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblEmsSlitWidthUnit.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblEmsSlitWidthUnit.Location = new System.Drawing.Point(325, 41);
			this.lblEmsSlitWidthUnit.Name = "lblEmsSlitWidthUnit";
			this.lblEmsSlitWidthUnit.Size = new System.Drawing.Size(122, 22);
			this.lblEmsSlitWidthUnit.TabIndex = 5;
			this.lblEmsSlitWidthUnit.Text = "nm  (2 - 22 nm)";
			// 
			// lblEmsWavelength
			// 
			this.lblEmsWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblEmsWavelength.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblEmsWavelength.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblEmsWavelength.Location = new System.Drawing.Point(15, 5);
			this.lblEmsWavelength.Name = "lblEmsWavelength";
			this.lblEmsWavelength.Size = new System.Drawing.Size(180, 20);
			this.lblEmsWavelength.TabIndex = 0;
			this.lblEmsWavelength.Text = "Emission Wavelength:";
			// 
			// numUpDownEmsWavelength
			// 
			this.numUpDownEmsWavelength.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(4, 81, 160);
			this.numUpDownEmsWavelength.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
			this.numUpDownEmsWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.numUpDownEmsWavelength.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numUpDownEmsWavelength.Location = new System.Drawing.Point(204, 5);
			this.numUpDownEmsWavelength.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.numUpDownEmsWavelength.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.numUpDownEmsWavelength.Name = "numUpDownEmsWavelength";
			this.numUpDownEmsWavelength.Size = new System.Drawing.Size(115, 29);
			this.numUpDownEmsWavelength.SpinButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
			this.numUpDownEmsWavelength.SpinButtonHoverColor = System.Drawing.Color.FromArgb(4, 97, 193);
			this.numUpDownEmsWavelength.TabIndex = 1;
			this.numUpDownEmsWavelength.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
			// 
			// lblEmsSlitWidth
			// 
			this.lblEmsSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblEmsSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblEmsSlitWidth.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblEmsSlitWidth.Location = new System.Drawing.Point(15, 41);
			this.lblEmsSlitWidth.Name = "lblEmsSlitWidth";
			this.lblEmsSlitWidth.Size = new System.Drawing.Size(168, 22);
			this.lblEmsSlitWidth.TabIndex = 3;
			this.lblEmsSlitWidth.Text = "Emission Slit Width:";
			// 
			// lblEmsWavelengthUnit
			// 
			this.lblEmsWavelengthUnit.AutoSize = true;
			this.lblEmsWavelengthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblEmsWavelengthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblEmsWavelengthUnit.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblEmsWavelengthUnit.Location = new System.Drawing.Point(325, 7);
			this.lblEmsWavelengthUnit.Name = "lblEmsWavelengthUnit";
			this.lblEmsWavelengthUnit.Size = new System.Drawing.Size(35, 22);
			this.lblEmsWavelengthUnit.TabIndex = 2;
			this.lblEmsWavelengthUnit.Text = "nm";
			// 
			// numUpDownEmsSlitWidth
			// 
			this.numUpDownEmsSlitWidth.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(4, 81, 160);
			this.numUpDownEmsSlitWidth.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
			this.numUpDownEmsSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.numUpDownEmsSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numUpDownEmsSlitWidth.Location = new System.Drawing.Point(204, 39);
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
			this.numUpDownEmsSlitWidth.SpinButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
			this.numUpDownEmsSlitWidth.SpinButtonHoverColor = System.Drawing.Color.FromArgb(4, 97, 193);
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
			this.panelExcWavelength.Location = new System.Drawing.Point(0, 0);
			this.panelExcWavelength.Name = "panelExcWavelength";
			this.panelExcWavelength.Size = new System.Drawing.Size(500, 73);
			this.panelExcWavelength.TabIndex = 0;
			// 
			// lblExcWavelength
			// 
			this.lblExcWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblExcWavelength.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblExcWavelength.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblExcWavelength.Location = new System.Drawing.Point(15, 5);
			this.lblExcWavelength.Name = "lblExcWavelength";
			this.lblExcWavelength.Size = new System.Drawing.Size(187, 25);
			this.lblExcWavelength.TabIndex = 0;
			this.lblExcWavelength.Text = "Excitation Wavelength:";
			// 
			// numUpDownExcWavelength
			// 
			this.numUpDownExcWavelength.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(4, 81, 160);
			this.numUpDownExcWavelength.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
			this.numUpDownExcWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.numUpDownExcWavelength.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numUpDownExcWavelength.Location = new System.Drawing.Point(204, 3);
			this.numUpDownExcWavelength.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.numUpDownExcWavelength.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.numUpDownExcWavelength.Name = "numUpDownExcWavelength";
			this.numUpDownExcWavelength.Size = new System.Drawing.Size(115, 29);
			this.numUpDownExcWavelength.SpinButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
			this.numUpDownExcWavelength.SpinButtonHoverColor = System.Drawing.Color.FromArgb(4, 97, 193);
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
			this.lblExcWavelengthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblExcWavelengthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblExcWavelengthUnit.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblExcWavelengthUnit.Location = new System.Drawing.Point(325, 5);
			this.lblExcWavelengthUnit.Name = "lblExcWavelengthUnit";
			this.lblExcWavelengthUnit.Size = new System.Drawing.Size(35, 22);
			this.lblExcWavelengthUnit.TabIndex = 2;
			this.lblExcWavelengthUnit.Text = "nm";
			// 
			// numUpDownExcSlitWidth
			// 
			this.numUpDownExcSlitWidth.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(4, 81, 160);
			this.numUpDownExcSlitWidth.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
			this.numUpDownExcSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.numUpDownExcSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numUpDownExcSlitWidth.Location = new System.Drawing.Point(204, 38);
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
			this.numUpDownExcSlitWidth.SpinButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
			this.numUpDownExcSlitWidth.SpinButtonHoverColor = System.Drawing.Color.FromArgb(4, 97, 193);
			this.numUpDownExcSlitWidth.TabIndex = 4;
			this.numUpDownExcSlitWidth.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			// 
			// lblExcSlitWidth
			// 
			this.lblExcSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblExcSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblExcSlitWidth.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblExcSlitWidth.Location = new System.Drawing.Point(15, 40);
			this.lblExcSlitWidth.Name = "lblExcSlitWidth";
			this.lblExcSlitWidth.Size = new System.Drawing.Size(180, 22);
			this.lblExcSlitWidth.TabIndex = 3;
			this.lblExcSlitWidth.Text = "Excitation Slit Width:";
			// 
			// lblExcSlitWidthUnit
			// 
			this.lblExcSlitWidthUnit.AutoSize = true;
			this.lblExcSlitWidthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblExcSlitWidthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblExcSlitWidthUnit.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblExcSlitWidthUnit.Location = new System.Drawing.Point(325, 40);
			this.lblExcSlitWidthUnit.Name = "lblExcSlitWidthUnit";
			this.lblExcSlitWidthUnit.Size = new System.Drawing.Size(122, 22);
			this.lblExcSlitWidthUnit.TabIndex = 5;
			this.lblExcSlitWidthUnit.Text = "nm  (2 - 22 nm)";
			// 
			// txtBoxHv2
			// 
			this.txtBoxHv2.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtBoxHv2.FrameMouseOverColor = System.Drawing.Color.Empty;
			this.txtBoxHv2.LeftRightTextMargin = 5;
			this.txtBoxHv2.Location = new System.Drawing.Point(360, 32);
			this.txtBoxHv2.Name = "txtBoxHv2";
			this.txtBoxHv2.SelectionBorderWidth = 1;
			this.txtBoxHv2.Size = new System.Drawing.Size(60, 28);
			this.txtBoxHv2.TabIndex = 20;
			this.txtBoxHv2.Text = "800";
			this.txtBoxHv2.Watermark = null;
			this.txtBoxHv2.Validated += new System.EventHandler(this.txtBoxHv2_Validated);
			// 
			// panelSensitivity
			// 
			this.panelSensitivity.Controls.Add(this.txtBoxHv2);
			this.panelSensitivity.Controls.Add(this.radioBtnManual);
			this.panelSensitivity.Controls.Add(this.radioBtnHigh);
			this.panelSensitivity.Controls.Add(this.lblSensitivity);
			this.panelSensitivity.Controls.Add(this.radioBtnMedium);
			this.panelSensitivity.Controls.Add(this.radioBtnLow);
			this.panelSensitivity.Location = new System.Drawing.Point(0, 300);
			this.panelSensitivity.Name = "panelSensitivity";
			this.panelSensitivity.Size = new System.Drawing.Size(554, 68);
			this.panelSensitivity.TabIndex = 19;
			// 
			// radioBtnManual
			// 
			this.radioBtnManual.AutoSize = true;
			this.radioBtnManual.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioBtnManual.Location = new System.Drawing.Point(145, 33);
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
			this.radioBtnHigh.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioBtnHigh.Location = new System.Drawing.Point(415, 1);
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
			this.lblSensitivity.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblSensitivity.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblSensitivity.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblSensitivity.Location = new System.Drawing.Point(15, 3);
			this.lblSensitivity.Name = "lblSensitivity";
			this.lblSensitivity.Size = new System.Drawing.Size(90, 22);
			this.lblSensitivity.TabIndex = 0;
			this.lblSensitivity.Text = "Sensitivity:";
			// 
			// radioBtnMedium
			// 
			this.radioBtnMedium.AutoSize = true;
			this.radioBtnMedium.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioBtnMedium.Location = new System.Drawing.Point(264, 1);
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
			this.radioBtnLow.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioBtnLow.Location = new System.Drawing.Point(145, 1);
			this.radioBtnLow.Name = "radioBtnLow";
			this.radioBtnLow.Size = new System.Drawing.Size(113, 26);
			this.radioBtnLow.TabIndex = 1;
			this.radioBtnLow.TabStop = true;
			this.radioBtnLow.Text = "Low (500 V)";
			this.radioBtnLow.UseVisualStyleBackColor = true;
			this.radioBtnLow.Click += new System.EventHandler(this.radioBtnLow_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lblLampEnergy);
			this.panel1.Controls.Add(this.txtBoxLampEnergy);
			this.panel1.Controls.Add(this.trackBarLampEnergy);
			this.panel1.Location = new System.Drawing.Point(0, 366);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(554, 58);
			this.panel1.TabIndex = 34;
			// 
			// panelHv
			// 
			this.panelHv.Controls.Add(this.lblHv);
			this.panelHv.Controls.Add(this.lblHvRange);
			this.panelHv.Controls.Add(this.txtBoxHv);
			this.panelHv.Location = new System.Drawing.Point(0, 300);
			this.panelHv.Name = "panelHv";
			this.panelHv.Size = new System.Drawing.Size(554, 37);
			this.panelHv.TabIndex = 18;
			// 
			// lblHv
			// 
			this.lblHv.AutoSize = true;
			this.lblHv.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblHv.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblHv.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblHv.Location = new System.Drawing.Point(14, 8);
			this.lblHv.Name = "lblHv";
			this.lblHv.Size = new System.Drawing.Size(73, 22);
			this.lblHv.TabIndex = 0;
			this.lblHv.Text = "PMT HV:";
			// 
			// lblHvRange
			// 
			this.lblHvRange.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
			this.lblHvRange.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblHvRange.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
			this.lblHvRange.Location = new System.Drawing.Point(211, 8);
			this.lblHvRange.Name = "lblHvRange";
			this.lblHvRange.Size = new System.Drawing.Size(127, 27);
			this.lblHvRange.TabIndex = 2;
			this.lblHvRange.Text = "(300 - 1200 V)";
			// 
			// txtBoxHv
			// 
			this.txtBoxHv.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtBoxHv.FrameMouseOverColor = System.Drawing.Color.Empty;
			this.txtBoxHv.LeftRightTextMargin = 5;
			this.txtBoxHv.Location = new System.Drawing.Point(145, 5);
			this.txtBoxHv.Name = "txtBoxHv";
			this.txtBoxHv.SelectionBorderWidth = 1;
			this.txtBoxHv.Size = new System.Drawing.Size(60, 28);
			this.txtBoxHv.TabIndex = 1;
			this.txtBoxHv.Text = "800";
			this.txtBoxHv.Watermark = null;
			// 
			// FpKineticsCtrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(239, 244, 249);
			this.Controls.Add(this.panelFilters);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panelSensitivity);
			this.Controls.Add(this.panelHv);
			this.Controls.Add(this.panelAperture);
			this.Controls.Add(this.panelLamp);
			this.Controls.Add(this.panelGFactor);
			this.Controls.Add(this.panelCalculationMode);
			this.Controls.Add(this.panelFilters2);
			this.Controls.Add(this.panelOperationMode);
			this.Controls.Add(this.txtBoxDelayBefore);
			this.Controls.Add(this.checkBoxUseDelay);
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
			this.Controls.Add(this.panelLValue);
			this.Controls.Add(this.panelWavelength);
			this.Controls.Add(this.panelWavelength2);
			this.Name = "FpKineticsCtrl";
			this.Size = new System.Drawing.Size(1193, 549);
			this.Load += new System.EventHandler(this.FpKineticsCtrl_Load);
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
			((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).EndInit();
			this.panelLValue.ResumeLayout(false);
			this.panelLValue.PerformLayout();
			this.panelGFactor.ResumeLayout(false);
			this.panelGFactor.PerformLayout();
			this.panelCalculationMode.ResumeLayout(false);
			this.panelCalculationMode.PerformLayout();
			this.panelFilters2.ResumeLayout(false);
			this.panelFilters2.PerformLayout();
			this.panelOperationMode.ResumeLayout(false);
			this.panelOperationMode.PerformLayout();
			this.panelWavelength2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength2)).EndInit();
			this.panelLamp.ResumeLayout(false);
			this.panelLamp.PerformLayout();
			this.panelAperture.ResumeLayout(false);
			this.panelAperture.PerformLayout();
			this.panelFilters.ResumeLayout(false);
			this.panelExcFilter.ResumeLayout(false);
			this.panelExcFilter.PerformLayout();
			this.panelExcOptic.ResumeLayout(false);
			this.panelExcOptic.PerformLayout();
			this.panelExcAperture.ResumeLayout(false);
			this.panelExcAperture.PerformLayout();
			this.panelEmsFilter.ResumeLayout(false);
			this.panelEmsFilter.PerformLayout();
			this.panelWavelength.ResumeLayout(false);
			this.panelEmsWavelength.ResumeLayout(false);
			this.panelEmsWavelength.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth)).EndInit();
			this.panelExcWavelength.ResumeLayout(false);
			this.panelExcWavelength.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownExcWavelength)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownExcSlitWidth)).EndInit();
			this.panelSensitivity.ResumeLayout(false);
			this.panelSensitivity.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panelHv.ResumeLayout(false);
			this.panelHv.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private RenvaLin.BtTextBox txtBoxDelayBefore;
		private RenvaLin.BtCheckBox checkBoxUseDelay;
		private RenvaLin.BtLabel lblDelayRange;
		public RenvaLin.BtTextBox txtBoxDelay;
		private RenvaLin.BtLabel lblDelay;
		private RenvaLin.BtLabel lblRepeatsRange;
		public RenvaLin.BtTextBox txtBoxRepeats;
		private RenvaLin.BtCheckBox checkBoxUseShake;
		private RenvaLin.BtLabel lblTotalTimeRange;
		public RenvaLin.BtTextBox txtBoxTotalTime;
		private RenvaLin.BtLabel lblTotalTime;
		private RenvaLin.BtLabel lblCountingTimeRange;
		public RenvaLin.BtTextBox txtBoxCountingTime;
		private RenvaLin.BtLabel lblCountingTime;
		private RenvaLin.BtLabel lblRepeats;
		public RenvaLin.BtButton btnCancel;
		public RenvaLin.BtButton btnOk;
		public RenvaLin.BtTextBox txtBoxName;
		private RenvaLin.BtLabel lblName;
		private System.Windows.Forms.TrackBar trackBarLampEnergy;
		private RenvaLin.BtTextBox txtBoxLampEnergy;
		private RenvaLin.BtLabel lblLampEnergy;
		private System.Windows.Forms.Panel panelLValue;
		private RenvaLin.BtLabel lblLValueRange;
		public RenvaLin.BtTextBox txtBoxLValue;
		private RenvaLin.BtLabel lblLValue;
		private System.Windows.Forms.Panel panelGFactor;
		private RenvaLin.BtLabel lblGFactorRange;
		public RenvaLin.BtTextBox txtBoxGFactor;
		private RenvaLin.BtLabel lblGFactor;
		private System.Windows.Forms.Panel panelCalculationMode;
		private RenvaLin.BtLabel lblCalculationMode;
		public RenvaLin.BtRadioButton radioBtnLValue;
		public RenvaLin.BtRadioButton radioBtnGFactor;
		private System.Windows.Forms.Panel panelFilters2;
		private RenvaLin.BtComboBox comboBoxEmsFilter2;
		private RenvaLin.BtLabel lblEmsFilter2;
		private System.Windows.Forms.Panel panelOperationMode;
		private RenvaLin.BtLabel lblOperationMode;
		public RenvaLin.BtRadioButton radioBtnByWell;
		public RenvaLin.BtRadioButton radioBtnByPlate;
		private System.Windows.Forms.Panel panelWavelength2;
		private RenvaLin.BtLabel lblEmsSlitWidthUnit2;
		private RenvaLin.BtLabel lblEmsSlitWidth2;
		private RenvaLin.BtNumericUpDown numUpDownEmsSlitWidth2;
		private RenvaLin.BtLabel lblEmsWavelength2;
		private RenvaLin.BtNumericUpDown numUpDownEmsWavelength2;
		private RenvaLin.BtLabel lblEmsWavelengthUnit2;
		private System.Windows.Forms.Panel panelLamp;
		private RenvaLin.BtLabel lblLamp;
		private RenvaLin.BtRadioButton radioBtnHalogen;
		private RenvaLin.BtRadioButton radioBtnFlash;
		private System.Windows.Forms.Panel panelAperture;
		private RenvaLin.BtComboBox comboBoxAperture;
		private RenvaLin.BtLabel lblAperture;
		private System.Windows.Forms.Panel panelFilters;
		private System.Windows.Forms.Panel panelExcFilter;
		private System.Windows.Forms.Panel panelExcOptic;
		private RenvaLin.BtComboBox comboBoxExcOptic;
		private RenvaLin.BtLabel lblExcOpt;
		private RenvaLin.BtLabel lblExcFilter;
		private RenvaLin.BtComboBox comboBoxExcFilter;
		private System.Windows.Forms.Panel panelExcAperture;
		private RenvaLin.BtRadioButton radioBtnApertureWide;
		private RenvaLin.BtRadioButton radioBtnApertureSmall;
		private RenvaLin.BtLabel lblExcAperture;
		private System.Windows.Forms.Panel panelEmsFilter;
		private RenvaLin.BtLabel lblEmsFilter;
		private RenvaLin.BtComboBox comboBoxEmsOptic;
		private RenvaLin.BtComboBox comboBoxEmsFilter;
		private RenvaLin.BtLabel lblEmsOpt;
		private System.Windows.Forms.Panel panelWavelength;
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
		private System.Windows.Forms.Panel panel1;
	}
}
