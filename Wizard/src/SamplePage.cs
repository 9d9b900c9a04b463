/*
 * Maps the protocol's well counts and replicate counts onto seven numeric boxes, and maps them
 * back. The constructor takes the MainPara, keeps its protocol and caps each box with protocol
 * limits. SetActive then copies the protocol values into the boxes on every visit, clamped to
 * those caps. Leaving the page by Next or Back runs storeValues. It writes each box that differs
 * into the protocol, raises the matching change flag on the parent WizardSheet, and marks the
 * protocol as changed when any flag is up.
 */
using System;
using System.ComponentModel;
using RenvaLin;
using ParaLayer;

namespace Wizard
{
	/// <summary>
	/// Wizard page for the wells of the assay: samples, blanks, controls and calibrators with
	/// their replicates, all stored in the protocol. A changed value is reported to the sheet, so
	/// the plate layout page rebuilds the layout.
	/// </summary>
	public class SamplePage : Wizard.UI.InternalWizardPage
	{
		private ParaLayer.MainPara mainPara;
		private Protocol protocol;
		private System.ComponentModel.IContainer components = null;
		private BtGroupBox groupBox_Samples;
		private BtLabel label_NoSamples;
		private BtNumericUpDown numericUpDown_NoSamples;
		private BtLabel label_SamplesRepl;
		private BtNumericUpDown numericUpDown_SamplesRepl;
		private BtGroupBox groupBox_Blanks;
		private BtLabel label_NoBlanks;
		private BtNumericUpDown numericUpDown_NoBlanks;
		private BtGroupBox groupBox_Controls;
		private BtLabel label_NoControls;
		private BtNumericUpDown numericUpDown_NoControls;
		private BtLabel label_ControlsRepl;
		private BtNumericUpDown numericUpDown_ControlsRepl;
		private BtGroupBox groupBox_Calibrators;
		private BtLabel label_NoCalibrators;
		private BtNumericUpDown numericUpDown_NoCalibrators;
		private BtLabel label_CalibratorsRepl;
		private BtNumericUpDown numericUpDown_CalibratorsRepl;
		public SamplePage()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		// SamplePage
		// ----------------------------------------
		public SamplePage(object o)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// The argument must be a MainPara, or this cast throws InvalidCastException.
			mainPara = (MainPara) o;
			protocol = mainPara.protocol;

			// The limits are the protocol's own.
			numericUpDown_NoSamples.Maximum = Utilities.Constants.DO_MAX_WELLS;
			numericUpDown_SamplesRepl.Maximum = protocol.MaxReplicates;
			// The blank count takes the replicate cap, not the controls cap.
			numericUpDown_NoBlanks.Maximum = protocol.MaxReplicates;
			numericUpDown_NoControls.Maximum = protocol.MaxControls;
			numericUpDown_ControlsRepl.Maximum = protocol.MaxReplicates;
			// The calibrator count is capped by the length of CaliConc, so it cannot exceed the
			// number of concentration entries.
			numericUpDown_NoCalibrators.Maximum = protocol.CaliConc.Length;
			numericUpDown_CalibratorsRepl.Maximum = protocol.MaxReplicates;
		}

		/// <summary>
		/// Runs on every visit and shows the protocol values. Blanks, controls and calibrators are
		/// placed on the plate only for an immunoassay, so their boxes are disabled otherwise.
		/// </summary>
		private void SamplePage_SetActive(object sender, CancelEventArgs e)
		{
			// The title is replaced only for an immunoassay; for any other type the banner keeps
			// the title it already has.
			if (protocol.ProtType == "Immunoassay")
				Banner.Title = Properties.Resources.Prot_Title_Immuno + protocol.ProtName;

			// NoSamples is -1 until it is set; the box then shows its minimum, and the protocol
			// keeps -1 unless the user changes the number.
			SetValue(numericUpDown_NoSamples, protocol.NoSamples);
			// Replicate values are clamped too. A stored 0 is below the minimum of 1, so it shows
			// as 1, and storeValues then writes 1 back and counts it as a change.
			SetValue(numericUpDown_SamplesRepl, protocol.SamplesRepl);
			SetValue(numericUpDown_NoBlanks, protocol.NoBlanks);
			SetValue(numericUpDown_NoControls, protocol.NoControls);
			SetValue(numericUpDown_ControlsRepl, protocol.ControlsRepl);
			SetValue(numericUpDown_NoCalibrators, protocol.NoCalibrators);
			SetValue(numericUpDown_CalibratorsRepl, protocol.CalibratorsRepl);

			// The boxes are only disabled, not reset. Their values stay in the protocol and are
			// still compared in storeValues.
			bool bImmuno = (protocol.ProtType == "Immunoassay");
			groupBox_Blanks.Enabled = bImmuno;
			groupBox_Controls.Enabled = bImmuno;
			groupBox_Calibrators.Enabled = bImmuno;

			// Only Back and Next are offered, so the wizard cannot be finished from this page.
			SetWizardButtons(Wizard.UI.WizardButtons.Back | Wizard.UI.WizardButtons.Next);
		}

