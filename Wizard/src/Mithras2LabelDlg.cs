/*
 * Builds and runs a settings dialog for a luminescence-intensity label. It covers a name, a
 * counting time, a choice between monochromator and filters, a reading position, an optional
 * second measurement and an operation mode. InitializeComponent creates and lays out every
 * control. The Load handler then syncs the panels that swap places with the current
 * Monochromator/Filters choice. The constructor that takes an object stores it as a LabelObj and
 * reads MainPara from it through a ProtocolObj cast.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using ParaLayer;

namespace Wizard
{
	/// <summary>
	/// LabelDlg is a sub class of the Dialog
	/// </summary>

	public class Mithras2LabelDlg : Dialog
	{
		/// <summary>
		/// Creates a LabelDlg form
		/// </summary>
	    public Mithras2LabelDlg()
		    : base()
	    {
            InitializeComponent();
        }

		/// <summary>
		/// Creates a LabelDlg form with the LabelObj o
		/// </summary>
		/// <param name="o"></param>
	    public Mithras2LabelDlg(Object o)
            : base()
	    {
            InitializeComponent();

            // A non-LabelObj argument throws InvalidCastException here. A null argument passes
            // this cast, but the next line's MainPara access then throws NullReferenceException.
            this.obj = (LabelObj)o;
            this.mainPara = ((ProtocolObj)obj).MainPara;
        }


		/// <summary>
		/// sets the visibility of the wavelength and filter panels
		/// </summary>
        private void Mithras2LabelDlg_Load(System.Object sender, System.EventArgs e)
        {
            // The designer sets radioBtnMono.Checked before attaching CheckedChanged, so no event
            // fired during setup. Calling the handler directly makes the initial panel visibility
            // match the default Mono selection.
            radioBtnMono_CheckedChanged(sender, e);
        }

        private void btnOk_Click(System.Object sender, System.EventArgs e)
        {
        }

        private void checkBoxSecondMeasurement_CheckedChanged(System.Object sender, System.EventArgs e)
        {
        }

        private void txtBoxCountingTime_Validated(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Only Mono's CheckedChanged is wired. Because radioBtnFilters shares panelUse with it,
        /// choosing Filters unchecks Mono and still lands here. Each wavelength panel sits at the
        /// same location as its filter panel, at (5,130) for the first measurement and (0,27) for
        /// the second. This method therefore keeps exactly one panel of each pair visible.
        /// </summary>
        private void radioBtnMono_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnMono.Checked)
            {
                panelWavelength.Visible = true;
                panelFilters.Visible = false;
                panelWavelength2.Visible = true;
                panelFilters2.Visible = false;
            }
            else
            {
                panelWavelength.Visible = false;
                panelFilters.Visible = true;
                panelWavelength2.Visible = false;
                panelFilters2.Visible = true;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Slit widths are limited to 2–22 with a default of 15. Wavelengths run from 0 to 999 with
        /// a default of 450. Because each SetChildIndex(…, 0) call moves its control to the front,
        /// the last one called, panelOperationMode, ends up on top.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCountingTimeRange = new System.Windows.Forms.Label();
            this.txtBoxCountingTime = new System.Windows.Forms.TextBox();
            this.lblCountingTime = new System.Windows.Forms.Label();
            this.txtBoxName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.panelUse = new System.Windows.Forms.Panel();
            this.lblUse = new System.Windows.Forms.Label();
            this.radioBtnFilters = new System.Windows.Forms.RadioButton();
            this.radioBtnMono = new System.Windows.Forms.RadioButton();
            this.panelWavelength = new System.Windows.Forms.Panel();
            this.lblEmsSlitWidthUnit = new System.Windows.Forms.Label();
            this.lblEmsSlitWidth = new System.Windows.Forms.Label();
            this.numUpDownEmsSlitWidth = new System.Windows.Forms.NumericUpDown();
            this.lblEmsWavelengthUnit = new System.Windows.Forms.Label();
            this.numUpDownEmsWavelength = new System.Windows.Forms.NumericUpDown();
            this.lblEmsWavelength = new System.Windows.Forms.Label();
            this.panelCounterPos = new System.Windows.Forms.Panel();
            this.lblReadingPos = new System.Windows.Forms.Label();
            this.radioBtnBottom = new System.Windows.Forms.RadioButton();
            this.radioBtnTop = new System.Windows.Forms.RadioButton();
            this.panelFilters = new System.Windows.Forms.Panel();
            this.comboBoxEmsFilter = new System.Windows.Forms.ComboBox();
            this.lblEmsFilter = new System.Windows.Forms.Label();
            this.panelSecondMeasurement = new System.Windows.Forms.Panel();
            this.panelWavelength2 = new System.Windows.Forms.Panel();
            this.lblEmsSlitWidthUnit2 = new System.Windows.Forms.Label();
            this.lblEmsSlitWidth2 = new System.Windows.Forms.Label();
            this.numUpDownEmsSlitWidth2 = new System.Windows.Forms.NumericUpDown();
            this.lblEmsWavelengthUnit2 = new System.Windows.Forms.Label();
            this.lblEmsWavelength2 = new System.Windows.Forms.Label();
            this.numUpDownEmsWavelength2 = new System.Windows.Forms.NumericUpDown();
            this.checkBoxSecondMeasurement = new System.Windows.Forms.CheckBox();
            this.panelFilters2 = new System.Windows.Forms.Panel();
            this.comboBoxEmsFilter2 = new System.Windows.Forms.ComboBox();
            this.lblEmsFilter2 = new System.Windows.Forms.Label();
            this.panelOperationMode = new System.Windows.Forms.Panel();
            this.lblOperationMode = new System.Windows.Forms.Label();
            this.radioBtnByWell = new System.Windows.Forms.RadioButton();
            this.radioBtnByPlate = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCountingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDisplacement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTotalTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDelayTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderRepeats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCycleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderInjectorCycle)).BeginInit();
            this.panelUse.SuspendLayout();
            this.panelWavelength.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength)).BeginInit();
            this.panelCounterPos.SuspendLayout();
            this.panelFilters.SuspendLayout();
            this.panelSecondMeasurement.SuspendLayout();
            this.panelWavelength2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength2)).BeginInit();
            this.panelFilters2.SuspendLayout();
            this.panelOperationMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCountingTimeRange
            // 
            this.lblCountingTimeRange.AutoSize = true;
            this.lblCountingTimeRange.Location = new System.Drawing.Point(240, 46);
            this.lblCountingTimeRange.Name = "lblCountingTimeRange";
            this.lblCountingTimeRange.Size = new System.Drawing.Size(69, 13);
            this.lblCountingTimeRange.TabIndex = 22;
            this.lblCountingTimeRange.Text = "(0.05 - 600 s)";
            // 
            // txtBoxCountingTime
            // 
            this.txtBoxCountingTime.Location = new System.Drawing.Point(140, 43);
            this.txtBoxCountingTime.Name = "txtBoxCountingTime";
            this.txtBoxCountingTime.Size = new System.Drawing.Size(60, 20);
            this.txtBoxCountingTime.TabIndex = 18;
            this.txtBoxCountingTime.Text = "0.1";
            this.txtBoxCountingTime.Validated += new System.EventHandler(this.txtBoxCountingTime_Validated);
            // 
            // lblCountingTime
            // 
            this.lblCountingTime.AutoSize = true;
            this.lblCountingTime.Location = new System.Drawing.Point(12, 45);
            this.lblCountingTime.Name = "lblCountingTime";
            this.lblCountingTime.Size = new System.Drawing.Size(78, 13);
            this.lblCountingTime.TabIndex = 21;
            this.lblCountingTime.Text = "Counting Time:";
            // 
            // txtBoxName
            // 
            this.txtBoxName.Location = new System.Drawing.Point(140, 14);
            this.txtBoxName.Name = "txtBoxName";
            this.txtBoxName.Size = new System.Drawing.Size(169, 20);
            this.txtBoxName.TabIndex = 17;
            this.txtBoxName.Text = "Luminescence Intensity";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 17);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 13);
            this.lblName.TabIndex = 20;
            this.lblName.Text = "Name:";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(419, 12);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 19;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panelUse
            // 
            this.panelUse.Controls.Add(this.lblUse);
            this.panelUse.Controls.Add(this.radioBtnFilters);
            this.panelUse.Controls.Add(this.radioBtnMono);
            this.panelUse.Location = new System.Drawing.Point(5, 70);
            this.panelUse.Name = "panelUse";
            this.panelUse.Size = new System.Drawing.Size(395, 20);
            this.panelUse.TabIndex = 23;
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
            this.radioBtnFilters.Location = new System.Drawing.Point(238, 1);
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
            this.radioBtnMono.Location = new System.Drawing.Point(133, 1);
            this.radioBtnMono.Name = "radioBtnMono";
            this.radioBtnMono.Size = new System.Drawing.Size(99, 17);
            this.radioBtnMono.TabIndex = 2;
            this.radioBtnMono.TabStop = true;
            this.radioBtnMono.Text = "Monochromator";
            this.radioBtnMono.UseVisualStyleBackColor = true;
            this.radioBtnMono.CheckedChanged += new System.EventHandler(this.radioBtnMono_CheckedChanged);
            // 
            // panelWavelength
            // 
            this.panelWavelength.Controls.Add(this.lblEmsSlitWidthUnit);
            this.panelWavelength.Controls.Add(this.lblEmsSlitWidth);
            this.panelWavelength.Controls.Add(this.numUpDownEmsSlitWidth);
            this.panelWavelength.Controls.Add(this.lblEmsWavelengthUnit);
            this.panelWavelength.Controls.Add(this.numUpDownEmsWavelength);
            this.panelWavelength.Controls.Add(this.lblEmsWavelength);
            this.panelWavelength.Location = new System.Drawing.Point(5, 130);
            this.panelWavelength.Name = "panelWavelength";
            this.panelWavelength.Size = new System.Drawing.Size(395, 63);
            this.panelWavelength.TabIndex = 24;
            // 
            // lblEmsSlitWidthUnit
            // 
            this.lblEmsSlitWidthUnit.AutoSize = true;
            this.lblEmsSlitWidthUnit.Location = new System.Drawing.Point(258, 35);
            this.lblEmsSlitWidthUnit.Name = "lblEmsSlitWidthUnit";
            this.lblEmsSlitWidthUnit.Size = new System.Drawing.Size(77, 13);
            this.lblEmsSlitWidthUnit.TabIndex = 10;
            this.lblEmsSlitWidthUnit.Text = "nm  (2 - 22 nm)";
            // 
            // lblEmsSlitWidth
            // 
            this.lblEmsSlitWidth.AutoSize = true;
            this.lblEmsSlitWidth.Location = new System.Drawing.Point(7, 35);
            this.lblEmsSlitWidth.Name = "lblEmsSlitWidth";
            this.lblEmsSlitWidth.Size = new System.Drawing.Size(55, 13);
            this.lblEmsSlitWidth.TabIndex = 8;
            this.lblEmsSlitWidth.Text = "Slit Width:";
            // 
            // numUpDownEmsSlitWidth
            // 
            this.numUpDownEmsSlitWidth.Location = new System.Drawing.Point(133, 33);
            this.numUpDownEmsSlitWidth.Maximum = new decimal(new int[] { 22, 0, 0, 0 });
            this.numUpDownEmsSlitWidth.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numUpDownEmsSlitWidth.Name = "numUpDownEmsSlitWidth";
            this.numUpDownEmsSlitWidth.Size = new System.Drawing.Size(117, 20);
            this.numUpDownEmsSlitWidth.TabIndex = 9;
            this.numUpDownEmsSlitWidth.Value = new decimal(new int[] { 15, 0, 0, 0 });
            // 
            // lblEmsWavelengthUnit
            // 
            this.lblEmsWavelengthUnit.AutoSize = true;
            this.lblEmsWavelengthUnit.Location = new System.Drawing.Point(258, 10);
            this.lblEmsWavelengthUnit.Name = "lblEmsWavelengthUnit";
            this.lblEmsWavelengthUnit.Size = new System.Drawing.Size(21, 13);
            this.lblEmsWavelengthUnit.TabIndex = 7;
            this.lblEmsWavelengthUnit.Text = "nm";
            // 
            // numUpDownEmsWavelength
            // 
            this.numUpDownEmsWavelength.Location = new System.Drawing.Point(133, 8);
            this.numUpDownEmsWavelength.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numUpDownEmsWavelength.Name = "numUpDownEmsWavelength";
            this.numUpDownEmsWavelength.Size = new System.Drawing.Size(117, 20);
            this.numUpDownEmsWavelength.TabIndex = 3;
            this.numUpDownEmsWavelength.Value = new decimal(new int[] { 450, 0, 0, 0 });
            // 
            // lblEmsWavelength
            // 
            this.lblEmsWavelength.AutoSize = true;
            this.lblEmsWavelength.Location = new System.Drawing.Point(7, 10);
            this.lblEmsWavelength.Name = "lblEmsWavelength";
            this.lblEmsWavelength.Size = new System.Drawing.Size(68, 13);
            this.lblEmsWavelength.TabIndex = 1;
            this.lblEmsWavelength.Text = "Wavelength:";
            // 
            // panelCounterPos
            // 
            this.panelCounterPos.Controls.Add(this.lblReadingPos);
            this.panelCounterPos.Controls.Add(this.radioBtnBottom);
            this.panelCounterPos.Controls.Add(this.radioBtnTop);
            this.panelCounterPos.Location = new System.Drawing.Point(5, 100);
            this.panelCounterPos.Name = "panelCounterPos";
            this.panelCounterPos.Size = new System.Drawing.Size(395, 20);
            this.panelCounterPos.TabIndex = 25;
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
            this.radioBtnBottom.Location = new System.Drawing.Point(238, 1);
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
            this.radioBtnTop.Location = new System.Drawing.Point(133, 1);
            this.radioBtnTop.Name = "radioBtnTop";
            this.radioBtnTop.Size = new System.Drawing.Size(44, 17);
            this.radioBtnTop.TabIndex = 0;
            this.radioBtnTop.TabStop = true;
            this.radioBtnTop.Text = "Top";
            this.radioBtnTop.UseVisualStyleBackColor = true;
            // 
            // panelFilters
            // 
            this.panelFilters.Controls.Add(this.comboBoxEmsFilter);
            this.panelFilters.Controls.Add(this.lblEmsFilter);
            this.panelFilters.Location = new System.Drawing.Point(5, 130);
            this.panelFilters.Name = "panelFilters";
            this.panelFilters.Size = new System.Drawing.Size(395, 48);
            this.panelFilters.TabIndex = 26;
            // 
            // comboBoxEmsFilter
            // 
            this.comboBoxEmsFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEmsFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxEmsFilter.FormattingEnabled = true;
            this.comboBoxEmsFilter.Items.AddRange(new object[] {
                "F460 (Umbelliferone) - Slot A1",
                "F535 (FITC Fluorescein) - Slot A2"});
            this.comboBoxEmsFilter.Location = new System.Drawing.Point(133, 7);
            this.comboBoxEmsFilter.Name = "comboBoxEmsFilter";
            this.comboBoxEmsFilter.Size = new System.Drawing.Size(213, 21);
            this.comboBoxEmsFilter.TabIndex = 4;
            // 
            // lblEmsFilter
            // 
            this.lblEmsFilter.AutoSize = true;
            this.lblEmsFilter.Location = new System.Drawing.Point(7, 10);
            this.lblEmsFilter.Name = "lblEmsFilter";
            this.lblEmsFilter.Size = new System.Drawing.Size(76, 13);
            this.lblEmsFilter.TabIndex = 3;
            this.lblEmsFilter.Text = "Emission Filter:";
            // 
            // panelSecondMeasurement
            // 
            this.panelSecondMeasurement.Controls.Add(this.panelWavelength2);
            this.panelSecondMeasurement.Controls.Add(this.checkBoxSecondMeasurement);
            this.panelSecondMeasurement.Controls.Add(this.panelFilters2);
            this.panelSecondMeasurement.Location = new System.Drawing.Point(5, 199);
            this.panelSecondMeasurement.Name = "panelSecondMeasurement";
            this.panelSecondMeasurement.Size = new System.Drawing.Size(395, 100);
            this.panelSecondMeasurement.TabIndex = 27;
            // 
            // panelWavelength2
            // 
            this.panelWavelength2.Controls.Add(this.lblEmsSlitWidthUnit2);
            this.panelWavelength2.Controls.Add(this.lblEmsSlitWidth2);
            this.panelWavelength2.Controls.Add(this.numUpDownEmsSlitWidth2);
            this.panelWavelength2.Controls.Add(this.lblEmsWavelengthUnit2);
            this.panelWavelength2.Controls.Add(this.lblEmsWavelength2);
            this.panelWavelength2.Controls.Add(this.numUpDownEmsWavelength2);
            this.panelWavelength2.Location = new System.Drawing.Point(0, 27);
            this.panelWavelength2.Name = "panelWavelength2";
            this.panelWavelength2.Size = new System.Drawing.Size(368, 64);
            this.panelWavelength2.TabIndex = 1;
            // 
            // lblEmsSlitWidthUnit2
            // 
            this.lblEmsSlitWidthUnit2.AutoSize = true;
            this.lblEmsSlitWidthUnit2.Location = new System.Drawing.Point(258, 35);
            this.lblEmsSlitWidthUnit2.Name = "lblEmsSlitWidthUnit2";
            this.lblEmsSlitWidthUnit2.Size = new System.Drawing.Size(77, 13);
            this.lblEmsSlitWidthUnit2.TabIndex = 10;
            this.lblEmsSlitWidthUnit2.Text = "nm  (2 - 22 nm)";
            // 
            // lblEmsSlitWidth2
            // 
            this.lblEmsSlitWidth2.AutoSize = true;
            this.lblEmsSlitWidth2.Location = new System.Drawing.Point(7, 35);
            this.lblEmsSlitWidth2.Name = "lblEmsSlitWidth2";
            this.lblEmsSlitWidth2.Size = new System.Drawing.Size(55, 13);
            this.lblEmsSlitWidth2.TabIndex = 8;
            this.lblEmsSlitWidth2.Text = "Slit Width:";
            // 
            // numUpDownEmsSlitWidth2
            // 
            this.numUpDownEmsSlitWidth2.Location = new System.Drawing.Point(133, 33);
            this.numUpDownEmsSlitWidth2.Maximum = new decimal(new int[] { 22, 0, 0, 0 });
            this.numUpDownEmsSlitWidth2.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numUpDownEmsSlitWidth2.Name = "numUpDownEmsSlitWidth2";
            this.numUpDownEmsSlitWidth2.Size = new System.Drawing.Size(117, 20);
            this.numUpDownEmsSlitWidth2.TabIndex = 9;
            this.numUpDownEmsSlitWidth2.Value = new decimal(new int[] { 15, 0, 0, 0 });
            // 
            // lblEmsWavelengthUnit2
            // 
            this.lblEmsWavelengthUnit2.AutoSize = true;
            this.lblEmsWavelengthUnit2.Location = new System.Drawing.Point(258, 10);
            this.lblEmsWavelengthUnit2.Name = "lblEmsWavelengthUnit2";
            this.lblEmsWavelengthUnit2.Size = new System.Drawing.Size(21, 13);
            this.lblEmsWavelengthUnit2.TabIndex = 7;
            this.lblEmsWavelengthUnit2.Text = "nm";
            // 
            // lblEmsWavelength2
            // 
            this.lblEmsWavelength2.AutoSize = true;
            this.lblEmsWavelength2.Location = new System.Drawing.Point(7, 10);
            this.lblEmsWavelength2.Name = "lblEmsWavelength2";
            this.lblEmsWavelength2.Size = new System.Drawing.Size(68, 13);
            this.lblEmsWavelength2.TabIndex = 1;
            this.lblEmsWavelength2.Text = "Wavelength:";
            // 
            // numUpDownEmsWavelength2
            // 
            this.numUpDownEmsWavelength2.Location = new System.Drawing.Point(133, 8);
            this.numUpDownEmsWavelength2.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numUpDownEmsWavelength2.Name = "numUpDownEmsWavelength2";
            this.numUpDownEmsWavelength2.Size = new System.Drawing.Size(117, 20);
            this.numUpDownEmsWavelength2.TabIndex = 3;
            this.numUpDownEmsWavelength2.Value = new decimal(new int[] { 450, 0, 0, 0 });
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
            this.panelFilters2.Location = new System.Drawing.Point(0, 27);
            this.panelFilters2.Name = "panelFilters2";
            this.panelFilters2.Size = new System.Drawing.Size(368, 45);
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
            this.comboBoxEmsFilter2.Location = new System.Drawing.Point(133, 7);
            this.comboBoxEmsFilter2.Name = "comboBoxEmsFilter2";
            this.comboBoxEmsFilter2.Size = new System.Drawing.Size(213, 21);
            this.comboBoxEmsFilter2.TabIndex = 19;
            // 
            // lblEmsFilter2
            // 
            this.lblEmsFilter2.AutoSize = true;
            this.lblEmsFilter2.Location = new System.Drawing.Point(7, 10);
            this.lblEmsFilter2.Name = "lblEmsFilter2";
            this.lblEmsFilter2.Size = new System.Drawing.Size(76, 13);
            this.lblEmsFilter2.TabIndex = 20;
            this.lblEmsFilter2.Text = "Emission Filter:";
            // 
            // panelOperationMode
            // 
            this.panelOperationMode.Controls.Add(this.lblOperationMode);
            this.panelOperationMode.Controls.Add(this.radioBtnByWell);
            this.panelOperationMode.Controls.Add(this.radioBtnByPlate);
            this.panelOperationMode.Location = new System.Drawing.Point(5, 305);
            this.panelOperationMode.Name = "panelOperationMode";
            this.panelOperationMode.Size = new System.Drawing.Size(395, 20);
            this.panelOperationMode.TabIndex = 28;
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
            this.radioBtnByWell.Location = new System.Drawing.Point(238, 1);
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
            this.radioBtnByPlate.Location = new System.Drawing.Point(133, 1);
            this.radioBtnByPlate.Name = "radioBtnByPlate";
            this.radioBtnByPlate.Size = new System.Drawing.Size(63, 17);
            this.radioBtnByPlate.TabIndex = 0;
            this.radioBtnByPlate.TabStop = true;
            this.radioBtnByPlate.Text = "By plate";
            this.radioBtnByPlate.UseVisualStyleBackColor = true;
            // 
            // Mithras2LabelDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 339);
            this.Controls.Add(this.panelOperationMode);
            this.Controls.Add(this.panelSecondMeasurement);
            this.Controls.Add(this.panelFilters);
            this.Controls.Add(this.panelCounterPos);
            this.Controls.Add(this.panelUse);
            this.Controls.Add(this.lblCountingTimeRange);
            this.Controls.Add(this.txtBoxCountingTime);
            this.Controls.Add(this.lblCountingTime);
            this.Controls.Add(this.txtBoxName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.panelWavelength);
            this.Name = "Mithras2LabelDlg";
            this.Text = "Luminescence Intensity";
            this.Load += new System.EventHandler(this.Mithras2LabelDlg_Load);
            this.Controls.SetChildIndex(this.panelWavelength, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.txtBoxName, 0);
            this.Controls.SetChildIndex(this.lblCountingTime, 0);
            this.Controls.SetChildIndex(this.txtBoxCountingTime, 0);
            this.Controls.SetChildIndex(this.lblCountingTimeRange, 0);
            this.Controls.SetChildIndex(this.panelUse, 0);
            this.Controls.SetChildIndex(this.panelCounterPos, 0);
            this.Controls.SetChildIndex(this.panelFilters, 0);
            this.Controls.SetChildIndex(this.panelSecondMeasurement, 0);
            this.Controls.SetChildIndex(this.panelOperationMode, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCountingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDisplacement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTotalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDelayTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderRepeats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCycleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderInjectorCycle)).EndInit();
            this.panelUse.ResumeLayout(false);
            this.panelUse.PerformLayout();
            this.panelWavelength.ResumeLayout(false);
            this.panelWavelength.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength)).EndInit();
            this.panelCounterPos.ResumeLayout(false);
            this.panelCounterPos.PerformLayout();
            this.panelFilters.ResumeLayout(false);
            this.panelFilters.PerformLayout();
            this.panelSecondMeasurement.ResumeLayout(false);
            this.panelSecondMeasurement.PerformLayout();
            this.panelWavelength2.ResumeLayout(false);
            this.panelWavelength2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength2)).EndInit();
            this.panelFilters2.ResumeLayout(false);
            this.panelFilters2.PerformLayout();
            this.panelOperationMode.ResumeLayout(false);
            this.panelOperationMode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Set only by the object constructor, so it stays null when the parameterless constructor
        /// is used.
        /// </summary>
        private ParaLayer.LabelObj obj;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblCountingTimeRange;
        /// <summary>
        /// Public, so code outside this class can read or set the counting-time and name text
        /// directly.
        /// </summary>
        public System.Windows.Forms.TextBox txtBoxCountingTime;
        private System.Windows.Forms.Label lblCountingTime;
        public System.Windows.Forms.TextBox txtBoxName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Panel panelUse;
        private System.Windows.Forms.Label lblUse;
        private System.Windows.Forms.RadioButton radioBtnFilters;
        private System.Windows.Forms.RadioButton radioBtnMono;
        private System.Windows.Forms.Panel panelWavelength;
        private System.Windows.Forms.Label lblEmsSlitWidthUnit;
        private System.Windows.Forms.Label lblEmsSlitWidth;
        private System.Windows.Forms.NumericUpDown numUpDownEmsSlitWidth;
        private System.Windows.Forms.Label lblEmsWavelengthUnit;
        private System.Windows.Forms.NumericUpDown numUpDownEmsWavelength;
        private System.Windows.Forms.Label lblEmsWavelength;
        private System.Windows.Forms.Panel panelCounterPos;
        private System.Windows.Forms.Label lblReadingPos;
        private System.Windows.Forms.RadioButton radioBtnBottom;
        private System.Windows.Forms.RadioButton radioBtnTop;
        private System.Windows.Forms.Panel panelFilters;
        private System.Windows.Forms.ComboBox comboBoxEmsFilter;
        private System.Windows.Forms.Label lblEmsFilter;
        private System.Windows.Forms.Panel panelSecondMeasurement;
        private System.Windows.Forms.CheckBox checkBoxSecondMeasurement;
        private System.Windows.Forms.Panel panelFilters2;
        private System.Windows.Forms.ComboBox comboBoxEmsFilter2;
        private System.Windows.Forms.Label lblEmsFilter2;
        private System.Windows.Forms.Panel panelWavelength2;
        private System.Windows.Forms.Label lblEmsSlitWidthUnit2;
        private System.Windows.Forms.Label lblEmsSlitWidth2;
        private System.Windows.Forms.NumericUpDown numUpDownEmsSlitWidth2;
        private System.Windows.Forms.Label lblEmsWavelengthUnit2;
        private System.Windows.Forms.Label lblEmsWavelength2;
        private System.Windows.Forms.NumericUpDown numUpDownEmsWavelength2;
        private System.Windows.Forms.Panel panelOperationMode;
        private System.Windows.Forms.Label lblOperationMode;
        /// <summary>
        /// These two share panelOperationMode, so they are mutually exclusive. By plate starts
        /// checked.
        /// </summary>
        public System.Windows.Forms.RadioButton radioBtnByWell;
        public System.Windows.Forms.RadioButton radioBtnByPlate;
        
	}
}
