namespace Wizard
{
    partial class FluorLabelDlg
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOk = new System.Windows.Forms.Button();
            this.lblName = new System.Windows.Forms.Label();
            this.txtBoxName = new System.Windows.Forms.TextBox();
            this.lblCountingTime = new System.Windows.Forms.Label();
            this.txtBoxCountingTime = new System.Windows.Forms.TextBox();
            this.txtBoxLampEnergy = new System.Windows.Forms.TextBox();
            this.lblLampEnergy = new System.Windows.Forms.Label();
            this.lblCountingTimeRange = new System.Windows.Forms.Label();
            this.trackBarLampEnergy = new System.Windows.Forms.TrackBar();
            this.comboBoxEmsFilter = new System.Windows.Forms.ComboBox();
            this.lblEmsFilter = new System.Windows.Forms.Label();
            this.panelExcAperture = new System.Windows.Forms.Panel();
            this.radioBtnApertureWide = new System.Windows.Forms.RadioButton();
            this.radioBtnApertureSmall = new System.Windows.Forms.RadioButton();
            this.lblExcAperture = new System.Windows.Forms.Label();
            this.comboBoxExcFilter = new System.Windows.Forms.ComboBox();
            this.lblExcFilter = new System.Windows.Forms.Label();
            this.numUpDownEmsWavelength = new System.Windows.Forms.NumericUpDown();
            this.numUpDownExcWavelength = new System.Windows.Forms.NumericUpDown();
            this.lblEmsWavelength = new System.Windows.Forms.Label();
            this.lblExcWavelength = new System.Windows.Forms.Label();
            this.lblLamp = new System.Windows.Forms.Label();
            this.radioBtnFlash = new System.Windows.Forms.RadioButton();
            this.radioBtnHalogen = new System.Windows.Forms.RadioButton();
            this.panelLamp = new System.Windows.Forms.Panel();
            this.panelUse = new System.Windows.Forms.Panel();
            this.lblUse = new System.Windows.Forms.Label();
            this.radioBtnFilters = new System.Windows.Forms.RadioButton();
            this.radioBtnMono = new System.Windows.Forms.RadioButton();
            this.panelCounterPos = new System.Windows.Forms.Panel();
            this.lblReadingPos = new System.Windows.Forms.Label();
            this.radioBtnBottom = new System.Windows.Forms.RadioButton();
            this.radioBtnTop = new System.Windows.Forms.RadioButton();
            this.panelFilters = new System.Windows.Forms.Panel();
            this.panelWavelength = new System.Windows.Forms.Panel();
            this.lblEmsSlitWidthUnit = new System.Windows.Forms.Label();
            this.lblEmsSlitWidth = new System.Windows.Forms.Label();
            this.numUpDownEmsSlitWidth = new System.Windows.Forms.NumericUpDown();
            this.lblEmsWavelengthUnit = new System.Windows.Forms.Label();
            this.lblExcSlitWidthUnit = new System.Windows.Forms.Label();
            this.lblExcSlitWidth = new System.Windows.Forms.Label();
            this.numUpDownExcSlitWidth = new System.Windows.Forms.NumericUpDown();
            this.lblExcWavelengthUnit = new System.Windows.Forms.Label();
            this.checkBoxSecondMeasurement = new System.Windows.Forms.CheckBox();
            this.panelFilters2 = new System.Windows.Forms.Panel();
            this.comboBoxEmsFilter2 = new System.Windows.Forms.ComboBox();
            this.lblEmsFilter2 = new System.Windows.Forms.Label();
            this.lblExcFilter2 = new System.Windows.Forms.Label();
            this.comboBoxExcFilter2 = new System.Windows.Forms.ComboBox();
            this.panelOperationMode = new System.Windows.Forms.Panel();
            this.lblOperationMode = new System.Windows.Forms.Label();
            this.radioBtnByWell = new System.Windows.Forms.RadioButton();
            this.radioBtnByPlate = new System.Windows.Forms.RadioButton();
            this.panelSecondMeasurement = new System.Windows.Forms.Panel();
            this.panelWavelength2 = new System.Windows.Forms.Panel();
            this.lblEmsSlitWidthUnit2 = new System.Windows.Forms.Label();
            this.lblEmsSlitWidth2 = new System.Windows.Forms.Label();
            this.numUpDownEmsSlitWidth2 = new System.Windows.Forms.NumericUpDown();
            this.lblEmsWavelengthUnit2 = new System.Windows.Forms.Label();
            this.lblExcSlitWidthUnit2 = new System.Windows.Forms.Label();
            this.lblEmsWavelength2 = new System.Windows.Forms.Label();
            this.lblExcSlitWidth2 = new System.Windows.Forms.Label();
            this.numUpDownExcSlitWidth2 = new System.Windows.Forms.NumericUpDown();
            this.lblExcWavelengthUnit2 = new System.Windows.Forms.Label();
            this.lblExcWavelength2 = new System.Windows.Forms.Label();
            this.numUpDownExcWavelength2 = new System.Windows.Forms.NumericUpDown();
            this.numUpDownEmsWavelength2 = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCountingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDisplacement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTotalTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDelayTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderRepeats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCycleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderInjectorCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).BeginInit();
            this.panelExcAperture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcWavelength)).BeginInit();
            this.panelLamp.SuspendLayout();
            this.panelUse.SuspendLayout();
            this.panelCounterPos.SuspendLayout();
            this.panelFilters.SuspendLayout();
            this.panelWavelength.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcSlitWidth)).BeginInit();
            this.panelFilters2.SuspendLayout();
            this.panelOperationMode.SuspendLayout();
            this.panelSecondMeasurement.SuspendLayout();
            this.panelWavelength2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcSlitWidth2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcWavelength2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(419, 12);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 20);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 13);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "Name:";
            // 
            // txtBoxName
            // 
            this.txtBoxName.Location = new System.Drawing.Point(145, 14);
            this.txtBoxName.Name = "txtBoxName";
            this.txtBoxName.Size = new System.Drawing.Size(169, 20);
            this.txtBoxName.TabIndex = 0;
            this.txtBoxName.Text = "Fluorescence Intensity";
            // 
            // lblCountingTime
            // 
            this.lblCountingTime.AutoSize = true;
            this.lblCountingTime.Location = new System.Drawing.Point(12, 45);
            this.lblCountingTime.Name = "lblCountingTime";
            this.lblCountingTime.Size = new System.Drawing.Size(78, 13);
            this.lblCountingTime.TabIndex = 2;
            this.lblCountingTime.Text = "Counting Time:";
            // 
            // txtBoxCountingTime
            // 
            this.txtBoxCountingTime.Location = new System.Drawing.Point(145, 43);
            this.txtBoxCountingTime.Name = "txtBoxCountingTime";
            this.txtBoxCountingTime.Size = new System.Drawing.Size(60, 20);
            this.txtBoxCountingTime.TabIndex = 1;
            this.txtBoxCountingTime.Text = "0.1";
            this.txtBoxCountingTime.Validated += new System.EventHandler(this.txtBoxCountingTime_Validated);
            // 
            // txtBoxLampEnergy
            // 
            this.txtBoxLampEnergy.Location = new System.Drawing.Point(145, 93);
            this.txtBoxLampEnergy.Name = "txtBoxLampEnergy";
            this.txtBoxLampEnergy.Size = new System.Drawing.Size(60, 20);
            this.txtBoxLampEnergy.TabIndex = 2;
            this.txtBoxLampEnergy.Text = "50";
            this.txtBoxLampEnergy.TextChanged += new System.EventHandler(this.txtBoxLampEnergy_TextChanged);
            // 
            // lblLampEnergy
            // 
            this.lblLampEnergy.AutoSize = true;
            this.lblLampEnergy.Location = new System.Drawing.Point(12, 95);
            this.lblLampEnergy.Name = "lblLampEnergy";
            this.lblLampEnergy.Size = new System.Drawing.Size(72, 13);
            this.lblLampEnergy.TabIndex = 6;
            this.lblLampEnergy.Text = "Lamp Energy:";
            // 
            // lblCountingTimeRange
            // 
            this.lblCountingTimeRange.AutoSize = true;
            this.lblCountingTimeRange.Location = new System.Drawing.Point(248, 46);
            this.lblCountingTimeRange.Name = "lblCountingTimeRange";
            this.lblCountingTimeRange.Size = new System.Drawing.Size(69, 13);
            this.lblCountingTimeRange.TabIndex = 4;
            this.lblCountingTimeRange.Text = "(0.05 - 600 s)";
            // 
            // trackBarLampEnergy
            // 
            this.trackBarLampEnergy.LargeChange = 10;
            this.trackBarLampEnergy.Location = new System.Drawing.Point(220, 91);
            this.trackBarLampEnergy.Maximum = 100;
            this.trackBarLampEnergy.Name = "trackBarLampEnergy";
            this.trackBarLampEnergy.Size = new System.Drawing.Size(180, 45);
            this.trackBarLampEnergy.SmallChange = 10;
            this.trackBarLampEnergy.TabIndex = 3;
            this.trackBarLampEnergy.TickFrequency = 10;
            this.trackBarLampEnergy.Value = 50;
            this.trackBarLampEnergy.Scroll += new System.EventHandler(this.trackBarLampEnergy_Scroll);
            // 
            // comboBoxEmsFilter
            // 
            this.comboBoxEmsFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEmsFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxEmsFilter.FormattingEnabled = true;
            this.comboBoxEmsFilter.Items.AddRange(new object[] {
            "F460 (Umbelliferone) - Slot A1",
            "F535 (FITC Fluorescein) - Slot A2"});
            this.comboBoxEmsFilter.Location = new System.Drawing.Point(140, 51);
            this.comboBoxEmsFilter.Name = "comboBoxEmsFilter";
            this.comboBoxEmsFilter.Size = new System.Drawing.Size(213, 21);
            this.comboBoxEmsFilter.TabIndex = 4;
            // 
            // lblEmsFilter
            // 
            this.lblEmsFilter.AutoSize = true;
            this.lblEmsFilter.Location = new System.Drawing.Point(7, 54);
            this.lblEmsFilter.Name = "lblEmsFilter";
            this.lblEmsFilter.Size = new System.Drawing.Size(76, 13);
            this.lblEmsFilter.TabIndex = 3;
            this.lblEmsFilter.Text = "Emission Filter:";
            // 
            // panelExcAperture
            // 
            this.panelExcAperture.Controls.Add(this.radioBtnApertureWide);
            this.panelExcAperture.Controls.Add(this.radioBtnApertureSmall);
            this.panelExcAperture.Controls.Add(this.lblExcAperture);
            this.panelExcAperture.Location = new System.Drawing.Point(0, 26);
            this.panelExcAperture.Name = "panelExcAperture";
            this.panelExcAperture.Size = new System.Drawing.Size(368, 20);
            this.panelExcAperture.TabIndex = 2;
            // 
            // radioBtnApertureWide
            // 
            this.radioBtnApertureWide.AutoSize = true;
            this.radioBtnApertureWide.Location = new System.Drawing.Point(245, 1);
            this.radioBtnApertureWide.Name = "radioBtnApertureWide";
            this.radioBtnApertureWide.Size = new System.Drawing.Size(50, 17);
            this.radioBtnApertureWide.TabIndex = 1;
            this.radioBtnApertureWide.TabStop = true;
            this.radioBtnApertureWide.Text = "Wide";
            this.radioBtnApertureWide.UseVisualStyleBackColor = true;
            // 
            // radioBtnApertureSmall
            // 
            this.radioBtnApertureSmall.AutoSize = true;
            this.radioBtnApertureSmall.Checked = true;
            this.radioBtnApertureSmall.Location = new System.Drawing.Point(140, 1);
            this.radioBtnApertureSmall.Name = "radioBtnApertureSmall";
            this.radioBtnApertureSmall.Size = new System.Drawing.Size(50, 17);
            this.radioBtnApertureSmall.TabIndex = 0;
            this.radioBtnApertureSmall.TabStop = true;
            this.radioBtnApertureSmall.Text = "Small";
            this.radioBtnApertureSmall.UseVisualStyleBackColor = true;
            // 
            // lblExcAperture
            // 
            this.lblExcAperture.AutoSize = true;
            this.lblExcAperture.Location = new System.Drawing.Point(7, 3);
            this.lblExcAperture.Name = "lblExcAperture";
            this.lblExcAperture.Size = new System.Drawing.Size(109, 13);
            this.lblExcAperture.TabIndex = 0;
            this.lblExcAperture.Text = "Excitation Beam Size:";
            // 
            // comboBoxExcFilter
            // 
            this.comboBoxExcFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExcFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExcFilter.FormattingEnabled = true;
            this.comboBoxExcFilter.Items.AddRange(new object[] {
            "F355 (Umbelliferone) - Slot A1",
            "F485 (FITC Fluorescein) - Slot A2"});
            this.comboBoxExcFilter.Location = new System.Drawing.Point(140, 0);
            this.comboBoxExcFilter.Name = "comboBoxExcFilter";
            this.comboBoxExcFilter.Size = new System.Drawing.Size(213, 21);
            this.comboBoxExcFilter.TabIndex = 1;
            // 
            // lblExcFilter
            // 
            this.lblExcFilter.AutoSize = true;
            this.lblExcFilter.Location = new System.Drawing.Point(7, 4);
            this.lblExcFilter.Name = "lblExcFilter";
            this.lblExcFilter.Size = new System.Drawing.Size(81, 13);
            this.lblExcFilter.TabIndex = 0;
            this.lblExcFilter.Text = "Excitation Filter:";
            // 
            // numUpDownEmsWavelength
            // 
            this.numUpDownEmsWavelength.Location = new System.Drawing.Point(140, 55);
            this.numUpDownEmsWavelength.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownEmsWavelength.Name = "numUpDownEmsWavelength";
            this.numUpDownEmsWavelength.Size = new System.Drawing.Size(117, 20);
            this.numUpDownEmsWavelength.TabIndex = 3;
            this.numUpDownEmsWavelength.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // numUpDownExcWavelength
            // 
            this.numUpDownExcWavelength.Location = new System.Drawing.Point(140, 2);
            this.numUpDownExcWavelength.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownExcWavelength.Name = "numUpDownExcWavelength";
            this.numUpDownExcWavelength.Size = new System.Drawing.Size(117, 20);
            this.numUpDownExcWavelength.TabIndex = 2;
            this.numUpDownExcWavelength.Value = new decimal(new int[] {
            405,
            0,
            0,
            0});
            // 
            // lblEmsWavelength
            // 
            this.lblEmsWavelength.AutoSize = true;
            this.lblEmsWavelength.Location = new System.Drawing.Point(7, 57);
            this.lblEmsWavelength.Name = "lblEmsWavelength";
            this.lblEmsWavelength.Size = new System.Drawing.Size(112, 13);
            this.lblEmsWavelength.TabIndex = 1;
            this.lblEmsWavelength.Text = "Emission Wavelength:";
            // 
            // lblExcWavelength
            // 
            this.lblExcWavelength.AutoSize = true;
            this.lblExcWavelength.Location = new System.Drawing.Point(7, 4);
            this.lblExcWavelength.Name = "lblExcWavelength";
            this.lblExcWavelength.Size = new System.Drawing.Size(117, 13);
            this.lblExcWavelength.TabIndex = 0;
            this.lblExcWavelength.Text = "Excitation Wavelength:";
            // 
            // lblLamp
            // 
            this.lblLamp.AutoSize = true;
            this.lblLamp.Location = new System.Drawing.Point(7, 3);
            this.lblLamp.Name = "lblLamp";
            this.lblLamp.Size = new System.Drawing.Size(36, 13);
            this.lblLamp.TabIndex = 12;
            this.lblLamp.Text = "Lamp:";
            // 
            // radioBtnFlash
            // 
            this.radioBtnFlash.AutoSize = true;
            this.radioBtnFlash.Checked = true;
            this.radioBtnFlash.Location = new System.Drawing.Point(140, 1);
            this.radioBtnFlash.Name = "radioBtnFlash";
            this.radioBtnFlash.Size = new System.Drawing.Size(84, 17);
            this.radioBtnFlash.TabIndex = 0;
            this.radioBtnFlash.TabStop = true;
            this.radioBtnFlash.Text = "Xenon Flash";
            this.radioBtnFlash.UseVisualStyleBackColor = true;
            this.radioBtnFlash.CheckedChanged += new System.EventHandler(this.radioBtnFlash_CheckedChanged);
            // 
            // radioBtnHalogen
            // 
            this.radioBtnHalogen.AutoSize = true;
            this.radioBtnHalogen.Location = new System.Drawing.Point(246, 1);
            this.radioBtnHalogen.Name = "radioBtnHalogen";
            this.radioBtnHalogen.Size = new System.Drawing.Size(65, 17);
            this.radioBtnHalogen.TabIndex = 1;
            this.radioBtnHalogen.Text = "Halogen";
            this.radioBtnHalogen.UseVisualStyleBackColor = true;
            // 
            // panelLamp
            // 
            this.panelLamp.Controls.Add(this.lblLamp);
            this.panelLamp.Controls.Add(this.radioBtnHalogen);
            this.panelLamp.Controls.Add(this.radioBtnFlash);
            this.panelLamp.Location = new System.Drawing.Point(5, 67);
            this.panelLamp.Name = "panelLamp";
            this.panelLamp.Size = new System.Drawing.Size(395, 20);
            this.panelLamp.TabIndex = 2;
            // 
            // panelUse
            // 
            this.panelUse.Controls.Add(this.lblUse);
            this.panelUse.Controls.Add(this.radioBtnFilters);
            this.panelUse.Controls.Add(this.radioBtnMono);
            this.panelUse.Location = new System.Drawing.Point(5, 132);
            this.panelUse.Name = "panelUse";
            this.panelUse.Size = new System.Drawing.Size(395, 20);
            this.panelUse.TabIndex = 4;
            // 
            // lblUse
            // 
            this.lblUse.AutoSize = true;
            this.lblUse.Location = new System.Drawing.Point(7, 3);
            this.lblUse.Name = "lblUse";
            this.lblUse.Size = new System.Drawing.Size(26, 13);
            this.lblUse.TabIndex = 12;
            this.lblUse.Text = "Use";
            // 
            // radioBtnFilters
            // 
            this.radioBtnFilters.AutoSize = true;
            this.radioBtnFilters.Location = new System.Drawing.Point(245, 1);
            this.radioBtnFilters.Name = "radioBtnFilters";
            this.radioBtnFilters.Size = new System.Drawing.Size(52, 17);
            this.radioBtnFilters.TabIndex = 1;
            this.radioBtnFilters.Text = "Filters";
            this.radioBtnFilters.UseVisualStyleBackColor = true;
            // 
            // radioBtnMono
            // 
            this.radioBtnMono.AutoSize = true;
            this.radioBtnMono.Checked = true;
            this.radioBtnMono.Location = new System.Drawing.Point(140, 1);
            this.radioBtnMono.Name = "radioBtnMono";
            this.radioBtnMono.Size = new System.Drawing.Size(99, 17);
            this.radioBtnMono.TabIndex = 2;
            this.radioBtnMono.TabStop = true;
            this.radioBtnMono.Text = "Monochromator";
            this.radioBtnMono.UseVisualStyleBackColor = true;
            this.radioBtnMono.CheckedChanged += new System.EventHandler(this.radioBtnMono_CheckedChanged);
            // 
            // panelCounterPos
            // 
            this.panelCounterPos.Controls.Add(this.lblReadingPos);
            this.panelCounterPos.Controls.Add(this.radioBtnBottom);
            this.panelCounterPos.Controls.Add(this.radioBtnTop);
            this.panelCounterPos.Location = new System.Drawing.Point(5, 157);
            this.panelCounterPos.Name = "panelCounterPos";
            this.panelCounterPos.Size = new System.Drawing.Size(395, 20);
            this.panelCounterPos.TabIndex = 5;
            // 
            // lblReadingPos
            // 
            this.lblReadingPos.AutoSize = true;
            this.lblReadingPos.Location = new System.Drawing.Point(7, 3);
            this.lblReadingPos.Name = "lblReadingPos";
            this.lblReadingPos.Size = new System.Drawing.Size(90, 13);
            this.lblReadingPos.TabIndex = 12;
            this.lblReadingPos.Text = "Reading Position:";
            // 
            // radioBtnBottom
            // 
            this.radioBtnBottom.AutoSize = true;
            this.radioBtnBottom.Location = new System.Drawing.Point(245, 1);
            this.radioBtnBottom.Name = "radioBtnBottom";
            this.radioBtnBottom.Size = new System.Drawing.Size(58, 17);
            this.radioBtnBottom.TabIndex = 1;
            this.radioBtnBottom.Text = "Bottom";
            this.radioBtnBottom.UseVisualStyleBackColor = true;
            // 
            // radioBtnTop
            // 
            this.radioBtnTop.AutoSize = true;
            this.radioBtnTop.Checked = true;
            this.radioBtnTop.Location = new System.Drawing.Point(140, 1);
            this.radioBtnTop.Name = "radioBtnTop";
            this.radioBtnTop.Size = new System.Drawing.Size(44, 17);
            this.radioBtnTop.TabIndex = 0;
            this.radioBtnTop.TabStop = true;
            this.radioBtnTop.Text = "Top";
            this.radioBtnTop.UseVisualStyleBackColor = true;
            this.radioBtnTop.CheckedChanged += new System.EventHandler(this.radioBtnTop_CheckedChanged);
            // 
            // panelFilters
            // 
            this.panelFilters.Controls.Add(this.panelExcAperture);
            this.panelFilters.Controls.Add(this.comboBoxEmsFilter);
            this.panelFilters.Controls.Add(this.lblExcFilter);
            this.panelFilters.Controls.Add(this.lblEmsFilter);
            this.panelFilters.Controls.Add(this.comboBoxExcFilter);
            this.panelFilters.Location = new System.Drawing.Point(5, 181);
            this.panelFilters.Name = "panelFilters";
            this.panelFilters.Size = new System.Drawing.Size(395, 79);
            this.panelFilters.TabIndex = 6;
            // 
            // panelWavelength
            // 
            this.panelWavelength.Controls.Add(this.lblEmsSlitWidthUnit);
            this.panelWavelength.Controls.Add(this.lblEmsSlitWidth);
            this.panelWavelength.Controls.Add(this.numUpDownEmsSlitWidth);
            this.panelWavelength.Controls.Add(this.lblEmsWavelengthUnit);
            this.panelWavelength.Controls.Add(this.numUpDownEmsWavelength);
            this.panelWavelength.Controls.Add(this.lblExcSlitWidthUnit);
            this.panelWavelength.Controls.Add(this.lblEmsWavelength);
            this.panelWavelength.Controls.Add(this.lblExcSlitWidth);
            this.panelWavelength.Controls.Add(this.numUpDownExcSlitWidth);
            this.panelWavelength.Controls.Add(this.lblExcWavelengthUnit);
            this.panelWavelength.Controls.Add(this.lblExcWavelength);
            this.panelWavelength.Controls.Add(this.numUpDownExcWavelength);
            this.panelWavelength.Location = new System.Drawing.Point(5, 181);
            this.panelWavelength.Name = "panelWavelength";
            this.panelWavelength.Size = new System.Drawing.Size(395, 105);
            this.panelWavelength.TabIndex = 7;
            // 
            // lblEmsSlitWidthUnit
            // 
            this.lblEmsSlitWidthUnit.AutoSize = true;
            this.lblEmsSlitWidthUnit.Location = new System.Drawing.Point(263, 82);
            this.lblEmsSlitWidthUnit.Name = "lblEmsSlitWidthUnit";
            this.lblEmsSlitWidthUnit.Size = new System.Drawing.Size(77, 13);
            this.lblEmsSlitWidthUnit.TabIndex = 10;
            this.lblEmsSlitWidthUnit.Text = "nm  (2 - 22 nm)";
            // 
            // lblEmsSlitWidth
            // 
            this.lblEmsSlitWidth.AutoSize = true;
            this.lblEmsSlitWidth.Location = new System.Drawing.Point(7, 82);
            this.lblEmsSlitWidth.Name = "lblEmsSlitWidth";
            this.lblEmsSlitWidth.Size = new System.Drawing.Size(99, 13);
            this.lblEmsSlitWidth.TabIndex = 8;
            this.lblEmsSlitWidth.Text = "Emission Slit Width:";
            // 
            // numUpDownEmsSlitWidth
            // 
            this.numUpDownEmsSlitWidth.Location = new System.Drawing.Point(140, 80);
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
            this.numUpDownEmsSlitWidth.Size = new System.Drawing.Size(117, 20);
            this.numUpDownEmsSlitWidth.TabIndex = 9;
            this.numUpDownEmsSlitWidth.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // lblEmsWavelengthUnit
            // 
            this.lblEmsWavelengthUnit.AutoSize = true;
            this.lblEmsWavelengthUnit.Location = new System.Drawing.Point(263, 57);
            this.lblEmsWavelengthUnit.Name = "lblEmsWavelengthUnit";
            this.lblEmsWavelengthUnit.Size = new System.Drawing.Size(21, 13);
            this.lblEmsWavelengthUnit.TabIndex = 7;
            this.lblEmsWavelengthUnit.Text = "nm";
            // 
            // lblExcSlitWidthUnit
            // 
            this.lblExcSlitWidthUnit.AutoSize = true;
            this.lblExcSlitWidthUnit.Location = new System.Drawing.Point(263, 32);
            this.lblExcSlitWidthUnit.Name = "lblExcSlitWidthUnit";
            this.lblExcSlitWidthUnit.Size = new System.Drawing.Size(77, 13);
            this.lblExcSlitWidthUnit.TabIndex = 6;
            this.lblExcSlitWidthUnit.Text = "nm  (2 - 22 nm)";
            // 
            // lblExcSlitWidth
            // 
            this.lblExcSlitWidth.AutoSize = true;
            this.lblExcSlitWidth.Location = new System.Drawing.Point(7, 32);
            this.lblExcSlitWidth.Name = "lblExcSlitWidth";
            this.lblExcSlitWidth.Size = new System.Drawing.Size(104, 13);
            this.lblExcSlitWidth.TabIndex = 4;
            this.lblExcSlitWidth.Text = "Excitation Slit Width:";
            // 
            // numUpDownExcSlitWidth
            // 
            this.numUpDownExcSlitWidth.Location = new System.Drawing.Point(140, 27);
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
            this.numUpDownExcSlitWidth.Size = new System.Drawing.Size(117, 20);
            this.numUpDownExcSlitWidth.TabIndex = 5;
            this.numUpDownExcSlitWidth.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblExcWavelengthUnit
            // 
            this.lblExcWavelengthUnit.AutoSize = true;
            this.lblExcWavelengthUnit.Location = new System.Drawing.Point(263, 4);
            this.lblExcWavelengthUnit.Name = "lblExcWavelengthUnit";
            this.lblExcWavelengthUnit.Size = new System.Drawing.Size(21, 13);
            this.lblExcWavelengthUnit.TabIndex = 3;
            this.lblExcWavelengthUnit.Text = "nm";
            // 
            // checkBoxSecondMeasurement
            // 
            this.checkBoxSecondMeasurement.AutoSize = true;
            this.checkBoxSecondMeasurement.Location = new System.Drawing.Point(10, 4);
            this.checkBoxSecondMeasurement.Name = "checkBoxSecondMeasurement";
            this.checkBoxSecondMeasurement.Size = new System.Drawing.Size(130, 17);
            this.checkBoxSecondMeasurement.TabIndex = 0;
            this.checkBoxSecondMeasurement.Text = "Second Measurement";
            this.checkBoxSecondMeasurement.UseVisualStyleBackColor = true;
            this.checkBoxSecondMeasurement.CheckedChanged += new System.EventHandler(this.checkBoxSecondMeasurement_CheckedChanged);
            // 
            // panelFilters2
            // 
            this.panelFilters2.Controls.Add(this.comboBoxEmsFilter2);
            this.panelFilters2.Controls.Add(this.lblEmsFilter2);
            this.panelFilters2.Controls.Add(this.lblExcFilter2);
            this.panelFilters2.Controls.Add(this.comboBoxExcFilter2);
            this.panelFilters2.Location = new System.Drawing.Point(0, 27);
            this.panelFilters2.Name = "panelFilters2";
            this.panelFilters2.Size = new System.Drawing.Size(368, 62);
            this.panelFilters2.TabIndex = 0;
            // 
            // comboBoxEmsFilter2
            // 
            this.comboBoxEmsFilter2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEmsFilter2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxEmsFilter2.FormattingEnabled = true;
            this.comboBoxEmsFilter2.Items.AddRange(new object[] {
            "F460 (Umbelliferone) - Slot A1",
            "F535 (FITC Fluorescein) - Slot A2"});
            this.comboBoxEmsFilter2.Location = new System.Drawing.Point(140, 26);
            this.comboBoxEmsFilter2.Name = "comboBoxEmsFilter2";
            this.comboBoxEmsFilter2.Size = new System.Drawing.Size(213, 21);
            this.comboBoxEmsFilter2.TabIndex = 19;
            // 
            // lblEmsFilter2
            // 
            this.lblEmsFilter2.AutoSize = true;
            this.lblEmsFilter2.Location = new System.Drawing.Point(7, 29);
            this.lblEmsFilter2.Name = "lblEmsFilter2";
            this.lblEmsFilter2.Size = new System.Drawing.Size(76, 13);
            this.lblEmsFilter2.TabIndex = 20;
            this.lblEmsFilter2.Text = "Emission Filter:";
            // 
            // lblExcFilter2
            // 
            this.lblExcFilter2.AutoSize = true;
            this.lblExcFilter2.Location = new System.Drawing.Point(7, 4);
            this.lblExcFilter2.Name = "lblExcFilter2";
            this.lblExcFilter2.Size = new System.Drawing.Size(81, 13);
            this.lblExcFilter2.TabIndex = 18;
            this.lblExcFilter2.Text = "Excitation Filter:";
            // 
            // comboBoxExcFilter2
            // 
            this.comboBoxExcFilter2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExcFilter2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExcFilter2.FormattingEnabled = true;
            this.comboBoxExcFilter2.Items.AddRange(new object[] {
            "F355 (Umbelliferone) - Slot A1",
            "F485 (FITC Fluorescein) - Slot A2"});
            this.comboBoxExcFilter2.Location = new System.Drawing.Point(140, 0);
            this.comboBoxExcFilter2.Name = "comboBoxExcFilter2";
            this.comboBoxExcFilter2.Size = new System.Drawing.Size(213, 21);
            this.comboBoxExcFilter2.TabIndex = 17;
            // 
            // panelOperationMode
            // 
            this.panelOperationMode.Controls.Add(this.lblOperationMode);
            this.panelOperationMode.Controls.Add(this.radioBtnByWell);
            this.panelOperationMode.Controls.Add(this.radioBtnByPlate);
            this.panelOperationMode.Location = new System.Drawing.Point(5, 436);
            this.panelOperationMode.Name = "panelOperationMode";
            this.panelOperationMode.Size = new System.Drawing.Size(395, 20);
            this.panelOperationMode.TabIndex = 9;
            // 
            // lblOperationMode
            // 
            this.lblOperationMode.AutoSize = true;
            this.lblOperationMode.Location = new System.Drawing.Point(7, 3);
            this.lblOperationMode.Name = "lblOperationMode";
            this.lblOperationMode.Size = new System.Drawing.Size(86, 13);
            this.lblOperationMode.TabIndex = 12;
            this.lblOperationMode.Text = "Operation Mode:";
            // 
            // radioBtnByWell
            // 
            this.radioBtnByWell.AutoSize = true;
            this.radioBtnByWell.Location = new System.Drawing.Point(245, 1);
            this.radioBtnByWell.Name = "radioBtnByWell";
            this.radioBtnByWell.Size = new System.Drawing.Size(58, 17);
            this.radioBtnByWell.TabIndex = 1;
            this.radioBtnByWell.Text = "By well";
            this.radioBtnByWell.UseVisualStyleBackColor = true;
            // 
            // radioBtnByPlate
            // 
            this.radioBtnByPlate.AutoSize = true;
            this.radioBtnByPlate.Checked = true;
            this.radioBtnByPlate.Location = new System.Drawing.Point(140, 1);
            this.radioBtnByPlate.Name = "radioBtnByPlate";
            this.radioBtnByPlate.Size = new System.Drawing.Size(63, 17);
            this.radioBtnByPlate.TabIndex = 0;
            this.radioBtnByPlate.TabStop = true;
            this.radioBtnByPlate.Text = "By plate";
            this.radioBtnByPlate.UseVisualStyleBackColor = true;
            // 
            // panelSecondMeasurement
            // 
            this.panelSecondMeasurement.Controls.Add(this.panelWavelength2);
            this.panelSecondMeasurement.Controls.Add(this.checkBoxSecondMeasurement);
            this.panelSecondMeasurement.Controls.Add(this.panelFilters2);
            this.panelSecondMeasurement.Location = new System.Drawing.Point(5, 292);
            this.panelSecondMeasurement.Name = "panelSecondMeasurement";
            this.panelSecondMeasurement.Size = new System.Drawing.Size(395, 138);
            this.panelSecondMeasurement.TabIndex = 8;
            // 
            // panelWavelength2
            // 
            this.panelWavelength2.Controls.Add(this.lblEmsSlitWidthUnit2);
            this.panelWavelength2.Controls.Add(this.lblEmsSlitWidth2);
            this.panelWavelength2.Controls.Add(this.numUpDownEmsSlitWidth2);
            this.panelWavelength2.Controls.Add(this.lblEmsWavelengthUnit2);
            this.panelWavelength2.Controls.Add(this.lblExcSlitWidthUnit2);
            this.panelWavelength2.Controls.Add(this.lblEmsWavelength2);
            this.panelWavelength2.Controls.Add(this.lblExcSlitWidth2);
            this.panelWavelength2.Controls.Add(this.numUpDownExcSlitWidth2);
            this.panelWavelength2.Controls.Add(this.lblExcWavelengthUnit2);
            this.panelWavelength2.Controls.Add(this.lblExcWavelength2);
            this.panelWavelength2.Controls.Add(this.numUpDownExcWavelength2);
            this.panelWavelength2.Controls.Add(this.numUpDownEmsWavelength2);
            this.panelWavelength2.Location = new System.Drawing.Point(0, 27);
            this.panelWavelength2.Name = "panelWavelength2";
            this.panelWavelength2.Size = new System.Drawing.Size(368, 105);
            this.panelWavelength2.TabIndex = 1;
            // 
            // lblEmsSlitWidthUnit2
            // 
            this.lblEmsSlitWidthUnit2.AutoSize = true;
            this.lblEmsSlitWidthUnit2.Location = new System.Drawing.Point(263, 82);
            this.lblEmsSlitWidthUnit2.Name = "lblEmsSlitWidthUnit2";
            this.lblEmsSlitWidthUnit2.Size = new System.Drawing.Size(77, 13);
            this.lblEmsSlitWidthUnit2.TabIndex = 10;
            this.lblEmsSlitWidthUnit2.Text = "nm  (2 - 22 nm)";
            // 
            // lblEmsSlitWidth2
            // 
            this.lblEmsSlitWidth2.AutoSize = true;
            this.lblEmsSlitWidth2.Location = new System.Drawing.Point(7, 82);
            this.lblEmsSlitWidth2.Name = "lblEmsSlitWidth2";
            this.lblEmsSlitWidth2.Size = new System.Drawing.Size(99, 13);
            this.lblEmsSlitWidth2.TabIndex = 8;
            this.lblEmsSlitWidth2.Text = "Emission Slit Width:";
            // 
            // numUpDownEmsSlitWidth2
            // 
            this.numUpDownEmsSlitWidth2.Location = new System.Drawing.Point(140, 80);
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
            this.numUpDownEmsSlitWidth2.Size = new System.Drawing.Size(117, 20);
            this.numUpDownEmsSlitWidth2.TabIndex = 9;
            this.numUpDownEmsSlitWidth2.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // lblEmsWavelengthUnit2
            // 
            this.lblEmsWavelengthUnit2.AutoSize = true;
            this.lblEmsWavelengthUnit2.Location = new System.Drawing.Point(263, 57);
            this.lblEmsWavelengthUnit2.Name = "lblEmsWavelengthUnit2";
            this.lblEmsWavelengthUnit2.Size = new System.Drawing.Size(21, 13);
            this.lblEmsWavelengthUnit2.TabIndex = 7;
            this.lblEmsWavelengthUnit2.Text = "nm";
            // 
            // lblExcSlitWidthUnit2
            // 
            this.lblExcSlitWidthUnit2.AutoSize = true;
            this.lblExcSlitWidthUnit2.Location = new System.Drawing.Point(263, 32);
            this.lblExcSlitWidthUnit2.Name = "lblExcSlitWidthUnit2";
            this.lblExcSlitWidthUnit2.Size = new System.Drawing.Size(77, 13);
            this.lblExcSlitWidthUnit2.TabIndex = 6;
            this.lblExcSlitWidthUnit2.Text = "nm  (2 - 22 nm)";
            // 
            // lblEmsWavelength2
            // 
            this.lblEmsWavelength2.AutoSize = true;
            this.lblEmsWavelength2.Location = new System.Drawing.Point(7, 57);
            this.lblEmsWavelength2.Name = "lblEmsWavelength2";
            this.lblEmsWavelength2.Size = new System.Drawing.Size(112, 13);
            this.lblEmsWavelength2.TabIndex = 1;
            this.lblEmsWavelength2.Text = "Emission Wavelength:";
            // 
            // lblExcSlitWidth2
            // 
            this.lblExcSlitWidth2.AutoSize = true;
            this.lblExcSlitWidth2.Location = new System.Drawing.Point(7, 32);
            this.lblExcSlitWidth2.Name = "lblExcSlitWidth2";
            this.lblExcSlitWidth2.Size = new System.Drawing.Size(104, 13);
            this.lblExcSlitWidth2.TabIndex = 4;
            this.lblExcSlitWidth2.Text = "Excitation Slit Width:";
            // 
            // numUpDownExcSlitWidth2
            // 
            this.numUpDownExcSlitWidth2.Location = new System.Drawing.Point(140, 30);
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
            this.numUpDownExcSlitWidth2.Size = new System.Drawing.Size(117, 20);
            this.numUpDownExcSlitWidth2.TabIndex = 5;
            this.numUpDownExcSlitWidth2.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblExcWavelengthUnit2
            // 
            this.lblExcWavelengthUnit2.AutoSize = true;
            this.lblExcWavelengthUnit2.Location = new System.Drawing.Point(263, 4);
            this.lblExcWavelengthUnit2.Name = "lblExcWavelengthUnit2";
            this.lblExcWavelengthUnit2.Size = new System.Drawing.Size(21, 13);
            this.lblExcWavelengthUnit2.TabIndex = 3;
            this.lblExcWavelengthUnit2.Text = "nm";
            // 
            // lblExcWavelength2
            // 
            this.lblExcWavelength2.AutoSize = true;
            this.lblExcWavelength2.Location = new System.Drawing.Point(7, 4);
            this.lblExcWavelength2.Name = "lblExcWavelength2";
            this.lblExcWavelength2.Size = new System.Drawing.Size(117, 13);
            this.lblExcWavelength2.TabIndex = 0;
            this.lblExcWavelength2.Text = "Excitation Wavelength:";
            // 
            // numUpDownExcWavelength2
            // 
            this.numUpDownExcWavelength2.Location = new System.Drawing.Point(140, 2);
            this.numUpDownExcWavelength2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownExcWavelength2.Name = "numUpDownExcWavelength2";
            this.numUpDownExcWavelength2.Size = new System.Drawing.Size(117, 20);
            this.numUpDownExcWavelength2.TabIndex = 2;
            this.numUpDownExcWavelength2.Value = new decimal(new int[] {
            405,
            0,
            0,
            0});
            // 
            // numUpDownEmsWavelength2
            // 
            this.numUpDownEmsWavelength2.Location = new System.Drawing.Point(140, 55);
            this.numUpDownEmsWavelength2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownEmsWavelength2.Name = "numUpDownEmsWavelength2";
            this.numUpDownEmsWavelength2.Size = new System.Drawing.Size(117, 20);
            this.numUpDownEmsWavelength2.TabIndex = 3;
            this.numUpDownEmsWavelength2.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // FluorLabelDlg
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(506, 470);
            this.Controls.Add(this.panelOperationMode);
            this.Controls.Add(this.panelCounterPos);
            this.Controls.Add(this.panelUse);
            this.Controls.Add(this.panelLamp);
            this.Controls.Add(this.lblCountingTimeRange);
            this.Controls.Add(this.trackBarLampEnergy);
            this.Controls.Add(this.lblLampEnergy);
            this.Controls.Add(this.txtBoxLampEnergy);
            this.Controls.Add(this.txtBoxCountingTime);
            this.Controls.Add(this.lblCountingTime);
            this.Controls.Add(this.txtBoxName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.panelFilters);
            this.Controls.Add(this.panelSecondMeasurement);
            this.Controls.Add(this.panelWavelength);
            this.Name = "FluorLabelDlg";
            this.Text = "Fluorescence Intensity";
            this.Load += new System.EventHandler(this.FluoroLabelDlg_Load);
            this.Controls.SetChildIndex(this.panelWavelength, 0);
            this.Controls.SetChildIndex(this.panelSecondMeasurement, 0);
            this.Controls.SetChildIndex(this.panelFilters, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.txtBoxName, 0);
            this.Controls.SetChildIndex(this.lblCountingTime, 0);
            this.Controls.SetChildIndex(this.txtBoxCountingTime, 0);
            this.Controls.SetChildIndex(this.txtBoxLampEnergy, 0);
            this.Controls.SetChildIndex(this.lblLampEnergy, 0);
            this.Controls.SetChildIndex(this.trackBarLampEnergy, 0);
            this.Controls.SetChildIndex(this.lblCountingTimeRange, 0);
            this.Controls.SetChildIndex(this.panelLamp, 0);
            this.Controls.SetChildIndex(this.panelUse, 0);
            this.Controls.SetChildIndex(this.panelCounterPos, 0);
            this.Controls.SetChildIndex(this.panelOperationMode, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCountingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDisplacement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTotalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDelayTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderRepeats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCycleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderInjectorCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).EndInit();
            this.panelExcAperture.ResumeLayout(false);
            this.panelExcAperture.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcWavelength)).EndInit();
            this.panelLamp.ResumeLayout(false);
            this.panelLamp.PerformLayout();
            this.panelUse.ResumeLayout(false);
            this.panelUse.PerformLayout();
            this.panelCounterPos.ResumeLayout(false);
            this.panelCounterPos.PerformLayout();
            this.panelFilters.ResumeLayout(false);
            this.panelFilters.PerformLayout();
            this.panelWavelength.ResumeLayout(false);
            this.panelWavelength.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcSlitWidth)).EndInit();
            this.panelFilters2.ResumeLayout(false);
            this.panelFilters2.PerformLayout();
            this.panelOperationMode.ResumeLayout(false);
            this.panelOperationMode.PerformLayout();
            this.panelSecondMeasurement.ResumeLayout(false);
            this.panelSecondMeasurement.PerformLayout();
            this.panelWavelength2.ResumeLayout(false);
            this.panelWavelength2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcSlitWidth2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcWavelength2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblName;
        public System.Windows.Forms.TextBox txtBoxName;
        private System.Windows.Forms.Label lblCountingTime;
        public System.Windows.Forms.TextBox txtBoxCountingTime;
        private System.Windows.Forms.TextBox txtBoxLampEnergy;
        private System.Windows.Forms.Label lblLampEnergy;
        private System.Windows.Forms.Label lblCountingTimeRange;
        private System.Windows.Forms.TrackBar trackBarLampEnergy;
        private System.Windows.Forms.Label lblLamp;
        private System.Windows.Forms.RadioButton radioBtnFlash;
        private System.Windows.Forms.RadioButton radioBtnHalogen;
        private System.Windows.Forms.Panel panelLamp;
        private System.Windows.Forms.Label lblExcWavelength;
        private System.Windows.Forms.NumericUpDown numUpDownExcWavelength;
        private System.Windows.Forms.Label lblEmsWavelength;
        private System.Windows.Forms.NumericUpDown numUpDownEmsWavelength;
        private System.Windows.Forms.ComboBox comboBoxExcFilter;
        private System.Windows.Forms.Label lblExcFilter;
        private System.Windows.Forms.ComboBox comboBoxEmsFilter;
        private System.Windows.Forms.Label lblEmsFilter;
        private System.Windows.Forms.Panel panelExcAperture;
        private System.Windows.Forms.RadioButton radioBtnApertureWide;
        private System.Windows.Forms.RadioButton radioBtnApertureSmall;
        private System.Windows.Forms.Label lblExcAperture;
        private System.Windows.Forms.Panel panelUse;
        private System.Windows.Forms.Label lblUse;
        private System.Windows.Forms.RadioButton radioBtnFilters;
        private System.Windows.Forms.RadioButton radioBtnMono;
        private System.Windows.Forms.Panel panelCounterPos;
        private System.Windows.Forms.Label lblReadingPos;
        private System.Windows.Forms.RadioButton radioBtnBottom;
        private System.Windows.Forms.RadioButton radioBtnTop;
        private System.Windows.Forms.Panel panelFilters;
        private System.Windows.Forms.Panel panelWavelength;
        private System.Windows.Forms.Label lblExcWavelengthUnit;
        private System.Windows.Forms.Label lblExcSlitWidthUnit;
        private System.Windows.Forms.Label lblExcSlitWidth;
        private System.Windows.Forms.NumericUpDown numUpDownExcSlitWidth;
        private System.Windows.Forms.Label lblEmsSlitWidthUnit;
        private System.Windows.Forms.Label lblEmsSlitWidth;
        private System.Windows.Forms.NumericUpDown numUpDownEmsSlitWidth;
        private System.Windows.Forms.Label lblEmsWavelengthUnit;
        private System.Windows.Forms.CheckBox checkBoxSecondMeasurement;
        private System.Windows.Forms.Panel panelFilters2;
        private System.Windows.Forms.Label lblExcFilter2;
        private System.Windows.Forms.ComboBox comboBoxExcFilter2;
        private System.Windows.Forms.ComboBox comboBoxEmsFilter2;
        private System.Windows.Forms.Label lblEmsFilter2;
        private System.Windows.Forms.Panel panelOperationMode;
        private System.Windows.Forms.Label lblOperationMode;
        public System.Windows.Forms.RadioButton radioBtnByWell;
        public System.Windows.Forms.RadioButton radioBtnByPlate;
        private System.Windows.Forms.Panel panelSecondMeasurement;
        private System.Windows.Forms.Panel panelWavelength2;
        private System.Windows.Forms.Label lblEmsSlitWidthUnit2;
        private System.Windows.Forms.Label lblEmsSlitWidth2;
        private System.Windows.Forms.NumericUpDown numUpDownEmsSlitWidth2;
        private System.Windows.Forms.Label lblEmsWavelengthUnit2;
        private System.Windows.Forms.NumericUpDown numUpDownEmsWavelength2;
        private System.Windows.Forms.Label lblExcSlitWidthUnit2;
        private System.Windows.Forms.Label lblEmsWavelength2;
        private System.Windows.Forms.Label lblExcSlitWidth2;
        private System.Windows.Forms.NumericUpDown numUpDownExcSlitWidth2;
        private System.Windows.Forms.Label lblExcWavelengthUnit2;
        private System.Windows.Forms.Label lblExcWavelength2;
        private System.Windows.Forms.NumericUpDown numUpDownExcWavelength2;
    }
}