		// SetValue: a value outside the box's range is shown as the nearest limit.
		// ----------------------------------------
		private void SetValue(BtNumericUpDown numericUpDown, int nValue)
		{
			// For example, with Minimum 0 and Maximum 10, a value of 12 becomes Min(10,12)=10, and
			// -1 becomes Max(0,-1)=0.
			numericUpDown.Value = Math.Max(numericUpDown.Minimum, Math.Min(numericUpDown.Maximum, nValue));
		}

		// SamplePage_WizardNext
		// ---------------------------------
		private void SamplePage_WizardNext(object sender, Wizard.UI.WizardPageEventArgs e)
		{
			// Storing on both Next and Back keeps the values entered here whichever way the user
			// leaves.
			storeValues();
		}

		// SamplePage_WizardBack
		// ---------------------------------
		private void SamplePage_WizardBack(object sender, Wizard.UI.WizardPageEventArgs e)
		{
			storeValues();
		}

		// storeValues
		// ------------------------
		private void storeValues()
		{
			// The page must be hosted in a WizardSheet, or this cast throws. This page only ever
			// sets the sheet's flags to true, so a flag raised on an earlier visit keeps
			// SomethingChanged set on later visits.
			WizardSheet sheet = (WizardSheet)this.ParentForm;

			// Only a number that differs from the protocol is written and reported, so an unset
			// sample count stays -1 when the box is left alone.
			if (numericUpDown_NoSamples.Value != Math.Max(numericUpDown_NoSamples.Minimum, protocol.NoSamples))
			{
				// For example, NoSamples -1 with the box left at 0 gives Max(0,-1)=0, which equals
				// the box, so nothing is written. Entering 24 writes 24 and sets the flag.
				protocol.NoSamples = (short)numericUpDown_NoSamples.Value;
				sheet.NoSamplesChanged = true;
			}
			if (numericUpDown_SamplesRepl.Value != protocol.SamplesRepl)
			{
				protocol.SamplesRepl = (short)numericUpDown_SamplesRepl.Value;
				sheet.SamplesReplChanged = true;
			}
			if (numericUpDown_NoBlanks.Value != protocol.NoBlanks)
			{
				protocol.NoBlanks = (short)numericUpDown_NoBlanks.Value;
				sheet.NoBlanksChanged = true;
			}
			if (numericUpDown_NoControls.Value != protocol.NoControls)
			{
				protocol.NoControls = (short)numericUpDown_NoControls.Value;
				sheet.NoControlsChanged = true;
			}
			if (numericUpDown_ControlsRepl.Value != protocol.ControlsRepl)
			{
				protocol.ControlsRepl = (short)numericUpDown_ControlsRepl.Value;
				sheet.ControlsReplChanged = true;
			}
			// The calibrator count has no flag of its own on the sheet; it shares the replicate
			// flag, since both change the calibrator wells.
			if (numericUpDown_NoCalibrators.Value != protocol.NoCalibrators)
			{
				protocol.NoCalibrators = (short)numericUpDown_NoCalibrators.Value;
				sheet.CalibratorsReplChanged = true;
			}
			if (numericUpDown_CalibratorsRepl.Value != protocol.CalibratorsRepl)
			{
				protocol.CalibratorsRepl = (short)numericUpDown_CalibratorsRepl.Value;
				sheet.CalibratorsReplChanged = true;
			}

			// The plate layout page rebuilds its layout only while SomethingChanged is set.
			if (sheet.NoSamplesChanged || sheet.SamplesReplChanged || sheet.NoBlanksChanged || sheet.NoControlsChanged
			 || sheet.ControlsReplChanged || sheet.CalibratorsReplChanged)
				protocol.SomethingChanged = true;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here; the base call then disposes the page
			// itself.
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
			this.groupBox_Samples = new RenvaLin.BtGroupBox();
			this.label_NoSamples = new RenvaLin.BtLabel();
			this.numericUpDown_NoSamples = new RenvaLin.BtNumericUpDown();
			this.label_SamplesRepl = new RenvaLin.BtLabel();
			this.numericUpDown_SamplesRepl = new RenvaLin.BtNumericUpDown();
			this.groupBox_Blanks = new RenvaLin.BtGroupBox();
			this.label_NoBlanks = new RenvaLin.BtLabel();
			this.numericUpDown_NoBlanks = new RenvaLin.BtNumericUpDown();
			this.groupBox_Controls = new RenvaLin.BtGroupBox();
			this.label_NoControls = new RenvaLin.BtLabel();
			this.numericUpDown_NoControls = new RenvaLin.BtNumericUpDown();
			this.label_ControlsRepl = new RenvaLin.BtLabel();
			this.numericUpDown_ControlsRepl = new RenvaLin.BtNumericUpDown();
			this.groupBox_Calibrators = new RenvaLin.BtGroupBox();
			this.label_NoCalibrators = new RenvaLin.BtLabel();
			this.numericUpDown_NoCalibrators = new RenvaLin.BtNumericUpDown();
			this.label_CalibratorsRepl = new RenvaLin.BtLabel();
			this.numericUpDown_CalibratorsRepl = new RenvaLin.BtNumericUpDown();
			this.groupBox_Samples.SuspendLayout();
			this.groupBox_Blanks.SuspendLayout();
			this.groupBox_Controls.SuspendLayout();
			this.groupBox_Calibrators.SuspendLayout();
			this.SuspendLayout();
			//
			// Banner
			//
			this.Banner.Size = new System.Drawing.Size(1090, 81);
			this.Banner.Subtitle = "Define samples, blanks, controls and calibrators.";
			this.Banner.Title = "Sample Page";
			// 
			// groupBox_Samples
			// 
			this.groupBox_Samples.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
			this.groupBox_Samples.CaptionOffset = new System.Drawing.Size(4, 12);
			this.groupBox_Samples.Controls.Add(this.numericUpDown_NoSamples);
			this.groupBox_Samples.Controls.Add(this.label_NoSamples);
			this.groupBox_Samples.Controls.Add(this.numericUpDown_SamplesRepl);
			this.groupBox_Samples.Controls.Add(this.label_SamplesRepl);
			this.groupBox_Samples.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
			this.groupBox_Samples.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.groupBox_Samples.Font = new System.Drawing.Font("Open Sans", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox_Samples.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.groupBox_Samples.Location = new System.Drawing.Point(24, 99);
			this.groupBox_Samples.Name = "groupBox_Samples";
			this.groupBox_Samples.Size = new System.Drawing.Size(1045, 130);
			this.groupBox_Samples.TabIndex = 0;
			this.groupBox_Samples.TabStop = false;
			this.groupBox_Samples.Text = "Samples";
			// 
			// label_NoSamples
			// 
			this.label_NoSamples.AutoSize = true;
			this.label_NoSamples.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.label_NoSamples.Font = new System.Drawing.Font("Open Sans", 12F);
			this.label_NoSamples.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.label_NoSamples.Location = new System.Drawing.Point(6, 50);
			this.label_NoSamples.Name = "label_NoSamples";
			this.label_NoSamples.Size = new System.Drawing.Size(200, 22);
			this.label_NoSamples.TabIndex = 0;
			this.label_NoSamples.Text = "Number of samples";
			// 
			// numericUpDown_NoSamples
			// 
			this.numericUpDown_NoSamples.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDown_NoSamples.Location = new System.Drawing.Point(260, 48);
			this.numericUpDown_NoSamples.Maximum = new decimal(new int[] { 1536, 0, 0, 0 });
			this.numericUpDown_NoSamples.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.numericUpDown_NoSamples.Name = "numericUpDown_NoSamples";
			this.numericUpDown_NoSamples.Size = new System.Drawing.Size(82, 25);
			this.numericUpDown_NoSamples.TabIndex = 1;
			this.numericUpDown_NoSamples.Value = new decimal(new int[] { 0, 0, 0, 0 });
			// 
			// label_SamplesRepl
			// 
			this.label_SamplesRepl.AutoSize = true;
			this.label_SamplesRepl.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.label_SamplesRepl.Font = new System.Drawing.Font("Open Sans", 12F);
			this.label_SamplesRepl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.label_SamplesRepl.Location = new System.Drawing.Point(6, 90);
			this.label_SamplesRepl.Name = "label_SamplesRepl";
			this.label_SamplesRepl.Size = new System.Drawing.Size(200, 22);
			this.label_SamplesRepl.TabIndex = 2;
			this.label_SamplesRepl.Text = "Replicates";
			// 
			// numericUpDown_SamplesRepl
			// 
			this.numericUpDown_SamplesRepl.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDown_SamplesRepl.Location = new System.Drawing.Point(260, 88);
			this.numericUpDown_SamplesRepl.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.numericUpDown_SamplesRepl.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDown_SamplesRepl.Name = "numericUpDown_SamplesRepl";
			this.numericUpDown_SamplesRepl.Size = new System.Drawing.Size(82, 25);
			this.numericUpDown_SamplesRepl.TabIndex = 3;
			this.numericUpDown_SamplesRepl.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// groupBox_Blanks
			// 
			this.groupBox_Blanks.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
			this.groupBox_Blanks.CaptionOffset = new System.Drawing.Size(4, 12);
			this.groupBox_Blanks.Controls.Add(this.numericUpDown_NoBlanks);
			this.groupBox_Blanks.Controls.Add(this.label_NoBlanks);
			this.groupBox_Blanks.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
			this.groupBox_Blanks.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.groupBox_Blanks.Font = new System.Drawing.Font("Open Sans", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox_Blanks.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.groupBox_Blanks.Location = new System.Drawing.Point(24, 239);
			this.groupBox_Blanks.Name = "groupBox_Blanks";
			this.groupBox_Blanks.Size = new System.Drawing.Size(1045, 90);
			this.groupBox_Blanks.TabIndex = 1;
			this.groupBox_Blanks.TabStop = false;
			this.groupBox_Blanks.Text = "Blanks";
			// 
			// label_NoBlanks
			// 
			this.label_NoBlanks.AutoSize = true;
			this.label_NoBlanks.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.label_NoBlanks.Font = new System.Drawing.Font("Open Sans", 12F);
			this.label_NoBlanks.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.label_NoBlanks.Location = new System.Drawing.Point(6, 50);
			this.label_NoBlanks.Name = "label_NoBlanks";
			this.label_NoBlanks.Size = new System.Drawing.Size(200, 22);
			this.label_NoBlanks.TabIndex = 0;
			this.label_NoBlanks.Text = "Number of blanks";
			// 
			// numericUpDown_NoBlanks
			// 
			this.numericUpDown_NoBlanks.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDown_NoBlanks.Location = new System.Drawing.Point(260, 48);
			this.numericUpDown_NoBlanks.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.numericUpDown_NoBlanks.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.numericUpDown_NoBlanks.Name = "numericUpDown_NoBlanks";
			this.numericUpDown_NoBlanks.Size = new System.Drawing.Size(82, 25);
			this.numericUpDown_NoBlanks.TabIndex = 1;
			this.numericUpDown_NoBlanks.Value = new decimal(new int[] { 0, 0, 0, 0 });
			// 
			// groupBox_Controls
			// 
			this.groupBox_Controls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
			this.groupBox_Controls.CaptionOffset = new System.Drawing.Size(4, 12);
			this.groupBox_Controls.Controls.Add(this.numericUpDown_NoControls);
			this.groupBox_Controls.Controls.Add(this.label_NoControls);
			this.groupBox_Controls.Controls.Add(this.numericUpDown_ControlsRepl);
			this.groupBox_Controls.Controls.Add(this.label_ControlsRepl);
			this.groupBox_Controls.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
			this.groupBox_Controls.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.groupBox_Controls.Font = new System.Drawing.Font("Open Sans", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox_Controls.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.groupBox_Controls.Location = new System.Drawing.Point(24, 339);
			this.groupBox_Controls.Name = "groupBox_Controls";
			this.groupBox_Controls.Size = new System.Drawing.Size(1045, 130);
			this.groupBox_Controls.TabIndex = 2;
			this.groupBox_Controls.TabStop = false;
			this.groupBox_Controls.Text = "Controls";
			// 
			// label_NoControls
			// 
			this.label_NoControls.AutoSize = true;
			this.label_NoControls.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.label_NoControls.Font = new System.Drawing.Font("Open Sans", 12F);
			this.label_NoControls.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.label_NoControls.Location = new System.Drawing.Point(6, 50);
			this.label_NoControls.Name = "label_NoControls";
			this.label_NoControls.Size = new System.Drawing.Size(200, 22);
			this.label_NoControls.TabIndex = 0;
			this.label_NoControls.Text = "Number of controls";
			// 
			// numericUpDown_NoControls
			// 
			this.numericUpDown_NoControls.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDown_NoControls.Location = new System.Drawing.Point(260, 48);
			this.numericUpDown_NoControls.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.numericUpDown_NoControls.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.numericUpDown_NoControls.Name = "numericUpDown_NoControls";
			this.numericUpDown_NoControls.Size = new System.Drawing.Size(82, 25);
			this.numericUpDown_NoControls.TabIndex = 1;
			this.numericUpDown_NoControls.Value = new decimal(new int[] { 0, 0, 0, 0 });
			// 
			// label_ControlsRepl
			// 
			this.label_ControlsRepl.AutoSize = true;
			this.label_ControlsRepl.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.label_ControlsRepl.Font = new System.Drawing.Font("Open Sans", 12F);
			this.label_ControlsRepl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.label_ControlsRepl.Location = new System.Drawing.Point(6, 90);
			this.label_ControlsRepl.Name = "label_ControlsRepl";
			this.label_ControlsRepl.Size = new System.Drawing.Size(200, 22);
			this.label_ControlsRepl.TabIndex = 2;
			this.label_ControlsRepl.Text = "Replicates";
			// 
			// numericUpDown_ControlsRepl
			// 
			this.numericUpDown_ControlsRepl.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDown_ControlsRepl.Location = new System.Drawing.Point(260, 88);
			this.numericUpDown_ControlsRepl.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.numericUpDown_ControlsRepl.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDown_ControlsRepl.Name = "numericUpDown_ControlsRepl";
			this.numericUpDown_ControlsRepl.Size = new System.Drawing.Size(82, 25);
			this.numericUpDown_ControlsRepl.TabIndex = 3;
			this.numericUpDown_ControlsRepl.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// groupBox_Calibrators
			// 
			this.groupBox_Calibrators.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
			this.groupBox_Calibrators.CaptionOffset = new System.Drawing.Size(4, 12);
			this.groupBox_Calibrators.Controls.Add(this.numericUpDown_NoCalibrators);
			this.groupBox_Calibrators.Controls.Add(this.label_NoCalibrators);
			this.groupBox_Calibrators.Controls.Add(this.numericUpDown_CalibratorsRepl);
			this.groupBox_Calibrators.Controls.Add(this.label_CalibratorsRepl);
			this.groupBox_Calibrators.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
			this.groupBox_Calibrators.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.groupBox_Calibrators.Font = new System.Drawing.Font("Open Sans", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox_Calibrators.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.groupBox_Calibrators.Location = new System.Drawing.Point(24, 479);
			this.groupBox_Calibrators.Name = "groupBox_Calibrators";
			this.groupBox_Calibrators.Size = new System.Drawing.Size(1045, 130);
			this.groupBox_Calibrators.TabIndex = 3;
			this.groupBox_Calibrators.TabStop = false;
			this.groupBox_Calibrators.Text = "Calibrators";
			// 
			// label_NoCalibrators
			// 
			this.label_NoCalibrators.AutoSize = true;
			this.label_NoCalibrators.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.label_NoCalibrators.Font = new System.Drawing.Font("Open Sans", 12F);
			this.label_NoCalibrators.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.label_NoCalibrators.Location = new System.Drawing.Point(6, 50);
			this.label_NoCalibrators.Name = "label_NoCalibrators";
			this.label_NoCalibrators.Size = new System.Drawing.Size(200, 22);
			this.label_NoCalibrators.TabIndex = 0;
			this.label_NoCalibrators.Text = "Number of calibrators";
			// 
			// numericUpDown_NoCalibrators
			// 
			this.numericUpDown_NoCalibrators.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDown_NoCalibrators.Location = new System.Drawing.Point(260, 48);
			this.numericUpDown_NoCalibrators.Maximum = new decimal(new int[] { 2, 0, 0, 0 });
			this.numericUpDown_NoCalibrators.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDown_NoCalibrators.Name = "numericUpDown_NoCalibrators";
			this.numericUpDown_NoCalibrators.Size = new System.Drawing.Size(82, 25);
			this.numericUpDown_NoCalibrators.TabIndex = 1;
			this.numericUpDown_NoCalibrators.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// label_CalibratorsRepl
			// 
			this.label_CalibratorsRepl.AutoSize = true;
			this.label_CalibratorsRepl.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.label_CalibratorsRepl.Font = new System.Drawing.Font("Open Sans", 12F);
			this.label_CalibratorsRepl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.label_CalibratorsRepl.Location = new System.Drawing.Point(6, 90);
			this.label_CalibratorsRepl.Name = "label_CalibratorsRepl";
			this.label_CalibratorsRepl.Size = new System.Drawing.Size(200, 22);
			this.label_CalibratorsRepl.TabIndex = 2;
			this.label_CalibratorsRepl.Text = "Replicates";
			// 
			// numericUpDown_CalibratorsRepl
			// 
			this.numericUpDown_CalibratorsRepl.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDown_CalibratorsRepl.Location = new System.Drawing.Point(260, 88);
			this.numericUpDown_CalibratorsRepl.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.numericUpDown_CalibratorsRepl.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDown_CalibratorsRepl.Name = "numericUpDown_CalibratorsRepl";
			this.numericUpDown_CalibratorsRepl.Size = new System.Drawing.Size(82, 25);
			this.numericUpDown_CalibratorsRepl.TabIndex = 3;
			this.numericUpDown_CalibratorsRepl.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// SamplePage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
			this.Controls.Add(this.groupBox_Samples);
			this.Controls.Add(this.groupBox_Blanks);
			this.Controls.Add(this.groupBox_Controls);
			this.Controls.Add(this.groupBox_Calibrators);
			this.Name = "SamplePage";
			this.Size = new System.Drawing.Size(1090, 660);
			this.SetActive += new System.ComponentModel.CancelEventHandler(this.SamplePage_SetActive);
			this.WizardNext += new Wizard.UI.WizardPageEventHandler(this.SamplePage_WizardNext);
			this.WizardBack += new Wizard.UI.WizardPageEventHandler(this.SamplePage_WizardBack);
			this.Controls.SetChildIndex(this.Banner, 0);
			this.Controls.SetChildIndex(this.groupBox_Samples, 0);
			this.Controls.SetChildIndex(this.groupBox_Blanks, 0);
			this.Controls.SetChildIndex(this.groupBox_Controls, 0);
			this.Controls.SetChildIndex(this.groupBox_Calibrators, 0);
			this.groupBox_Samples.ResumeLayout(false);
			this.groupBox_Samples.PerformLayout();
			this.groupBox_Blanks.ResumeLayout(false);
			this.groupBox_Blanks.PerformLayout();
			this.groupBox_Controls.ResumeLayout(false);
			this.groupBox_Controls.PerformLayout();
			this.groupBox_Calibrators.ResumeLayout(false);
			this.groupBox_Calibrators.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
