namespace Wizard
{
    partial class DelayDlg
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

        private void InitializeComponent()
        {
            this.lblDurationRange = new RenvaLin.BtLabel();
            this.txtBoxDuration = new RenvaLin.BtTextBox();
            this.lblDuration = new RenvaLin.BtLabel();
            this.btnOk = new RenvaLin.BtButton();
            this.panelOperationMode = new System.Windows.Forms.Panel();
            this.lblOperationMode = new RenvaLin.BtLabel();
            this.radioBtnByWell = new RenvaLin.BtRadioButton();
            this.radioBtnByPlate = new RenvaLin.BtRadioButton();
            this.checkBoxRepeatedOper = new RenvaLin.BtCheckBox();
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
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(4, 97, 193);
            this.btnCancel.Location = new System.Drawing.Point(402, 124);
            // 
            // lblDurationRange
            // 
            this.lblDurationRange.AutoSize = true;
            this.lblDurationRange.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblDurationRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblDurationRange.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblDurationRange.Location = new System.Drawing.Point(204, 28);
            this.lblDurationRange.Name = "lblDurationRange";
            this.lblDurationRange.Size = new System.Drawing.Size(103, 22);
            this.lblDurationRange.TabIndex = 2;
            this.lblDurationRange.Text = "(0.1 - 3600 s)";
            // 
            // txtBoxDuration
            // 
            this.txtBoxDuration.Font = new System.Drawing.Font("Open Sans", 12F);
            this.txtBoxDuration.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxDuration.LeftRightTextMargin = 5;
            this.txtBoxDuration.Location = new System.Drawing.Point(107, 25);
            this.txtBoxDuration.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBoxDuration.Name = "txtBoxDuration";
            this.txtBoxDuration.SelectionBorderWidth = 1;
            this.txtBoxDuration.Size = new System.Drawing.Size(89, 30);
            this.txtBoxDuration.TabIndex = 1;
            this.txtBoxDuration.Text = "0.1";
            this.txtBoxDuration.Watermark = null;
            this.txtBoxDuration.Validated += new System.EventHandler(this.txtBoxDuration_Validated);
            // 
            // lblDuration
            // 
            this.lblDuration.AutoSize = true;
            this.lblDuration.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblDuration.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblDuration.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblDuration.Location = new System.Drawing.Point(15, 28);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.Size = new System.Drawing.Size(82, 22);
            this.lblDuration.TabIndex = 0;
            this.lblDuration.Text = "Duration:";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(4, 97, 193);
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Font = new System.Drawing.Font("Open Sans", 12F);
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.Location = new System.Drawing.Point(503, 124);
            this.btnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 32);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panelOperationMode
            // 
            this.panelOperationMode.Controls.Add(this.lblOperationMode);
            this.panelOperationMode.Controls.Add(this.radioBtnByWell);
            this.panelOperationMode.Controls.Add(this.radioBtnByPlate);
            this.panelOperationMode.Location = new System.Drawing.Point(19, 126);
            this.panelOperationMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelOperationMode.Name = "panelOperationMode";
            this.panelOperationMode.Size = new System.Drawing.Size(360, 28);
            this.panelOperationMode.TabIndex = 3;
            // 
            // lblOperationMode
            // 
            this.lblOperationMode.AutoSize = true;
            this.lblOperationMode.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblOperationMode.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblOperationMode.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblOperationMode.Location = new System.Drawing.Point(3, 3);
            this.lblOperationMode.Name = "lblOperationMode";
            this.lblOperationMode.Size = new System.Drawing.Size(138, 22);
            this.lblOperationMode.TabIndex = 12;
            this.lblOperationMode.Text = "Operation Mode:";
            // 
            // radioBtnByWell
            // 
            this.radioBtnByWell.AutoSize = true;
            this.radioBtnByWell.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnByWell.Location = new System.Drawing.Point(272, 1);
            this.radioBtnByWell.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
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
            this.radioBtnByPlate.Location = new System.Drawing.Point(159, 1);
            this.radioBtnByPlate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioBtnByPlate.Name = "radioBtnByPlate";
            this.radioBtnByPlate.Size = new System.Drawing.Size(88, 26);
            this.radioBtnByPlate.TabIndex = 0;
            this.radioBtnByPlate.TabStop = true;
            this.radioBtnByPlate.Text = "By plate";
            this.radioBtnByPlate.UseVisualStyleBackColor = true;
            // 
            // checkBoxRepeatedOper
            // 
            this.checkBoxRepeatedOper.AutoSize = true;
            this.checkBoxRepeatedOper.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxRepeatedOper.BoxColor = System.Drawing.Color.White;
            this.checkBoxRepeatedOper.BoxFrameColor = System.Drawing.Color.FromArgb(218, 223, 229);
            this.checkBoxRepeatedOper.BoxMouseOverColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.checkBoxRepeatedOper.DisabledBoxColor = System.Drawing.Color.FromArgb(239, 244, 249);
            this.checkBoxRepeatedOper.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.checkBoxRepeatedOper.Font = new System.Drawing.Font("Open Sans", 12F);
            this.checkBoxRepeatedOper.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.checkBoxRepeatedOper.Location = new System.Drawing.Point(19, 92);
            this.checkBoxRepeatedOper.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxRepeatedOper.Name = "checkBoxRepeatedOper";
            this.checkBoxRepeatedOper.Size = new System.Drawing.Size(282, 26);
            this.checkBoxRepeatedOper.TabIndex = 4;
            this.checkBoxRepeatedOper.Text = "Perform on first plate repeat only";
            this.checkBoxRepeatedOper.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxRepeatedOper.UseVisualStyleBackColor = false;
            // 
            // DelayDlg
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(607, 172);
            this.Controls.Add(this.checkBoxRepeatedOper);
            this.Controls.Add(this.panelOperationMode);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblDurationRange);
            this.Controls.Add(this.txtBoxDuration);
            this.Controls.Add(this.lblDuration);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "DelayDlg";
            this.Text = "Delay Properties";
            this.Load += new System.EventHandler(this.DelayDlg_Load);
            this.Controls.SetChildIndex(this.lblDuration, 0);
            this.Controls.SetChildIndex(this.txtBoxDuration, 0);
            this.Controls.SetChildIndex(this.lblDurationRange, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.panelOperationMode, 0);
            this.Controls.SetChildIndex(this.checkBoxRepeatedOper, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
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
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected RenvaLin.BtLabel lblDurationRange;
        public RenvaLin.BtTextBox txtBoxDuration;
        protected RenvaLin.BtLabel lblDuration;
        protected RenvaLin.BtButton btnOk;
        protected System.Windows.Forms.Panel panelOperationMode;
        protected RenvaLin.BtLabel lblOperationMode;
        public RenvaLin.BtRadioButton radioBtnByWell;
        public RenvaLin.BtRadioButton radioBtnByPlate;
        protected RenvaLin.BtCheckBox checkBoxRepeatedOper;
    }
}
