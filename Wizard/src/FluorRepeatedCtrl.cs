/*
 * Sets up and loads a dialog control that edits a repeated fluorescence measurement held in a
 * FluoroRepeatedObj. The constructor builds the controls, hooks one shared Enter handler onto the
 * eight numeric up-downs and creates a default settings object. The Load handler then works out
 * the active device and fits the stored injector volumes and speeds to what the hardware allows.
 * It also shows, hides or disables panels according to the instrument's options, and moves the
 * stored wavelengths, slits and filters into the control's properties. Binding and the refresh run
 * last, after all values, ranges and visibility are set.
 */
using System;
using System.Diagnostics;
using Utilities;
using System.Windows.Forms;
using ParaLayer;
using RenvaLin;
using Utilities.Properties;

namespace Wizard
{
  public partial class FluorRepeatedCtrl : DialogCtrl
    {
    /// <summary>
    /// Cleared at the very end of the Load handler.
    /// </summary>
    private bool bNew;
    /// <summary>
    /// The settings being edited; the constructor gives it a fixed name and operation type, and the
    /// Load handler corrects its volumes and speeds in place before the controls are bound.
    /// </summary>
    public FluoroRepeatedObj Obj;
    /// <summary>
    /// Copy of Obj.LampEnergy taken during Load, after the device and range setup.
    /// </summary>
    int l_nLampEnergy;
    /// <summary>
    /// Set during Load from the device's INI section; true when the "Expert" key is 1 or missing,
    /// because 1 is the default passed to the read.
    /// </summary>
    bool bExpert;
    private System.ComponentModel.IContainer components;
    public BtButton btnCancel;
    public BtButton btnOk;
    private BtLabel lblRepeats;
    public BtTextBox txtBoxTotalTime;
    private BtLabel lblTotalTime;
    private BtLabel lblTotalTimeRange;
    public BtTextBox txtBoxCycleTime;
    private BtLabel lblCycleTime;
    private TrackBar trackBarLampEnergy;
    private BtTextBox txtBoxLampEnergy;
    private BtLabel lblCountingTimeRange;
    private BtLabel lblLampEnergy;
    public BtTextBox txtBoxCountingTime;
    private BtLabel lblCountingTime;
    private BtLabel lblName;
    public BtTextBox txtBoxName;
    private Panel panelLamp;
    private BtLabel lblLamp;
    private BtRadioButton radioBtnHalogen;
    private BtRadioButton radioBtnFlash;
    private BtLabel lblCycleTimeRange;
    public BtTextBox txtBoxRepeats;
    private  BtLabel lblRepeatsRange;
    private Panel panelCounterPos;
    private BtLabel lblReadingPos;
    private BtRadioButton radioBtnBottom;
    private BtRadioButton radioBtnTop;
    private Panel panelUse;
    private BtLabel lblUse;
    private BtRadioButton radioBtnFilters;
    private BtRadioButton radioBtnMono;
    private Panel panelOperationMode;
    private BtLabel lblOperationMode;
    public BtRadioButton radioBtnByWell;
    public BtRadioButton radioBtnByPlate;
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
    private Panel panelAperture;
    private BtComboBox comboBoxAperture;
    private BtLabel lblAperture;
    private Panel panelEmsFilter;
    private BtLabel lblEmsFilter;
    private BtComboBox comboBoxEmsOptic;
    private BtComboBox comboBoxEmsFilter;
    private BtLabel lblEmsOpt;
    private Panel panelExcFilter;
    private Panel panelExcOptic;
    private BtComboBox comboBoxExcOptic;
    private BtLabel lblExcOpt;
    private Panel panelExcAperture;
    private BtRadioButton radioBtnApertureWide;
    private BtRadioButton radioBtnApertureSmall;
    private BtLabel lblExcAperture;
    private BtLabel lblExcFilter;
    private BtComboBox comboBoxExcFilter;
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
    private Panel panelUseMixed;
    private BtComboBox comboBoxUse;
    private BtLabel lblUseMixed;
    private Panel panel1;
    private Stopwatch sw = new Stopwatch();

