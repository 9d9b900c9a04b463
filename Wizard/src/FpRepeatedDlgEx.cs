/*
 * A dialog that fills its client area with an FpRepeatedCtrl so the user can edit a repeated
 * fluorescence polarisation protocol. The constructors that take a protocol object run
 * InitializeComponent first. They then hand the object, its MainPara and the filter/slide setting
 * to the control, and keep the same object in obj. On Load the form wires its own OK handler and
 * maps Enter and Esc to the control's buttons. OK closes the form with DialogResult.OK unless the
 * control has raised its Cancel flag.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using ParaLayer;
using Utilities;

namespace Wizard
{
	/// <summary>
	/// Dialog hosting the settings control for repeated fluorescence polarisation measurements.
	/// </summary>
	public class FpRepeatedDlgEx : System.Windows.Forms.Form
	{
		/// <summary>
		/// The parameter layer.
		/// </summary>
		protected MainPara mainPara;

		/// <summary>
		/// The object with protocol data.
		/// </summary>
		private FpRepeatedObj obj;

		/// <summary>
		/// Gets or sets the parameter layer.
		/// </summary>
		/// <value>The parameter layer.</value>
		public MainPara MainPara
		{
			get { return this.mainPara; }
			// Only the form's field changes; the hosted control keeps the MainPara it was given in
			// Init.
			set { this.mainPara = value; }
		}

		/// <summary>
		/// Gets or sets the protocol.
		/// </summary>
		/// <value>The protocol.</value>
		public FpRepeatedObj Obj
		{
			get { return this.obj; }
			// Replacing Obj here does not pass the new object on to the hosted control.
			set { this.obj = value; }
		}

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private FpRepeatedCtrl fpRepeatedCtrl;

		/// <summary>
		/// Initializes a new instance of the <see cref="FpRepeatedDlgEx"/> class.
		/// </summary>
		public FpRepeatedDlgEx()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FpRepeatedDlgEx"/> class.
		/// </summary>
		/// <param name="o">The object with the protocol data.</param>
		public FpRepeatedDlgEx(object o)
		{
			// Passes default(FilterSlides), which in Init replaces the value InitializeComponent
			// loads from resources.
			this.Init(o, default(FilterSlides));
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FpRepeatedDlgEx"/> class.
		/// </summary>
		/// <param name="o">The object with the protocol data.</param>
		/// <param name="filterSlides">Filter or slide changed.</param>
		public FpRepeatedDlgEx(object o, FilterSlides filterSlides)
		{
			this.Init(o, filterSlides);
		}

		/// <summary>
		/// Initializes the specified protocol.
		/// </summary>
		/// <param name="o">The object with the protocol data.</param>
		/// <param name="filterSlides">Filter or slide changed.</param>
		private void Init(object o, FilterSlides filterSlides)
		{
			// Required for Windows Form Designer support
			InitializeComponent();

			// Any argument that is not an FpRepeatedExObj makes this cast throw
			// InvalidCastException.
			this.fpRepeatedCtrl.Obj = (FpRepeatedExObj)o;
			this.fpRepeatedCtrl.MainPara = this.fpRepeatedCtrl.Obj.MainPara;
			this.obj = this.fpRepeatedCtrl.Obj;

			// Set after InitializeComponent so the caller's value overrides the one the designer
			// code loads from the resource file.
			this.fpRepeatedCtrl.Filterslides = filterSlides;
		}

		/// <summary>
		/// Handles the Load event of the FpRepeatedDlgEx control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void FpRepeatedDlgEx_Load(object sender, System.EventArgs e)
		{
			// wire form OK button AFTER everything else is done
			// if Cancel called by user it has to be executed before the form is closed

			this.fpRepeatedCtrl.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.AcceptButton = this.fpRepeatedCtrl.btnOk;
			// Esc then clicks btnCancel, while Enter clicks btnOk and so reaches btnOk_Click.
			this.CancelButton = this.fpRepeatedCtrl.btnCancel;
		}

		/// <summary>
		/// Handles the Click event of the btnOk control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Event handlers run in the order they were added, so any handler the control attached
			// to btnOk before Load has already run and may have set Cancel. In that case the
			// dialog stays open.
			if (!this.fpRepeatedCtrl.Cancel)
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base class also disposes the form's child controls, which includes
			// fpRepeatedCtrl.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Wizard.FpRepeatedDlgEx));
			this.fpRepeatedCtrl = new Wizard.FpRepeatedCtrl();
			this.SuspendLayout();
			// 
			// fpRepeatedCtrl
			// 
			this.fpRepeatedCtrl.ActiveDevice = ((ushort)(0));
			this.fpRepeatedCtrl.ApertureExpert = null;
			this.fpRepeatedCtrl.ApertureUserAbsFilter = null;
			this.fpRepeatedCtrl.ApertureUserAbsMono = null;
			this.fpRepeatedCtrl.ApertureUserFluoriFilter = ((System.Collections.Hashtable)(resources.GetObject("fpRepeatedCtrl.ApertureUserFluoriFilter")));
			this.fpRepeatedCtrl.ApertureUserFluoriMono = null;
			this.fpRepeatedCtrl.ApertureUserHiSense = null;
			this.fpRepeatedCtrl.ApertureUserLumiFilter = null;
			this.fpRepeatedCtrl.ApertureUserLumiMono = null;
			this.fpRepeatedCtrl.ApertureUserTrfFilter = null;
			this.fpRepeatedCtrl.ApertureUserTrfMono = null;
			this.fpRepeatedCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
			this.fpRepeatedCtrl.Cancel = false;
			this.fpRepeatedCtrl.ConstantVoltage = false;
			this.fpRepeatedCtrl.CycleTime = 1;
			this.fpRepeatedCtrl.CycleTime1 = 0;
			this.fpRepeatedCtrl.CycleTime2 = 0;
			this.fpRepeatedCtrl.CycleTimeMax = 6000;
			this.fpRepeatedCtrl.CycleTimeMin = 1;
			this.fpRepeatedCtrl.Delay = 0;
			this.fpRepeatedCtrl.DelayMax = 600;
			this.fpRepeatedCtrl.DelayMin = 0;
			this.fpRepeatedCtrl.Device = "None";
			this.fpRepeatedCtrl.DeviceName = null;
			this.fpRepeatedCtrl.Diameter = 0.1;
			this.fpRepeatedCtrl.DiameterMax = ((double)(5));
			this.fpRepeatedCtrl.DiameterMin = 0.1;
			this.fpRepeatedCtrl.Digits = 2;
			this.fpRepeatedCtrl.Displacement = 1;
			this.fpRepeatedCtrl.DisplacementMax = 50;
			this.fpRepeatedCtrl.DisplacementMin = 0.09;
			this.fpRepeatedCtrl.DispShake = true;
			this.fpRepeatedCtrl.Distance = 0;
			this.fpRepeatedCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fpRepeatedCtrl.Duration = 1;
			this.fpRepeatedCtrl.EmiOptExpert = null;
			this.fpRepeatedCtrl.EmiOptUser = ((System.Collections.Hashtable)(resources.GetObject("fpRepeatedCtrl.EmiOptUser")));
			this.fpRepeatedCtrl.EmsEndWavelength = ((short)(1000));
			this.fpRepeatedCtrl.EmsFilter = ((short)(0));
			this.fpRepeatedCtrl.EmsFilter2 = ((short)(0));
			this.fpRepeatedCtrl.EmsIncrement = ((short)(1));
			this.fpRepeatedCtrl.EmsSlide = ((short)(0));
			this.fpRepeatedCtrl.EmsSlide2 = ((short)(0));
			this.fpRepeatedCtrl.EmsSlitWidth = ((short)(15));
			this.fpRepeatedCtrl.EmsSlitWidth2 = ((short)(15));
			this.fpRepeatedCtrl.EmsStartWavelength = ((short)(380));
			this.fpRepeatedCtrl.EmsWavelength = ((short)(450));
			this.fpRepeatedCtrl.EmsWavelength2 = ((short)(450));
			this.fpRepeatedCtrl.EmsWavelengthFixed = ((short)(405));
			this.fpRepeatedCtrl.ExcEndWavelength = ((short)(1000));
			this.fpRepeatedCtrl.ExcFilter = ((short)(0));
			this.fpRepeatedCtrl.ExcFilter2 = ((short)(0));
			this.fpRepeatedCtrl.ExcIncrement = ((short)(1));
			this.fpRepeatedCtrl.ExcSlide = ((short)(0));
			this.fpRepeatedCtrl.ExcSlide2 = ((short)(0));
			this.fpRepeatedCtrl.ExcSlitWidth = ((short)(15));
			this.fpRepeatedCtrl.ExcSlitWidth2 = ((short)(10));
			this.fpRepeatedCtrl.ExcStartWavelength = ((short)(215));
			this.fpRepeatedCtrl.ExcWavelength = ((short)(450));
			this.fpRepeatedCtrl.ExcWavelength2 = ((short)(405));
			this.fpRepeatedCtrl.ExcWavelengthFixed = ((short)(405));
			this.fpRepeatedCtrl.ExcWavelengthHalogenMin = ((short)(340));
			this.fpRepeatedCtrl.ExcWavelengthMax = ((short)(850));
			this.fpRepeatedCtrl.ExcWavelengthMin = ((short)(340));
			this.fpRepeatedCtrl.ExcWavelengthXenonMin = ((short)(215));
			this.fpRepeatedCtrl.ExiOptExpert = null;
			this.fpRepeatedCtrl.ExiOptUserAbs = null;
			this.fpRepeatedCtrl.ExiOptUserFluori = ((System.Collections.Hashtable)(resources.GetObject("fpRepeatedCtrl.ExiOptUserFluori")));
			this.fpRepeatedCtrl.ExiOptUserTrf = null;
			this.fpRepeatedCtrl.ExpertHv = 1;
			this.fpRepeatedCtrl.FastIncrement = 50;
			this.fpRepeatedCtrl.Filterslides = ((Utilities.FilterSlides)(resources.GetObject("fpRepeatedCtrl.Filterslides")));
			this.fpRepeatedCtrl.GFactor = 1;
			this.fpRepeatedCtrl.GFactorMax = ((double)(10));
			this.fpRepeatedCtrl.GFactorMin = 0.1;
			this.fpRepeatedCtrl.HasAdjustableAperture = false;
			this.fpRepeatedCtrl.HasAdjustableBeamSize = false;
			this.fpRepeatedCtrl.HasAlphaScreen = false;
			this.fpRepeatedCtrl.HasAperture = false;
			this.fpRepeatedCtrl.HasBarCode = false;
			this.fpRepeatedCtrl.HasBarCode1 = false;
			this.fpRepeatedCtrl.HasBarCode2 = false;
			this.fpRepeatedCtrl.HasBarCode3 = false;
			this.fpRepeatedCtrl.HasBarCode4 = false;
			this.fpRepeatedCtrl.HasBarCodeFront = false;
			this.fpRepeatedCtrl.HasBarCodeRight = false;
			this.fpRepeatedCtrl.HasBeamSize = false;
			this.fpRepeatedCtrl.HasBottomReadingFilter = false;
			this.fpRepeatedCtrl.HasCanInjector = false;
			this.fpRepeatedCtrl.HasCooling = false;
			this.fpRepeatedCtrl.HasCoolingFilterPMT = false;
			this.fpRepeatedCtrl.HasCoolingHiSensePMT = false;
			this.fpRepeatedCtrl.HasCoolingMonoPMT = false;
			this.fpRepeatedCtrl.HasCountingBelow = false;
			this.fpRepeatedCtrl.HasCountingBelowMono = false;
			this.fpRepeatedCtrl.HasCPUCounter = false;
			this.fpRepeatedCtrl.HasCPUHallSensor = false;
			this.fpRepeatedCtrl.HasCurrentFilterPMT = false;
			this.fpRepeatedCtrl.HasCurrentMonoPMT = false;
			this.fpRepeatedCtrl.HasDelayBefore = false;
			this.fpRepeatedCtrl.HasDispenser = false;
			this.fpRepeatedCtrl.HasEmiFilter = false;
			this.fpRepeatedCtrl.HasEmiOpt = false;
			this.fpRepeatedCtrl.HasEmsMono = false;
			this.fpRepeatedCtrl.HasExcAperture = false;
			this.fpRepeatedCtrl.HasExcMono = false;
			this.fpRepeatedCtrl.HasExiFilter = false;
			this.fpRepeatedCtrl.HasExiOpt = false;
			this.fpRepeatedCtrl.HasExiOptic = true;
			this.fpRepeatedCtrl.HasExtOptions = false;
			this.fpRepeatedCtrl.HasFilter = false;
			this.fpRepeatedCtrl.HasFilterId = false;
			this.fpRepeatedCtrl.HasFilterPMT = false;
			this.fpRepeatedCtrl.HasFlashFilter = false;
			this.fpRepeatedCtrl.HasFlashFilterWheel = false;
			this.fpRepeatedCtrl.HasFlashLamp = false;
			this.fpRepeatedCtrl.HasFluorescence = false;
			this.fpRepeatedCtrl.HasFluorescencePolarisation = false;
			this.fpRepeatedCtrl.HasHalogenLamp = false;
			this.fpRepeatedCtrl.HasHiSense = false;
			this.fpRepeatedCtrl.HasIntegFilterPMT = false;
			this.fpRepeatedCtrl.HasIntegMonoPMT = false;
			this.fpRepeatedCtrl.HasLampSelection = false;
			this.fpRepeatedCtrl.HasLidSwitch = false;
			this.fpRepeatedCtrl.HasLifts = false;
			this.fpRepeatedCtrl.HasLuminescence = false;
			this.fpRepeatedCtrl.HasOnly = false;
			this.fpRepeatedCtrl.HasOnlyCounting = false;
			this.fpRepeatedCtrl.HasOnlyIntegrator = false;
			this.fpRepeatedCtrl.HasOnlyPulse = false;
			this.fpRepeatedCtrl.HasOsf = false;
			this.fpRepeatedCtrl.HasPercentHv = false;
			this.fpRepeatedCtrl.HasPhotometry = false;
			this.fpRepeatedCtrl.HasPlateSpeed = false;
			this.fpRepeatedCtrl.HasPmtMover = false;
			this.fpRepeatedCtrl.HasPulseFilter = false;
			this.fpRepeatedCtrl.HasPulseMono = false;
			this.fpRepeatedCtrl.HasQuickScan = false;
			this.fpRepeatedCtrl.HasRFID = false;
			this.fpRepeatedCtrl.HasStacker1 = false;
			this.fpRepeatedCtrl.HasStacker2 = false;
			this.fpRepeatedCtrl.HasTempControl = false;
			this.fpRepeatedCtrl.HasTRFluorescence = false;
			this.fpRepeatedCtrl.HasUvAbsorbance = false;
			this.fpRepeatedCtrl.HasWastePump = false;
			this.fpRepeatedCtrl.HasZMover = false;
			this.fpRepeatedCtrl.HighIncrement = 1;
			this.fpRepeatedCtrl.HighVoltage = ((short)(850));
			this.fpRepeatedCtrl.HighVoltageMax = ((short)(1200));
			this.fpRepeatedCtrl.HighVoltageMin = ((short)(300));
			this.fpRepeatedCtrl.HvHigh = ((ushort)(1000));
			this.fpRepeatedCtrl.HvHighLimit = ((short)(1200));
			this.fpRepeatedCtrl.HvLow = ((ushort)(500));
			this.fpRepeatedCtrl.HvLowLimit = ((short)(300));
			this.fpRepeatedCtrl.HvMedium = ((ushort)(700));
			this.fpRepeatedCtrl.Ident = 0;
			this.fpRepeatedCtrl.IniPath = null;
			this.fpRepeatedCtrl.IntervalTime = 0;
			this.fpRepeatedCtrl.IsCoolNoCool = false;
			this.fpRepeatedCtrl.IsFilterNotAllowed = false;
			this.fpRepeatedCtrl.IsHeatNoHeat = false;
			this.fpRepeatedCtrl.IsWellScanNotAllowed = false;
			this.fpRepeatedCtrl.LampSelection = false;
			this.fpRepeatedCtrl.Location = new System.Drawing.Point(0, 0);
			this.fpRepeatedCtrl.LValue = 27;
			this.fpRepeatedCtrl.LValueMax = ((short)(100));
			this.fpRepeatedCtrl.LValueMin = ((short)(1));
			this.fpRepeatedCtrl.MeasFilter = ((short)(0));
			this.fpRepeatedCtrl.MeasSlitWidth = ((short)(15));
			this.fpRepeatedCtrl.MeasWavelength = ((short)(450));
			this.fpRepeatedCtrl.Name = "fpRepeatedCtrl";
			this.fpRepeatedCtrl.OverHead = ((short)(230));
			this.fpRepeatedCtrl.RefFilter = ((short)(0));
			this.fpRepeatedCtrl.RefSlitWidth = ((short)(10));
			this.fpRepeatedCtrl.RefWavelength = ((short)(405));
			this.fpRepeatedCtrl.Repeats = 0;
			this.fpRepeatedCtrl.RepeatsMax = 50000;
			this.fpRepeatedCtrl.RepeatsMin = 1;
			this.fpRepeatedCtrl.ScanX = 10;
			this.fpRepeatedCtrl.ScanY = 10;
			this.fpRepeatedCtrl.ScreeningTime = 0;
			this.fpRepeatedCtrl.ScreeningTimeMax = ((double)(600));
			this.fpRepeatedCtrl.ScreeningTimeMin = 0.05;
			this.fpRepeatedCtrl.Size = new System.Drawing.Size(1176, 746);
			this.fpRepeatedCtrl.SpectralScanTime = 0.1;
			this.fpRepeatedCtrl.Speed = ((ushort)(1));
			this.fpRepeatedCtrl.StepsMax = ((short)(100));
			this.fpRepeatedCtrl.StepsMin = ((short)(1));
			this.fpRepeatedCtrl.TabIndex = 0;
			this.fpRepeatedCtrl.Test = false;
			this.fpRepeatedCtrl.Time = 0;
			this.fpRepeatedCtrl.TimeMax = ((double)(600));
			this.fpRepeatedCtrl.TimeMin = 0.05;
			this.fpRepeatedCtrl.TotalTime = 0;
			this.fpRepeatedCtrl.TotalTimeMax = ((double)(604800));
			this.fpRepeatedCtrl.TotalTimeMin = 1;
			this.fpRepeatedCtrl.TrfCycleTime = ((ushort)(2000));
			this.fpRepeatedCtrl.TrfCycleTimeMax = ((short)(10000));
			this.fpRepeatedCtrl.TrfCycleTimeMin = ((ushort)(2000));
			this.fpRepeatedCtrl.TrfDelayTime = ((ushort)(400));
			this.fpRepeatedCtrl.TrfDelayTimeMax = ((short)(5000));
			this.fpRepeatedCtrl.TrfDelayTimeMin = ((short)(0));
			this.fpRepeatedCtrl.TrfReadingTime = ((ushort)(0));
			this.fpRepeatedCtrl.TrfReadingTimeMax = ((short)(5000));
			this.fpRepeatedCtrl.TrfReadingTimeMin = ((short)(0));
			this.fpRepeatedCtrl.Type = 0;
			this.fpRepeatedCtrl.UseAbsSpectralScan = false;
			this.fpRepeatedCtrl.UseFluorSpectralScan = false;
			this.fpRepeatedCtrl.UseInjector1 = false;
			this.fpRepeatedCtrl.UseInjector2 = false;
			this.fpRepeatedCtrl.UseInjector3 = false;
			this.fpRepeatedCtrl.UseInjector4 = false;
			this.fpRepeatedCtrl.UseLumiSpectralScan = false;
			this.fpRepeatedCtrl.UseTrfSpectralScan = false;
			// 
			// FpRepeatedDlgEx
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1176, 746);
			this.Controls.Add(this.fpRepeatedCtrl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FpRepeatedDlgEx";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FP Repeated";
			this.Load += new System.EventHandler(this.FpRepeatedDlgEx_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
