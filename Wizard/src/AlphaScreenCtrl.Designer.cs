namespace Wizard
{
    partial class AlphaScreenCtrl
    {
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.btnCancel = new RenvaLin.BtButton();
            this.btnOk = new RenvaLin.BtButton();
            this.lblCountingTimeRange = new RenvaLin.BtLabel();
            this.lblCountingTime = new RenvaLin.BtLabel();
            this.txtBoxName = new RenvaLin.BtTextBox();
            this.txtBoxCountingTime = new RenvaLin.BtTextBox();
            this.lblName = new RenvaLin.BtLabel();
            this.lblScreeningTimeRange = new RenvaLin.BtLabel();
            this.lblScreeningTime = new RenvaLin.BtLabel();
            this.txtBoxScreeningTime = new RenvaLin.BtTextBox();
            this.panelFilters = new System.Windows.Forms.Panel();
            this.comboBoxEmsFilter = new RenvaLin.BtComboBox();
            this.lblEmsFilter = new RenvaLin.BtLabel();
            this.panelWavelength = new System.Windows.Forms.Panel();
            this.lblEmsSlitWidthUnit = new RenvaLin.BtLabel();
            this.lblEmsSlitWidth = new RenvaLin.BtLabel();
            this.numUpDownEmsSlitWidth = new RenvaLin.BtNumericUpDown();
            this.lblEmsWavelengthUnit = new RenvaLin.BtLabel();
            this.numUpDownEmsWavelength = new RenvaLin.BtNumericUpDown();
            this.lblEmsWavelength = new RenvaLin.BtLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblOperationMode = new RenvaLin.BtLabel();
            this.radioBtnByWell = new RenvaLin.BtRadioButton();
            this.radioBtnByPlate = new RenvaLin.BtRadioButton();
            this.txtBoxDelayBefore = new RenvaLin.BtTextBox();
            this.checkBoxUseDelay = new RenvaLin.BtCheckBox();
            this.panelCounter = new System.Windows.Forms.Panel();
            this.lblCounter = new RenvaLin.BtLabel();
            this.radioBtnPhoton = new RenvaLin.BtRadioButton();
            this.radioBtnCurrent = new RenvaLin.BtRadioButton();
            this.panelHv = new System.Windows.Forms.Panel();
            this.lblHv = new RenvaLin.BtLabel();
            this.lblHvRange = new RenvaLin.BtLabel();
            this.txtBoxHv = new RenvaLin.BtTextBox();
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
            this.panelFilters.SuspendLayout();
            this.panelWavelength.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength)).BeginInit();
            this.panel1.SuspendLayout();
            this.panelCounter.SuspendLayout();
            this.panelHv.SuspendLayout();
            this.panelSensitivity.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(4, 97, 193);
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Open Sans", 12F);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(405, 412);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 32);
            this.btnCancel.TabIndex = 17;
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
            this.btnOk.Location = new System.Drawing.Point(507, 412);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 32);
            this.btnOk.TabIndex = 16;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblCountingTimeRange
            // 
            this.lblCountingTimeRange.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblCountingTimeRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCountingTimeRange.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblCountingTimeRange.Location = new System.Drawing.Point(245, 134);
            this.lblCountingTimeRange.Name = "lblCountingTimeRange";
            this.lblCountingTimeRange.Size = new System.Drawing.Size(116, 26);
            this.lblCountingTimeRange.TabIndex = 9;
            this.lblCountingTimeRange.Text = "(0.05 - 600 s)";
            // 
            // lblCountingTime
            // 
            this.lblCountingTime.AutoSize = true;
            this.lblCountingTime.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblCountingTime.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCountingTime.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblCountingTime.Location = new System.Drawing.Point(15, 133);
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
            this.txtBoxName.Size = new System.Drawing.Size(432, 28);
            this.txtBoxName.TabIndex = 1;
            this.txtBoxName.Text = "AlphaScreen (TM)";
            this.txtBoxName.Watermark = null;
            // 
            // txtBoxCountingTime
            // 
            this.txtBoxCountingTime.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxCountingTime.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxCountingTime.LeftRightTextMargin = 5;
            this.txtBoxCountingTime.Location = new System.Drawing.Point(145, 131);
            this.txtBoxCountingTime.Name = "txtBoxCountingTime";
            this.txtBoxCountingTime.SelectionBorderWidth = 1;
            this.txtBoxCountingTime.Size = new System.Drawing.Size(60, 28);
            this.txtBoxCountingTime.TabIndex = 8;
            this.txtBoxCountingTime.Text = "0.1";
            this.txtBoxCountingTime.Watermark = null;
            this.txtBoxCountingTime.Validated += new System.EventHandler(this.txtBoxCountingTime_Validated);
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
            // lblScreeningTimeRange
            // 
            this.lblScreeningTimeRange.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblScreeningTimeRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblScreeningTimeRange.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblScreeningTimeRange.Location = new System.Drawing.Point(245, 97);
            this.lblScreeningTimeRange.Name = "lblScreeningTimeRange";
            this.lblScreeningTimeRange.Size = new System.Drawing.Size(116, 21);
            this.lblScreeningTimeRange.TabIndex = 6;
            this.lblScreeningTimeRange.Text = "(0.05 - 600 s)";
            // 
            // lblScreeningTime
            // 
            this.lblScreeningTime.AutoSize = true;
            this.lblScreeningTime.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblScreeningTime.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblScreeningTime.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblScreeningTime.Location = new System.Drawing.Point(15, 96);
            this.lblScreeningTime.Name = "lblScreeningTime";
            this.lblScreeningTime.Size = new System.Drawing.Size(129, 22);
            this.lblScreeningTime.TabIndex = 4;
            this.lblScreeningTime.Text = "Excitation Time:";
            // 
            // txtBoxScreeningTime
            // 
            this.txtBoxScreeningTime.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxScreeningTime.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxScreeningTime.LeftRightTextMargin = 5;
            this.txtBoxScreeningTime.Location = new System.Drawing.Point(145, 94);
            this.txtBoxScreeningTime.Name = "txtBoxScreeningTime";
            this.txtBoxScreeningTime.SelectionBorderWidth = 1;
            this.txtBoxScreeningTime.Size = new System.Drawing.Size(60, 28);
            this.txtBoxScreeningTime.TabIndex = 5;
            this.txtBoxScreeningTime.Text = "0.1";
            this.txtBoxScreeningTime.Watermark = null;
            this.txtBoxScreeningTime.Validated += new System.EventHandler(this.txtBoxScreeningTime_Validated);
            // 
            // panelFilters
            // 
            this.panelFilters.Controls.Add(this.comboBoxEmsFilter);
            this.panelFilters.Controls.Add(this.lblEmsFilter);
            this.panelFilters.Location = new System.Drawing.Point(0, 267);
            this.panelFilters.Name = "panelFilters";
            this.panelFilters.Size = new System.Drawing.Size(597, 79);
            this.panelFilters.TabIndex = 14;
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
            this.comboBoxEmsFilter.Location = new System.Drawing.Point(145, 6);
            this.comboBoxEmsFilter.Name = "comboBoxEmsFilter";
            this.comboBoxEmsFilter.Size = new System.Drawing.Size(449, 30);
            this.comboBoxEmsFilter.TabIndex = 1;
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
            // panelWavelength
            // 
            this.panelWavelength.Controls.Add(this.lblEmsSlitWidthUnit);
            this.panelWavelength.Controls.Add(this.lblEmsSlitWidth);
            this.panelWavelength.Controls.Add(this.numUpDownEmsSlitWidth);
            this.panelWavelength.Controls.Add(this.lblEmsWavelengthUnit);
            this.panelWavelength.Controls.Add(this.numUpDownEmsWavelength);
            this.panelWavelength.Controls.Add(this.lblEmsWavelength);
            this.panelWavelength.Location = new System.Drawing.Point(0, 269);
            this.panelWavelength.Name = "panelWavelength";
            this.panelWavelength.Size = new System.Drawing.Size(597, 110);
            this.panelWavelength.TabIndex = 13;
            // 
            // lblEmsSlitWidthUnit
            // 
            this.lblEmsSlitWidthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblEmsSlitWidthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsSlitWidthUnit.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblEmsSlitWidthUnit.Location = new System.Drawing.Point(240, 42);
            this.lblEmsSlitWidthUnit.Name = "lblEmsSlitWidthUnit";
            this.lblEmsSlitWidthUnit.Size = new System.Drawing.Size(142, 27);
            this.lblEmsSlitWidthUnit.TabIndex = 5;
            this.lblEmsSlitWidthUnit.Text = "nm  (2 - 22 nm)";
            // 
            // lblEmsSlitWidth
            // 
            this.lblEmsSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblEmsSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsSlitWidth.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblEmsSlitWidth.Location = new System.Drawing.Point(7, 42);
            this.lblEmsSlitWidth.Name = "lblEmsSlitWidth";
            this.lblEmsSlitWidth.Size = new System.Drawing.Size(100, 27);
            this.lblEmsSlitWidth.TabIndex = 3;
            this.lblEmsSlitWidth.Text = "Slit Width:";
            // 
            // numUpDownEmsSlitWidth
            // 
            this.numUpDownEmsSlitWidth.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.numUpDownEmsSlitWidth.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
            this.numUpDownEmsSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.numUpDownEmsSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDownEmsSlitWidth.Location = new System.Drawing.Point(137, 40);
            this.numUpDownEmsSlitWidth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownEmsSlitWidth.Maximum = new decimal(new int[] {
            22,
            0,
            0,
            0});
            this.numUpDownEmsSlitWidth.Name = "numUpDownEmsSlitWidth";
            this.numUpDownEmsSlitWidth.Size = new System.Drawing.Size(90, 29);
            this.numUpDownEmsSlitWidth.SpinButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.numUpDownEmsSlitWidth.SpinButtonHoverColor = System.Drawing.Color.FromArgb(4, 97, 193);
            this.numUpDownEmsSlitWidth.TabIndex = 4;
            this.numUpDownEmsSlitWidth.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // lblEmsWavelengthUnit
            // 
            this.lblEmsWavelengthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblEmsWavelengthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsWavelengthUnit.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblEmsWavelengthUnit.Location = new System.Drawing.Point(240, 3);
            this.lblEmsWavelengthUnit.Name = "lblEmsWavelengthUnit";
            this.lblEmsWavelengthUnit.Size = new System.Drawing.Size(142, 25);
            this.lblEmsWavelengthUnit.TabIndex = 2;
            this.lblEmsWavelengthUnit.Text = "nm";
            // 
            // numUpDownEmsWavelength
            // 
            this.numUpDownEmsWavelength.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.numUpDownEmsWavelength.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
            this.numUpDownEmsWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.numUpDownEmsWavelength.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDownEmsWavelength.Location = new System.Drawing.Point(137, 1);
            this.numUpDownEmsWavelength.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownEmsWavelength.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownEmsWavelength.Name = "numUpDownEmsWavelength";
            this.numUpDownEmsWavelength.Size = new System.Drawing.Size(90, 29);
            this.numUpDownEmsWavelength.SpinButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.numUpDownEmsWavelength.SpinButtonHoverColor = System.Drawing.Color.FromArgb(4, 97, 193);
            this.numUpDownEmsWavelength.TabIndex = 1;
            this.numUpDownEmsWavelength.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // lblEmsWavelength
            // 
            this.lblEmsWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblEmsWavelength.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsWavelength.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblEmsWavelength.Location = new System.Drawing.Point(7, 3);
            this.lblEmsWavelength.Name = "lblEmsWavelength";
            this.lblEmsWavelength.Size = new System.Drawing.Size(100, 25);
            this.lblEmsWavelength.TabIndex = 0;
            this.lblEmsWavelength.Text = "Wavelength:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblOperationMode);
            this.panel1.Controls.Add(this.radioBtnByWell);
            this.panel1.Controls.Add(this.radioBtnByPlate);
            this.panel1.Location = new System.Drawing.Point(0, 410);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(382, 34);
            this.panel1.TabIndex = 15;
            // 
            // lblOperationMode
            // 
            this.lblOperationMode.AutoSize = true;
            this.lblOperationMode.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblOperationMode.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblOperationMode.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblOperationMode.Location = new System.Drawing.Point(14, 1);
            this.lblOperationMode.Name = "lblOperationMode";
            this.lblOperationMode.Size = new System.Drawing.Size(138, 22);
            this.lblOperationMode.TabIndex = 0;
            this.lblOperationMode.Text = "Operation Mode:";
            // 
            // radioBtnByWell
            // 
            this.radioBtnByWell.AutoSize = true;
            this.radioBtnByWell.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnByWell.Location = new System.Drawing.Point(270, 1);
            this.radioBtnByWell.Name = "radioBtnByWell";
            this.radioBtnByWell.Size = new System.Drawing.Size(82, 26);
            this.radioBtnByWell.TabIndex = 2;
            this.radioBtnByWell.Text = "By Well";
            this.radioBtnByWell.UseVisualStyleBackColor = true;
            // 
            // radioBtnByPlate
            // 
            this.radioBtnByPlate.AutoSize = true;
            this.radioBtnByPlate.Checked = true;
            this.radioBtnByPlate.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnByPlate.Location = new System.Drawing.Point(167, 1);
            this.radioBtnByPlate.Name = "radioBtnByPlate";
            this.radioBtnByPlate.Size = new System.Drawing.Size(88, 26);
            this.radioBtnByPlate.TabIndex = 1;
            this.radioBtnByPlate.TabStop = true;
            this.radioBtnByPlate.Text = "By Plate";
            this.radioBtnByPlate.UseVisualStyleBackColor = true;
            // 
            // txtBoxDelayBefore
            // 
            this.txtBoxDelayBefore.Enabled = false;
            this.txtBoxDelayBefore.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxDelayBefore.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxDelayBefore.LeftRightTextMargin = 5;
            this.txtBoxDelayBefore.Location = new System.Drawing.Point(380, 54);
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
            this.checkBoxUseDelay.Location = new System.Drawing.Point(18, 54);
            this.checkBoxUseDelay.Name = "checkBoxUseDelay";
            this.checkBoxUseDelay.Size = new System.Drawing.Size(319, 26);
            this.checkBoxUseDelay.TabIndex = 2;
            this.checkBoxUseDelay.Text = "Use Delay before Reading   (0,1 - 600 s)";
            this.checkBoxUseDelay.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxUseDelay.UseVisualStyleBackColor = false;
            this.checkBoxUseDelay.CheckedChanged += new System.EventHandler(this.checkBoxUseDelay_CheckedChanged);
            // 
            // panelCounter
            // 
            this.panelCounter.Controls.Add(this.lblCounter);
            this.panelCounter.Controls.Add(this.radioBtnPhoton);
            this.panelCounter.Controls.Add(this.radioBtnCurrent);
            this.panelCounter.Enabled = false;
            this.panelCounter.Location = new System.Drawing.Point(0, 168);
            this.panelCounter.Name = "panelCounter";
            this.panelCounter.Size = new System.Drawing.Size(480, 31);
            this.panelCounter.TabIndex = 10;
            // 
            // lblCounter
            // 
            this.lblCounter.AutoSize = true;
            this.lblCounter.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblCounter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCounter.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblCounter.Location = new System.Drawing.Point(14, 3);
            this.lblCounter.Name = "lblCounter";
            this.lblCounter.Size = new System.Drawing.Size(76, 22);
            this.lblCounter.TabIndex = 0;
            this.lblCounter.Text = "Counter:";
            // 
            // radioBtnPhoton
            // 
            this.radioBtnPhoton.AutoSize = true;
            this.radioBtnPhoton.Checked = true;
            this.radioBtnPhoton.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.radioBtnCurrent.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnCurrent.Location = new System.Drawing.Point(250, 1);
            this.radioBtnCurrent.Name = "radioBtnCurrent";
            this.radioBtnCurrent.Size = new System.Drawing.Size(87, 26);
            this.radioBtnCurrent.TabIndex = 2;
            this.radioBtnCurrent.Text = "Current";
            this.radioBtnCurrent.UseVisualStyleBackColor = true;
            this.radioBtnCurrent.CheckedChanged += new System.EventHandler(this.radioBtnCurrent_CheckedChanged);
            // 
            // panelHv
            // 
            this.panelHv.Controls.Add(this.lblHv);
            this.panelHv.Controls.Add(this.lblHvRange);
            this.panelHv.Controls.Add(this.txtBoxHv);
            this.panelHv.Location = new System.Drawing.Point(0, 210);
            this.panelHv.Name = "panelHv";
            this.panelHv.Size = new System.Drawing.Size(480, 38);
            this.panelHv.TabIndex = 11;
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
            this.lblHvRange.AutoSize = true;
            this.lblHvRange.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblHvRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblHvRange.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblHvRange.Location = new System.Drawing.Point(247, 8);
            this.lblHvRange.Name = "lblHvRange";
            this.lblHvRange.Size = new System.Drawing.Size(110, 22);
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
            // panelSensitivity
            // 
            this.panelSensitivity.Controls.Add(this.radioBtnHigh);
            this.panelSensitivity.Controls.Add(this.lblSensitivity);
            this.panelSensitivity.Controls.Add(this.radioBtnMedium);
            this.panelSensitivity.Controls.Add(this.radioBtnLow);
            this.panelSensitivity.Location = new System.Drawing.Point(0, 211);
            this.panelSensitivity.Name = "panelSensitivity";
            this.panelSensitivity.Size = new System.Drawing.Size(480, 38);
            this.panelSensitivity.TabIndex = 12;
            // 
            // radioBtnHigh
            // 
            this.radioBtnHigh.AutoSize = true;
            this.radioBtnHigh.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnHigh.Location = new System.Drawing.Point(358, 5);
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
            this.lblSensitivity.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblSensitivity.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblSensitivity.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblSensitivity.Location = new System.Drawing.Point(15, 7);
            this.lblSensitivity.Name = "lblSensitivity";
            this.lblSensitivity.Size = new System.Drawing.Size(90, 22);
            this.lblSensitivity.TabIndex = 0;
            this.lblSensitivity.Text = "Sensitivity:";
            // 
            // radioBtnMedium
            // 
            this.radioBtnMedium.AutoSize = true;
            this.radioBtnMedium.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnMedium.Location = new System.Drawing.Point(249, 5);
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
            this.radioBtnLow.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnLow.Location = new System.Drawing.Point(145, 5);
            this.radioBtnLow.Name = "radioBtnLow";
            this.radioBtnLow.Size = new System.Drawing.Size(58, 26);
            this.radioBtnLow.TabIndex = 1;
            this.radioBtnLow.TabStop = true;
            this.radioBtnLow.Text = "Low";
            this.radioBtnLow.UseVisualStyleBackColor = true;
            // 
            // AlphaScreenCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(239, 244, 249);
            this.Controls.Add(this.panelSensitivity);
            this.Controls.Add(this.panelHv);
            this.Controls.Add(this.panelCounter);
            this.Controls.Add(this.txtBoxDelayBefore);
            this.Controls.Add(this.checkBoxUseDelay);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelFilters);
            this.Controls.Add(this.panelWavelength);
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
            this.Name = "AlphaScreenCtrl";
            this.Size = new System.Drawing.Size(600, 462);
            this.Load += new System.EventHandler(this.AlphaScreenCtrl_Load);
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
            this.panelWavelength.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelCounter.ResumeLayout(false);
            this.panelCounter.PerformLayout();
            this.panelHv.ResumeLayout(false);
            this.panelHv.PerformLayout();
            this.panelSensitivity.ResumeLayout(false);
            this.panelSensitivity.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public RenvaLin.BtButton btnCancel;
        public RenvaLin.BtButton btnOk;
        private RenvaLin.BtLabel lblCountingTimeRange;
        private RenvaLin.BtLabel lblCountingTime;
        public RenvaLin.BtTextBox txtBoxName;
        public RenvaLin.BtTextBox txtBoxCountingTime;
        private RenvaLin.BtLabel lblName;
        private RenvaLin.BtLabel lblScreeningTimeRange;
        private RenvaLin.BtLabel lblScreeningTime;
        public RenvaLin.BtTextBox txtBoxScreeningTime;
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
        private System.Windows.Forms.Panel panel1;
        private RenvaLin.BtLabel lblOperationMode;
        private RenvaLin.BtRadioButton radioBtnByWell;
        private RenvaLin.BtRadioButton radioBtnByPlate;
        private RenvaLin.BtTextBox txtBoxDelayBefore;
        private RenvaLin.BtCheckBox checkBoxUseDelay;
        private System.Windows.Forms.Panel panelCounter;
        private RenvaLin.BtLabel lblCounter;
        private RenvaLin.BtRadioButton radioBtnPhoton;
        private RenvaLin.BtRadioButton radioBtnCurrent;
        private System.Windows.Forms.Panel panelHv;
        private RenvaLin.BtLabel lblHv;
        private RenvaLin.BtLabel lblHvRange;
        public RenvaLin.BtTextBox txtBoxHv;
        private System.Windows.Forms.Panel panelSensitivity;
        private RenvaLin.BtRadioButton radioBtnHigh;
        private RenvaLin.BtLabel lblSensitivity;
        private RenvaLin.BtRadioButton radioBtnMedium;
        private RenvaLin.BtRadioButton radioBtnLow;
    }
}
