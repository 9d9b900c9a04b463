#pragma warning disable 1591

namespace Wizard
{
    partial class TrfKineticsDlgEx
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrfKineticsDlgEx));
            this.trfKineticsCtrl = new Wizard.TrfKineticsCtrl();
            this.SuspendLayout();
            // 
            // trfKineticsCtrl
            // 
            this.trfKineticsCtrl.ActiveDevice = 0;
            this.trfKineticsCtrl.ApertureExpert = null;
            this.trfKineticsCtrl.ApertureUserAbsFilter = null;
            this.trfKineticsCtrl.ApertureUserAbsMono = null;
            this.trfKineticsCtrl.ApertureUserFluoriFilter = null;
            this.trfKineticsCtrl.ApertureUserFluoriMono = null;
            this.trfKineticsCtrl.ApertureUserHiSense = null;
            this.trfKineticsCtrl.ApertureUserLumiFilter = null;
            this.trfKineticsCtrl.ApertureUserLumiMono = null;
            this.trfKineticsCtrl.ApertureUserTrfFilter = null;
            this.trfKineticsCtrl.ApertureUserTrfMono = null;
            this.trfKineticsCtrl.BackColor = System.Drawing.Color.FromArgb(239, 244, 249);
            this.trfKineticsCtrl.Cancel = false;
            this.trfKineticsCtrl.ConstantVoltage = false;
            this.trfKineticsCtrl.CycleTime = 0D;
            this.trfKineticsCtrl.CycleTime1 = 0D;
            this.trfKineticsCtrl.CycleTime2 = 0D;
            this.trfKineticsCtrl.CycleTimeMax = 6000D;
            this.trfKineticsCtrl.CycleTimeMin = 0D;
            this.trfKineticsCtrl.Delay = 0D;
            this.trfKineticsCtrl.DelayMax = 600D;
            this.trfKineticsCtrl.DelayMin = 0D;
            this.trfKineticsCtrl.Device = "None";
            this.trfKineticsCtrl.DeviceName = null;
            this.trfKineticsCtrl.Diameter = 0.5D;
            this.trfKineticsCtrl.DiameterMax = 5D;
            this.trfKineticsCtrl.DiameterMin = 0.1D;
            this.trfKineticsCtrl.Digits = 2;
            this.trfKineticsCtrl.Displacement = 1D;
            this.trfKineticsCtrl.DisplacementMax = 50D;
            this.trfKineticsCtrl.DisplacementMin = 0.09D;
            this.trfKineticsCtrl.DispShake = true;
            this.trfKineticsCtrl.Distance = 0D;
            this.trfKineticsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trfKineticsCtrl.Duration = 0.5D;
            this.trfKineticsCtrl.EmiOptExpert = null;
            this.trfKineticsCtrl.EmiOptUser = null;
            this.trfKineticsCtrl.EmsEndWavelength = 1000;
            this.trfKineticsCtrl.EmsFilter = 0;
            this.trfKineticsCtrl.EmsFilter2 = 0;
            this.trfKineticsCtrl.EmsIncrement = 1;
            this.trfKineticsCtrl.EmsSlide = 0;
            this.trfKineticsCtrl.EmsSlide2 = 0;
            this.trfKineticsCtrl.EmsSlitWidth = 15;
            this.trfKineticsCtrl.EmsSlitWidth2 = 15;
            this.trfKineticsCtrl.EmsStartWavelength = 380;
            this.trfKineticsCtrl.EmsWavelength = 615;
            this.trfKineticsCtrl.EmsWavelength2 = 615;
            this.trfKineticsCtrl.EmsWavelengthFixed = 405;
            this.trfKineticsCtrl.ExcEndWavelength = 1000;
            this.trfKineticsCtrl.ExcFilter = 0;
            this.trfKineticsCtrl.ExcFilter2 = 0;
            this.trfKineticsCtrl.ExcIncrement = 1;
            this.trfKineticsCtrl.ExcSlide = 0;
            this.trfKineticsCtrl.ExcSlide2 = 0;
            this.trfKineticsCtrl.ExcSlitWidth = 15;
            this.trfKineticsCtrl.ExcSlitWidth2 = 15;
            this.trfKineticsCtrl.ExcStartWavelength = 215;
            this.trfKineticsCtrl.ExcWavelength = 320;
            this.trfKineticsCtrl.ExcWavelength2 = 320;
            this.trfKineticsCtrl.ExcWavelengthFixed = 405;
            this.trfKineticsCtrl.ExcWavelengthHalogenMin = 340;
            this.trfKineticsCtrl.ExcWavelengthMax = 850;
            this.trfKineticsCtrl.ExcWavelengthMin = 340;
            this.trfKineticsCtrl.ExcWavelengthXenonMin = 215;
            this.trfKineticsCtrl.ExiOptExpert = null;
            this.trfKineticsCtrl.ExiOptUserAbs = null;
            this.trfKineticsCtrl.ExiOptUserFluori = null;
            this.trfKineticsCtrl.ExiOptUserTrf = null;
            this.trfKineticsCtrl.ExpertHv = 1;
            this.trfKineticsCtrl.FastIncrement = 50;
            this.trfKineticsCtrl.Filterslides = ((Utilities.FilterSlides)(resources.GetObject("trfKineticsCtrl.Filterslides")));
            this.trfKineticsCtrl.GFactor = 1D;
            this.trfKineticsCtrl.GFactorMax = 10D;
            this.trfKineticsCtrl.GFactorMin = 0.1D;
            this.trfKineticsCtrl.HasAdjustableAperture = false;
            this.trfKineticsCtrl.HasAdjustableBeamSize = false;
            this.trfKineticsCtrl.HasAlphaScreen = false;
            this.trfKineticsCtrl.HasAperture = false;
            this.trfKineticsCtrl.HasBarCode = false;
            this.trfKineticsCtrl.HasBarCode1 = false;
            this.trfKineticsCtrl.HasBarCode2 = false;
            this.trfKineticsCtrl.HasBarCode3 = false;
            this.trfKineticsCtrl.HasBarCode4 = false;
            this.trfKineticsCtrl.HasBarCodeFront = false;
            this.trfKineticsCtrl.HasBarCodeRight = false;
            this.trfKineticsCtrl.HasBeamSize = false;
            this.trfKineticsCtrl.HasBottomReadingFilter = false;
            this.trfKineticsCtrl.HasCanInjector = false;
            this.trfKineticsCtrl.HasCooling = false;
            this.trfKineticsCtrl.HasCoolingFilterPMT = false;
            this.trfKineticsCtrl.HasCoolingHiSensePMT = false;
            this.trfKineticsCtrl.HasCoolingMonoPMT = false;
            this.trfKineticsCtrl.HasCountingBelow = false;
            this.trfKineticsCtrl.HasCountingBelowMono = false;
            this.trfKineticsCtrl.HasCPUCounter = false;
            this.trfKineticsCtrl.HasCPUHallSensor = false;
            this.trfKineticsCtrl.HasCurrentFilterPMT = false;
            this.trfKineticsCtrl.HasCurrentMonoPMT = false;
            this.trfKineticsCtrl.HasDelayBefore = false;
            this.trfKineticsCtrl.HasDispenser = false;
            this.trfKineticsCtrl.HasEmiFilter = false;
            this.trfKineticsCtrl.HasEmiOpt = false;
            this.trfKineticsCtrl.HasEmsMono = false;
            this.trfKineticsCtrl.HasExcAperture = false;
            this.trfKineticsCtrl.HasExcMono = false;
            this.trfKineticsCtrl.HasExiFilter = false;
            this.trfKineticsCtrl.HasExiOpt = false;
            this.trfKineticsCtrl.HasExiOptic = true;
            this.trfKineticsCtrl.HasExtOptions = false;
            this.trfKineticsCtrl.HasFilter = false;
            this.trfKineticsCtrl.HasFilterId = false;
            this.trfKineticsCtrl.HasFilterPMT = false;
            this.trfKineticsCtrl.HasFlashFilter = false;
            this.trfKineticsCtrl.HasFlashFilterWheel = false;
            this.trfKineticsCtrl.HasFlashLamp = false;
            this.trfKineticsCtrl.HasFluorescence = false;
            this.trfKineticsCtrl.HasFluorescencePolarisation = false;
            this.trfKineticsCtrl.HasHalogenLamp = false;
            this.trfKineticsCtrl.HasHiSense = false;
            this.trfKineticsCtrl.HasIntegFilterPMT = false;
            this.trfKineticsCtrl.HasIntegMonoPMT = false;
            this.trfKineticsCtrl.HasLampSelection = false;
            this.trfKineticsCtrl.HasLidSwitch = false;
            this.trfKineticsCtrl.HasLifts = false;
            this.trfKineticsCtrl.HasLuminescence = false;
            this.trfKineticsCtrl.HasOnly = false;
            this.trfKineticsCtrl.HasOnlyCounting = false;
            this.trfKineticsCtrl.HasOnlyIntegrator = false;
            this.trfKineticsCtrl.HasOnlyPulse = false;
            this.trfKineticsCtrl.HasOsf = false;
            this.trfKineticsCtrl.HasPercentHv = false;
            this.trfKineticsCtrl.HasPhotometry = false;
            this.trfKineticsCtrl.HasPlateSpeed = false;
            this.trfKineticsCtrl.HasPmtMover = false;
            this.trfKineticsCtrl.HasPulseFilter = false;
            this.trfKineticsCtrl.HasPulseMono = false;
            this.trfKineticsCtrl.HasQuickScan = false;
            this.trfKineticsCtrl.HasRFID = false;
            this.trfKineticsCtrl.HasStacker1 = false;
            this.trfKineticsCtrl.HasStacker2 = false;
            this.trfKineticsCtrl.HasTempControl = false;
            this.trfKineticsCtrl.HasTRFluorescence = false;
            this.trfKineticsCtrl.HasUvAbsorbance = false;
            this.trfKineticsCtrl.HasWastePump = false;
            this.trfKineticsCtrl.HasZMover = false;
            this.trfKineticsCtrl.HighIncrement = 1;
            this.trfKineticsCtrl.HighVoltage = 850;
            this.trfKineticsCtrl.HighVoltageMax = 1200;
            this.trfKineticsCtrl.HighVoltageMin = 300;
            this.trfKineticsCtrl.HvHigh = 1000;
            this.trfKineticsCtrl.HvHighLimit = 1200;
            this.trfKineticsCtrl.HvLow = 500;
            this.trfKineticsCtrl.HvLowLimit = 300;
            this.trfKineticsCtrl.HvMedium = 700;
            this.trfKineticsCtrl.Ident = 0;
            this.trfKineticsCtrl.IniPath = null;
            this.trfKineticsCtrl.IntervalTime = 0D;
            this.trfKineticsCtrl.IsCoolNoCool = false;
            this.trfKineticsCtrl.IsFilterNotAllowed = false;
            this.trfKineticsCtrl.IsHeatNoHeat = false;
            this.trfKineticsCtrl.IsWellScanNotAllowed = false;
            this.trfKineticsCtrl.LampSelection = false;
            this.trfKineticsCtrl.Location = new System.Drawing.Point(0, 0);
            this.trfKineticsCtrl.LValue = 27D;
            this.trfKineticsCtrl.LValueMax = 100;
            this.trfKineticsCtrl.LValueMin = 1;
            this.trfKineticsCtrl.MeasFilter = 0;
            this.trfKineticsCtrl.MeasSlitWidth = 15;
            this.trfKineticsCtrl.MeasWavelength = 320;
            this.trfKineticsCtrl.Name = "trfKineticsCtrl";
            this.trfKineticsCtrl.OverHead = 230;
            this.trfKineticsCtrl.RefFilter = 0;
            this.trfKineticsCtrl.RefSlitWidth = 15;
            this.trfKineticsCtrl.RefWavelength = 320;
            this.trfKineticsCtrl.Repeats = 0;
            this.trfKineticsCtrl.RepeatsMax = 50000;
            this.trfKineticsCtrl.RepeatsMin = 1;
            this.trfKineticsCtrl.ScanX = 10;
            this.trfKineticsCtrl.ScanY = 10;
            this.trfKineticsCtrl.ScreeningTime = 0D;
            this.trfKineticsCtrl.ScreeningTimeMax = 600D;
            this.trfKineticsCtrl.ScreeningTimeMin = 0.05D;
            this.trfKineticsCtrl.Size = new System.Drawing.Size(1162, 623);
            this.trfKineticsCtrl.SpectralScanTime = 0.1D;
            this.trfKineticsCtrl.Speed = 2;
            this.trfKineticsCtrl.StepsMax = 100;
            this.trfKineticsCtrl.StepsMin = 1;
            this.trfKineticsCtrl.TabIndex = 0;
            this.trfKineticsCtrl.Test = false;
            this.trfKineticsCtrl.Time = 0D;
            this.trfKineticsCtrl.TimeMax = 600D;
            this.trfKineticsCtrl.TimeMin = 0.05D;
            this.trfKineticsCtrl.TotalTime = 0D;
            this.trfKineticsCtrl.TotalTimeMax = 604800D;
            this.trfKineticsCtrl.TotalTimeMin = 1D;
            this.trfKineticsCtrl.TrfCycleTime = 2000;
            this.trfKineticsCtrl.TrfCycleTimeMax = 10000;
            this.trfKineticsCtrl.TrfCycleTimeMin = 2000;
            this.trfKineticsCtrl.TrfDelayTime = 400;
            this.trfKineticsCtrl.TrfDelayTimeMax = 1370;
            this.trfKineticsCtrl.TrfDelayTimeMin = 40;
            this.trfKineticsCtrl.TrfReadingTime = 0;
            this.trfKineticsCtrl.TrfReadingTimeMax = 1370;
            this.trfKineticsCtrl.TrfReadingTimeMin = 20;
            this.trfKineticsCtrl.Type = 1;
            this.trfKineticsCtrl.UseAbsSpectralScan = false;
            this.trfKineticsCtrl.UseFluorSpectralScan = false;
            this.trfKineticsCtrl.UseInjector1 = false;
            this.trfKineticsCtrl.UseInjector2 = false;
            this.trfKineticsCtrl.UseInjector3 = false;
            this.trfKineticsCtrl.UseInjector4 = false;
            this.trfKineticsCtrl.UseLumiSpectralScan = false;
            this.trfKineticsCtrl.UseTrfSpectralScan = false;
            // 
            // TrfKineticsDlgEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1162, 623);
            this.Controls.Add(this.trfKineticsCtrl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TrfKineticsDlgEx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TRF Kinetics";
            this.Load += new System.EventHandler(this.TrfKineticsDlgEx_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private TrfKineticsCtrl trfKineticsCtrl;
    }
}
