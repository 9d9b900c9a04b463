/*
 * Edits a LabelObj through a single LabelCtrl that fills the whole form. The one- and two-argument
 * constructors route through Init, which hands the object, its MainPara and the filter slides to
 * the control. The parameterless constructor only builds the components. On load the form hooks
 * the control's Ok button and binds its Ok and Cancel buttons to Enter and Escape. Ok closes the
 * dialog with DialogResult.OK only while the control's Cancel flag is false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Collections;
using ParaLayer;
using Utilities;

namespace Wizard
{
	/// <summary>
	/// Dialog for editing the parameters of a luminescence label
	/// </summary>
	public class LabelDlgEx : Form
	{
		protected MainPara mainPara;
		///<summary>Returns a reference to main parameter</summary>
		public MainPara MainPara
		{
			get
			{
				return mainPara;
			}
			set
			{
				mainPara = value;
			}
		}
		private LabelObj obj;
		///<summary>Returns a reference to actual object</summary>
		public LabelObj Obj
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
		private System.ComponentModel.IContainer components;

		public LabelDlgEx()
		{
			InitializeComponent();
		}

		/// <summary>
		/// To initialize this dialog, use this constructor (standard)
		/// </summary>
		/// <param name="o"></param>
		public LabelDlgEx(object o)
		{
			Init(o, default(FilterSlides));
		}

		/// <summary>
		/// To initialize this dialog with filter slides, use this constructor
		/// </summary>
		/// <param name="o"></param>
		/// <param name="filterSlides"></param>
		public LabelDlgEx(object o, FilterSlides filterSlides)
		{
			Init(o, filterSlides);
		}

		/// <summary>
		/// Initialization of this dialog, mainly called by constructor
		/// </summary>
		/// <param name="o"></param>
		/// <param name="filterSlides"></param>
		private void Init(object o, FilterSlides filterSlides)
		{
			// InitializeComponent must run first because it creates labelCtrl and fills it with
			// designer defaults, including Filterslides from resources. The assignments below then
			// replace those defaults. An argument that is not a LabelObj throws
			// InvalidCastException at the cast.
			InitializeComponent();
			// Get objects
			labelCtrl.Obj = (LabelObj)o;
			// Main parameter
			labelCtrl.MainPara = labelCtrl.Obj.MainPara;
			// Object
			obj = labelCtrl.Obj;
			// Filter slides
			labelCtrl.Filterslides = filterSlides;
		}

		/// <summary>
		/// Initialization when dialog box is loaded
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void LabelDlg_Load(object sender, EventArgs e)
		{
			// Ok-button clicked event handler
			labelCtrl.btnOk.Click += new EventHandler(btnOk_Click);

			// With these set, Enter clicks btnOk, which runs btnOk_Click, and Escape clicks
			// btnCancel.
			AcceptButton = (IButtonControl)labelCtrl.btnOk;
			CancelButton = (IButtonControl)labelCtrl.btnCancel;
		}

		/// <summary>
		/// User clicked Ok button
		/// </summary>
		/// <param name="sender">System object (not used)</param>
		/// <param name="e">Event arguments (not used)</param>
		private void btnOk_Click(object sender, EventArgs e)
		{
			// When the control reports Cancel, the form stays open and DialogResult is left
			// unchanged.
			if (!labelCtrl.Cancel)
			{
				DialogResult = DialogResult.OK;
				Close();
			}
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LabelDlgEx));
            this.labelCtrl = new Wizard.LabelCtrl();
            this.SuspendLayout();
            this.labelCtrl.ActiveDevice = 0;
            this.labelCtrl.ApertureExpert = null;
            this.labelCtrl.ApertureUserAbsFilter = null;
            this.labelCtrl.ApertureUserAbsMono = null;
            this.labelCtrl.ApertureUserFluoriFilter = null;
            this.labelCtrl.ApertureUserFluoriMono = null;
            this.labelCtrl.ApertureUserHiSense = null;
            this.labelCtrl.ApertureUserLumiFilter = ((System.Collections.Hashtable)(resources.GetObject("labelCtrl.ApertureUserLumiFilter")));
            this.labelCtrl.ApertureUserLumiMono = null;
            this.labelCtrl.ApertureUserTrfFilter = null;
            this.labelCtrl.ApertureUserTrfMono = null;
            this.labelCtrl.Cancel = false;
            this.labelCtrl.ConstantVoltage = false;
            this.labelCtrl.CycleTime = 0;
            this.labelCtrl.CycleTime1 = 0;
            this.labelCtrl.CycleTime2 = 0;
            this.labelCtrl.CycleTimeMax = 6000;
            this.labelCtrl.CycleTimeMin = 0;
            this.labelCtrl.Delay = 0;
            this.labelCtrl.DelayMax = 600;
            this.labelCtrl.DelayMin = 0F;
            this.labelCtrl.Device = "None";
            this.labelCtrl.DeviceName = null;
            this.labelCtrl.Diameter = 0.1;
            this.labelCtrl.DiameterMax = 5;
            this.labelCtrl.DiameterMin = 0.1;
            this.labelCtrl.Digits = 2;
            this.labelCtrl.Displacement = 1;
            this.labelCtrl.DisplacementMax = 50;
            this.labelCtrl.DisplacementMin = 0.09;
            this.labelCtrl.DispShake = true;
            this.labelCtrl.Distance = 0;
            this.labelCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCtrl.Duration = 1;
            this.labelCtrl.EmiOptExpert = null;
            this.labelCtrl.EmiOptUser = ((System.Collections.Hashtable)(resources.GetObject("labelCtrl.EmiOptUser")));
            this.labelCtrl.EmsEndWavelength = ((ushort)(1000));
            this.labelCtrl.EmsFilter = 0;
            this.labelCtrl.EmsFilter2 = 0;
            this.labelCtrl.EmsIncrement = ((ushort)(1));
            this.labelCtrl.EmsSlide = 0;
            this.labelCtrl.EmsSlide2 = 0;
            this.labelCtrl.EmsSlitWidth = 15;
            this.labelCtrl.EmsSlitWidth2 = 15;
            this.labelCtrl.EmsStartWavelength = ((ushort)(215));
            this.labelCtrl.EmsWavelength = 450;
            this.labelCtrl.EmsWavelength2 = 450;
            this.labelCtrl.EmsWavelengthFixed = 405;
            this.labelCtrl.ExcEndWavelength = ((ushort)(1000));
            this.labelCtrl.ExcFilter = 0;
            this.labelCtrl.ExcFilter2 = 0;
            this.labelCtrl.ExcIncrement = ((ushort)(1));
            this.labelCtrl.ExcSlide = 0;
            this.labelCtrl.ExcSlide2 = 0;
            this.labelCtrl.ExcSlitWidth = 10;
            this.labelCtrl.ExcSlitWidth2 = 10;
            this.labelCtrl.ExcStartWavelength = ((ushort)(215));
            this.labelCtrl.ExcWavelength = 405;
            this.labelCtrl.ExcWavelength2 = 405;
            this.labelCtrl.ExcWavelengthFixed = 405;
            this.labelCtrl.ExcWavelengthHalogenMin = 340;
            this.labelCtrl.ExcWavelengthMax = 990;
            this.labelCtrl.ExcWavelengthMin = 340;
            this.labelCtrl.ExcWavelengthXenonMin = 215;
            this.labelCtrl.ExiOptExpert = null;
            this.labelCtrl.ExiOptUserAbs = null;
            this.labelCtrl.ExiOptUserFluori = null;
            this.labelCtrl.ExiOptUserTrf = null;
            this.labelCtrl.ExpertHv = 1;
            this.labelCtrl.FastIncrement = 50;
            this.labelCtrl.Filterslides = ((Utilities.FilterSlides)(resources.GetObject("labelCtrl.Filterslides")));
            this.labelCtrl.GFactor = 1;
            this.labelCtrl.GFactorMax = 10;
            this.labelCtrl.GFactorMin = 0.1;
            this.labelCtrl.HasAdjustableAperture = false;
            this.labelCtrl.HasAdjustableBeamSize = false;
            this.labelCtrl.HasAlphaScreen = false;
            this.labelCtrl.HasAperture = false;
            this.labelCtrl.HasBarCode = false;
            this.labelCtrl.HasBarCode1 = false;
            this.labelCtrl.HasBarCode2 = false;
            this.labelCtrl.HasBarCode3 = false;
            this.labelCtrl.HasBarCode4 = false;
            this.labelCtrl.HasBarCodeFront = false;
            this.labelCtrl.HasBarCodeRight = false;
            this.labelCtrl.HasBeamSize = false;
            this.labelCtrl.HasBottomReadingFilter = false;
            this.labelCtrl.HasCanInjector = false;
            this.labelCtrl.HasCooling = false;
            this.labelCtrl.HasCoolingFilterPMT = false;
            this.labelCtrl.HasCoolingHiSensePMT = false;
            this.labelCtrl.HasCoolingMonoPMT = false;
            this.labelCtrl.HasCountingBelow = false;
            this.labelCtrl.HasCountingBelowMono = false;
            this.labelCtrl.HasCPUCounter = false;
            this.labelCtrl.HasCPUHallSensor = false;
            this.labelCtrl.HasCurrentFilterPMT = false;
            this.labelCtrl.HasCurrentMonoPMT = false;
            this.labelCtrl.HasDelayBefore = false;
            this.labelCtrl.HasDispenser = false;
            this.labelCtrl.HasEmiFilter = false;
            this.labelCtrl.HasEmiOpt = false;
            this.labelCtrl.HasEmsMono = false;
            this.labelCtrl.HasExcAperture = false;
            this.labelCtrl.HasExcMono = false;
            this.labelCtrl.HasExiFilter = false;
            this.labelCtrl.HasExiOpt = false;
            this.labelCtrl.HasExiOptic = true;
            this.labelCtrl.HasExtOptions = false;
            this.labelCtrl.HasFilter = false;
            this.labelCtrl.HasFilterId = false;
            this.labelCtrl.HasFilterPMT = false;
            this.labelCtrl.HasFlashFilter = false;
            this.labelCtrl.HasFlashFilterWheel = false;
            this.labelCtrl.HasFlashLamp = false;
            this.labelCtrl.HasFluorescence = false;
            this.labelCtrl.HasFluorescencePolarisation = false;
            this.labelCtrl.HasHalogenLamp = false;
            this.labelCtrl.HasHiSense = false;
            this.labelCtrl.HasIntegFilterPMT = false;
            this.labelCtrl.HasIntegMonoPMT = false;
            this.labelCtrl.HasLampSelection = false;
            this.labelCtrl.HasLidSwitch = false;
            this.labelCtrl.HasLifts = false;
            this.labelCtrl.HasLuminescence = false;
            this.labelCtrl.HasOnly = false;
            this.labelCtrl.HasOnlyCounting = false;
            this.labelCtrl.HasOnlyIntegrator = false;
            this.labelCtrl.HasOnlyPulse = false;
            this.labelCtrl.HasOsf = false;
            this.labelCtrl.HasPercentHv = false;
            this.labelCtrl.HasPhotometry = false;
            this.labelCtrl.HasPlateSpeed = false;
            this.labelCtrl.HasPmtMover = false;
            this.labelCtrl.HasPulseFilter = false;
            this.labelCtrl.HasPulseMono = false;
            this.labelCtrl.HasQuickScan = false;
            this.labelCtrl.HasRFID = false;
            this.labelCtrl.HasStacker1 = false;
            this.labelCtrl.HasStacker2 = false;
            this.labelCtrl.HasTempControl = false;
            this.labelCtrl.HasTRFluorescence = false;
            this.labelCtrl.HasUvAbsorbance = false;
            this.labelCtrl.HasWastePump = false;
            this.labelCtrl.HasZMover = false;
            this.labelCtrl.HighIncrement = 1;
            this.labelCtrl.HighVoltage = 850;
            this.labelCtrl.HighVoltageMax = 1200;
            this.labelCtrl.HighVoltageMin = 300;
            this.labelCtrl.HvHigh = 1000;
            this.labelCtrl.HvHighLimit = 1200;
            this.labelCtrl.HvLow = 500;
            this.labelCtrl.HvLowLimit = 300;
            this.labelCtrl.HvMedium = 700;
            this.labelCtrl.Ident = 0;
            this.labelCtrl.IniPath = null;
            this.labelCtrl.IntervalTime = 0;
            this.labelCtrl.IsCoolNoCool = false;
            this.labelCtrl.IsFilterNotAllowed = false;
            this.labelCtrl.IsHeatNoHeat = false;
            this.labelCtrl.IsWellScanNotAllowed = false;
            this.labelCtrl.LampSelection = false;
            this.labelCtrl.Location = new System.Drawing.Point(0, 0);
            this.labelCtrl.LValue = 27;
            this.labelCtrl.LValueMax = 100;
            this.labelCtrl.LValueMin = 1;
            this.labelCtrl.MeasFilter = 0;
            this.labelCtrl.MeasSlitWidth = 10;
            this.labelCtrl.MeasWavelength = 405;
            this.labelCtrl.Name = "labelCtrl";
            this.labelCtrl.OverHead = 230;
            this.labelCtrl.RefFilter = 0;
            this.labelCtrl.RefSlitWidth = 10;
            this.labelCtrl.RefWavelength = 405;
            this.labelCtrl.Repeats = 0;
            this.labelCtrl.RepeatsMax = 50000;
            this.labelCtrl.RepeatsMin = 1;
            this.labelCtrl.ScanX = 10;
            this.labelCtrl.ScanY = 10;
            this.labelCtrl.ScreeningTime = 0;
            this.labelCtrl.ScreeningTimeMax = 600;
            this.labelCtrl.ScreeningTimeMin = 0.05;
            this.labelCtrl.Size = new System.Drawing.Size(982, 397);
            this.labelCtrl.SpectralScanTime = 0.1;
            this.labelCtrl.Speed = 1;
            this.labelCtrl.StepsMax = 100;
            this.labelCtrl.StepsMin = 1;
            this.labelCtrl.TabIndex = 3;
            this.labelCtrl.Test = false;
            this.labelCtrl.Time = 0;
            this.labelCtrl.TimeMax = 600;
            this.labelCtrl.TimeMin = 0.05;
            this.labelCtrl.TotalTime = 0;
            this.labelCtrl.TotalTimeMax = 604800;
            this.labelCtrl.TotalTimeMin = 1;
            this.labelCtrl.TrfCycleTime = 2000;
            this.labelCtrl.TrfCycleTimeMax = ((ushort)(10000));
            this.labelCtrl.TrfCycleTimeMin = ((ushort)(2000));
            this.labelCtrl.TrfDelayTime = 400;
            this.labelCtrl.TrfDelayTimeMax = 5000;
            this.labelCtrl.TrfDelayTimeMin = 0;
            this.labelCtrl.TrfReadingTime = 0;
            this.labelCtrl.TrfReadingTimeMax = 5000;
            this.labelCtrl.TrfReadingTimeMin = 0;
            this.labelCtrl.Type = 0;
            this.labelCtrl.UseAbsSpectralScan = false;
            this.labelCtrl.UseFluorSpectralScan = false;
            this.labelCtrl.UseInjector1 = false;
            this.labelCtrl.UseInjector2 = false;
            this.labelCtrl.UseInjector3 = false;
            this.labelCtrl.UseInjector4 = false;
            this.labelCtrl.UseLumiSpectralScan = false;
            this.labelCtrl.UseTrfSpectralScan = false;
            //
            // LabelDlgEx
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 397);
            this.Controls.Add(this.labelCtrl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LabelDlgEx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Luminescence";
            this.Load += new System.EventHandler(this.LabelDlg_Load);
            this.ResumeLayout(false);
        }

		#endregion
        /// <summary>
        /// The form's only child control, docked to fill it.
        /// </summary>
        private LabelCtrl labelCtrl;
	}
}
