namespace Wizard
{
    partial class AbsorbanceKineticsCtrl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelFilters = new System.Windows.Forms.Panel();
            this.panelExcOptic = new System.Windows.Forms.Panel();
            this.comboBoxExcOptic = new RenvaLin.BtComboBox();
            this.lblExcOpt = new RenvaLin.BtLabel();
            this.lblMeasFilter = new RenvaLin.BtLabel();
            this.comboBoxMeasFilter = new RenvaLin.BtComboBox();
            this.panelWavelength = new System.Windows.Forms.Panel();
            this.lblMeasSlitWidthUnit = new RenvaLin.BtLabel();
            this.lblMeasSlitWidth = new RenvaLin.BtLabel();
            this.numUpDownMeasSlitWidth = new RenvaLin.BtNumericUpDown();
            this.lblMeasWavelengthUnit = new RenvaLin.BtLabel();
            this.lblMeasWavelength = new RenvaLin.BtLabel();
            this.numUpDownMeasWavelength = new RenvaLin.BtNumericUpDown();
            this.lblDelayRange = new RenvaLin.BtLabel();
            this.txtBoxDelay = new RenvaLin.BtTextBox();
            this.lblDelay = new RenvaLin.BtLabel();
            this.lblRepeatsRange = new RenvaLin.BtLabel();
            this.txtBoxRepeats = new RenvaLin.BtTextBox();
            this.checkBoxUseShake = new RenvaLin.BtCheckBox();
            this.lblTotalTimeRange = new RenvaLin.BtLabel();
            this.txtBoxTotalTime = new RenvaLin.BtTextBox();
            this.lblTotalTime = new RenvaLin.BtLabel();
            this.trackBarLampEnergy = new System.Windows.Forms.TrackBar();
            this.lblCountingTimeRange = new RenvaLin.BtLabel();
            this.txtBoxLampEnergy = new RenvaLin.BtTextBox();
            this.lblLampEnergy = new RenvaLin.BtLabel();
            this.txtBoxCountingTime = new RenvaLin.BtTextBox();
            this.lblCountingTime = new RenvaLin.BtLabel();
            this.txtBoxName = new RenvaLin.BtTextBox();
            this.lblName = new RenvaLin.BtLabel();
            this.lblRepeats = new RenvaLin.BtLabel();
            this.panelUse = new System.Windows.Forms.Panel();
            this.lblUse = new RenvaLin.BtLabel();
            this.radioBtnFilters = new RenvaLin.BtRadioButton();
            this.radioBtnMono = new RenvaLin.BtRadioButton();
            this.panelLamp = new System.Windows.Forms.Panel();
            this.lblLamp = new RenvaLin.BtLabel();
            this.radioBtnHalogen = new RenvaLin.BtRadioButton();
            this.radioBtnFlash = new RenvaLin.BtRadioButton();
            this.chkBoxAuto = new RenvaLin.BtCheckBox();
            this.btnCancel = new RenvaLin.BtButton();
            this.btnOk = new RenvaLin.BtButton();
            this.txtBoxDelayBefore = new RenvaLin.BtTextBox();
            this.checkBoxUseDelay = new RenvaLin.BtCheckBox();
            this.panelAperture = new System.Windows.Forms.Panel();
            this.comboBoxAperture = new RenvaLin.BtComboBox();
            this.lblAperture = new RenvaLin.BtLabel();
            this.panelBeamSize = new System.Windows.Forms.Panel();
            this.radioBtnBeamSizeDefault = new RenvaLin.BtRadioButton();
            this.radioBtnBeamSizeWide = new RenvaLin.BtRadioButton();
            this.radioBtnBeamSizeNarrow = new RenvaLin.BtRadioButton();
            this.lblBeamSize = new RenvaLin.BtLabel();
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
            this.panelFilters.SuspendLayout();
            this.panelExcOptic.SuspendLayout();
            this.panelWavelength.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasSlitWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasWavelength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).BeginInit();
            this.panelUse.SuspendLayout();
            this.panelLamp.SuspendLayout();
            this.panelAperture.SuspendLayout();
            this.panelBeamSize.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFilters
            // 
            this.panelFilters.Controls.Add(this.panelExcOptic);
            this.panelFilters.Controls.Add(this.lblMeasFilter);
            this.panelFilters.Controls.Add(this.comboBoxMeasFilter);
            this.panelFilters.Location = new System.Drawing.Point(476, 170);
            this.panelFilters.Name = "panelFilters";
            this.panelFilters.Size = new System.Drawing.Size(558, 80);
            this.panelFilters.TabIndex = 25;
            // 
            // panelExcOptic
            // 
            this.panelExcOptic.Controls.Add(this.comboBoxExcOptic);
            this.panelExcOptic.Controls.Add(this.lblExcOpt);
            this.panelExcOptic.Location = new System.Drawing.Point(3, 36);
            this.panelExcOptic.Name = "panelExcOptic";
            this.panelExcOptic.Size = new System.Drawing.Size(555, 40);
            this.panelExcOptic.TabIndex = 3;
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
            this.comboBoxExcOptic.Location = new System.Drawing.Point(187, 5);
            this.comboBoxExcOptic.Name = "comboBoxExcOptic";
            this.comboBoxExcOptic.Size = new System.Drawing.Size(353, 30);
            this.comboBoxExcOptic.TabIndex = 1;
            // 
            // lblExcOpt
            // 
            this.lblExcOpt.AutoSize = true;
            this.lblExcOpt.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblExcOpt.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcOpt.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblExcOpt.Location = new System.Drawing.Point(12, 8);
            this.lblExcOpt.Name = "lblExcOpt";
            this.lblExcOpt.Size = new System.Drawing.Size(132, 22);
            this.lblExcOpt.TabIndex = 0;
            this.lblExcOpt.Text = "Excitation Optic:";
            // 
            // lblMeasFilter
            // 
            this.lblMeasFilter.AutoSize = true;
            this.lblMeasFilter.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblMeasFilter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblMeasFilter.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblMeasFilter.Location = new System.Drawing.Point(15, 5);
            this.lblMeasFilter.Name = "lblMeasFilter";
            this.lblMeasFilter.Size = new System.Drawing.Size(162, 22);
            this.lblMeasFilter.TabIndex = 0;
            this.lblMeasFilter.Text = "Measurement Filter:";
            // 
            // comboBoxMeasFilter
            // 
            this.comboBoxMeasFilter.ArrowColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.comboBoxMeasFilter.BackColor = System.Drawing.Color.White;
            this.comboBoxMeasFilter.ButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.comboBoxMeasFilter.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
            this.comboBoxMeasFilter.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.comboBoxMeasFilter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxMeasFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMeasFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxMeasFilter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxMeasFilter.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.comboBoxMeasFilter.FormattingEnabled = true;
            this.comboBoxMeasFilter.FrameColor = System.Drawing.Color.White;
            this.comboBoxMeasFilter.FrameMouseOverColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.comboBoxMeasFilter.Items.AddRange(new object[] {
            "F355 (Umbelliferone) - Slot A1",
            "F485 (FITC Fluorescein) - Slot A2"});
            this.comboBoxMeasFilter.Location = new System.Drawing.Point(190, 2);
            this.comboBoxMeasFilter.Name = "comboBoxMeasFilter";
            this.comboBoxMeasFilter.Size = new System.Drawing.Size(353, 30);
            this.comboBoxMeasFilter.TabIndex = 1;
            // 
            // panelWavelength
            // 
            this.panelWavelength.Controls.Add(this.lblMeasSlitWidthUnit);
            this.panelWavelength.Controls.Add(this.lblMeasSlitWidth);
            this.panelWavelength.Controls.Add(this.numUpDownMeasSlitWidth);
            this.panelWavelength.Controls.Add(this.lblMeasWavelengthUnit);
            this.panelWavelength.Controls.Add(this.lblMeasWavelength);
            this.panelWavelength.Controls.Add(this.numUpDownMeasWavelength);
            this.panelWavelength.Location = new System.Drawing.Point(477, 169);
            this.panelWavelength.Name = "panelWavelength";
            this.panelWavelength.Size = new System.Drawing.Size(500, 79);
            this.panelWavelength.TabIndex = 26;
            // 
            // lblMeasSlitWidthUnit
            // 
            this.lblMeasSlitWidthUnit.AutoSize = true;
            this.lblMeasSlitWidthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblMeasSlitWidthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblMeasSlitWidthUnit.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblMeasSlitWidthUnit.Location = new System.Drawing.Point(315, 45);
            this.lblMeasSlitWidthUnit.Name = "lblMeasSlitWidthUnit";
            this.lblMeasSlitWidthUnit.Size = new System.Drawing.Size(122, 22);
            this.lblMeasSlitWidthUnit.TabIndex = 6;
            this.lblMeasSlitWidthUnit.Text = "nm  (2 - 22 nm)";
            // 
            // lblMeasSlitWidth
            // 
            this.lblMeasSlitWidth.AutoSize = true;
            this.lblMeasSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblMeasSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblMeasSlitWidth.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblMeasSlitWidth.Location = new System.Drawing.Point(15, 45);
            this.lblMeasSlitWidth.Name = "lblMeasSlitWidth";
            this.lblMeasSlitWidth.Size = new System.Drawing.Size(134, 22);
            this.lblMeasSlitWidth.TabIndex = 4;
            this.lblMeasSlitWidth.Text = "Meas. Slit Width:";
            // 
            // numUpDownMeasSlitWidth
            // 
            this.numUpDownMeasSlitWidth.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.numUpDownMeasSlitWidth.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
            this.numUpDownMeasSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.numUpDownMeasSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDownMeasSlitWidth.Location = new System.Drawing.Point(190, 43);
            this.numUpDownMeasSlitWidth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownMeasSlitWidth.Maximum = new decimal(new int[] {
            22,
            0,
            0,
            0});
            this.numUpDownMeasSlitWidth.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numUpDownMeasSlitWidth.Name = "numUpDownMeasSlitWidth";
            this.numUpDownMeasSlitWidth.Size = new System.Drawing.Size(117, 29);
            this.numUpDownMeasSlitWidth.SpinButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.numUpDownMeasSlitWidth.SpinButtonHoverColor = System.Drawing.Color.FromArgb(4, 97, 193);
            this.numUpDownMeasSlitWidth.TabIndex = 5;
            this.numUpDownMeasSlitWidth.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblMeasWavelengthUnit
            // 
            this.lblMeasWavelengthUnit.AutoSize = true;
            this.lblMeasWavelengthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblMeasWavelengthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblMeasWavelengthUnit.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblMeasWavelengthUnit.Location = new System.Drawing.Point(315, 9);
            this.lblMeasWavelengthUnit.Name = "lblMeasWavelengthUnit";
            this.lblMeasWavelengthUnit.Size = new System.Drawing.Size(35, 22);
            this.lblMeasWavelengthUnit.TabIndex = 3;
            this.lblMeasWavelengthUnit.Text = "nm";
            // 
            // lblMeasWavelength
            // 
            this.lblMeasWavelength.AutoSize = true;
            this.lblMeasWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblMeasWavelength.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblMeasWavelength.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblMeasWavelength.Location = new System.Drawing.Point(15, 9);
            this.lblMeasWavelength.Name = "lblMeasWavelength";
            this.lblMeasWavelength.Size = new System.Drawing.Size(151, 22);
            this.lblMeasWavelength.TabIndex = 0;
            this.lblMeasWavelength.Text = "Meas. Wavelength:";
            // 
            // numUpDownMeasWavelength
            // 
            this.numUpDownMeasWavelength.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.numUpDownMeasWavelength.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
            this.numUpDownMeasWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.numUpDownMeasWavelength.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDownMeasWavelength.Location = new System.Drawing.Point(190, 7);
            this.numUpDownMeasWavelength.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownMeasWavelength.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownMeasWavelength.Name = "numUpDownMeasWavelength";
            this.numUpDownMeasWavelength.Size = new System.Drawing.Size(117, 29);
            this.numUpDownMeasWavelength.SpinButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.numUpDownMeasWavelength.SpinButtonHoverColor = System.Drawing.Color.FromArgb(4, 97, 193);
            this.numUpDownMeasWavelength.TabIndex = 2;
            this.numUpDownMeasWavelength.Value = new decimal(new int[] {
            405,
            0,
            0,
            0});
            // 
            // lblDelayRange
            // 
            this.lblDelayRange.AutoSize = true;
            this.lblDelayRange.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblDelayRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblDelayRange.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblDelayRange.Location = new System.Drawing.Point(238, 199);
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
            this.txtBoxDelay.Location = new System.Drawing.Point(136, 196);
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
            this.lblDelay.Location = new System.Drawing.Point(6, 199);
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
            this.lblRepeatsRange.Location = new System.Drawing.Point(238, 235);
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
            this.txtBoxRepeats.Location = new System.Drawing.Point(136, 232);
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
            this.checkBoxUseShake.Location = new System.Drawing.Point(10, 167);
            this.checkBoxUseShake.Name = "checkBoxUseShake";
            this.checkBoxUseShake.Size = new System.Drawing.Size(232, 26);
            this.checkBoxUseShake.TabIndex = 10;
            this.checkBoxUseShake.Text = "Use Shake instead of Delay";
            this.checkBoxUseShake.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxUseShake.UseVisualStyleBackColor = false;
            // 
            // lblTotalTimeRange
            // 
            this.lblTotalTimeRange.AutoSize = true;
            this.lblTotalTimeRange.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblTotalTimeRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblTotalTimeRange.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblTotalTimeRange.Location = new System.Drawing.Point(238, 92);
            this.lblTotalTimeRange.Name = "lblTotalTimeRange";
            this.lblTotalTimeRange.Size = new System.Drawing.Size(99, 22);
            this.lblTotalTimeRange.TabIndex = 6;
            this.lblTotalTimeRange.Text = "(1 - 86400 s)";
            // 
            // txtBoxTotalTime
            // 
            this.txtBoxTotalTime.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxTotalTime.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxTotalTime.LeftRightTextMargin = 5;
            this.txtBoxTotalTime.Location = new System.Drawing.Point(136, 89);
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
            this.lblTotalTime.Location = new System.Drawing.Point(6, 92);
            this.lblTotalTime.Name = "lblTotalTime";
            this.lblTotalTime.Size = new System.Drawing.Size(93, 22);
            this.lblTotalTime.TabIndex = 4;
            this.lblTotalTime.Text = "Total Time:";
            // 
            // trackBarLampEnergy
            // 
            this.trackBarLampEnergy.LargeChange = 10;
            this.trackBarLampEnergy.Location = new System.Drawing.Point(223, 18);
            this.trackBarLampEnergy.Maximum = 100;
            this.trackBarLampEnergy.Name = "trackBarLampEnergy";
            this.trackBarLampEnergy.Size = new System.Drawing.Size(218, 45);
            this.trackBarLampEnergy.SmallChange = 10;
            this.trackBarLampEnergy.TabIndex = 20;
            this.trackBarLampEnergy.TickFrequency = 10;
            this.trackBarLampEnergy.Scroll += new System.EventHandler(this.trackBarLampEnergy_Scroll);
            // 
            // lblCountingTimeRange
            // 
            this.lblCountingTimeRange.AutoSize = true;
            this.lblCountingTimeRange.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblCountingTimeRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCountingTimeRange.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblCountingTimeRange.Location = new System.Drawing.Point(238, 127);
            this.lblCountingTimeRange.Name = "lblCountingTimeRange";
            this.lblCountingTimeRange.Size = new System.Drawing.Size(103, 22);
            this.lblCountingTimeRange.TabIndex = 9;
            this.lblCountingTimeRange.Text = "(0.05 - 600 s)";
            // 
            // txtBoxLampEnergy
            // 
            this.txtBoxLampEnergy.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxLampEnergy.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxLampEnergy.LeftRightTextMargin = 5;
            this.txtBoxLampEnergy.Location = new System.Drawing.Point(157, 18);
            this.txtBoxLampEnergy.Name = "txtBoxLampEnergy";
            this.txtBoxLampEnergy.SelectionBorderWidth = 1;
            this.txtBoxLampEnergy.Size = new System.Drawing.Size(60, 28);
            this.txtBoxLampEnergy.TabIndex = 19;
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
            this.lblLampEnergy.Location = new System.Drawing.Point(15, 21);
            this.lblLampEnergy.Name = "lblLampEnergy";
            this.lblLampEnergy.Size = new System.Drawing.Size(112, 22);
            this.lblLampEnergy.TabIndex = 18;
            this.lblLampEnergy.Text = "Lamp Energy:";
            // 
            // txtBoxCountingTime
            // 
            this.txtBoxCountingTime.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxCountingTime.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxCountingTime.LeftRightTextMargin = 5;
            this.txtBoxCountingTime.Location = new System.Drawing.Point(136, 124);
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
            this.lblCountingTime.Location = new System.Drawing.Point(6, 127);
            this.lblCountingTime.Name = "lblCountingTime";
            this.lblCountingTime.Size = new System.Drawing.Size(124, 22);
            this.lblCountingTime.TabIndex = 7;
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
            this.txtBoxName.Size = new System.Drawing.Size(315, 28);
            this.txtBoxName.TabIndex = 1;
            this.txtBoxName.Text = "Absorbance Kinetics";
            this.txtBoxName.Watermark = null;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblName.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblName.Location = new System.Drawing.Point(6, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(59, 22);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name:";
            // 
            // lblRepeats
            // 
            this.lblRepeats.AutoSize = true;
            this.lblRepeats.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblRepeats.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblRepeats.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblRepeats.Location = new System.Drawing.Point(6, 235);
            this.lblRepeats.Name = "lblRepeats";
            this.lblRepeats.Size = new System.Drawing.Size(75, 22);
            this.lblRepeats.TabIndex = 14;
            this.lblRepeats.Text = "Repeats:";
            // 
            // panelUse
            // 
            this.panelUse.Controls.Add(this.lblUse);
            this.panelUse.Controls.Add(this.radioBtnFilters);
            this.panelUse.Controls.Add(this.radioBtnMono);
            this.panelUse.Location = new System.Drawing.Point(477, 12);
            this.panelUse.Name = "panelUse";
            this.panelUse.Size = new System.Drawing.Size(558, 39);
            this.panelUse.TabIndex = 22;
            // 
            // lblUse
            // 
            this.lblUse.AutoSize = true;
            this.lblUse.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblUse.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblUse.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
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
            this.radioBtnFilters.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnFilters.Location = new System.Drawing.Point(145, 1);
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
            this.radioBtnMono.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnMono.Location = new System.Drawing.Point(250, 1);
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
            this.panelLamp.Location = new System.Drawing.Point(0, 283);
            this.panelLamp.Name = "panelLamp";
            this.panelLamp.Size = new System.Drawing.Size(460, 35);
            this.panelLamp.TabIndex = 17;
            // 
            // lblLamp
            // 
            this.lblLamp.AutoSize = true;
            this.lblLamp.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblLamp.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblLamp.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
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
            this.radioBtnFlash.Location = new System.Drawing.Point(250, 1);
            this.radioBtnFlash.Name = "radioBtnFlash";
            this.radioBtnFlash.Size = new System.Drawing.Size(119, 26);
            this.radioBtnFlash.TabIndex = 2;
            this.radioBtnFlash.Text = "Xenon Flash";
            this.radioBtnFlash.UseVisualStyleBackColor = true;
            this.radioBtnFlash.CheckedChanged += new System.EventHandler(this.radioBtnFlash_CheckedChanged);
            // 
            // chkBoxAuto
            // 
            this.chkBoxAuto.AutoSize = true;
            this.chkBoxAuto.BackColor = System.Drawing.Color.Transparent;
            this.chkBoxAuto.BoxColor = System.Drawing.Color.White;
            this.chkBoxAuto.BoxFrameColor = System.Drawing.Color.FromArgb(218, 223, 229);
            this.chkBoxAuto.BoxMouseOverColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.chkBoxAuto.DisabledBoxColor = System.Drawing.Color.FromArgb(239, 244, 249);
            this.chkBoxAuto.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.chkBoxAuto.Font = new System.Drawing.Font("Open Sans", 12F);
            this.chkBoxAuto.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.chkBoxAuto.Location = new System.Drawing.Point(19, 56);
            this.chkBoxAuto.Name = "chkBoxAuto";
            this.chkBoxAuto.Size = new System.Drawing.Size(65, 26);
            this.chkBoxAuto.TabIndex = 21;
            this.chkBoxAuto.Text = "Auto";
            this.chkBoxAuto.TextOffset = new System.Drawing.Size(0, 0);
            this.chkBoxAuto.UseVisualStyleBackColor = false;
            this.chkBoxAuto.CheckedChanged += new System.EventHandler(this.chkBoxAuto_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(4, 97, 193);
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Open Sans", 12F);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(834, 390);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 32);
            this.btnCancel.TabIndex = 28;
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
            this.btnOk.Location = new System.Drawing.Point(933, 390);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 32);
            this.btnOk.TabIndex = 27;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtBoxDelayBefore
            // 
            this.txtBoxDelayBefore.Enabled = false;
            this.txtBoxDelayBefore.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxDelayBefore.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxDelayBefore.LeftRightTextMargin = 5;
            this.txtBoxDelayBefore.Location = new System.Drawing.Point(360, 48);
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
            this.checkBoxUseDelay.Location = new System.Drawing.Point(10, 50);
            this.checkBoxUseDelay.Name = "checkBoxUseDelay";
            this.checkBoxUseDelay.Size = new System.Drawing.Size(319, 26);
            this.checkBoxUseDelay.TabIndex = 2;
            this.checkBoxUseDelay.Text = "Use Delay before Reading   (0,1 - 600 s)";
            this.checkBoxUseDelay.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxUseDelay.UseVisualStyleBackColor = false;
            this.checkBoxUseDelay.CheckedChanged += new System.EventHandler(this.checkBoxUseDelay_CheckedChanged);
            // 
            // panelAperture
            // 
            this.panelAperture.Controls.Add(this.comboBoxAperture);
            this.panelAperture.Controls.Add(this.lblAperture);
            this.panelAperture.Location = new System.Drawing.Point(477, 69);
            this.panelAperture.Name = "panelAperture";
            this.panelAperture.Size = new System.Drawing.Size(558, 39);
            this.panelAperture.TabIndex = 24;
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
            this.comboBoxAperture.Location = new System.Drawing.Point(145, 5);
            this.comboBoxAperture.Name = "comboBoxAperture";
            this.comboBoxAperture.Size = new System.Drawing.Size(398, 30);
            this.comboBoxAperture.TabIndex = 1;
            // 
            // lblAperture
            // 
            this.lblAperture.AutoSize = true;
            this.lblAperture.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblAperture.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblAperture.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblAperture.Location = new System.Drawing.Point(15, 8);
            this.lblAperture.Name = "lblAperture";
            this.lblAperture.Size = new System.Drawing.Size(82, 22);
            this.lblAperture.TabIndex = 0;
            this.lblAperture.Text = "Aperture:";
            // 
            // panelBeamSize
            // 
            this.panelBeamSize.Controls.Add(this.radioBtnBeamSizeDefault);
            this.panelBeamSize.Controls.Add(this.radioBtnBeamSizeWide);
            this.panelBeamSize.Controls.Add(this.radioBtnBeamSizeNarrow);
            this.panelBeamSize.Controls.Add(this.lblBeamSize);
            this.panelBeamSize.Location = new System.Drawing.Point(477, 119);
            this.panelBeamSize.Name = "panelBeamSize";
            this.panelBeamSize.Size = new System.Drawing.Size(558, 36);
            this.panelBeamSize.TabIndex = 23;
            // 
            // radioBtnBeamSizeDefault
            // 
            this.radioBtnBeamSizeDefault.AutoSize = true;
            this.radioBtnBeamSizeDefault.Checked = true;
            this.radioBtnBeamSizeDefault.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.radioBtnBeamSizeWide.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.radioBtnBeamSizeNarrow.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lblBeamSize.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblBeamSize.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblBeamSize.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblBeamSize.Location = new System.Drawing.Point(15, 5);
            this.lblBeamSize.Name = "lblBeamSize";
            this.lblBeamSize.Size = new System.Drawing.Size(90, 22);
            this.lblBeamSize.TabIndex = 0;
            this.lblBeamSize.Text = "Beam Size:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.trackBarLampEnergy);
            this.panel1.Controls.Add(this.lblLampEnergy);
            this.panel1.Controls.Add(this.txtBoxLampEnergy);
            this.panel1.Controls.Add(this.chkBoxAuto);
            this.panel1.Location = new System.Drawing.Point(0, 322);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(460, 100);
            this.panel1.TabIndex = 29;
            // 
            // AbsorbanceKineticsCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(239, 244, 249);
            this.Controls.Add(this.panelFilters);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelBeamSize);
            this.Controls.Add(this.panelAperture);
            this.Controls.Add(this.txtBoxDelayBefore);
            this.Controls.Add(this.checkBoxUseDelay);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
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
            this.Controls.Add(this.txtBoxName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblRepeats);
            this.Controls.Add(this.panelUse);
            this.Controls.Add(this.panelLamp);
            this.Controls.Add(this.panelWavelength);
            this.Name = "AbsorbanceKineticsCtrl";
            this.Size = new System.Drawing.Size(1037, 428);
            this.Load += new System.EventHandler(this.AbsorbanceKineticsCtrl_Load);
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
            this.panelFilters.ResumeLayout(false);
            this.panelFilters.PerformLayout();
            this.panelExcOptic.ResumeLayout(false);
            this.panelExcOptic.PerformLayout();
            this.panelWavelength.ResumeLayout(false);
            this.panelWavelength.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasSlitWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasWavelength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).EndInit();
            this.panelUse.ResumeLayout(false);
            this.panelUse.PerformLayout();
            this.panelLamp.ResumeLayout(false);
            this.panelLamp.PerformLayout();
            this.panelAperture.ResumeLayout(false);
            this.panelAperture.PerformLayout();
            this.panelBeamSize.ResumeLayout(false);
            this.panelBeamSize.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelFilters;
        private RenvaLin.BtLabel lblMeasFilter;
        private RenvaLin.BtComboBox comboBoxMeasFilter;
        private RenvaLin.BtLabel lblMeasSlitWidthUnit;
        private RenvaLin.BtLabel lblMeasSlitWidth;
        private RenvaLin.BtNumericUpDown numUpDownMeasSlitWidth;
        private RenvaLin.BtLabel lblMeasWavelengthUnit;
        private RenvaLin.BtLabel lblMeasWavelength;
        private RenvaLin.BtNumericUpDown numUpDownMeasWavelength;
        private RenvaLin.BtLabel lblDelayRange;
        public RenvaLin.BtTextBox txtBoxDelay;
        private RenvaLin.BtLabel lblDelay;
        private RenvaLin.BtLabel lblRepeatsRange;
        public RenvaLin.BtTextBox txtBoxRepeats;
        private RenvaLin.BtCheckBox checkBoxUseShake;
        private RenvaLin.BtLabel lblTotalTimeRange;
        public RenvaLin.BtTextBox txtBoxTotalTime;
        private RenvaLin.BtLabel lblTotalTime;
        private System.Windows.Forms.TrackBar trackBarLampEnergy;
        private RenvaLin.BtLabel lblCountingTimeRange;
        private RenvaLin.BtTextBox txtBoxLampEnergy;
        private RenvaLin.BtLabel lblLampEnergy;
        public RenvaLin.BtTextBox txtBoxCountingTime;
        private RenvaLin.BtLabel lblCountingTime;
        public RenvaLin.BtTextBox txtBoxName;
        private RenvaLin.BtLabel lblName;
        private RenvaLin.BtLabel lblRepeats;
        private System.Windows.Forms.Panel panelUse;
        private RenvaLin.BtLabel lblUse;
        private RenvaLin.BtRadioButton radioBtnFilters;
        private RenvaLin.BtRadioButton radioBtnMono;
        private System.Windows.Forms.Panel panelLamp;
        private RenvaLin.BtLabel lblLamp;
        private RenvaLin.BtRadioButton radioBtnHalogen;
        private RenvaLin.BtRadioButton radioBtnFlash;
        private RenvaLin.BtCheckBox chkBoxAuto;
        public RenvaLin.BtButton btnCancel;
        public RenvaLin.BtButton btnOk;
        private RenvaLin.BtTextBox txtBoxDelayBefore;
        private RenvaLin.BtCheckBox checkBoxUseDelay;
        private System.Windows.Forms.Panel panelAperture;
        private RenvaLin.BtComboBox comboBoxAperture;
        private RenvaLin.BtLabel lblAperture;
        private System.Windows.Forms.Panel panelExcOptic;
        private RenvaLin.BtComboBox comboBoxExcOptic;
        private RenvaLin.BtLabel lblExcOpt;
        private System.Windows.Forms.Panel panelBeamSize;
        private RenvaLin.BtRadioButton radioBtnBeamSizeDefault;
        private RenvaLin.BtRadioButton radioBtnBeamSizeWide;
        private RenvaLin.BtRadioButton radioBtnBeamSizeNarrow;
        private RenvaLin.BtLabel lblBeamSize;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelWavelength;
    }
}
