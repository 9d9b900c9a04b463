/*
 * Shows an AlphaScreen settings editor as a fixed, centred dialog filled by one AlphaScreenCtrl.
 * The object constructors give the control its AlphascreenObj, that object's MainPara and the
 * filter slides. The Load handler then wires the control's OK and Cancel buttons to the form,
 * which closes with OK only when the control does not report Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ParaLayer;
using Utilities;

namespace Wizard
{
    public class AlphaScreenDlgEx : Form
    {
        /// <summary>
        /// Set only through MainPara; Init fills the control's MainPara, not this field, so it
        /// stays null unless a caller sets it.
        /// </summary>
        protected MainPara mainPara = null;

        public MainPara MainPara
        {
            get { return mainPara; }
            set { mainPara = value; }
        }
        private AlphascreenObj obj = null;

        public AlphascreenObj Obj
        {
            get { return obj; }
            set { obj = value; }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private AlphaScreenCtrl alphaScreenCtrl;

        public AlphaScreenDlgEx()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Gemeinsame Initialisierungsroutine für den alternativen Voreinstellungswert
        /// </summary>
        /// <param name="o">AlphaScreenObj</param>
        public AlphaScreenDlgEx(object o)
        {
            // Passes the FilterSlides type's default value, which then replaces the designer's
            // resource value in the control.
            Init(o, default(FilterSlides));
        }

        /// <summary>
        /// Gemeinsame Initialisierungsroutine für den alternativen Voreinstellungswert
        /// </summary>
        /// <param name="o">AlphaScreenObj</param>
        /// <param name="filterSlides">FilterSlides</param>
        public AlphaScreenDlgEx(object o, FilterSlides filterSlides)
        {
            Init(o, filterSlides);
        }

        /// <summary>
        /// Gemeinsame Initialisierungsroutine für den alternativen Voreinstellungswert
        /// </summary>
        /// <param name="o">AlphaScreenObj</param>
        /// <param name="filterSlides_o">FilterSlides</param>
        private void Init(object o, FilterSlides filterSlides_o)
        {
            //Initialisieren
            InitializeComponent();

            //Übernehmen
            alphaScreenCtrl.Obj = (AlphascreenObj)o;
            // o must be a non-null AlphascreenObj: another type throws at the cast, and null
            // throws here when MainPara is read.
            alphaScreenCtrl.MainPara = alphaScreenCtrl.Obj.MainPara;
            obj = alphaScreenCtrl.Obj;
            // Runs after InitializeComponent, which loads Filterslides from resources, so the
            // caller's value is the one the control keeps.
            alphaScreenCtrl.Filterslides = filterSlides_o;
        }

        private void AlphaScreenDlgEx_Load(object sender, EventArgs e)
        {
            //Ereignisse zuordnen
            alphaScreenCtrl.btnOk.Click += new System.EventHandler(this.btnOk_Click);

            // Enter now clicks the control's OK button, which runs btnOk_Click; Esc clicks its
            // Cancel button.
            AcceptButton = alphaScreenCtrl.btnOk;
            CancelButton = alphaScreenCtrl.btnCancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // While the control's Cancel flag is true, an OK click leaves the dialog open.
            if (alphaScreenCtrl.Cancel == false)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlphaScreenDlgEx));
            this.alphaScreenCtrl = new AlphaScreenCtrl();
            this.SuspendLayout();
            // 
            // alphaScreenCtrl
            // 
            this.alphaScreenCtrl.ActiveDevice = ((int)(0));
            this.alphaScreenCtrl.ApertureExpert = null;
            this.alphaScreenCtrl.ApertureUserAbsFilter = null;
            this.alphaScreenCtrl.ApertureUserAbsMono = null;
            this.alphaScreenCtrl.ApertureUserFluoriFilter = null;
            this.alphaScreenCtrl.ApertureUserFluoriMono = null;
            this.alphaScreenCtrl.ApertureUserHiSense = null;
            this.alphaScreenCtrl.ApertureUserLumiFilter = null;
            this.alphaScreenCtrl.ApertureUserLumiMono = null;
            this.alphaScreenCtrl.ApertureUserTrfFilter = null;
            this.alphaScreenCtrl.ApertureUserTrfMono = null;
            this.alphaScreenCtrl.Cancel = false;
            this.alphaScreenCtrl.ConstantVoltage = false;
            this.alphaScreenCtrl.CycleTime = 0;
            this.alphaScreenCtrl.CycleTime1 = 0;
            this.alphaScreenCtrl.CycleTime2 = 0;
            this.alphaScreenCtrl.CycleTimeMax = ((double)(6000));
            this.alphaScreenCtrl.CycleTimeMin = ((double)(0));
            this.alphaScreenCtrl.Delay = 0;
            this.alphaScreenCtrl.DelayMax = ((double)(600));
            this.alphaScreenCtrl.DelayMin = ((double)(0));
            this.alphaScreenCtrl.Device = "None";
            this.alphaScreenCtrl.DeviceName = null;
            this.alphaScreenCtrl.Diameter = 0.1;
            this.alphaScreenCtrl.DiameterMax = ((double)(5));
            this.alphaScreenCtrl.DiameterMin = 0.1;
            this.alphaScreenCtrl.Digits = 2;
            this.alphaScreenCtrl.Displacement = 1;
            this.alphaScreenCtrl.DisplacementMax = ((double)(50));
            this.alphaScreenCtrl.DisplacementMin = ((double)(0.09));
            this.alphaScreenCtrl.DispShake = true;
            this.alphaScreenCtrl.Distance = 0;
            this.alphaScreenCtrl.Dock = DockStyle.Fill;
            this.alphaScreenCtrl.Duration = 1;
            this.alphaScreenCtrl.EmiOptExpert = null;
            this.alphaScreenCtrl.EmiOptUser = null;
            this.alphaScreenCtrl.EmsEndWavelength = ((int)(1000));
            this.alphaScreenCtrl.EmsFilter = ((int)(0));
            this.alphaScreenCtrl.EmsFilter2 = 0;
            this.alphaScreenCtrl.EmsIncrement = ((int)(1));
            this.alphaScreenCtrl.EmsSlide = ((int)(0));
            this.alphaScreenCtrl.EmsSlide2 = ((int)(0));
            this.alphaScreenCtrl.EmsSlitWidth = ((int)(15));
            this.alphaScreenCtrl.EmsSlitWidth2 = ((int)(15));
            this.alphaScreenCtrl.EmsStartWavelength = ((int)(380));
            this.alphaScreenCtrl.EmsWavelength = ((int)(450));
            this.alphaScreenCtrl.EmsWavelength2 = ((int)(450));
            this.alphaScreenCtrl.EmsWavelengthFixed = ((int)(405));
            this.alphaScreenCtrl.ExcEndWavelength = ((int)(1000));
            this.alphaScreenCtrl.ExcFilter = ((int)(0));
            this.alphaScreenCtrl.ExcFilter2 = 0;
            this.alphaScreenCtrl.ExcIncrement = ((int)(1));
            this.alphaScreenCtrl.ExcSlide = ((int)(0));
            this.alphaScreenCtrl.ExcSlide2 = ((int)(0));
            this.alphaScreenCtrl.ExcSlitWidth = ((int)(10));
            this.alphaScreenCtrl.ExcSlitWidth2 = ((int)(10));
            this.alphaScreenCtrl.ExcStartWavelength = ((int)(215));
            this.alphaScreenCtrl.ExcWavelength = ((int)(405));
            this.alphaScreenCtrl.ExcWavelength2 = ((int)(405));
            this.alphaScreenCtrl.ExcWavelengthFixed = ((int)(405));
            this.alphaScreenCtrl.ExcWavelengthHalogenMin = ((int)(340));
            this.alphaScreenCtrl.ExcWavelengthMax = ((int)(990));
            this.alphaScreenCtrl.ExcWavelengthMin = ((int)(340));
            this.alphaScreenCtrl.ExcWavelengthXenonMin = ((int)(215));
            this.alphaScreenCtrl.ExiOptExpert = null;
            this.alphaScreenCtrl.ExiOptUserAbs = null;
            this.alphaScreenCtrl.ExiOptUserFluori = null;
            this.alphaScreenCtrl.ExiOptUserTrf = null;
            this.alphaScreenCtrl.ExpertHv = 1;
            this.alphaScreenCtrl.FastIncrement = 50;
            this.alphaScreenCtrl.Filterslides = ((FilterSlides)(resources.GetObject("alphaScreenCtrl.Filterslides")));
            this.alphaScreenCtrl.GFactor = 1;
            this.alphaScreenCtrl.GFactorMax = ((double)(10));
            this.alphaScreenCtrl.GFactorMin = ((double)(0.1));
            this.alphaScreenCtrl.HasAdjustableAperture = false;
            this.alphaScreenCtrl.HasAdjustableBeamSize = false;
            this.alphaScreenCtrl.HasAlphaScreen = false;
            this.alphaScreenCtrl.HasAperture = false;
            this.alphaScreenCtrl.HasBarCode = false;
            this.alphaScreenCtrl.HasBarCode1 = false;
            this.alphaScreenCtrl.HasBarCode2 = false;
            this.alphaScreenCtrl.HasBarCode3 = false;
            this.alphaScreenCtrl.HasBarCode4 = false;
            this.alphaScreenCtrl.HasBarCodeFront = false;
            this.alphaScreenCtrl.HasBarCodeRight = false;
            this.alphaScreenCtrl.HasBeamSize = false;
            this.alphaScreenCtrl.HasBottomReadingFilter = false;
            this.alphaScreenCtrl.HasCanInjector = false;
            this.alphaScreenCtrl.HasCooling = false;
            this.alphaScreenCtrl.HasCoolingFilterPMT = false;
            this.alphaScreenCtrl.HasCoolingHiSensePMT = false;
            this.alphaScreenCtrl.HasCoolingMonoPMT = false;
            this.alphaScreenCtrl.HasCountingBelow = false;
            this.alphaScreenCtrl.HasCountingBelowMono = false;
            this.alphaScreenCtrl.HasCPUCounter = false;
            this.alphaScreenCtrl.HasCPUHallSensor = false;
            this.alphaScreenCtrl.HasCurrentFilterPMT = false;
            this.alphaScreenCtrl.HasCurrentMonoPMT = false;
            this.alphaScreenCtrl.HasDelayBefore = false;
            this.alphaScreenCtrl.HasDispenser = false;
            this.alphaScreenCtrl.HasEmiFilter = false;
            this.alphaScreenCtrl.HasEmiOpt = false;
            this.alphaScreenCtrl.HasEmsMono = false;
            this.alphaScreenCtrl.HasExcAperture = false;
            this.alphaScreenCtrl.HasExcMono = false;
            this.alphaScreenCtrl.HasExiFilter = false;
            this.alphaScreenCtrl.HasExiOpt = false;
            this.alphaScreenCtrl.HasExiOptic = true;
            this.alphaScreenCtrl.HasExtOptions = false;
            this.alphaScreenCtrl.HasFilter = false;
            this.alphaScreenCtrl.HasFilterId = false;
            this.alphaScreenCtrl.HasFilterPMT = false;
            this.alphaScreenCtrl.HasFlashFilter = false;
            this.alphaScreenCtrl.HasFlashFilterWheel = false;
            this.alphaScreenCtrl.HasFlashLamp = false;
            this.alphaScreenCtrl.HasFluorescence = false;
            this.alphaScreenCtrl.HasFluorescencePolarisation = false;
            this.alphaScreenCtrl.HasHalogenLamp = false;
            this.alphaScreenCtrl.HasHiSense = false;
            this.alphaScreenCtrl.HasIntegFilterPMT = false;
            this.alphaScreenCtrl.HasIntegMonoPMT = false;
            this.alphaScreenCtrl.HasLampSelection = false;
            this.alphaScreenCtrl.HasLidSwitch = false;
            this.alphaScreenCtrl.HasLifts = false;
            this.alphaScreenCtrl.HasLuminescence = false;
            this.alphaScreenCtrl.HasOnly = false;
            this.alphaScreenCtrl.HasOnlyCounting = false;
            this.alphaScreenCtrl.HasOnlyIntegrator = false;
            this.alphaScreenCtrl.HasOnlyPulse = false;
            this.alphaScreenCtrl.HasOsf = false;
            this.alphaScreenCtrl.HasPercentHv = false;
            this.alphaScreenCtrl.HasPhotometry = false;
            this.alphaScreenCtrl.HasPlateSpeed = false;
            this.alphaScreenCtrl.HasPmtMover = false;
            this.alphaScreenCtrl.HasPulseFilter = false;
            this.alphaScreenCtrl.HasPulseMono = false;
            this.alphaScreenCtrl.HasQuickScan = false;
            this.alphaScreenCtrl.HasRFID = false;
            this.alphaScreenCtrl.HasStacker1 = false;
            this.alphaScreenCtrl.HasStacker2 = false;
            this.alphaScreenCtrl.HasTempControl = false;
            this.alphaScreenCtrl.HasTRFluorescence = false;
            this.alphaScreenCtrl.HasUvAbsorbance = false;
            this.alphaScreenCtrl.HasWastePump = false;
            this.alphaScreenCtrl.HasZMover = false;
            this.alphaScreenCtrl.HighIncrement = 1;
            this.alphaScreenCtrl.HighVoltage = ((int)(850));
            this.alphaScreenCtrl.HighVoltageMax = ((int)(1200));
            this.alphaScreenCtrl.HighVoltageMin = ((int)(300));
            this.alphaScreenCtrl.HvHigh = ((int)(1000));
            this.alphaScreenCtrl.HvHighLimit = ((int)(1200));
            this.alphaScreenCtrl.HvLow = ((int)(500));
            this.alphaScreenCtrl.HvLowLimit = ((int)(300));
            this.alphaScreenCtrl.HvMedium = ((int)(700));
            this.alphaScreenCtrl.Ident = ((int)(0));
            this.alphaScreenCtrl.IniPath = null;
            this.alphaScreenCtrl.IntervalTime = 0;
            this.alphaScreenCtrl.IsCoolNoCool = false;
            this.alphaScreenCtrl.IsFilterNotAllowed = false;
            this.alphaScreenCtrl.IsHeatNoHeat = false;
            this.alphaScreenCtrl.IsWellScanNotAllowed = false;
            this.alphaScreenCtrl.LampSelection = false;
            this.alphaScreenCtrl.Location = new System.Drawing.Point(0, 0);
            this.alphaScreenCtrl.LValue = 27;
            this.alphaScreenCtrl.LValueMax = ((int)(100));
            this.alphaScreenCtrl.LValueMin = ((int)(1));
            this.alphaScreenCtrl.MeasFilter = 0;
            this.alphaScreenCtrl.MeasSlitWidth = ((int)(10));
            this.alphaScreenCtrl.MeasWavelength = ((int)(405));
            this.alphaScreenCtrl.Name = "alphaScreenCtrl";
            this.alphaScreenCtrl.OverHead = ((int)(230));
            this.alphaScreenCtrl.RefFilter = 0;
            this.alphaScreenCtrl.RefSlitWidth = ((int)(10));
            this.alphaScreenCtrl.RefWavelength = ((int)(405));
            this.alphaScreenCtrl.Repeats = 0;
            this.alphaScreenCtrl.RepeatsMax = ((int)(50000));
            this.alphaScreenCtrl.RepeatsMin = ((int)(1));
            this.alphaScreenCtrl.ScanX = 10;
            this.alphaScreenCtrl.ScanY = 10;
            this.alphaScreenCtrl.ScreeningTime = 0;
            this.alphaScreenCtrl.ScreeningTimeMax = ((double)(600));
            this.alphaScreenCtrl.ScreeningTimeMin = ((double)(0.05));
            this.alphaScreenCtrl.Size = new System.Drawing.Size(604, 455);
            this.alphaScreenCtrl.SpectralScanTime = 0.1;
            this.alphaScreenCtrl.Speed = 1;
            this.alphaScreenCtrl.StepsMax = ((int)(100));
            this.alphaScreenCtrl.StepsMin = ((int)(1));
            this.alphaScreenCtrl.TabIndex = 0;
            this.alphaScreenCtrl.Test = false;
            this.alphaScreenCtrl.Time = 0;
            this.alphaScreenCtrl.TimeMax = ((double)(600));
            this.alphaScreenCtrl.TimeMin = ((double)(0.05));
            this.alphaScreenCtrl.TotalTime = 0;
            this.alphaScreenCtrl.TotalTimeMax = ((double)(604800));
            this.alphaScreenCtrl.TotalTimeMin = ((double)(1));
            this.alphaScreenCtrl.TrfCycleTime = 2000;
            this.alphaScreenCtrl.TrfCycleTimeMax = ((int)(10000));
            this.alphaScreenCtrl.TrfCycleTimeMin = ((int)(2000));
            this.alphaScreenCtrl.TrfDelayTime = ((int)(400));
            this.alphaScreenCtrl.TrfDelayTimeMax = ((int)(5000));
            this.alphaScreenCtrl.TrfDelayTimeMin = ((int)(0));
            this.alphaScreenCtrl.TrfReadingTime = 0;
            this.alphaScreenCtrl.TrfReadingTimeMax = ((int)(5000));
            this.alphaScreenCtrl.TrfReadingTimeMin = 0;
            this.alphaScreenCtrl.Type = 0;
            this.alphaScreenCtrl.UseAbsSpectralScan = false;
            this.alphaScreenCtrl.UseFluorSpectralScan = false;
            this.alphaScreenCtrl.UseInjector1 = false;
            this.alphaScreenCtrl.UseInjector2 = false;
            this.alphaScreenCtrl.UseInjector3 = false;
            this.alphaScreenCtrl.UseInjector4 = false;
            this.alphaScreenCtrl.UseLumiSpectralScan = false;
            this.alphaScreenCtrl.UseTrfSpectralScan = false;
            // 
            // AlphaScreenDlgEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 455);
            this.Controls.Add(this.alphaScreenCtrl);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlphaScreenDlgEx";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "AlphaScreen";
            this.Load += new System.EventHandler(this.AlphaScreenDlgEx_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
