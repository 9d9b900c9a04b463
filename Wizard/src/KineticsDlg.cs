using RenvaLin;
using ParaLayer;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Wizard
{
    public class KineticsDlg : Dialog
    {
        private ExtKineticsObj obj;

        #region designer member variables

        private System.ComponentModel.IContainer components = null;
        private BtLabel lblRepeatsRange;
        public BtTextBox txtBoxRepeats;
        private BtLabel lblRepeats;
        private BtLabel lblDelayRange;
        public BtTextBox txtBoxDelay;
        private BtLabel lblDelay;
        private BtCheckBox checkBoxUseShake;
        private BtLabel lblTotalTimeRange;
        public BtTextBox txtBoxTotalTime;
        private BtLabel lblTotalTime;
        private BtLabel lblCountingTimeRange;
        public BtTextBox txtBoxCountingTime;
        private BtLabel lblCountingTime;
        public BtTextBox txtBoxName;
        private BtLabel lblName;
        private BtButton btnOk;
        private BtComboBox comboBoxEmsFilter;
        private BtLabel lblEmsFilter;
        private BtGroupBox groupBox1;
        private System.Windows.Forms.Panel panelSecondMeasurement;
        private BtCheckBox checkBoxSecondMeasurement;
        private System.Windows.Forms.Panel panelFilters2;
        private BtComboBox comboBoxEmsFilter2;
        private BtLabel lblEmsFilter2;
        #endregion

        public KineticsDlg()
        {
            InitializeComponent();
        }

        public KineticsDlg(Object o)
            : this()
        {
            obj = (ExtKineticsObj)o;
            mainPara = obj.MainPara;
        }

        private void KineticsDlg_Load(object sender, EventArgs e)
        {
            // With no stored setting, ActiveDevice keeps its current value as the index into
            // DeviceNames.
            string sDevice = Utilities.AppConfiguration.Read("userSettings", "ActiveDevice");
            if (!string.IsNullOrEmpty(sDevice))
            {
                ActiveDevice = Convert.ToInt32(sDevice);
            }
            Device = Utilities.Constants.DeviceNames[ActiveDevice];

            Ident = Utilities.Constants.Ident;
            // These instruments hide the filter choice and the second measurement. LUMAT3 also
            // hides the shake option.
            if (Ident == Utilities.Constants.CENTRO || Ident == Utilities.Constants.CENTROLIA
                || Ident == Utilities.Constants.CENTROLIAINJ || Ident == Utilities.Constants.CENTROLIAPC
                || Ident == Utilities.Constants.CENTROPRO || Ident == Utilities.Constants.CENTROXS || Ident == Utilities.Constants.CENTRO_LB963 || Ident == Utilities.Constants.CELLSCAN_LB963 || Ident == Utilities.Constants.LUMAT3)
            {
                lblEmsFilter.Visible = false;
                comboBoxEmsFilter.Visible = false;
                panelSecondMeasurement.Visible = false;
                groupBox1.Visible = false;
                if (Ident == Utilities.Constants.LUMAT3)
                {
                    checkBoxUseShake.Visible = false;
                }
            }


            bool bPass = false;
            txtBoxName.Text = obj.Name;

            // A counting time of zero marks a new protocol, which gets defaults here. Any stored
            // protocol skips this block.
            if (obj.CountingTime == 0)  // New protocol
            {
                bPass = true;
                obj.TotalTime = 1.0;
                obj.CountingTime = 0.1;
                obj.MeasMode = 1;
                obj.SecondMeasurement = false;
                obj.Repeats = (int)((obj.TotalTime / obj.CountingTime) + 1 + obj.RoundFactor);

                obj.ShakeSpeed = 3;
                obj.Diameter = 0.5;
                obj.Type = 1;
            }
            txtBoxTotalTime.Text = obj.TotalTime.ToString("f" + 2, Utilities.Constants.OSCultureInfo);
            lblTotalTimeRange.Text = String.Format("({0} - {1} s)", TotalTimeMin.ToString(), TotalTimeMax.ToString());
            txtBoxCountingTime.Text = obj.CountingTime.ToString("f" + 2, Utilities.Constants.OSCultureInfo);
            lblCountingTimeRange.Text = String.Format("({0} - {1} s)", TimeMin.ToString("f2", Utilities.Constants.OSCultureInfo), TimeMax.ToString());
            txtBoxRepeats.Text = obj.Repeats.ToString();
            lblRepeatsRange.Text = String.Format("({0} - {1})", RepeatsMin.ToString(), RepeatsMax.ToString());
            txtBoxDelay.Text = obj.Delay.ToString("f" + 2, Utilities.Constants.OSCultureInfo);
            lblDelayRange.Text = String.Format("({0} - {1} s)", DelayMin.ToString(), DelayMax.ToString());
            m_dIntervalTime = obj.IntervalTime;

            checkBoxSecondMeasurement.Checked = obj.SecondMeasurement;
            checkBoxUseShake.Checked = obj.UseShake;
            // A zero delay would open the shake dialog with zero duration, so 0.5 s is used as the
            // starting shake duration instead.
            m_dDuration = (obj.Delay == 0.0 ? 0.5 : obj.Delay);
            m_nSpeed = obj.ShakeSpeed;
            m_dDiameter = obj.Diameter;
            m_nType = obj.Type;

            OnFilterLoad(bPass, obj,
                obj.EmsSlide, obj.EmsSlide2,
                obj.EmsFilter, obj.EmsFilter2,
                comboBoxEmsFilter, comboBoxEmsFilter2);

            // Setting Checked to its current value raises no CheckedChanged, so it is called here
            // to set panelFilters2 and the repeat count from the loaded values.
            checkBoxSecondMeasurement_CheckedChanged(sender, e);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Validation must pass before the Convert calls below, which throw on text they cannot
            // parse.
            if (!ValidateForm())
            {
                return;
            }
            // Fills m_nEmsSlide and the other filter fields read below, so it must run before they
            // are checked and copied.
            OnFilterSave(comboBoxEmsFilter, comboBoxEmsFilter2);

            // Both measurements must use filters on the same slide. The check runs before obj is
            // written, so a rejected OK leaves obj as it was.
            if (checkBoxSecondMeasurement.Checked && m_nEmsSlide != m_nEmsSlide2)
            {
                MessageBox.Show(this, Utilities.Properties.Resources.strMixingFilterSlides, this.Text);
                ActiveControl = comboBoxEmsFilter;
                m_bCancel = true;
                return;
            }
            obj.Name = txtBoxName.Text;
            obj.TotalTime = Convert.ToDouble(txtBoxTotalTime.Text, Utilities.Constants.OSCultureInfo);
            obj.CountingTime = Convert.ToDouble(txtBoxCountingTime.Text, Utilities.Constants.OSCultureInfo);
            obj.Repeats = Convert.ToInt32(txtBoxRepeats.Text);
            obj.Delay = Convert.ToDouble(txtBoxDelay.Text, Utilities.Constants.OSCultureInfo);
            // Run after the text is stored so that m_dIntervalTime, used just below, matches the
            // saved times.
            CalculateRepeats();

            obj.IntervalTime = m_dIntervalTime;
            RPARA para = obj.Para;
            // The cast to uint drops fractions, so an interval of 2.7 s is sent as 2 and anything
            // under 1 s as 0.
            para.KinInteTime = (uint)m_dIntervalTime;
            para.KinMeasTime = (uint)obj.TotalTime;
            para.Repeats = obj.Repeats;
            obj.Para = para;

            obj.SecondMeasurement = checkBoxSecondMeasurement.Checked;

            obj.UseShake = checkBoxUseShake.Checked;
            obj.ShakeSpeed = m_nSpeed;
            obj.Diameter = m_dDiameter;
            obj.Type = m_nType;

            obj.EmsSlide = m_nEmsSlide;
            obj.EmsFilter = m_nEmsFilter;
            obj.EmsSlide2 = m_nEmsSlide2;
            obj.EmsFilter2 = m_nEmsFilter2;

            // Repeats are limited to 1 through 50000, matching the designer's range label.
            if (obj.Repeats < 1 || obj.Repeats > Utilities.Constants.RepeatMax)
            {
                string str = String.Format(Utilities.Properties.Resources.strRepeatsLimitation, Utilities.Constants.RepeatMax);
                MessageBox.Show(this, str, this.Text);
                ActiveControl = txtBoxTotalTime;
                m_bCancel = true;
            }
        }

        private void checkBoxSecondMeasurement_CheckedChanged(object sender, EventArgs e)
        {
            panelFilters2.Enabled = checkBoxSecondMeasurement.Checked;
            CalculateRepeats();
        }

        private void txtBoxDelay_Enter(object sender, EventArgs e)
        {
            // m_bDispShake stays false while the shake dialog is open, so focus coming back to the
            // delay box does not open a second dialog.
            if (checkBoxUseShake.Checked && m_bDispShake)
            {
                m_bDispShake = false;

                // The shake settings are edited on a separate ShakeObj and copied back only when
                // the user presses OK.
                ShakeObj objShkObj = new ShakeObj("Shake", OperationTypes.MOT_SHAKE, null);
                objShkObj.Duration = m_dDuration;
                objShkObj.Speed = m_nSpeed;
                objShkObj.Diameter = m_dDiameter;
                objShkObj.Type = m_nType;
                objShkObj.RepeatedOper = false;
                objShkObj.MeasMode = obj.MeasMode;
                using (ShakeDlg dlg = new ShakeDlg(objShkObj))
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // With shaking on, the delay box shows the shake duration, and the repeat
                        // count follows it.
                        txtBoxDelay.Text = objShkObj.Duration.ToString("f" + 2, Utilities.Constants.OSCultureInfo);

                        m_dDuration = objShkObj.Duration;
                        m_nSpeed = objShkObj.Speed;
                        m_dDiameter = objShkObj.Diameter;
                        m_nType = objShkObj.Type;

                        CalculateRepeats();
                    }
                }
                m_bDispShake = true;
            }
        }

        private void txtBoxTotalTime_Leave(object sender, EventArgs e)
        {
        }

        private void txtBoxCountingTime_Leave(object sender, EventArgs e)
        {
        }

        private void txtBoxDelay_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recomputes the repeat count and the interval between readings from the text boxes; it
        /// stops at text that is no number in OSCultureInfo format. Example without a second
        /// measurement: total 1.0 s, counting 0.1 s, delay 0 gives 1.0 / 0.1 + 1 = 11, plus
        /// RoundFactor, truncated to int.
        /// </summary>
        private void CalculateRepeats()
        {
            if (!Double.TryParse(txtBoxTotalTime.Text, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, Utilities.Constants.OSCultureInfo, out m_dTotalTime)
                || !Double.TryParse(txtBoxCountingTime.Text, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, Utilities.Constants.OSCultureInfo, out m_dTime)
                || !Double.TryParse(txtBoxDelay.Text, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, Utilities.Constants.OSCultureInfo, out m_dDelay))
            {
                return;
            }
            Utilities.Times times = new Utilities.Times(4);
            // With a second measurement each cycle reads twice, so the interval is doubled and
            // includes the filter change time and XOverHead taken from Times(4).
            if (checkBoxSecondMeasurement.Checked)
            {
                double dOverHead = (m_dTime < 0.5) ? 0 : 0;
                double dTotalAver = times.FilterChangeTime + times.XOverHead;
                m_dIntervalTime = (m_dTime + m_dDelay + dTotalAver + dOverHead) * 2;
                m_nRepeats = (int)((m_dTotalTime / m_dIntervalTime) + 1 + obj.RoundFactor);
            }
            else
            {
                double dOverHead = (m_dTime < 0.5) ? 0 : 0;
                m_dIntervalTime = m_dTime + m_dDelay + dOverHead;
                // The +1 counts the reading at time zero as well as one per elapsed interval.
                m_nRepeats = (int)((m_dTotalTime / (m_dTime + m_dDelay)) + 1 + obj.RoundFactor);
            }
            // The repeats box is disabled in the designer, so this is the only place it gets its
            // value.
            txtBoxRepeats.Text = m_nRepeats.ToString();
            lblRepeatsRange.Text = String.Format("({0} - {1})", RepeatsMin.ToString(), RepeatsMax.ToString());
        }

        private void txtBoxTotalTime_Validated(object sender, EventArgs e)
        {
            // TryParse leaves zero in the field when the text is not a number.
            Double.TryParse(txtBoxTotalTime.Text, System.Globalization.NumberStyles.Float, Utilities.Constants.OSCultureInfo, out m_dTotalTime);
            TotalTime_Validated(txtBoxTotalTime);
            CalculateRepeats();
        }

        private void txtBoxCountingTime_Validated(object sender, EventArgs e)
        {
            Double.TryParse(txtBoxCountingTime.Text, System.Globalization.NumberStyles.Float, Utilities.Constants.OSCultureInfo, out m_dTime);
            CountingTime_Validated(txtBoxCountingTime);
            CalculateRepeats();
        }

        private void txtBoxDelay_Validated(object sender, EventArgs e)
        {
            Double.TryParse(txtBoxDelay.Text, System.Globalization.NumberStyles.Float, Utilities.Constants.OSCultureInfo, out m_dDelay);
            DelayTime_Validated(txtBoxDelay);
            CalculateRepeats();
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblRepeatsRange = new RenvaLin.BtLabel();
            this.txtBoxRepeats = new RenvaLin.BtTextBox();
            this.lblRepeats = new RenvaLin.BtLabel();
            this.lblDelayRange = new RenvaLin.BtLabel();
            this.txtBoxDelay = new RenvaLin.BtTextBox();
            this.lblDelay = new RenvaLin.BtLabel();
            this.checkBoxUseShake = new RenvaLin.BtCheckBox();
            this.lblTotalTimeRange = new RenvaLin.BtLabel();
            this.txtBoxTotalTime = new RenvaLin.BtTextBox();
            this.lblTotalTime = new RenvaLin.BtLabel();
            this.lblCountingTimeRange = new RenvaLin.BtLabel();
            this.txtBoxCountingTime = new RenvaLin.BtTextBox();
            this.lblCountingTime = new RenvaLin.BtLabel();
            this.txtBoxName = new RenvaLin.BtTextBox();
            this.lblName = new RenvaLin.BtLabel();
            this.btnOk = new RenvaLin.BtButton();
            this.comboBoxEmsFilter = new RenvaLin.BtComboBox();
            this.lblEmsFilter = new RenvaLin.BtLabel();
            this.groupBox1 = new RenvaLin.BtGroupBox();
            this.panelSecondMeasurement = new System.Windows.Forms.Panel();
            this.checkBoxSecondMeasurement = new RenvaLin.BtCheckBox();
            this.panelFilters2 = new System.Windows.Forms.Panel();
            this.comboBoxEmsFilter2 = new RenvaLin.BtComboBox();
            this.lblEmsFilter2 = new RenvaLin.BtLabel();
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
            this.panelSecondMeasurement.SuspendLayout();
            this.panelFilters2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.btnCancel.Location = new System.Drawing.Point(391, 491);
            this.btnCancel.TabIndex = 20;
            // 
            // lblRepeatsRange
            // 
            this.lblRepeatsRange.AutoSize = true;
            this.lblRepeatsRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblRepeatsRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblRepeatsRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblRepeatsRange.Location = new System.Drawing.Point(280, 202);
            this.lblRepeatsRange.Name = "lblRepeatsRange";
            this.lblRepeatsRange.Size = new System.Drawing.Size(87, 22);
            this.lblRepeatsRange.TabIndex = 14;
            this.lblRepeatsRange.Text = "(1 - 50000)";
            // 
            // txtBoxRepeats
            // 
            this.txtBoxRepeats.Enabled = false;
            this.txtBoxRepeats.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxRepeats.LeftRightTextMargin = 5;
            this.txtBoxRepeats.Location = new System.Drawing.Point(163, 198);
            this.txtBoxRepeats.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBoxRepeats.Name = "txtBoxRepeats";
            this.txtBoxRepeats.SelectionBorderWidth = 1;
            this.txtBoxRepeats.Size = new System.Drawing.Size(69, 26);
            this.txtBoxRepeats.TabIndex = 13;
            this.txtBoxRepeats.Text = "61";
            this.txtBoxRepeats.Watermark = null;
            // 
            // lblRepeats
            // 
            this.lblRepeats.AutoSize = true;
            this.lblRepeats.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblRepeats.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblRepeats.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblRepeats.Location = new System.Drawing.Point(14, 201);
            this.lblRepeats.Name = "lblRepeats";
            this.lblRepeats.Size = new System.Drawing.Size(75, 22);
            this.lblRepeats.TabIndex = 12;
            this.lblRepeats.Text = "Repeats:";
            // 
            // lblDelayRange
            // 
            this.lblDelayRange.AutoSize = true;
            this.lblDelayRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblDelayRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblDelayRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblDelayRange.Location = new System.Drawing.Point(280, 168);
            this.lblDelayRange.Name = "lblDelayRange";
            this.lblDelayRange.Size = new System.Drawing.Size(103, 22);
            this.lblDelayRange.TabIndex = 11;
            this.lblDelayRange.Text = "(0.05 - 600 s)";
            // 
            // txtBoxDelay
            // 
            this.txtBoxDelay.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxDelay.LeftRightTextMargin = 5;
            this.txtBoxDelay.Location = new System.Drawing.Point(163, 163);
            this.txtBoxDelay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBoxDelay.Name = "txtBoxDelay";
            this.txtBoxDelay.SelectionBorderWidth = 1;
            this.txtBoxDelay.Size = new System.Drawing.Size(69, 26);
            this.txtBoxDelay.TabIndex = 10;
            this.txtBoxDelay.Text = "0";
            this.txtBoxDelay.Watermark = null;
            this.txtBoxDelay.Enter += new System.EventHandler(this.txtBoxDelay_Enter);
            this.txtBoxDelay.Leave += new System.EventHandler(this.txtBoxDelay_Leave);
            this.txtBoxDelay.Validated += new System.EventHandler(this.txtBoxDelay_Validated);
            // 
            // lblDelay
            // 
            this.lblDelay.AutoSize = true;
            this.lblDelay.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblDelay.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblDelay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblDelay.Location = new System.Drawing.Point(14, 166);
            this.lblDelay.Name = "lblDelay";
            this.lblDelay.Size = new System.Drawing.Size(56, 22);
            this.lblDelay.TabIndex = 9;
            this.lblDelay.Text = "Delay:";
            // 
            // checkBoxUseShake
            // 
            this.checkBoxUseShake.AutoSize = true;
            this.checkBoxUseShake.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxUseShake.BoxColor = System.Drawing.Color.White;
            this.checkBoxUseShake.BoxFrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
            this.checkBoxUseShake.BoxMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.checkBoxUseShake.DisabledBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.checkBoxUseShake.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.checkBoxUseShake.Font = new System.Drawing.Font("Open Sans", 12F);
            this.checkBoxUseShake.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.checkBoxUseShake.Location = new System.Drawing.Point(17, 132);
            this.checkBoxUseShake.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxUseShake.Name = "checkBoxUseShake";
            this.checkBoxUseShake.Size = new System.Drawing.Size(232, 26);
            this.checkBoxUseShake.TabIndex = 8;
            this.checkBoxUseShake.Text = "Use Shake instead of Delay";
            this.checkBoxUseShake.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxUseShake.UseVisualStyleBackColor = false;
            // 
            // lblTotalTimeRange
            // 
            this.lblTotalTimeRange.AutoSize = true;
            this.lblTotalTimeRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblTotalTimeRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblTotalTimeRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblTotalTimeRange.Location = new System.Drawing.Point(280, 64);
            this.lblTotalTimeRange.Name = "lblTotalTimeRange";
            this.lblTotalTimeRange.Size = new System.Drawing.Size(99, 22);
            this.lblTotalTimeRange.TabIndex = 4;
            this.lblTotalTimeRange.Text = "(1 - 86400 s)";
            // 
            // txtBoxTotalTime
            // 
            this.txtBoxTotalTime.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxTotalTime.LeftRightTextMargin = 5;
            this.txtBoxTotalTime.Location = new System.Drawing.Point(163, 60);
            this.txtBoxTotalTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBoxTotalTime.Name = "txtBoxTotalTime";
            this.txtBoxTotalTime.SelectionBorderWidth = 1;
            this.txtBoxTotalTime.Size = new System.Drawing.Size(69, 26);
            this.txtBoxTotalTime.TabIndex = 3;
            this.txtBoxTotalTime.Text = "30";
            this.txtBoxTotalTime.Watermark = null;
            this.txtBoxTotalTime.Leave += new System.EventHandler(this.txtBoxTotalTime_Leave);
            this.txtBoxTotalTime.Validated += new System.EventHandler(this.txtBoxTotalTime_Validated);
            // 
            // lblTotalTime
            // 
            this.lblTotalTime.AutoSize = true;
            this.lblTotalTime.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblTotalTime.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblTotalTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblTotalTime.Location = new System.Drawing.Point(14, 62);
            this.lblTotalTime.Name = "lblTotalTime";
            this.lblTotalTime.Size = new System.Drawing.Size(93, 22);
            this.lblTotalTime.TabIndex = 2;
            this.lblTotalTime.Text = "Total Time:";
            // 
            // lblCountingTimeRange
            // 
            this.lblCountingTimeRange.AutoSize = true;
            this.lblCountingTimeRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblCountingTimeRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCountingTimeRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblCountingTimeRange.Location = new System.Drawing.Point(280, 98);
            this.lblCountingTimeRange.Name = "lblCountingTimeRange";
            this.lblCountingTimeRange.Size = new System.Drawing.Size(103, 22);
            this.lblCountingTimeRange.TabIndex = 7;
            this.lblCountingTimeRange.Text = "(0.05 - 600 s)";
            // 
            // txtBoxCountingTime
            // 
            this.txtBoxCountingTime.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxCountingTime.LeftRightTextMargin = 5;
            this.txtBoxCountingTime.Location = new System.Drawing.Point(163, 94);
            this.txtBoxCountingTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBoxCountingTime.Name = "txtBoxCountingTime";
            this.txtBoxCountingTime.SelectionBorderWidth = 1;
            this.txtBoxCountingTime.Size = new System.Drawing.Size(69, 26);
            this.txtBoxCountingTime.TabIndex = 6;
            this.txtBoxCountingTime.Text = "1";
            this.txtBoxCountingTime.Watermark = null;
            this.txtBoxCountingTime.Leave += new System.EventHandler(this.txtBoxCountingTime_Leave);
            this.txtBoxCountingTime.Validated += new System.EventHandler(this.txtBoxCountingTime_Validated);
            // 
            // lblCountingTime
            // 
            this.lblCountingTime.AutoSize = true;
            this.lblCountingTime.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblCountingTime.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCountingTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblCountingTime.Location = new System.Drawing.Point(14, 97);
            this.lblCountingTime.Name = "lblCountingTime";
            this.lblCountingTime.Size = new System.Drawing.Size(124, 22);
            this.lblCountingTime.TabIndex = 5;
            this.lblCountingTime.Text = "Counting Time:";
            // 
            // txtBoxName
            // 
            this.txtBoxName.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxName.LeftRightTextMargin = 5;
            this.txtBoxName.Location = new System.Drawing.Point(163, 19);
            this.txtBoxName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBoxName.Name = "txtBoxName";
            this.txtBoxName.SelectionBorderWidth = 1;
            this.txtBoxName.Size = new System.Drawing.Size(196, 26);
            this.txtBoxName.TabIndex = 1;
            this.txtBoxName.Text = "Fluorescence Kinetics";
            this.txtBoxName.Watermark = null;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblName.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblName.Location = new System.Drawing.Point(14, 28);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(59, 22);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name:";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Font = new System.Drawing.Font("Open Sans", 12F);
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.Location = new System.Drawing.Point(491, 491);
            this.btnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 32);
            this.btnOk.TabIndex = 19;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // comboBoxEmsFilter
            // 
            this.comboBoxEmsFilter.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxEmsFilter.BackColor = System.Drawing.Color.White;
            this.comboBoxEmsFilter.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxEmsFilter.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBoxEmsFilter.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBoxEmsFilter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxEmsFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEmsFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxEmsFilter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxEmsFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxEmsFilter.FormattingEnabled = true;
            this.comboBoxEmsFilter.FrameColor = System.Drawing.Color.White;
            this.comboBoxEmsFilter.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxEmsFilter.Items.AddRange(new object[] {
            "F460 (Umbelliferone) - Slot A1",
            "F535 (FITC Fluorescein) - Slot A2"});
            this.comboBoxEmsFilter.Location = new System.Drawing.Point(161, 259);
            this.comboBoxEmsFilter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxEmsFilter.Name = "comboBoxEmsFilter";
            this.comboBoxEmsFilter.Size = new System.Drawing.Size(248, 30);
            this.comboBoxEmsFilter.TabIndex = 16;
            // 
            // lblEmsFilter
            // 
            this.lblEmsFilter.AutoSize = true;
            this.lblEmsFilter.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsFilter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsFilter.Location = new System.Drawing.Point(14, 263);
            this.lblEmsFilter.Name = "lblEmsFilter";
            this.lblEmsFilter.Size = new System.Drawing.Size(124, 22);
            this.lblEmsFilter.TabIndex = 15;
            this.lblEmsFilter.Text = "Emission Filter:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
            this.groupBox1.CaptionOffset = new System.Drawing.Size(0, 0);
            this.groupBox1.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(236)))), ((int)(((byte)(244)))));
            this.groupBox1.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.groupBox1.Font = new System.Drawing.Font("Open Sans", 12F);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.groupBox1.Location = new System.Drawing.Point(0, 332);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(595, 3);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // panelSecondMeasurement
            // 
            this.panelSecondMeasurement.Controls.Add(this.checkBoxSecondMeasurement);
            this.panelSecondMeasurement.Controls.Add(this.panelFilters2);
            this.panelSecondMeasurement.Location = new System.Drawing.Point(17, 374);
            this.panelSecondMeasurement.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelSecondMeasurement.Name = "panelSecondMeasurement";
            this.panelSecondMeasurement.Size = new System.Drawing.Size(461, 90);
            this.panelSecondMeasurement.TabIndex = 18;
            // 
            // checkBoxSecondMeasurement
            // 
            this.checkBoxSecondMeasurement.AutoSize = true;
            this.checkBoxSecondMeasurement.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxSecondMeasurement.BoxColor = System.Drawing.Color.White;
            this.checkBoxSecondMeasurement.BoxFrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
            this.checkBoxSecondMeasurement.BoxMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.checkBoxSecondMeasurement.DisabledBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.checkBoxSecondMeasurement.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.checkBoxSecondMeasurement.Font = new System.Drawing.Font("Open Sans", 12F);
            this.checkBoxSecondMeasurement.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.checkBoxSecondMeasurement.Location = new System.Drawing.Point(1, 6);
            this.checkBoxSecondMeasurement.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxSecondMeasurement.Name = "checkBoxSecondMeasurement";
            this.checkBoxSecondMeasurement.Size = new System.Drawing.Size(195, 26);
            this.checkBoxSecondMeasurement.TabIndex = 0;
            this.checkBoxSecondMeasurement.Text = "Second Measurement";
            this.checkBoxSecondMeasurement.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxSecondMeasurement.UseVisualStyleBackColor = false;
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
            this.comboBoxEmsFilter2.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxEmsFilter2.BackColor = System.Drawing.Color.White;
            this.comboBoxEmsFilter2.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxEmsFilter2.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBoxEmsFilter2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBoxEmsFilter2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxEmsFilter2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEmsFilter2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxEmsFilter2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxEmsFilter2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxEmsFilter2.FormattingEnabled = true;
            this.comboBoxEmsFilter2.FrameColor = System.Drawing.Color.White;
            this.comboBoxEmsFilter2.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxEmsFilter2.Items.AddRange(new object[] {
            "F460 (Umbelliferone) - Slot A1",
            "F535 (FITC Fluorescein) - Slot A2"});
            this.comboBoxEmsFilter2.Location = new System.Drawing.Point(146, 6);
            this.comboBoxEmsFilter2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxEmsFilter2.Name = "comboBoxEmsFilter2";
            this.comboBoxEmsFilter2.Size = new System.Drawing.Size(248, 30);
            this.comboBoxEmsFilter2.TabIndex = 19;
            // 
            // lblEmsFilter2
            // 
            this.lblEmsFilter2.AutoSize = true;
            this.lblEmsFilter2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsFilter2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsFilter2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsFilter2.Location = new System.Drawing.Point(-3, 10);
            this.lblEmsFilter2.Name = "lblEmsFilter2";
            this.lblEmsFilter2.Size = new System.Drawing.Size(124, 22);
            this.lblEmsFilter2.TabIndex = 20;
            this.lblEmsFilter2.Text = "Emission Filter:";
            // 
            // KineticsDlg
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 536);
            this.Controls.Add(this.panelSecondMeasurement);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.comboBoxEmsFilter);
            this.Controls.Add(this.lblEmsFilter);
            this.Controls.Add(this.lblRepeatsRange);
            this.Controls.Add(this.txtBoxRepeats);
            this.Controls.Add(this.lblRepeats);
            this.Controls.Add(this.lblDelayRange);
            this.Controls.Add(this.txtBoxDelay);
            this.Controls.Add(this.lblDelay);
            this.Controls.Add(this.checkBoxUseShake);
            this.Controls.Add(this.lblTotalTimeRange);
            this.Controls.Add(this.txtBoxTotalTime);
            this.Controls.Add(this.lblTotalTime);
            this.Controls.Add(this.lblCountingTimeRange);
            this.Controls.Add(this.txtBoxCountingTime);
            this.Controls.Add(this.lblCountingTime);
            this.Controls.Add(this.txtBoxName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnOk);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "KineticsDlg";
            this.Text = "Kinetics";
            this.Load += new System.EventHandler(this.KineticsDlg_Load);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.txtBoxName, 0);
            this.Controls.SetChildIndex(this.lblCountingTime, 0);
            this.Controls.SetChildIndex(this.txtBoxCountingTime, 0);
            this.Controls.SetChildIndex(this.lblCountingTimeRange, 0);
            this.Controls.SetChildIndex(this.lblTotalTime, 0);
            this.Controls.SetChildIndex(this.txtBoxTotalTime, 0);
            this.Controls.SetChildIndex(this.lblTotalTimeRange, 0);
            this.Controls.SetChildIndex(this.checkBoxUseShake, 0);
            this.Controls.SetChildIndex(this.lblDelay, 0);
            this.Controls.SetChildIndex(this.txtBoxDelay, 0);
            this.Controls.SetChildIndex(this.lblDelayRange, 0);
            this.Controls.SetChildIndex(this.lblRepeats, 0);
            this.Controls.SetChildIndex(this.txtBoxRepeats, 0);
            this.Controls.SetChildIndex(this.lblRepeatsRange, 0);
            this.Controls.SetChildIndex(this.lblEmsFilter, 0);
            this.Controls.SetChildIndex(this.comboBoxEmsFilter, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.panelSecondMeasurement, 0);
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
