/*
 * Sets up a dialog control for one measurement's settings. The constructor builds the controls,
 * hooks one shared Enter handler onto eight numeric up-downs and creates a default Obj. The Load
 * handler then resolves the active device and shows, hides or disables panels by the inherited
 * capability flags. It fixes the voltage and timing limits and copies saved wavelengths, slit
 * widths and filters from Obj into inherited properties. Obj is the shared state: a nonzero
 * CountingTime decides whether anything is restored, and Use decides which values. Binding,
 * UpdateControl and SetTimeLimits run last so they see the final property values.
 */
#region

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using RenvaLin;
using ParaLayer;
using Utilities;
using Resources = Utilities.Properties.Resources;
#endregion

namespace Wizard
{
  public partial class TrfLabelCtrl : DialogCtrl
  {
    private const double FlashFactor = 1000000.0;

    /// <summary>
    /// Cleared as the last step of Load; nothing in this control sets it true.
    /// </summary>
    private bool bNew;
    /// <summary>
    /// Public and created in the constructor, so a caller may replace it before Load runs. Load
    /// reads its values only when CountingTime is nonzero.
    /// </summary>
    public TrfLabelObj Obj;
    private int l_nLampEnergy;

    /// <summary>
    /// Read from the device's ini section with a default of 1, so a missing Expert key counts as
    /// expert mode.
    /// </summary>
    private bool bExpert;
    private IContainer components;
    public BtButton btnCancel;
    public BtButton btnOk;
    private Panel panelCounterPos;
    private BtLabel lblReadingPos;
    private BtRadioButton radioBtnBottom;
    private BtRadioButton radioBtnTop;
    private Panel panelLamp;
    private BtLabel lblLamp;
    private BtRadioButton radioBtnHalogen;
    private BtRadioButton radioBtnFlash;
    private TrackBar trackBarLampEnergy;
    private BtLabel lblCountingTimeRange;
    private BtTextBox txtBoxLampEnergy;
    private BtLabel lblLampEnergy;
    public BtTextBox txtBoxCountingTime;
    private BtLabel lblCountingTime;
    public BtTextBox txtBoxName;
    private BtLabel lblName;
    private Panel panelOperationMode;
    public BtRadioButton radioBtnByWell;
    public BtRadioButton radioBtnByPlate;
    private BtTextBox txtBoxDelayBefore;
    private BtCheckBox checkBoxUseDelay;
    private Panel panelTimes;
    private BtTextBox txtBoxFlashesPerWell;
    private BtLabel lblFlashesPerWell;
    private BtLabel lblReadingTimeRange;
    private BtTextBox txtBoxReadingTime;
    private BtLabel lblReadingTime;
    private BtLabel lblDelayTimeRange;
    private BtTextBox txtBoxDelayTime;
    private BtLabel lblDelayTime;

