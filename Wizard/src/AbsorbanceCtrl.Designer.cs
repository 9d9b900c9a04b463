using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using Utilities;
using Wizard;

namespace Wizard
{
    partial class AbsorbanceCtrl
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
        public TrackBar trackBarLampEnergy;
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
        public RenvaLin.BtTextBox txtBoxDelayBefore;
        public RenvaLin.BtCheckBox checkBoxUseDelay;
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
            this.panelReferenceMeasurement = new System.Windows.Forms.Panel();
            this.checkBoxReferenceMeasurement = new RenvaLin.BtCheckBox();
            this.panelFilters2 = new System.Windows.Forms.Panel();
            this.lblRefFilter = new RenvaLin.BtLabel();
            this.comboBoxRefFilter = new RenvaLin.BtComboBox();
            this.panelWavelength2 = new System.Windows.Forms.Panel();
            this.lblRefSlitWidthUnit = new RenvaLin.BtLabel();
            this.lblRefSlitWidth = new RenvaLin.BtLabel();
            this.numUpDownRefSlitWidth = new RenvaLin.BtNumericUpDown();
            this.lblRefWavelengthUnit = new RenvaLin.BtLabel();
            this.lblRefWavelength = new RenvaLin.BtLabel();
            this.numUpDownRefWavelength = new RenvaLin.BtNumericUpDown();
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
            this.panelReferenceMeasurement.SuspendLayout();
            this.panelFilters2.SuspendLayout();
            this.panelWavelength2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownRefSlitWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownRefWavelength)).BeginInit();
            this.panelOperationMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).BeginInit();
            this.panelUse.SuspendLayout();
            this.panelLamp.SuspendLayout();
            this.panelFilters.SuspendLayout();
            this.panelExcOptic.SuspendLayout();
            this.panelWavelength.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasSlitWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasWavelength)).BeginInit();
            this.panelAperture.SuspendLayout();
            this.panelBeamSize.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // panelReferenceMeasurement
            //
            this.panelReferenceMeasurement.Controls.Add(this.checkBoxReferenceMeasurement);
            this.panelReferenceMeasurement.Controls.Add(this.panelFilters2);
            this.panelReferenceMeasurement.Location = new System.Drawing.Point(477, 264);
            this.panelReferenceMeasurement.Name = "panelReferenceMeasurement";
            this.panelReferenceMeasurement.Size = new System.Drawing.Size(558, 128);
            this.panelReferenceMeasurement.TabIndex = 18;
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
            this.panelFilters2.TabIndex = 0;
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
            this.lblRefFilter.TabIndex = 0;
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
            this.comboBoxRefFilter.TabIndex = 1;
            //
            // panelWavelength2
            //
            this.panelWavelength2.Controls.Add(this.lblRefSlitWidthUnit);
            this.panelWavelength2.Controls.Add(this.lblRefSlitWidth);
            this.panelWavelength2.Controls.Add(this.numUpDownRefSlitWidth);
            this.panelWavelength2.Controls.Add(this.lblRefWavelengthUnit);
            this.panelWavelength2.Controls.Add(this.lblRefWavelength);
            this.panelWavelength2.Controls.Add(this.numUpDownRefWavelength);
            this.panelWavelength2.Location = new System.Drawing.Point(477, 297);
            this.panelWavelength2.Name = "panelWavelength2";
            this.panelWavelength2.Size = new System.Drawing.Size(480, 78);
            this.panelWavelength2.TabIndex = 1;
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
            this.lblRefSlitWidthUnit.TabIndex = 6;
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
            this.numUpDownRefSlitWidth.TabIndex = 5;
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
            this.lblRefWavelengthUnit.TabIndex = 3;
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
            this.lblRefWavelength.TabIndex = 0;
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
            this.numUpDownRefWavelength.TabIndex = 2;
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
            this.panelOperationMode.Location = new System.Drawing.Point(0, 418);
            this.panelOperationMode.Name = "panelOperationMode";
            this.panelOperationMode.Size = new System.Drawing.Size(460, 30);
            this.panelOperationMode.TabIndex = 19;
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
            this.lblOperationMode.TabIndex = 0;
            this.lblOperationMode.Text = "Operation Mode:";
            //
            // radioBtnByWell
            //
            this.radioBtnByWell.AutoSize = true;
            this.radioBtnByWell.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnByWell.Location = new System.Drawing.Point(272, 1);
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
            this.radioBtnByPlate.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnByPlate.Location = new System.Drawing.Point(167, 1);
            this.radioBtnByPlate.Name = "radioBtnByPlate";
            this.radioBtnByPlate.Size = new System.Drawing.Size(88, 26);
            this.radioBtnByPlate.TabIndex = 1;
            this.radioBtnByPlate.TabStop = true;
            this.radioBtnByPlate.Text = "By plate";
            this.radioBtnByPlate.UseVisualStyleBackColor = true;
            //
            // trackBarLampEnergy
            //
            this.trackBarLampEnergy.LargeChange = 10;
            this.trackBarLampEnergy.Location = new System.Drawing.Point(231, 4);
            this.trackBarLampEnergy.Maximum = 100;
            this.trackBarLampEnergy.Name = "trackBarLampEnergy";
            this.trackBarLampEnergy.Size = new System.Drawing.Size(180, 45);
            this.trackBarLampEnergy.SmallChange = 10;
            this.trackBarLampEnergy.TabIndex = 10;
            this.trackBarLampEnergy.TickFrequency = 10;
            this.trackBarLampEnergy.Value = 50;
            this.trackBarLampEnergy.Scroll += new System.EventHandler(this.trackBarLampEnergy_Scroll);
            //
            // lblCountingTimeRange
            //
            this.lblCountingTimeRange.AutoSize = true;
            this.lblCountingTimeRange.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblCountingTimeRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCountingTimeRange.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblCountingTimeRange.Location = new System.Drawing.Point(247, 84);
            this.lblCountingTimeRange.Name = "lblCountingTimeRange";
            this.lblCountingTimeRange.Size = new System.Drawing.Size(103, 22);
            this.lblCountingTimeRange.TabIndex = 6;
            this.lblCountingTimeRange.Text = "(0.05 - 600 s)";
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
            this.txtBoxLampEnergy.TabIndex = 9;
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
            this.lblLampEnergy.TabIndex = 8;
            this.lblLampEnergy.Text = "Lamp Energy:";
            //
            // txtBoxCountingTime
            //
            this.txtBoxCountingTime.Font = new System.Drawing.Font("Open Sans", 12F);
            this.txtBoxCountingTime.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxCountingTime.LeftRightTextMargin = 5;
            this.txtBoxCountingTime.Location = new System.Drawing.Point(145, 81);
            this.txtBoxCountingTime.Name = "txtBoxCountingTime";
            this.txtBoxCountingTime.SelectionBorderWidth = 1;
            this.txtBoxCountingTime.Size = new System.Drawing.Size(60, 28);
            this.txtBoxCountingTime.TabIndex = 5;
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
            this.lblCountingTime.Location = new System.Drawing.Point(6, 84);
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
            this.lblName.Location = new System.Drawing.Point(6, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(59, 22);
            this.lblName.TabIndex = 0;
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
            this.panelUse.TabIndex = 12;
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
            this.radioBtnFilters.Font = new System.Drawing.Font("Open Sans", 12F);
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
            this.radioBtnMono.Font = new System.Drawing.Font("Open Sans", 12F);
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
            this.panelLamp.Location = new System.Drawing.Point(0, 116);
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
            // panelFilters
            //
            this.panelFilters.Controls.Add(this.panelExcOptic);
            this.panelFilters.Controls.Add(this.lblMeasFilter);
            this.panelFilters.Controls.Add(this.comboBoxMeasFilter);
            this.panelFilters.Location = new System.Drawing.Point(477, 171);
            this.panelFilters.Name = "panelFilters";
            this.panelFilters.Size = new System.Drawing.Size(558, 75);
            this.panelFilters.TabIndex = 15;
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
            this.comboBoxExcOptic.TabIndex = 1;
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
            this.lblExcOpt.TabIndex = 0;
            this.lblExcOpt.Text = "Excitation Optic:";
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
            this.comboBoxMeasFilter.Location = new System.Drawing.Point(180, 3);
            this.comboBoxMeasFilter.Name = "comboBoxMeasFilter";
            this.comboBoxMeasFilter.Size = new System.Drawing.Size(366, 30);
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
            this.panelWavelength.TabIndex = 16;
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
            this.lblMeasSlitWidth.TabIndex = 3;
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
            this.numUpDownMeasSlitWidth.TabIndex = 4;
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
            this.lblMeasWavelength.TabIndex = 0;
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
            this.numUpDownMeasWavelength.TabIndex = 1;
            this.numUpDownMeasWavelength.Value = new decimal(new int[] {
            405,
            0,
            0,
            0});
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
            this.chkBoxAuto.TabIndex = 11;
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
            this.btnCancel.Location = new System.Drawing.Point(828, 416);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 32);
            this.btnCancel.TabIndex = 0;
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
            this.btnOk.Location = new System.Drawing.Point(932, 416);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 32);
            this.btnOk.TabIndex = 20;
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
            this.panelAperture.TabIndex = 14;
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
            this.lblBeamSize.TabIndex = 0;
            this.lblBeamSize.Text = "Beam Size:";
            //
            // panel1
            //
            this.panel1.Controls.Add(this.lblLampEnergy);
            this.panel1.Controls.Add(this.txtBoxLampEnergy);
            this.panel1.Controls.Add(this.trackBarLampEnergy);
            this.panel1.Controls.Add(this.chkBoxAuto);
            this.panel1.Location = new System.Drawing.Point(0, 153);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(460, 69);
            this.panel1.TabIndex = 21;
            //
            // AbsorbanceCtrl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(239, 244, 249);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelBeamSize);
            this.Controls.Add(this.panelWavelength2);
            this.Controls.Add(this.panelFilters);
            this.Controls.Add(this.panelAperture);
            this.Controls.Add(this.txtBoxDelayBefore);
            this.Controls.Add(this.checkBoxUseDelay);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.panelReferenceMeasurement);
            this.Controls.Add(this.panelOperationMode);
            this.Controls.Add(this.lblCountingTimeRange);
            this.Controls.Add(this.txtBoxCountingTime);
            this.Controls.Add(this.lblCountingTime);
            this.Controls.Add(this.txtBoxName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.panelUse);
            this.Controls.Add(this.panelLamp);
            this.Controls.Add(this.panelWavelength);
            this.Name = "AbsorbanceCtrl";
            this.Size = new System.Drawing.Size(1040, 457);
            this.Load += new System.EventHandler(this.AbsorbanceCtrl_Load);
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
            this.panelReferenceMeasurement.ResumeLayout(false);
            this.panelReferenceMeasurement.PerformLayout();
            this.panelFilters2.ResumeLayout(false);
            this.panelFilters2.PerformLayout();
            this.panelWavelength2.ResumeLayout(false);
            this.panelWavelength2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownRefSlitWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownRefWavelength)).EndInit();
            this.panelOperationMode.ResumeLayout(false);
            this.panelOperationMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).EndInit();
            this.panelUse.ResumeLayout(false);
            this.panelUse.PerformLayout();
            this.panelLamp.ResumeLayout(false);
            this.panelLamp.PerformLayout();
            this.panelFilters.ResumeLayout(false);
            this.panelFilters.PerformLayout();
            this.panelExcOptic.ResumeLayout(false);
            this.panelExcOptic.PerformLayout();
            this.panelWavelength.ResumeLayout(false);
            this.panelWavelength.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasSlitWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasWavelength)).EndInit();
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
    }
}
