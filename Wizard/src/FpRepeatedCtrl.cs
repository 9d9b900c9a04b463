/*
 * Builds a fluorescence-polarisation repeated-measurement dialog and sets it up for the active
 * device when it loads. The constructor wires the numeric boxes' Enter events and creates a
 * default Obj. The Load handler then reads the device index from configuration and fits the
 * injector volume and speed values in Obj to the controls' ranges. It shows or hides panels
 * according to Ident and the Has... properties, writes the range labels, and copies or defaults
 * the optics settings. Only after that does it call BindControls and UpdateControl and clear the
 * init flag.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System;
using RenvaLin;
using ParaLayer;
using Utilities;

namespace Wizard
{
	public partial class FpRepeatedCtrl : DialogCtrl
	{
		private System.ComponentModel.IContainer components = null;
		public BtButton btnCancel;
		public BtButton btnOk;
		/// <summary>
		/// True from construction until the last line of the Load handler, so it marks the whole
		/// setup phase.
		/// </summary>
		private bool bInit = true;
		private BtLabel lblRepeats;
		public BtTextBox txtBoxTotalTime;
		private BtLabel lblTotalTime;
		private BtLabel lblTotalTimeRange;
		public BtTextBox txtBoxCycleTime;
		private BtLabel lblCycleTime;
		private BtLabel lblCountingTimeRange;
		public BtTextBox txtBoxCountingTime;
		private BtLabel lblCountingTime;
		private BtLabel lblName;
		public BtTextBox txtBoxName;
		private BtLabel lblCycleTimeRange;
		public BtTextBox txtBoxRepeats;
		private BtLabel lblRepeatsRange;
		private TrackBar trackBarLampEnergy;
		private BtTextBox txtBoxLampEnergy;
		private BtLabel lblLampEnergy;
		private Panel panelLValue;
		private BtLabel lblLValueRange;
		public BtTextBox txtBoxLValue;
		private BtLabel lblLValue;
		private Panel panelGFactor;
		private BtLabel lblGFactorRange;
		public BtTextBox txtBoxGFactor;
		private BtLabel lblGFactor;
		private Panel panelCalculationMode;
		private BtLabel lblCalculationMode;
		public BtRadioButton radioBtnLValue;
		public BtRadioButton radioBtnGFactor;
		private Panel panelFilters2;
		private BtComboBox comboBoxEmsFilter2;
		private BtLabel lblEmsFilter2;
		private Panel panelOperationMode;
		private BtLabel lblOperationMode;
		public BtRadioButton radioBtnByWell;
		public BtRadioButton radioBtnByPlate;
		private Panel panelWavelength2;
		private BtLabel lblEmsSlitWidthUnit2;
		private BtLabel lblEmsSlitWidth2;
		private BtNumericUpDown numUpDownEmsSlitWidth2;
		private BtLabel lblEmsWavelength2;
		private BtNumericUpDown numUpDownEmsWavelength2;
		private BtLabel lblEmsWavelengthUnit2;
		private BtTabControl tabControl1;
		private TabPage tabPage1;
		private BtNumericUpDown numericUpDown_Vol_Inj1;
		private BtComboBox comboBoxSpeed1;
		private BtLabel lblSpeed1;
		private BtLabel lblVolume1;
		private BtLabel lblInjectorCycleRange1;
		private BtTextBox txtBoxInjectorCycle1;
		private BtLabel lblInjectorCycle1;
		private BtCheckBox checkBoxUseInjector1;
		private TabPage tabPage2;
		private BtNumericUpDown numericUpDown_Vol_Inj2;
		private BtComboBox comboBoxSpeed2;
		private BtLabel lblSpeed2;
		private BtLabel lblVolume2;
		private BtLabel lblInjectorCycleRange2;
		private BtTextBox txtBoxInjectorCycle2;
		private BtLabel lblInjectorCycle2;
		private BtCheckBox checkBoxUseInjector2;
		private TabPage tabPage3;
		private BtNumericUpDown numericUpDown_Vol_Inj3;
		private BtComboBox comboBoxSpeed3;
		private BtLabel lblSpeed3;
		private BtLabel lblVolume3;
		private BtLabel lblInjectorCycleRange3;
		private BtTextBox txtBoxInjectorCycle3;
		private BtLabel lblInjectorCycle3;
		private BtCheckBox checkBoxUseInjector3;
		private TabPage tabPage4;
		private BtNumericUpDown numericUpDown_Vol_Inj4;
		private BtComboBox comboBoxSpeed4;
		private BtLabel lblSpeed4;
		private BtLabel lblVolume4;
		private BtLabel lblInjectorCycleRange4;
		private BtTextBox txtBoxInjectorCycle4;
		private BtLabel lblInjectorCycle4;
		private BtCheckBox checkBoxUseInjector4;
		private Panel panelLamp;
		private BtLabel lblLamp;
		private BtRadioButton radioBtnHalogen;
		private BtRadioButton radioBtnFlash;
		private Panel panelAperture;
		private BtComboBox comboBoxAperture;
		private BtLabel lblAperture;
		private Panel panelFilters;
		private Panel panelExcFilter;
		private Panel panelExcOptic;
		private BtComboBox comboBoxExcOptic;
		private BtLabel lblExcOpt;
		private BtLabel lblExcFilter;
		private BtComboBox comboBoxExcFilter;
		private Panel panelExcAperture;
		private BtRadioButton radioBtnApertureWide;
		private BtRadioButton radioBtnApertureSmall;
		private BtLabel lblExcAperture;
		private Panel panelEmsFilter;
		private BtLabel lblEmsFilter;
		private BtComboBox comboBoxEmsOptic;
		private BtComboBox comboBoxEmsFilter;
		private BtLabel lblEmsOpt;
		private Panel panelWavelength;
		private Panel panelEmsWavelength;
		private BtLabel lblEmsSlitWidthUnit;
		private BtLabel lblEmsWavelength;
		private BtNumericUpDown numUpDownEmsWavelength;
		private BtLabel lblEmsSlitWidth;
		private BtLabel lblEmsWavelengthUnit;
		private BtNumericUpDown numUpDownEmsSlitWidth;
		private Panel panelExcWavelength;
		private BtLabel lblExcWavelength;
		private BtNumericUpDown numUpDownExcWavelength;
		private BtLabel lblExcWavelengthUnit;
		private BtNumericUpDown numUpDownExcSlitWidth;
		private BtLabel lblExcSlitWidth;
		private BtLabel lblExcSlitWidthUnit;
		public BtTextBox txtBoxHv2;
		private Panel panelSensitivity;
		private System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
		private BtRadioButton radioBtnManual;
		private BtRadioButton radioBtnHigh;
		private BtLabel lblSensitivity;
		private BtRadioButton radioBtnMedium;
		private BtRadioButton radioBtnLow;
		private Panel panelHv;
		private BtLabel lblHv;
		private BtLabel lblHvRange;
		public BtTextBox txtBoxHv;
		private Panel panel1;

		private bool bNew = false;
		public FpRepeatedExObj Obj;

		private int l_nLampEnergy;

		public FpRepeatedCtrl()
		{
			InitializeComponent();
			// Every wavelength and slit-width up-down shares the single NumericUpDownEnter
			// handler.
			numUpDownEmsWavelength.Enter += NumericUpDownEnter;
			numUpDownEmsSlitWidth.Enter += NumericUpDownEnter;
			numUpDownEmsWavelength2.Enter += NumericUpDownEnter;
			numUpDownEmsSlitWidth2.Enter += NumericUpDownEnter;
			numUpDownExcWavelength.Enter += NumericUpDownEnter;
			numUpDownExcSlitWidth.Enter += NumericUpDownEnter;

			// Obj is public and the Load handler reads it at run time, so an object assigned by
			// the caller before Load replaces this default.
			Obj = new FpRepeatedExObj("FP", OperationTypes.MOT_FLUORO_POL_REPEATED, null);
		}

		private void FpRepeatedCtrl_Load(object sender, EventArgs e)
		{
			this.Ident = Constants.Ident;
			//	First get the device info from the ApplSet
			string temp = AppConfiguration.Read("userSettings", "ActiveDevice");
			if (!string.IsNullOrEmpty(temp))
				this.ActiveDevice = Convert.ToInt32(temp);
			this.Device = Constants.DeviceNames[this.ActiveDevice];
			// For Ident 56600 the configured device is overridden by a fixed name and index 10,
			// whatever the configuration says.
			if (this.Ident == 56600)
			{
				this.Device = "Mithras2";
				this.ActiveDevice = 10;
			}
			// The volume ranges are set per injector first, because the checks below compare Obj's
			// volumes against each control's Minimum and Maximum.
			this.SelectVolumeRange(this.numericUpDown_Vol_Inj1, 1);
			this.SelectVolumeRange(this.numericUpDown_Vol_Inj2, 2);
			this.SelectVolumeRange(this.numericUpDown_Vol_Inj3, 3);
			this.SelectVolumeRange(this.numericUpDown_Vol_Inj4, 4);
			
			int volume1 = this.Obj.Volume1;
			NumericUpDown numericUpDown = this.numericUpDown_Vol_Inj1;
			// An out-of-range volume is replaced by the control's Maximum, even when it lies below
			// Minimum. For example, with a range of 5 to 300, a stored 0 becomes 300.
			if ((decimal)volume1 < numericUpDown.Minimum || (decimal)volume1 > numericUpDown.Maximum)
			{
				this.Obj.Volume1 = (int)numericUpDown.Maximum;
			}
			volume1 = this.Obj.Volume2;
			numericUpDown = this.numericUpDown_Vol_Inj2;
			if ((decimal)volume1 < numericUpDown.Minimum || (decimal)volume1 > numericUpDown.Maximum)
			{
				this.Obj.Volume2 = (int)numericUpDown.Maximum;
			}
			volume1 = this.Obj.Volume3;
			numericUpDown = this.numericUpDown_Vol_Inj3;
			if ((decimal)volume1 < numericUpDown.Minimum || (decimal)volume1 > numericUpDown.Maximum)
			{
				this.Obj.Volume3 = (int)numericUpDown.Maximum;
			}
			volume1 = this.Obj.Volume4;
			numericUpDown = this.numericUpDown_Vol_Inj4;
			if ((decimal)volume1 < numericUpDown.Minimum || (decimal)volume1 > numericUpDown.Maximum)
			{
				this.Obj.Volume4 = (int)numericUpDown.Maximum;
			}
			// For these five Ident values the speed lists are emptied and refilled with "1" to
			// "5". Other devices keep the designer's items.
			if (this.Ident == 56600 || this.Ident == 61456 || this.Ident == 56550 || this.Ident == 69173 || this.Ident == 69185)
			{
				this.comboBoxSpeed1.Items.Clear();
				this.comboBoxSpeed2.Items.Clear();
				this.comboBoxSpeed3.Items.Clear();
				this.comboBoxSpeed4.Items.Clear();
			}
			if (this.Ident == 56600 || this.Ident == 61456 || this.Ident == 56550 || this.Ident == 69173 || this.Ident == 69185)
			{			
				for (int itemIndex = 1; itemIndex <= 5; itemIndex++)
				{
					this.comboBoxSpeed1.Items.Add(itemIndex.ToString());
					this.comboBoxSpeed2.Items.Add(itemIndex.ToString());
					this.comboBoxSpeed3.Items.Add(itemIndex.ToString());
					this.comboBoxSpeed4.Items.Add(itemIndex.ToString());
				}
				// A speed above 5 is shifted down by exactly 5, once. A stored 7 becomes 2, but 12
				// would become 7 and stay outside the list.
				if (this.Obj.Speed1 > 5)
				{
					this.Obj.Speed1 -= 5;
				}
				if (this.Obj.Speed2 > 5)
				{
					this.Obj.Speed2 -= 5;
				}
				if (this.Obj.Speed3 > 5)
				{
					this.Obj.Speed3 -= 5;
				}
				if (this.Obj.Speed4 > 5)
				{
					this.Obj.Speed4 -= 5;
				}
			}
			
			// The fourth slot of both helpers is passed null. GetOptions runs here, before the
			// device-specific blocks below that read the Has... properties.
			this.SetSlitWithLimits(this.numUpDownEmsSlitWidth, this.numUpDownEmsSlitWidth2, this.numUpDownExcSlitWidth, null);
			this.SetSlitWithUnits(this.lblEmsSlitWidthUnit, this.lblEmsSlitWidthUnit2, this.lblExcSlitWidthUnit, null);
			this.GetOptions();
			// These defaults hold unless a later Ident block changes them. No block below
			// re-enables panelCalculationMode, so for Ident 56550 it becomes visible but stays
			// disabled.
			this.panelWavelength.Visible = false;
			this.panelWavelength2.Visible = false;
			this.panelCalculationMode.Enabled = false;
			// Ident 56550 is not in this list; it gets its own block further down, while 99991 is
			// only handled here.
			if (this.Ident == 56600 || this.Ident == 99991 || this.Ident == 61456 || this.Ident == 69173 || this.Ident == 69185)
			{
				this.panelHv.Visible = (this.HasCurrentFilterPMT || this.HasCurrentMonoPMT);
				// Lamp selection is enabled only when the halogen lamp, the flash lamp and the
				// integrated filter PMT are all present.
				this.panelLamp.Enabled = (this.HasHalogenLamp && this.HasFlashLamp && this.HasIntegFilterPMT);
				this.lblExcOpt.Enabled = this.HasExiOptic;
				this.comboBoxExcOptic.Enabled = this.HasExiOptic;
				// For these three Ident values the HV mode is read from the device's INI section.
				// It defaults to 1 when the key is absent.
				if (this.Ident == 61456 || this.Ident == 69173 || this.Ident == 69185)
				{
					this.lblEmsOpt.Visible = false;
					this.comboBoxEmsOptic.Visible = false;
					int ExpertHv = Win32.GetPrivateProfileIntEx(DeviceName, "ExpertHv", 1, this.IniPath);
					this.panelLamp.Visible = false;
					this.panelHv.Visible = (this.ExpertHv == 2 && (this.HasCurrentFilterPMT || this.HasCurrentMonoPMT));
					this.panelSensitivity.Visible = ((this.ExpertHv == 0 || this.ExpertHv == 1) && (this.HasCurrentFilterPMT || this.HasCurrentMonoPMT));
					if (ExpertHv == 2)
					{
						// The calibrated text replaces the HV range, and both HV boxes are
						// disabled or hidden, so HV cannot be typed in this mode.
						this.lblHvRange.Text = Utilities.Properties.Resources.strCalibrated + " -  - Protocol 1";
						this.txtBoxHv.Enabled = false;
						this.txtBoxHv2.Visible = false;
					}	
				}
				else
				{
					this.panelSensitivity.Visible = false;
					this.txtBoxHv2.Visible = false;
				}
			}
			// For Ident 38099 every lamp, HV, sensitivity, aperture and optic control is hidden.
			// Only the excitation aperture panel is shown and enabled.
			if (this.Ident == 38099)
			{
				this.panelLamp.Visible = false;
				this.panelHv.Visible = false;
				this.txtBoxHv2.Visible = false;
				this.panelSensitivity.Visible = false;
				this.panelAperture.Visible = false;
				this.panelExcOptic.Visible = false;
				this.lblEmsOpt.Visible = false;
				this.comboBoxEmsOptic.Visible = false;
				this.panelFilters2.Visible = false;
				this.panelCalculationMode.Visible = false;
				this.panelExcAperture.Visible = true;
				this.panelExcAperture.Enabled = true;
			}
			// Ident 56550 hides the same lamp, HV and optic controls, but shows the second filter
			// panel and the calculation mode panel instead of the excitation aperture.
			if (this.Ident == 56550)
			{
				this.panelLamp.Visible = false;
				this.panelHv.Visible = false;
				this.txtBoxHv2.Visible = false;
				this.panelSensitivity.Visible = false;
				this.panelAperture.Visible = false;
				this.panelExcOptic.Visible = false;
				this.lblEmsOpt.Visible = false;
				this.comboBoxEmsOptic.Visible = false;
				this.panelFilters2.Visible = true;
				this.panelCalculationMode.Visible = true;
				this.panelExcAperture.Visible = false;
				this.panelExcAperture.Enabled = false;
			}
			// Input focus starts in the name box.
			this.ActiveControl = this.txtBoxName;
			this.lblTotalTimeRange.Text = string.Format("({0} - {1} s)", this.TotalTimeMin.ToString(), this.TotalTimeMax.ToString());
			// Minimum times are printed with two decimals in the OS culture, while the maxima use
			// default formatting.
			this.lblCountingTimeRange.Text = string.Format("({0} - {1} s)", this.TimeMin.ToString("f2", Constants.OSCultureInfo), this.TimeMax.ToString());
			this.lblRepeatsRange.Text = string.Format("({0} - {1})", this.RepeatsMin.ToString(), this.RepeatsMax.ToString());
			// The manual HV limits follow the device's low and high limits, and the radio texts
			// show the preset voltages next to each choice.
			this.HighVoltageMin = this.HvLowLimit;
			this.HighVoltageMax = this.HvHighLimit;
			this.radioBtnLow.Text = string.Format("Low ({0} V)", this.HvLow.ToString());
			this.radioBtnMedium.Text = string.Format("Medium ({0} V)", this.HvMedium.ToString());
			this.radioBtnHigh.Text = string.Format("High ({0} V)", this.HvHigh.ToString());
			this.radioBtnManual.Text = string.Format("Manual ({0} V ... {1} V)", this.HvLowLimit.ToString(), this.HvHighLimit.ToString());

			this.ExcWavelengthMax = 850;
			// The stored optics settings are used only when CountingTime is non-zero. With zero,
			// none of the wavelength, slit, slide or filter properties are set here, and the lamp
			// energy is not rescaled.
			if (this.Obj.CountingTime != 0.0)
			{
				// With Use equal to 1, an emission wavelength below the xenon minimum makes both
				// monochromator sets fall back to 450 for wavelength and 15 for slit width.
				if (this.Obj.Use == 1 && this.Obj.EmsWavelength < this.ExcWavelengthXenonMin)
				{
					this.ExcWavelength2 = this.ExcWavelength = 450;
					this.ExcSlitWidth2 = this.ExcSlitWidth = 15;
					this.EmsWavelength2 = this.EmsWavelength = 450;
					this.EmsSlitWidth2 = this.EmsSlitWidth = 15;
				}
				else
				{
					// Use equal to 1 copies only the four monochromator values. Any other Use
					// resets them to 450 and 15 and copies the slides and filters instead.
					if (this.Obj.Use == 1)
					{
						this.ExcWavelength = this.Obj.ExcWavelength;
						this.ExcSlitWidth = this.Obj.ExcSlitWidth;
						this.EmsWavelength = this.Obj.EmsWavelength;
						this.EmsSlitWidth = this.Obj.EmsSlitWidth;
					}
					else
					{
						this.ExcWavelength2 = this.ExcWavelength = 450;
						this.ExcSlitWidth2 = this.ExcSlitWidth = 15;
						this.EmsWavelength2 = this.EmsWavelength = 450;
						this.EmsSlitWidth2 = this.EmsSlitWidth = 15;
						this.ExcSlide = this.Obj.ExcSlide;
						this.ExcFilter = this.Obj.ExcFilter;
						this.EmsSlide = this.Obj.EmsSlide;
						this.EmsFilter = this.Obj.EmsFilter;
					}
				}
				//adapt counting LampEnergy from protocol if HasPercentHv is false
				if (!this.HasPercentHv)
				{
					// Rescales a 0 to 65535 raw value to a 0 to 100 percentage. For example, 32768
					// gives Math.Round(50.0008), which is 50.
					this.Obj.LampEnergy = (int)Math.Round(this.Obj.LampEnergy * 100.0 / 65535.0);
				}
			}
			
			// Binding comes after Obj's volumes, speeds and lamp energy have been adjusted above,
			// so the bound controls see the adjusted values.
			this.BindControls();
			this.UpdateControl(false);

			this.lblCycleTimeRange.Text = string.Format("({0} - {1} s)", this.CycleTimeMin.ToString("f2", Constants.OSCultureInfo), this.CycleTimeMax.ToString());
			// Each injector's cycle range runs from 0 up to the current repeat count. For example,
			// with Repeats = 10 every label reads "(0 - 10)".
			this.lblInjectorCycleRange1.Text = string.Format("(0 - {0})", this.Obj.Repeats.ToString());
			this.lblInjectorCycleRange2.Text = string.Format("(0 - {0})", this.Obj.Repeats.ToString());
			this.lblInjectorCycleRange3.Text = string.Format("(0 - {0})", this.Obj.Repeats.ToString());
			this.lblInjectorCycleRange4.Text = string.Format("(0 - {0})", this.Obj.Repeats.ToString());
			
			// Clearing bInit is the last step, after binding and the first UpdateControl call have
			// both finished.
			this.bNew = false;
			this.bInit = false;
		}
	}
}
