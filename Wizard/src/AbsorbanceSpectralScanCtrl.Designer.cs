namespace Wizard
{
    partial class AbsorbanceSpectralScanCtrl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.comboBoxScanningQuality = new RenvaLin.BtComboBox();
            this.lblScanningQuality = new RenvaLin.BtLabel();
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
            this.chkBoxAuto = new RenvaLin.BtCheckBox();
            this.panelMeas = new System.Windows.Forms.Panel();
            this.lblMeasEndWavelengthUnit = new RenvaLin.BtLabel();
            this.lblMeasEndWavelength = new RenvaLin.BtLabel();
            this.numUpDownMeasEndWavelength = new RenvaLin.BtNumericUpDown();
            this.lblMeasIncrementUnit = new RenvaLin.BtLabel();
            this.numUpDownMeasIncrement = new RenvaLin.BtNumericUpDown();
            this.lblMeasSlitWidthUnit = new RenvaLin.BtLabel();
            this.lblMeasIncrement = new RenvaLin.BtLabel();
            this.lblMeasSlitWidth = new RenvaLin.BtLabel();
            this.numUpDownMeasSlitWidth = new RenvaLin.BtNumericUpDown();
            this.lblMeasStartWavelengthUnit = new RenvaLin.BtLabel();
            this.lblMeasStartWavelength = new RenvaLin.BtLabel();
            this.numUpDownMeasStartWavelength = new RenvaLin.BtNumericUpDown();
            this.lblMeasurement = new RenvaLin.BtLabel();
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
            this.panelLamp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).BeginInit();
            this.panelMeas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasEndWavelength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasIncrement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasSlitWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasStartWavelength)).BeginInit();
            this.panelOperationMode.SuspendLayout();
            this.panelAperture.SuspendLayout();
            this.panelBeamSize.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxScanningQuality
            // 
            this.comboBoxScanningQuality.ArrowColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.comboBoxScanningQuality.BackColor = System.Drawing.Color.White;
            this.comboBoxScanningQuality.ButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.comboBoxScanningQuality.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
            this.comboBoxScanningQuality.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.comboBoxScanningQuality.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxScanningQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxScanningQuality.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxScanningQuality.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.comboBoxScanningQuality.FormattingEnabled = true;
            this.comboBoxScanningQuality.FrameColor = System.Drawing.Color.White;
            this.comboBoxScanningQuality.FrameMouseOverColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.comboBoxScanningQuality.Items.AddRange(new object[] {
            "fast",
            "customized",
            "high"});
            this.comboBoxScanningQuality.Location = new System.Drawing.Point(161, 54);
            this.comboBoxScanningQuality.Name = "comboBoxScanningQuality";
            this.comboBoxScanningQuality.Size = new System.Drawing.Size(245, 30);
            this.comboBoxScanningQuality.TabIndex = 3;
            this.comboBoxScanningQuality.SelectedIndexChanged += new System.EventHandler(this.comboBoxScanningQuality_SelectedIndexChanged);
            // 
            // lblScanningQuality
            // 
            this.lblScanningQuality.AutoSize = true;
            this.lblScanningQuality.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblScanningQuality.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblScanningQuality.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblScanningQuality.Location = new System.Drawing.Point(15, 57);
            this.lblScanningQuality.Name = "lblScanningQuality";
            this.lblScanningQuality.Size = new System.Drawing.Size(140, 22);
            this.lblScanningQuality.TabIndex = 2;
            this.lblScanningQuality.Text = "Scanning Quality:";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(4, 97, 193);
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Open Sans", 12F);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(735, 353);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 32);
            this.btnCancel.TabIndex = 19;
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
            this.btnOk.Location = new System.Drawing.Point(837, 353);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 32);
            this.btnOk.TabIndex = 18;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panelLamp
            // 
            this.panelLamp.Controls.Add(this.lblLamp);
            this.panelLamp.Controls.Add(this.radioBtnHalogen);
            this.panelLamp.Controls.Add(this.radioBtnFlash);
            this.panelLamp.Enabled = false;
            this.panelLamp.Location = new System.Drawing.Point(1, 181);
            this.panelLamp.Name = "panelLamp";
            this.panelLamp.Size = new System.Drawing.Size(459, 31);
            this.panelLamp.TabIndex = 9;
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
            this.radioBtnFlash.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnFlash.Location = new System.Drawing.Point(244, 1);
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
            this.trackBarLampEnergy.Location = new System.Drawing.Point(196, 3);
            this.trackBarLampEnergy.Maximum = 100;
            this.trackBarLampEnergy.Name = "trackBarLampEnergy";
            this.trackBarLampEnergy.Size = new System.Drawing.Size(263, 45);
            this.trackBarLampEnergy.SmallChange = 10;
            this.trackBarLampEnergy.TabIndex = 12;
            this.trackBarLampEnergy.TickFrequency = 10;
            this.trackBarLampEnergy.Value = 50;
            this.trackBarLampEnergy.Scroll += new System.EventHandler(this.trackBarLampEnergy_Scroll);
            // 
            // txtBoxLampEnergy
            // 
            this.txtBoxLampEnergy.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxLampEnergy.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxLampEnergy.LeftRightTextMargin = 5;
            this.txtBoxLampEnergy.Location = new System.Drawing.Point(130, 3);
            this.txtBoxLampEnergy.Name = "txtBoxLampEnergy";
            this.txtBoxLampEnergy.SelectionBorderWidth = 1;
            this.txtBoxLampEnergy.Size = new System.Drawing.Size(60, 28);
            this.txtBoxLampEnergy.TabIndex = 11;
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
            this.lblLampEnergy.Location = new System.Drawing.Point(14, 6);
            this.lblLampEnergy.Name = "lblLampEnergy";
            this.lblLampEnergy.Size = new System.Drawing.Size(112, 22);
            this.lblLampEnergy.TabIndex = 10;
            this.lblLampEnergy.Text = "Lamp Energy:";
            // 
            // txtBoxName
            // 
            this.txtBoxName.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxName.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxName.LeftRightTextMargin = 5;
            this.txtBoxName.Location = new System.Drawing.Point(80, 12);
            this.txtBoxName.Name = "txtBoxName";
            this.txtBoxName.SelectionBorderWidth = 1;
            this.txtBoxName.Size = new System.Drawing.Size(380, 28);
            this.txtBoxName.TabIndex = 1;
            this.txtBoxName.Text = "Absorbance";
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
            this.chkBoxAuto.Location = new System.Drawing.Point(18, 33);
            this.chkBoxAuto.Name = "chkBoxAuto";
            this.chkBoxAuto.Size = new System.Drawing.Size(65, 26);
            this.chkBoxAuto.TabIndex = 13;
            this.chkBoxAuto.Text = "Auto";
            this.chkBoxAuto.TextOffset = new System.Drawing.Size(0, 0);
            this.chkBoxAuto.UseVisualStyleBackColor = false;
            this.chkBoxAuto.CheckedChanged += new System.EventHandler(this.chkBoxAuto_CheckedChanged);
            // 
            // panelMeas
            // 
            this.panelMeas.Controls.Add(this.lblMeasEndWavelengthUnit);
            this.panelMeas.Controls.Add(this.lblMeasEndWavelength);
            this.panelMeas.Controls.Add(this.numUpDownMeasEndWavelength);
            this.panelMeas.Controls.Add(this.lblMeasIncrementUnit);
            this.panelMeas.Controls.Add(this.numUpDownMeasIncrement);
            this.panelMeas.Controls.Add(this.lblMeasSlitWidthUnit);
            this.panelMeas.Controls.Add(this.lblMeasIncrement);
            this.panelMeas.Controls.Add(this.lblMeasSlitWidth);
            this.panelMeas.Controls.Add(this.numUpDownMeasSlitWidth);
            this.panelMeas.Controls.Add(this.lblMeasStartWavelengthUnit);
            this.panelMeas.Controls.Add(this.lblMeasStartWavelength);
            this.panelMeas.Controls.Add(this.numUpDownMeasStartWavelength);
            this.panelMeas.Controls.Add(this.lblMeasurement);
            this.panelMeas.Location = new System.Drawing.Point(478, 147);
            this.panelMeas.Name = "panelMeas";
            this.panelMeas.Size = new System.Drawing.Size(462, 171);
            this.panelMeas.TabIndex = 16;
            // 
            // lblMeasEndWavelengthUnit
            // 
            this.lblMeasEndWavelengthUnit.AutoSize = true;
            this.lblMeasEndWavelengthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblMeasEndWavelengthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblMeasEndWavelengthUnit.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblMeasEndWavelengthUnit.Location = new System.Drawing.Point(309, 138);
            this.lblMeasEndWavelengthUnit.Name = "lblMeasEndWavelengthUnit";
            this.lblMeasEndWavelengthUnit.Size = new System.Drawing.Size(35, 22);
            this.lblMeasEndWavelengthUnit.TabIndex = 12;
            this.lblMeasEndWavelengthUnit.Text = "nm";
            // 
            // lblMeasEndWavelength
            // 
            this.lblMeasEndWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblMeasEndWavelength.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblMeasEndWavelength.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblMeasEndWavelength.Location = new System.Drawing.Point(38, 138);
            this.lblMeasEndWavelength.Name = "lblMeasEndWavelength";
            this.lblMeasEndWavelength.Size = new System.Drawing.Size(141, 22);
            this.lblMeasEndWavelength.TabIndex = 10;
            this.lblMeasEndWavelength.Text = "End Wavelength:";
            // 
            // numUpDownMeasEndWavelength
            // 
            this.numUpDownMeasEndWavelength.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.numUpDownMeasEndWavelength.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
            this.numUpDownMeasEndWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.numUpDownMeasEndWavelength.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDownMeasEndWavelength.Location = new System.Drawing.Point(189, 136);
            this.numUpDownMeasEndWavelength.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownMeasEndWavelength.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownMeasEndWavelength.Name = "numUpDownMeasEndWavelength";
            this.numUpDownMeasEndWavelength.Size = new System.Drawing.Size(117, 29);
            this.numUpDownMeasEndWavelength.SpinButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.numUpDownMeasEndWavelength.SpinButtonHoverColor = System.Drawing.Color.FromArgb(4, 97, 193);
            this.numUpDownMeasEndWavelength.TabIndex = 11;
            this.numUpDownMeasEndWavelength.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // lblMeasIncrementUnit
            // 
            this.lblMeasIncrementUnit.AutoSize = true;
            this.lblMeasIncrementUnit.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblMeasIncrementUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblMeasIncrementUnit.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblMeasIncrementUnit.Location = new System.Drawing.Point(309, 103);
            this.lblMeasIncrementUnit.Name = "lblMeasIncrementUnit";
            this.lblMeasIncrementUnit.Size = new System.Drawing.Size(35, 22);
            this.lblMeasIncrementUnit.TabIndex = 9;
            this.lblMeasIncrementUnit.Text = "nm";
            // 
            // numUpDownMeasIncrement
            // 
            this.numUpDownMeasIncrement.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.numUpDownMeasIncrement.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
            this.numUpDownMeasIncrement.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.numUpDownMeasIncrement.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDownMeasIncrement.Location = new System.Drawing.Point(189, 101);
            this.numUpDownMeasIncrement.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownMeasIncrement.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownMeasIncrement.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDownMeasIncrement.Name = "numUpDownMeasIncrement";
            this.numUpDownMeasIncrement.Size = new System.Drawing.Size(117, 29);
            this.numUpDownMeasIncrement.SpinButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.numUpDownMeasIncrement.SpinButtonHoverColor = System.Drawing.Color.FromArgb(4, 97, 193);
            this.numUpDownMeasIncrement.TabIndex = 8;
            this.numUpDownMeasIncrement.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // lblMeasSlitWidthUnit
            // 
            this.lblMeasSlitWidthUnit.AutoSize = true;
            this.lblMeasSlitWidthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblMeasSlitWidthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblMeasSlitWidthUnit.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblMeasSlitWidthUnit.Location = new System.Drawing.Point(309, 68);
            this.lblMeasSlitWidthUnit.Name = "lblMeasSlitWidthUnit";
            this.lblMeasSlitWidthUnit.Size = new System.Drawing.Size(122, 22);
            this.lblMeasSlitWidthUnit.TabIndex = 6;
            this.lblMeasSlitWidthUnit.Text = "nm  (2 - 22 nm)";
            // 
            // lblMeasIncrement
            // 
            this.lblMeasIncrement.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblMeasIncrement.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblMeasIncrement.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblMeasIncrement.Location = new System.Drawing.Point(38, 103);
            this.lblMeasIncrement.Name = "lblMeasIncrement";
            this.lblMeasIncrement.Size = new System.Drawing.Size(130, 24);
            this.lblMeasIncrement.TabIndex = 7;
            this.lblMeasIncrement.Text = "Increment:";
            // 
            // lblMeasSlitWidth
            // 
            this.lblMeasSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblMeasSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblMeasSlitWidth.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblMeasSlitWidth.Location = new System.Drawing.Point(38, 68);
            this.lblMeasSlitWidth.Name = "lblMeasSlitWidth";
            this.lblMeasSlitWidth.Size = new System.Drawing.Size(130, 27);
            this.lblMeasSlitWidth.TabIndex = 4;
            this.lblMeasSlitWidth.Text = "Slit Width:";
            // 
            // numUpDownMeasSlitWidth
            // 
            this.numUpDownMeasSlitWidth.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.numUpDownMeasSlitWidth.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
            this.numUpDownMeasSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.numUpDownMeasSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDownMeasSlitWidth.Location = new System.Drawing.Point(189, 66);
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
            // lblMeasStartWavelengthUnit
            // 
            this.lblMeasStartWavelengthUnit.AutoSize = true;
            this.lblMeasStartWavelengthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblMeasStartWavelengthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblMeasStartWavelengthUnit.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblMeasStartWavelengthUnit.Location = new System.Drawing.Point(309, 33);
            this.lblMeasStartWavelengthUnit.Name = "lblMeasStartWavelengthUnit";
            this.lblMeasStartWavelengthUnit.Size = new System.Drawing.Size(35, 22);
            this.lblMeasStartWavelengthUnit.TabIndex = 3;
            this.lblMeasStartWavelengthUnit.Text = "nm";
            // 
            // lblMeasStartWavelength
            // 
            this.lblMeasStartWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblMeasStartWavelength.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblMeasStartWavelength.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblMeasStartWavelength.Location = new System.Drawing.Point(38, 33);
            this.lblMeasStartWavelength.Name = "lblMeasStartWavelength";
            this.lblMeasStartWavelength.Size = new System.Drawing.Size(150, 25);
            this.lblMeasStartWavelength.TabIndex = 1;
            this.lblMeasStartWavelength.Text = "Start Wavelength:";
            // 
            // numUpDownMeasStartWavelength
            // 
            this.numUpDownMeasStartWavelength.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.numUpDownMeasStartWavelength.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
            this.numUpDownMeasStartWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.numUpDownMeasStartWavelength.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDownMeasStartWavelength.Location = new System.Drawing.Point(189, 31);
            this.numUpDownMeasStartWavelength.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownMeasStartWavelength.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownMeasStartWavelength.Name = "numUpDownMeasStartWavelength";
            this.numUpDownMeasStartWavelength.Size = new System.Drawing.Size(117, 29);
            this.numUpDownMeasStartWavelength.SpinButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.numUpDownMeasStartWavelength.SpinButtonHoverColor = System.Drawing.Color.FromArgb(4, 97, 193);
            this.numUpDownMeasStartWavelength.TabIndex = 2;
            this.numUpDownMeasStartWavelength.Value = new decimal(new int[] {
            405,
            0,
            0,
            0});
            // 
            // lblMeasurement
            // 
            this.lblMeasurement.AutoSize = true;
            this.lblMeasurement.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblMeasurement.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblMeasurement.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblMeasurement.Location = new System.Drawing.Point(15, 5);
            this.lblMeasurement.Name = "lblMeasurement";
            this.lblMeasurement.Size = new System.Drawing.Size(116, 22);
            this.lblMeasurement.TabIndex = 0;
            this.lblMeasurement.Text = "Measurement";
            // 
            // panelOperationMode
            // 
            this.panelOperationMode.Controls.Add(this.lblOperationMode);
            this.panelOperationMode.Controls.Add(this.radioBtnByWell);
            this.panelOperationMode.Controls.Add(this.radioBtnByPlate);
            this.panelOperationMode.Location = new System.Drawing.Point(1, 353);
            this.panelOperationMode.Name = "panelOperationMode";
            this.panelOperationMode.Size = new System.Drawing.Size(459, 32);
            this.panelOperationMode.TabIndex = 17;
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
            this.radioBtnByWell.Location = new System.Drawing.Point(258, 3);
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
            this.radioBtnByPlate.Location = new System.Drawing.Point(160, 3);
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
            this.txtBoxDelayBefore.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxDelayBefore.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxDelayBefore.LeftRightTextMargin = 5;
            this.txtBoxDelayBefore.Location = new System.Drawing.Point(344, 107);
            this.txtBoxDelayBefore.Name = "txtBoxDelayBefore";
            this.txtBoxDelayBefore.SelectionBorderWidth = 1;
            this.txtBoxDelayBefore.Size = new System.Drawing.Size(116, 28);
            this.txtBoxDelayBefore.TabIndex = 5;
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
            this.checkBoxUseDelay.Location = new System.Drawing.Point(19, 109);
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
            this.lblCountingTimeRange.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblCountingTimeRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCountingTimeRange.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblCountingTimeRange.Location = new System.Drawing.Point(214, 150);
            this.lblCountingTimeRange.Name = "lblCountingTimeRange";
            this.lblCountingTimeRange.Size = new System.Drawing.Size(103, 22);
            this.lblCountingTimeRange.TabIndex = 8;
            this.lblCountingTimeRange.Text = "(0.05 - 600 s)";
            // 
            // txtBoxCountingTime
            // 
            this.txtBoxCountingTime.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxCountingTime.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxCountingTime.LeftRightTextMargin = 5;
            this.txtBoxCountingTime.Location = new System.Drawing.Point(148, 147);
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
            this.lblCountingTime.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblCountingTime.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCountingTime.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblCountingTime.Location = new System.Drawing.Point(15, 150);
            this.lblCountingTime.Name = "lblCountingTime";
            this.lblCountingTime.Size = new System.Drawing.Size(124, 22);
            this.lblCountingTime.TabIndex = 6;
            this.lblCountingTime.Text = "Counting Time:";
            // 
            // panelAperture
            // 
            this.panelAperture.Controls.Add(this.comboBoxAperture);
            this.panelAperture.Controls.Add(this.lblAperture);
            this.panelAperture.Location = new System.Drawing.Point(478, 54);
            this.panelAperture.Name = "panelAperture";
            this.panelAperture.Size = new System.Drawing.Size(462, 40);
            this.panelAperture.TabIndex = 15;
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
            this.comboBoxAperture.Size = new System.Drawing.Size(290, 30);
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
            this.panelBeamSize.Location = new System.Drawing.Point(478, 96);
            this.panelBeamSize.Name = "panelBeamSize";
            this.panelBeamSize.Size = new System.Drawing.Size(462, 40);
            this.panelBeamSize.TabIndex = 14;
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
            this.panel1.Controls.Add(this.lblLampEnergy);
            this.panel1.Controls.Add(this.txtBoxLampEnergy);
            this.panel1.Controls.Add(this.trackBarLampEnergy);
            this.panel1.Controls.Add(this.chkBoxAuto);
            this.panel1.Location = new System.Drawing.Point(1, 218);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(459, 100);
            this.panel1.TabIndex = 20;
            // 
            // AbsorbanceSpectralScanCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(239, 244, 249);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelBeamSize);
            this.Controls.Add(this.panelAperture);
            this.Controls.Add(this.lblCountingTimeRange);
            this.Controls.Add(this.txtBoxCountingTime);
            this.Controls.Add(this.lblCountingTime);
            this.Controls.Add(this.txtBoxDelayBefore);
            this.Controls.Add(this.checkBoxUseDelay);
            this.Controls.Add(this.panelOperationMode);
            this.Controls.Add(this.panelMeas);
            this.Controls.Add(this.comboBoxScanningQuality);
            this.Controls.Add(this.lblScanningQuality);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.panelLamp);
            this.Controls.Add(this.txtBoxName);
            this.Controls.Add(this.lblName);
            this.Name = "AbsorbanceSpectralScanCtrl";
            this.Size = new System.Drawing.Size(959, 395);
            this.Load += new System.EventHandler(this.AbsorbanceSpectralScanCtrl_Load);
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
            this.panelLamp.ResumeLayout(false);
            this.panelLamp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).EndInit();
            this.panelMeas.ResumeLayout(false);
            this.panelMeas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasEndWavelength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasIncrement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasSlitWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasStartWavelength)).EndInit();
            this.panelOperationMode.ResumeLayout(false);
            this.panelOperationMode.PerformLayout();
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

        private RenvaLin.BtComboBox comboBoxScanningQuality;
        private RenvaLin.BtLabel lblScanningQuality;
        public RenvaLin.BtButton btnCancel;
        public RenvaLin.BtButton btnOk;
        private System.Windows.Forms.Panel panelLamp;
        private RenvaLin.BtLabel lblLamp;
        private RenvaLin.BtRadioButton radioBtnHalogen;
        private RenvaLin.BtRadioButton radioBtnFlash;
        private System.Windows.Forms.TrackBar trackBarLampEnergy;
        private RenvaLin.BtTextBox txtBoxLampEnergy;
        private RenvaLin.BtLabel lblLampEnergy;
        public RenvaLin.BtTextBox txtBoxName;
        private RenvaLin.BtLabel lblName;
        private RenvaLin.BtCheckBox chkBoxAuto;
        private System.Windows.Forms.Panel panelMeas;
        private RenvaLin.BtLabel lblMeasEndWavelengthUnit;
        private RenvaLin.BtLabel lblMeasEndWavelength;
        private RenvaLin.BtNumericUpDown numUpDownMeasEndWavelength;
        private RenvaLin.BtLabel lblMeasIncrementUnit;
        private RenvaLin.BtNumericUpDown numUpDownMeasIncrement;
        private RenvaLin.BtLabel lblMeasSlitWidthUnit;
        private RenvaLin.BtLabel lblMeasIncrement;
        private RenvaLin.BtLabel lblMeasSlitWidth;
        private RenvaLin.BtNumericUpDown numUpDownMeasSlitWidth;
        private RenvaLin.BtLabel lblMeasStartWavelengthUnit;
        private RenvaLin.BtLabel lblMeasStartWavelength;
        private RenvaLin.BtNumericUpDown numUpDownMeasStartWavelength;
        private RenvaLin.BtLabel lblMeasurement;
        private System.Windows.Forms.Panel panelOperationMode;
        private RenvaLin.BtLabel lblOperationMode;
        public RenvaLin.BtRadioButton radioBtnByWell;
        public RenvaLin.BtRadioButton radioBtnByPlate;
        private RenvaLin.BtTextBox txtBoxDelayBefore;
        private RenvaLin.BtCheckBox checkBoxUseDelay;
        private RenvaLin.BtLabel lblCountingTimeRange;
        public RenvaLin.BtTextBox txtBoxCountingTime;
        private RenvaLin.BtLabel lblCountingTime;
        private System.Windows.Forms.Panel panelAperture;
        private RenvaLin.BtComboBox comboBoxAperture;
        private RenvaLin.BtLabel lblAperture;
        private System.Windows.Forms.Panel panelBeamSize;
        private RenvaLin.BtRadioButton radioBtnBeamSizeDefault;
        private RenvaLin.BtRadioButton radioBtnBeamSizeWide;
        private RenvaLin.BtRadioButton radioBtnBeamSizeNarrow;
        private RenvaLin.BtLabel lblBeamSize;
        private System.Windows.Forms.Panel panel1;
    }
}
