/*
 * Edits a ShakeObj in a dialog. Load copies its duration, speed, diameter, type, operation mode
 * and repeat flag into text boxes and radio buttons, and OK parses the texts and writes the
 * choices back. Speed codes 1–3 and type codes 0–2 each map to one radio button. obj must be set,
 * through the one-argument constructor or Obj, before Load runs, since Load reads it without a
 * null check.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using RenvaLin;
using ParaLayer;
using Utilities;

namespace Wizard
{
	public class ShakeDlg : Dialog
	{
		private ShakeObj obj;

		private IContainer components;

		protected BtCheckBox checkBoxRepeatedOper;

		protected BtLabel lblOperationMode;

		public BtRadioButton radioBtnByWell;

		public BtRadioButton radioBtnByPlate;

		protected Panel panelOperationMode;

		protected BtButton btnOk;

		protected BtLabel lblDurationRange;

		public BtTextBox txtBoxDuration;

		protected BtLabel lblDuration;

		protected Panel panelSpeed;

		protected BtLabel lblSpeed;

		public BtRadioButton radioButtonNormal;

		public BtRadioButton radioButtonSlow;

		public BtRadioButton radioButtonFast;

		protected BtLabel lblDiameterRange;

		public BtTextBox txtBoxDiameter;

		protected BtLabel lblDiameter;

		protected Panel panelType;

		public BtRadioButton radioButtonDoubleOrbital;

		protected BtLabel lblType;

		public BtRadioButton radioButtonOrbital;

		public BtRadioButton radioButtonLinear;

		protected BtGroupBox groupBox1;

		protected BtRadioButton rbtnDiameterNarrow;

		protected BtRadioButton rbtnDiameterMiddle;

		protected BtRadioButton rbtnDiameterWide;

		protected Panel panelDiameterFix;

		public ShakeObj Obj
		{
			get
			{
				return obj;
			}
			set
			{
				obj = value;
			}
		}

		public ShakeDlg()
		{
			InitializeComponent();
		}

		public ShakeDlg(object o)
		{
			InitializeComponent();
			// The cast throws InvalidCastException if o is not a ShakeObj.
			obj = (ShakeObj)o;
			mainPara = obj.MainPara;
		}

		protected virtual void ShakeDlg_Load(object sender, EventArgs e)
		{
			if (base.DesignMode)
			{
				return;
			}
			TimeMin = 0.1;
			TimeMax = 3600.0;
			// A zero duration marks an unset object, which gets defaults: 1.0 s, diameter 0.1 and
			// MeasMode 1, which checks By well below.
			if (obj.Duration == 0.0)
			{
				obj.Duration = 1.0;
				obj.Diameter = 0.1;
				obj.MeasMode = 1u;
			}
			// "f" + 2 builds the format "f2", so a duration of 1.0 shows as "1.00" in the OS
			// culture.
			txtBoxDuration.Text = obj.Duration.ToString("f" + 2, Constants.OSCultureInfo);
			lblDurationRange.Text = string.Format("({0} - {1} s)", TimeMin.ToString("f2", Constants.OSCultureInfo), TimeMax.ToString());
			// A speed outside 1–3 checks no button here, so the designer default Slow stays
			// checked; an unknown type likewise leaves Linear.
			if (obj.Speed == 1)
			{
				radioButtonSlow.Checked = true;
			}
			else if (obj.Speed == 2)
			{
				radioButtonNormal.Checked = true;
			}
			else if (obj.Speed == 3)
			{
				radioButtonFast.Checked = true;
			}
			txtBoxDiameter.Text = obj.Diameter.ToString("f" + 2, Constants.OSCultureInfo);
			lblDiameterRange.Text = string.Format("({0} - {1} mm)", DiameterMin.ToString("f2", Constants.OSCultureInfo), DiameterMax.ToString());
			if (obj.Type == 0)
			{
				radioButtonLinear.Checked = true;
			}
			else if (obj.Type == 1)
			{
				radioButtonOrbital.Checked = true;
			}
			else if (obj.Type == 2)
			{
				radioButtonDoubleOrbital.Checked = true;
			}
			radioBtnByWell.Checked = ((obj.MeasMode == 1) ? true : false);
			checkBoxRepeatedOper.Checked = obj.RepeatedOper;
			// These controls are only disabled, so OK still writes their values back.
			if (mainPara == null)
			{
				panelOperationMode.Enabled = false;
				checkBoxRepeatedOper.Enabled = false;
			}
		}

		protected virtual void btnOk_Click(object sender, EventArgs e)
		{
			double duration, diameter;
			// A parse failure on either box sets DialogResult to None, which keeps the dialog open
			// even though btnOk carries DialogResult.OK, and leaves obj untouched. No range check
			// happens here.
			if (!double.TryParse(txtBoxDuration.Text, NumberStyles.Float | NumberStyles.AllowThousands, Constants.OSCultureInfo, out duration) || !double.TryParse(txtBoxDiameter.Text, NumberStyles.Float | NumberStyles.AllowThousands, Constants.OSCultureInfo, out diameter))
			{
				base.DialogResult = DialogResult.None;
				return;
			}
			obj.Duration = duration;
			if (radioButtonSlow.Checked)
			{
				obj.Speed = 1;
			}
			else if (radioButtonNormal.Checked)
			{
				obj.Speed = 2;
			}
			else if (radioButtonFast.Checked)
			{
				obj.Speed = 3;
			}
			obj.Diameter = diameter;
			if (radioButtonLinear.Checked)
			{
				obj.Type = 0;
			}
			else if (radioButtonOrbital.Checked)
			{
				obj.Type = 1;
			}
			else if (radioButtonDoubleOrbital.Checked)
			{
				obj.Type = 2;
			}
			// By well maps to 1 and By plate to 0, the inverse of the mapping in Load.
			obj.MeasMode = ((!radioBtnByWell.Checked) ? ((uint)0) : ((uint)1));
			obj.RepeatedOper = checkBoxRepeatedOper.Checked;
		}

		private void txtBoxDuration_Validated(object sender, EventArgs e)
		{
			// Unlike OK, this parse omits AllowThousands, so "1,000" fails here and sets m_dTime
			// to 0.
			double.TryParse(txtBoxDuration.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dTime);
			CountingTime_Validated(txtBoxDuration);
		}

		private void txtBoxDiameter_Validated(object sender, EventArgs e)
		{
			double.TryParse(txtBoxDiameter.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dDiameter);
			Diameter_Validated(txtBoxDiameter);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls. panelDiameterFix starts disabled and hidden, and no code here shows
		/// it again.
		/// </summary>
		private void InitializeComponent()
		{
			this.checkBoxRepeatedOper = new RenvaLin.BtCheckBox();
			this.lblOperationMode = new RenvaLin.BtLabel();
			this.radioBtnByWell = new RenvaLin.BtRadioButton();
			this.radioBtnByPlate = new RenvaLin.BtRadioButton();
			this.panelOperationMode = new System.Windows.Forms.Panel();
			this.btnOk = new RenvaLin.BtButton();
			this.lblDurationRange = new RenvaLin.BtLabel();
			this.txtBoxDuration = new RenvaLin.BtTextBox();
			this.lblDuration = new RenvaLin.BtLabel();
			this.panelSpeed = new System.Windows.Forms.Panel();
			this.radioButtonFast = new RenvaLin.BtRadioButton();
			this.lblSpeed = new RenvaLin.BtLabel();
			this.radioButtonNormal = new RenvaLin.BtRadioButton();
			this.radioButtonSlow = new RenvaLin.BtRadioButton();
			this.lblDiameterRange = new RenvaLin.BtLabel();
			this.txtBoxDiameter = new RenvaLin.BtTextBox();
			this.lblDiameter = new RenvaLin.BtLabel();
			this.panelType = new System.Windows.Forms.Panel();
			this.radioButtonDoubleOrbital = new RenvaLin.BtRadioButton();
			this.lblType = new RenvaLin.BtLabel();
			this.radioButtonOrbital = new RenvaLin.BtRadioButton();
			this.radioButtonLinear = new RenvaLin.BtRadioButton();
			this.groupBox1 = new RenvaLin.BtGroupBox();
			this.panelDiameterFix = new System.Windows.Forms.Panel();
			this.rbtnDiameterWide = new RenvaLin.BtRadioButton();
			this.rbtnDiameterMiddle = new RenvaLin.BtRadioButton();
			this.rbtnDiameterNarrow = new RenvaLin.BtRadioButton();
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
			this.panelSpeed.SuspendLayout();
			this.panelType.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.panelDiameterFix.SuspendLayout();
			this.SuspendLayout();
			this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
			this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
			this.btnCancel.Location = new System.Drawing.Point(444, 364);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.checkBoxRepeatedOper.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxRepeatedOper.BoxColor = System.Drawing.Color.White;
			this.checkBoxRepeatedOper.BoxFrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
			this.checkBoxRepeatedOper.BoxMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
			this.checkBoxRepeatedOper.DisabledBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
			this.checkBoxRepeatedOper.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.checkBoxRepeatedOper.Font = new System.Drawing.Font("Open Sans", 12F);
			this.checkBoxRepeatedOper.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.checkBoxRepeatedOper.Location = new System.Drawing.Point(12, 311);
			this.checkBoxRepeatedOper.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.checkBoxRepeatedOper.Name = "checkBoxRepeatedOper";
			this.checkBoxRepeatedOper.Size = new System.Drawing.Size(312, 48);
			this.checkBoxRepeatedOper.TabIndex = 9;
			this.checkBoxRepeatedOper.Text = "Perform on first plate repeat only";
			this.checkBoxRepeatedOper.TextOffset = new System.Drawing.Size(0, 0);
			this.checkBoxRepeatedOper.UseVisualStyleBackColor = false;
			this.lblOperationMode.AutoSize = true;
			this.lblOperationMode.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.lblOperationMode.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblOperationMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.lblOperationMode.Location = new System.Drawing.Point(3, 14);
			this.lblOperationMode.Name = "lblOperationMode";
			this.lblOperationMode.Size = new System.Drawing.Size(138, 22);
			this.lblOperationMode.TabIndex = 12;
			this.lblOperationMode.Text = "Operation Mode:";
			this.radioBtnByWell.AutoSize = true;
			this.radioBtnByWell.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioBtnByWell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.radioBtnByWell.Location = new System.Drawing.Point(299, 11);
			this.radioBtnByWell.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.radioBtnByWell.Name = "radioBtnByWell";
			this.radioBtnByWell.Size = new System.Drawing.Size(79, 26);
			this.radioBtnByWell.TabIndex = 1;
			this.radioBtnByWell.Text = "By well";
			this.radioBtnByWell.UseVisualStyleBackColor = true;
			this.radioBtnByPlate.AutoSize = true;
			this.radioBtnByPlate.Checked = true;
			this.radioBtnByPlate.Font = new System.Drawing.Font("Open Sans", 12F);
			this.radioBtnByPlate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.radioBtnByPlate.Location = new System.Drawing.Point(176, 11);
			this.radioBtnByPlate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.radioBtnByPlate.Name = "radioBtnByPlate";
			this.radioBtnByPlate.Size = new System.Drawing.Size(88, 26);
			this.radioBtnByPlate.TabIndex = 0;
			this.radioBtnByPlate.TabStop = true;
			this.radioBtnByPlate.Text = "By plate";
			this.radioBtnByPlate.UseVisualStyleBackColor = true;
			this.panelOperationMode.Controls.Add(this.lblOperationMode);
			this.panelOperationMode.Controls.Add(this.radioBtnByWell);
			this.panelOperationMode.Controls.Add(this.radioBtnByPlate);
			this.panelOperationMode.Location = new System.Drawing.Point(12, 356);
			this.panelOperationMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panelOperationMode.Name = "panelOperationMode";
			this.panelOperationMode.Size = new System.Drawing.Size(384, 44);
			this.panelOperationMode.TabIndex = 8;
			this.btnOk.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
			this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
			this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOk.Font = new System.Drawing.Font("Open Sans", 12F);
			this.btnOk.ForeColor = System.Drawing.Color.White;
			this.btnOk.Location = new System.Drawing.Point(539, 364);
			this.btnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(87, 32);
			this.btnOk.TabIndex = 10;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = false;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.lblDurationRange.AutoSize = true;
			this.lblDurationRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.lblDurationRange.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblDurationRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.lblDurationRange.Location = new System.Drawing.Point(303, 30);
			this.lblDurationRange.Name = "lblDurationRange";
			this.lblDurationRange.Size = new System.Drawing.Size(103, 22);
			this.lblDurationRange.TabIndex = 2;
			this.lblDurationRange.Text = "(0.1 - 3600 s)";
			this.txtBoxDuration.FrameMouseOverColor = System.Drawing.Color.Empty;
			this.txtBoxDuration.LeftRightTextMargin = 5;
			this.txtBoxDuration.Location = new System.Drawing.Point(142, 27);
			this.txtBoxDuration.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.txtBoxDuration.Name = "txtBoxDuration";
			this.txtBoxDuration.SelectionBorderWidth = 1;
			this.txtBoxDuration.Size = new System.Drawing.Size(144, 30);
			this.txtBoxDuration.TabIndex = 1;
			this.txtBoxDuration.Text = "0.1";
			this.txtBoxDuration.Watermark = null;
			this.txtBoxDuration.Validated += new System.EventHandler(this.txtBoxDuration_Validated);
			this.lblDuration.AutoSize = true;
			this.lblDuration.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.lblDuration.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblDuration.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.lblDuration.Location = new System.Drawing.Point(21, 30);
			this.lblDuration.Name = "lblDuration";
			this.lblDuration.Size = new System.Drawing.Size(82, 22);
			this.lblDuration.TabIndex = 0;
			this.lblDuration.Text = "Duration:";
			this.panelSpeed.Controls.Add(this.radioButtonFast);
			this.panelSpeed.Controls.Add(this.lblSpeed);
			this.panelSpeed.Controls.Add(this.radioButtonNormal);
			this.panelSpeed.Controls.Add(this.radioButtonSlow);
			this.panelSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.panelSpeed.Location = new System.Drawing.Point(8, 68);
			this.panelSpeed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panelSpeed.Name = "panelSpeed";
			this.panelSpeed.Size = new System.Drawing.Size(546, 51);
			this.panelSpeed.TabIndex = 3;
			this.radioButtonFast.AutoSize = true;
			this.radioButtonFast.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.radioButtonFast.Location = new System.Drawing.Point(338, 12);
			this.radioButtonFast.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.radioButtonFast.Name = "radioButtonFast";
			this.radioButtonFast.Size = new System.Drawing.Size(59, 24);
			this.radioButtonFast.TabIndex = 13;
			this.radioButtonFast.Text = "Fast";
			this.radioButtonFast.UseVisualStyleBackColor = true;
			this.lblSpeed.AutoSize = true;
			this.lblSpeed.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.lblSpeed.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblSpeed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.lblSpeed.Location = new System.Drawing.Point(13, 14);
			this.lblSpeed.Name = "lblSpeed";
			this.lblSpeed.Size = new System.Drawing.Size(61, 22);
			this.lblSpeed.TabIndex = 12;
			this.lblSpeed.Text = "Speed:";
			this.radioButtonNormal.AutoSize = true;
			this.radioButtonNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.radioButtonNormal.Location = new System.Drawing.Point(232, 12);
			this.radioButtonNormal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.radioButtonNormal.Name = "radioButtonNormal";
			this.radioButtonNormal.Size = new System.Drawing.Size(77, 24);
			this.radioButtonNormal.TabIndex = 1;
			this.radioButtonNormal.Text = "Normal";
			this.radioButtonNormal.UseVisualStyleBackColor = true;
			this.radioButtonSlow.AutoSize = true;
			this.radioButtonSlow.Checked = true;
			this.radioButtonSlow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			this.radioButtonSlow.Location = new System.Drawing.Point(134, 12);
			this.radioButtonSlow.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.radioButtonSlow.Name = "radioButtonSlow";
			this.radioButtonSlow.Size = new System.Drawing.Size(61, 24);
			this.radioButtonSlow.TabIndex = 0;
			this.radioButtonSlow.TabStop = true;
			this.radioButtonSlow.Text = "Slow";
			this.radioButtonSlow.UseVisualStyleBackColor = true;
			this.lblDiameterRange.AutoSize = true;
			this.lblDiameterRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.lblDiameterRange.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblDiameterRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.lblDiameterRange.Location = new System.Drawing.Point(302, 133);
			this.lblDiameterRange.Name = "lblDiameterRange";
			this.lblDiameterRange.Size = new System.Drawing.Size(98, 22);
			this.lblDiameterRange.TabIndex = 6;
			this.lblDiameterRange.Text = "(0.1 - 5 mm)";
			this.txtBoxDiameter.FrameMouseOverColor = System.Drawing.Color.Empty;
			this.txtBoxDiameter.LeftRightTextMargin = 5;
			this.txtBoxDiameter.Location = new System.Drawing.Point(142, 130);
			this.txtBoxDiameter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.txtBoxDiameter.Name = "txtBoxDiameter";
			this.txtBoxDiameter.SelectionBorderWidth = 1;
			this.txtBoxDiameter.Size = new System.Drawing.Size(144, 30);
			this.txtBoxDiameter.TabIndex = 5;
			this.txtBoxDiameter.Text = "0.1";
			this.txtBoxDiameter.Watermark = null;
			this.txtBoxDiameter.Validated += new System.EventHandler(this.txtBoxDiameter_Validated);
			this.lblDiameter.AutoSize = true;
			this.lblDiameter.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.lblDiameter.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblDiameter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.lblDiameter.Location = new System.Drawing.Point(21, 133);
			this.lblDiameter.Name = "lblDiameter";
			this.lblDiameter.Size = new System.Drawing.Size(85, 22);
			this.lblDiameter.TabIndex = 4;
			this.lblDiameter.Text = "Diameter:";
			this.panelType.Controls.Add(this.radioButtonDoubleOrbital);
			this.panelType.Controls.Add(this.lblType);
			this.panelType.Controls.Add(this.radioButtonOrbital);
			this.panelType.Controls.Add(this.radioButtonLinear);
			this.panelType.Location = new System.Drawing.Point(6, 167);
			this.panelType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panelType.Name = "panelType";
			this.panelType.Size = new System.Drawing.Size(546, 58);
			this.panelType.TabIndex = 7;
			this.radioButtonDoubleOrbital.AutoSize = true;
			this.radioButtonDoubleOrbital.Location = new System.Drawing.Point(338, 17);
			this.radioButtonDoubleOrbital.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.radioButtonDoubleOrbital.Name = "radioButtonDoubleOrbital";
			this.radioButtonDoubleOrbital.Size = new System.Drawing.Size(137, 26);
			this.radioButtonDoubleOrbital.TabIndex = 13;
			this.radioButtonDoubleOrbital.Text = "Double orbital";
			this.radioButtonDoubleOrbital.UseVisualStyleBackColor = true;
			this.lblType.AutoSize = true;
			this.lblType.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.lblType.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.lblType.Location = new System.Drawing.Point(15, 19);
			this.lblType.Name = "lblType";
			this.lblType.Size = new System.Drawing.Size(50, 22);
			this.lblType.TabIndex = 12;
			this.lblType.Text = "Type:";
			this.radioButtonOrbital.AutoSize = true;
			this.radioButtonOrbital.Location = new System.Drawing.Point(234, 17);
			this.radioButtonOrbital.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.radioButtonOrbital.Name = "radioButtonOrbital";
			this.radioButtonOrbital.Size = new System.Drawing.Size(80, 26);
			this.radioButtonOrbital.TabIndex = 1;
			this.radioButtonOrbital.Text = "Orbital";
			this.radioButtonOrbital.UseVisualStyleBackColor = true;
			this.radioButtonLinear.AutoSize = true;
			this.radioButtonLinear.Checked = true;
			this.radioButtonLinear.Location = new System.Drawing.Point(136, 17);
			this.radioButtonLinear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.radioButtonLinear.Name = "radioButtonLinear";
			this.radioButtonLinear.Size = new System.Drawing.Size(75, 26);
			this.radioButtonLinear.TabIndex = 0;
			this.radioButtonLinear.TabStop = true;
			this.radioButtonLinear.Text = "Linear";
			this.radioButtonLinear.UseVisualStyleBackColor = true;
			this.groupBox1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
			this.groupBox1.CaptionOffset = new System.Drawing.Size(0, 0);
			this.groupBox1.Controls.Add(this.lblDurationRange);
			this.groupBox1.Controls.Add(this.lblDuration);
			this.groupBox1.Controls.Add(this.txtBoxDuration);
			this.groupBox1.Controls.Add(this.panelType);
			this.groupBox1.Controls.Add(this.panelSpeed);
			this.groupBox1.Controls.Add(this.lblDiameterRange);
			this.groupBox1.Controls.Add(this.txtBoxDiameter);
			this.groupBox1.Controls.Add(this.lblDiameter);
			this.groupBox1.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(236)))), ((int)(((byte)(244)))));
			this.groupBox1.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.groupBox1.Font = new System.Drawing.Font("Open Sans", 12F);
			this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.groupBox1.Location = new System.Drawing.Point(15, 17);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBox1.Size = new System.Drawing.Size(611, 256);
			this.groupBox1.TabIndex = 25;
			this.groupBox1.TabStop = false;
			this.panelDiameterFix.Controls.Add(this.rbtnDiameterWide);
			this.panelDiameterFix.Controls.Add(this.rbtnDiameterMiddle);
			this.panelDiameterFix.Controls.Add(this.rbtnDiameterNarrow);
			this.panelDiameterFix.Enabled = false;
			this.panelDiameterFix.Location = new System.Drawing.Point(327, 281);
			this.panelDiameterFix.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panelDiameterFix.Name = "panelDiameterFix";
			this.panelDiameterFix.Size = new System.Drawing.Size(299, 43);
			this.panelDiameterFix.TabIndex = 26;
			this.panelDiameterFix.Visible = false;
			this.rbtnDiameterWide.AutoSize = true;
			this.rbtnDiameterWide.Font = new System.Drawing.Font("Open Sans", 12F);
			this.rbtnDiameterWide.Location = new System.Drawing.Point(217, 9);
			this.rbtnDiameterWide.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.rbtnDiameterWide.Name = "rbtnDiameterWide";
			this.rbtnDiameterWide.Size = new System.Drawing.Size(66, 26);
			this.rbtnDiameterWide.TabIndex = 2;
			this.rbtnDiameterWide.TabStop = true;
			this.rbtnDiameterWide.Text = "Wide";
			this.rbtnDiameterWide.UseVisualStyleBackColor = true;
			this.rbtnDiameterMiddle.AutoSize = true;
			this.rbtnDiameterMiddle.Font = new System.Drawing.Font("Open Sans", 12F);
			this.rbtnDiameterMiddle.Location = new System.Drawing.Point(112, 9);
			this.rbtnDiameterMiddle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.rbtnDiameterMiddle.Name = "rbtnDiameterMiddle";
			this.rbtnDiameterMiddle.Size = new System.Drawing.Size(79, 26);
			this.rbtnDiameterMiddle.TabIndex = 1;
			this.rbtnDiameterMiddle.TabStop = true;
			this.rbtnDiameterMiddle.Text = "Middle";
			this.rbtnDiameterMiddle.UseVisualStyleBackColor = true;
			this.rbtnDiameterNarrow.AutoSize = true;
			this.rbtnDiameterNarrow.Font = new System.Drawing.Font("Open Sans", 12F);
			this.rbtnDiameterNarrow.Location = new System.Drawing.Point(15, 9);
			this.rbtnDiameterNarrow.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.rbtnDiameterNarrow.Name = "rbtnDiameterNarrow";
			this.rbtnDiameterNarrow.Size = new System.Drawing.Size(85, 26);
			this.rbtnDiameterNarrow.TabIndex = 0;
			this.rbtnDiameterNarrow.TabStop = true;
			this.rbtnDiameterNarrow.Text = "Narrow";
			this.rbtnDiameterNarrow.UseVisualStyleBackColor = true;
			base.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 18f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(640, 412);
			base.Controls.Add(this.panelDiameterFix);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.checkBoxRepeatedOper);
			base.Controls.Add(this.panelOperationMode);
			base.Controls.Add(this.btnOk);
			base.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			base.Name = "ShakeDlg";
			this.Text = "Shake properties";
			base.Load += new System.EventHandler(ShakeDlg_Load);
			base.Controls.SetChildIndex(this.btnOk, 0);
			base.Controls.SetChildIndex(this.panelOperationMode, 0);
			base.Controls.SetChildIndex(this.checkBoxRepeatedOper, 0);
			base.Controls.SetChildIndex(this.groupBox1, 0);
			base.Controls.SetChildIndex(this.panelDiameterFix, 0);
			base.Controls.SetChildIndex(this.btnCancel, 0);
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
			this.panelSpeed.ResumeLayout(false);
			this.panelSpeed.PerformLayout();
			this.panelType.ResumeLayout(false);
			this.panelType.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.panelDiameterFix.ResumeLayout(false);
			this.panelDiameterFix.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