    private BtLabel lblCycleTimeRange;
    private BtTextBox txtBoxCycleTime;
    private BtLabel label2;
    private Panel panelCounter;
    private BtLabel lblCounter;
    private BtRadioButton radioBtnPhoton;
    private BtRadioButton radioBtnCurrent;
    private Panel panelBeamSize;
    private BtRadioButton radioBtnBeamSizeDefault;
    private BtRadioButton radioBtnBeamSizeWide;
    private BtRadioButton radioBtnBeamSizeNarrow;
    private BtLabel lblBeamSize;
    public BtTextBox txtBoxHv2;
    private Panel panelSensitivity;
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
    private BtLabel lblOperationMode;
    private Panel panelSecondMeasurement;
    private Panel panelEmsWavelength2;
    private BtLabel lblEmsSlitWidthUnit2;
    private BtLabel lblEmsWavelength2;
    private BtLabel lblEmsSlitWidth2;
    private BtNumericUpDown numUpDownEmsWavelength2;
    private BtNumericUpDown numUpDownEmsSlitWidth2;
    private Panel panelEmsFilter2;
    private BtComboBox comboBoxEmsFilter2;
    private BtLabel lblEmsFilter2;
    private BtLabel lblEmsWavelengthUnit2;
    private Panel panelExcWavelength2;
    private BtLabel lblExcWavelength2;
    private BtNumericUpDown numUpDownExcWavelength2;
    private BtLabel lblExcWavelengthUnit2;
    private BtNumericUpDown numUpDownExcSlitWidth2;
    private BtLabel lblExcSlitWidthUnit2;
    private BtLabel lblExcSlitWidth2;
    private BtCheckBox checkBoxSecondMeasurement;
    private Panel panelExcFilter2;
    private BtLabel lblExcFilter2;
    private BtComboBox comboBoxExcFilter2;
    private Panel panelEmsWavelength;
    private BtLabel lblEmsSlitWidthUnit;
    private BtLabel lblEmsWavelength;
    private BtNumericUpDown numUpDownEmsWavelength;
    private BtLabel lblEmsSlitWidth;
    private BtLabel lblEmsWavelengthUnit;
    private BtNumericUpDown numUpDownEmsSlitWidth;
    private Panel panelUse;
    private BtCheckBox checkBoxUseOsf;
    private BtLabel lblUse;
    private BtRadioButton radioBtnFilters;
    private BtRadioButton radioBtnMono;
    private Panel panelAperture;
    private BtComboBox comboBoxAperture;
    private BtLabel lblAperture;
    private Panel panelExcWavelength;
    private BtLabel lblExcWavelength;
    private BtNumericUpDown numUpDownExcWavelength;
    private BtLabel lblExcWavelengthUnit;
    private BtNumericUpDown numUpDownExcSlitWidth;
    private BtLabel lblExcSlitWidth;
    private BtLabel lblExcSlitWidthUnit;
    private Panel panelEmsFilter;
    private BtLabel lblEmsFilter;
    private BtComboBox comboBoxEmsOptic;
    private BtComboBox comboBoxEmsFilter;
    private BtLabel lblEmsOpt;
    private Panel panelExcAperture;
    private BtRadioButton radioBtnApertureWide;
    private BtRadioButton radioBtnApertureSmall;
    private BtLabel lblExcAperture;

    private Panel panelExcFilter;
    private BtLabel lblExcFilter;
    private BtComboBox comboBoxExcFilter;
    private Panel panelExcOptic;
    private BtComboBox comboBoxExcOptic;
    private BtLabel lblExcOpt;
    private Panel panelUseMixed;
    private BtComboBox comboBoxUse;
    private BtLabel lblUseMixed;

    /// <summary>
    /// Wires the same Enter handler onto both emission and both excitation wavelength and
    /// slit-width up-downs, for the first and second measurement alike.
    /// </summary>
    public TrfLabelCtrl()
    {
      InitializeComponent();

      this.numUpDownEmsWavelength.Enter += NumericUpDownEnter;
      this.numUpDownEmsSlitWidth.Enter += NumericUpDownEnter;
      this.numUpDownEmsWavelength2.Enter += NumericUpDownEnter;
      this.numUpDownEmsSlitWidth2.Enter += NumericUpDownEnter;
      this.numUpDownExcWavelength.Enter += NumericUpDownEnter;
      this.numUpDownExcSlitWidth.Enter += NumericUpDownEnter;
      this.numUpDownExcWavelength2.Enter += NumericUpDownEnter;
      this.numUpDownExcSlitWidth2.Enter += NumericUpDownEnter;

      // Default object so Load always has an Obj to read. Its CountingTime decides whether the
      // restore block in Load runs.
      Obj = new TrfLabelObj("TRF", OperationTypes.MOT_TRFLUORO_LABEL, null);
    }