    public FluorRepeatedCtrl()
        {
        InitializeComponent();
        // All eight numeric up-downs share one Enter handler, so a change to its behaviour affects
        // the wavelength, slit width and injector volume fields alike.
        numUpDownEmsWavelength.Enter += new EventHandler(this.NumericUpDownEnter);
        numUpDownEmsSlitWidth.Enter += new EventHandler(this.NumericUpDownEnter);
        numUpDownExcWavelength.Enter += new EventHandler(this.NumericUpDownEnter);
        numUpDownExcSlitWidth.Enter += new EventHandler(this.NumericUpDownEnter);
        numericUpDown_Vol_Inj1.Enter += new EventHandler(this.NumericUpDownEnter);
        numericUpDown_Vol_Inj2.Enter += new EventHandler(this.NumericUpDownEnter);
        numericUpDown_Vol_Inj3.Enter += new EventHandler(this.NumericUpDownEnter);
        numericUpDown_Vol_Inj4.Enter += new EventHandler(this.NumericUpDownEnter);
        Obj = new FluoroRepeatedObj("Fluorescence Repeated", OperationTypes.MOT_FLUORO_REPEATED, null);
        }

    private void FluorRepeatedCtrl_Load(object sender, EventArgs e)
        {
            // Ident is read first because the device choice below depends on it.
            Ident = Constants.Ident;
            // A missing or empty setting leaves ActiveDevice as it was; a non-numeric value makes
            // Convert.ToInt32 throw.
            string configValue = AppConfiguration.Read("userSettings", "ActiveDevice");
            if (!string.IsNullOrEmpty(configValue))
                ActiveDevice = Convert.ToInt32(configValue);

            // ActiveDevice is used as an index into Constants.DeviceNames, so a configured value
            // outside that array's bounds throws here.
            Device = Constants.DeviceNames[ActiveDevice];
            // This one Ident value overrides the configured device, setting both the name and the
            // index to Mithras2.
            if (Ident == 56600)
                {
                Device = "Mithras2";
                ActiveDevice = (int)Devices.Mithras2;
                }

            // The ranges have to be set before the checks below, which compare each stored volume
            // with its up-down's Minimum and Maximum.
            SelectVolumeRange(numericUpDown_Vol_Inj1, 1);
            SelectVolumeRange(numericUpDown_Vol_Inj2, 2);
            SelectVolumeRange(numericUpDown_Vol_Inj3, 3);
            SelectVolumeRange(numericUpDown_Vol_Inj4, 4);

            int v = Obj.Volume1;
            NumericUpDown ud = numericUpDown_Vol_Inj1;
            // A volume out of range on either side is replaced by Maximum, not by the nearer
            // bound: with a range of 10 to 100, a stored 5 becomes 100, and so does 150.
            if (v < ud.Minimum || v > ud.Maximum)
                Obj.Volume1 = (int)ud.Maximum;

            v = Obj.Volume2;
            ud = numericUpDown_Vol_Inj2;
            if (v < ud.Minimum || v > ud.Maximum)
                Obj.Volume2 = (int)ud.Maximum;

            v = Obj.Volume3;
            ud = numericUpDown_Vol_Inj3;
            if (v < ud.Minimum || v > ud.Maximum)
                Obj.Volume3 = (int)ud.Maximum;

            v = Obj.Volume4;
            ud = numericUpDown_Vol_Inj4;
            if (v < ud.Minimum || v > ud.Maximum)
                Obj.Volume4 = (int)ud.Maximum;

            // With this injector type, each speed list is refilled with the strings "1" to "5".
            if (HasCanInjector)
                {
                comboBoxSpeed1.Items.Clear();
                comboBoxSpeed2.Items.Clear();
                comboBoxSpeed3.Items.Clear();
                comboBoxSpeed4.Items.Clear();
                for (int i = 1; i <= 5; i++)
                    {
                    comboBoxSpeed1.Items.Add(i.ToString());
                    comboBoxSpeed2.Items.Add(i.ToString());
                    comboBoxSpeed3.Items.Add(i.ToString());
                    comboBoxSpeed4.Items.Add(i.ToString());
                    }
                // Speeds above 5 are shifted down by 5 to fit the shorter list, so a stored 7
                // becomes 2.
                if (Obj.Speed1 > 5)
                    Obj.Speed1 -= 5;
                if (Obj.Speed2 > 5)
                    Obj.Speed2 -= 5;
                if (Obj.Speed3 > 5)
                    Obj.Speed3 -= 5;
                if (Obj.Speed4 > 5)
                    Obj.Speed4 -= 5;
                }

            SetSlitWithLimits(numUpDownEmsSlitWidth, null, numUpDownExcSlitWidth, null);
            SetSlitWithUnits(lblEmsSlitWidthUnit, null, lblExcSlitWidthUnit, null);

            bExpert = (Win32.GetPrivateProfileIntEx(DeviceName, "Expert", 1, IniPath) == 1) ? true : false;

            // Without extended options, none of the panels below are touched and they keep their
            // designer state.
            if (HasExtOptions)
                {
                panelUse.Visible = HasFilterPMT;
                // ExpertHv selects the high-voltage UI: 2 shows the HV panel, while 0 or 1 show
                // the sensitivity buttons and the second HV box instead; each case also needs a
                // current filter or mono PMT.
                panelHv.Visible = ((ExpertHv == 2) && (HasCurrentFilterPMT || HasCurrentMonoPMT));
                panelSensitivity.Visible = ((ExpertHv == 0) || (ExpertHv == 1)) && (HasCurrentFilterPMT || HasCurrentMonoPMT);
                txtBoxHv2.Visible = ((ExpertHv == 0) || (ExpertHv == 1)) && (HasCurrentFilterPMT || HasCurrentMonoPMT);
                // In the calibrated mode the HV text box is disabled and its range label shows
                // fixed text, and the second box is hidden again even if set above.
                if (ExpertHv == 2)
                    {
                    lblHvRange.Text = Utilities.Properties.Resources.strCalibrated + " -  - Protocol 1";
                    txtBoxHv.Enabled = false;
                    txtBoxHv2.Visible = false;
                    }

                panelExcWavelength.Visible = HasExcMono;
                panelEmsWavelength.Visible = HasEmsMono;
                panelExcFilter.Visible = HasFilterPMT;
                panelEmsFilter.Visible = HasFilterPMT;
                panelCounterPos.Visible = HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono;
                panelLamp.Visible = HasLampSelection;
                // The lamp panel may be visible but is editable only when a halogen lamp, a flash
                // lamp and an integrating filter PMT are all present.
                panelLamp.Enabled = HasHalogenLamp && HasFlashLamp && HasIntegFilterPMT;

                radioBtnFilters.Enabled = HasFilterPMT;

                radioBtnMono.Enabled = HasExcMono || HasEmsMono;

                lblEmsOpt.Visible = HasEmiOpt;
                comboBoxEmsOptic.Visible = HasEmiOpt;
                panelBeamSize.Visible = HasBeamSize;

                lblExcOpt.Enabled = HasExiOptic;
                comboBoxExcOptic.Enabled = HasExiOptic;

                // A device with only an integrator or only a pulse detector is fixed to the flash
                // lamp; if it also has an excitation mono, it is forced into mono mode with
                // Filters disabled.
                if (HasOnlyIntegrator || HasOnlyPulse)
                    {
                    radioBtnFlash.Checked = true;
                    panelLamp.Enabled = false;
                    if (HasExcMono)
                        {
                        radioBtnFilters.Enabled = false;
                        radioBtnMono.Checked = true;
                        }
                    }
                }

            this.ActiveControl = txtBoxName;

            // This must be set before the counting-time range label below, which formats TimeMin
            // with two decimals, giving "0.01".
            this.TimeMin = 0.01;

            ((Label)lblTotalTimeRange).Text = string.Format("({0} - {1} s)", TotalTimeMin.ToString(), TotalTimeMax.ToString());
            ((Label)lblCountingTimeRange).Text = string.Format("({0} - {1} s)", TimeMin.ToString("f2", Constants.OSCultureInfo), TimeMax.ToString());
            ((Label)lblRepeatsRange).Text = string.Format("({0} - {1})", RepeatsMin.ToString(), RepeatsMax.ToString());

            // The manual HV range equals the device's low and high limits, the same values shown
            // in the Manual button text.
            HighVoltageMin = HvLowLimit;
            HighVoltageMax = HvHighLimit;

            radioBtnLow.Text = "Low" + " (" + HvLow.ToString() + " V)";
            radioBtnMedium.Text = "Medium" + " (" + HvMedium.ToString() + " V)";
            radioBtnHigh.Text = "High" + " (" + HvHigh.ToString() + " V)";
            radioBtnManual.Text = "Manual" + " (" + HvLowLimit.ToString() + " V ... " + HvHighLimit.ToString() + " V)";

            // Stored excitation and emission wavelengths below ExcWavelengthXenonMin are replaced
            // or left out in the branches below.
            ExcWavelengthXenonMin = 200;
            ExcWavelengthMax = 850;

            this.l_nLampEnergy = Obj.LampEnergy;

            // With a zero counting time, none of the stored optics are copied and the properties
            // keep their current values.
            if (Obj.CountingTime != 0)
                {
                // For Use 1 with a stored excitation below 200, a filter-only device takes the
                // slide and filter from Obj; otherwise it gets wavelength 450 and slit 15, so a
                // stored 150 becomes 450 with slit 15.
                if ((Obj.Use == 1) && (Obj.ExcWavelength < ExcWavelengthXenonMin))
                    {
                    if (!HasExcMono && HasFilterPMT)
                        {
                        ExcSlide = Obj.ExcSlide;
                        ExcFilter = Obj.ExcFilter;
                        }
                    else
                        {
                        ExcWavelength2 = 450;
                        ExcWavelength = ExcWavelength2;
                        ExcSlitWidth2 = 15;
                        ExcSlitWidth = ExcSlitWidth2;
                        }
                    }
                // Emission follows the same rule as excitation, checked against the same
                // threshold.
                if ((Obj.Use == 1) && (Obj.EmsWavelength < ExcWavelengthXenonMin))
                    {
                    if (!HasEmsMono && HasFilterPMT)
                        {
                        EmsSlide = Obj.EmsSlide;
                        EmsFilter = Obj.EmsFilter;
                        }
                    else
                        {
                        EmsWavelength2 = 450;
                        EmsWavelength = EmsWavelength2;
                        EmsSlitWidth2 = 15;
                        EmsSlitWidth = EmsSlitWidth2;
                        }
                    }
                // For Use 1, a wavelength at or above 200 is copied with its slit only when that
                // mono exists; a stored 485 is kept, while with no mono it is not copied at all.
                if (Obj.Use == (int)OperationModeType.Monos)
                    {
                    if (HasExcMono && Obj.ExcWavelength >= ExcWavelengthXenonMin)
                        {
                        ExcWavelength = Obj.ExcWavelength;
                        ExcSlitWidth = Obj.ExcSlitWidth;
                        }
                    if (HasEmsMono && Obj.EmsWavelength >= ExcWavelengthXenonMin)
                        {
                        EmsWavelength = Obj.EmsWavelength;
                        EmsSlitWidth = Obj.EmsSlitWidth;
                        }
                    }
                else if (Obj.Use == 3)
                    {
                    // Use 3 copies only the emission mono settings; the excitation properties keep
                    // their current values.
                    if (HasEmsMono)
                        {
                        EmsWavelength = Obj.EmsWavelength;
                        EmsSlitWidth = Obj.EmsSlitWidth;
                        }
                    }
                else if (Obj.Use == 4)
                    {
                    // Use 4 copies only the excitation mono settings; the emission properties keep
                    // their current values.
                    if (HasExcMono)
                        {
                        ExcWavelength = Obj.ExcWavelength;
                        ExcSlitWidth = Obj.ExcSlitWidth;
                        }
                    }
                else
                    {
                    // Any other Use value resets both monos to 450 and 15, then copies the slides
                    // and filters from Obj.
                    ExcWavelength2 = 450;
                    ExcWavelength = ExcWavelength2;
                    ExcSlitWidth2 = 15;
                    ExcSlitWidth = ExcSlitWidth2;
                    EmsWavelength2 = 450;
                    EmsWavelength = EmsWavelength2;
                    EmsSlitWidth2 = 15;
                    EmsSlitWidth = EmsSlitWidth2;

                    ExcSlide = Obj.ExcSlide;
                    ExcFilter = Obj.ExcFilter;
                    EmsSlide = Obj.EmsSlide;
                    EmsFilter = Obj.EmsFilter;

                    // Only this branch lowers the minimum of the four mono up-downs to 0.
                    numUpDownExcWavelength.Minimum = 0;
                    numUpDownExcSlitWidth.Minimum = 0;
                    numUpDownEmsWavelength.Minimum = 0;
                    numUpDownEmsSlitWidth.Minimum = 0;
                    }
                }

            // Binding and the refresh come after every value, range and visibility change above.
            this.BindControls();
            this.UpdateControl(false);

            ((Label)lblCycleTimeRange).Text = string.Format("({0} - {1} s)", this.CycleTimeMin.ToString("f2", Constants.OSCultureInfo), this.CycleTimeMax.ToString());

            // Each injector cycle range label shows 0 to Obj.Repeats as it stands when Load runs.
            lblInjectorCycleRange1.Text = String.Format("(0 - {0})", Obj.Repeats);
            lblInjectorCycleRange2.Text = String.Format("(0 - {0})", Obj.Repeats);
            lblInjectorCycleRange3.Text = String.Format("(0 - {0})", Obj.Repeats);
            lblInjectorCycleRange4.Text = String.Format("(0 - {0})", Obj.Repeats);

            this.bNew = false;
        }

        // Use 1 is the monochromator path, as in the other fluorescence controls.
        private enum OperationModeType { Monos = 1 }
   }
}
