using System;
using System.Windows.Forms;

namespace Wizard
{
    partial class AbsorbanceScanCtrl
    {
        #region Component Designer generated code

        public RenvaLin.BtCheckBox checkBoxReferenceMeasurement;
        public System.Windows.Forms.Panel panelReferenceMeasurement;
        public System.Windows.Forms.Panel panelWavelength2;
        public RenvaLin.BtLabel lblRefSlitWidthUnit;
        public RenvaLin.BtLabel lblRefSlitWidth;
        public RenvaLin.BtNumericUpDown numUpDownRefSlitWidth;
        public RenvaLin.BtLabel lblRefWavelengthUnit;
        public RenvaLin.BtLabel lblRefWavelength;
        public RenvaLin.BtNumericUpDown numUpDownRefWavelength;
        public System.Windows.Forms.Panel panelFilters2;
        public RenvaLin.BtLabel lblRefFilter;
        public RenvaLin.BtComboBox comboBoxRefFilter;
        public System.Windows.Forms.Panel panelOperationMode;
        public RenvaLin.BtLabel lblOperationMode;
        public RenvaLin.BtRadioButton radioBtnByWell;
        public RenvaLin.BtRadioButton radioBtnByPlate;
        public System.Windows.Forms.TrackBar trackBarLampEnergy;
        public RenvaLin.BtLabel lblCountingTimeRange;
        public RenvaLin.BtTextBox txtBoxLampEnergy;
        public RenvaLin.BtLabel lblLampEnergy;
        public RenvaLin.BtTextBox txtBoxCountingTime;
        public RenvaLin.BtLabel lblCountingTime;
        public RenvaLin.BtTextBox txtBoxName;
        public RenvaLin.BtLabel lblName;
        public System.Windows.Forms.Panel panelUse;
        public RenvaLin.BtLabel lblUse;
        public RenvaLin.BtRadioButton radioBtnFilters;
        public RenvaLin.BtRadioButton radioBtnMono;
        public System.Windows.Forms.Panel panelLamp;
        public RenvaLin.BtLabel lblLamp;
        public RenvaLin.BtRadioButton radioBtnHalogen;
        public RenvaLin.BtRadioButton radioBtnFlash;
        public System.Windows.Forms.Panel panelFilters;
        public RenvaLin.BtLabel lblMeasFilter;
        public RenvaLin.BtComboBox comboBoxMeasFilter;
        public System.Windows.Forms.Panel panelWavelength;
        public RenvaLin.BtLabel lblMeasSlitWidthUnit;
        public RenvaLin.BtLabel lblMeasSlitWidth;
        public RenvaLin.BtNumericUpDown numUpDownMeasSlitWidth;
        public RenvaLin.BtLabel lblMeasWavelengthUnit;
        public RenvaLin.BtLabel lblMeasWavelength;
        public RenvaLin.BtNumericUpDown numUpDownMeasWavelength;
        public RenvaLin.BtCheckBox chkBoxAuto;
        public RenvaLin.BtButton btnCancel;
        public RenvaLin.BtButton btnOk;
        public System.Windows.Forms.Panel panelAperture;
        public RenvaLin.BtComboBox comboBoxAperture;
        public RenvaLin.BtLabel lblAperture;
        public System.Windows.Forms.Panel panelExcOptic;
        public RenvaLin.BtComboBox comboBoxExcOptic;
        public RenvaLin.BtLabel lblExcOpt;
        public System.Windows.Forms.Panel panelBeamSize;
        public RenvaLin.BtRadioButton radioBtnBeamSizeDefault;
        public RenvaLin.BtRadioButton radioBtnBeamSizeWide;
        public RenvaLin.BtRadioButton radioBtnBeamSizeNarrow;
        public RenvaLin.BtLabel lblBeamSize;
        private System.Windows.Forms.Panel panel1;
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

