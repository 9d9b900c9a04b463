/*
 * Modal dialog of fixed size that hosts an AbsorbanceRepeatedCtrl filling its whole client area.
 * The constructors that take an object pass it, its MainPara and the filter slides to the control.
 * On load, the control's OK button is wired to close the dialog with an OK result, and the
 * control's buttons become the accept and cancel buttons.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using ParaLayer;
using Utilities;
using Wizard.UI;

namespace Wizard
{
	public class AbsorbanceRepeatedDlgEx : System.Windows.Forms.Form
	{ 
		#region Protected Variables
		protected MainPara mainPara;
		private AbsorbanceRepeatedObj obj;
		private System.ComponentModel.IContainer components;
		private AbsorbanceRepeatedCtrl absorbanceRepeatedCtrl;
		#endregion Protected Variables

		#region Gets and Sets
		public MainPara MainPara
		{
			get{return mainPara;}
			set{mainPara = value;}
		}
		public AbsorbanceRepeatedObj Obj
		{
			get{return obj;}
			set{obj = value;}
		}
		#endregion Gets and Sets

		/// <summary>
		/// Leaves obj and mainPara unset; only the control's designer defaults apply.
		/// </summary>
		public AbsorbanceRepeatedDlgEx()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}
		public AbsorbanceRepeatedDlgEx(object o)
		{
			Init(o, default(FilterSlides));
		}//Konstruktor
		public AbsorbanceRepeatedDlgEx(object o, FilterSlides filterSlides)
		{
			Init(o, filterSlides);
		}//Konstruktor
		private void Init(object o, FilterSlides filterSlides)
		{
			InitializeComponent();
			// A non-AbsorbanceRepeatedObj argument throws InvalidCastException here. A null
			// argument throws NullReferenceException on the next line.
			absorbanceRepeatedCtrl.Obj = (AbsorbanceRepeatedObj)o;
			absorbanceRepeatedCtrl.MainPara = ((AbsorbanceRepeatedObj)absorbanceRepeatedCtrl.Obj).MainPara;
			obj = absorbanceRepeatedCtrl.Obj;
			// Runs after InitializeComponent, so it replaces the filter slides loaded from
			// resources.
			absorbanceRepeatedCtrl.Filterslides = filterSlides;
		}


		#region Methods
		private void AbsorbanceRepeatedDlgEx_Load(object sender, System.EventArgs e)
		{
			absorbanceRepeatedCtrl.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.AcceptButton = absorbanceRepeatedCtrl.btnOk;
			this.CancelButton = absorbanceRepeatedCtrl.btnCancel;
		}
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// While the control reports Cancel as true, the dialog stays open.
			if(absorbanceRepeatedCtrl.Cancel == false)
			{
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
				this.Close();
			}
		}
		#endregion Methods

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AbsorbanceRepeatedDlgEx));
			this.absorbanceRepeatedCtrl = new AbsorbanceRepeatedCtrl();
			this.SuspendLayout();
			// 
			// absorbanceRepeatedCtrl
			// 
			this.absorbanceRepeatedCtrl.ActiveDevice = 0;
			this.absorbanceRepeatedCtrl.ApertureExpert = null;
			this.absorbanceRepeatedCtrl.ApertureUserAbsFilter = ((System.Collections.Hashtable)(resources.GetObject("absorbanceRepeatedCtrl.ApertureUserAbsFilter")));
			this.absorbanceRepeatedCtrl.ApertureUserAbsMono = null;
			this.absorbanceRepeatedCtrl.ApertureUserFluoriFilter = null;
			this.absorbanceRepeatedCtrl.ApertureUserFluoriMono = null;
			this.absorbanceRepeatedCtrl.ApertureUserHiSense = null;
			this.absorbanceRepeatedCtrl.ApertureUserLumiFilter = null;
			this.absorbanceRepeatedCtrl.ApertureUserLumiMono = null;
			this.absorbanceRepeatedCtrl.ApertureUserTrfFilter = null;
			this.absorbanceRepeatedCtrl.ApertureUserTrfMono = null;
			this.absorbanceRepeatedCtrl.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(239)), ((System.Byte)(244)), ((System.Byte)(249)));
			this.absorbanceRepeatedCtrl.Cancel = false;
			this.absorbanceRepeatedCtrl.ConstantVoltage = false;
			this.absorbanceRepeatedCtrl.CycleTime = 1;
			this.absorbanceRepeatedCtrl.CycleTime1 = 0;
			this.absorbanceRepeatedCtrl.CycleTime2 = 0;
			this.absorbanceRepeatedCtrl.CycleTimeMax = 6000;
			this.absorbanceRepeatedCtrl.CycleTimeMin = 1;
			this.absorbanceRepeatedCtrl.Delay = 0;
			this.absorbanceRepeatedCtrl.DelayMax = 600;
			this.absorbanceRepeatedCtrl.DelayMin = 0;
			this.absorbanceRepeatedCtrl.Device = "None";
			this.absorbanceRepeatedCtrl.DeviceName = null;
			this.absorbanceRepeatedCtrl.Diameter = 0.1;
			this.absorbanceRepeatedCtrl.DiameterMax = 5;
			this.absorbanceRepeatedCtrl.DiameterMin = 0.1;
			this.absorbanceRepeatedCtrl.Digits = 2;
			this.absorbanceRepeatedCtrl.Displacement = 1;
			this.absorbanceRepeatedCtrl.DisplacementMax = 50;
			this.absorbanceRepeatedCtrl.DisplacementMin = 0.09;
			this.absorbanceRepeatedCtrl.DispShake = true;
			this.absorbanceRepeatedCtrl.Distance = 0;
			this.absorbanceRepeatedCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.absorbanceRepeatedCtrl.Duration = 1;
			this.absorbanceRepeatedCtrl.EmiOptExpert = null;
			this.absorbanceRepeatedCtrl.EmiOptUser = null;
			this.absorbanceRepeatedCtrl.EmsEndWavelength = 1000;
			this.absorbanceRepeatedCtrl.EmsFilter = 0;
			this.absorbanceRepeatedCtrl.EmsFilter2 = 0;
			this.absorbanceRepeatedCtrl.EmsIncrement = 1;
			this.absorbanceRepeatedCtrl.EmsSlide = 0;
			this.absorbanceRepeatedCtrl.EmsSlide2 = 0;
			this.absorbanceRepeatedCtrl.EmsSlitWidth = ((System.Int16)(15));
			this.absorbanceRepeatedCtrl.EmsSlitWidth2 = ((System.Int16)(15));
			this.absorbanceRepeatedCtrl.EmsStartWavelength = 380;
			this.absorbanceRepeatedCtrl.EmsWavelength = 450;
			this.absorbanceRepeatedCtrl.EmsWavelength2 = 450;
			this.absorbanceRepeatedCtrl.EmsWavelengthFixed = 405;
			this.absorbanceRepeatedCtrl.ExcEndWavelength = 1000;
			this.absorbanceRepeatedCtrl.ExcFilter = 0;
			this.absorbanceRepeatedCtrl.ExcFilter2 = 0;
			this.absorbanceRepeatedCtrl.ExcIncrement = 1;
			this.absorbanceRepeatedCtrl.ExcSlide = 0;
			this.absorbanceRepeatedCtrl.ExcSlide2 = 0;
			this.absorbanceRepeatedCtrl.ExcSlitWidth = ((System.Int16)(15));
			this.absorbanceRepeatedCtrl.ExcSlitWidth2 = ((System.Int16)(15));
			this.absorbanceRepeatedCtrl.ExcStartWavelength = 215;
			this.absorbanceRepeatedCtrl.ExcWavelength = 450;
			this.absorbanceRepeatedCtrl.ExcWavelength2 = 450;
			this.absorbanceRepeatedCtrl.ExcWavelengthFixed = 405;
			this.absorbanceRepeatedCtrl.ExcWavelengthHalogenMin = 340;
			this.absorbanceRepeatedCtrl.ExcWavelengthMax = 999;
			this.absorbanceRepeatedCtrl.ExcWavelengthMin = 340;
			this.absorbanceRepeatedCtrl.ExcWavelengthXenonMin = 210;
			this.absorbanceRepeatedCtrl.ExiOptExpert = null;
			this.absorbanceRepeatedCtrl.ExiOptUserAbs = ((System.Collections.Hashtable)(resources.GetObject("absorbanceRepeatedCtrl.ExiOptUserAbs")));
			this.absorbanceRepeatedCtrl.ExiOptUserFluori = null;
			this.absorbanceRepeatedCtrl.ExiOptUserTrf = null;
			this.absorbanceRepeatedCtrl.ExpertHv = 1;
			this.absorbanceRepeatedCtrl.FastIncrement = 50;
			this.absorbanceRepeatedCtrl.Filterslides = ((Utilities.FilterSlides)(resources.GetObject("absorbanceRepeatedCtrl.Filterslides")));
			this.absorbanceRepeatedCtrl.GFactor = 1;
			this.absorbanceRepeatedCtrl.GFactorMax = 10;
			this.absorbanceRepeatedCtrl.GFactorMin = 0.1;
			this.absorbanceRepeatedCtrl.HasAdjustableAperture = false;
			this.absorbanceRepeatedCtrl.HasAdjustableBeamSize = false;
			this.absorbanceRepeatedCtrl.HasAlphaScreen = false;
			this.absorbanceRepeatedCtrl.HasAperture = false;
			this.absorbanceRepeatedCtrl.HasBarCode = false;
			this.absorbanceRepeatedCtrl.HasBarCode1 = false;
			this.absorbanceRepeatedCtrl.HasBarCode2 = false;
			this.absorbanceRepeatedCtrl.HasBarCode3 = false;
			this.absorbanceRepeatedCtrl.HasBarCode4 = false;
			this.absorbanceRepeatedCtrl.HasBarCodeFront = false;
			this.absorbanceRepeatedCtrl.HasBarCodeRight = false;
			this.absorbanceRepeatedCtrl.HasBeamSize = false;
			this.absorbanceRepeatedCtrl.HasBottomReadingFilter = false;
			this.absorbanceRepeatedCtrl.HasCanInjector = false;
			this.absorbanceRepeatedCtrl.HasCooling = false;
			this.absorbanceRepeatedCtrl.HasCoolingFilterPMT = false;
			this.absorbanceRepeatedCtrl.HasCoolingHiSensePMT = false;
			this.absorbanceRepeatedCtrl.HasCoolingMonoPMT = false;
			this.absorbanceRepeatedCtrl.HasCountingBelow = false;
			this.absorbanceRepeatedCtrl.HasCountingBelowMono = false;
			this.absorbanceRepeatedCtrl.HasCPUCounter = false;
			this.absorbanceRepeatedCtrl.HasCPUHallSensor = false;
			this.absorbanceRepeatedCtrl.HasCurrentFilterPMT = false;
			this.absorbanceRepeatedCtrl.HasCurrentMonoPMT = false;
			this.absorbanceRepeatedCtrl.HasDelayBefore = false;
			this.absorbanceRepeatedCtrl.HasDispenser = false;
			this.absorbanceRepeatedCtrl.HasEmiFilter = false;
			this.absorbanceRepeatedCtrl.HasEmiOpt = false;
			this.absorbanceRepeatedCtrl.HasEmsMono = false;
			this.absorbanceRepeatedCtrl.HasExcAperture = false;
			this.absorbanceRepeatedCtrl.HasExcMono = false;
			this.absorbanceRepeatedCtrl.HasExiFilter = false;
			this.absorbanceRepeatedCtrl.HasExiOpt = false;
			this.absorbanceRepeatedCtrl.HasExiOptic = true;
			this.absorbanceRepeatedCtrl.HasExtOptions = false;
			this.absorbanceRepeatedCtrl.HasFilter = false;
			this.absorbanceRepeatedCtrl.HasFilterId = false;
			this.absorbanceRepeatedCtrl.HasFilterPMT = false;
			this.absorbanceRepeatedCtrl.HasFlashFilter = false;
			this.absorbanceRepeatedCtrl.HasFlashFilterWheel = false;
			this.absorbanceRepeatedCtrl.HasFlashLamp = false;
			this.absorbanceRepeatedCtrl.HasFluorescence = false;
			this.absorbanceRepeatedCtrl.HasFluorescencePolarisation = false;
			this.absorbanceRepeatedCtrl.HasHalogenLamp = false;
			this.absorbanceRepeatedCtrl.HasHiSense = false;
			this.absorbanceRepeatedCtrl.HasIntegFilterPMT = false;
			this.absorbanceRepeatedCtrl.HasIntegMonoPMT = false;
			this.absorbanceRepeatedCtrl.HasLampSelection = false;
			this.absorbanceRepeatedCtrl.HasLidSwitch = false;
			this.absorbanceRepeatedCtrl.HasLifts = false;
			this.absorbanceRepeatedCtrl.HasLuminescence = false;
			this.absorbanceRepeatedCtrl.HasOnly = false;
			this.absorbanceRepeatedCtrl.HasOnlyCounting = false;
			this.absorbanceRepeatedCtrl.HasOnlyIntegrator = false;
			this.absorbanceRepeatedCtrl.HasOnlyPulse = false;
			this.absorbanceRepeatedCtrl.HasOsf = false;
			this.absorbanceRepeatedCtrl.HasPercentHv = false;
			this.absorbanceRepeatedCtrl.HasPhotometry = false;
			this.absorbanceRepeatedCtrl.HasPlateSpeed = false;
			this.absorbanceRepeatedCtrl.HasPmtMover = false;
			this.absorbanceRepeatedCtrl.HasPulseFilter = false;
			this.absorbanceRepeatedCtrl.HasPulseMono = false;
			this.absorbanceRepeatedCtrl.HasQuickScan = false;
			this.absorbanceRepeatedCtrl.HasRFID = false;
			this.absorbanceRepeatedCtrl.HasStacker1 = false;
			this.absorbanceRepeatedCtrl.HasStacker2 = false;
			this.absorbanceRepeatedCtrl.HasTempControl = false;
			this.absorbanceRepeatedCtrl.HasTRFluorescence = false;
			this.absorbanceRepeatedCtrl.HasUvAbsorbance = false;
			this.absorbanceRepeatedCtrl.HasWastePump = false;
			this.absorbanceRepeatedCtrl.HasZMover = false;
			this.absorbanceRepeatedCtrl.HighIncrement = 1;
			this.absorbanceRepeatedCtrl.HighVoltage = 850;
			this.absorbanceRepeatedCtrl.HighVoltageMax = 1200;
			this.absorbanceRepeatedCtrl.HighVoltageMin = 300;
			this.absorbanceRepeatedCtrl.HvHigh = 1000;
			this.absorbanceRepeatedCtrl.HvHighLimit = 1200;
			this.absorbanceRepeatedCtrl.HvLow = 500;
			this.absorbanceRepeatedCtrl.HvLowLimit = 300;
			this.absorbanceRepeatedCtrl.HvMedium = 700;
			this.absorbanceRepeatedCtrl.Ident = 0;
			this.absorbanceRepeatedCtrl.IniPath = null;
			this.absorbanceRepeatedCtrl.IntervalTime = 0.0D;
			this.absorbanceRepeatedCtrl.IsCoolNoCool = false;
			this.absorbanceRepeatedCtrl.IsFilterNotAllowed = false;
			this.absorbanceRepeatedCtrl.IsHeatNoHeat = false;
			this.absorbanceRepeatedCtrl.IsWellScanNotAllowed = false;
			this.absorbanceRepeatedCtrl.LampSelection = false;
			this.absorbanceRepeatedCtrl.Location = new System.Drawing.Point(0, 0);
			this.absorbanceRepeatedCtrl.LValue = 27;
			this.absorbanceRepeatedCtrl.LValueMax = 100;
			this.absorbanceRepeatedCtrl.LValueMin = 1;
			this.absorbanceRepeatedCtrl.MeasFilter = 0;
			this.absorbanceRepeatedCtrl.MeasSlitWidth = 15;
			this.absorbanceRepeatedCtrl.MeasWavelength = 450;
			this.absorbanceRepeatedCtrl.Name = "absorbanceRepeatedCtrl";
			this.absorbanceRepeatedCtrl.OverHead = 230;
			this.absorbanceRepeatedCtrl.RefFilter = 0;
			this.absorbanceRepeatedCtrl.RefSlitWidth = 15;
			this.absorbanceRepeatedCtrl.RefWavelength = 450;
			this.absorbanceRepeatedCtrl.Repeats = 0;
			this.absorbanceRepeatedCtrl.RepeatsMax = 50000;
			this.absorbanceRepeatedCtrl.RepeatsMin = 1;
			this.absorbanceRepeatedCtrl.ScanX = 10;
			this.absorbanceRepeatedCtrl.ScanY = 10;
			this.absorbanceRepeatedCtrl.ScreeningTime = 0.0D;
			this.absorbanceRepeatedCtrl.ScreeningTimeMax = 600;
			this.absorbanceRepeatedCtrl.ScreeningTimeMin = 0.05;
			this.absorbanceRepeatedCtrl.Size = new System.Drawing.Size(1075, 649);
			this.absorbanceRepeatedCtrl.SpectralScanTime = 0.1D;
			this.absorbanceRepeatedCtrl.Speed = 1;
			this.absorbanceRepeatedCtrl.StepsMax = 100;
			this.absorbanceRepeatedCtrl.StepsMin = 1;
			this.absorbanceRepeatedCtrl.TabIndex = 7;
			this.absorbanceRepeatedCtrl.Test = false;
			this.absorbanceRepeatedCtrl.Time = 0.0D;
			this.absorbanceRepeatedCtrl.TimeMax = 600;
			this.absorbanceRepeatedCtrl.TimeMin = 0.01;
			this.absorbanceRepeatedCtrl.TotalTime = 0.0D;
			this.absorbanceRepeatedCtrl.TotalTimeMax = 604800;
			this.absorbanceRepeatedCtrl.TotalTimeMin = 1;
			this.absorbanceRepeatedCtrl.TrfCycleTime = 2000;
			this.absorbanceRepeatedCtrl.TrfCycleTimeMax = 10000;
			this.absorbanceRepeatedCtrl.TrfCycleTimeMin = 2000;
			this.absorbanceRepeatedCtrl.TrfDelayTime = 400;
			this.absorbanceRepeatedCtrl.TrfDelayTimeMax = 5000;
			this.absorbanceRepeatedCtrl.TrfDelayTimeMin = 0;
			this.absorbanceRepeatedCtrl.TrfReadingTime = 0;
			this.absorbanceRepeatedCtrl.TrfReadingTimeMax = 5000;
			this.absorbanceRepeatedCtrl.TrfReadingTimeMin = 0;
			this.absorbanceRepeatedCtrl.Type = ((byte)(0));
			this.absorbanceRepeatedCtrl.UseAbsSpectralScan = false;
			this.absorbanceRepeatedCtrl.UseFluorSpectralScan = false;
			this.absorbanceRepeatedCtrl.UseInjector1 = false;
			this.absorbanceRepeatedCtrl.UseInjector2 = false;
			this.absorbanceRepeatedCtrl.UseInjector3 = false;
			this.absorbanceRepeatedCtrl.UseInjector4 = false;
			this.absorbanceRepeatedCtrl.UseLumiSpectralScan = false;
			this.absorbanceRepeatedCtrl.UseTrfSpectralScan = false;
			// 
			// AbsorbanceRepeatedDlgEx
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1075, 649);
			this.Controls.Add(this.absorbanceRepeatedCtrl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AbsorbanceRepeatedDlgEx";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Absorbance Repeated";
			this.Load += new System.EventHandler(this.AbsorbanceRepeatedDlgEx_Load);
			this.ResumeLayout(false);
		}
		#endregion
	}//Klasse
}//Namespace
