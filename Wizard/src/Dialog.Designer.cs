namespace Wizard
{
    partial class Dialog
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProviderCountingTime = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProviderSteps = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProviderDisplacement = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnCancel = new RenvaLin.BtButton();
            this.errorProviderTotalTime = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProviderDelayTime = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProviderRepeats = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProviderCycleTime = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProviderInjectorCycle = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProviderDiameter = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProviderReadingTime = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProviderGFactor = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProviderLValue = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProviderHighVoltage = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCountingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDisplacement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTotalTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDelayTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderRepeats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCycleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderInjectorCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderReadingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderGFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderLValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderHighVoltage)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProviderCountingTime
            // 
            this.errorProviderCountingTime.ContainerControl = this;
            // 
            // errorProviderSteps
            // 
            this.errorProviderSteps.ContainerControl = this;
            // 
            // errorProviderDisplacement
            // 
            this.errorProviderDisplacement.ContainerControl = this;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(4, 97, 193);
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Open Sans", 12F);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(361, 321);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 32);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // errorProviderTotalTime
            // 
            this.errorProviderTotalTime.ContainerControl = this;
            // 
            // errorProviderDelayTime
            // 
            this.errorProviderDelayTime.ContainerControl = this;
            // 
            // errorProviderRepeats
            // 
            this.errorProviderRepeats.ContainerControl = this;
            // 
            // errorProviderCycleTime
            // 
            this.errorProviderCycleTime.ContainerControl = this;
            // 
            // errorProviderInjectorCycle
            // 
            this.errorProviderInjectorCycle.ContainerControl = this;
            // 
            // errorProviderDiameter
            // 
            this.errorProviderDiameter.ContainerControl = this;
            // 
            // errorProviderReadingTime
            // 
            this.errorProviderReadingTime.ContainerControl = this;
            // 
            // errorProviderGFactor
            // 
            this.errorProviderGFactor.ContainerControl = this;
            // 
            // errorProviderLValue
            // 
            this.errorProviderLValue.ContainerControl = this;
            // 
            // errorProviderHighVoltage
            // 
            this.errorProviderHighVoltage.ContainerControl = this;
            // 
            // Dialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(239, 244, 249);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(594, 366);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Dialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dialog";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Dialog_FormClosing);
            this.Load += new System.EventHandler(this.Dialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCountingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDisplacement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTotalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDelayTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderRepeats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCycleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderInjectorCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderReadingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderGFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderLValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderHighVoltage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.ErrorProvider errorProviderCountingTime;
        public System.Windows.Forms.ErrorProvider errorProviderSteps;
        public System.Windows.Forms.ErrorProvider errorProviderDisplacement;
        public System.Windows.Forms.ErrorProvider errorProviderTotalTime;
        public System.Windows.Forms.ErrorProvider errorProviderDelayTime;
        public System.Windows.Forms.ErrorProvider errorProviderRepeats;
        public System.Windows.Forms.ErrorProvider errorProviderCycleTime;
        public System.Windows.Forms.ErrorProvider errorProviderInjectorCycle;
        protected RenvaLin.BtButton btnCancel;
        private System.Windows.Forms.ErrorProvider errorProviderDiameter;
        private System.Windows.Forms.ErrorProvider errorProviderReadingTime;
        private System.Windows.Forms.ErrorProvider errorProviderGFactor;
        private System.Windows.Forms.ErrorProvider errorProviderLValue;
        public System.Windows.Forms.ErrorProvider errorProviderHighVoltage;
    }
}
