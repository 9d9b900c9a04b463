/*
 * Hosts a kinetics settings control that fills the dialog, and turns a click on that control's OK
 * button into an OK dialog result. The constructors that take an object build the layout, cast the
 * object to the kinetics protocol object, and hand it, its MainPara and the filter slides to the
 * control. On Load, the control's OK and Cancel buttons become the form's Accept and Cancel
 * buttons. The dialog closes only when the control's Cancel flag is false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ParaLayer;
using RenvaLin;
using Utilities;

namespace Wizard
{
    public class AlphaScreenKineticsDlgEx : Form
    {
        protected MainPara mainPara = null;
        public MainPara MainPara
        {
            set { this.mainPara = value; }
            get { return this.mainPara; }
        }

        AlphascreenKineticsObj obj = null;
        public AlphascreenKineticsObj Obj
        {
            set { this.obj = value; }
            get { return this.obj; }
        }

        private System.ComponentModel.IContainer components = null;
        private AlphaScreenKineticsCtrl alphaScreenKineticsCtrl;

        public AlphaScreenKineticsDlgEx()
        {
            InitializeComponent();
        }

        public AlphaScreenKineticsDlgEx(Object o)
        {
            Init(o, default(FilterSlides));
        }

        public AlphaScreenKineticsDlgEx(object o, FilterSlides filterSlides)
        {
            Init(o, filterSlides);
        }

        private void Init(Object o, FilterSlides filterSlides)
        {
            // This must run first because it creates the control used below; a null o makes the
            // MainPara lookup throw NullReferenceException.
            this.InitializeComponent();
            this.alphaScreenKineticsCtrl.Obj = (AlphascreenKineticsObj)o;
            this.alphaScreenKineticsCtrl.MainPara = ((ProtocolObj)this.alphaScreenKineticsCtrl.Obj).MainPara;
            this.obj = alphaScreenKineticsCtrl.Obj;
            // This replaces the Filterslides value that InitializeComponent loaded from resources.
            this.alphaScreenKineticsCtrl.Filterslides = filterSlides;
        }

        private void AlphaScreenKineticsDlgEx_Load(object sender, EventArgs e)
        {
            // Handlers run in subscription order, so this one sees Cancel as left by any handler
            // subscribed before Load.
            this.alphaScreenKineticsCtrl.btnOk.Click += new EventHandler(btnOk_Click);
            this.AcceptButton = this.alphaScreenKineticsCtrl.btnOk;
            this.CancelButton = this.alphaScreenKineticsCtrl.btnCancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!this.alphaScreenKineticsCtrl.Cancel)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlphaScreenKineticsDlgEx));
            this.alphaScreenKineticsCtrl = new AlphaScreenKineticsCtrl();
            this.SuspendLayout();
            // 
            // alphaScreenKineticsCtrl
            // 
            this.alphaScreenKineticsCtrl.ActiveDevice = 0;
            this.alphaScreenKineticsCtrl.ApertureExpert = null;
            this.alphaScreenKineticsCtrl.ApertureUserAbsFilter = null;
            this.alphaScreenKineticsCtrl.ApertureUserAbsMono = null;
            this.alphaScreenKineticsCtrl.ApertureUserFluoriFilter = null;
            this.alphaScreenKineticsCtrl.ApertureUserFluoriMono = null;
            this.alphaScreenKineticsCtrl.ApertureUserHiSense = null;
            this.alphaScreenKineticsCtrl.ApertureUserLumiFilter = null;
            this.alphaScreenKineticsCtrl.ApertureUserLumiMono = null;
            this.alphaScreenKineticsCtrl.ApertureUserTrfFilter = null;
            this.alphaScreenKineticsCtrl.ApertureUserTrfMono = null;
            this.alphaScreenKineticsCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.alphaScreenKineticsCtrl.Cancel = false;
            this.alphaScreenKineticsCtrl.ConstantVoltage = false;
            this.alphaScreenKineticsCtrl.CycleTime = 0D;
            this.alphaScreenKineticsCtrl.CycleTime1 = 0D;
            this.alphaScreenKineticsCtrl.CycleTime2 = 0D;
            this.alphaScreenKineticsCtrl.CycleTimeMax = 6000D;
            this.alphaScreenKineticsCtrl.CycleTimeMin = 0D;
            this.alphaScreenKineticsCtrl.Delay = 0D;
            this.alphaScreenKineticsCtrl.DelayMax = 600D;
            this.alphaScreenKineticsCtrl.DelayMin = 0D;
            this.alphaScreenKineticsCtrl.Device = "None";
            this.alphaScreenKineticsCtrl.DeviceName = null;
            this.alphaScreenKineticsCtrl.Diameter = 0.5D;
            this.alphaScreenKineticsCtrl.DiameterMax = 5D;
            this.alphaScreenKineticsCtrl.DiameterMin = 0.1D;
            this.alphaScreenKineticsCtrl.Digits = 2;
            this.alphaScreenKineticsCtrl.Displacement = 1D;
            this.alphaScreenKineticsCtrl.DisplacementMax = 50D;
            this.alphaScreenKineticsCtrl.DisplacementMin = 0.09D;
            this.alphaScreenKineticsCtrl.DispShake = true;
            this.alphaScreenKineticsCtrl.Distance = 0D;
            this.alphaScreenKineticsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alphaScreenKineticsCtrl.Duration = 0.5D;
            this.alphaScreenKineticsCtrl.EmiOptExpert = null;
            this.alphaScreenKineticsCtrl.EmiOptUser = null;
            this.alphaScreenKineticsCtrl.EmsEndWavelength = 1000;
            this.alphaScreenKineticsCtrl.EmsFilter = 0;
            this.alphaScreenKineticsCtrl.EmsFilter2 = 0;
            this.alphaScreenKineticsCtrl.EmsIncrement = 1;
            this.alphaScreenKineticsCtrl.EmsSlide = 0;
            this.alphaScreenKineticsCtrl.EmsSlide2 = 0;
            this.alphaScreenKineticsCtrl.EmsSlitWidth = 15;
            this.alphaScreenKineticsCtrl.EmsSlitWidth2 = 15;
            this.alphaScreenKineticsCtrl.EmsStartWavelength = 380;
            this.alphaScreenKineticsCtrl.EmsWavelength = 450;
            this.alphaScreenKineticsCtrl.EmsWavelength2 = 450;
            this.alphaScreenKineticsCtrl.EmsWavelengthFixed = 405;
            this.alphaScreenKineticsCtrl.ExcEndWavelength = 1000;
            this.alphaScreenKineticsCtrl.ExcFilter = 0;
            this.alphaScreenKineticsCtrl.ExcFilter2 = 0;
            this.alphaScreenKineticsCtrl.ExcIncrement = 1;
            this.alphaScreenKineticsCtrl.ExcSlide = 0;
            this.alphaScreenKineticsCtrl.ExcSlide2 = 0;
            this.alphaScreenKineticsCtrl.ExcSlitWidth = 10;
            this.alphaScreenKineticsCtrl.ExcSlitWidth2 = 10;
            this.alphaScreenKineticsCtrl.ExcStartWavelength = 215;
            this.alphaScreenKineticsCtrl.ExcWavelength = 405;
            this.alphaScreenKineticsCtrl.ExcWavelength2 = 405;
            this.alphaScreenKineticsCtrl.ExcWavelengthFixed = 405;
            this.alphaScreenKineticsCtrl.ExcWavelengthHalogenMin = 340;
            this.alphaScreenKineticsCtrl.ExcWavelengthMax = 990;
            this.alphaScreenKineticsCtrl.ExcWavelengthMin = 340;
            this.alphaScreenKineticsCtrl.ExcWavelengthXenonMin = 215;
            this.alphaScreenKineticsCtrl.ExiOptExpert = null;
            this.alphaScreenKineticsCtrl.ExiOptUserAbs = null;
            this.alphaScreenKineticsCtrl.ExiOptUserFluori = null;
            this.alphaScreenKineticsCtrl.ExiOptUserTrf = null;
            this.alphaScreenKineticsCtrl.ExpertHv = 1;
            this.alphaScreenKineticsCtrl.FastIncrement = 50;
            this.alphaScreenKineticsCtrl.Filterslides = ((Utilities.FilterSlides)(resources.GetObject("alphaScreenKineticsCtrl.Filterslides")));
            this.alphaScreenKineticsCtrl.GFactor = 1D;
            this.alphaScreenKineticsCtrl.GFactorMax = 10D;
            this.alphaScreenKineticsCtrl.GFactorMin = 0.1D;
            this.alphaScreenKineticsCtrl.HasAdjustableAperture = false;
            this.alphaScreenKineticsCtrl.HasAdjustableBeamSize = false;
            this.alphaScreenKineticsCtrl.HasAlphaScreen = false;
            this.alphaScreenKineticsCtrl.HasAperture = false;
            this.alphaScreenKineticsCtrl.HasBarCode = false;
            this.alphaScreenKineticsCtrl.HasBarCode1 = false;
            this.alphaScreenKineticsCtrl.HasBarCode2 = false;
            this.alphaScreenKineticsCtrl.HasBarCode3 = false;
            this.alphaScreenKineticsCtrl.HasBarCode4 = false;
            this.alphaScreenKineticsCtrl.HasBarCodeFront = false;
            this.alphaScreenKineticsCtrl.HasBarCodeRight = false;
            this.alphaScreenKineticsCtrl.HasBeamSize = false;
            this.alphaScreenKineticsCtrl.HasBottomReadingFilter = false;
            this.alphaScreenKineticsCtrl.HasCanInjector = false;
            this.alphaScreenKineticsCtrl.HasCooling = false;
            this.alphaScreenKineticsCtrl.HasCoolingFilterPMT = false;
            this.alphaScreenKineticsCtrl.HasCoolingHiSensePMT = false;
            this.alphaScreenKineticsCtrl.HasCoolingMonoPMT = false;
            this.alphaScreenKineticsCtrl.HasCountingBelow = false;
            this.alphaScreenKineticsCtrl.HasCountingBelowMono = false;
            this.alphaScreenKineticsCtrl.HasCPUCounter = false;
            this.alphaScreenKineticsCtrl.HasCPUHallSensor = false;
            this.alphaScreenKineticsCtrl.HasCurrentFilterPMT = false;
            this.alphaScreenKineticsCtrl.HasCurrentMonoPMT = false;
            this.alphaScreenKineticsCtrl.HasDelayBefore = false;
            this.alphaScreenKineticsCtrl.HasDispenser = false;
            this.alphaScreenKineticsCtrl.HasEmiFilter = false;
            this.alphaScreenKineticsCtrl.HasEmiOpt = false;
            this.alphaScreenKineticsCtrl.HasEmsMono = false;
            this.alphaScreenKineticsCtrl.HasExcAperture = false;
            this.alphaScreenKineticsCtrl.HasExcMono = false;
            this.alphaScreenKineticsCtrl.HasExiFilter = false;
            this.alphaScreenKineticsCtrl.HasExiOpt = false;
            this.alphaScreenKineticsCtrl.HasExiOptic = true;
            this.alphaScreenKineticsCtrl.HasExtOptions = false;
            this.alphaScreenKineticsCtrl.HasFilter = false;
            this.alphaScreenKineticsCtrl.HasFilterId = false;
            this.alphaScreenKineticsCtrl.HasFilterPMT = false;
            this.alphaScreenKineticsCtrl.HasFlashFilter = false;
            this.alphaScreenKineticsCtrl.HasFlashFilterWheel = false;
            this.alphaScreenKineticsCtrl.HasFlashLamp = false;
            this.alphaScreenKineticsCtrl.HasFluorescence = false;
            this.alphaScreenKineticsCtrl.HasFluorescencePolarisation = false;
            this.alphaScreenKineticsCtrl.HasHalogenLamp = false;
            this.alphaScreenKineticsCtrl.HasHiSense = false;
            this.alphaScreenKineticsCtrl.HasIntegFilterPMT = false;
            this.alphaScreenKineticsCtrl.HasIntegMonoPMT = false;
            this.alphaScreenKineticsCtrl.HasLampSelection = false;
            this.alphaScreenKineticsCtrl.HasLidSwitch = false;
            this.alphaScreenKineticsCtrl.HasLifts = false;
            this.alphaScreenKineticsCtrl.HasLuminescence = false;
            this.alphaScreenKineticsCtrl.HasOnly = false;
            this.alphaScreenKineticsCtrl.HasOnlyCounting = false;
            this.alphaScreenKineticsCtrl.HasOnlyIntegrator = false;
            this.alphaScreenKineticsCtrl.HasOnlyPulse = false;
            this.alphaScreenKineticsCtrl.HasOsf = false;
            this.alphaScreenKineticsCtrl.HasPercentHv = false;
            this.alphaScreenKineticsCtrl.HasPhotometry = false;
            this.alphaScreenKineticsCtrl.HasPlateSpeed = false;
            this.alphaScreenKineticsCtrl.HasPmtMover = false;
            this.alphaScreenKineticsCtrl.HasPulseFilter = false;
            this.alphaScreenKineticsCtrl.HasPulseMono = false;
            this.alphaScreenKineticsCtrl.HasQuickScan = false;
            this.alphaScreenKineticsCtrl.HasRFID = false;
            this.alphaScreenKineticsCtrl.HasStacker1 = false;
            this.alphaScreenKineticsCtrl.HasStacker2 = false;
            this.alphaScreenKineticsCtrl.HasTempControl = false;
            this.alphaScreenKineticsCtrl.HasTRFluorescence = false;
            this.alphaScreenKineticsCtrl.HasUvAbsorbance = false;
            this.alphaScreenKineticsCtrl.HasWastePump = false;
            this.alphaScreenKineticsCtrl.HasZMover = false;
            this.alphaScreenKineticsCtrl.HighIncrement = 1;
            this.alphaScreenKineticsCtrl.HighVoltage = 850;
            this.alphaScreenKineticsCtrl.HighVoltageMax = 1200;
            this.alphaScreenKineticsCtrl.HighVoltageMin = 300;
            this.alphaScreenKineticsCtrl.HvHigh = 1000;
            this.alphaScreenKineticsCtrl.HvHighLimit = 1200;
            this.alphaScreenKineticsCtrl.HvLow = 500;
            this.alphaScreenKineticsCtrl.HvLowLimit = 300;
            this.alphaScreenKineticsCtrl.HvMedium = 700;
            this.alphaScreenKineticsCtrl.Ident = 0;
            this.alphaScreenKineticsCtrl.IniPath = null;
            this.alphaScreenKineticsCtrl.IntervalTime = 0D;
            this.alphaScreenKineticsCtrl.IsCoolNoCool = false;
            this.alphaScreenKineticsCtrl.IsFilterNotAllowed = false;
            this.alphaScreenKineticsCtrl.IsHeatNoHeat = false;
            this.alphaScreenKineticsCtrl.IsWellScanNotAllowed = false;
            this.alphaScreenKineticsCtrl.LampSelection = false;
            this.alphaScreenKineticsCtrl.Location = new System.Drawing.Point(0, 0);
            this.alphaScreenKineticsCtrl.LValue = 27D;
            this.alphaScreenKineticsCtrl.LValueMax = 100;
            this.alphaScreenKineticsCtrl.LValueMin = 1;
            this.alphaScreenKineticsCtrl.MeasFilter = 0;
            this.alphaScreenKineticsCtrl.MeasSlitWidth = 10;
            this.alphaScreenKineticsCtrl.MeasWavelength = 405;
            this.alphaScreenKineticsCtrl.Name = "alphaScreenKineticsCtrl";
            this.alphaScreenKineticsCtrl.OverHead = 230;
            this.alphaScreenKineticsCtrl.RefFilter = 0;
            this.alphaScreenKineticsCtrl.RefSlitWidth = 10;
            this.alphaScreenKineticsCtrl.RefWavelength = 405;
            this.alphaScreenKineticsCtrl.Repeats = 0;
            this.alphaScreenKineticsCtrl.RepeatsMax = 50000;
            this.alphaScreenKineticsCtrl.RepeatsMin = 1;
            this.alphaScreenKineticsCtrl.ScanX = 10;
            this.alphaScreenKineticsCtrl.ScanY = 10;
            this.alphaScreenKineticsCtrl.ScreeningTime = 0D;
            this.alphaScreenKineticsCtrl.ScreeningTimeMax = 600D;
            this.alphaScreenKineticsCtrl.ScreeningTimeMin = 0.05D;
            this.alphaScreenKineticsCtrl.Size = new System.Drawing.Size(585, 561);
            this.alphaScreenKineticsCtrl.SpectralScanTime = 0.1D;
            this.alphaScreenKineticsCtrl.Speed = 2;
            this.alphaScreenKineticsCtrl.StepsMax = 100;
            this.alphaScreenKineticsCtrl.StepsMin = 1;
            this.alphaScreenKineticsCtrl.TabIndex = 0;
            this.alphaScreenKineticsCtrl.Test = false;
            this.alphaScreenKineticsCtrl.Time = 0D;
            this.alphaScreenKineticsCtrl.TimeMax = 600D;
            this.alphaScreenKineticsCtrl.TimeMin = 0.05D;
            this.alphaScreenKineticsCtrl.TotalTime = 0D;
            this.alphaScreenKineticsCtrl.TotalTimeMax = 604800D;
            this.alphaScreenKineticsCtrl.TotalTimeMin = 1D;
            this.alphaScreenKineticsCtrl.TrfCycleTime = 2000;
            this.alphaScreenKineticsCtrl.TrfCycleTimeMax = 10000;
            this.alphaScreenKineticsCtrl.TrfCycleTimeMin = 2000;
            this.alphaScreenKineticsCtrl.TrfDelayTime = 400;
            this.alphaScreenKineticsCtrl.TrfDelayTimeMax = 5000;
            this.alphaScreenKineticsCtrl.TrfDelayTimeMin = 0;
            this.alphaScreenKineticsCtrl.TrfReadingTime = 0;
            this.alphaScreenKineticsCtrl.TrfReadingTimeMax = 5000;
            this.alphaScreenKineticsCtrl.TrfReadingTimeMin = 0;
            this.alphaScreenKineticsCtrl.Type = 1;
            this.alphaScreenKineticsCtrl.UseAbsSpectralScan = false;
            this.alphaScreenKineticsCtrl.UseFluorSpectralScan = false;
            this.alphaScreenKineticsCtrl.UseInjector1 = false;
            this.alphaScreenKineticsCtrl.UseInjector2 = false;
            this.alphaScreenKineticsCtrl.UseInjector3 = false;
            this.alphaScreenKineticsCtrl.UseInjector4 = false;
            this.alphaScreenKineticsCtrl.UseLumiSpectralScan = false;
            this.alphaScreenKineticsCtrl.UseTrfSpectralScan = false;
            // 
            // AlphaScreenKineticsDlgEx
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 561);
            this.Controls.Add(this.alphaScreenKineticsCtrl);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlphaScreenKineticsDlgEx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AlphaScreen Kinetics";
            this.Load += new System.EventHandler(this.AlphaScreenKineticsDlgEx_Load);
            this.ResumeLayout(false);
        }
    }
}
