/*
 * Edits an unload object's delay use, duration in seconds, repeat flag and well/plate mode through
 * a dialog. Load copies the object's values into the controls and then syncs which duration
 * controls are enabled. OK parses the duration text and writes every value back, or keeps the
 * dialog open if parsing fails. The object must come through the one-argument constructor, because
 * Load and OK both dereference it.
 */
using System;
using System.Windows.Forms;
using RenvaLin;
using ParaLayer;
using Utilities;

namespace Wizard
{
    public class UnloadDlg : Dialog
    {
        // unload object define
        private UnloadObj obj;        

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private BtButton btnOk;
        private BtLabel lblDurationRange;
        public BtTextBox txtBoxDuration;
        private BtLabel lblDuration;
        private BtCheckBox checkBoxUseDelay;
        private BtCheckBox checkBoxRepeatedOper;
        private Panel panelOperationMode;
        private BtLabel lblOperationMode;
        public BtRadioButton radioBtnByWell;
        public BtRadioButton radioBtnByPlate;

        // constructor
        public UnloadDlg()
        {
            InitializeComponent();
        }

        public UnloadDlg(object o)
        {
            InitializeComponent();

            // Throws InvalidCastException if o is not an UnloadObj; the parameterless constructor
            // leaves obj null.
            obj = (UnloadObj)o;
            mainPara = obj.MainPara;
        }

        // load dialog
        private void UnloadDlg_Load(object sender, EventArgs e)
        {
            string __activeDevice = AppConfiguration.Read("userSettings", "ActiveDevice");
            // If the setting is empty, ActiveDevice keeps whatever value it already had;
            // Convert.ToInt32 throws on non-numeric text.
            if (!string.IsNullOrEmpty(__activeDevice))
            {
                ActiveDevice = Convert.ToInt32(__activeDevice);
            }

            // ActiveDevice is used as an index into DeviceNames, so it must lie within that array.
            Device = Constants.DeviceNames[ActiveDevice];
            Ident = Constants.Ident;

            // For this ident the mode and repeat controls are hidden, but OK still writes their
            // current values back to obj.
            if (Ident == 54030)
            {
                panelOperationMode.Visible = false;
                checkBoxRepeatedOper.Visible = false;
            }

            TimeMin = 0.1;
            TimeMax = 60000; // (s)

            // default 1 s
            if (Math.Abs(obj.Duration - 0) == 0)
            {
                // An exact zero duration becomes 1 s and MeasMode 1, so the by-well radio button
                // is checked below.
                obj.Duration = 1;
                obj.MeasMode = 1;  
            }

            // duration (s)
            txtBoxDuration.Text = obj.Duration.ToString("f" + 2, Constants.OSCultureInfo);
            // For example, TimeMin 0.1 with "f2" shows as 0.10, giving "(0.10 - 60000 s)".
            lblDurationRange.Text = string.Format("({0} - {1} s)", TimeMin.ToString("f2", Constants.OSCultureInfo), TimeMax.ToString());
            
            // delay time
            checkBoxUseDelay.Checked = obj.UseDelay;

            // repeated oper
            checkBoxRepeatedOper.Checked = obj.RepeatedOper;

            // well/plate operation mode
            radioBtnByWell.Checked = obj.MeasMode == 1;

            // Called directly because setting Checked raises CheckedChanged only when the value
            // changes, so the enabled states would otherwise not follow the loaded value.
            checkBoxUseDelay_CheckedChanged(sender, e);
        }

        // ok button - user input processing
        private void btnOk_Click(object sender, EventArgs e)
        {
            double duration;
            // Accepts group separators in the OS culture; the TimeMin–TimeMax range is not checked
            // here.
            if (!double.TryParse(txtBoxDuration.Text, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, Constants.OSCultureInfo, out duration))
            {
                // btnOk's DialogResult is OK, so resetting it to None keeps the dialog open and
                // leaves obj unchanged.
                DialogResult = DialogResult.None;
                return;
            }

            // delay time
            obj.UseDelay = checkBoxUseDelay.Checked;

            // duration (s)
            obj.Duration = duration;

            // repeated oper
            obj.RepeatedOper = checkBoxRepeatedOper.Checked;

            // well/plate operation mode
            obj.MeasMode = radioBtnByWell.Checked ? 1 : (uint)0;
        }

        // checked changed
        private void checkBoxUseDelay_CheckedChanged(object sender, EventArgs e)
        {
            // duration (s)
            lblDuration.Enabled = checkBoxUseDelay.Checked;
            txtBoxDuration.Enabled = checkBoxUseDelay.Checked;
            lblDurationRange.Enabled = checkBoxUseDelay.Checked;
        }

        // textbox validated
        private void txtBoxDuration_Validated(object sender, EventArgs e)
        {
            // parse
            double.TryParse(txtBoxDuration.Text, System.Globalization.NumberStyles.Float, Constants.OSCultureInfo, out m_dTime);

            // If TryParse fails, m_dTime is set to 0 before this check runs.
            CountingTime_Validated(txtBoxDuration);
        }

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

