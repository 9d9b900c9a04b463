/*
 * Provides a WinForms dialog for editing a LabelObj step. The constructor stores the object, and
 * Load copies its name, counting time, operation mode, second-measurement flag and emission
 * filters into the controls, filling in defaults when the step is new. Load also hides some
 * controls for certain Ident values. On OK the form is validated, OnFilterSave turns the combo
 * selections into the inherited m_nEmsSlide/m_nEmsFilter fields, the two slides are checked to
 * match, and only then are the values copied back into obj.
 */
namespace Wizard
{
    using System;
    using System.Windows.Forms;
    using Utilities;
    using ParaLayer;
    using System.ComponentModel;

    public class LabelDlg : Dialog
    {
        #region Private members
        /// <summary>
        /// The step being edited: Load reads every field from it and btnOk_Click writes them back.
        /// </summary>
        private LabelObj obj;
        private System.ComponentModel.IContainer components;
        private RenvaLin.BtLabel lblCountingTimeRange;
        public RenvaLin.BtTextBox txtBoxCountingTime;
        private RenvaLin.BtLabel lblCountingTime;
        public RenvaLin.BtTextBox txtBoxName;
        private RenvaLin.BtLabel lblName;
        private RenvaLin.BtButton btnOk;
        private RenvaLin.BtComboBox comboBoxEmsFilter;
        private RenvaLin.BtLabel lblEmsFilter;
        private System.Windows.Forms.Panel panelOperationMode;
        private RenvaLin.BtLabel lblOperationMode;
        public RenvaLin.BtRadioButton radioBtnByWell;
        public RenvaLin.BtRadioButton radioBtnByPlate;
        private System.Windows.Forms.Panel panelSecondMeasurement;
        private RenvaLin.BtCheckBox checkBoxSecondMeasurement;
        private System.Windows.Forms.Panel panelFilters2;
        private RenvaLin.BtComboBox comboBoxEmsFilter2;
        private RenvaLin.BtLabel lblEmsFilter2;
        private RenvaLin.BtGroupBox groupBox1; 
        #endregion

        #region Constructor, Destructor, and Initialization
        public LabelDlg()
        {
            this.InitializeComponent();
        }

        public LabelDlg(Object o)
        {
            this.InitializeComponent();
            // Throws InvalidCastException if o is not a LabelObj; the parameterless constructor
            // leaves obj null, so Load would fail.
            this.obj = (LabelObj)o;
            // Reads obj after the cast, so a failed cast throws before mainPara is set.
            this.mainPara = obj.MainPara;
        }

        private void LabelDlg_Load(object sender, EventArgs e)
        {
            // Ident must be assigned before the visibility check below, which compares against it.
            Ident = Constants.Ident;
            // For these Ident values the emission filter and second measurement controls are
            // hidden; 54030 also hides the operation mode panel.
            if (  Ident == 38100 || Ident == 42445 || Ident == 49595 ||  
                  Ident == 52180 || Ident == 5218030 ||
                  Ident == 46970 || Ident == 70325 || Ident == 7032525 ||
                  Ident == 54030)
            {
                this.lblEmsFilter.Visible = false;
                this.comboBoxEmsFilter.Visible= false;
                this.panelSecondMeasurement.Visible = false;
                this.groupBox1.Visible = false;
                if (Ident == 54030)
                    this.panelOperationMode.Visible = false;
            }
            bool firstStart = false;
            this.txtBoxName.Text = obj.Name;
            // A counting time of 0 marks a step never opened before; it gets defaults of 0.1 s,
            // by-well mode and no second measurement, and firstStart tells OnFilterLoad to choose
            // default filters.
            if (obj.CountingTime == 0)
            {
                firstStart = true;
                obj.CountingTime = 0.1;
                obj.MeasMode = 1u;
                obj.SecondMeasurement = false;
            }
            // Formats with two decimals, so the default 0.1 appears as "0.10", or "0,10" where the
            // OS culture uses a decimal comma.
            this.txtBoxCountingTime.Text = obj.CountingTime.ToString("f" + 2, Constants.OSCultureInfo);
            // Replaces the designer text "(0.05 - 600 s)" with the inherited TimeMin and TimeMax;
            // only TimeMin is given two decimals.
            this.lblCountingTimeRange.Text = string.Format("({0} - {1} s)", 
                TimeMin.ToString("f2", Constants.OSCultureInfo), TimeMax.ToString());
            this.checkBoxSecondMeasurement.Checked = obj.SecondMeasurement;
            // MeasMode 1 is by well and 0 is by plate; btnOk_Click writes the same mapping back.
            this.radioBtnByWell.Checked = obj.MeasMode == 1u;

            // Receives the stored slides and filters for both measurements plus both combos, so
            // the combo selections come from obj rather than from the designer items.
            OnFilterLoad(firstStart, obj, obj.EmsSlide, obj.EmsSlide2, obj.EmsFilter, obj.EmsFilter2, this.comboBoxEmsFilter, this.comboBoxEmsFilter2);
            // Called by hand because setting Checked in Load does not raise CheckedChanged when
            // the value is already false, so panelFilters2 would keep its designer enabled state.
            checkBoxSecondMeasurement_CheckedChanged(sender, e); // Enable/Disable validating filters
        }
        #endregion
        #region Event processing
        /// <summary>
        /// The steps run in a fixed order: validate, convert the combos into the m_n fields,
        /// compare the slides, then write obj. Any early return happens before obj is touched.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!ValidateForm())
                return;
            OnFilterSave(comboBoxEmsFilter, comboBoxEmsFilter2);
            // The slide check runs before obj is written, so a rejected OK leaves obj as it was;
            // m_bCancel keeps the dialog open.
            if (checkBoxSecondMeasurement.Checked && m_nEmsSlide != m_nEmsSlide2)
            {
                MessageBox.Show(this, Utilities.Properties.Resources.strMixingFilterSlides, this.Text);
                this.ActiveControl = comboBoxEmsFilter;
                m_bCancel = true;
                return;
            }
            obj.Name = this.txtBoxName.Text;
            // Parsed with the same OS culture used to format the text in Load, so a decimal comma
            // round-trips.
            obj.CountingTime = Convert.ToDouble(this.txtBoxCountingTime.Text, Constants.OSCultureInfo);
            obj.SecondMeasurement = checkBoxSecondMeasurement.Checked;
            obj.MeasMode = radioBtnByWell.Checked ? 1u : 0u;

