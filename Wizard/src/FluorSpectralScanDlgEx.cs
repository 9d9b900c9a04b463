/*
 * A fixed-size dialog that hosts one FluorSpectralScanCtrl filling its client area and passes it
 * the scan object, that object's MainPara and the filter slides. On load it maps the control's OK
 * and Cancel buttons to the form's Enter and Esc keys. Its own OK handler closes the form with
 * DialogResult.OK only while the control's Cancel flag is false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

using ParaLayer;
using Utilities;

namespace Wizard
{
	public class FluorSpectralScanDlgEx : System.Windows.Forms.Form
  {        
		#region «Data»
    protected MainPara                   mainPara;
    private FluoroSpectralScanObj obj;

		private System.ComponentModel.Container components = null;
    private Wizard.FluorSpectralScanCtrl fluorSpectralScanCtrl;

    public MainPara MainPara
    {
      set { mainPara = value; }
      get { return mainPara; }
    }

    public FluoroSpectralScanObj Obj
    {
      set { obj = value; }
      get { return obj; }
    }

		#endregion «Data»

    #region «Construction and Destruction»

    /// <summary>
    /// Only runs InitializeComponent, so the control keeps its designer defaults and obj stays
    /// unset.
    /// </summary>
    public FluorSpectralScanDlgEx()
    {
      InitializeComponent();
    }

    public FluorSpectralScanDlgEx(object o)
    {
      // default(FilterSlides) still overwrites the resource-loaded Filterslides, because Init
      // assigns it after InitializeComponent.
      Init(o, default(FilterSlides));
    }

    public FluorSpectralScanDlgEx(object o, FilterSlides filterSlides)
    {
      Init(o, filterSlides);
    }

    private void Init(object o, FilterSlides filterSlides)
    {
      InitializeComponent();

      // o must be a FluoroSpectralScanObj, or this cast throws.
      fluorSpectralScanCtrl.Obj = (FluoroSpectralScanObj)o;
      // Taken from the scan object itself; the form's mainPara field is left unassigned here.
      fluorSpectralScanCtrl.MainPara = fluorSpectralScanCtrl.Obj.MainPara;
      obj = fluorSpectralScanCtrl.Obj;
      fluorSpectralScanCtrl.Filterslides = filterSlides;
    }

    #endregion «Construction and Destruction»


    #region FluorSpectralScanForm_Load
    private void FluorSpectralScanDlgEx_Load(object sender, System.EventArgs e)
    {
      // Wired on Load rather than in InitializeComponent, so the control must already exist with
      // its buttons.
      fluorSpectralScanCtrl.btnOk.Click += new System.EventHandler(this.btnOk_Click);
      this.AcceptButton = fluorSpectralScanCtrl.btnOk;
      this.CancelButton = fluorSpectralScanCtrl.btnCancel;
    }
    #endregion FluorSpectralScanForm_Load

    private void btnOk_Click(object sender, System.EventArgs e)
    {
      // When the control's Cancel is true, the form stays open and DialogResult is not set.
      if (!fluorSpectralScanCtrl.Cancel)
      {
        this.DialogResult = DialogResult.OK;
        Close();
      }
    }

    #region «Destruction»
    /// <summary>
    /// Clean up any resources being used.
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

    #endregion «Destruction»


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FluorSpectralScanDlgEx));
      this.fluorSpectralScanCtrl = new Wizard.FluorSpectralScanCtrl();
      this.SuspendLayout();
      // 
      // fluorSpectralScanCtrl
      // 
      this.fluorSpectralScanCtrl.ActiveDevice = 0;
      this.fluorSpectralScanCtrl.ApertureExpert = null;
      this.fluorSpectralScanCtrl.ApertureUserAbsFilter = null;
      this.fluorSpectralScanCtrl.ApertureUserAbsMono = null;
      this.fluorSpectralScanCtrl.ApertureUserFluoriFilter = null;
      this.fluorSpectralScanCtrl.ApertureUserFluoriMono = ((System.Collections.Hashtable)(resources.GetObject("fluorSpectralScanCtrl.ApertureUserFluoriMono")));
      this.fluorSpectralScanCtrl.ApertureUserHiSense = null;
      this.fluorSpectralScanCtrl.ApertureUserLumiFilter = null;
      this.fluorSpectralScanCtrl.ApertureUserLumiMono = null;
      this.fluorSpectralScanCtrl.ApertureUserTrfFilter = null;
      this.fluorSpectralScanCtrl.ApertureUserTrfMono = null;
      this.fluorSpectralScanCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
      this.fluorSpectralScanCtrl.Cancel = false;
      this.fluorSpectralScanCtrl.ConstantVoltage = false;
      this.fluorSpectralScanCtrl.CycleTime = 0;
      this.fluorSpectralScanCtrl.CycleTime1 = 0;
      this.fluorSpectralScanCtrl.CycleTime2 = 0;
      this.fluorSpectralScanCtrl.CycleTimeMax = 6000;
      this.fluorSpectralScanCtrl.CycleTimeMin = 0;
      this.fluorSpectralScanCtrl.Delay = 0;
      this.fluorSpectralScanCtrl.DelayMax = 600;
      this.fluorSpectralScanCtrl.DelayMin = 0;
      this.fluorSpectralScanCtrl.Device = "None";
      this.fluorSpectralScanCtrl.DeviceName = null;
      this.fluorSpectralScanCtrl.Diameter = 0.10000000000000001;
      this.fluorSpectralScanCtrl.DiameterMax = 5;
      this.fluorSpectralScanCtrl.DiameterMin = 0.10000000000000001;
      this.fluorSpectralScanCtrl.Digits = 2;
      this.fluorSpectralScanCtrl.Displacement = 1;
      this.fluorSpectralScanCtrl.DisplacementMax = 50;
      this.fluorSpectralScanCtrl.DisplacementMin = 0.089999999999999997;
      this.fluorSpectralScanCtrl.DispShake = true;
      this.fluorSpectralScanCtrl.Distance = 0;
      this.fluorSpectralScanCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.fluorSpectralScanCtrl.Duration = 1;
      this.fluorSpectralScanCtrl.EmiOptExpert = null;
      this.fluorSpectralScanCtrl.EmiOptUser = null;
      this.fluorSpectralScanCtrl.EmsEndWavelength = 850;
      this.fluorSpectralScanCtrl.EmsFilter = 0;
      this.fluorSpectralScanCtrl.EmsFilter2 = 0;
      this.fluorSpectralScanCtrl.EmsIncrement = 1;
      this.fluorSpectralScanCtrl.EmsSlide = 0;
      this.fluorSpectralScanCtrl.EmsSlide2 = 0;
      this.fluorSpectralScanCtrl.EmsSlitWidth = 15;
      this.fluorSpectralScanCtrl.EmsSlitWidth2 = 15;
      this.fluorSpectralScanCtrl.EmsStartWavelength = 380;
      this.fluorSpectralScanCtrl.EmsWavelength = 450;
      this.fluorSpectralScanCtrl.EmsWavelength2 = 450;
      this.fluorSpectralScanCtrl.EmsWavelengthFixed = 450;
      this.fluorSpectralScanCtrl.ExcEndWavelength = 850;
      this.fluorSpectralScanCtrl.ExcFilter = 0;
      this.fluorSpectralScanCtrl.ExcFilter2 = 0;
      this.fluorSpectralScanCtrl.ExcIncrement = 1;
      this.fluorSpectralScanCtrl.ExcSlide = 0;
      this.fluorSpectralScanCtrl.ExcSlide2 = 0;
      this.fluorSpectralScanCtrl.ExcSlitWidth = 10;
      this.fluorSpectralScanCtrl.ExcSlitWidth2 = 10;
      this.fluorSpectralScanCtrl.ExcStartWavelength = 215;
      this.fluorSpectralScanCtrl.ExcWavelength = 405;
      this.fluorSpectralScanCtrl.ExcWavelength2 = 405;
      this.fluorSpectralScanCtrl.ExcWavelengthFixed = 450;
      this.fluorSpectralScanCtrl.ExcWavelengthHalogenMin = 340;
      this.fluorSpectralScanCtrl.ExcWavelengthMax = 850;
      this.fluorSpectralScanCtrl.ExcWavelengthMin = 340;
      this.fluorSpectralScanCtrl.ExcWavelengthXenonMin = 200;
      this.fluorSpectralScanCtrl.ExiOptExpert = null;
      this.fluorSpectralScanCtrl.ExiOptUserAbs = null;
      this.fluorSpectralScanCtrl.ExiOptUserFluori = null;
      this.fluorSpectralScanCtrl.ExiOptUserTrf = null;
      this.fluorSpectralScanCtrl.ExpertHv = 1;
      this.fluorSpectralScanCtrl.FastIncrement = 0;
      this.fluorSpectralScanCtrl.Filterslides = ((Utilities.FilterSlides)(resources.GetObject("fluorSpectralScanCtrl.Filterslides")));
      this.fluorSpectralScanCtrl.GFactor = 1;
      this.fluorSpectralScanCtrl.GFactorMax = 10;
      this.fluorSpectralScanCtrl.GFactorMin = 0.10000000000000001;
      this.fluorSpectralScanCtrl.HasAdjustableAperture = false;
      this.fluorSpectralScanCtrl.HasAdjustableBeamSize = false;
      this.fluorSpectralScanCtrl.HasAlphaScreen = false;
      this.fluorSpectralScanCtrl.HasAperture = false;
      this.fluorSpectralScanCtrl.HasBarCode = false;
      this.fluorSpectralScanCtrl.HasBarCode1 = false;
      this.fluorSpectralScanCtrl.HasBarCode2 = false;
      this.fluorSpectralScanCtrl.HasBarCode3 = false;
      this.fluorSpectralScanCtrl.HasBarCode4 = false;
      this.fluorSpectralScanCtrl.HasBarCodeFront = false;
      this.fluorSpectralScanCtrl.HasBarCodeRight = false;
      this.fluorSpectralScanCtrl.HasBeamSize = false;
      this.fluorSpectralScanCtrl.HasBottomReadingFilter = false;
      this.fluorSpectralScanCtrl.HasCanInjector = false;
      this.fluorSpectralScanCtrl.HasCooling = false;
      this.fluorSpectralScanCtrl.HasCoolingFilterPMT = false;
      this.fluorSpectralScanCtrl.HasCoolingHiSensePMT = false;
      this.fluorSpectralScanCtrl.HasCoolingMonoPMT = false;
      this.fluorSpectralScanCtrl.HasCountingBelow = false;
      this.fluorSpectralScanCtrl.HasCountingBelowMono = false;
      this.fluorSpectralScanCtrl.HasCPUCounter = false;
      this.fluorSpectralScanCtrl.HasCPUHallSensor = false;
      this.fluorSpectralScanCtrl.HasCurrentFilterPMT = false;
      this.fluorSpectralScanCtrl.HasCurrentMonoPMT = false;
      this.fluorSpectralScanCtrl.HasDelayBefore = false;
      this.fluorSpectralScanCtrl.HasDispenser = false;
      this.fluorSpectralScanCtrl.HasEmiFilter = false;
      this.fluorSpectralScanCtrl.HasEmiOpt = false;
      this.fluorSpectralScanCtrl.HasEmsMono = false;
      this.fluorSpectralScanCtrl.HasExcAperture = false;
      this.fluorSpectralScanCtrl.HasExcMono = false;
      this.fluorSpectralScanCtrl.HasExiFilter = false;
      this.fluorSpectralScanCtrl.HasExiOpt = false;
      this.fluorSpectralScanCtrl.HasExiOptic = true;
      this.fluorSpectralScanCtrl.HasExtOptions = false;
      this.fluorSpectralScanCtrl.HasFilter = false;
      this.fluorSpectralScanCtrl.HasFilterId = false;
      this.fluorSpectralScanCtrl.HasFilterPMT = false;
      this.fluorSpectralScanCtrl.HasFlashFilter = false;
      this.fluorSpectralScanCtrl.HasFlashFilterWheel = false;
      this.fluorSpectralScanCtrl.HasFlashLamp = false;
      this.fluorSpectralScanCtrl.HasFluorescence = false;
      this.fluorSpectralScanCtrl.HasFluorescencePolarisation = false;
      this.fluorSpectralScanCtrl.HasHalogenLamp = false;
      this.fluorSpectralScanCtrl.HasHiSense = false;
      this.fluorSpectralScanCtrl.HasIntegFilterPMT = false;
      this.fluorSpectralScanCtrl.HasIntegMonoPMT = false;
      this.fluorSpectralScanCtrl.HasLampSelection = false;
      this.fluorSpectralScanCtrl.HasLidSwitch = false;
      this.fluorSpectralScanCtrl.HasLifts = false;
      this.fluorSpectralScanCtrl.HasLuminescence = false;
      this.fluorSpectralScanCtrl.HasOnly = false;
      this.fluorSpectralScanCtrl.HasOnlyCounting = false;
      this.fluorSpectralScanCtrl.HasOnlyIntegrator = false;
      this.fluorSpectralScanCtrl.HasOnlyPulse = false;
      this.fluorSpectralScanCtrl.HasOsf = false;
      this.fluorSpectralScanCtrl.HasPercentHv = false;
      this.fluorSpectralScanCtrl.HasPhotometry = false;
      this.fluorSpectralScanCtrl.HasPlateSpeed = false;
      this.fluorSpectralScanCtrl.HasPmtMover = false;
      this.fluorSpectralScanCtrl.HasPulseFilter = false;
      this.fluorSpectralScanCtrl.HasPulseMono = false;
      this.fluorSpectralScanCtrl.HasQuickScan = false;
      this.fluorSpectralScanCtrl.HasRFID = false;
      this.fluorSpectralScanCtrl.HasStacker1 = false;
      this.fluorSpectralScanCtrl.HasStacker2 = false;
      this.fluorSpectralScanCtrl.HasTempControl = false;
      this.fluorSpectralScanCtrl.HasTRFluorescence = false;
      this.fluorSpectralScanCtrl.HasUvAbsorbance = false;
      this.fluorSpectralScanCtrl.HasWastePump = false;
      this.fluorSpectralScanCtrl.HasZMover = false;
      this.fluorSpectralScanCtrl.HighIncrement = 0;
      this.fluorSpectralScanCtrl.HighVoltage = 850;
      this.fluorSpectralScanCtrl.HighVoltageMax = 1200;
      this.fluorSpectralScanCtrl.HighVoltageMin = 300;
      this.fluorSpectralScanCtrl.HvHigh = 1000;
      this.fluorSpectralScanCtrl.HvHighLimit = 1200;
      this.fluorSpectralScanCtrl.HvLow = 500;
      this.fluorSpectralScanCtrl.HvLowLimit = 300;
      this.fluorSpectralScanCtrl.HvMedium = 700;
      this.fluorSpectralScanCtrl.Ident = 0;
      this.fluorSpectralScanCtrl.IniPath = null;
      this.fluorSpectralScanCtrl.IntervalTime = 0;
      this.fluorSpectralScanCtrl.IsCoolNoCool = false;
      this.fluorSpectralScanCtrl.IsFilterNotAllowed = false;
      this.fluorSpectralScanCtrl.IsHeatNoHeat = false;
      this.fluorSpectralScanCtrl.IsWellScanNotAllowed = false;
      this.fluorSpectralScanCtrl.LampSelection = false;
      this.fluorSpectralScanCtrl.Location = new System.Drawing.Point(0, 0);
      this.fluorSpectralScanCtrl.LValue = 27;
      this.fluorSpectralScanCtrl.LValueMax = 100;
      this.fluorSpectralScanCtrl.LValueMin = 1;
      this.fluorSpectralScanCtrl.MeasFilter = 0;
      this.fluorSpectralScanCtrl.MeasSlitWidth = 10;
      this.fluorSpectralScanCtrl.MeasWavelength = 405;
      this.fluorSpectralScanCtrl.Name = "fluorSpectralScanCtrl";
      this.fluorSpectralScanCtrl.OverHead = 230;
      this.fluorSpectralScanCtrl.RefFilter = 0;
      this.fluorSpectralScanCtrl.RefSlitWidth = 10;
      this.fluorSpectralScanCtrl.RefWavelength = 405;
      this.fluorSpectralScanCtrl.Repeats = 0;
      this.fluorSpectralScanCtrl.RepeatsMax = 50000;
      this.fluorSpectralScanCtrl.RepeatsMin = 1;
      this.fluorSpectralScanCtrl.ScanX = 10;
      this.fluorSpectralScanCtrl.ScanY = 10;
      this.fluorSpectralScanCtrl.ScreeningTime = 0;
      this.fluorSpectralScanCtrl.ScreeningTimeMax = 600;
      this.fluorSpectralScanCtrl.ScreeningTimeMin = 0.050000000000000003;
      this.fluorSpectralScanCtrl.Size = new System.Drawing.Size(1114, 634);
      this.fluorSpectralScanCtrl.SpectralScanTime = 0.10000000000000001;
      this.fluorSpectralScanCtrl.Speed = 1;
      this.fluorSpectralScanCtrl.StepsMax = 100;
      this.fluorSpectralScanCtrl.StepsMin = 1;
      this.fluorSpectralScanCtrl.TabIndex = 0;
      this.fluorSpectralScanCtrl.Test = false;
      this.fluorSpectralScanCtrl.Time = 0;
      this.fluorSpectralScanCtrl.TimeMax = 600;
      this.fluorSpectralScanCtrl.TimeMin = 0.01;
      this.fluorSpectralScanCtrl.TotalTime = 0;
      this.fluorSpectralScanCtrl.TotalTimeMax = 604800;
      this.fluorSpectralScanCtrl.TotalTimeMin = 1;
      this.fluorSpectralScanCtrl.TrfCycleTime = 2000;
      this.fluorSpectralScanCtrl.TrfCycleTimeMax = 10000;
      this.fluorSpectralScanCtrl.TrfCycleTimeMin = 2000;
      this.fluorSpectralScanCtrl.TrfDelayTime = 400;
      this.fluorSpectralScanCtrl.TrfDelayTimeMax = 5000;
      this.fluorSpectralScanCtrl.TrfDelayTimeMin = 0;
      this.fluorSpectralScanCtrl.TrfReadingTime = 0;
      this.fluorSpectralScanCtrl.TrfReadingTimeMax = 5000;
      this.fluorSpectralScanCtrl.TrfReadingTimeMin = 0;
      this.fluorSpectralScanCtrl.Type = 0;
      this.fluorSpectralScanCtrl.UseAbsSpectralScan = false;
      this.fluorSpectralScanCtrl.UseFluorSpectralScan = false;
      this.fluorSpectralScanCtrl.UseInjector1 = false;
      this.fluorSpectralScanCtrl.UseInjector2 = false;
      this.fluorSpectralScanCtrl.UseInjector3 = false;
      this.fluorSpectralScanCtrl.UseInjector4 = false;
      this.fluorSpectralScanCtrl.UseLumiSpectralScan = false;
      this.fluorSpectralScanCtrl.UseTrfSpectralScan = false;
      // 
      // FluorSpectralScanDlgEx
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1114, 634);
      this.Controls.Add(this.fluorSpectralScanCtrl);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FluorSpectralScanDlgEx";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Fluorescence Spectral Scanning";
      this.Load += new System.EventHandler(this.FluorSpectralScanDlgEx_Load);
      this.ResumeLayout(false);

    }
		#endregion
	}
}
