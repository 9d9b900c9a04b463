/*
 * Shows a fixed-size dialog that hosts one AbsorbanceCtrl filling the whole window and hands it
 * the object being edited. The object passed to a constructor is cast to AbsorbanceObj, given to
 * the control along with its MainPara, and kept as Obj for the caller. On load, the control's own
 * OK and Cancel buttons become the form's Enter and Esc buttons. OK closes the dialog with
 * DialogResult.OK only when the control has not set its Cancel flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Wizard
{
	/// <summary>
	/// Zusammenfassung für AbsorbanceDlgEx.
	/// </summary>
	public class AbsorbanceDlgEx : System.Windows.Forms.Form
	{
		protected ParaLayer.MainPara mainPara;
		private ParaLayer.AbsorbanceObj obj;

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Wizard.AbsorbanceCtrl absorbanceCtrl;

		#region Properties

		public ParaLayer.MainPara MainPara
		{
			get { return this.mainPara;  }
			set { this.mainPara = value; }
		}

		public ParaLayer.AbsorbanceObj Obj
		{
			get { return this.obj;  }
			set { this.obj = value; }
		}

		#endregion Properties

		public AbsorbanceDlgEx()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		public AbsorbanceDlgEx(object o)
		{
			// Passes the default FilterSlides value, which then replaces the control's
			// designer-loaded Filterslides.
			this.Init(o, default(Utilities.FilterSlides));
		}

		public AbsorbanceDlgEx(object o, Utilities.FilterSlides filterSlides)
		{
			this.Init(o, filterSlides);
		}

		private void Init(object o, Utilities.FilterSlides filterSlides)
		{
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			this.InitializeComponent();

			// InitializeComponent must run first because it creates absorbanceCtrl; the cast
			// throws InvalidCastException if o is not an AbsorbanceObj.
			this.absorbanceCtrl.Obj			= (ParaLayer.AbsorbanceObj)o;
			this.absorbanceCtrl.MainPara	= this.absorbanceCtrl.Obj.MainPara;

			this.obj	= this.absorbanceCtrl.Obj;

			// Runs after InitializeComponent, so this value overrides the one read from resources
			// there.
			absorbanceCtrl.Filterslides = filterSlides;
		}

		private void AbsorbanceDlgEx_Load(object sender, EventArgs e)
		{
			this.absorbanceCtrl.btnOk.Click					+= new EventHandler(this.btnOk_Click);

			// Enter and Esc now act as clicks on the control's buttons.
			this.AcceptButton = this.absorbanceCtrl.btnOk;
			this.CancelButton = this.absorbanceCtrl.btnCancel;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// When the control sets Cancel, the dialog stays open.
			if(!this.absorbanceCtrl.Cancel)
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AbsorbanceDlgEx));
			this.absorbanceCtrl = new Wizard.AbsorbanceCtrl();
			this.SuspendLayout();
			// 
			// absorbanceCtrl
			// 
			this.absorbanceCtrl.ActiveDevice = ((byte)(0));
			this.absorbanceCtrl.ApertureExpert = null;
			this.absorbanceCtrl.ApertureUserAbsFilter = ((System.Collections.Hashtable)(resources.GetObject("absorbanceCtrl.ApertureUserAbsFilter")));
			this.absorbanceCtrl.ApertureUserAbsMono = null;
			this.absorbanceCtrl.ApertureUserFluoriFilter = null;
			this.absorbanceCtrl.ApertureUserFluoriMono = null;
			this.absorbanceCtrl.ApertureUserHiSense = null;
			this.absorbanceCtrl.ApertureUserLumiFilter = null;
			this.absorbanceCtrl.ApertureUserLumiMono = null;
			this.absorbanceCtrl.ApertureUserTrfFilter = null;
			this.absorbanceCtrl.ApertureUserTrfMono = null;
			this.absorbanceCtrl.Cancel = false;
			this.absorbanceCtrl.ConstantVoltage = false;
			this.absorbanceCtrl.CycleTime = 0;
			this.absorbanceCtrl.CycleTime1 = 0;
			this.absorbanceCtrl.CycleTime2 = 0;
			this.absorbanceCtrl.CycleTimeMax = 6000;
			this.absorbanceCtrl.CycleTimeMin = 0;
			this.absorbanceCtrl.Delay = 0;
			this.absorbanceCtrl.DelayMax = 600;
			this.absorbanceCtrl.DelayMin = 0;
			this.absorbanceCtrl.Device = "None";
			this.absorbanceCtrl.DeviceName = null;
			this.absorbanceCtrl.Diameter = 0.1;
			this.absorbanceCtrl.DiameterMax = 5;
			this.absorbanceCtrl.DiameterMin = 0.1;
			this.absorbanceCtrl.Digits = 2;
			this.absorbanceCtrl.Displacement = 1;
			this.absorbanceCtrl.DisplacementMax = 50;
			this.absorbanceCtrl.DisplacementMin = 0.09;
			this.absorbanceCtrl.DispShake = true;
			this.absorbanceCtrl.Distance = 0;
			this.absorbanceCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.absorbanceCtrl.Duration = 1D;
			this.absorbanceCtrl.EmiOptExpert = null;
			this.absorbanceCtrl.EmiOptUser = null;
			this.absorbanceCtrl.EmsEndWavelength = 1000;
			this.absorbanceCtrl.EmsFilter = 0;
			this.absorbanceCtrl.EmsFilter2 = 0;
			this.absorbanceCtrl.EmsIncrement = 1;
			this.absorbanceCtrl.EmsSlide = 0;
			this.absorbanceCtrl.EmsSlide2 = 0;
			this.absorbanceCtrl.EmsSlitWidth = 15;
			this.absorbanceCtrl.EmsSlitWidth2 = 15;
			this.absorbanceCtrl.EmsStartWavelength = 380;
			this.absorbanceCtrl.EmsWavelength = 450;
			this.absorbanceCtrl.EmsWavelength2 = 450;
			this.absorbanceCtrl.EmsWavelengthFixed = 405;
			this.absorbanceCtrl.ExcEndWavelength = 1000;
			this.absorbanceCtrl.ExcFilter = 0;
			this.absorbanceCtrl.ExcFilter2 = 0;
			this.absorbanceCtrl.ExcIncrement = 1;
			this.absorbanceCtrl.ExcSlide = 0;
			this.absorbanceCtrl.ExcSlide2 = 0;
			this.absorbanceCtrl.ExcSlitWidth = 15;
			this.absorbanceCtrl.ExcSlitWidth2 = 15;
			this.absorbanceCtrl.ExcStartWavelength = 215;
			this.absorbanceCtrl.ExcWavelength = 450;
			this.absorbanceCtrl.ExcWavelength2 = 450;
			this.absorbanceCtrl.ExcWavelengthFixed = 405;
			this.absorbanceCtrl.ExcWavelengthHalogenMin = 340;
			this.absorbanceCtrl.ExcWavelengthMax = 999;
			this.absorbanceCtrl.ExcWavelengthMin = 340;
			this.absorbanceCtrl.ExcWavelengthXenonMin = 210;
			this.absorbanceCtrl.ExiOptExpert = null;
			this.absorbanceCtrl.ExiOptUserAbs = ((System.Collections.Hashtable)(resources.GetObject("absorbanceCtrl.ExiOptUserAbs")));
			this.absorbanceCtrl.ExiOptUserFluori = null;
			this.absorbanceCtrl.ExiOptUserTrf = null;
			this.absorbanceCtrl.ExpertHv = 1;
			this.absorbanceCtrl.FastIncrement = 50;
			this.absorbanceCtrl.Filterslides = ((Utilities.FilterSlides)(resources.GetObject("absorbanceCtrl.Filterslides")));
			this.absorbanceCtrl.GFactor = 1;
			this.absorbanceCtrl.GFactorMax = 10;
			this.absorbanceCtrl.GFactorMin = 0.1;
			this.absorbanceCtrl.HasAdjustableAperture = false;
			this.absorbanceCtrl.HasAdjustableBeamSize = false;
			this.absorbanceCtrl.HasAlphaScreen = false;
			this.absorbanceCtrl.HasAperture = false;
			this.absorbanceCtrl.HasBarCode = false;
			this.absorbanceCtrl.HasBarCode1 = false;
			this.absorbanceCtrl.HasBarCode2 = false;
			this.absorbanceCtrl.HasBarCode3 = false;
			this.absorbanceCtrl.HasBarCode4 = false;
			this.absorbanceCtrl.HasBarCodeFront = false;
			this.absorbanceCtrl.HasBarCodeRight = false;
			this.absorbanceCtrl.HasBeamSize = false;
			this.absorbanceCtrl.HasBottomReadingFilter = false;
			this.absorbanceCtrl.HasCanInjector = false;
			this.absorbanceCtrl.HasCooling = false;
			this.absorbanceCtrl.HasCoolingFilterPMT = false;
			this.absorbanceCtrl.HasCoolingHiSensePMT = false;
			this.absorbanceCtrl.HasCoolingMonoPMT = false;
			this.absorbanceCtrl.HasCountingBelow = false;
			this.absorbanceCtrl.HasCountingBelowMono = false;
			this.absorbanceCtrl.HasCPUCounter = false;
			this.absorbanceCtrl.HasCPUHallSensor = false;
			this.absorbanceCtrl.HasCurrentFilterPMT = false;
			this.absorbanceCtrl.HasCurrentMonoPMT = false;
			this.absorbanceCtrl.HasDelayBefore = false;
			this.absorbanceCtrl.HasDispenser = false;
			this.absorbanceCtrl.HasEmiFilter = false;
			this.absorbanceCtrl.HasEmiOpt = false;
			this.absorbanceCtrl.HasEmsMono = false;
			this.absorbanceCtrl.HasExcAperture = false;
			this.absorbanceCtrl.HasExcMono = false;
			this.absorbanceCtrl.HasExiFilter = false;
			this.absorbanceCtrl.HasExiOpt = false;
			this.absorbanceCtrl.HasExiOptic = true;
			this.absorbanceCtrl.HasExtOptions = false;
			this.absorbanceCtrl.HasFilter = false;
			this.absorbanceCtrl.HasFilterId = false;
			this.absorbanceCtrl.HasFilterPMT = false;
			this.absorbanceCtrl.HasFlashFilter = false;
			this.absorbanceCtrl.HasFlashFilterWheel = false;
			this.absorbanceCtrl.HasFlashLamp = false;
			this.absorbanceCtrl.HasFluorescence = false;
			this.absorbanceCtrl.HasFluorescencePolarisation = false;
			this.absorbanceCtrl.HasHalogenLamp = false;
			this.absorbanceCtrl.HasHiSense = false;
			this.absorbanceCtrl.HasIntegFilterPMT = false;
			this.absorbanceCtrl.HasIntegMonoPMT = false;
			this.absorbanceCtrl.HasLampSelection = false;
			this.absorbanceCtrl.HasLidSwitch = false;
			this.absorbanceCtrl.HasLifts = false;
			this.absorbanceCtrl.HasLuminescence = false;
			this.absorbanceCtrl.HasOnly = false;
			this.absorbanceCtrl.HasOnlyCounting = false;
			this.absorbanceCtrl.HasOnlyIntegrator = false;
			this.absorbanceCtrl.HasOnlyPulse = false;
			this.absorbanceCtrl.HasOsf = false;
			this.absorbanceCtrl.HasPercentHv = false;
			this.absorbanceCtrl.HasPhotometry = false;
			this.absorbanceCtrl.HasPlateSpeed = false;
			this.absorbanceCtrl.HasPmtMover = false;
			this.absorbanceCtrl.HasPulseFilter = false;
			this.absorbanceCtrl.HasPulseMono = false;
			this.absorbanceCtrl.HasQuickScan = false;
			this.absorbanceCtrl.HasRFID = false;
			this.absorbanceCtrl.HasStacker1 = false;
			this.absorbanceCtrl.HasStacker2 = false;
			this.absorbanceCtrl.HasTempControl = false;
			this.absorbanceCtrl.HasTRFluorescence = false;
			this.absorbanceCtrl.HasUvAbsorbance = false;
			this.absorbanceCtrl.HasWastePump = false;
			this.absorbanceCtrl.HasZMover = false;
			this.absorbanceCtrl.HighIncrement = 1;
			this.absorbanceCtrl.HighVoltage = 850;
			this.absorbanceCtrl.HighVoltageMax = 1200;
			this.absorbanceCtrl.HighVoltageMin = 300;
			this.absorbanceCtrl.HvHigh = 1000;
			this.absorbanceCtrl.HvHighLimit = 1200;
			this.absorbanceCtrl.HvLow = 500;
			this.absorbanceCtrl.HvLowLimit = 300;
			this.absorbanceCtrl.HvMedium = 700;
			this.absorbanceCtrl.Ident = 0;
			this.absorbanceCtrl.IniPath = null;
			this.absorbanceCtrl.IntervalTime = 0;
			this.absorbanceCtrl.IsCoolNoCool = false;
			this.absorbanceCtrl.IsFilterNotAllowed = false;
			this.absorbanceCtrl.IsHeatNoHeat = false;
			this.absorbanceCtrl.IsWellScanNotAllowed = false;
			this.absorbanceCtrl.LampSelection = false;
			this.absorbanceCtrl.Location = new System.Drawing.Point(0, 0);
			this.absorbanceCtrl.LValue = 27;
			this.absorbanceCtrl.LValueMax = 100;
			this.absorbanceCtrl.LValueMin = 1;
			this.absorbanceCtrl.MeasFilter = 0;
			this.absorbanceCtrl.MeasSlitWidth = 15;
			this.absorbanceCtrl.MeasWavelength = 450;
			this.absorbanceCtrl.Name = "absorbanceCtrl";
			this.absorbanceCtrl.OverHead = 230;
			this.absorbanceCtrl.RefFilter = 0;
			this.absorbanceCtrl.RefSlitWidth = 15;
			this.absorbanceCtrl.RefWavelength = 450;
			this.absorbanceCtrl.Repeats = 0;
			this.absorbanceCtrl.RepeatsMax = 50000;
			this.absorbanceCtrl.RepeatsMin = 1;
			this.absorbanceCtrl.ScanX = 10;
			this.absorbanceCtrl.ScanY = 10;
			this.absorbanceCtrl.ScreeningTime = 0;
			this.absorbanceCtrl.ScreeningTimeMax = 600;
			this.absorbanceCtrl.ScreeningTimeMin = 0.05;
			this.absorbanceCtrl.Size = new System.Drawing.Size(1038, 469);
			this.absorbanceCtrl.SpectralScanTime = 0.1;
			this.absorbanceCtrl.Speed = 1;
			this.absorbanceCtrl.StepsMax = 100;
			this.absorbanceCtrl.StepsMin = 1;
			this.absorbanceCtrl.TabIndex = 5;
			this.absorbanceCtrl.Test = false;
			this.absorbanceCtrl.Time = 0;
			this.absorbanceCtrl.TimeMax = 600;
			this.absorbanceCtrl.TimeMin = 0.01;
			this.absorbanceCtrl.TotalTime = 0;
			this.absorbanceCtrl.TotalTimeMax = 604800;
			this.absorbanceCtrl.TotalTimeMin = 1;
			this.absorbanceCtrl.TrfCycleTime = 2000;
			this.absorbanceCtrl.TrfCycleTimeMax = 10000;
			this.absorbanceCtrl.TrfCycleTimeMin = 2000;
			this.absorbanceCtrl.TrfDelayTime = 400;
			this.absorbanceCtrl.TrfDelayTimeMax = 5000;
			this.absorbanceCtrl.TrfDelayTimeMin = 0;
			this.absorbanceCtrl.TrfReadingTime = 0;
			this.absorbanceCtrl.TrfReadingTimeMax = 5000;
			this.absorbanceCtrl.TrfReadingTimeMin = 0;
			this.absorbanceCtrl.Type = 0;
			this.absorbanceCtrl.UseAbsSpectralScan = false;
			this.absorbanceCtrl.UseFluorSpectralScan = false;
			this.absorbanceCtrl.UseInjector1 = false;
			this.absorbanceCtrl.UseInjector2 = false;
			this.absorbanceCtrl.UseInjector3 = false;
			this.absorbanceCtrl.UseInjector4 = false;
			this.absorbanceCtrl.UseLumiSpectralScan = false;
			this.absorbanceCtrl.UseTrfSpectralScan = false;
			// 
			// AbsorbanceDlgEx
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1038, 469);
			this.Controls.Add(this.absorbanceCtrl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AbsorbanceDlgEx";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Absorbance";
			this.Load += new System.EventHandler(this.AbsorbanceDlgEx_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
