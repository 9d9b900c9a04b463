namespace Wizard
{
	partial class Template
	{
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public System.Windows.Forms.TextBox txtBoxName;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.TextBox txtBoxDelayBefore;
		private System.Windows.Forms.CheckBox checkBoxUseDelay;
		private System.Windows.Forms.Label lblRepeats;
		public System.Windows.Forms.TextBox txtBoxTotalTime;
		private System.Windows.Forms.Label lblTotalTime;
		private System.Windows.Forms.Label lblTotalTimeRange;
		public System.Windows.Forms.TextBox txtBoxCycleTime1;
		private System.Windows.Forms.Label lblCycleTime1;
		private System.Windows.Forms.Label lblCountingTimeRange;
		public System.Windows.Forms.TextBox txtBoxCountingTime;
		private System.Windows.Forms.Label lblCountingTime;
		private System.Windows.Forms.Label lblCycleTimeRange1;
		public System.Windows.Forms.TextBox txtBoxRepeats;
		private System.Windows.Forms.Label lblRepeatsRange;
		private System.Windows.Forms.Panel panelAperture;
		private System.Windows.Forms.ComboBox comboBoxAperture;
		private System.Windows.Forms.Label lblAperture;
		private System.Windows.Forms.Panel panelHv;
		private System.Windows.Forms.Label lblHv;
		private System.Windows.Forms.Label lblHvRange;
		public System.Windows.Forms.TextBox txtBoxHv;
		private System.Windows.Forms.Panel panelCounterPos;
		private System.Windows.Forms.Label lblReadingPos;
		private System.Windows.Forms.RadioButton radioBtnBottom;
		private System.Windows.Forms.RadioButton radioBtnTop;
		private System.Windows.Forms.Panel panelUse;
		private System.Windows.Forms.Label lblUse;
		private System.Windows.Forms.RadioButton radioBtnFilters;
		private System.Windows.Forms.RadioButton radioBtnMono;
		private System.Windows.Forms.TrackBar trackBarLampEnergy;
		private System.Windows.Forms.TextBox txtBoxLampEnergy;
		private System.Windows.Forms.Label lblLampEnergy;
		private System.Windows.Forms.Panel panelLamp;
		private System.Windows.Forms.Label lblLamp;
		private System.Windows.Forms.RadioButton radioBtnHalogen;
		private System.Windows.Forms.RadioButton radioBtnFlash;
		public System.Windows.Forms.Button btnCancel;
		public System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Panel panelWavelength;
		private System.Windows.Forms.Label lblEmsSlitWidthUnit;
		private System.Windows.Forms.Label lblEmsSlitWidth;
		private System.Windows.Forms.NumericUpDown numUpDownEmsSlitWidth;
		private System.Windows.Forms.Label lblEmsWavelengthUnit;
		private System.Windows.Forms.NumericUpDown numUpDownEmsWavelength;
		private System.Windows.Forms.Label lblExcSlitWidthUnit;
		private System.Windows.Forms.Label lblEmsWavelength;
		private System.Windows.Forms.Label lblExcSlitWidth;
		private System.Windows.Forms.NumericUpDown numUpDownExcSlitWidth;
		private System.Windows.Forms.Label lblExcWavelengthUnit;
		private System.Windows.Forms.Label lblExcWavelength;
		private System.Windows.Forms.NumericUpDown numUpDownExcWavelength;
		private System.Windows.Forms.Panel panelExcWavelength;
		private System.Windows.Forms.Panel panelEmsWavelength;
		private System.Windows.Forms.Panel panelFilters;
		private System.Windows.Forms.ComboBox comboBoxEmsOptic;
		private System.Windows.Forms.Label lblEmsOpt;
		private System.Windows.Forms.ComboBox comboBoxEmsFilter;
		private System.Windows.Forms.Label lblExcFilter;
		private System.Windows.Forms.Label lblEmsFilter;
		private System.Windows.Forms.ComboBox comboBoxExcFilter;
		private System.Windows.Forms.Panel panelExcFilter;
		private System.Windows.Forms.Panel panelEmsFilter;
		private System.Windows.Forms.Panel panelExcAperture;
		private System.Windows.Forms.RadioButton radioBtnApertureWide;
		private System.Windows.Forms.RadioButton radioBtnApertureSmall;
		private System.Windows.Forms.Label lblExcAperture;
		private System.Windows.Forms.Panel panelExcOptic;
		private System.Windows.Forms.ComboBox comboBoxExcOptic;
		private System.Windows.Forms.Label lblExcOpt;
		private System.Windows.Forms.Panel panelTimes;
		private System.Windows.Forms.TextBox txtBoxFlashesPerWell;
		private System.Windows.Forms.Label lblFlashesPerWell;
		private System.Windows.Forms.Label lblReadingTimeRange;
		private System.Windows.Forms.TextBox txtBoxReadingTime;
		private System.Windows.Forms.Label lblReadingTime;
		private System.Windows.Forms.Label lblDelayTimeRange;
		private System.Windows.Forms.TextBox txtBoxDelayTime;
		private System.Windows.Forms.Label lblDelayTime;
		private System.Windows.Forms.Label lblCycleTimeRange;
		private System.Windows.Forms.TextBox txtBoxCycleTime;
		private System.Windows.Forms.Label lblCycleTime;
		private System.Windows.Forms.Panel panelSecondMeasurement;
		private System.Windows.Forms.CheckBox checkBoxSecondMeasurement;
		private System.Windows.Forms.Panel panelFilters2;
		private System.Windows.Forms.ComboBox comboBoxEmsFilter2;
		private System.Windows.Forms.Label lblEmsFilter2;
		private System.Windows.Forms.Label lblExcFilter2;
		private System.Windows.Forms.ComboBox comboBoxExcFilter2;
		private System.Windows.Forms.Panel panelWavelength2;
		private System.Windows.Forms.Label lblEmsSlitWidthUnit2;
		private System.Windows.Forms.Label lblEmsSlitWidth2;
		private System.Windows.Forms.NumericUpDown numUpDownEmsSlitWidth2;
		private System.Windows.Forms.Label lblEmsWavelengthUnit2;
		private System.Windows.Forms.Label lblExcSlitWidthUnit2;
		private System.Windows.Forms.Label lblEmsWavelength2;
		private System.Windows.Forms.Label lblExcSlitWidth2;
		private System.Windows.Forms.NumericUpDown numUpDownExcSlitWidth2;
		private System.Windows.Forms.Label lblExcWavelengthUnit2;
		private System.Windows.Forms.Label lblExcWavelength2;
		private System.Windows.Forms.NumericUpDown numUpDownExcWavelength2;
		private System.Windows.Forms.NumericUpDown numUpDownEmsWavelength2;
		private System.Windows.Forms.Panel panelExcWavelength2;
		private System.Windows.Forms.Panel panelEmsWavelength2;
		private System.Windows.Forms.Panel panelExcFilter2;
		private System.Windows.Forms.Panel panelEmsFilter2;
		private System.Windows.Forms.Panel panelOperationMode;
		private System.Windows.Forms.Label lblOperationMode;
		public System.Windows.Forms.RadioButton radioBtnByWell;
		public System.Windows.Forms.RadioButton radioBtnByPlate;


		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtBoxName = new System.Windows.Forms.TextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.txtBoxDelayBefore = new System.Windows.Forms.TextBox();
			this.checkBoxUseDelay = new System.Windows.Forms.CheckBox();
			this.lblRepeats = new System.Windows.Forms.Label();
			this.txtBoxTotalTime = new System.Windows.Forms.TextBox();
			this.lblTotalTime = new System.Windows.Forms.Label();
			this.lblTotalTimeRange = new System.Windows.Forms.Label();
			this.txtBoxCycleTime1 = new System.Windows.Forms.TextBox();
			this.lblCycleTime1 = new System.Windows.Forms.Label();
			this.lblCountingTimeRange = new System.Windows.Forms.Label();
			this.txtBoxCountingTime = new System.Windows.Forms.TextBox();
			this.lblCountingTime = new System.Windows.Forms.Label();
			this.lblCycleTimeRange1 = new System.Windows.Forms.Label();
			this.txtBoxRepeats = new System.Windows.Forms.TextBox();
			this.lblRepeatsRange = new System.Windows.Forms.Label();
			this.panelAperture = new System.Windows.Forms.Panel();
			this.comboBoxAperture = new System.Windows.Forms.ComboBox();
			this.lblAperture = new System.Windows.Forms.Label();
			this.panelHv = new System.Windows.Forms.Panel();
			this.lblHv = new System.Windows.Forms.Label();
			this.lblHvRange = new System.Windows.Forms.Label();
			this.txtBoxHv = new System.Windows.Forms.TextBox();
			this.panelCounterPos = new System.Windows.Forms.Panel();
			this.lblReadingPos = new System.Windows.Forms.Label();
			this.radioBtnBottom = new System.Windows.Forms.RadioButton();
			this.radioBtnTop = new System.Windows.Forms.RadioButton();
			this.panelUse = new System.Windows.Forms.Panel();
			this.lblUse = new System.Windows.Forms.Label();
			this.radioBtnFilters = new System.Windows.Forms.RadioButton();
			this.radioBtnMono = new System.Windows.Forms.RadioButton();
			this.trackBarLampEnergy = new System.Windows.Forms.TrackBar();
			this.txtBoxLampEnergy = new System.Windows.Forms.TextBox();
			this.lblLampEnergy = new System.Windows.Forms.Label();
			this.panelLamp = new System.Windows.Forms.Panel();
			this.lblLamp = new System.Windows.Forms.Label();
			this.radioBtnHalogen = new System.Windows.Forms.RadioButton();
			this.radioBtnFlash = new System.Windows.Forms.RadioButton();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.panelWavelength = new System.Windows.Forms.Panel();
			this.panelEmsWavelength = new System.Windows.Forms.Panel();
			this.lblEmsSlitWidthUnit = new System.Windows.Forms.Label();
			this.lblEmsWavelength = new System.Windows.Forms.Label();
			this.numUpDownEmsWavelength = new System.Windows.Forms.NumericUpDown();
			this.lblEmsSlitWidth = new System.Windows.Forms.Label();
			this.lblEmsWavelengthUnit = new System.Windows.Forms.Label();
			this.numUpDownEmsSlitWidth = new System.Windows.Forms.NumericUpDown();
			this.panelExcWavelength = new System.Windows.Forms.Panel();
			this.lblExcWavelength = new System.Windows.Forms.Label();
			this.numUpDownExcWavelength = new System.Windows.Forms.NumericUpDown();
			this.lblExcWavelengthUnit = new System.Windows.Forms.Label();
			this.numUpDownExcSlitWidth = new System.Windows.Forms.NumericUpDown();
			this.lblExcSlitWidth = new System.Windows.Forms.Label();
			this.lblExcSlitWidthUnit = new System.Windows.Forms.Label();
			this.panelFilters = new System.Windows.Forms.Panel();
			this.panelEmsFilter = new System.Windows.Forms.Panel();
			this.lblEmsFilter = new System.Windows.Forms.Label();
			this.comboBoxEmsOptic = new System.Windows.Forms.ComboBox();
			this.comboBoxEmsFilter = new System.Windows.Forms.ComboBox();
			this.lblEmsOpt = new System.Windows.Forms.Label();
			this.panelExcFilter = new System.Windows.Forms.Panel();
			this.panelExcAperture = new System.Windows.Forms.Panel();
			this.radioBtnApertureWide = new System.Windows.Forms.RadioButton();
			this.radioBtnApertureSmall = new System.Windows.Forms.RadioButton();
			this.lblExcAperture = new System.Windows.Forms.Label();
			this.lblExcFilter = new System.Windows.Forms.Label();
			this.comboBoxExcFilter = new System.Windows.Forms.ComboBox();
			this.panelExcOptic = new System.Windows.Forms.Panel();
			this.comboBoxExcOptic = new System.Windows.Forms.ComboBox();
			this.lblExcOpt = new System.Windows.Forms.Label();
			this.panelTimes = new System.Windows.Forms.Panel();
			this.txtBoxFlashesPerWell = new System.Windows.Forms.TextBox();
			this.lblFlashesPerWell = new System.Windows.Forms.Label();
			this.lblReadingTimeRange = new System.Windows.Forms.Label();
			this.txtBoxReadingTime = new System.Windows.Forms.TextBox();
			this.lblReadingTime = new System.Windows.Forms.Label();
			this.lblDelayTimeRange = new System.Windows.Forms.Label();
			this.txtBoxDelayTime = new System.Windows.Forms.TextBox();
			this.lblDelayTime = new System.Windows.Forms.Label();
			this.lblCycleTimeRange = new System.Windows.Forms.Label();
			this.txtBoxCycleTime = new System.Windows.Forms.TextBox();
			this.lblCycleTime = new System.Windows.Forms.Label();
			this.panelSecondMeasurement = new System.Windows.Forms.Panel();
			this.checkBoxSecondMeasurement = new System.Windows.Forms.CheckBox();
			this.panelFilters2 = new System.Windows.Forms.Panel();
			this.panelEmsFilter2 = new System.Windows.Forms.Panel();
			this.comboBoxEmsFilter2 = new System.Windows.Forms.ComboBox();
			this.lblEmsFilter2 = new System.Windows.Forms.Label();
			this.panelExcFilter2 = new System.Windows.Forms.Panel();
			this.lblExcFilter2 = new System.Windows.Forms.Label();
			this.comboBoxExcFilter2 = new System.Windows.Forms.ComboBox();
			this.panelWavelength2 = new System.Windows.Forms.Panel();
			this.panelEmsWavelength2 = new System.Windows.Forms.Panel();
			this.lblEmsSlitWidthUnit2 = new System.Windows.Forms.Label();
			this.lblEmsWavelength2 = new System.Windows.Forms.Label();
			this.lblEmsSlitWidth2 = new System.Windows.Forms.Label();
			this.numUpDownEmsWavelength2 = new System.Windows.Forms.NumericUpDown();
			this.numUpDownEmsSlitWidth2 = new System.Windows.Forms.NumericUpDown();
			this.lblEmsWavelengthUnit2 = new System.Windows.Forms.Label();
			this.panelExcWavelength2 = new System.Windows.Forms.Panel();
			this.lblExcWavelength2 = new System.Windows.Forms.Label();
			this.numUpDownExcWavelength2 = new System.Windows.Forms.NumericUpDown();
			this.lblExcWavelengthUnit2 = new System.Windows.Forms.Label();
			this.numUpDownExcSlitWidth2 = new System.Windows.Forms.NumericUpDown();
			this.lblExcSlitWidthUnit2 = new System.Windows.Forms.Label();
			this.lblExcSlitWidth2 = new System.Windows.Forms.Label();
			this.panelOperationMode = new System.Windows.Forms.Panel();
			this.lblOperationMode = new System.Windows.Forms.Label();
			this.radioBtnByWell = new System.Windows.Forms.RadioButton();
			this.radioBtnByPlate = new System.Windows.Forms.RadioButton();
			this.panelAperture.SuspendLayout();
			this.panelHv.SuspendLayout();
			this.panelCounterPos.SuspendLayout();
			this.panelUse.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).BeginInit();
			this.panelLamp.SuspendLayout();
			this.panelWavelength.SuspendLayout();
			this.panelEmsWavelength.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth)).BeginInit();
			this.panelExcWavelength.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownExcWavelength)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownExcSlitWidth)).BeginInit();
			this.panelFilters.SuspendLayout();
			this.panelEmsFilter.SuspendLayout();
			this.panelExcFilter.SuspendLayout();
			this.panelExcAperture.SuspendLayout();
			this.panelExcOptic.SuspendLayout();
			this.panelTimes.SuspendLayout();
			this.panelSecondMeasurement.SuspendLayout();
			this.panelFilters2.SuspendLayout();
			this.panelEmsFilter2.SuspendLayout();
			this.panelExcFilter2.SuspendLayout();
			this.panelWavelength2.SuspendLayout();
			this.panelEmsWavelength2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth2)).BeginInit();
			this.panelExcWavelength2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownExcWavelength2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownExcSlitWidth2)).BeginInit();
			this.panelOperationMode.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtBoxName
			// 
			this.txtBoxName.Location = new System.Drawing.Point(145, 12);
			this.txtBoxName.Name = "txtBoxName";
			this.txtBoxName.Size = new System.Drawing.Size(169, 20);
			this.txtBoxName.TabIndex = 1;
			this.txtBoxName.Text = "Luminescence Intensity";
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(15, 15);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(38, 13);
			this.lblName.TabIndex = 0;
			this.lblName.Text = "Name:";
			// 
			// txtBoxDelayBefore
			// 
			this.txtBoxDelayBefore.Enabled = false;
			this.txtBoxDelayBefore.Location = new System.Drawing.Point(250, 42);
			this.txtBoxDelayBefore.Name = "txtBoxDelayBefore";
			this.txtBoxDelayBefore.Size = new System.Drawing.Size(100, 20);
			this.txtBoxDelayBefore.TabIndex = 3;
			// 
			// checkBoxUseDelay
			// 
			this.checkBoxUseDelay.AutoSize = true;
			this.checkBoxUseDelay.Location = new System.Drawing.Point(18, 45);
			this.checkBoxUseDelay.Name = "checkBoxUseDelay";
			this.checkBoxUseDelay.Size = new System.Drawing.Size(216, 17);
			this.checkBoxUseDelay.TabIndex = 2;
			this.checkBoxUseDelay.Text = "Use Delay before Reading   (0,1 - 600 s)";
			this.checkBoxUseDelay.UseVisualStyleBackColor = true;
			// 
			// lblRepeats
			// 
			this.lblRepeats.AutoSize = true;
			this.lblRepeats.Location = new System.Drawing.Point(15, 150);
			this.lblRepeats.Name = "lblRepeats";
			this.lblRepeats.Size = new System.Drawing.Size(50, 13);
			this.lblRepeats.TabIndex = 13;
			this.lblRepeats.Text = "Repeats:";
			// 
			// txtBoxTotalTime
			// 
			this.txtBoxTotalTime.Location = new System.Drawing.Point(145, 72);
			this.txtBoxTotalTime.Name = "txtBoxTotalTime";
			this.txtBoxTotalTime.Size = new System.Drawing.Size(60, 20);
			this.txtBoxTotalTime.TabIndex = 5;
			this.txtBoxTotalTime.Text = "300";
			// 
			// lblTotalTime
			// 
			this.lblTotalTime.AutoSize = true;
			this.lblTotalTime.Location = new System.Drawing.Point(15, 75);
			this.lblTotalTime.Name = "lblTotalTime";
			this.lblTotalTime.Size = new System.Drawing.Size(60, 13);
			this.lblTotalTime.TabIndex = 4;
			this.lblTotalTime.Text = "Total Time:";
			// 
			// lblTotalTimeRange
			// 
			this.lblTotalTimeRange.AutoSize = true;
			this.lblTotalTimeRange.Location = new System.Drawing.Point(247, 75);
			this.lblTotalTimeRange.Name = "lblTotalTimeRange";
			this.lblTotalTimeRange.Size = new System.Drawing.Size(72, 13);
			this.lblTotalTimeRange.TabIndex = 6;
			this.lblTotalTimeRange.Text = "(1 - 604800 s)";
			// 
			// txtBoxCycleTime1
			// 
			this.txtBoxCycleTime1.Location = new System.Drawing.Point(145, 122);
			this.txtBoxCycleTime1.Name = "txtBoxCycleTime1";
			this.txtBoxCycleTime1.Size = new System.Drawing.Size(60, 20);
			this.txtBoxCycleTime1.TabIndex = 11;
			this.txtBoxCycleTime1.Text = "4.92";
			// 
			// lblCycleTime1
			// 
			this.lblCycleTime1.AutoSize = true;
			this.lblCycleTime1.Location = new System.Drawing.Point(15, 125);
			this.lblCycleTime1.Name = "lblCycleTime1";
			this.lblCycleTime1.Size = new System.Drawing.Size(62, 13);
			this.lblCycleTime1.TabIndex = 10;
			this.lblCycleTime1.Text = "Cycle Time:";
			// 
			// lblCountingTimeRange
			// 
			this.lblCountingTimeRange.AutoSize = true;
			this.lblCountingTimeRange.Location = new System.Drawing.Point(247, 100);
			this.lblCountingTimeRange.Name = "lblCountingTimeRange";
			this.lblCountingTimeRange.Size = new System.Drawing.Size(69, 13);
			this.lblCountingTimeRange.TabIndex = 9;
			this.lblCountingTimeRange.Text = "(0.05 - 600 s)";
			// 
			// txtBoxCountingTime
			// 
			this.txtBoxCountingTime.Location = new System.Drawing.Point(145, 97);
			this.txtBoxCountingTime.Name = "txtBoxCountingTime";
			this.txtBoxCountingTime.Size = new System.Drawing.Size(60, 20);
			this.txtBoxCountingTime.TabIndex = 8;
			this.txtBoxCountingTime.Text = "0.1";
			// 
			// lblCountingTime
			// 
			this.lblCountingTime.AutoSize = true;
			this.lblCountingTime.Location = new System.Drawing.Point(15, 100);
			this.lblCountingTime.Name = "lblCountingTime";
			this.lblCountingTime.Size = new System.Drawing.Size(78, 13);
			this.lblCountingTime.TabIndex = 7;
			this.lblCountingTime.Text = "Counting Time:";
			// 
			// lblCycleTimeRange1
			// 
			this.lblCycleTimeRange1.AutoSize = true;
			this.lblCycleTimeRange1.Location = new System.Drawing.Point(247, 125);
			this.lblCycleTimeRange1.Name = "lblCycleTimeRange1";
			this.lblCycleTimeRange1.Size = new System.Drawing.Size(75, 13);
			this.lblCycleTimeRange1.TabIndex = 12;
			this.lblCycleTimeRange1.Text = "(4.92 - 6000 s)";
			// 
			// txtBoxRepeats
			// 
			this.txtBoxRepeats.Enabled = false;
			this.txtBoxRepeats.Location = new System.Drawing.Point(145, 147);
			this.txtBoxRepeats.Name = "txtBoxRepeats";
			this.txtBoxRepeats.Size = new System.Drawing.Size(60, 20);
			this.txtBoxRepeats.TabIndex = 14;
			this.txtBoxRepeats.Text = "61";
			// 
			// lblRepeatsRange
			// 
			this.lblRepeatsRange.AutoSize = true;
			this.lblRepeatsRange.Location = new System.Drawing.Point(247, 150);
			this.lblRepeatsRange.Name = "lblRepeatsRange";
			this.lblRepeatsRange.Size = new System.Drawing.Size(58, 13);
			this.lblRepeatsRange.TabIndex = 15;
			this.lblRepeatsRange.Text = "(1 - 50000)";
			// 
			// panelAperture
			// 
			this.panelAperture.Controls.Add(this.comboBoxAperture);
			this.panelAperture.Controls.Add(this.lblAperture);
			this.panelAperture.Location = new System.Drawing.Point(0, 335);
			this.panelAperture.Name = "panelAperture";
			this.panelAperture.Size = new System.Drawing.Size(500, 25);
			this.panelAperture.TabIndex = 23;
			// 
			// comboBoxAperture
			// 
			this.comboBoxAperture.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAperture.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBoxAperture.FormattingEnabled = true;
			this.comboBoxAperture.Location = new System.Drawing.Point(145, 0);
			this.comboBoxAperture.Name = "comboBoxAperture";
			this.comboBoxAperture.Size = new System.Drawing.Size(290, 21);
			this.comboBoxAperture.TabIndex = 1;
			// 
			// lblAperture
			// 
			this.lblAperture.AutoSize = true;
			this.lblAperture.Location = new System.Drawing.Point(15, 3);
			this.lblAperture.Name = "lblAperture";
			this.lblAperture.Size = new System.Drawing.Size(50, 13);
			this.lblAperture.TabIndex = 0;
			this.lblAperture.Text = "Aperture:";
			// 
			// panelHv
			// 
			this.panelHv.Controls.Add(this.lblHv);
			this.panelHv.Controls.Add(this.lblHvRange);
			this.panelHv.Controls.Add(this.txtBoxHv);
			this.panelHv.Location = new System.Drawing.Point(0, 205);
			this.panelHv.Name = "panelHv";
			this.panelHv.Size = new System.Drawing.Size(500, 22);
			this.panelHv.TabIndex = 17;
			// 
			// lblHv
			// 
			this.lblHv.AutoSize = true;
			this.lblHv.Location = new System.Drawing.Point(15, 3);
			this.lblHv.Name = "lblHv";
			this.lblHv.Size = new System.Drawing.Size(71, 13);
			this.lblHv.TabIndex = 0;
			this.lblHv.Text = "PMT HV:";
			// 
			// lblHvRange
			// 
			this.lblHvRange.AutoSize = true;
			this.lblHvRange.Location = new System.Drawing.Point(247, 3);
			this.lblHvRange.Name = "lblHvRange";
			this.lblHvRange.Size = new System.Drawing.Size(74, 13);
			this.lblHvRange.TabIndex = 2;
			this.lblHvRange.Text = "(300 - 1200 V)";
			// 
			// txtBoxHv
			// 
			this.txtBoxHv.Location = new System.Drawing.Point(145, 0);
			this.txtBoxHv.Name = "txtBoxHv";
			this.txtBoxHv.Size = new System.Drawing.Size(60, 20);
			this.txtBoxHv.TabIndex = 1;
			this.txtBoxHv.Text = "800";
			// 
			// panelCounterPos
			// 
			this.panelCounterPos.Controls.Add(this.lblReadingPos);
			this.panelCounterPos.Controls.Add(this.radioBtnBottom);
			this.panelCounterPos.Controls.Add(this.radioBtnTop);
			this.panelCounterPos.Location = new System.Drawing.Point(0, 305);
			this.panelCounterPos.Name = "panelCounterPos";
			this.panelCounterPos.Size = new System.Drawing.Size(500, 20);
			this.panelCounterPos.TabIndex = 22;
			// 
			// lblReadingPos
			// 
			this.lblReadingPos.AutoSize = true;
			this.lblReadingPos.Location = new System.Drawing.Point(15, 3);
			this.lblReadingPos.Name = "lblReadingPos";
			this.lblReadingPos.Size = new System.Drawing.Size(90, 13);
			this.lblReadingPos.TabIndex = 0;
			this.lblReadingPos.Text = "Reading Position:";
			// 
			// radioBtnBottom
			// 
			this.radioBtnBottom.AutoSize = true;
			this.radioBtnBottom.Location = new System.Drawing.Point(250, 1);
			this.radioBtnBottom.Name = "radioBtnBottom";
			this.radioBtnBottom.Size = new System.Drawing.Size(58, 17);
			this.radioBtnBottom.TabIndex = 2;
			this.radioBtnBottom.Text = "Bottom";
			this.radioBtnBottom.UseVisualStyleBackColor = true;
			// 
			// radioBtnTop
			// 
			this.radioBtnTop.AutoSize = true;
			this.radioBtnTop.Checked = true;
			this.radioBtnTop.Location = new System.Drawing.Point(145, 1);
			this.radioBtnTop.Name = "radioBtnTop";
			this.radioBtnTop.Size = new System.Drawing.Size(44, 17);
			this.radioBtnTop.TabIndex = 1;
			this.radioBtnTop.TabStop = true;
			this.radioBtnTop.Text = "Top";
			this.radioBtnTop.UseVisualStyleBackColor = true;
			// 
			// panelUse
			// 
			this.panelUse.Controls.Add(this.lblUse);
			this.panelUse.Controls.Add(this.radioBtnFilters);
			this.panelUse.Controls.Add(this.radioBtnMono);
			this.panelUse.Location = new System.Drawing.Point(0, 280);
			this.panelUse.Name = "panelUse";
			this.panelUse.Size = new System.Drawing.Size(500, 20);
			this.panelUse.TabIndex = 21;
			// 
			// lblUse
			// 
			this.lblUse.AutoSize = true;
			this.lblUse.Location = new System.Drawing.Point(15, 3);
			this.lblUse.Name = "lblUse";
			this.lblUse.Size = new System.Drawing.Size(26, 13);
			this.lblUse.TabIndex = 0;
			this.lblUse.Text = "Use";
			// 
			// radioBtnFilters
			// 
			this.radioBtnFilters.AutoSize = true;
			this.radioBtnFilters.Checked = true;
			this.radioBtnFilters.Location = new System.Drawing.Point(145, 1);
			this.radioBtnFilters.Name = "radioBtnFilters";
			this.radioBtnFilters.Size = new System.Drawing.Size(52, 17);
			this.radioBtnFilters.TabIndex = 1;
			this.radioBtnFilters.TabStop = true;
			this.radioBtnFilters.Text = "Filters";
			this.radioBtnFilters.UseVisualStyleBackColor = true;
			// 
			// radioBtnMono
			// 
			this.radioBtnMono.AutoSize = true;
			this.radioBtnMono.Location = new System.Drawing.Point(250, 1);
			this.radioBtnMono.Name = "radioBtnMono";
			this.radioBtnMono.Size = new System.Drawing.Size(99, 17);
			this.radioBtnMono.TabIndex = 2;
			this.radioBtnMono.Text = "Monochromator";
			this.radioBtnMono.UseVisualStyleBackColor = true;
			// 
			// trackBarLampEnergy
			// 
			this.trackBarLampEnergy.LargeChange = 10;
			this.trackBarLampEnergy.Location = new System.Drawing.Point(240, 230);
			this.trackBarLampEnergy.Maximum = 100;
			this.trackBarLampEnergy.Name = "trackBarLampEnergy";
			this.trackBarLampEnergy.Size = new System.Drawing.Size(180, 45);
			this.trackBarLampEnergy.SmallChange = 10;
			this.trackBarLampEnergy.TabIndex = 20;
			this.trackBarLampEnergy.TickFrequency = 10;
			// 
			// txtBoxLampEnergy
			// 
			this.txtBoxLampEnergy.Location = new System.Drawing.Point(145, 232);
			this.txtBoxLampEnergy.Name = "txtBoxLampEnergy";
			this.txtBoxLampEnergy.Size = new System.Drawing.Size(60, 20);
			this.txtBoxLampEnergy.TabIndex = 19;
			this.txtBoxLampEnergy.Text = "50";
			// 
			// lblLampEnergy
			// 
			this.lblLampEnergy.AutoSize = true;
			this.lblLampEnergy.Location = new System.Drawing.Point(15, 235);
			this.lblLampEnergy.Name = "lblLampEnergy";
			this.lblLampEnergy.Size = new System.Drawing.Size(72, 13);
			this.lblLampEnergy.TabIndex = 18;
			this.lblLampEnergy.Text = "Lamp Energy:";
			// 
			// panelLamp
			// 
			this.panelLamp.Controls.Add(this.lblLamp);
			this.panelLamp.Controls.Add(this.radioBtnHalogen);
			this.panelLamp.Controls.Add(this.radioBtnFlash);
			this.panelLamp.Enabled = false;
			this.panelLamp.Location = new System.Drawing.Point(0, 175);
			this.panelLamp.Name = "panelLamp";
			this.panelLamp.Size = new System.Drawing.Size(500, 20);
			this.panelLamp.TabIndex = 16;
			// 
			// lblLamp
			// 
			this.lblLamp.AutoSize = true;
			this.lblLamp.Location = new System.Drawing.Point(15, 3);
			this.lblLamp.Name = "lblLamp";
			this.lblLamp.Size = new System.Drawing.Size(36, 13);
			this.lblLamp.TabIndex = 0;
			this.lblLamp.Text = "Lamp:";
			// 
			// radioBtnHalogen
			// 
			this.radioBtnHalogen.AutoSize = true;
			this.radioBtnHalogen.Checked = true;
			this.radioBtnHalogen.Location = new System.Drawing.Point(145, 1);
			this.radioBtnHalogen.Name = "radioBtnHalogen";
			this.radioBtnHalogen.Size = new System.Drawing.Size(65, 17);
			this.radioBtnHalogen.TabIndex = 1;
			this.radioBtnHalogen.TabStop = true;
			this.radioBtnHalogen.Text = "Halogen";
			this.radioBtnHalogen.UseVisualStyleBackColor = true;
			// 
			// radioBtnFlash
			// 
			this.radioBtnFlash.AutoSize = true;
			this.radioBtnFlash.Location = new System.Drawing.Point(250, 1);
			this.radioBtnFlash.Name = "radioBtnFlash";
			this.radioBtnFlash.Size = new System.Drawing.Size(84, 17);
			this.radioBtnFlash.TabIndex = 2;
			this.radioBtnFlash.Text = "Xenon Flash";
			this.radioBtnFlash.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(425, 45);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 36;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(425, 15);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 37;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			// 
			// panelWavelength
			// 
			this.panelWavelength.Controls.Add(this.panelEmsWavelength);
			this.panelWavelength.Controls.Add(this.panelExcWavelength);
			this.panelWavelength.Location = new System.Drawing.Point(0, 370);
			this.panelWavelength.Name = "panelWavelength";
			this.panelWavelength.Size = new System.Drawing.Size(515, 110);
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
			this.panelEmsWavelength.Location = new System.Drawing.Point(0, 55);
			this.panelEmsWavelength.Name = "panelEmsWavelength";
			this.panelEmsWavelength.Size = new System.Drawing.Size(500, 55);
			this.panelEmsWavelength.TabIndex = 1;
			// 
			// lblEmsSlitWidthUnit
			// 
			this.lblEmsSlitWidthUnit.AutoSize = true;
			this.lblEmsSlitWidthUnit.Location = new System.Drawing.Point(270, 30);
			this.lblEmsSlitWidthUnit.Name = "lblEmsSlitWidthUnit";
			this.lblEmsSlitWidthUnit.Size = new System.Drawing.Size(77, 13);
			this.lblEmsSlitWidthUnit.TabIndex = 5;
			this.lblEmsSlitWidthUnit.Text = "nm  (2 - 22 nm)";
			// 
			// lblEmsWavelength
			// 
			this.lblEmsWavelength.Location = new System.Drawing.Point(15, 5);
			this.lblEmsWavelength.Name = "lblEmsWavelength";
			this.lblEmsWavelength.Size = new System.Drawing.Size(130, 13);
			this.lblEmsWavelength.TabIndex = 0;
			this.lblEmsWavelength.Text = "Emission Wavelength:";
			// 
			// numUpDownEmsWavelength
			// 
			this.numUpDownEmsWavelength.Location = new System.Drawing.Point(145, 3);
			this.numUpDownEmsWavelength.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.numUpDownEmsWavelength.Name = "numUpDownEmsWavelength";
			this.numUpDownEmsWavelength.Size = new System.Drawing.Size(115, 20);
			this.numUpDownEmsWavelength.TabIndex = 1;
			this.numUpDownEmsWavelength.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
			// 
			// lblEmsSlitWidth
			// 
			this.lblEmsSlitWidth.Location = new System.Drawing.Point(15, 30);
			this.lblEmsSlitWidth.Name = "lblEmsSlitWidth";
			this.lblEmsSlitWidth.Size = new System.Drawing.Size(99, 13);
			this.lblEmsSlitWidth.TabIndex = 3;
			this.lblEmsSlitWidth.Text = "Emission Slit Width:";
			// 
			// lblEmsWavelengthUnit
			// 
			this.lblEmsWavelengthUnit.AutoSize = true;
			this.lblEmsWavelengthUnit.Location = new System.Drawing.Point(270, 5);
			this.lblEmsWavelengthUnit.Name = "lblEmsWavelengthUnit";
			this.lblEmsWavelengthUnit.Size = new System.Drawing.Size(21, 13);
			this.lblEmsWavelengthUnit.TabIndex = 2;
			this.lblEmsWavelengthUnit.Text = "nm";
			// 
			// numUpDownEmsSlitWidth
			// 
			this.numUpDownEmsSlitWidth.Location = new System.Drawing.Point(145, 28);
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
			this.numUpDownEmsSlitWidth.Size = new System.Drawing.Size(115, 20);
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
			this.panelExcWavelength.Size = new System.Drawing.Size(500, 55);
			this.panelExcWavelength.TabIndex = 0;
			// 
			// lblExcWavelength
			// 
			this.lblExcWavelength.Location = new System.Drawing.Point(15, 5);
			this.lblExcWavelength.Name = "lblExcWavelength";
			this.lblExcWavelength.Size = new System.Drawing.Size(130, 13);
			this.lblExcWavelength.TabIndex = 0;
			this.lblExcWavelength.Text = "Excitation Wavelength:";
			// 
			// numUpDownExcWavelength
			// 
			this.numUpDownExcWavelength.Location = new System.Drawing.Point(145, 3);
			this.numUpDownExcWavelength.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.numUpDownExcWavelength.Name = "numUpDownExcWavelength";
			this.numUpDownExcWavelength.Size = new System.Drawing.Size(115, 20);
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
			this.lblExcWavelengthUnit.Location = new System.Drawing.Point(270, 5);
			this.lblExcWavelengthUnit.Name = "lblExcWavelengthUnit";
			this.lblExcWavelengthUnit.Size = new System.Drawing.Size(21, 13);
			this.lblExcWavelengthUnit.TabIndex = 2;
			this.lblExcWavelengthUnit.Text = "nm";
			// 
			// numUpDownExcSlitWidth
			// 
			this.numUpDownExcSlitWidth.Location = new System.Drawing.Point(145, 28);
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
			this.numUpDownExcSlitWidth.Size = new System.Drawing.Size(115, 20);
			this.numUpDownExcSlitWidth.TabIndex = 4;
			this.numUpDownExcSlitWidth.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			// 
			// lblExcSlitWidth
			// 
			this.lblExcSlitWidth.Location = new System.Drawing.Point(15, 30);
			this.lblExcSlitWidth.Name = "lblExcSlitWidth";
			this.lblExcSlitWidth.Size = new System.Drawing.Size(130, 13);
			this.lblExcSlitWidth.TabIndex = 3;
			this.lblExcSlitWidth.Text = "Excitation Slit Width:";
			// 
			// lblExcSlitWidthUnit
			// 
			this.lblExcSlitWidthUnit.AutoSize = true;
			this.lblExcSlitWidthUnit.Location = new System.Drawing.Point(270, 30);
			this.lblExcSlitWidthUnit.Name = "lblExcSlitWidthUnit";
			this.lblExcSlitWidthUnit.Size = new System.Drawing.Size(77, 13);
			this.lblExcSlitWidthUnit.TabIndex = 5;
			this.lblExcSlitWidthUnit.Text = "nm  (2 - 22 nm)";
			// 
			// panelFilters
			// 
			this.panelFilters.Controls.Add(this.panelExcFilter);
			this.panelFilters.Controls.Add(this.panelEmsFilter);
			this.panelFilters.Location = new System.Drawing.Point(0, 485);
			this.panelFilters.Name = "panelFilters";
			this.panelFilters.Size = new System.Drawing.Size(490, 110);
			this.panelFilters.TabIndex = 25;
			// 
			// panelEmsFilter
			// 
			this.panelEmsFilter.Controls.Add(this.lblEmsFilter);
			this.panelEmsFilter.Controls.Add(this.comboBoxEmsOptic);
			this.panelEmsFilter.Controls.Add(this.comboBoxEmsFilter);
			this.panelEmsFilter.Controls.Add(this.lblEmsOpt);
			this.panelEmsFilter.Location = new System.Drawing.Point(0, 55);
			this.panelEmsFilter.Name = "panelEmsFilter";
			this.panelEmsFilter.Size = new System.Drawing.Size(480, 55);
			this.panelEmsFilter.TabIndex = 1;
			// 
			// lblEmsFilter
			// 
			this.lblEmsFilter.AutoSize = true;
			this.lblEmsFilter.Location = new System.Drawing.Point(15, 5);
			this.lblEmsFilter.Name = "lblEmsFilter";
			this.lblEmsFilter.Size = new System.Drawing.Size(76, 13);
			this.lblEmsFilter.TabIndex = 0;
			this.lblEmsFilter.Text = "Emission Filter:";
			// 
			// comboBoxEmsOptic
			// 
			this.comboBoxEmsOptic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxEmsOptic.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBoxEmsOptic.FormattingEnabled = true;
			this.comboBoxEmsOptic.Location = new System.Drawing.Point(145, 27);
			this.comboBoxEmsOptic.Name = "comboBoxEmsOptic";
			this.comboBoxEmsOptic.Size = new System.Drawing.Size(290, 21);
			this.comboBoxEmsOptic.TabIndex = 3;
			// 
			// comboBoxEmsFilter
			// 
			this.comboBoxEmsFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxEmsFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBoxEmsFilter.FormattingEnabled = true;
			this.comboBoxEmsFilter.Items.AddRange(new object[] {
            "F460 (Umbelliferone) - Slot A1",
            "F535 (FITC Fluorescein) - Slot A2"});
			this.comboBoxEmsFilter.Location = new System.Drawing.Point(145, 2);
			this.comboBoxEmsFilter.Name = "comboBoxEmsFilter";
			this.comboBoxEmsFilter.Size = new System.Drawing.Size(290, 21);
			this.comboBoxEmsFilter.TabIndex = 1;
			// 
			// lblEmsOpt
			// 
			this.lblEmsOpt.AutoSize = true;
			this.lblEmsOpt.Location = new System.Drawing.Point(15, 30);
			this.lblEmsOpt.Name = "lblEmsOpt";
			this.lblEmsOpt.Size = new System.Drawing.Size(79, 13);
			this.lblEmsOpt.TabIndex = 2;
			this.lblEmsOpt.Text = "Emission Optic:";
			// 
			// panelExcFilter
			// 
			this.panelExcFilter.Controls.Add(this.lblExcFilter);
			this.panelExcFilter.Controls.Add(this.comboBoxExcFilter);
			this.panelExcFilter.Controls.Add(this.panelExcAperture);
			this.panelExcFilter.Location = new System.Drawing.Point(0, 0);
			this.panelExcFilter.Name = "panelExcFilter";
			this.panelExcFilter.Size = new System.Drawing.Size(480, 55);
			this.panelExcFilter.TabIndex = 0;
			// 
			// panelExcAperture
			// 
			this.panelExcAperture.Controls.Add(this.radioBtnApertureWide);
			this.panelExcAperture.Controls.Add(this.radioBtnApertureSmall);
			this.panelExcAperture.Controls.Add(this.lblExcAperture);
			this.panelExcAperture.Enabled = false;
			this.panelExcAperture.Location = new System.Drawing.Point(0, 25);
			this.panelExcAperture.Name = "panelExcAperture";
			this.panelExcAperture.Size = new System.Drawing.Size(470, 25);
			this.panelExcAperture.TabIndex = 2;
			this.panelExcAperture.Visible = false;
			// 
			// radioBtnApertureWide
			// 
			this.radioBtnApertureWide.AutoSize = true;
			this.radioBtnApertureWide.Location = new System.Drawing.Point(250, 3);
			this.radioBtnApertureWide.Name = "radioBtnApertureWide";
			this.radioBtnApertureWide.Size = new System.Drawing.Size(50, 17);
			this.radioBtnApertureWide.TabIndex = 2;
			this.radioBtnApertureWide.TabStop = true;
			this.radioBtnApertureWide.Text = "Wide";
			this.radioBtnApertureWide.UseVisualStyleBackColor = true;
			// 
			// radioBtnApertureSmall
			// 
			this.radioBtnApertureSmall.AutoSize = true;
			this.radioBtnApertureSmall.Checked = true;
			this.radioBtnApertureSmall.Location = new System.Drawing.Point(145, 3);
			this.radioBtnApertureSmall.Name = "radioBtnApertureSmall";
			this.radioBtnApertureSmall.Size = new System.Drawing.Size(50, 17);
			this.radioBtnApertureSmall.TabIndex = 1;
			this.radioBtnApertureSmall.TabStop = true;
			this.radioBtnApertureSmall.Text = "Small";
			this.radioBtnApertureSmall.UseVisualStyleBackColor = true;
			// 
			// lblExcAperture
			// 
			this.lblExcAperture.AutoSize = true;
			this.lblExcAperture.Location = new System.Drawing.Point(15, 5);
			this.lblExcAperture.Name = "lblExcAperture";
			this.lblExcAperture.Size = new System.Drawing.Size(109, 13);
			this.lblExcAperture.TabIndex = 0;
			this.lblExcAperture.Text = "Excitation Beam Size:";
			// 
			// lblExcFilter
			// 
			this.lblExcFilter.AutoSize = true;
			this.lblExcFilter.Location = new System.Drawing.Point(15, 5);
			this.lblExcFilter.Name = "lblExcFilter";
			this.lblExcFilter.Size = new System.Drawing.Size(81, 13);
			this.lblExcFilter.TabIndex = 0;
			this.lblExcFilter.Text = "Excitation Filter:";
			// 
			// comboBoxExcFilter
			// 
			this.comboBoxExcFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxExcFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBoxExcFilter.FormattingEnabled = true;
			this.comboBoxExcFilter.Items.AddRange(new object[] {
            "F355 (Umbelliferone) - Slot A1",
            "F485 (FITC Fluorescein) - Slot A2"});
			this.comboBoxExcFilter.Location = new System.Drawing.Point(145, 2);
			this.comboBoxExcFilter.Name = "comboBoxExcFilter";
			this.comboBoxExcFilter.Size = new System.Drawing.Size(290, 21);
			this.comboBoxExcFilter.TabIndex = 1;
			// 
			// panelExcOptic
			// 
			this.panelExcOptic.Controls.Add(this.comboBoxExcOptic);
			this.panelExcOptic.Controls.Add(this.lblExcOpt);
			this.panelExcOptic.Location = new System.Drawing.Point(10, 600);
			this.panelExcOptic.Name = "panelExcOptic";
			this.panelExcOptic.Size = new System.Drawing.Size(440, 25);
			this.panelExcOptic.TabIndex = 26;
			// 
			// comboBoxExcOptic
			// 
			this.comboBoxExcOptic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxExcOptic.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBoxExcOptic.FormattingEnabled = true;
			this.comboBoxExcOptic.Location = new System.Drawing.Point(135, 2);
			this.comboBoxExcOptic.Name = "comboBoxExcOptic";
			this.comboBoxExcOptic.Size = new System.Drawing.Size(290, 21);
			this.comboBoxExcOptic.TabIndex = 1;
			// 
			// lblExcOpt
			// 
			this.lblExcOpt.AutoSize = true;
			this.lblExcOpt.Location = new System.Drawing.Point(5, 5);
			this.lblExcOpt.Name = "lblExcOpt";
			this.lblExcOpt.Size = new System.Drawing.Size(84, 13);
			this.lblExcOpt.TabIndex = 0;
			this.lblExcOpt.Text = "Excitation Optic:";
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
			this.panelTimes.Location = new System.Drawing.Point(0, 630);
			this.panelTimes.Name = "panelTimes";
			this.panelTimes.Size = new System.Drawing.Size(500, 100);
			this.panelTimes.TabIndex = 0;
			// 
			// txtBoxFlashesPerWell
			// 
			this.txtBoxFlashesPerWell.Enabled = false;
			this.txtBoxFlashesPerWell.Location = new System.Drawing.Point(145, 77);
			this.txtBoxFlashesPerWell.Name = "txtBoxFlashesPerWell";
			this.txtBoxFlashesPerWell.Size = new System.Drawing.Size(60, 20);
			this.txtBoxFlashesPerWell.TabIndex = 10;
			// 
			// lblFlashesPerWell
			// 
			this.lblFlashesPerWell.AutoSize = true;
			this.lblFlashesPerWell.Location = new System.Drawing.Point(15, 80);
			this.lblFlashesPerWell.Name = "lblFlashesPerWell";
			this.lblFlashesPerWell.Size = new System.Drawing.Size(88, 13);
			this.lblFlashesPerWell.TabIndex = 9;
			this.lblFlashesPerWell.Text = "Flashes per well::";
			// 
			// lblReadingTimeRange
			// 
			this.lblReadingTimeRange.AutoSize = true;
			this.lblReadingTimeRange.Location = new System.Drawing.Point(247, 55);
			this.lblReadingTimeRange.Name = "lblReadingTimeRange";
			this.lblReadingTimeRange.Size = new System.Drawing.Size(66, 13);
			this.lblReadingTimeRange.TabIndex = 8;
			this.lblReadingTimeRange.Text = "(0 - 5000 µs)";
			// 
			// txtBoxReadingTime
			// 
			this.txtBoxReadingTime.Location = new System.Drawing.Point(145, 52);
			this.txtBoxReadingTime.Name = "txtBoxReadingTime";
			this.txtBoxReadingTime.Size = new System.Drawing.Size(60, 20);
			this.txtBoxReadingTime.TabIndex = 7;
			// 
			// lblReadingTime
			// 
			this.lblReadingTime.AutoSize = true;
			this.lblReadingTime.Location = new System.Drawing.Point(15, 55);
			this.lblReadingTime.Name = "lblReadingTime";
			this.lblReadingTime.Size = new System.Drawing.Size(76, 13);
			this.lblReadingTime.TabIndex = 6;
			this.lblReadingTime.Text = "Reading Time:";
			// 
			// lblDelayTimeRange
			// 
			this.lblDelayTimeRange.AutoSize = true;
			this.lblDelayTimeRange.Location = new System.Drawing.Point(247, 30);
			this.lblDelayTimeRange.Name = "lblDelayTimeRange";
			this.lblDelayTimeRange.Size = new System.Drawing.Size(66, 13);
			this.lblDelayTimeRange.TabIndex = 5;
			this.lblDelayTimeRange.Text = "(0 - 5000 µs)";
			// 
			// txtBoxDelayTime
			// 
			this.txtBoxDelayTime.Location = new System.Drawing.Point(145, 27);
			this.txtBoxDelayTime.Name = "txtBoxDelayTime";
			this.txtBoxDelayTime.Size = new System.Drawing.Size(60, 20);
			this.txtBoxDelayTime.TabIndex = 4;
			// 
			// lblDelayTime
			// 
			this.lblDelayTime.AutoSize = true;
			this.lblDelayTime.Location = new System.Drawing.Point(15, 30);
			this.lblDelayTime.Name = "lblDelayTime";
			this.lblDelayTime.Size = new System.Drawing.Size(63, 13);
			this.lblDelayTime.TabIndex = 3;
			this.lblDelayTime.Text = "Delay Time:";
			// 
			// lblCycleTimeRange
			// 
			this.lblCycleTimeRange.AutoSize = true;
			this.lblCycleTimeRange.Location = new System.Drawing.Point(247, 9);
			this.lblCycleTimeRange.Name = "lblCycleTimeRange";
			this.lblCycleTimeRange.Size = new System.Drawing.Size(90, 13);
			this.lblCycleTimeRange.TabIndex = 2;
			this.lblCycleTimeRange.Text = "(2000 - 10000 µs)";
			// 
			// txtBoxCycleTime
			// 
			this.txtBoxCycleTime.Location = new System.Drawing.Point(145, 2);
			this.txtBoxCycleTime.Name = "txtBoxCycleTime";
			this.txtBoxCycleTime.Size = new System.Drawing.Size(60, 20);
			this.txtBoxCycleTime.TabIndex = 1;
			// 
			// lblCycleTime
			// 
			this.lblCycleTime.AutoSize = true;
			this.lblCycleTime.Location = new System.Drawing.Point(15, 5);
			this.lblCycleTime.Name = "lblCycleTime";
			this.lblCycleTime.Size = new System.Drawing.Size(62, 13);
			this.lblCycleTime.TabIndex = 0;
			this.lblCycleTime.Text = "Cycle Time:";
			// 
			// panelSecondMeasurement
			// 
			this.panelSecondMeasurement.Controls.Add(this.checkBoxSecondMeasurement);
			this.panelSecondMeasurement.Controls.Add(this.panelFilters2);
			this.panelSecondMeasurement.Controls.Add(this.panelWavelength2);
			this.panelSecondMeasurement.Location = new System.Drawing.Point(0, 740);
			this.panelSecondMeasurement.Name = "panelSecondMeasurement";
			this.panelSecondMeasurement.Size = new System.Drawing.Size(515, 135);
			this.panelSecondMeasurement.TabIndex = 0;
			// 
			// checkBoxSecondMeasurement
			// 
			this.checkBoxSecondMeasurement.AutoSize = true;
			this.checkBoxSecondMeasurement.Location = new System.Drawing.Point(18, 4);
			this.checkBoxSecondMeasurement.Name = "checkBoxSecondMeasurement";
			this.checkBoxSecondMeasurement.Size = new System.Drawing.Size(130, 17);
			this.checkBoxSecondMeasurement.TabIndex = 0;
			this.checkBoxSecondMeasurement.Text = "Second Measurement";
			this.checkBoxSecondMeasurement.UseVisualStyleBackColor = true;
			// 
			// panelFilters2
			// 
			this.panelFilters2.Controls.Add(this.panelEmsFilter2);
			this.panelFilters2.Controls.Add(this.panelExcFilter2);
			this.panelFilters2.Location = new System.Drawing.Point(0, 25);
			this.panelFilters2.Name = "panelFilters2";
			this.panelFilters2.Size = new System.Drawing.Size(475, 60);
			this.panelFilters2.TabIndex = 0;
			// 
			// panelEmsFilter2
			// 
			this.panelEmsFilter2.Controls.Add(this.comboBoxEmsFilter2);
			this.panelEmsFilter2.Controls.Add(this.lblEmsFilter2);
			this.panelEmsFilter2.Location = new System.Drawing.Point(0, 30);
			this.panelEmsFilter2.Name = "panelEmsFilter2";
			this.panelEmsFilter2.Size = new System.Drawing.Size(460, 30);
			this.panelEmsFilter2.TabIndex = 1;
			// 
			// comboBoxEmsFilter2
			// 
			this.comboBoxEmsFilter2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxEmsFilter2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBoxEmsFilter2.FormattingEnabled = true;
			this.comboBoxEmsFilter2.Items.AddRange(new object[] {
            "F460 (Umbelliferone) - Slot A1",
            "F535 (FITC Fluorescein) - Slot A2"});
			this.comboBoxEmsFilter2.Location = new System.Drawing.Point(145, 2);
			this.comboBoxEmsFilter2.Name = "comboBoxEmsFilter2";
			this.comboBoxEmsFilter2.Size = new System.Drawing.Size(290, 21);
			this.comboBoxEmsFilter2.TabIndex = 0;
			// 
			// lblEmsFilter2
			// 
			this.lblEmsFilter2.AutoSize = true;
			this.lblEmsFilter2.Location = new System.Drawing.Point(15, 5);
			this.lblEmsFilter2.Name = "lblEmsFilter2";
			this.lblEmsFilter2.Size = new System.Drawing.Size(76, 13);
			this.lblEmsFilter2.TabIndex = 0;
			this.lblEmsFilter2.Text = "Emission Filter:";
			// 
			// panelExcFilter2
			// 
			this.panelExcFilter2.Controls.Add(this.lblExcFilter2);
			this.panelExcFilter2.Controls.Add(this.comboBoxExcFilter2);
			this.panelExcFilter2.Location = new System.Drawing.Point(0, 0);
			this.panelExcFilter2.Name = "panelExcFilter2";
			this.panelExcFilter2.Size = new System.Drawing.Size(460, 30);
			this.panelExcFilter2.TabIndex = 0;
			// 
			// lblExcFilter2
			// 
			this.lblExcFilter2.AutoSize = true;
			this.lblExcFilter2.Location = new System.Drawing.Point(15, 5);
			this.lblExcFilter2.Name = "lblExcFilter2";
			this.lblExcFilter2.Size = new System.Drawing.Size(81, 13);
			this.lblExcFilter2.TabIndex = 0;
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
			this.comboBoxExcFilter2.Location = new System.Drawing.Point(145, 2);
			this.comboBoxExcFilter2.Name = "comboBoxExcFilter2";
			this.comboBoxExcFilter2.Size = new System.Drawing.Size(290, 21);
			this.comboBoxExcFilter2.TabIndex = 1;
			// 
			// panelWavelength2
			// 
			this.panelWavelength2.Controls.Add(this.panelEmsWavelength2);
			this.panelWavelength2.Controls.Add(this.panelExcWavelength2);
			this.panelWavelength2.Location = new System.Drawing.Point(0, 25);
			this.panelWavelength2.Name = "panelWavelength2";
			this.panelWavelength2.Size = new System.Drawing.Size(500, 110);
			this.panelWavelength2.TabIndex = 1;
			// 
			// panelEmsWavelength2
			// 
			this.panelEmsWavelength2.Controls.Add(this.lblEmsSlitWidthUnit2);
			this.panelEmsWavelength2.Controls.Add(this.lblEmsWavelength2);
			this.panelEmsWavelength2.Controls.Add(this.lblEmsSlitWidth2);
			this.panelEmsWavelength2.Controls.Add(this.numUpDownEmsWavelength2);
			this.panelEmsWavelength2.Controls.Add(this.numUpDownEmsSlitWidth2);
			this.panelEmsWavelength2.Controls.Add(this.lblEmsWavelengthUnit2);
			this.panelEmsWavelength2.Location = new System.Drawing.Point(0, 55);
			this.panelEmsWavelength2.Name = "panelEmsWavelength2";
			this.panelEmsWavelength2.Size = new System.Drawing.Size(490, 55);
			this.panelEmsWavelength2.TabIndex = 40;
			// 
			// lblEmsSlitWidthUnit2
			// 
			this.lblEmsSlitWidthUnit2.AutoSize = true;
			this.lblEmsSlitWidthUnit2.Location = new System.Drawing.Point(271, 31);
			this.lblEmsSlitWidthUnit2.Name = "lblEmsSlitWidthUnit2";
			this.lblEmsSlitWidthUnit2.Size = new System.Drawing.Size(77, 13);
			this.lblEmsSlitWidthUnit2.TabIndex = 5;
			this.lblEmsSlitWidthUnit2.Text = "nm  (2 - 22 nm)";
			// 
			// lblEmsWavelength2
			// 
			this.lblEmsWavelength2.Location = new System.Drawing.Point(15, 6);
			this.lblEmsWavelength2.Name = "lblEmsWavelength2";
			this.lblEmsWavelength2.Size = new System.Drawing.Size(130, 13);
			this.lblEmsWavelength2.TabIndex = 0;
			this.lblEmsWavelength2.Text = "Emission Wavelength:";
			// 
			// lblEmsSlitWidth2
			// 
			this.lblEmsSlitWidth2.Location = new System.Drawing.Point(15, 31);
			this.lblEmsSlitWidth2.Name = "lblEmsSlitWidth2";
			this.lblEmsSlitWidth2.Size = new System.Drawing.Size(130, 13);
			this.lblEmsSlitWidth2.TabIndex = 3;
			this.lblEmsSlitWidth2.Text = "Emission Slit Width:";
			// 
			// numUpDownEmsWavelength2
			// 
			this.numUpDownEmsWavelength2.Location = new System.Drawing.Point(145, 4);
			this.numUpDownEmsWavelength2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.numUpDownEmsWavelength2.Name = "numUpDownEmsWavelength2";
			this.numUpDownEmsWavelength2.Size = new System.Drawing.Size(115, 20);
			this.numUpDownEmsWavelength2.TabIndex = 1;
			this.numUpDownEmsWavelength2.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
			// 
			// numUpDownEmsSlitWidth2
			// 
			this.numUpDownEmsSlitWidth2.Location = new System.Drawing.Point(145, 29);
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
			this.numUpDownEmsSlitWidth2.Size = new System.Drawing.Size(115, 20);
			this.numUpDownEmsSlitWidth2.TabIndex = 4;
			this.numUpDownEmsSlitWidth2.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
			// 
			// lblEmsWavelengthUnit2
			// 
			this.lblEmsWavelengthUnit2.AutoSize = true;
			this.lblEmsWavelengthUnit2.Location = new System.Drawing.Point(271, 4);
			this.lblEmsWavelengthUnit2.Name = "lblEmsWavelengthUnit2";
			this.lblEmsWavelengthUnit2.Size = new System.Drawing.Size(21, 13);
			this.lblEmsWavelengthUnit2.TabIndex = 2;
			this.lblEmsWavelengthUnit2.Text = "nm";
			// 
			// panelExcWavelength2
			// 
			this.panelExcWavelength2.Controls.Add(this.lblExcWavelength2);
			this.panelExcWavelength2.Controls.Add(this.numUpDownExcWavelength2);
			this.panelExcWavelength2.Controls.Add(this.lblExcWavelengthUnit2);
			this.panelExcWavelength2.Controls.Add(this.numUpDownExcSlitWidth2);
			this.panelExcWavelength2.Controls.Add(this.lblExcSlitWidthUnit2);
			this.panelExcWavelength2.Controls.Add(this.lblExcSlitWidth2);
			this.panelExcWavelength2.Location = new System.Drawing.Point(0, 0);
			this.panelExcWavelength2.Name = "panelExcWavelength2";
			this.panelExcWavelength2.Size = new System.Drawing.Size(490, 55);
			this.panelExcWavelength2.TabIndex = 39;
			// 
			// lblExcWavelength2
			// 
			this.lblExcWavelength2.Location = new System.Drawing.Point(15, 5);
			this.lblExcWavelength2.Name = "lblExcWavelength2";
			this.lblExcWavelength2.Size = new System.Drawing.Size(130, 13);
			this.lblExcWavelength2.TabIndex = 0;
			this.lblExcWavelength2.Text = "Excitation Wavelength:";
			// 
			// numUpDownExcWavelength2
			// 
			this.numUpDownExcWavelength2.Location = new System.Drawing.Point(145, 3);
			this.numUpDownExcWavelength2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.numUpDownExcWavelength2.Name = "numUpDownExcWavelength2";
			this.numUpDownExcWavelength2.Size = new System.Drawing.Size(115, 20);
			this.numUpDownExcWavelength2.TabIndex = 1;
			this.numUpDownExcWavelength2.Value = new decimal(new int[] {
            405,
            0,
            0,
            0});
			// 
			// lblExcWavelengthUnit2
			// 
			this.lblExcWavelengthUnit2.AutoSize = true;
			this.lblExcWavelengthUnit2.Location = new System.Drawing.Point(271, 5);
			this.lblExcWavelengthUnit2.Name = "lblExcWavelengthUnit2";
			this.lblExcWavelengthUnit2.Size = new System.Drawing.Size(21, 13);
			this.lblExcWavelengthUnit2.TabIndex = 0;
			this.lblExcWavelengthUnit2.Text = "nm";
			// 
			// numUpDownExcSlitWidth2
			// 
			this.numUpDownExcSlitWidth2.Location = new System.Drawing.Point(145, 29);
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
			this.numUpDownExcSlitWidth2.Size = new System.Drawing.Size(115, 20);
			this.numUpDownExcSlitWidth2.TabIndex = 4;
			this.numUpDownExcSlitWidth2.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			// 
			// lblExcSlitWidthUnit2
			// 
			this.lblExcSlitWidthUnit2.AutoSize = true;
			this.lblExcSlitWidthUnit2.Location = new System.Drawing.Point(271, 31);
			this.lblExcSlitWidthUnit2.Name = "lblExcSlitWidthUnit2";
			this.lblExcSlitWidthUnit2.Size = new System.Drawing.Size(77, 13);
			this.lblExcSlitWidthUnit2.TabIndex = 5;
			this.lblExcSlitWidthUnit2.Text = "nm  (2 - 22 nm)";
			// 
			// lblExcSlitWidth2
			// 
			this.lblExcSlitWidth2.Location = new System.Drawing.Point(15, 31);
			this.lblExcSlitWidth2.Name = "lblExcSlitWidth2";
			this.lblExcSlitWidth2.Size = new System.Drawing.Size(130, 13);
			this.lblExcSlitWidth2.TabIndex = 3;
			this.lblExcSlitWidth2.Text = "Excitation Slit Width:";
			// 
			// panelOperationMode
			// 
			this.panelOperationMode.Controls.Add(this.lblOperationMode);
			this.panelOperationMode.Controls.Add(this.radioBtnByWell);
			this.panelOperationMode.Controls.Add(this.radioBtnByPlate);
			this.panelOperationMode.Location = new System.Drawing.Point(0, 880);
			this.panelOperationMode.Name = "panelOperationMode";
			this.panelOperationMode.Size = new System.Drawing.Size(500, 20);
			this.panelOperationMode.TabIndex = 39;
			// 
			// lblOperationMode
			// 
			this.lblOperationMode.AutoSize = true;
			this.lblOperationMode.Location = new System.Drawing.Point(15, 3);
			this.lblOperationMode.Name = "lblOperationMode";
			this.lblOperationMode.Size = new System.Drawing.Size(86, 13);
			this.lblOperationMode.TabIndex = 0;
			this.lblOperationMode.Text = "Operation Mode:";
			// 
			// radioBtnByWell
			// 
			this.radioBtnByWell.AutoSize = true;
			this.radioBtnByWell.Location = new System.Drawing.Point(250, 1);
			this.radioBtnByWell.Name = "radioBtnByWell";
			this.radioBtnByWell.Size = new System.Drawing.Size(58, 17);
			this.radioBtnByWell.TabIndex = 2;
			this.radioBtnByWell.Text = "By well";
			this.radioBtnByWell.UseVisualStyleBackColor = true;
			// 
			// radioBtnByPlate
			// 
			this.radioBtnByPlate.AutoSize = true;
			this.radioBtnByPlate.Checked = true;
			this.radioBtnByPlate.Location = new System.Drawing.Point(145, 1);
			this.radioBtnByPlate.Name = "radioBtnByPlate";
			this.radioBtnByPlate.Size = new System.Drawing.Size(63, 17);
			this.radioBtnByPlate.TabIndex = 1;
			this.radioBtnByPlate.TabStop = true;
			this.radioBtnByPlate.Text = "By plate";
			this.radioBtnByPlate.UseVisualStyleBackColor = true;
			// 
			// Template
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelOperationMode);
			this.Controls.Add(this.panelSecondMeasurement);
			this.Controls.Add(this.panelTimes);
			this.Controls.Add(this.panelFilters);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.panelExcOptic);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.panelAperture);
			this.Controls.Add(this.panelHv);
			this.Controls.Add(this.panelCounterPos);
			this.Controls.Add(this.panelUse);
			this.Controls.Add(this.trackBarLampEnergy);
			this.Controls.Add(this.txtBoxLampEnergy);
			this.Controls.Add(this.lblLampEnergy);
			this.Controls.Add(this.panelLamp);
			this.Controls.Add(this.lblRepeats);
			this.Controls.Add(this.txtBoxTotalTime);
			this.Controls.Add(this.lblTotalTime);
			this.Controls.Add(this.lblTotalTimeRange);
			this.Controls.Add(this.txtBoxCycleTime1);
			this.Controls.Add(this.lblCycleTime1);
			this.Controls.Add(this.lblCountingTimeRange);
			this.Controls.Add(this.txtBoxCountingTime);
			this.Controls.Add(this.lblCountingTime);
			this.Controls.Add(this.lblCycleTimeRange1);
			this.Controls.Add(this.txtBoxRepeats);
			this.Controls.Add(this.lblRepeatsRange);
			this.Controls.Add(this.txtBoxDelayBefore);
			this.Controls.Add(this.checkBoxUseDelay);
			this.Controls.Add(this.txtBoxName);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.panelWavelength);
			this.Name = "Template";
			this.Size = new System.Drawing.Size(515, 907);
			this.panelAperture.ResumeLayout(false);
			this.panelAperture.PerformLayout();
			this.panelHv.ResumeLayout(false);
			this.panelHv.PerformLayout();
			this.panelCounterPos.ResumeLayout(false);
			this.panelCounterPos.PerformLayout();
			this.panelUse.ResumeLayout(false);
			this.panelUse.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).EndInit();
			this.panelLamp.ResumeLayout(false);
			this.panelLamp.PerformLayout();
			this.panelWavelength.ResumeLayout(false);
			this.panelEmsWavelength.ResumeLayout(false);
			this.panelEmsWavelength.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth)).EndInit();
			this.panelExcWavelength.ResumeLayout(false);
			this.panelExcWavelength.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownExcWavelength)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownExcSlitWidth)).EndInit();
			this.panelFilters.ResumeLayout(false);
			this.panelEmsFilter.ResumeLayout(false);
			this.panelEmsFilter.PerformLayout();
			this.panelExcFilter.ResumeLayout(false);
			this.panelExcFilter.PerformLayout();
			this.panelExcAperture.ResumeLayout(false);
			this.panelExcAperture.PerformLayout();
			this.panelExcOptic.ResumeLayout(false);
			this.panelExcOptic.PerformLayout();
			this.panelTimes.ResumeLayout(false);
			this.panelTimes.PerformLayout();
			this.panelSecondMeasurement.ResumeLayout(false);
			this.panelSecondMeasurement.PerformLayout();
			this.panelFilters2.ResumeLayout(false);
			this.panelEmsFilter2.ResumeLayout(false);
			this.panelEmsFilter2.PerformLayout();
			this.panelExcFilter2.ResumeLayout(false);
			this.panelExcFilter2.PerformLayout();
			this.panelWavelength2.ResumeLayout(false);
			this.panelEmsWavelength2.ResumeLayout(false);
			this.panelEmsWavelength2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth2)).EndInit();
			this.panelExcWavelength2.ResumeLayout(false);
			this.panelExcWavelength2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownExcWavelength2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownExcSlitWidth2)).EndInit();
			this.panelOperationMode.ResumeLayout(false);
			this.panelOperationMode.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