    /// <summary>
    /// Order matters here: the device is resolved first, then panels, then limits, then saved
    /// values, and binding comes last.
    /// </summary>
    private void TrfLabelCtrl_Load(object sender, EventArgs e)
    {
      this.Ident = Constants.Ident;

      // A null or empty setting leaves ActiveDevice unchanged. Non-numeric text makes
      // Convert.ToInt32 throw a FormatException.
      string l_strText = AppConfiguration.Read("userSettings", "ActiveDevice");

      if ((l_strText != null) && l_strText != "")
        this.ActiveDevice = Convert.ToInt32(l_strText);

      // The name is looked up by index before the Ident override below, so for Ident 56600 both
      // fields are overwritten afterwards.
      this.Device = Constants.DeviceNames[this.ActiveDevice];
      if (this.Ident == 56600)
      {
        this.Device = "Mithras2";
        this.ActiveDevice = 10;
      }

      // Limits and units go onto the slit up-downs before any slit width is assigned further down.
      this.SetSlitWithLimits(this.numUpDownEmsSlitWidth, this.numUpDownEmsSlitWidth2, this.numUpDownExcSlitWidth, this.numUpDownExcSlitWidth2);
      this.SetSlitWithUnits(this.lblEmsSlitWidthUnit, this.lblEmsSlitWidthUnit2, this.lblExcSlitWidthUnit, this.lblExcSlitWidthUnit2);

      this.bExpert = Win32.GetPrivateProfileIntEx(this.DeviceName, "Expert", 1, this.IniPath) == 1 ? true : false;

      // Devices without extended options skip all capability checks and hide the extended panels
      // in the else branch.
      if (this.HasExtOptions)
      {
        this.panelUse.Visible = this.HasFilterPMT;
        // The HV panel and the sensitivity panel exclude each other: ExpertHv 2 shows the HV box,
        // 0 or 1 shows sensitivity, and any other value shows neither. Both also need a
        // current-mode PMT.
        this.panelHv.Visible = (this.ExpertHv == 2 && (this.HasCurrentFilterPMT || this.HasCurrentMonoPMT));
        this.panelSensitivity.Visible = ((this.ExpertHv == 0 || this.ExpertHv == 1) && (this.HasCurrentFilterPMT || this.HasCurrentMonoPMT));
        this.txtBoxHv2.Visible = ((this.ExpertHv == 0 || this.ExpertHv == 1) && (this.HasCurrentFilterPMT || this.HasCurrentMonoPMT));

        // With ExpertHv 2 the voltage box stays visible only as a read-only display marked
        // calibrated.
        if (this.ExpertHv == 2)
        {
          this.lblHvRange.Text = Resources.strCalibrated + " -  - " + "Protocol 1";
          this.txtBoxHv.Enabled = false;
          this.txtBoxHv2.Visible = false;
        }

        this.panelCounter.Enabled = (this.HasIntegFilterPMT || this.HasIntegMonoPMT);

        this.panelExcWavelength.Visible = this.HasExcMono;
        this.panelExcWavelength2.Visible = this.HasExcMono;
        this.panelEmsWavelength.Visible = this.HasEmsMono;
        this.panelEmsWavelength2.Visible = this.HasEmsMono;
        this.panelExcFilter.Visible = this.HasFilterPMT;
        this.panelExcFilter2.Visible = this.HasFilterPMT;
        this.panelEmsFilter.Visible = this.HasFilterPMT;
        this.panelEmsFilter2.Visible = this.HasFilterPMT;
        // The reading-position panel stays hidden for these three Ident values even when the
        // device can read from below.
        this.panelCounterPos.Visible = this.Ident != 61456 && this.Ident != 69173 && this.Ident != 69185 &&(this.HasCountingBelow || this.HasBottomReadingFilter || 
            this.HasCountingBelowMono);
        this.lblEmsOpt.Visible = this.HasEmiOpt;
        this.comboBoxEmsOptic.Visible = this.HasEmiOpt;
        this.panelBeamSize.Visible = HasBeamSize;
        // The excitation optic controls are disabled rather than hidden, so they keep their place
        // in the layout.
        this.lblExcOpt.Enabled = HasExiOptic;
        this.comboBoxExcOptic.Enabled = HasExiOptic;
        this.radioBtnMono.Enabled = (this.HasEmsMono || this.HasExcMono);
      }

      else
      {
        // The basic device hides the delay, lamp, HV, use, position, aperture and optic controls
        // and locks the counter choice.
        this.checkBoxUseDelay.Visible = false;
        this.txtBoxDelayBefore.Visible = false;
        this.panelLamp.Visible = false;
        this.panelHv.Visible = false;
        this.panelUse.Visible = false;
        this.panelCounterPos.Visible = false;
        this.panelAperture.Visible = false;
        this.panelExcOptic.Visible = false;
        this.lblEmsOpt.Visible = false;
        this.comboBoxEmsOptic.Visible = false;
        this.panelCounter.Enabled = false;
      }

      // An integrator-only device is forced to current mode. With an excitation monochromator it
      // is also forced to mono, and filters cannot be chosen.
      if (this.HasOnlyIntegrator)
      {
        this.radioBtnCurrent.Checked = true;
        this.panelCounter.Enabled = false;
        if(HasExcMono)
        {
          this.radioBtnFilters.Enabled = false;
          this.radioBtnMono.Checked = true;
        }
      }

      // This runs after the integrator block, so if both flags were set, photon mode would be the
      // one left checked.
      if (this.HasOnlyCounting || this.HasOnlyPulse)
      {
        this.radioBtnPhoton.Checked = true;
        this.panelCounter.Enabled = false;
      }

      // A pulse-only device with an excitation monochromator is forced to mono in the same way as
      // the integrator-only case.
      if(HasOnlyPulse && HasExcMono)
      {
        this.radioBtnFilters.Enabled = false;
        this.radioBtnMono.Checked = true;
      }

      this.ActiveControl = this.txtBoxName;

      // TimeMin uses two decimals in the OS culture, while TimeMax uses default formatting. For
      // example, 0.1 and 10 give "(0.10 - 10 s)".
      this.lblCountingTimeRange.Text = string.Format("({0} - {1} s)", TimeMin.ToString("f2", Constants.OSCultureInfo), TimeMax.ToString());

      // The casts truncate any fractional limit toward zero.
      this.HighVoltageMin = (int)HvLowLimit;
      this.HighVoltageMax = (int)HvHighLimit;

      this.radioBtnLow.Text = string.Format("Low ({0} V)", HvLow.ToString());
      this.radioBtnMedium.Text = string.Format("Medium ({0} V)", HvMedium.ToString());
      this.radioBtnHigh.Text = string.Format("High ({0} V)", HvHigh.ToString());

      this.radioBtnManual.Text = string.Format("Manual ({0} V ... {1} V)", HvLowLimit.ToString(), HvHighLimit.ToString());

      this.ExcWavelengthMax = (int)850;

      int input;

      // A zero CountingTime means nothing is restored, and the wavelength, slit and filter
      // properties keep their current values.
      if (Obj.CountingTime != 0)
      {
        // Use 1 with a saved excitation wavelength below the Xenon minimum: a filter-only device
        // takes the saved slides and filters, and any other device gets 320 with slit width 15 for
        // both measurements.
        if (Obj.Use == 1 && Obj.ExcWavelength < ExcWavelengthXenonMin)
        {
          if (!this.HasExcMono && this.HasFilterPMT)
          {
            this.ExcSlide = Obj.ExcSlide;
            this.ExcFilter = Obj.ExcFilter;
            this.ExcSlide2 = Obj.ExcSlide2;
            this.ExcFilter2 = Obj.ExcFilter2;
          }
          else
          {
            // The chained assignment sets the second measurement first, then reuses input for the
            // first, so both get 320.
            this.ExcWavelength2 = input = 320;
            this.ExcWavelength = input;
            this.ExcSlitWidth2 = input = 15;
            this.ExcSlitWidth = input; ;
          }
        }

        // The emission check uses the same excitation Xenon minimum as its threshold. A mono
        // device gets 615 with slit width 15 for both measurements.
        if (Obj.Use == 1 && Obj.EmsWavelength < ExcWavelengthXenonMin)
        {
          if (!this.HasEmsMono && this.HasFilterPMT)
          {
            this.EmsSlide = Obj.EmsSlide;
            this.EmsFilter = Obj.EmsFilter;
            this.EmsSlide2 = Obj.EmsSlide2;
            this.EmsFilter2 = Obj.EmsFilter2;
          }
          else
          {
            this.EmsWavelength2 = input = 615;
            this.EmsWavelength = input;
            this.EmsSlitWidth2 = input = 15;
            this.EmsSlitWidth = input;
          }
        }

        // This runs after the fallbacks above; on a monochromator device the saved wavelengths
        // and slit widths are taken only when the saved wavelength is not below the Xenon minimum.
        // Otherwise the defaults just set remain.
        if (Obj.Use == 1)
        {
          // Passes only when the first check above did not apply, so saved values and defaults
          // never both land on the same side.
          if (this.HasExcMono && Obj.ExcWavelength >= ExcWavelengthXenonMin)
          {
            this.ExcWavelength = Obj.ExcWavelength;
            this.ExcSlitWidth = Obj.ExcSlitWidth;
            this.ExcWavelength2 = Obj.ExcWavelength2;
            this.ExcSlitWidth2 = Obj.ExcSlitWidth2;
          }

          if (this.HasEmsMono && Obj.EmsWavelength >= ExcWavelengthXenonMin)
          {
            this.EmsWavelength = Obj.EmsWavelength;
            this.EmsSlitWidth = Obj.EmsSlitWidth;
            this.EmsWavelength2 = Obj.EmsWavelength2;
            this.EmsSlitWidth2 = Obj.EmsSlitWidth2;
          }
        }
        else if (Obj.Use == 3)
        {
          // Use 3 restores only the emission monochromator values and leaves excitation at
          // whatever it already held.
          if (this.HasEmsMono)
          {
            this.EmsWavelength = Obj.EmsWavelength;
            this.EmsSlitWidth = Obj.EmsSlitWidth;
            this.EmsWavelength2 = Obj.EmsWavelength2;
            this.EmsSlitWidth2 = Obj.EmsSlitWidth2;
          }
        }
        else if (Obj.Use == 4)
        {
          // Use 4 is the mirror case: only the excitation monochromator values are restored.
          if (this.HasExcMono)
          {
            this.ExcWavelength = Obj.ExcWavelength;
            this.ExcSlitWidth = Obj.ExcSlitWidth;
            this.ExcWavelength2 = Obj.ExcWavelength2;
            this.ExcSlitWidth2 = Obj.ExcSlitWidth2;
          }
        }
        else
        {
          // Any other Use value resets both monochromators to 320 and 615 with slit width 15 and
          // takes every slide and filter from Obj.
          this.ExcWavelength2 = input = 320;
          this.ExcWavelength = input;
          this.ExcSlitWidth2 = input = 15;
          this.ExcSlitWidth = input;

          this.EmsWavelength2 = input = 615;
          this.EmsWavelength = input;
          this.EmsSlitWidth2 = input = 15;
          this.EmsSlitWidth = input;

          this.ExcSlide = Obj.ExcSlide;
          this.ExcFilter = Obj.ExcFilter;
          this.EmsSlide = Obj.EmsSlide;
          this.EmsFilter = Obj.EmsFilter;
          this.ExcSlide2 = Obj.ExcSlide2;
          this.ExcFilter2 = Obj.ExcFilter2;
          this.EmsSlide2 = Obj.EmsSlide2;
          this.EmsFilter2 = Obj.EmsFilter2;

          // Dropping every up-down minimum to zero after the defaults are set lets later values
          // below the usual minimum be shown without being rejected.
          this.numUpDownExcWavelength.Minimum = (0);
          this.numUpDownExcSlitWidth.Minimum = (0);
          this.numUpDownExcWavelength2.Minimum = (0);
          this.numUpDownExcSlitWidth2.Minimum = (0);
          this.numUpDownEmsWavelength.Minimum = (0);
          this.numUpDownEmsSlitWidth.Minimum = (0);
          this.numUpDownEmsWavelength2.Minimum = (0);
          this.numUpDownEmsSlitWidth2.Minimum = (0);
        }
      }

      // These five Ident values use an overhead of 140 and allow a zero delay. All other devices
      // use 230 and require a delay of at least 40.
      if (this.Ident == 56600 || this.Ident == 99991 || this.Ident == 61456 || this.Ident == 69173 || this.Ident == 69185)
      {
        this.OverHead = 140;
        this.TrfDelayTimeMin = 0;
      }
      else
      {
        this.OverHead = 230;
        this.TrfDelayTimeMin = 40;
      }

      // Fixed bounds are set before SetTimeLimits runs at the end of Load.
      this.TrfCycleTimeMin = 2000;
      this.TrfCycleTimeMax = 10000;
      this.TrfReadingTimeMin = 20;

      // The flash lamp is selected on every load, whatever Obj holds.
      this.radioBtnFlash.Checked = true;

      // These run after every property above is final. Moving any assignment below them would
      // leave the controls showing stale values.
      this.BindControls();
      this.UpdateControl(false);
      this.SetTimeLimits();

      this.bNew = false;
    }
  }
}
