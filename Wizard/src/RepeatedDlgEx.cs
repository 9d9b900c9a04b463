/*
 * Shows a fixed-size dialog that hosts one RepeatedCtrl filling the window and hands that control
 * a RepeatedObj and its MainPara. The constructors that take an object route through Init, which
 * builds the designer layout and then wires the object into the control. On Load, the dialog hooks
 * the control's OK button and maps Enter and Escape to the control's OK and Cancel buttons.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using Utilities;
using Wizard.UI;

namespace Wizard
{
	/// <summary>
	/// Summary description for Repeated.
	/// </summary>
	public class RepeatedDlgEx : Form
	{
        protected ParaLayer.MainPara mainPara = null;

        private ParaLayer.RepeatedObj obj = null;
        public ParaLayer.MainPara MainPara
        {
            set { this.mainPara = value; }
            get { return mainPara; }
        }

        public ParaLayer.RepeatedObj Obj
        {
            set { this.obj = value; }
            get { return obj; }
        }

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

        private RepeatedCtrl repeatedCtrl;

        /// <summary>
        /// Leaves obj, mainPara and the control's Obj unset.
        /// </summary>
        public RepeatedDlgEx()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}

        public RepeatedDlgEx(Object o)
        {
            Init(o, default(FilterSlides));
        }

        public RepeatedDlgEx(Object o, FilterSlides filterSlides)
        {
            Init(o, filterSlides);
        }

        /// <summary>
        /// InitializeComponent must run first because it creates repeatedCtrl; the cast throws
        /// InvalidCastException when o is not a RepeatedObj.
        /// </summary>
        private void Init(Object o, FilterSlides filterSlides)
        {
            // Required for Windows Form Designer support
            InitializeComponent();
            repeatedCtrl.Obj = (ParaLayer.RepeatedObj)o;
            repeatedCtrl.MainPara = repeatedCtrl.Obj.MainPara;
            // Keeps the dialog's obj the same object the control holds.
            this.obj = repeatedCtrl.Obj;
            repeatedCtrl.Filterslides = filterSlides;
        }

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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RepeatedDlgEx));
			this.repeatedCtrl = new RepeatedCtrl();
			this.SuspendLayout();
			// 
			// repeatedCtrl
			// 
			this.repeatedCtrl.ActiveDevice = 0;
			this.repeatedCtrl.ApertureExpert = null;
			this.repeatedCtrl.ApertureUserAbsFilter = null;
			this.repeatedCtrl.ApertureUserAbsMono = null;
			this.repeatedCtrl.ApertureUserFluoriFilter = null;
			this.repeatedCtrl.ApertureUserFluoriMono = null;
			this.repeatedCtrl.ApertureUserHiSense = null;
			this.repeatedCtrl.ApertureUserLumiFilter = ((System.Collections.Hashtable)(resources.GetObject("repeatedCtrl.ApertureUserLumiFilter")));
			this.repeatedCtrl.ApertureUserLumiMono = null;
			this.repeatedCtrl.ApertureUserTrfFilter = null;
			this.repeatedCtrl.ApertureUserTrfMono = null;
			this.repeatedCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
			this.repeatedCtrl.Cancel = false;
			this.repeatedCtrl.ConstantVoltage = false;
			this.repeatedCtrl.CycleTime = 1;
			this.repeatedCtrl.CycleTime1 = 0;
			this.repeatedCtrl.CycleTime2 = 0;
			this.repeatedCtrl.CycleTimeMax = 6000;
			this.repeatedCtrl.CycleTimeMin = 1;
			this.repeatedCtrl.Delay = 0;
			this.repeatedCtrl.DelayMax = 600;
			this.repeatedCtrl.DelayMin = 0;
			this.repeatedCtrl.Device = "None";
			this.repeatedCtrl.DeviceName = null;
			this.repeatedCtrl.Diameter = 0.1;
			this.repeatedCtrl.DiameterMax = 5;
			this.repeatedCtrl.DiameterMin = 0.1;
			this.repeatedCtrl.Digits = 2;
			this.repeatedCtrl.Displacement = 1;
			this.repeatedCtrl.DisplacementMax = 50;
			this.repeatedCtrl.DisplacementMin = 0.09;
			this.repeatedCtrl.DispShake = true;
			this.repeatedCtrl.Distance = 0;
			this.repeatedCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.repeatedCtrl.Duration = 1;
			this.repeatedCtrl.EmiOptExpert = null;
			this.repeatedCtrl.EmiOptUser = ((System.Collections.Hashtable)(resources.GetObject("repeatedCtrl.EmiOptUser")));
			this.repeatedCtrl.EmsEndWavelength = 1000;
			this.repeatedCtrl.EmsFilter = 0;
			this.repeatedCtrl.EmsFilter2 = 0;
			this.repeatedCtrl.EmsIncrement = 1;
			this.repeatedCtrl.EmsSlide = 0;
			this.repeatedCtrl.EmsSlide2 = 0;
			this.repeatedCtrl.EmsSlitWidth = 15;
			this.repeatedCtrl.EmsSlitWidth2 = 15;
			this.repeatedCtrl.EmsStartWavelength = 380;
			this.repeatedCtrl.EmsWavelength = 450;
			this.repeatedCtrl.EmsWavelength2 = 450;
			this.repeatedCtrl.EmsWavelengthFixed = 405;
			this.repeatedCtrl.ExcEndWavelength = 1000;
			this.repeatedCtrl.ExcFilter = 0;
			this.repeatedCtrl.ExcFilter2 = 0;
			this.repeatedCtrl.ExcIncrement = 1;
			this.repeatedCtrl.ExcSlide = 0;
			this.repeatedCtrl.ExcSlide2 = 0;
			this.repeatedCtrl.ExcSlitWidth = 10;
			this.repeatedCtrl.ExcSlitWidth2 = 10;
			this.repeatedCtrl.ExcStartWavelength = 215;
			this.repeatedCtrl.ExcWavelength = 405;
			this.repeatedCtrl.ExcWavelength2 = 405;
			this.repeatedCtrl.ExcWavelengthFixed = 405;
			this.repeatedCtrl.ExcWavelengthHalogenMin = 340;
			this.repeatedCtrl.ExcWavelengthMax = 990;
			this.repeatedCtrl.ExcWavelengthMin = 340;
			this.repeatedCtrl.ExcWavelengthXenonMin = 215;
			this.repeatedCtrl.ExiOptExpert = null;
			this.repeatedCtrl.ExiOptUserAbs = null;
			this.repeatedCtrl.ExiOptUserFluori = null;
			this.repeatedCtrl.ExiOptUserTrf = null;
			this.repeatedCtrl.ExpertHv = 1;
			this.repeatedCtrl.FastIncrement = 50;
			this.repeatedCtrl.Filterslides = ((Utilities.FilterSlides)(resources.GetObject("repeatedCtrl.Filterslides")));
			this.repeatedCtrl.GFactor = 1;
			this.repeatedCtrl.GFactorMax = 10;
			this.repeatedCtrl.GFactorMin = 0.1;
			this.repeatedCtrl.HasAdjustableAperture = false;
			this.repeatedCtrl.HasAdjustableBeamSize = false;
			this.repeatedCtrl.HasAlphaScreen = false;
			this.repeatedCtrl.HasAperture = false;
			this.repeatedCtrl.HasBarCode = false;
			this.repeatedCtrl.HasBarCode1 = false;
			this.repeatedCtrl.HasBarCode2 = false;
			this.repeatedCtrl.HasBarCode3 = false;
			this.repeatedCtrl.HasBarCode4 = false;
			this.repeatedCtrl.HasBarCodeFront = false;
			this.repeatedCtrl.HasBarCodeRight = false;
			this.repeatedCtrl.HasBeamSize = false;
			this.repeatedCtrl.HasBottomReadingFilter = false;
			this.repeatedCtrl.HasCanInjector = false;
			this.repeatedCtrl.HasCooling = false;
			this.repeatedCtrl.HasCoolingFilterPMT = false;
			this.repeatedCtrl.HasCoolingHiSensePMT = false;
			this.repeatedCtrl.HasCoolingMonoPMT = false;
			this.repeatedCtrl.HasCountingBelow = false;
			this.repeatedCtrl.HasCountingBelowMono = false;
			this.repeatedCtrl.HasCPUCounter = false;
			this.repeatedCtrl.HasCPUHallSensor = false;
			this.repeatedCtrl.HasCurrentFilterPMT = false;
			this.repeatedCtrl.HasCurrentMonoPMT = false;
			this.repeatedCtrl.HasDelayBefore = false;
			this.repeatedCtrl.HasDispenser = false;
			this.repeatedCtrl.HasEmiFilter = false;
			this.repeatedCtrl.HasEmiOpt = false;
			this.repeatedCtrl.HasEmsMono = false;
			this.repeatedCtrl.HasExcAperture = false;
			this.repeatedCtrl.HasExcMono = false;
			this.repeatedCtrl.HasExiFilter = false;
			this.repeatedCtrl.HasExiOpt = false;
			this.repeatedCtrl.HasExiOptic = true;
			this.repeatedCtrl.HasExtOptions = false;
			this.repeatedCtrl.HasFilter = false;
			this.repeatedCtrl.HasFilterId = false;
			this.repeatedCtrl.HasFilterPMT = false;
			this.repeatedCtrl.HasFlashFilter = false;
			this.repeatedCtrl.HasFlashFilterWheel = false;
			this.repeatedCtrl.HasFlashLamp = false;
			this.repeatedCtrl.HasFluorescence = false;
			this.repeatedCtrl.HasFluorescencePolarisation = false;
			this.repeatedCtrl.HasHalogenLamp = false;
			this.repeatedCtrl.HasHiSense = false;
			this.repeatedCtrl.HasIntegFilterPMT = false;
			this.repeatedCtrl.HasIntegMonoPMT = false;
			this.repeatedCtrl.HasLampSelection = false;
			this.repeatedCtrl.HasLidSwitch = false;
			this.repeatedCtrl.HasLifts = false;
			this.repeatedCtrl.HasLuminescence = false;
			this.repeatedCtrl.HasOnly = false;
			this.repeatedCtrl.HasOnlyCounting = false;
			this.repeatedCtrl.HasOnlyIntegrator = false;
			this.repeatedCtrl.HasOnlyPulse = false;
			this.repeatedCtrl.HasOsf = false;
			this.repeatedCtrl.HasPercentHv = false;
			this.repeatedCtrl.HasPhotometry = false;
			this.repeatedCtrl.HasPlateSpeed = false;
			this.repeatedCtrl.HasPmtMover = false;
			this.repeatedCtrl.HasPulseFilter = false;
			this.repeatedCtrl.HasPulseMono = false;
			this.repeatedCtrl.HasQuickScan = false;
			this.repeatedCtrl.HasRFID = false;
			this.repeatedCtrl.HasStacker1 = false;
			this.repeatedCtrl.HasStacker2 = false;
			this.repeatedCtrl.HasTempControl = false;
			this.repeatedCtrl.HasTRFluorescence = false;
			this.repeatedCtrl.HasUvAbsorbance = false;
			this.repeatedCtrl.HasWastePump = false;
			this.repeatedCtrl.HasZMover = false;
			this.repeatedCtrl.HighIncrement = 1;
			this.repeatedCtrl.HighVoltage = 850;
			this.repeatedCtrl.HighVoltageMax = 1200;
			this.repeatedCtrl.HighVoltageMin = 300;
			this.repeatedCtrl.HvHigh = 1000;
			this.repeatedCtrl.HvHighLimit = 1200;
			this.repeatedCtrl.HvLow = 500;
			this.repeatedCtrl.HvLowLimit = 300;
			this.repeatedCtrl.HvMedium = 700;
			this.repeatedCtrl.Ident = 0;
			this.repeatedCtrl.IniPath = null;
			this.repeatedCtrl.IntervalTime = 0;
			this.repeatedCtrl.IsCoolNoCool = false;
			this.repeatedCtrl.IsFilterNotAllowed = false;
			this.repeatedCtrl.IsHeatNoHeat = false;
			this.repeatedCtrl.IsWellScanNotAllowed = false;
			this.repeatedCtrl.LampSelection = false;
			this.repeatedCtrl.Location = new System.Drawing.Point(0, 0);
			this.repeatedCtrl.LValue = 27;
			this.repeatedCtrl.LValueMax = 100;
			this.repeatedCtrl.LValueMin = 1;
			this.repeatedCtrl.MeasFilter = 0;
			this.repeatedCtrl.MeasSlitWidth = 10;
			this.repeatedCtrl.MeasWavelength = 405;
			this.repeatedCtrl.Name = "repeatedCtrl";
			this.repeatedCtrl.OverHead = 230;
			this.repeatedCtrl.RefFilter = 0;
			this.repeatedCtrl.RefSlitWidth = 10;
			this.repeatedCtrl.RefWavelength = 405;
			this.repeatedCtrl.Repeats = 0;
			this.repeatedCtrl.RepeatsMax = 50000;
			this.repeatedCtrl.RepeatsMin = 1;
			this.repeatedCtrl.ScanX = 10;
			this.repeatedCtrl.ScanY = 10;
			this.repeatedCtrl.ScreeningTime = 0;
			this.repeatedCtrl.ScreeningTimeMax = 600;
			this.repeatedCtrl.ScreeningTimeMin = 0.05;
			this.repeatedCtrl.Size = new System.Drawing.Size(1058, 482);
			this.repeatedCtrl.SpectralScanTime = 0.1;
			this.repeatedCtrl.Speed = 1;
			this.repeatedCtrl.StepsMax = 100;
			this.repeatedCtrl.StepsMin = 1;
			this.repeatedCtrl.TabIndex = 0;
			this.repeatedCtrl.Test = false;
			this.repeatedCtrl.Time = 0;
			this.repeatedCtrl.TimeMax = 600;
			this.repeatedCtrl.TimeMin = 0.05;
			this.repeatedCtrl.TotalTime = 0;
			this.repeatedCtrl.TotalTimeMax = 604800;
			this.repeatedCtrl.TotalTimeMin = 1;
			this.repeatedCtrl.TrfCycleTime = 2000;
			this.repeatedCtrl.TrfCycleTimeMax = 10000;
			this.repeatedCtrl.TrfCycleTimeMin = 2000;
			this.repeatedCtrl.TrfDelayTime = 400;
			this.repeatedCtrl.TrfDelayTimeMax = 5000;
			this.repeatedCtrl.TrfDelayTimeMin = 0;
			this.repeatedCtrl.TrfReadingTime = 0;
			this.repeatedCtrl.TrfReadingTimeMax = 5000;
			this.repeatedCtrl.TrfReadingTimeMin = 0;
			this.repeatedCtrl.Type = 0;
			this.repeatedCtrl.UseAbsSpectralScan = false;
			this.repeatedCtrl.UseFluorSpectralScan = false;
			this.repeatedCtrl.UseInjector1 = false;
			this.repeatedCtrl.UseInjector2 = false;
			this.repeatedCtrl.UseInjector3 = false;
			this.repeatedCtrl.UseInjector4 = false;
			this.repeatedCtrl.UseLumiSpectralScan = false;
			this.repeatedCtrl.UseTrfSpectralScan = false;
			// 
			// RepeatedDlgEx
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1058, 482);
			this.Controls.Add(this.repeatedCtrl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RepeatedDlgEx";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Repeated";
			this.Load += new System.EventHandler(this.RepeatedDlgEx_Load);
			this.ResumeLayout(false);

		}
		#endregion

        private void RepeatedDlgEx_Load(object sender, EventArgs e)
        {
            repeatedCtrl.btnOk.Click += new EventHandler(btnOk_Click);
            this.AcceptButton = repeatedCtrl.btnOk;
            this.CancelButton = repeatedCtrl.btnCancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // When the control's Cancel flag is true, the click is ignored here and the dialog
            // stays open with no DialogResult set.
            if (!repeatedCtrl.Cancel)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
        }
    }
}
