namespace Wizard
{
    partial class DispenseDlg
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
            this.btnOk = new RenvaLin.BtButton();
            this.lblInjector = new RenvaLin.BtLabel();
            this.lblVolume = new RenvaLin.BtLabel();
            this.numericUpDownVolume = new RenvaLin.BtNumericUpDown();
            this.lblSpeed = new RenvaLin.BtLabel();
            this.panelOperationMode = new System.Windows.Forms.Panel();
            this.lblOperationMode = new RenvaLin.BtLabel();
            this.radioBtnByWell = new RenvaLin.BtRadioButton();
            this.radioBtnByPlate = new RenvaLin.BtRadioButton();
            this.checkBoxRepeatedOper = new RenvaLin.BtCheckBox();
            this.comboBoxSpeed = new RenvaLin.BtComboBox();
            this.comboBoxInjector = new RenvaLin.BtComboBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVolume)).BeginInit();
            this.panelOperationMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(4, 97, 193);
            this.btnCancel.Location = new System.Drawing.Point(426, 207);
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
            this.btnOk.Location = new System.Drawing.Point(532, 207);
            this.btnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 32);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblInjector
            // 
            this.lblInjector.AutoSize = true;
            this.lblInjector.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblInjector.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblInjector.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblInjector.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblInjector.Location = new System.Drawing.Point(19, 21);
            this.lblInjector.Name = "lblInjector";
            this.lblInjector.Size = new System.Drawing.Size(72, 22);
            this.lblInjector.TabIndex = 0;
            this.lblInjector.Text = "Injector:";
            // 
            // lblVolume
            // 
            this.lblVolume.AutoSize = true;
            this.lblVolume.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblVolume.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblVolume.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblVolume.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblVolume.Location = new System.Drawing.Point(313, 21);
            this.lblVolume.Name = "lblVolume";
            this.lblVolume.Size = new System.Drawing.Size(100, 22);
            this.lblVolume.TabIndex = 2;
            this.lblVolume.Text = "Volume [µl]:";
            // 
            // numericUpDownVolume
            // 
            this.numericUpDownVolume.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.numericUpDownVolume.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
            this.numericUpDownVolume.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.numericUpDownVolume.Font = new System.Drawing.Font("Open Sans", 12F);
            this.numericUpDownVolume.Location = new System.Drawing.Point(419, 19);
            this.numericUpDownVolume.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDownVolume.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownVolume.Name = "numericUpDownVolume";
            this.numericUpDownVolume.Size = new System.Drawing.Size(103, 29);
            this.numericUpDownVolume.SpinButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.numericUpDownVolume.SpinButtonHoverColor = System.Drawing.Color.FromArgb(4, 97, 193);
            this.numericUpDownVolume.TabIndex = 3;
            this.numericUpDownVolume.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // lblSpeed
            // 
            this.lblSpeed.AutoSize = true;
            this.lblSpeed.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblSpeed.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblSpeed.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblSpeed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSpeed.Location = new System.Drawing.Point(313, 76);
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.Size = new System.Drawing.Size(61, 22);
            this.lblSpeed.TabIndex = 4;
            this.lblSpeed.Text = "Speed:";
            // 
            // panelOperationMode
            // 
            this.panelOperationMode.Controls.Add(this.lblOperationMode);
            this.panelOperationMode.Controls.Add(this.radioBtnByWell);
            this.panelOperationMode.Controls.Add(this.radioBtnByPlate);
            this.panelOperationMode.Location = new System.Drawing.Point(23, 207);
            this.panelOperationMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelOperationMode.Name = "panelOperationMode";
            this.panelOperationMode.Size = new System.Drawing.Size(360, 28);
            this.panelOperationMode.TabIndex = 6;
            // 
            // lblOperationMode
            // 
            this.lblOperationMode.AutoSize = true;
            this.lblOperationMode.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblOperationMode.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblOperationMode.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblOperationMode.Location = new System.Drawing.Point(3, 4);
            this.lblOperationMode.Name = "lblOperationMode";
            this.lblOperationMode.Size = new System.Drawing.Size(138, 22);
            this.lblOperationMode.TabIndex = 12;
            this.lblOperationMode.Text = "Operation Mode:";
            // 
            // radioBtnByWell
            // 
            this.radioBtnByWell.AutoSize = true;
            this.radioBtnByWell.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnByWell.Location = new System.Drawing.Point(278, 1);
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
            this.radioBtnByPlate.Location = new System.Drawing.Point(155, 1);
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
            this.checkBoxRepeatedOper.Location = new System.Drawing.Point(23, 173);
            this.checkBoxRepeatedOper.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxRepeatedOper.Name = "checkBoxRepeatedOper";
            this.checkBoxRepeatedOper.Size = new System.Drawing.Size(282, 26);
            this.checkBoxRepeatedOper.TabIndex = 7;
            this.checkBoxRepeatedOper.Text = "Perform on first plate repeat only";
            this.checkBoxRepeatedOper.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxRepeatedOper.UseVisualStyleBackColor = false;
            // 
            // comboBoxSpeed
            // 
            this.comboBoxSpeed.ArrowColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.comboBoxSpeed.BackColor = System.Drawing.Color.White;
            this.comboBoxSpeed.ButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.comboBoxSpeed.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
            this.comboBoxSpeed.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.comboBoxSpeed.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxSpeed.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxSpeed.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.comboBoxSpeed.FormattingEnabled = true;
            this.comboBoxSpeed.FrameColor = System.Drawing.Color.White;
            this.comboBoxSpeed.FrameMouseOverColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.comboBoxSpeed.Location = new System.Drawing.Point(419, 73);
            this.comboBoxSpeed.Name = "comboBoxSpeed";
            this.comboBoxSpeed.Size = new System.Drawing.Size(103, 30);
            this.comboBoxSpeed.TabIndex = 9;
            // 
            // comboBoxInjector
            // 
            this.comboBoxInjector.ArrowColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.comboBoxInjector.BackColor = System.Drawing.Color.White;
            this.comboBoxInjector.ButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.comboBoxInjector.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
            this.comboBoxInjector.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.comboBoxInjector.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxInjector.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxInjector.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.comboBoxInjector.FormattingEnabled = true;
            this.comboBoxInjector.FrameColor = System.Drawing.Color.White;
            this.comboBoxInjector.FrameMouseOverColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.comboBoxInjector.Location = new System.Drawing.Point(105, 18);
            this.comboBoxInjector.Name = "comboBoxInjector";
            this.comboBoxInjector.Size = new System.Drawing.Size(199, 30);
            this.comboBoxInjector.TabIndex = 10;
            // 
            // DispenseDlg
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 252);
            this.Controls.Add(this.comboBoxInjector);
            this.Controls.Add(this.comboBoxSpeed);
            this.Controls.Add(this.checkBoxRepeatedOper);
            this.Controls.Add(this.panelOperationMode);
            this.Controls.Add(this.lblVolume);
            this.Controls.Add(this.numericUpDownVolume);
            this.Controls.Add(this.lblSpeed);
            this.Controls.Add(this.lblInjector);
            this.Controls.Add(this.btnOk);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "DispenseDlg";
            this.Text = "Dispense Properties";
            this.Load += new System.EventHandler(this.DispenseDlg_Load);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.lblInjector, 0);
            this.Controls.SetChildIndex(this.lblSpeed, 0);
            this.Controls.SetChildIndex(this.numericUpDownVolume, 0);
            this.Controls.SetChildIndex(this.lblVolume, 0);
            this.Controls.SetChildIndex(this.panelOperationMode, 0);
            this.Controls.SetChildIndex(this.checkBoxRepeatedOper, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.comboBoxSpeed, 0);
            this.Controls.SetChildIndex(this.comboBoxInjector, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVolume)).EndInit();
            this.panelOperationMode.ResumeLayout(false);
            this.panelOperationMode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private RenvaLin.BtButton btnOk;
        private RenvaLin.BtLabel lblInjector;
        private RenvaLin.BtLabel lblVolume;
        private RenvaLin.BtNumericUpDown numericUpDownVolume;
        private RenvaLin.BtLabel lblSpeed;
        private System.Windows.Forms.Panel panelOperationMode;
        private RenvaLin.BtLabel lblOperationMode;
        public RenvaLin.BtRadioButton radioBtnByWell;
        public RenvaLin.BtRadioButton radioBtnByPlate;
        private RenvaLin.BtCheckBox checkBoxRepeatedOper;
        private RenvaLin.BtComboBox comboBoxSpeed;
        private RenvaLin.BtComboBox comboBoxInjector;
    }
}