        private System.ComponentModel.IContainer components = null;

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
            this.checkBoxReferenceMeasurement = new RenvaLin.BtCheckBox();
            this.panelReferenceMeasurement = new System.Windows.Forms.Panel();
            this.panelWavelength2 = new System.Windows.Forms.Panel();
            this.lblRefSlitWidthUnit = new RenvaLin.BtLabel();
            this.lblRefSlitWidth = new RenvaLin.BtLabel();
            this.numUpDownRefSlitWidth = new RenvaLin.BtNumericUpDown();
            this.lblRefWavelengthUnit = new RenvaLin.BtLabel();
            this.lblRefWavelength = new RenvaLin.BtLabel();
            this.numUpDownRefWavelength = new RenvaLin.BtNumericUpDown();
            this.panelFilters2 = new System.Windows.Forms.Panel();
            this.lblRefFilter = new RenvaLin.BtLabel();
            this.comboBoxRefFilter = new RenvaLin.BtComboBox();
            this.panelOperationMode = new System.Windows.Forms.Panel();
            this.lblOperationMode = new RenvaLin.BtLabel();
            this.radioBtnByWell = new RenvaLin.BtRadioButton();
            this.radioBtnByPlate = new RenvaLin.BtRadioButton();
            this.trackBarLampEnergy = new System.Windows.Forms.TrackBar();
            this.lblCountingTimeRange = new RenvaLin.BtLabel();
            this.txtBoxLampEnergy = new RenvaLin.BtTextBox();
            this.lblLampEnergy = new RenvaLin.BtLabel();
            this.txtBoxCountingTime = new RenvaLin.BtTextBox();
            this.lblCountingTime = new RenvaLin.BtLabel();
            this.txtBoxName = new RenvaLin.BtTextBox();
            this.lblName = new RenvaLin.BtLabel();
            this.panelUse = new System.Windows.Forms.Panel();
            this.lblUse = new RenvaLin.BtLabel();
            this.radioBtnFilters = new RenvaLin.BtRadioButton();
            this.radioBtnMono = new RenvaLin.BtRadioButton();
            this.panelLamp = new System.Windows.Forms.Panel();
            this.lblLamp = new RenvaLin.BtLabel();
            this.radioBtnHalogen = new RenvaLin.BtRadioButton();
            this.radioBtnFlash = new RenvaLin.BtRadioButton();
            this.panelFilters = new System.Windows.Forms.Panel();
            this.lblMeasFilter = new RenvaLin.BtLabel();
            this.comboBoxMeasFilter = new RenvaLin.BtComboBox();
            this.panelWavelength = new System.Windows.Forms.Panel();
            this.lblMeasSlitWidthUnit = new RenvaLin.BtLabel();
            this.lblMeasSlitWidth = new RenvaLin.BtLabel();
            this.numUpDownMeasSlitWidth = new RenvaLin.BtNumericUpDown();
            this.lblMeasWavelengthUnit = new RenvaLin.BtLabel();
            this.lblMeasWavelength = new RenvaLin.BtLabel();
            this.numUpDownMeasWavelength = new RenvaLin.BtNumericUpDown();
            this.chkBoxAuto = new RenvaLin.BtCheckBox();
            this.btnCancel = new RenvaLin.BtButton();
            this.btnOk = new RenvaLin.BtButton();
            this.panelAperture = new System.Windows.Forms.Panel();
            this.comboBoxAperture = new RenvaLin.BtComboBox();
            this.lblAperture = new RenvaLin.BtLabel();
            this.panelExcOptic = new System.Windows.Forms.Panel();
            this.comboBoxExcOptic = new RenvaLin.BtComboBox();
            this.lblExcOpt = new RenvaLin.BtLabel();
            this.panelBeamSize = new System.Windows.Forms.Panel();
            this.radioBtnBeamSizeDefault = new RenvaLin.BtRadioButton();
            this.radioBtnBeamSizeWide = new RenvaLin.BtRadioButton();
            this.radioBtnBeamSizeNarrow = new RenvaLin.BtRadioButton();
            this.lblBeamSize = new RenvaLin.BtLabel();
            this.panel1 = new System.Windows.Forms.Panel();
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
            this.panelReferenceMeasurement.SuspendLayout();
            this.panelWavelength2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownRefSlitWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownRefWavelength)).BeginInit();
            this.panelFilters2.SuspendLayout();
            this.panelOperationMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).BeginInit();
            this.panelUse.SuspendLayout();
            this.panelLamp.SuspendLayout();
            this.panelFilters.SuspendLayout();
            this.panelWavelength.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasSlitWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasWavelength)).BeginInit();
            this.panelAperture.SuspendLayout();
            this.panelExcOptic.SuspendLayout();
            this.panelBeamSize.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelScanningMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReferenceMeasurement
            // 
            this.panelReferenceMeasurement.Controls.Add(this.checkBoxReferenceMeasurement);
            this.panelReferenceMeasurement.Controls.Add(this.panelFilters2);
            this.panelReferenceMeasurement.Controls.Add(this.panelWavelength2);
            this.panelReferenceMeasurement.Location = new System.Drawing.Point(477, 205);
            this.panelReferenceMeasurement.Name = "panelReferenceMeasurement";
            this.panelReferenceMeasurement.Size = new System.Drawing.Size(558, 115);
            this.panelReferenceMeasurement.TabIndex = 15;
            // 
            // checkBoxReferenceMeasurement
            // 
            this.checkBoxReferenceMeasurement.AutoSize = true;
            this.checkBoxReferenceMeasurement.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxReferenceMeasurement.BoxColor = System.Drawing.Color.White;
            this.checkBoxReferenceMeasurement.BoxFrameColor = System.Drawing.Color.FromArgb(218, 223, 229);
            this.checkBoxReferenceMeasurement.BoxMouseOverColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.checkBoxReferenceMeasurement.DisabledBoxColor = System.Drawing.Color.FromArgb(239, 244, 249);
            this.checkBoxReferenceMeasurement.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.checkBoxReferenceMeasurement.Font = new System.Drawing.Font("Open Sans", 12F);
            this.checkBoxReferenceMeasurement.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.checkBoxReferenceMeasurement.Location = new System.Drawing.Point(18, 4);
            this.checkBoxReferenceMeasurement.Name = "checkBoxReferenceMeasurement";
            this.checkBoxReferenceMeasurement.Size = new System.Drawing.Size(215, 26);
            this.checkBoxReferenceMeasurement.TabIndex = 0;
            this.checkBoxReferenceMeasurement.Text = "Reference Measurement";
            this.checkBoxReferenceMeasurement.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxReferenceMeasurement.UseVisualStyleBackColor = false;
            this.checkBoxReferenceMeasurement.CheckedChanged += new System.EventHandler(this.checkBoxReferenceMeasurement_CheckedChanged);
            // 
            // panelFilters2
            // 
            this.panelFilters2.Controls.Add(this.lblRefFilter);
            this.panelFilters2.Controls.Add(this.comboBoxRefFilter);
            this.panelFilters2.Location = new System.Drawing.Point(0, 33);
            this.panelFilters2.Name = "panelFilters2";
            this.panelFilters2.Size = new System.Drawing.Size(555, 37);
            this.panelFilters2.TabIndex = 1;
            // 
            // lblRefFilter
            // 
            this.lblRefFilter.AutoSize = true;
            this.lblRefFilter.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblRefFilter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblRefFilter.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblRefFilter.Location = new System.Drawing.Point(15, 5);
            this.lblRefFilter.Name = "lblRefFilter";
            this.lblRefFilter.Size = new System.Drawing.Size(132, 22);
            this.lblRefFilter.TabIndex = 1;
            this.lblRefFilter.Text = "Reference Filter:";
            // 
            // comboBoxRefFilter
            // 
            this.comboBoxRefFilter.ArrowColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.comboBoxRefFilter.BackColor = System.Drawing.Color.White;
            this.comboBoxRefFilter.ButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.comboBoxRefFilter.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
            this.comboBoxRefFilter.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.comboBoxRefFilter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxRefFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRefFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxRefFilter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxRefFilter.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.comboBoxRefFilter.FormattingEnabled = true;
            this.comboBoxRefFilter.FrameColor = System.Drawing.Color.White;
            this.comboBoxRefFilter.FrameMouseOverColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.comboBoxRefFilter.Items.AddRange(new object[] {
            "F355 (Umbelliferone) - Slot A1",
            "F485 (FITC Fluorescein) - Slot A2"});
            this.comboBoxRefFilter.Location = new System.Drawing.Point(180, 2);
            this.comboBoxRefFilter.Name = "comboBoxRefFilter";
            this.comboBoxRefFilter.Size = new System.Drawing.Size(362, 30);
            this.comboBoxRefFilter.TabIndex = 0;
            // 
            // panelWavelength2
            // 
            this.panelWavelength2.Controls.Add(this.lblRefSlitWidthUnit);
            this.panelWavelength2.Controls.Add(this.lblRefSlitWidth);
            this.panelWavelength2.Controls.Add(this.numUpDownRefSlitWidth);
            this.panelWavelength2.Controls.Add(this.lblRefWavelengthUnit);
            this.panelWavelength2.Controls.Add(this.lblRefWavelength);
            this.panelWavelength2.Controls.Add(this.numUpDownRefWavelength);
            this.panelWavelength2.Location = new System.Drawing.Point(0, 33);
            this.panelWavelength2.Name = "panelWavelength2";
            this.panelWavelength2.Size = new System.Drawing.Size(480, 78);
            this.panelWavelength2.TabIndex = 2;
            // 
            // lblRefSlitWidthUnit
            // 
            this.lblRefSlitWidthUnit.AutoSize = true;
            this.lblRefSlitWidthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblRefSlitWidthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblRefSlitWidthUnit.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblRefSlitWidthUnit.Location = new System.Drawing.Point(301, 42);
            this.lblRefSlitWidthUnit.Name = "lblRefSlitWidthUnit";
            this.lblRefSlitWidthUnit.Size = new System.Drawing.Size(122, 22);
            this.lblRefSlitWidthUnit.TabIndex = 5;
            this.lblRefSlitWidthUnit.Text = "nm  (2 - 22 nm)";
            // 
            // lblRefSlitWidth
            // 
            this.lblRefSlitWidth.AutoSize = true;
            this.lblRefSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblRefSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblRefSlitWidth.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblRefSlitWidth.Location = new System.Drawing.Point(15, 42);
            this.lblRefSlitWidth.Name = "lblRefSlitWidth";
            this.lblRefSlitWidth.Size = new System.Drawing.Size(118, 22);
            this.lblRefSlitWidth.TabIndex = 4;
            this.lblRefSlitWidth.Text = "Ref. Slit Width:";
            // 
            // numUpDownRefSlitWidth
            // 
            this.numUpDownRefSlitWidth.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.numUpDownRefSlitWidth.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
            this.numUpDownRefSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.numUpDownRefSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDownRefSlitWidth.Location = new System.Drawing.Point(176, 40);
            this.numUpDownRefSlitWidth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownRefSlitWidth.Maximum = new decimal(new int[] {
            22,
            0,
            0,
            0});
            this.numUpDownRefSlitWidth.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numUpDownRefSlitWidth.Name = "numUpDownRefSlitWidth";
            this.numUpDownRefSlitWidth.Size = new System.Drawing.Size(117, 29);
            this.numUpDownRefSlitWidth.SpinButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.numUpDownRefSlitWidth.SpinButtonHoverColor = System.Drawing.Color.FromArgb(4, 97, 193);
            this.numUpDownRefSlitWidth.TabIndex = 3;
            this.numUpDownRefSlitWidth.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblRefWavelengthUnit
            // 
            this.lblRefWavelengthUnit.AutoSize = true;
            this.lblRefWavelengthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblRefWavelengthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblRefWavelengthUnit.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblRefWavelengthUnit.Location = new System.Drawing.Point(301, 5);
            this.lblRefWavelengthUnit.Name = "lblRefWavelengthUnit";
            this.lblRefWavelengthUnit.Size = new System.Drawing.Size(35, 22);
            this.lblRefWavelengthUnit.TabIndex = 2;
            this.lblRefWavelengthUnit.Text = "nm";
            // 
            // lblRefWavelength
            // 
            this.lblRefWavelength.AutoSize = true;
            this.lblRefWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblRefWavelength.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblRefWavelength.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblRefWavelength.Location = new System.Drawing.Point(15, 5);
            this.lblRefWavelength.Name = "lblRefWavelength";
            this.lblRefWavelength.Size = new System.Drawing.Size(135, 22);
            this.lblRefWavelength.TabIndex = 1;
            this.lblRefWavelength.Text = "Ref. Wavelength:";
            // 
            // numUpDownRefWavelength
            // 
            this.numUpDownRefWavelength.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.numUpDownRefWavelength.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
            this.numUpDownRefWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.numUpDownRefWavelength.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDownRefWavelength.Location = new System.Drawing.Point(176, 3);
            this.numUpDownRefWavelength.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownRefWavelength.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownRefWavelength.Name = "numUpDownRefWavelength";
            this.numUpDownRefWavelength.Size = new System.Drawing.Size(117, 29);
            this.numUpDownRefWavelength.SpinButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.numUpDownRefWavelength.SpinButtonHoverColor = System.Drawing.Color.FromArgb(4, 97, 193);
            this.numUpDownRefWavelength.TabIndex = 0;
            this.numUpDownRefWavelength.Value = new decimal(new int[] {
            405,
            0,
            0,
            0});
            // 
            // panelOperationMode
            // 
            this.panelOperationMode.Controls.Add(this.lblOperationMode);
            this.panelOperationMode.Controls.Add(this.radioBtnByWell);
            this.panelOperationMode.Controls.Add(this.radioBtnByPlate);
            this.panelOperationMode.Location = new System.Drawing.Point(0, 292);
            this.panelOperationMode.Name = "panelOperationMode";
            this.panelOperationMode.Size = new System.Drawing.Size(460, 30);
            this.panelOperationMode.TabIndex = 20;
            // 
            // lblOperationMode
            // 
            this.lblOperationMode.AutoSize = true;
            this.lblOperationMode.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblOperationMode.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblOperationMode.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblOperationMode.Location = new System.Drawing.Point(6, 3);
            this.lblOperationMode.Name = "lblOperationMode";
            this.lblOperationMode.Size = new System.Drawing.Size(138, 22);
            this.lblOperationMode.TabIndex = 2;
            this.lblOperationMode.Text = "Operation Mode:";
            // 
            // radioBtnByWell
            // 
            this.radioBtnByWell.AutoSize = true;
            this.radioBtnByWell.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnByWell.Location = new System.Drawing.Point(272, 1);
            this.radioBtnByWell.Name = "radioBtnByWell";
            this.radioBtnByWell.Size = new System.Drawing.Size(79, 26);
            this.radioBtnByWell.TabIndex = 1;
            this.radioBtnByWell.Text = "By well";
            this.radioBtnByWell.UseVisualStyleBackColor = true;
            // 
            // radioBtnByPlate
            // 
            this.radioBtnByPlate.AutoSize = true;
            this.radioBtnByPlate.Checked = true;
            this.radioBtnByPlate.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnByPlate.Location = new System.Drawing.Point(167, 1);
            this.radioBtnByPlate.Name = "radioBtnByPlate";
            this.radioBtnByPlate.Size = new System.Drawing.Size(88, 26);
            this.radioBtnByPlate.TabIndex = 0;
            this.radioBtnByPlate.TabStop = true;
            this.radioBtnByPlate.Text = "By plate";
            this.radioBtnByPlate.UseVisualStyleBackColor = true;
            // 
            // lblCountingTimeRange
            // 
            this.lblCountingTimeRange.AutoSize = true;
            this.lblCountingTimeRange.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblCountingTimeRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCountingTimeRange.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblCountingTimeRange.Location = new System.Drawing.Point(247, 50);
            this.lblCountingTimeRange.Name = "lblCountingTimeRange";
            this.lblCountingTimeRange.Size = new System.Drawing.Size(103, 22);
            this.lblCountingTimeRange.TabIndex = 5;
            this.lblCountingTimeRange.Text = "(0.05 - 600 s)";
            // 
            // txtBoxCountingTime
            // 
            this.txtBoxCountingTime.Font = new System.Drawing.Font("Open Sans", 12F);
            this.txtBoxCountingTime.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxCountingTime.LeftRightTextMargin = 5;
            this.txtBoxCountingTime.Location = new System.Drawing.Point(145, 47);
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
            this.lblCountingTime.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblCountingTime.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCountingTime.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblCountingTime.Location = new System.Drawing.Point(6, 50);
            this.lblCountingTime.Name = "lblCountingTime";
            this.lblCountingTime.Size = new System.Drawing.Size(124, 22);
            this.lblCountingTime.TabIndex = 4;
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
            this.txtBoxName.TabIndex = 0;
            this.txtBoxName.Text = "Absorbance";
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
            this.lblName.TabIndex = 2;
            this.lblName.Text = "Name:";
            // 
            // panelUse
            // 
            this.panelUse.Controls.Add(this.lblUse);
            this.panelUse.Controls.Add(this.radioBtnFilters);
            this.panelUse.Controls.Add(this.radioBtnMono);
            this.panelUse.Location = new System.Drawing.Point(477, 12);
            this.panelUse.Name = "panelUse";
            this.panelUse.Size = new System.Drawing.Size(558, 39);
            this.panelUse.TabIndex = 1;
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
            this.lblUse.TabIndex = 2;
            this.lblUse.Text = "Use";
            // 
            // radioBtnFilters
            // 
            this.radioBtnFilters.AutoSize = true;
            this.radioBtnFilters.Checked = true;
            this.radioBtnFilters.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnFilters.Location = new System.Drawing.Point(145, 1);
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
            this.radioBtnMono.Location = new System.Drawing.Point(250, 1);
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
            this.panelLamp.Location = new System.Drawing.Point(0, 82);
            this.panelLamp.Name = "panelLamp";
            this.panelLamp.Size = new System.Drawing.Size(460, 31);
            this.panelLamp.TabIndex = 7;
            // 
            // lblLamp
            // 
            this.lblLamp.AutoSize = true;
            this.lblLamp.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblLamp.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblLamp.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblLamp.Location = new System.Drawing.Point(6, 3);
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
            this.radioBtnFlash.Location = new System.Drawing.Point(250, 1);
            this.radioBtnFlash.Name = "radioBtnFlash";
            this.radioBtnFlash.Size = new System.Drawing.Size(119, 26);
            this.radioBtnFlash.TabIndex = 1;
            this.radioBtnFlash.Text = "Xenon Flash";
            this.radioBtnFlash.UseVisualStyleBackColor = true;
            this.radioBtnFlash.CheckedChanged += new System.EventHandler(this.radioBtnFlash_CheckedChanged);
            // 
            // panelFilters
            // 
            this.panelFilters.Controls.Add(this.lblMeasFilter);
            this.panelFilters.Controls.Add(this.comboBoxMeasFilter);
            this.panelFilters.Controls.Add(this.panelExcOptic);
            this.panelFilters.Location = new System.Drawing.Point(477, 126);
            this.panelFilters.Name = "panelFilters";
            this.panelFilters.Size = new System.Drawing.Size(558, 75);
            this.panelFilters.TabIndex = 10;
            // 
            // lblMeasFilter
            // 
            this.lblMeasFilter.AutoSize = true;
            this.lblMeasFilter.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblMeasFilter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblMeasFilter.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblMeasFilter.Location = new System.Drawing.Point(15, 6);
            this.lblMeasFilter.Name = "lblMeasFilter";
            this.lblMeasFilter.Size = new System.Drawing.Size(162, 22);
            this.lblMeasFilter.TabIndex = 1;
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
            this.comboBoxMeasFilter.Location = new System.Drawing.Point(180, 3);
            this.comboBoxMeasFilter.Name = "comboBoxMeasFilter";
            this.comboBoxMeasFilter.Size = new System.Drawing.Size(366, 30);
            this.comboBoxMeasFilter.TabIndex = 0;
            // 
            // panelExcOptic
            // 
            this.panelExcOptic.Controls.Add(this.comboBoxExcOptic);
            this.panelExcOptic.Controls.Add(this.lblExcOpt);
            this.panelExcOptic.Location = new System.Drawing.Point(9, 32);
            this.panelExcOptic.Name = "panelExcOptic";
            this.panelExcOptic.Size = new System.Drawing.Size(546, 43);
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
            this.comboBoxExcOptic.Location = new System.Drawing.Point(171, 6);
            this.comboBoxExcOptic.Name = "comboBoxExcOptic";
            this.comboBoxExcOptic.Size = new System.Drawing.Size(366, 30);
            this.comboBoxExcOptic.TabIndex = 0;
            // 
            // lblExcOpt
            // 
            this.lblExcOpt.AutoSize = true;
            this.lblExcOpt.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblExcOpt.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcOpt.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblExcOpt.Location = new System.Drawing.Point(6, 9);
            this.lblExcOpt.Name = "lblExcOpt";
            this.lblExcOpt.Size = new System.Drawing.Size(132, 22);
            this.lblExcOpt.TabIndex = 1;
            this.lblExcOpt.Text = "Excitation Optic:";
            // 
            // panelWavelength
            // 
            this.panelWavelength.Controls.Add(this.lblMeasSlitWidthUnit);
            this.panelWavelength.Controls.Add(this.lblMeasSlitWidth);
            this.panelWavelength.Controls.Add(this.numUpDownMeasSlitWidth);
            this.panelWavelength.Controls.Add(this.lblMeasWavelengthUnit);
            this.panelWavelength.Controls.Add(this.lblMeasWavelength);
            this.panelWavelength.Controls.Add(this.numUpDownMeasWavelength);
            this.panelWavelength.Location = new System.Drawing.Point(477, 126);
            this.panelWavelength.Name = "panelWavelength";
            this.panelWavelength.Size = new System.Drawing.Size(500, 79);
            this.panelWavelength.TabIndex = 11;
            // 
            // lblMeasSlitWidthUnit
            // 
            this.lblMeasSlitWidthUnit.AutoSize = true;
            this.lblMeasSlitWidthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblMeasSlitWidthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblMeasSlitWidthUnit.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblMeasSlitWidthUnit.Location = new System.Drawing.Point(301, 42);
            this.lblMeasSlitWidthUnit.Name = "lblMeasSlitWidthUnit";
            this.lblMeasSlitWidthUnit.Size = new System.Drawing.Size(122, 22);
            this.lblMeasSlitWidthUnit.TabIndex = 5;
            this.lblMeasSlitWidthUnit.Text = "nm  (2 - 22 nm)";
            // 
            // lblMeasSlitWidth
            // 
            this.lblMeasSlitWidth.AutoSize = true;
            this.lblMeasSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblMeasSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblMeasSlitWidth.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblMeasSlitWidth.Location = new System.Drawing.Point(15, 42);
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
            this.numUpDownMeasSlitWidth.Location = new System.Drawing.Point(176, 40);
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
            this.numUpDownMeasSlitWidth.TabIndex = 3;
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
            this.lblMeasWavelengthUnit.Location = new System.Drawing.Point(301, 5);
            this.lblMeasWavelengthUnit.Name = "lblMeasWavelengthUnit";
            this.lblMeasWavelengthUnit.Size = new System.Drawing.Size(35, 22);
            this.lblMeasWavelengthUnit.TabIndex = 2;
            this.lblMeasWavelengthUnit.Text = "nm";
            // 
            // lblMeasWavelength
            // 
            this.lblMeasWavelength.AutoSize = true;
            this.lblMeasWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblMeasWavelength.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblMeasWavelength.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblMeasWavelength.Location = new System.Drawing.Point(15, 5);
            this.lblMeasWavelength.Name = "lblMeasWavelength";
            this.lblMeasWavelength.Size = new System.Drawing.Size(151, 22);
            this.lblMeasWavelength.TabIndex = 1;
            this.lblMeasWavelength.Text = "Meas. Wavelength:";
            // 
            // numUpDownMeasWavelength
            // 
            this.numUpDownMeasWavelength.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.numUpDownMeasWavelength.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
            this.numUpDownMeasWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.numUpDownMeasWavelength.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDownMeasWavelength.Location = new System.Drawing.Point(176, 3);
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
            this.numUpDownMeasWavelength.TabIndex = 0;
            this.numUpDownMeasWavelength.Value = new decimal(new int[] {
            405,
            0,
            0,
            0});
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(4, 97, 193);
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Open Sans", 12F);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(828, 323);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 32);
            this.btnCancel.TabIndex = 21;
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
            this.btnOk.Location = new System.Drawing.Point(932, 323);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 32);
            this.btnOk.TabIndex = 22;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panelAperture
            // 
            this.panelAperture.Controls.Add(this.comboBoxAperture);
            this.panelAperture.Controls.Add(this.lblAperture);
            this.panelAperture.Location = new System.Drawing.Point(477, 51);
            this.panelAperture.Name = "panelAperture";
            this.panelAperture.Size = new System.Drawing.Size(558, 39);
            this.panelAperture.TabIndex = 6;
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
            this.comboBoxAperture.Size = new System.Drawing.Size(397, 30);
            this.comboBoxAperture.TabIndex = 0;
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
            this.lblAperture.TabIndex = 1;
            this.lblAperture.Text = "Aperture:";
            // 
            // panelBeamSize
            // 
            this.panelBeamSize.Controls.Add(this.radioBtnBeamSizeDefault);
            this.panelBeamSize.Controls.Add(this.radioBtnBeamSizeWide);
            this.panelBeamSize.Controls.Add(this.radioBtnBeamSizeNarrow);
            this.panelBeamSize.Controls.Add(this.lblBeamSize);
            this.panelBeamSize.Location = new System.Drawing.Point(477, 90);
            this.panelBeamSize.Name = "panelBeamSize";
            this.panelBeamSize.Size = new System.Drawing.Size(558, 36);
            this.panelBeamSize.TabIndex = 8;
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
            this.radioBtnBeamSizeWide.Location = new System.Drawing.Point(356, 3);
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
            this.lblBeamSize.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblBeamSize.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblBeamSize.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblBeamSize.Location = new System.Drawing.Point(15, 5);
            this.lblBeamSize.Name = "lblBeamSize";
            this.lblBeamSize.Size = new System.Drawing.Size(90, 22);
            this.lblBeamSize.TabIndex = 3;
            this.lblBeamSize.Text = "Beam Size:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.trackBarLampEnergy);
            this.panel1.Controls.Add(this.txtBoxLampEnergy);
            this.panel1.Controls.Add(this.lblLampEnergy);
            this.panel1.Controls.Add(this.chkBoxAuto);
            this.panel1.Location = new System.Drawing.Point(0, 116);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(460, 69);
            this.panel1.TabIndex = 9;
            // 
            // trackBarLampEnergy
            // 
            this.trackBarLampEnergy.LargeChange = 10;
            this.trackBarLampEnergy.Location = new System.Drawing.Point(231, 4);
            this.trackBarLampEnergy.Maximum = 100;
            this.trackBarLampEnergy.Name = "trackBarLampEnergy";
            this.trackBarLampEnergy.Size = new System.Drawing.Size(180, 45);
            this.trackBarLampEnergy.SmallChange = 10;
            this.trackBarLampEnergy.TabIndex = 0;
            this.trackBarLampEnergy.TickFrequency = 10;
            this.trackBarLampEnergy.Value = 50;
            this.trackBarLampEnergy.Scroll += new System.EventHandler(this.trackBarLampEnergy_Scroll);
            // 
            // txtBoxLampEnergy
            // 
            this.txtBoxLampEnergy.Font = new System.Drawing.Font("Open Sans", 12F);
            this.txtBoxLampEnergy.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxLampEnergy.LeftRightTextMargin = 5;
            this.txtBoxLampEnergy.Location = new System.Drawing.Point(145, 7);
            this.txtBoxLampEnergy.Name = "txtBoxLampEnergy";
            this.txtBoxLampEnergy.SelectionBorderWidth = 1;
            this.txtBoxLampEnergy.Size = new System.Drawing.Size(60, 28);
            this.txtBoxLampEnergy.TabIndex = 1;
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
            this.lblLampEnergy.Location = new System.Drawing.Point(6, 10);
            this.lblLampEnergy.Name = "lblLampEnergy";
            this.lblLampEnergy.Size = new System.Drawing.Size(112, 22);
            this.lblLampEnergy.TabIndex = 2;
            this.lblLampEnergy.Text = "Lamp Energy:";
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
            this.chkBoxAuto.Location = new System.Drawing.Point(10, 40);
            this.chkBoxAuto.Name = "chkBoxAuto";
            this.chkBoxAuto.Size = new System.Drawing.Size(65, 26);
            this.chkBoxAuto.TabIndex = 3;
            this.chkBoxAuto.Text = "Auto";
            this.chkBoxAuto.TextOffset = new System.Drawing.Size(0, 0);
            this.chkBoxAuto.UseVisualStyleBackColor = false;
            this.chkBoxAuto.CheckedChanged += new System.EventHandler(this.chkBoxAuto_CheckedChanged);
            // 
            // lblPointDisplacementRange
            // 
            this.lblPointDisplacementRange.AutoSize = true;
            this.lblPointDisplacementRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblPointDisplacementRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblPointDisplacementRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblPointDisplacementRange.Location = new System.Drawing.Point(247, 227);
            this.lblPointDisplacementRange.Name = "lblPointDisplacementRange";
            this.lblPointDisplacementRange.Size = new System.Drawing.Size(107, 22);
            this.lblPointDisplacementRange.TabIndex = 18;
            this.lblPointDisplacementRange.Text = "(0.1 - 50 mm)";
            // 
            // txtBoxPointDisplacement
            // 
            this.txtBoxPointDisplacement.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxPointDisplacement.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxPointDisplacement.LeftRightTextMargin = 5;
            this.txtBoxPointDisplacement.Location = new System.Drawing.Point(145, 224);
            this.txtBoxPointDisplacement.Name = "txtBoxPointDisplacement";
            this.txtBoxPointDisplacement.SelectionBorderWidth = 1;
            this.txtBoxPointDisplacement.Size = new System.Drawing.Size(60, 28);
            this.txtBoxPointDisplacement.TabIndex = 16;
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
            this.lblPointDisplacement.Location = new System.Drawing.Point(6, 227);
            this.lblPointDisplacement.Name = "lblPointDisplacement";
            this.lblPointDisplacement.Size = new System.Drawing.Size(162, 22);
            this.lblPointDisplacement.TabIndex = 17;
            this.lblPointDisplacement.Text = "Point Displacement:";
            // 
            // lblStepsRange
            // 
            this.lblStepsRange.AutoSize = true;
            this.lblStepsRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblStepsRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblStepsRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblStepsRange.Location = new System.Drawing.Point(247, 193);
            this.lblStepsRange.Name = "lblStepsRange";
            this.lblStepsRange.Size = new System.Drawing.Size(69, 22);
            this.lblStepsRange.TabIndex = 14;
            this.lblStepsRange.Text = "(1 - 100)";
            // 
            // panelScanningMode
            // 
            this.panelScanningMode.Controls.Add(this.lblScanningMode);
            this.panelScanningMode.Controls.Add(this.radioBtnRound);
            this.panelScanningMode.Controls.Add(this.radioBtnRectangular);
            this.panelScanningMode.Location = new System.Drawing.Point(0, 258);
            this.panelScanningMode.Name = "panelScanningMode";
            this.panelScanningMode.Size = new System.Drawing.Size(460, 31);
            this.panelScanningMode.TabIndex = 19;
            // 
            // lblScanningMode
            // 
            this.lblScanningMode.AutoSize = true;
            this.lblScanningMode.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblScanningMode.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblScanningMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblScanningMode.Location = new System.Drawing.Point(6, 3);
            this.lblScanningMode.Name = "lblScanningMode";
            this.lblScanningMode.Size = new System.Drawing.Size(130, 22);
            this.lblScanningMode.TabIndex = 2;
            this.lblScanningMode.Text = "Scanning Mode:";
            // 
            // radioBtnRound
            // 
            this.radioBtnRound.AutoSize = true;
            this.radioBtnRound.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnRound.Location = new System.Drawing.Point(272, 1);
            this.radioBtnRound.Name = "radioBtnRound";
            this.radioBtnRound.Size = new System.Drawing.Size(78, 26);
            this.radioBtnRound.TabIndex = 1;
            this.radioBtnRound.Text = "Round";
            this.radioBtnRound.UseVisualStyleBackColor = true;
            // 
            // radioBtnRectangular
            // 
            this.radioBtnRectangular.AutoSize = true;
            this.radioBtnRectangular.Checked = true;
            this.radioBtnRectangular.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnRectangular.Location = new System.Drawing.Point(145, 1);
            this.radioBtnRectangular.Name = "radioBtnRectangular";
            this.radioBtnRectangular.Size = new System.Drawing.Size(119, 26);
            this.radioBtnRectangular.TabIndex = 0;
            this.radioBtnRectangular.TabStop = true;
            this.radioBtnRectangular.Text = "Rectangular";
            this.radioBtnRectangular.UseVisualStyleBackColor = true;
            // 
            // txtBoxSteps
            // 
            this.txtBoxSteps.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxSteps.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxSteps.LeftRightTextMargin = 5;
            this.txtBoxSteps.Location = new System.Drawing.Point(145, 190);
            this.txtBoxSteps.Name = "txtBoxSteps";
            this.txtBoxSteps.SelectionBorderWidth = 1;
            this.txtBoxSteps.Size = new System.Drawing.Size(60, 28);
            this.txtBoxSteps.TabIndex = 12;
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
            this.lblSteps.Location = new System.Drawing.Point(6, 193);
            this.lblSteps.Name = "lblSteps";
            this.lblSteps.Size = new System.Drawing.Size(56, 22);
            this.lblSteps.TabIndex = 13;
            this.lblSteps.Text = "Steps:";
            // 
            // AbsorbanceScanCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.Controls.Add(this.panelReferenceMeasurement);
            this.Controls.Add(this.panelOperationMode);
            this.Controls.Add(this.lblCountingTimeRange);
            this.Controls.Add(this.txtBoxCountingTime);
            this.Controls.Add(this.lblCountingTime);
            this.Controls.Add(this.txtBoxName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.panelUse);
            this.Controls.Add(this.panelLamp);
            this.Controls.Add(this.panelFilters);
            this.Controls.Add(this.panelWavelength);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.panelAperture);
            this.Controls.Add(this.panelBeamSize);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblPointDisplacementRange);
            this.Controls.Add(this.txtBoxPointDisplacement);
            this.Controls.Add(this.lblPointDisplacement);
            this.Controls.Add(this.lblStepsRange);
            this.Controls.Add(this.panelScanningMode);
            this.Controls.Add(this.txtBoxSteps);
            this.Controls.Add(this.lblSteps);
            this.Name = "AbsorbanceScanCtrl";
            this.Size = new System.Drawing.Size(1037, 364);
            this.Load += new System.EventHandler(this.AbsorbanceScanCtrl_Load);
            this.panelReferenceMeasurement.ResumeLayout(false);
            this.panelReferenceMeasurement.PerformLayout();
            this.panelWavelength2.ResumeLayout(false);
            this.panelWavelength2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownRefSlitWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownRefWavelength)).EndInit();
            this.panelFilters2.ResumeLayout(false);
            this.panelFilters2.PerformLayout();
            this.panelOperationMode.ResumeLayout(false);
            this.panelOperationMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).EndInit();
            this.panelUse.ResumeLayout(false);
            this.panelUse.PerformLayout();
            this.panelLamp.ResumeLayout(false);
            this.panelLamp.PerformLayout();
            this.panelFilters.ResumeLayout(false);
            this.panelFilters.PerformLayout();
            this.panelWavelength.ResumeLayout(false);
            this.panelWavelength.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasSlitWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasWavelength)).EndInit();
            this.panelAperture.ResumeLayout(false);
            this.panelAperture.PerformLayout();
            this.panelExcOptic.ResumeLayout(false);
            this.panelExcOptic.PerformLayout();
            this.panelBeamSize.ResumeLayout(false);
            this.panelBeamSize.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelScanningMode.ResumeLayout(false);
            this.panelScanningMode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