            // These values come from OnFilterSave, not directly from the combos. The second slide
            // and filter are stored even when the second measurement is unchecked.
            obj.EmsSlide = m_nEmsSlide;
            obj.EmsFilter = m_nEmsFilter;
            obj.EmsSlide2 = m_nEmsSlide2;
            obj.EmsFilter2 = m_nEmsFilter2;
        }

        private void checkBoxSecondMeasurement_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the panel keeps comboBoxEmsFilter2's selection, so it is still saved on
            // OK.
            panelFilters2.Enabled = checkBoxSecondMeasurement.Checked;
        }
        private void txtBoxCountingTime_Validated(object sender, EventArgs e)
        {
            // The TryParse result is ignored, so unparsable text leaves m_dTime at 0 before the
            // base validation runs.
            double.TryParse(this.txtBoxCountingTime.Text, System.Globalization.NumberStyles.Float, Constants.OSCultureInfo, out m_dTime);
            // Runs after the text box has passed validation, passing the parsed m_dTime on through
            // the inherited CountingTime_Validated.
            base.CountingTime_Validated(txtBoxCountingTime);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCountingTimeRange = new RenvaLin.BtLabel();
            this.txtBoxCountingTime = new RenvaLin.BtTextBox();
            this.lblCountingTime = new RenvaLin.BtLabel();
            this.txtBoxName = new RenvaLin.BtTextBox();
            this.lblName = new RenvaLin.BtLabel();
            this.btnOk = new RenvaLin.BtButton();
            this.comboBoxEmsFilter = new RenvaLin.BtComboBox();
            this.lblEmsFilter = new RenvaLin.BtLabel();
            this.panelOperationMode = new System.Windows.Forms.Panel();
            this.lblOperationMode = new RenvaLin.BtLabel();
            this.radioBtnByWell = new RenvaLin.BtRadioButton();
            this.radioBtnByPlate = new RenvaLin.BtRadioButton();
            this.panelSecondMeasurement = new System.Windows.Forms.Panel();
            this.checkBoxSecondMeasurement = new RenvaLin.BtCheckBox();
            this.panelFilters2 = new System.Windows.Forms.Panel();
            this.comboBoxEmsFilter2 = new RenvaLin.BtComboBox();
            this.lblEmsFilter2 = new RenvaLin.BtLabel();
            this.groupBox1 = new RenvaLin.BtGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCountingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDisplacement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTotalTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDelayTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderRepeats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCycleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderInjectorCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderHighVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            this.panelOperationMode.SuspendLayout();
            this.panelSecondMeasurement.SuspendLayout();
            this.panelFilters2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.btnCancel.Location = new System.Drawing.Point(386, 339);
            // 
            // lblCountingTimeRange
            // 
            this.lblCountingTimeRange.AutoSize = true;
            this.lblCountingTimeRange.Location = new System.Drawing.Point(280, 64);
            this.lblCountingTimeRange.Name = "lblCountingTimeRange";
            this.lblCountingTimeRange.Size = new System.Drawing.Size(80, 18);
            this.lblCountingTimeRange.TabIndex = 16;
            this.lblCountingTimeRange.Text = "(0.05 - 600 s)";
            // 
            // txtBoxCountingTime
            // 
            this.txtBoxCountingTime.Location = new System.Drawing.Point(163, 60);
            this.txtBoxCountingTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBoxCountingTime.Name = "txtBoxCountingTime";
            this.txtBoxCountingTime.Size = new System.Drawing.Size(69, 25);
            this.txtBoxCountingTime.TabIndex = 1;
            this.txtBoxCountingTime.Text = "0.1";
            this.txtBoxCountingTime.Validated += new System.EventHandler(this.txtBoxCountingTime_Validated);
            // 
            // lblCountingTime
            // 
            this.lblCountingTime.AutoSize = true;
            this.lblCountingTime.Location = new System.Drawing.Point(14, 62);
            this.lblCountingTime.Name = "lblCountingTime";
            this.lblCountingTime.Size = new System.Drawing.Size(98, 18);
            this.lblCountingTime.TabIndex = 15;
            this.lblCountingTime.Text = "Counting Time:";
            // 
            // txtBoxName
            // 
            this.txtBoxName.Location = new System.Drawing.Point(163, 19);
            this.txtBoxName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBoxName.Name = "txtBoxName";
            this.txtBoxName.Size = new System.Drawing.Size(196, 25);
            this.txtBoxName.TabIndex = 0;
            this.txtBoxName.Text = "Luminescence Intensity";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(14, 24);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(47, 18);
            this.lblName.TabIndex = 13;
            this.lblName.Text = "Name:";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(495, 339);
            this.btnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 32);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // comboBoxEmsFilter
            // 
            this.comboBoxEmsFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEmsFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxEmsFilter.FormattingEnabled = true;
            this.comboBoxEmsFilter.Items.AddRange(new object[] {
            "F460 (Umbelliferone) - Slot A1",
            "F535 (FITC Fluorescein) - Slot A2"});
            this.comboBoxEmsFilter.Location = new System.Drawing.Point(161, 97);
            this.comboBoxEmsFilter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxEmsFilter.Name = "comboBoxEmsFilter";
            this.comboBoxEmsFilter.Size = new System.Drawing.Size(248, 26);
            this.comboBoxEmsFilter.TabIndex = 2;
            // 
            // lblEmsFilter
            // 
            this.lblEmsFilter.AutoSize = true;
            this.lblEmsFilter.Location = new System.Drawing.Point(14, 101);
            this.lblEmsFilter.Name = "lblEmsFilter";
            this.lblEmsFilter.Size = new System.Drawing.Size(97, 18);
            this.lblEmsFilter.TabIndex = 19;
            this.lblEmsFilter.Text = "Emission Filter:";
            // 
            // panelOperationMode
            // 
            this.panelOperationMode.Controls.Add(this.lblOperationMode);
            this.panelOperationMode.Controls.Add(this.radioBtnByWell);
            this.panelOperationMode.Controls.Add(this.radioBtnByPlate);
            this.panelOperationMode.Location = new System.Drawing.Point(12, 152);
            this.panelOperationMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelOperationMode.Name = "panelOperationMode";
            this.panelOperationMode.Size = new System.Drawing.Size(360, 28);
            this.panelOperationMode.TabIndex = 3;
            // 
            // lblOperationMode
            // 
            this.lblOperationMode.AutoSize = true;
            this.lblOperationMode.Location = new System.Drawing.Point(3, 4);
            this.lblOperationMode.Name = "lblOperationMode";
            this.lblOperationMode.Size = new System.Drawing.Size(110, 18);
            this.lblOperationMode.TabIndex = 12;
            this.lblOperationMode.Text = "Operation Mode:";
            // 
            // radioBtnByWell
            // 
            this.radioBtnByWell.AutoSize = true;
            this.radioBtnByWell.Location = new System.Drawing.Point(272, 1);
            this.radioBtnByWell.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioBtnByWell.Name = "radioBtnByWell";
            this.radioBtnByWell.Size = new System.Drawing.Size(67, 22);
            this.radioBtnByWell.TabIndex = 1;
            this.radioBtnByWell.Text = "By well";
            this.radioBtnByWell.UseVisualStyleBackColor = true;

            // 
            // radioBtnByPlate
            // 
            this.radioBtnByPlate.AutoSize = true;
            this.radioBtnByPlate.Checked = true;
            this.radioBtnByPlate.Location = new System.Drawing.Point(152, 1);
            this.radioBtnByPlate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioBtnByPlate.Name = "radioBtnByPlate";
            this.radioBtnByPlate.Size = new System.Drawing.Size(74, 22);
            this.radioBtnByPlate.TabIndex = 0;
            this.radioBtnByPlate.TabStop = true;
            this.radioBtnByPlate.Text = "By plate";
            this.radioBtnByPlate.UseVisualStyleBackColor = true;
            // 
            // panelSecondMeasurement
            // 
            this.panelSecondMeasurement.Controls.Add(this.checkBoxSecondMeasurement);
            this.panelSecondMeasurement.Controls.Add(this.panelFilters2);
            this.panelSecondMeasurement.Location = new System.Drawing.Point(12, 223);
            this.panelSecondMeasurement.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelSecondMeasurement.Name = "panelSecondMeasurement";
            this.panelSecondMeasurement.Size = new System.Drawing.Size(461, 90);
            this.panelSecondMeasurement.TabIndex = 4;
            // 
            // checkBoxSecondMeasurement
            // 
            this.checkBoxSecondMeasurement.AutoSize = true;
            this.checkBoxSecondMeasurement.Location = new System.Drawing.Point(1, 6);
            this.checkBoxSecondMeasurement.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxSecondMeasurement.Name = "checkBoxSecondMeasurement";
            this.checkBoxSecondMeasurement.Size = new System.Drawing.Size(158, 22);
            this.checkBoxSecondMeasurement.TabIndex = 0;
            this.checkBoxSecondMeasurement.Text = "Second Measurement";
            this.checkBoxSecondMeasurement.UseVisualStyleBackColor = true;
            this.checkBoxSecondMeasurement.CheckedChanged += new System.EventHandler(this.checkBoxSecondMeasurement_CheckedChanged);
            // 
            // panelFilters2
            // 
            this.panelFilters2.Controls.Add(this.comboBoxEmsFilter2);
            this.panelFilters2.Controls.Add(this.lblEmsFilter2);
            this.panelFilters2.Location = new System.Drawing.Point(0, 37);
            this.panelFilters2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelFilters2.Name = "panelFilters2";
            this.panelFilters2.Size = new System.Drawing.Size(429, 43);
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
            this.comboBoxEmsFilter2.Location = new System.Drawing.Point(146, 6);
            this.comboBoxEmsFilter2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxEmsFilter2.Name = "comboBoxEmsFilter2";
            this.comboBoxEmsFilter2.Size = new System.Drawing.Size(248, 26);
            this.comboBoxEmsFilter2.TabIndex = 19;
            // 
            // lblEmsFilter2
            // 
            this.lblEmsFilter2.AutoSize = true;
            this.lblEmsFilter2.Location = new System.Drawing.Point(-3, 10);
            this.lblEmsFilter2.Name = "lblEmsFilter2";
            this.lblEmsFilter2.Size = new System.Drawing.Size(97, 18);
            this.lblEmsFilter2.TabIndex = 20;
            this.lblEmsFilter2.Text = "Emission Filter:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(0, 202);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(601, 3);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // LabelDlg
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 384);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panelSecondMeasurement);
            this.Controls.Add(this.panelOperationMode);
            this.Controls.Add(this.comboBoxEmsFilter);
            this.Controls.Add(this.lblEmsFilter);
            this.Controls.Add(this.lblCountingTimeRange);
            this.Controls.Add(this.txtBoxCountingTime);
            this.Controls.Add(this.lblCountingTime);
            this.Controls.Add(this.txtBoxName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnOk);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "LabelDlg";
            this.Text = "Luminescence";
            this.Load += new System.EventHandler(this.LabelDlg_Load);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.txtBoxName, 0);
            this.Controls.SetChildIndex(this.lblCountingTime, 0);
            this.Controls.SetChildIndex(this.txtBoxCountingTime, 0);
            this.Controls.SetChildIndex(this.lblCountingTimeRange, 0);
            this.Controls.SetChildIndex(this.lblEmsFilter, 0);
            this.Controls.SetChildIndex(this.comboBoxEmsFilter, 0);
            this.Controls.SetChildIndex(this.panelOperationMode, 0);
            this.Controls.SetChildIndex(this.panelSecondMeasurement, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCountingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDisplacement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTotalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDelayTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderRepeats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCycleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderInjectorCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderHighVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            this.panelOperationMode.ResumeLayout(false);
            this.panelOperationMode.PerformLayout();
            this.panelSecondMeasurement.ResumeLayout(false);
            this.panelSecondMeasurement.PerformLayout();
            this.panelFilters2.ResumeLayout(false);
            this.panelFilters2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
