/*
 * Edits the curve settings of the protocol held by a MainPara. Each time the page is shown,
 * SetActive copies the protocol values into the controls. Next and Back call storeValues, which
 * reads the four number boxes with the OS culture and writes every setting back. On the hosting
 * WizardSheet it also flags whether the standardization type, the number of standards or the
 * replicates changed, and then sets protocol.SomethingChanged. If a box holds no number, the page
 * stays put and the protocol is left as it was.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using RenvaLin;
using ParaLayer;
using Utilities;

namespace Wizard
{
	/// <summary>
	/// First curve page of an immunoassay: standardization type, curve fit, transformation,
	/// number and replicates of the standards, calibrator concentrations and the result format,
	/// all stored in the protocol. The concentrations of the standards follow on
	/// CurvePropertiesPage2.
	/// </summary>
	public class CurvePropertiesPage : Wizard.UI.InternalWizardPage
	{
		private ParaLayer.MainPara mainPara;
		/// <summary>
		/// Only the one-argument constructor sets mainPara and protocol, and every handler reads or
		/// writes protocol, so the designer constructor is not enough at run time.
		/// </summary>
		private Protocol protocol;
		/// <summary>
		/// InitializeComponent never creates this container, so Dispose finds it null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Name suffix of each standardization type, indexed by StdType. The sheet and
		/// CurvePropertiesPage2 test the title and the name for them.
		/// </summary>
		private static readonly string[] m_aszStdTypeSuffix = { "_full", "_refs", "_mast" };
		/// <summary>
		/// Each control below maps to one protocol property, both in SetActive and in storeValues.
		/// </summary>
		private BtGroupBox groupBox_StdType;
		private BtRadioButton radioButton_Full;
		private BtRadioButton radioButton_Reference;
		private BtRadioButton radioButton_Master;
		private BtCheckBox checkBox_UseLastCurve;
		private BtGroupBox groupBox_CurveFit;
		private BtRadioButton radioButton_Spline;
		private BtRadioButton radioButton_PointToPoint;
		private BtRadioButton radioButton_LinearRegression;
		private BtCheckBox checkBox_Smoothing;
		private BtGroupBox groupBox_Transform;
		private BtRadioButton radioButton_LogitLog;
		private BtRadioButton radioButton_LogLog;
		private BtRadioButton radioButton_LinLin;
		private BtRadioButton radioButton_LogLin;
		private BtGroupBox groupBox_Standards;
		private BtLabel label_NoStandards;
		private BtNumericUpDown numericUpDown_NoStandards;
		private BtLabel label_StandardsRepl;
		private BtNumericUpDown numericUpDown_StandardsRepl;
		private BtLabel label_CaliConc1;
		private BtTextBox textBox_CaliConc1;
		private BtLabel label_CaliConc2;
		private BtTextBox textBox_CaliConc2;
		private BtGroupBox groupBox_Results;
		private BtLabel label_NoDecimals;
		private BtNumericUpDown numericUpDown_NoDecimals;
		private BtLabel label_ConcUnit;
		private BtTextBox textBox_ConcUnit;
		private BtCheckBox checkBox_UseExpRange;
		private BtLabel label_LowLimitExpRange;
		private BtTextBox textBox_LowLimitExpRange;
		private BtLabel label_HighLimitExpRange;
		private BtTextBox textBox_HighLimitExpRange;
		public CurvePropertiesPage()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		// CurvePropertiesPage
		// ----------------------------------------
		public CurvePropertiesPage(object o)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// An argument of any other type makes this cast throw.
			mainPara = (MainPara) o;
			protocol = mainPara.protocol;

			// The limits are the protocol's own.
			numericUpDown_NoStandards.Minimum = protocol.MinStandardsPointToPoint;
			// These replace the designer limits of 10, 10 and 3. The minimum number of standards
			// is the point-to-point minimum whatever fit is chosen, while the replicates and
			// decimals keep their designer minimums of 1 and 0.
			numericUpDown_NoStandards.Maximum = protocol.MaxStandards;
			numericUpDown_StandardsRepl.Maximum = protocol.MaxReplicates;
			numericUpDown_NoDecimals.Maximum = protocol.MaxNoDecimals;
		}

		/// <summary>
		/// Runs on every visit and shows the protocol values. A code outside the known ones leaves
		/// its buttons as they were.
		/// </summary>
		private void CurvePropertiesPage_SetActive(object sender, CancelEventArgs e)
		{
			// The title may already carry a suffix rewritten by storeValues, so returning to this
			// page shows the updated one.
			this.Banner.Title = Wizard.Properties.Resources.Banner_Title_CurvePropPage + protocol.Title;
			this.Banner.Subtitle = Wizard.Properties.Resources.Banner_Subtitle_CurvePropPage;

			if (protocol.StdType == (short)Protocol.m_eStdType.eFull)
				radioButton_Full.Checked = true;
			else if (protocol.StdType == (short)Protocol.m_eStdType.eReference)
				radioButton_Reference.Checked = true;
			else if (protocol.StdType == (short)Protocol.m_eStdType.eMaster)
				radioButton_Master.Checked = true;
			checkBox_UseLastCurve.Checked = protocol.UseLastCurve;

			if (protocol.CurveFitType == (short)Protocol.m_eCurveFitType.eSpline)
				radioButton_Spline.Checked = true;
			else if (protocol.CurveFitType == (short)Protocol.m_eCurveFitType.ePointToPoint)
				radioButton_PointToPoint.Checked = true;
			else if (protocol.CurveFitType == (short)Protocol.m_eCurveFitType.eLinearRegression)
				radioButton_LinearRegression.Checked = true;
			checkBox_Smoothing.Checked = protocol.UseSmoothing;

			if (protocol.TransformType == (short)Protocol.m_eTransformType.eLogitLog)
				radioButton_LogitLog.Checked = true;
			else if (protocol.TransformType == (short)Protocol.m_eTransformType.eLogLog)
				radioButton_LogLog.Checked = true;
			else if (protocol.TransformType == (short)Protocol.m_eTransformType.eLinLin)
				radioButton_LinLin.Checked = true;
			else if (protocol.TransformType == (short)Protocol.m_eTransformType.eLogLin)
				radioButton_LogLin.Checked = true;

			// An out-of-range stored value is shown clamped. For example, NoStandards 12 with a
			// maximum of 10 shows 10, and storeValues then sees 10 != 12, writes 10 and sets
			// NoStandardsChanged.
			SetValue(numericUpDown_NoStandards, protocol.NoStandards);
			SetValue(numericUpDown_StandardsRepl, protocol.StandardsRepl);
			// The values are formatted with the same culture that storeValues parses with, so an
			// untouched box reads back to the same number.
			textBox_CaliConc1.Text = protocol.CaliConc1.ToString(Constants.OSCultureInfo);
			textBox_CaliConc2.Text = protocol.CaliConc2.ToString(Constants.OSCultureInfo);

			SetValue(numericUpDown_NoDecimals, protocol.NoDecimals);
			textBox_ConcUnit.Text = protocol.ConcUnit;
			checkBox_UseExpRange.Checked = protocol.UseExpRange;
			textBox_LowLimitExpRange.Text = protocol.LowLimitExpRange.ToString(Constants.OSCultureInfo);
			textBox_HighLimitExpRange.Text = protocol.HighLimitExpRange.ToString(Constants.OSCultureInfo);

			// Called directly because CheckedChanged does not fire when Checked keeps its value.
			radioButton_Full_CheckedChanged(new object(), new EventArgs());
			checkBox_UseExpRange_CheckedChanged(new object(), new EventArgs());

			// Next is always enabled; the values are only checked when WizardNext runs.
			SetWizardButtons(Wizard.UI.WizardButtons.Back | Wizard.UI.WizardButtons.Next);
		}

		// SetValue: a value outside the box's range is shown as the nearest limit.
		// ----------------------------------------
		private void SetValue(BtNumericUpDown numericUpDown, int nValue)
		{
			// Setting NumericUpDown.Value outside Minimum..Maximum throws, hence the clamp. With
			// limits 2..10, a value of 0 becomes Max(2, Min(10, 0)) = 2.
			numericUpDown.Value = Math.Max(numericUpDown.Minimum, Math.Min(numericUpDown.Maximum, nValue));
		}

		// Calibrator concentrations apply to reference and master curves only.
		// ----------------------------------------
		private void radioButton_Full_CheckedChanged(object sender, EventArgs e)
		{
			// Disabled boxes are still parsed by storeValues, so their text must remain a number
			// for Next or Back to succeed.
			textBox_CaliConc1.Enabled = !radioButton_Full.Checked;
			textBox_CaliConc2.Enabled = !radioButton_Full.Checked;
		}

		/// <summary>
		/// SetActive also calls this directly; the limit boxes are editable only while the range is
		/// used, but they are parsed either way.
		/// </summary>
		private void checkBox_UseExpRange_CheckedChanged(object sender, EventArgs e)
		{
			textBox_LowLimitExpRange.Enabled = checkBox_UseExpRange.Checked;
			textBox_HighLimitExpRange.Enabled = checkBox_UseExpRange.Checked;
		}

		// CurvePropertiesPage_WizardNext
		// ---------------------------------
		private void CurvePropertiesPage_WizardNext(object sender, Wizard.UI.WizardPageEventArgs e)
		{
			// Naming this page keeps the wizard here when a number cannot be read.
			if (!storeValues())
				e.NewPage = "CurvePropertiesPage";
		}

		// CurvePropertiesPage_WizardBack
		// ---------------------------------
		private void CurvePropertiesPage_WizardBack(object sender, Wizard.UI.WizardPageEventArgs e)
		{
			// The multilabel calculation page is not part of an immunoassay, so Back returns to
			// the measurement page, where Next came from.
			if (!storeValues())
				e.NewPage = "CurvePropertiesPage";
			else
				e.NewPage = "MeasurementPage";
		}

		// storeValues: false, with nothing stored, if a number box holds no number.
		// ------------------------
		private bool storeValues()
		{
			double dCaliConc1, dCaliConc2, dLowLimit, dHighLimit;
			// The || stops at the first box that fails. Empty text fails. NumberStyles.Float
			// allows a sign, a decimal separator and an exponent but no thousands separators, so
			// in a culture with a comma decimal separator "1,5" reads as 1.5 while "1.000,5"
			// fails.
			if (!Double.TryParse(textBox_CaliConc1.Text, NumberStyles.Float, Constants.OSCultureInfo, out dCaliConc1)
			 || !Double.TryParse(textBox_CaliConc2.Text, NumberStyles.Float, Constants.OSCultureInfo, out dCaliConc2)
			 || !Double.TryParse(textBox_LowLimitExpRange.Text, NumberStyles.Float, Constants.OSCultureInfo, out dLowLimit)
			 || !Double.TryParse(textBox_HighLimitExpRange.Text, NumberStyles.Float, Constants.OSCultureInfo, out dHighLimit))
			{
				// This returns before any assignment, so the protocol is untouched after a
				// failure.
				MessageBox.Show(Wizard.Properties.Resources.Error_use_number, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			// The page must be hosted in a WizardSheet. Its change flags are only ever set to true
			// here, never cleared.
			WizardSheet sheet = (WizardSheet)this.ParentForm;

			// When neither Reference nor Master is checked, the type falls back to Full. The value
			// also indexes m_aszStdTypeSuffix below.
			short sStdType = (short)Protocol.m_eStdType.eFull;
			if (radioButton_Reference.Checked)
				sStdType = (short)Protocol.m_eStdType.eReference;
			else if (radioButton_Master.Checked)
				sStdType = (short)Protocol.m_eStdType.eMaster;
			// A flag is raised only on a real change, so storing the same type again leaves the
			// sheet as it was.
			if (sStdType != protocol.StdType)
			{
				protocol.StdType = sStdType;
				sheet.StdTypeChanged = true;
			}
			// The name always ends in the suffix of its type; a title that already carries a
			// suffix gets the new one, one without it gets the name appended on
			// CurvePropertiesPage2.
			foreach (string szSuffix in m_aszStdTypeSuffix)
			{
				// Replace acts on any occurrence, not only a trailing one. Example with Master
				// chosen: ProtName "TSH_refs" loses "_refs" here and gets "_mast" below, giving
				// "TSH_mast". With Reference chosen, Title "TSH_full" becomes "TSH_refs" on the
				// first pass, and the other passes leave it unchanged.
				protocol.ProtName = protocol.ProtName.Replace(szSuffix, "");
				protocol.Title = protocol.Title.Replace(szSuffix, m_aszStdTypeSuffix[sStdType]);
			}
			protocol.ProtName += m_aszStdTypeSuffix[sStdType];
			// This is stored for every standardization type, not only when its box applies.
			protocol.UseLastCurve = checkBox_UseLastCurve.Checked;

			// When no fit button is checked, CurveFitType keeps its previous code, unlike StdType,
			// which falls back to Full. The transformation below behaves the same way.
			if (radioButton_Spline.Checked)
				protocol.CurveFitType = (short)Protocol.m_eCurveFitType.eSpline;
			else if (radioButton_PointToPoint.Checked)
				protocol.CurveFitType = (short)Protocol.m_eCurveFitType.ePointToPoint;
			else if (radioButton_LinearRegression.Checked)
				protocol.CurveFitType = (short)Protocol.m_eCurveFitType.eLinearRegression;
			protocol.UseSmoothing = checkBox_Smoothing.Checked;

			if (radioButton_LogitLog.Checked)
				protocol.TransformType = (short)Protocol.m_eTransformType.eLogitLog;
			else if (radioButton_LogLog.Checked)
				protocol.TransformType = (short)Protocol.m_eTransformType.eLogLog;
			else if (radioButton_LinLin.Checked)
				protocol.TransformType = (short)Protocol.m_eTransformType.eLinLin;
			else if (radioButton_LogLin.Checked)
				protocol.TransformType = (short)Protocol.m_eTransformType.eLogLin;

			// The decimal control value is compared before writing, so an unchanged count raises
			// no flag.
			if (numericUpDown_NoStandards.Value != protocol.NoStandards)
			{
				protocol.NoStandards = (short)numericUpDown_NoStandards.Value;
				sheet.NoStandardsChanged = true;
			}
			if (numericUpDown_StandardsRepl.Value != protocol.StandardsRepl)
			{
				protocol.StandardsRepl = (short)numericUpDown_StandardsRepl.Value;
				sheet.StandardsReplChanged = true;
			}
			// The calibrator concentrations are stored even for a full curve, where their boxes
			// are disabled.
			protocol.CaliConc1 = dCaliConc1;
			protocol.CaliConc2 = dCaliConc2;

			protocol.NoDecimals = (short)numericUpDown_NoDecimals.Value;
			protocol.ConcUnit = textBox_ConcUnit.Text;
			protocol.UseExpRange = checkBox_UseExpRange.Checked;
			// The limits are stored as parsed, whether or not the range is in use.
			protocol.LowLimitExpRange = dLowLimit;
			protocol.HighLimitExpRange = dHighLimit;

			// The plate layout page rebuilds its layout only while SomethingChanged is set.
			if (sheet.StdTypeChanged || sheet.NoStandardsChanged || sheet.StandardsReplChanged)
				protocol.SomethingChanged = true;
			// True lets WizardNext and WizardBack go on to the next page.
			return true;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components check runs only for a disposing call; base.Dispose always runs.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox_StdType = new RenvaLin.BtGroupBox();
			this.radioButton_Full = new RenvaLin.BtRadioButton();
			this.radioButton_Reference = new RenvaLin.BtRadioButton();
			this.radioButton_Master = new RenvaLin.BtRadioButton();
			this.checkBox_UseLastCurve = new RenvaLin.BtCheckBox();
			this.groupBox_CurveFit = new RenvaLin.BtGroupBox();
			this.radioButton_Spline = new RenvaLin.BtRadioButton();
			this.radioButton_PointToPoint = new RenvaLin.BtRadioButton();
			this.radioButton_LinearRegression = new RenvaLin.BtRadioButton();
			this.checkBox_Smoothing = new RenvaLin.BtCheckBox();
			this.groupBox_Transform = new RenvaLin.BtGroupBox();
			this.radioButton_LogitLog = new RenvaLin.BtRadioButton();
			this.radioButton_LogLog = new RenvaLin.BtRadioButton();
			this.radioButton_LinLin = new RenvaLin.BtRadioButton();
			this.radioButton_LogLin = new RenvaLin.BtRadioButton();
			this.groupBox_Standards = new RenvaLin.BtGroupBox();
			this.label_NoStandards = new RenvaLin.BtLabel();
			this.numericUpDown_NoStandards = new RenvaLin.BtNumericUpDown();
			this.label_StandardsRepl = new RenvaLin.BtLabel();
			this.numericUpDown_StandardsRepl = new RenvaLin.BtNumericUpDown();
			this.label_CaliConc1 = new RenvaLin.BtLabel();
			this.textBox_CaliConc1 = new RenvaLin.BtTextBox();
			this.label_CaliConc2 = new RenvaLin.BtLabel();
			this.textBox_CaliConc2 = new RenvaLin.BtTextBox();
			this.groupBox_Results = new RenvaLin.BtGroupBox();
			this.label_NoDecimals = new RenvaLin.BtLabel();
			this.numericUpDown_NoDecimals = new RenvaLin.BtNumericUpDown();
			this.label_ConcUnit = new RenvaLin.BtLabel();
			this.textBox_ConcUnit = new RenvaLin.BtTextBox();
			this.checkBox_UseExpRange = new RenvaLin.BtCheckBox();
			this.label_LowLimitExpRange = new RenvaLin.BtLabel();
			this.textBox_LowLimitExpRange = new RenvaLin.BtTextBox();
			this.label_HighLimitExpRange = new RenvaLin.BtLabel();
			this.textBox_HighLimitExpRange = new RenvaLin.BtTextBox();
			this.groupBox_StdType.SuspendLayout();
			this.groupBox_CurveFit.SuspendLayout();
			this.groupBox_Transform.SuspendLayout();
			this.groupBox_Standards.SuspendLayout();
			this.groupBox_Results.SuspendLayout();
			this.SuspendLayout();
			//
			// Banner
			//
			this.Banner.Size = new System.Drawing.Size(1090, 81);
			this.Banner.Subtitle = "Specify curve fitting model and criteria.";
			this.Banner.Title = "Curve Fitting Options";
			// 
			// groupBox_StdType
			// 
			this.groupBox_StdType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
			this.groupBox_StdType.CaptionOffset = new System.Drawing.Size(4, 12);
			this.groupBox_StdType.Controls.Add(this.radioButton_Full);
			this.groupBox_StdType.Controls.Add(this.radioButton_Reference);
			this.groupBox_StdType.Controls.Add(this.radioButton_Master);
			this.groupBox_StdType.Controls.Add(this.checkBox_UseLastCurve);
			this.groupBox_StdType.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
			this.groupBox_StdType.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.groupBox_StdType.Font = new System.Drawing.Font("Open Sans", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox_StdType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.groupBox_StdType.Location = new System.Drawing.Point(24, 99);
			this.groupBox_StdType.Name = "groupBox_StdType";
			this.groupBox_StdType.Size = new System.Drawing.Size(515, 172);
			this.groupBox_StdType.TabIndex = 0;
			this.groupBox_StdType.TabStop = false;
			this.groupBox_StdType.Text = "Standardization";
			// 
			// radioButton_Full
			// 
			this.radioButton_Full.AutoSize = true;
			this.radioButton_Full.Font = new System.Drawing.Font("Open Sans", 12F);
			this.radioButton_Full.Location = new System.Drawing.Point(10, 40);
			this.radioButton_Full.Name = "radioButton_Full";
			this.radioButton_Full.Size = new System.Drawing.Size(300, 26);
			this.radioButton_Full.TabIndex = 0;
			this.radioButton_Full.TabStop = true;
			this.radioButton_Full.Text = "Full standard curve";
			this.radioButton_Full.UseVisualStyleBackColor = true;
			this.radioButton_Full.CheckedChanged += new System.EventHandler(this.radioButton_Full_CheckedChanged);
			// 
			// radioButton_Reference
			// 
			this.radioButton_Reference.AutoSize = true;
			this.radioButton_Reference.Font = new System.Drawing.Font("Open Sans", 12F);
			this.radioButton_Reference.Location = new System.Drawing.Point(10, 72);
			this.radioButton_Reference.Name = "radioButton_Reference";
			this.radioButton_Reference.Size = new System.Drawing.Size(300, 26);
			this.radioButton_Reference.TabIndex = 1;
			this.radioButton_Reference.TabStop = true;
			this.radioButton_Reference.Text = "Reference curve";
			this.radioButton_Reference.UseVisualStyleBackColor = true;
			// 
			// radioButton_Master
			// 
			this.radioButton_Master.AutoSize = true;
			this.radioButton_Master.Font = new System.Drawing.Font("Open Sans", 12F);
			this.radioButton_Master.Location = new System.Drawing.Point(10, 104);
			this.radioButton_Master.Name = "radioButton_Master";
			this.radioButton_Master.Size = new System.Drawing.Size(300, 26);
			this.radioButton_Master.TabIndex = 2;
			this.radioButton_Master.TabStop = true;
			this.radioButton_Master.Text = "Master curve";
			this.radioButton_Master.UseVisualStyleBackColor = true;
			// 
			// checkBox_UseLastCurve
			// 
			this.checkBox_UseLastCurve.AutoSize = true;
			this.checkBox_UseLastCurve.BackColor = System.Drawing.Color.Transparent;
			this.checkBox_UseLastCurve.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.checkBox_UseLastCurve.Font = new System.Drawing.Font("Open Sans", 12F);
			this.checkBox_UseLastCurve.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.checkBox_UseLastCurve.Location = new System.Drawing.Point(10, 136);
			this.checkBox_UseLastCurve.Name = "checkBox_UseLastCurve";
			this.checkBox_UseLastCurve.Size = new System.Drawing.Size(300, 26);
			this.checkBox_UseLastCurve.TabIndex = 3;
			this.checkBox_UseLastCurve.Text = "Use last curve";
			this.checkBox_UseLastCurve.TextOffset = new System.Drawing.Size(0, 0);
			this.checkBox_UseLastCurve.UseVisualStyleBackColor = false;
			// 
			// groupBox_CurveFit
			// 
			this.groupBox_CurveFit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
			this.groupBox_CurveFit.CaptionOffset = new System.Drawing.Size(4, 12);
			this.groupBox_CurveFit.Controls.Add(this.radioButton_Spline);
			this.groupBox_CurveFit.Controls.Add(this.radioButton_PointToPoint);
			this.groupBox_CurveFit.Controls.Add(this.radioButton_LinearRegression);
			this.groupBox_CurveFit.Controls.Add(this.checkBox_Smoothing);
			this.groupBox_CurveFit.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
			this.groupBox_CurveFit.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.groupBox_CurveFit.Font = new System.Drawing.Font("Open Sans", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox_CurveFit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.groupBox_CurveFit.Location = new System.Drawing.Point(24, 281);
			this.groupBox_CurveFit.Name = "groupBox_CurveFit";
			this.groupBox_CurveFit.Size = new System.Drawing.Size(515, 172);
			this.groupBox_CurveFit.TabIndex = 1;
			this.groupBox_CurveFit.TabStop = false;
			this.groupBox_CurveFit.Text = "Curve Fit";
			// 
			// radioButton_Spline
			// 
			this.radioButton_Spline.AutoSize = true;
			this.radioButton_Spline.Font = new System.Drawing.Font("Open Sans", 12F);
			this.radioButton_Spline.Location = new System.Drawing.Point(10, 40);
			this.radioButton_Spline.Name = "radioButton_Spline";
			this.radioButton_Spline.Size = new System.Drawing.Size(300, 26);
			this.radioButton_Spline.TabIndex = 0;
			this.radioButton_Spline.TabStop = true;
			this.radioButton_Spline.Text = "Spline";
			this.radioButton_Spline.UseVisualStyleBackColor = true;
			// 
			// radioButton_PointToPoint
			// 
			this.radioButton_PointToPoint.AutoSize = true;
			this.radioButton_PointToPoint.Font = new System.Drawing.Font("Open Sans", 12F);
			this.radioButton_PointToPoint.Location = new System.Drawing.Point(10, 72);
			this.radioButton_PointToPoint.Name = "radioButton_PointToPoint";
			this.radioButton_PointToPoint.Size = new System.Drawing.Size(300, 26);
			this.radioButton_PointToPoint.TabIndex = 1;
			this.radioButton_PointToPoint.TabStop = true;
			this.radioButton_PointToPoint.Text = "Point to point";
			this.radioButton_PointToPoint.UseVisualStyleBackColor = true;
			// 
			// radioButton_LinearRegression
			// 
			this.radioButton_LinearRegression.AutoSize = true;
			this.radioButton_LinearRegression.Font = new System.Drawing.Font("Open Sans", 12F);
			this.radioButton_LinearRegression.Location = new System.Drawing.Point(10, 104);
			this.radioButton_LinearRegression.Name = "radioButton_LinearRegression";
			this.radioButton_LinearRegression.Size = new System.Drawing.Size(300, 26);
			this.radioButton_LinearRegression.TabIndex = 2;
			this.radioButton_LinearRegression.TabStop = true;
			this.radioButton_LinearRegression.Text = "Linear regression";
			this.radioButton_LinearRegression.UseVisualStyleBackColor = true;
			// 
			// checkBox_Smoothing
			// 
			this.checkBox_Smoothing.AutoSize = true;
			this.checkBox_Smoothing.BackColor = System.Drawing.Color.Transparent;
			this.checkBox_Smoothing.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.checkBox_Smoothing.Font = new System.Drawing.Font("Open Sans", 12F);
			this.checkBox_Smoothing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.checkBox_Smoothing.Location = new System.Drawing.Point(10, 136);
			this.checkBox_Smoothing.Name = "checkBox_Smoothing";
			this.checkBox_Smoothing.Size = new System.Drawing.Size(300, 26);
			this.checkBox_Smoothing.TabIndex = 3;
			this.checkBox_Smoothing.Text = "Smoothing";
			this.checkBox_Smoothing.TextOffset = new System.Drawing.Size(0, 0);
			this.checkBox_Smoothing.UseVisualStyleBackColor = false;
			// 
			// groupBox_Transform
			// 
			this.groupBox_Transform.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
			this.groupBox_Transform.CaptionOffset = new System.Drawing.Size(4, 12);
			this.groupBox_Transform.Controls.Add(this.radioButton_LogitLog);
			this.groupBox_Transform.Controls.Add(this.radioButton_LogLog);
			this.groupBox_Transform.Controls.Add(this.radioButton_LinLin);
			this.groupBox_Transform.Controls.Add(this.radioButton_LogLin);
			this.groupBox_Transform.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
			this.groupBox_Transform.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.groupBox_Transform.Font = new System.Drawing.Font("Open Sans", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox_Transform.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.groupBox_Transform.Location = new System.Drawing.Point(24, 463);
			this.groupBox_Transform.Name = "groupBox_Transform";
			this.groupBox_Transform.Size = new System.Drawing.Size(515, 172);
			this.groupBox_Transform.TabIndex = 2;
			this.groupBox_Transform.TabStop = false;
			this.groupBox_Transform.Text = "Transformation";
			// 
			// radioButton_LogitLog
			// 
			this.radioButton_LogitLog.AutoSize = true;
			this.radioButton_LogitLog.Font = new System.Drawing.Font("Open Sans", 12F);
			this.radioButton_LogitLog.Location = new System.Drawing.Point(10, 40);
			this.radioButton_LogitLog.Name = "radioButton_LogitLog";
			this.radioButton_LogitLog.Size = new System.Drawing.Size(300, 26);
			this.radioButton_LogitLog.TabIndex = 0;
			this.radioButton_LogitLog.TabStop = true;
			this.radioButton_LogitLog.Text = "Logit-log";
			this.radioButton_LogitLog.UseVisualStyleBackColor = true;
			// 
			// radioButton_LogLog
			// 
			this.radioButton_LogLog.AutoSize = true;
			this.radioButton_LogLog.Font = new System.Drawing.Font("Open Sans", 12F);
			this.radioButton_LogLog.Location = new System.Drawing.Point(10, 72);
			this.radioButton_LogLog.Name = "radioButton_LogLog";
			this.radioButton_LogLog.Size = new System.Drawing.Size(300, 26);
			this.radioButton_LogLog.TabIndex = 1;
			this.radioButton_LogLog.TabStop = true;
			this.radioButton_LogLog.Text = "Log-log";
			this.radioButton_LogLog.UseVisualStyleBackColor = true;
			// 
			// radioButton_LinLin
			// 
			this.radioButton_LinLin.AutoSize = true;
			this.radioButton_LinLin.Font = new System.Drawing.Font("Open Sans", 12F);
			this.radioButton_LinLin.Location = new System.Drawing.Point(10, 104);
			this.radioButton_LinLin.Name = "radioButton_LinLin";
			this.radioButton_LinLin.Size = new System.Drawing.Size(300, 26);
			this.radioButton_LinLin.TabIndex = 2;
			this.radioButton_LinLin.TabStop = true;
			this.radioButton_LinLin.Text = "Lin-lin";
			this.radioButton_LinLin.UseVisualStyleBackColor = true;
			// 
			// radioButton_LogLin
			// 
			this.radioButton_LogLin.AutoSize = true;
			this.radioButton_LogLin.Font = new System.Drawing.Font("Open Sans", 12F);
			this.radioButton_LogLin.Location = new System.Drawing.Point(10, 136);
			this.radioButton_LogLin.Name = "radioButton_LogLin";
			this.radioButton_LogLin.Size = new System.Drawing.Size(300, 26);
			this.radioButton_LogLin.TabIndex = 3;
			this.radioButton_LogLin.TabStop = true;
			this.radioButton_LogLin.Text = "Log-lin";
			this.radioButton_LogLin.UseVisualStyleBackColor = true;
			// 
			// groupBox_Standards
			// 
			this.groupBox_Standards.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
			this.groupBox_Standards.CaptionOffset = new System.Drawing.Size(4, 12);
			this.groupBox_Standards.Controls.Add(this.label_NoStandards);
			this.groupBox_Standards.Controls.Add(this.numericUpDown_NoStandards);
			this.groupBox_Standards.Controls.Add(this.label_StandardsRepl);
			this.groupBox_Standards.Controls.Add(this.numericUpDown_StandardsRepl);
			this.groupBox_Standards.Controls.Add(this.label_CaliConc1);
			this.groupBox_Standards.Controls.Add(this.textBox_CaliConc1);
			this.groupBox_Standards.Controls.Add(this.label_CaliConc2);
			this.groupBox_Standards.Controls.Add(this.textBox_CaliConc2);
			this.groupBox_Standards.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
			this.groupBox_Standards.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.groupBox_Standards.Font = new System.Drawing.Font("Open Sans", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox_Standards.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.groupBox_Standards.Location = new System.Drawing.Point(554, 99);
			this.groupBox_Standards.Name = "groupBox_Standards";
			this.groupBox_Standards.Size = new System.Drawing.Size(515, 190);
			this.groupBox_Standards.TabIndex = 3;
			this.groupBox_Standards.TabStop = false;
			this.groupBox_Standards.Text = "Standards";
			// 
			// label_NoStandards
			// 
			this.label_NoStandards.AutoSize = true;
			this.label_NoStandards.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.label_NoStandards.Font = new System.Drawing.Font("Open Sans", 12F);
			this.label_NoStandards.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.label_NoStandards.Location = new System.Drawing.Point(6, 42);
			this.label_NoStandards.Name = "label_NoStandards";
			this.label_NoStandards.Size = new System.Drawing.Size(200, 22);
			this.label_NoStandards.TabIndex = 0;
			this.label_NoStandards.Text = "Number of standards";
			// 
			// numericUpDown_NoStandards
			// 
			this.numericUpDown_NoStandards.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDown_NoStandards.Location = new System.Drawing.Point(260, 40);
			this.numericUpDown_NoStandards.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.numericUpDown_NoStandards.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
			this.numericUpDown_NoStandards.Name = "numericUpDown_NoStandards";
			this.numericUpDown_NoStandards.Size = new System.Drawing.Size(82, 25);
			this.numericUpDown_NoStandards.TabIndex = 1;
			this.numericUpDown_NoStandards.Value = new decimal(new int[] { 2, 0, 0, 0 });
			// 
			// label_StandardsRepl
			// 
			this.label_StandardsRepl.AutoSize = true;
			this.label_StandardsRepl.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.label_StandardsRepl.Font = new System.Drawing.Font("Open Sans", 12F);
			this.label_StandardsRepl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.label_StandardsRepl.Location = new System.Drawing.Point(6, 74);
			this.label_StandardsRepl.Name = "label_StandardsRepl";
			this.label_StandardsRepl.Size = new System.Drawing.Size(200, 22);
			this.label_StandardsRepl.TabIndex = 2;
			this.label_StandardsRepl.Text = "Replicates";
			// 
			// numericUpDown_StandardsRepl
			// 
			this.numericUpDown_StandardsRepl.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDown_StandardsRepl.Location = new System.Drawing.Point(260, 72);
			this.numericUpDown_StandardsRepl.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.numericUpDown_StandardsRepl.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDown_StandardsRepl.Name = "numericUpDown_StandardsRepl";
			this.numericUpDown_StandardsRepl.Size = new System.Drawing.Size(82, 25);
			this.numericUpDown_StandardsRepl.TabIndex = 3;
			this.numericUpDown_StandardsRepl.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// label_CaliConc1
			// 
			this.label_CaliConc1.AutoSize = true;
			this.label_CaliConc1.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.label_CaliConc1.Font = new System.Drawing.Font("Open Sans", 12F);
			this.label_CaliConc1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.label_CaliConc1.Location = new System.Drawing.Point(6, 110);
			this.label_CaliConc1.Name = "label_CaliConc1";
			this.label_CaliConc1.Size = new System.Drawing.Size(220, 22);
			this.label_CaliConc1.TabIndex = 4;
			this.label_CaliConc1.Text = "Calibrator 1 concentration";
			// 
			// textBox_CaliConc1
			// 
			this.textBox_CaliConc1.FrameMouseOverColor = System.Drawing.Color.Empty;
			this.textBox_CaliConc1.LeftRightTextMargin = 5;
			this.textBox_CaliConc1.Location = new System.Drawing.Point(260, 106);
			this.textBox_CaliConc1.Name = "textBox_CaliConc1";
			this.textBox_CaliConc1.SelectionBorderWidth = 1;
			this.textBox_CaliConc1.Size = new System.Drawing.Size(120, 31);
			this.textBox_CaliConc1.TabIndex = 5;
			this.textBox_CaliConc1.Watermark = null;
			// 
			// label_CaliConc2
			// 
			this.label_CaliConc2.AutoSize = true;
			this.label_CaliConc2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.label_CaliConc2.Font = new System.Drawing.Font("Open Sans", 12F);
			this.label_CaliConc2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.label_CaliConc2.Location = new System.Drawing.Point(6, 146);
			this.label_CaliConc2.Name = "label_CaliConc2";
			this.label_CaliConc2.Size = new System.Drawing.Size(220, 22);
			this.label_CaliConc2.TabIndex = 6;
			this.label_CaliConc2.Text = "Calibrator 2 concentration";
			// 
			// textBox_CaliConc2
			// 
			this.textBox_CaliConc2.FrameMouseOverColor = System.Drawing.Color.Empty;
			this.textBox_CaliConc2.LeftRightTextMargin = 5;
			this.textBox_CaliConc2.Location = new System.Drawing.Point(260, 142);
			this.textBox_CaliConc2.Name = "textBox_CaliConc2";
			this.textBox_CaliConc2.SelectionBorderWidth = 1;
			this.textBox_CaliConc2.Size = new System.Drawing.Size(120, 31);
			this.textBox_CaliConc2.TabIndex = 7;
			this.textBox_CaliConc2.Watermark = null;
			// 
			// groupBox_Results
			// 
			this.groupBox_Results.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
			this.groupBox_Results.CaptionOffset = new System.Drawing.Size(4, 12);
			this.groupBox_Results.Controls.Add(this.label_NoDecimals);
			this.groupBox_Results.Controls.Add(this.numericUpDown_NoDecimals);
			this.groupBox_Results.Controls.Add(this.label_ConcUnit);
			this.groupBox_Results.Controls.Add(this.textBox_ConcUnit);
			this.groupBox_Results.Controls.Add(this.checkBox_UseExpRange);
			this.groupBox_Results.Controls.Add(this.label_LowLimitExpRange);
			this.groupBox_Results.Controls.Add(this.textBox_LowLimitExpRange);
			this.groupBox_Results.Controls.Add(this.label_HighLimitExpRange);
			this.groupBox_Results.Controls.Add(this.textBox_HighLimitExpRange);
			this.groupBox_Results.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
			this.groupBox_Results.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.groupBox_Results.Font = new System.Drawing.Font("Open Sans", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox_Results.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.groupBox_Results.Location = new System.Drawing.Point(554, 299);
			this.groupBox_Results.Name = "groupBox_Results";
			this.groupBox_Results.Size = new System.Drawing.Size(515, 240);
			this.groupBox_Results.TabIndex = 4;
			this.groupBox_Results.TabStop = false;
			this.groupBox_Results.Text = "Results";
			// 
			// label_NoDecimals
			// 
			this.label_NoDecimals.AutoSize = true;
			this.label_NoDecimals.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.label_NoDecimals.Font = new System.Drawing.Font("Open Sans", 12F);
			this.label_NoDecimals.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.label_NoDecimals.Location = new System.Drawing.Point(6, 42);
			this.label_NoDecimals.Name = "label_NoDecimals";
			this.label_NoDecimals.Size = new System.Drawing.Size(200, 22);
			this.label_NoDecimals.TabIndex = 0;
			this.label_NoDecimals.Text = "Decimals";
			// 
			// numericUpDown_NoDecimals
			// 
			this.numericUpDown_NoDecimals.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDown_NoDecimals.Location = new System.Drawing.Point(260, 40);
			this.numericUpDown_NoDecimals.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
			this.numericUpDown_NoDecimals.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.numericUpDown_NoDecimals.Name = "numericUpDown_NoDecimals";
			this.numericUpDown_NoDecimals.Size = new System.Drawing.Size(82, 25);
			this.numericUpDown_NoDecimals.TabIndex = 1;
			this.numericUpDown_NoDecimals.Value = new decimal(new int[] { 0, 0, 0, 0 });
			// 
			// label_ConcUnit
			// 
			this.label_ConcUnit.AutoSize = true;
			this.label_ConcUnit.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.label_ConcUnit.Font = new System.Drawing.Font("Open Sans", 12F);
			this.label_ConcUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.label_ConcUnit.Location = new System.Drawing.Point(6, 78);
			this.label_ConcUnit.Name = "label_ConcUnit";
			this.label_ConcUnit.Size = new System.Drawing.Size(200, 22);
			this.label_ConcUnit.TabIndex = 2;
			this.label_ConcUnit.Text = "Concentration unit";
			// 
			// textBox_ConcUnit
			// 
			this.textBox_ConcUnit.FrameMouseOverColor = System.Drawing.Color.Empty;
			this.textBox_ConcUnit.LeftRightTextMargin = 5;
			this.textBox_ConcUnit.Location = new System.Drawing.Point(260, 74);
			this.textBox_ConcUnit.Name = "textBox_ConcUnit";
			this.textBox_ConcUnit.SelectionBorderWidth = 1;
			this.textBox_ConcUnit.Size = new System.Drawing.Size(120, 31);
			this.textBox_ConcUnit.TabIndex = 3;
			this.textBox_ConcUnit.Watermark = null;
			// 
			// checkBox_UseExpRange
			// 
			this.checkBox_UseExpRange.AutoSize = true;
			this.checkBox_UseExpRange.BackColor = System.Drawing.Color.Transparent;
			this.checkBox_UseExpRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.checkBox_UseExpRange.Font = new System.Drawing.Font("Open Sans", 12F);
			this.checkBox_UseExpRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.checkBox_UseExpRange.Location = new System.Drawing.Point(6, 114);
			this.checkBox_UseExpRange.Name = "checkBox_UseExpRange";
			this.checkBox_UseExpRange.Size = new System.Drawing.Size(200, 26);
			this.checkBox_UseExpRange.TabIndex = 4;
			this.checkBox_UseExpRange.Text = "Expected range";
			this.checkBox_UseExpRange.TextOffset = new System.Drawing.Size(0, 0);
			this.checkBox_UseExpRange.UseVisualStyleBackColor = false;
			this.checkBox_UseExpRange.CheckedChanged += new System.EventHandler(this.checkBox_UseExpRange_CheckedChanged);
			// 
			// label_LowLimitExpRange
			// 
			this.label_LowLimitExpRange.AutoSize = true;
			this.label_LowLimitExpRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.label_LowLimitExpRange.Font = new System.Drawing.Font("Open Sans", 12F);
			this.label_LowLimitExpRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.label_LowLimitExpRange.Location = new System.Drawing.Point(6, 150);
			this.label_LowLimitExpRange.Name = "label_LowLimitExpRange";
			this.label_LowLimitExpRange.Size = new System.Drawing.Size(200, 22);
			this.label_LowLimitExpRange.TabIndex = 5;
			this.label_LowLimitExpRange.Text = "Low limit";
			// 
			// textBox_LowLimitExpRange
			// 
			this.textBox_LowLimitExpRange.FrameMouseOverColor = System.Drawing.Color.Empty;
			this.textBox_LowLimitExpRange.LeftRightTextMargin = 5;
			this.textBox_LowLimitExpRange.Location = new System.Drawing.Point(260, 146);
			this.textBox_LowLimitExpRange.Name = "textBox_LowLimitExpRange";
			this.textBox_LowLimitExpRange.SelectionBorderWidth = 1;
			this.textBox_LowLimitExpRange.Size = new System.Drawing.Size(120, 31);
			this.textBox_LowLimitExpRange.TabIndex = 6;
			this.textBox_LowLimitExpRange.Watermark = null;
			// 
			// label_HighLimitExpRange
			// 
			this.label_HighLimitExpRange.AutoSize = true;
			this.label_HighLimitExpRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.label_HighLimitExpRange.Font = new System.Drawing.Font("Open Sans", 12F);
			this.label_HighLimitExpRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.label_HighLimitExpRange.Location = new System.Drawing.Point(6, 186);
			this.label_HighLimitExpRange.Name = "label_HighLimitExpRange";
			this.label_HighLimitExpRange.Size = new System.Drawing.Size(200, 22);
			this.label_HighLimitExpRange.TabIndex = 7;
			this.label_HighLimitExpRange.Text = "High limit";
			// 
			// textBox_HighLimitExpRange
			// 
			this.textBox_HighLimitExpRange.FrameMouseOverColor = System.Drawing.Color.Empty;
			this.textBox_HighLimitExpRange.LeftRightTextMargin = 5;
			this.textBox_HighLimitExpRange.Location = new System.Drawing.Point(260, 182);
			this.textBox_HighLimitExpRange.Name = "textBox_HighLimitExpRange";
			this.textBox_HighLimitExpRange.SelectionBorderWidth = 1;
			this.textBox_HighLimitExpRange.Size = new System.Drawing.Size(120, 31);
			this.textBox_HighLimitExpRange.TabIndex = 8;
			this.textBox_HighLimitExpRange.Watermark = null;
			// 
			// CurvePropertiesPage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
			this.Controls.Add(this.groupBox_StdType);
			this.Controls.Add(this.groupBox_CurveFit);
			this.Controls.Add(this.groupBox_Transform);
			this.Controls.Add(this.groupBox_Standards);
			this.Controls.Add(this.groupBox_Results);
			this.Name = "CurvePropertiesPage";
			this.Size = new System.Drawing.Size(1090, 660);
			this.SetActive += new System.ComponentModel.CancelEventHandler(this.CurvePropertiesPage_SetActive);
			this.WizardNext += new Wizard.UI.WizardPageEventHandler(this.CurvePropertiesPage_WizardNext);
			this.WizardBack += new Wizard.UI.WizardPageEventHandler(this.CurvePropertiesPage_WizardBack);
			this.Controls.SetChildIndex(this.Banner, 0);
			this.Controls.SetChildIndex(this.groupBox_StdType, 0);
			this.Controls.SetChildIndex(this.groupBox_CurveFit, 0);
			this.Controls.SetChildIndex(this.groupBox_Transform, 0);
			this.Controls.SetChildIndex(this.groupBox_Standards, 0);
			this.Controls.SetChildIndex(this.groupBox_Results, 0);
			this.groupBox_StdType.ResumeLayout(false);
			this.groupBox_StdType.PerformLayout();
			this.groupBox_CurveFit.ResumeLayout(false);
			this.groupBox_CurveFit.PerformLayout();
			this.groupBox_Transform.ResumeLayout(false);
			this.groupBox_Transform.PerformLayout();
			this.groupBox_Standards.ResumeLayout(false);
			this.groupBox_Standards.PerformLayout();
			this.groupBox_Results.ResumeLayout(false);
			this.groupBox_Results.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
