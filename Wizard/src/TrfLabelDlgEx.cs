/*
 * Hosts a TrfLabelCtrl that fills a fixed-size dialog, making it a modal editor for a TrfLabelObj.
 * Init builds the control and gives it the object, that object's MainPara and the filter slides,
 * and keeps the same object in Obj. The Load handler makes the control's buttons the form's Enter
 * and Escape buttons. The form closes with OK only when the control's Cancel flag is false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Utilities;
using ParaLayer;

namespace Wizard
{
    public class TrfLabelDlgEx : Form
    {
        private System.ComponentModel.IContainer components;
        private TrfLabelCtrl trfLabelCtrl;

        protected MainPara  mainPara;
        /// <summary>
        /// 获取、设置MainPara
        /// </summary>
        public MainPara MainPara
        {
            get { return mainPara; }
            set	{  mainPara = value;  }
        }

        private TrfLabelObj obj;
        /// <summary>
        /// 获取、设置TrfLabelObj
        /// </summary>
        public TrfLabelObj Obj
        {
            get { return obj; }
            set
            {
                obj = value;
            }
        }

        /// <summary>
        /// Builds the control but assigns no object, MainPara or filter slides, so Obj stays null.
        /// </summary>
        public TrfLabelDlgEx()
            : base()
        {
            InitializeComponent();
        }

        public TrfLabelDlgEx(object o)
            : base()
        {
            Init(o, default(FilterSlides));

        }

        public TrfLabelDlgEx(object o, FilterSlides filterSlides)
            : base()
        {
            Init(o, filterSlides);
        }

        void Init(object o, FilterSlides filterSlides)
        {
            // Must run first: it creates trfLabelCtrl and loads Filterslides from resources, which
            // the assignment below then overrides.
            InitializeComponent();

            // The cast throws InvalidCastException unless o is a TrfLabelObj, and its MainPara is
            // read through ProtocolObj.
            trfLabelCtrl.Obj = (TrfLabelObj)o;
            trfLabelCtrl.MainPara = ((ProtocolObj)trfLabelCtrl.Obj).MainPara;
            obj = trfLabelCtrl.Obj;

            trfLabelCtrl.Filterslides = filterSlides;
        }


        private void TrfLabelDlgEx_Load(object sender, EventArgs e)
        {
            trfLabelCtrl.btnOk.Click += new EventHandler(btnOk_Click);
            this.AcceptButton = trfLabelCtrl.btnOk;
            this.CancelButton = trfLabelCtrl.btnCancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // If the control has set Cancel, the dialog stays open and DialogResult is left
            // unchanged.
            if (!trfLabelCtrl.Cancel)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// 析构
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrfLabelDlgEx));
            this.trfLabelCtrl = new Wizard.TrfLabelCtrl();
            this.SuspendLayout();
            // 
            // trfLabelCtrl
            // 
            this.trfLabelCtrl.ActiveDevice = 0;
            this.trfLabelCtrl.ApertureExpert = null;
            this.trfLabelCtrl.ApertureUserAbsFilter = null;
            this.trfLabelCtrl.ApertureUserAbsMono = null;
            this.trfLabelCtrl.ApertureUserFluoriFilter = null;
            this.trfLabelCtrl.ApertureUserFluoriMono = null;
            this.trfLabelCtrl.ApertureUserHiSense = null;
            this.trfLabelCtrl.ApertureUserLumiFilter = null;
            this.trfLabelCtrl.ApertureUserLumiMono = null;
            this.trfLabelCtrl.ApertureUserTrfFilter = null;
            this.trfLabelCtrl.ApertureUserTrfMono = null;
            this.trfLabelCtrl.Cancel = false;
            this.trfLabelCtrl.ConstantVoltage = false;
            this.trfLabelCtrl.CycleTime = 0D;
            this.trfLabelCtrl.CycleTime1 = 0D;
            this.trfLabelCtrl.CycleTime2 = 0D;
            this.trfLabelCtrl.CycleTimeMax = 6000D;
            this.trfLabelCtrl.CycleTimeMin = 0D;
            this.trfLabelCtrl.Delay = 0D;
            this.trfLabelCtrl.DelayMax = 600D;
            this.trfLabelCtrl.DelayMin = 0D;
            this.trfLabelCtrl.Device = "None";
            this.trfLabelCtrl.DeviceName = null;
            this.trfLabelCtrl.Diameter = 0.1D;
            this.trfLabelCtrl.DiameterMax = 5D;
            this.trfLabelCtrl.DiameterMin = 0.1D;
            this.trfLabelCtrl.Digits = 2;
            this.trfLabelCtrl.Displacement = 1D;
            this.trfLabelCtrl.DisplacementMax = 50D;
            this.trfLabelCtrl.DisplacementMin = 0.09D;
            this.trfLabelCtrl.DispShake = true;
            this.trfLabelCtrl.Distance = 0D;
            this.trfLabelCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trfLabelCtrl.Duration = 1D;
            this.trfLabelCtrl.EmiOptExpert = null;
            this.trfLabelCtrl.EmiOptUser = null;
            this.trfLabelCtrl.EmsEndWavelength = 1000;
            this.trfLabelCtrl.EmsFilter = 0;
            this.trfLabelCtrl.EmsFilter2 = 0;
            this.trfLabelCtrl.EmsIncrement = 1;
            this.trfLabelCtrl.EmsSlide = 0;
            this.trfLabelCtrl.EmsSlide2 = 0;
            this.trfLabelCtrl.EmsSlitWidth = 15;
            this.trfLabelCtrl.EmsSlitWidth2 = 15;
            this.trfLabelCtrl.EmsStartWavelength = 380;
            this.trfLabelCtrl.EmsWavelength = 615;
            this.trfLabelCtrl.EmsWavelength2 = 615;
            this.trfLabelCtrl.EmsWavelengthFixed = 405;
            this.trfLabelCtrl.ExcEndWavelength = 1000;
            this.trfLabelCtrl.ExcFilter = 0;
            this.trfLabelCtrl.ExcFilter2 = 0;
            this.trfLabelCtrl.ExcIncrement = 1;
            this.trfLabelCtrl.ExcSlide = 0;
            this.trfLabelCtrl.ExcSlide2 = 0;
            this.trfLabelCtrl.ExcSlitWidth = 15;
            this.trfLabelCtrl.ExcSlitWidth2 = 15;
            this.trfLabelCtrl.ExcStartWavelength = 215;
            this.trfLabelCtrl.ExcWavelength = 320;
            this.trfLabelCtrl.ExcWavelength2 = 320;
            this.trfLabelCtrl.ExcWavelengthFixed = 405;
            this.trfLabelCtrl.ExcWavelengthHalogenMin = 340;
            this.trfLabelCtrl.ExcWavelengthMax = 850;
            this.trfLabelCtrl.ExcWavelengthMin = 340;
            this.trfLabelCtrl.ExcWavelengthXenonMin = 215;
            this.trfLabelCtrl.ExiOptExpert = null;
            this.trfLabelCtrl.ExiOptUserAbs = null;
            this.trfLabelCtrl.ExiOptUserFluori = null;
            this.trfLabelCtrl.ExiOptUserTrf = null;
            this.trfLabelCtrl.ExpertHv = 1;
            this.trfLabelCtrl.FastIncrement = 50;
            this.trfLabelCtrl.Filterslides = ((Utilities.FilterSlides)(resources.GetObject("trfLabelCtrl.Filterslides")));
            this.trfLabelCtrl.GFactor = 1D;
            this.trfLabelCtrl.GFactorMax = 10D;
            this.trfLabelCtrl.GFactorMin = 0.1D;
            this.trfLabelCtrl.HasAdjustableAperture = false;
            this.trfLabelCtrl.HasAdjustableBeamSize = false;
            this.trfLabelCtrl.HasAlphaScreen = false;
            this.trfLabelCtrl.HasAperture = false;
            this.trfLabelCtrl.HasBarCode = false;
            this.trfLabelCtrl.HasBarCode1 = false;
            this.trfLabelCtrl.HasBarCode2 = false;
            this.trfLabelCtrl.HasBarCode3 = false;
            this.trfLabelCtrl.HasBarCode4 = false;
            this.trfLabelCtrl.HasBarCodeFront = false;
            this.trfLabelCtrl.HasBarCodeRight = false;
            this.trfLabelCtrl.HasBeamSize = false;
            this.trfLabelCtrl.HasBottomReadingFilter = false;
            this.trfLabelCtrl.HasCanInjector = false;
            this.trfLabelCtrl.HasCooling = false;
            this.trfLabelCtrl.HasCoolingFilterPMT = false;
            this.trfLabelCtrl.HasCoolingHiSensePMT = false;
            this.trfLabelCtrl.HasCoolingMonoPMT = false;
            this.trfLabelCtrl.HasCountingBelow = false;
            this.trfLabelCtrl.HasCountingBelowMono = false;
            this.trfLabelCtrl.HasCPUCounter = false;
            this.trfLabelCtrl.HasCPUHallSensor = false;
            this.trfLabelCtrl.HasCurrentFilterPMT = false;
            this.trfLabelCtrl.HasCurrentMonoPMT = false;
            this.trfLabelCtrl.HasDelayBefore = false;
            this.trfLabelCtrl.HasDispenser = false;
            this.trfLabelCtrl.HasEmiFilter = false;
            this.trfLabelCtrl.HasEmiOpt = false;
            this.trfLabelCtrl.HasEmsMono = false;
            this.trfLabelCtrl.HasExcAperture = false;
            this.trfLabelCtrl.HasExcMono = false;
            this.trfLabelCtrl.HasExiFilter = false;
            this.trfLabelCtrl.HasExiOpt = false;
            this.trfLabelCtrl.HasExiOptic = true;
            this.trfLabelCtrl.HasExtOptions = false;
            this.trfLabelCtrl.HasFilter = false;
            this.trfLabelCtrl.HasFilterId = false;
            this.trfLabelCtrl.HasFilterPMT = false;
            this.trfLabelCtrl.HasFlashFilter = false;
            this.trfLabelCtrl.HasFlashFilterWheel = false;
            this.trfLabelCtrl.HasFlashLamp = false;
            this.trfLabelCtrl.HasFluorescence = false;
            this.trfLabelCtrl.HasFluorescencePolarisation = false;
            this.trfLabelCtrl.HasHalogenLamp = false;
            this.trfLabelCtrl.HasHiSense = false;
            this.trfLabelCtrl.HasIntegFilterPMT = false;
            this.trfLabelCtrl.HasIntegMonoPMT = false;
            this.trfLabelCtrl.HasLampSelection = false;
            this.trfLabelCtrl.HasLidSwitch = false;
            this.trfLabelCtrl.HasLifts = false;
            this.trfLabelCtrl.HasLuminescence = false;
            this.trfLabelCtrl.HasOnly = false;
            this.trfLabelCtrl.HasOnlyCounting = false;
            this.trfLabelCtrl.HasOnlyIntegrator = false;
            this.trfLabelCtrl.HasOnlyPulse = false;
            this.trfLabelCtrl.HasOsf = false;
            this.trfLabelCtrl.HasPercentHv = false;
            this.trfLabelCtrl.HasPhotometry = false;
            this.trfLabelCtrl.HasPlateSpeed = false;
            this.trfLabelCtrl.HasPmtMover = false;
            this.trfLabelCtrl.HasPulseFilter = false;
            this.trfLabelCtrl.HasPulseMono = false;
            this.trfLabelCtrl.HasQuickScan = false;
            this.trfLabelCtrl.HasRFID = false;
            this.trfLabelCtrl.HasStacker1 = false;
            this.trfLabelCtrl.HasStacker2 = false;
            this.trfLabelCtrl.HasTempControl = false;
            this.trfLabelCtrl.HasTRFluorescence = false;
            this.trfLabelCtrl.HasUvAbsorbance = false;
            this.trfLabelCtrl.HasWastePump = false;
            this.trfLabelCtrl.HasZMover = false;
            this.trfLabelCtrl.HighIncrement = 1;
            this.trfLabelCtrl.HighVoltage = 850;
            this.trfLabelCtrl.HighVoltageMax = 1200;
            this.trfLabelCtrl.HighVoltageMin = 300;
            this.trfLabelCtrl.HvHigh = 1000;
            this.trfLabelCtrl.HvHighLimit = 1200;
            this.trfLabelCtrl.HvLow = 500;
            this.trfLabelCtrl.HvLowLimit = 300;
            this.trfLabelCtrl.HvMedium = 700;
            this.trfLabelCtrl.Ident = 0;
            this.trfLabelCtrl.IniPath = null;
            this.trfLabelCtrl.IntervalTime = 0D;
            this.trfLabelCtrl.IsCoolNoCool = false;
            this.trfLabelCtrl.IsFilterNotAllowed = false;
            this.trfLabelCtrl.IsHeatNoHeat = false;
            this.trfLabelCtrl.IsWellScanNotAllowed = false;
            this.trfLabelCtrl.LampSelection = false;
            this.trfLabelCtrl.Location = new System.Drawing.Point(0, 0);
            this.trfLabelCtrl.LValue = 27D;
            this.trfLabelCtrl.LValueMax = 100;
            this.trfLabelCtrl.LValueMin = 1;
            this.trfLabelCtrl.MeasFilter = 0;
            this.trfLabelCtrl.MeasSlitWidth = 15;
            this.trfLabelCtrl.MeasWavelength = 320;
            this.trfLabelCtrl.Name = "trfLabelCtrl";
            this.trfLabelCtrl.OverHead = 230;
            this.trfLabelCtrl.RefFilter = 0;
            this.trfLabelCtrl.RefSlitWidth = 15;
            this.trfLabelCtrl.RefWavelength = 320;
            this.trfLabelCtrl.Repeats = 0;
            this.trfLabelCtrl.RepeatsMax = 50000;
            this.trfLabelCtrl.RepeatsMin = 1;
            this.trfLabelCtrl.ScanX = 10;
            this.trfLabelCtrl.ScanY = 10;
            this.trfLabelCtrl.ScreeningTime = 0D;
            this.trfLabelCtrl.ScreeningTimeMax = 600D;
            this.trfLabelCtrl.ScreeningTimeMin = 0.05D;
            this.trfLabelCtrl.Size = new System.Drawing.Size(1125, 636);
            this.trfLabelCtrl.SpectralScanTime = 0.1D;
            this.trfLabelCtrl.Speed = 1;
            this.trfLabelCtrl.StepsMax = 100;
            this.trfLabelCtrl.StepsMin = 1;
            this.trfLabelCtrl.TabIndex = 0;
            this.trfLabelCtrl.Test = false;
            this.trfLabelCtrl.Time = 0D;
            this.trfLabelCtrl.TimeMax = 600D;
            this.trfLabelCtrl.TimeMin = 0.05D;
            this.trfLabelCtrl.TotalTime = 0D;
            this.trfLabelCtrl.TotalTimeMax = 604800D;
            this.trfLabelCtrl.TotalTimeMin = 1D;
            this.trfLabelCtrl.TrfCycleTime = 2000;
            this.trfLabelCtrl.TrfCycleTimeMax = 10000;
            this.trfLabelCtrl.TrfCycleTimeMin = 2000;
            this.trfLabelCtrl.TrfDelayTime = 400;
            this.trfLabelCtrl.TrfDelayTimeMax = 1370;
            this.trfLabelCtrl.TrfDelayTimeMin = 40;
            this.trfLabelCtrl.TrfReadingTime = 0;
            this.trfLabelCtrl.TrfReadingTimeMax = 1370;
            this.trfLabelCtrl.TrfReadingTimeMin = 20;
            this.trfLabelCtrl.Type = 0;
            this.trfLabelCtrl.UseAbsSpectralScan = false;
            this.trfLabelCtrl.UseFluorSpectralScan = false;
            this.trfLabelCtrl.UseInjector1 = false;
            this.trfLabelCtrl.UseInjector2 = false;
            this.trfLabelCtrl.UseInjector3 = false;
            this.trfLabelCtrl.UseInjector4 = false;
            this.trfLabelCtrl.UseLumiSpectralScan = false;
            this.trfLabelCtrl.UseTrfSpectralScan = false;
            // 
            // TrfLabelDlgEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1125, 636);
            this.Controls.Add(this.trfLabelCtrl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TrfLabelDlgEx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TRF Label";
            this.Load += new System.EventHandler(this.TrfLabelDlgEx_Load);
            this.ResumeLayout(false);
        }
    }
}