        #region Area for OEM generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOk = new RenvaLin.BtButton();
            this.lblDurationRange = new RenvaLin.BtLabel();
            this.txtBoxDuration = new RenvaLin.BtTextBox();
            this.lblDuration = new RenvaLin.BtLabel();
            this.checkBoxUseDelay = new RenvaLin.BtCheckBox();
            this.checkBoxRepeatedOper = new RenvaLin.BtCheckBox();
            this.panelOperationMode = new System.Windows.Forms.Panel();
            this.lblOperationMode = new RenvaLin.BtLabel();
            this.radioBtnByWell = new RenvaLin.BtRadioButton();
            this.radioBtnByPlate = new RenvaLin.BtRadioButton();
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
            this.btnCancel.Location = new System.Drawing.Point(404, 159);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(4, 81, 160);
            this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(4, 97, 193);
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Font = new System.Drawing.Font("Open Sans", 12F);
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.Location = new System.Drawing.Point(504, 159);
            this.btnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 32);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblDurationRange
            // 
            this.lblDurationRange.AutoSize = true;
            this.lblDurationRange.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblDurationRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblDurationRange.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblDurationRange.Location = new System.Drawing.Point(213, 65);
            this.lblDurationRange.Name = "lblDurationRange";
            this.lblDurationRange.Size = new System.Drawing.Size(112, 22);
            this.lblDurationRange.TabIndex = 4;
            this.lblDurationRange.Text = "(0.1 - 60000 s)";
            // 
            // txtBoxDuration
            // 
            this.txtBoxDuration.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxDuration.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxDuration.LeftRightTextMargin = 5;
            this.txtBoxDuration.Location = new System.Drawing.Point(127, 62);
            this.txtBoxDuration.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBoxDuration.Name = "txtBoxDuration";
            this.txtBoxDuration.SelectionBorderWidth = 1;
            this.txtBoxDuration.Size = new System.Drawing.Size(69, 28);
            this.txtBoxDuration.TabIndex = 3;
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
            this.lblDuration.Location = new System.Drawing.Point(23, 65);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.Size = new System.Drawing.Size(82, 22);
            this.lblDuration.TabIndex = 2;
            this.lblDuration.Text = "Duration:";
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
            this.checkBoxUseDelay.Location = new System.Drawing.Point(27, 25);
            this.checkBoxUseDelay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxUseDelay.Name = "checkBoxUseDelay";
            this.checkBoxUseDelay.Size = new System.Drawing.Size(145, 26);
            this.checkBoxUseDelay.TabIndex = 1;
            this.checkBoxUseDelay.Text = "Use Delay Time";
            this.checkBoxUseDelay.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxUseDelay.UseVisualStyleBackColor = false;
            this.checkBoxUseDelay.CheckedChanged += new System.EventHandler(this.checkBoxUseDelay_CheckedChanged);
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
            this.checkBoxRepeatedOper.Location = new System.Drawing.Point(27, 125);
            this.checkBoxRepeatedOper.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxRepeatedOper.Name = "checkBoxRepeatedOper";
            this.checkBoxRepeatedOper.Size = new System.Drawing.Size(282, 26);
            this.checkBoxRepeatedOper.TabIndex = 6;
            this.checkBoxRepeatedOper.Text = "Perform on first plate repeat only";
            this.checkBoxRepeatedOper.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxRepeatedOper.UseVisualStyleBackColor = false;
            // 
            // panelOperationMode
            // 
            this.panelOperationMode.Controls.Add(this.lblOperationMode);
            this.panelOperationMode.Controls.Add(this.radioBtnByWell);
            this.panelOperationMode.Controls.Add(this.radioBtnByPlate);
            this.panelOperationMode.Location = new System.Drawing.Point(12, 159);
            this.panelOperationMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelOperationMode.Name = "panelOperationMode";
            this.panelOperationMode.Size = new System.Drawing.Size(371, 37);
            this.panelOperationMode.TabIndex = 5;
            // 
            // lblOperationMode
            // 
            this.lblOperationMode.AutoSize = true;
            this.lblOperationMode.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            this.lblOperationMode.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblOperationMode.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            this.lblOperationMode.Location = new System.Drawing.Point(11, 5);
            this.lblOperationMode.Name = "lblOperationMode";
            this.lblOperationMode.Size = new System.Drawing.Size(138, 22);
            this.lblOperationMode.TabIndex = 0;
            this.lblOperationMode.Text = "Operation Mode:";
            // 
            // radioBtnByWell
            // 
            this.radioBtnByWell.AutoSize = true;
            this.radioBtnByWell.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnByWell.Location = new System.Drawing.Point(275, 3);
            this.radioBtnByWell.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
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
            this.radioBtnByPlate.Location = new System.Drawing.Point(168, 3);
            this.radioBtnByPlate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioBtnByPlate.Name = "radioBtnByPlate";
            this.radioBtnByPlate.Size = new System.Drawing.Size(88, 26);
            this.radioBtnByPlate.TabIndex = 1;
            this.radioBtnByPlate.TabStop = true;
            this.radioBtnByPlate.Text = "By plate";
            this.radioBtnByPlate.UseVisualStyleBackColor = true;
            // 
            // UnloadDlg
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 202);
            this.Controls.Add(this.panelOperationMode);
            this.Controls.Add(this.checkBoxRepeatedOper);
            this.Controls.Add(this.checkBoxUseDelay);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblDurationRange);
            this.Controls.Add(this.txtBoxDuration);
            this.Controls.Add(this.lblDuration);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "UnloadDlg";
            this.Text = "Unload Properties";
            this.Load += new System.EventHandler(this.UnloadDlg_Load);
            this.Controls.SetChildIndex(this.lblDuration, 0);
            this.Controls.SetChildIndex(this.txtBoxDuration, 0);
            this.Controls.SetChildIndex(this.lblDurationRange, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.checkBoxUseDelay, 0);
            this.Controls.SetChildIndex(this.checkBoxRepeatedOper, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderHighVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            this.panelOperationMode.ResumeLayout(false);
            this.panelOperationMode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
