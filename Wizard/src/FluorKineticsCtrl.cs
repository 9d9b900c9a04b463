/*
 * Dialog control for editing a fluorescence kinetics operation held in Obj. The constructor builds
 * the designer controls, sends the Enter event of all eight wavelength and slit-width up-downs to
 * one shared handler, and creates a default Obj. The Load handler then finds the active device and
 * shows or enables panels from the hardware flags inherited from DialogCtrl. It also writes the
 * range texts for the time, repeat, delay and high-voltage inputs. Finally it copies stored
 * wavelength, slit and filter settings from Obj into the inherited properties, choosing which ones
 * by Obj.Use, before binding the controls and calling UpdateControl(false).
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Utilities;
using Utilities.Properties;
using ParaLayer;
using Wizard.UI;
using RenvaLin;

namespace Wizard
{
    public partial class FluorKineticsCtrl : DialogCtrl
    {
        /// <summary>
        /// Cleared at the end of Load; the shown code assigns it nowhere else.
        /// </summary>
        bool bNew;
        /// <summary>
        /// Copy of Obj.LampEnergy, taken in Load before the controls are bound.
        /// </summary>
        private int l_nLampEnergy;
        /// <summary>
        /// Created with defaults in the constructor and read when Load runs, so a caller that
        /// assigns a different object must do so before the control loads for its values to appear.
        /// </summary>
        public ExtFluoroKineticsObj Obj;

        /// <summary>
        /// True when the device's Expert key in the profile file is 1; a missing key reads as 1, so
        /// it defaults to true.
        /// </summary>
        private bool bExpert;

        private IContainer components;
        public BtButton btnCancel;
        public BtButton btnOk;
        public BtTextBox txtBoxName;
        private BtLabel lblName;
        private BtLabel lblDelayRange;
        public BtTextBox txtBoxDelay;
        private BtLabel lblDelay;
        private BtLabel lblRepeatsRange;
        public BtTextBox txtBoxRepeats;
        private BtCheckBox checkBoxUseShake;
        private BtLabel lblTotalTimeRange;
        public BtTextBox txtBoxTotalTime;
        private BtLabel lblTotalTime;
        private BtLabel lblCountingTimeRange;
        public BtTextBox txtBoxCountingTime;
        private BtLabel lblCountingTime;
        private BtLabel lblRepeats;
        private Panel panelLamp;
        private BtLabel lblLamp;
        private BtRadioButton radioBtnHalogen;
        private BtRadioButton radioBtnFlash;
        private TrackBar trackBarLampEnergy;
        private BtTextBox txtBoxLampEnergy;
        private BtLabel lblLampEnergy;
        private BtLabel lblReadingPos;
        private BtRadioButton radioBtnBottom;
        private BtRadioButton radioBtnTop;
        private Panel panelUse;
        private BtLabel lblUse;
        private BtRadioButton radioBtnFilters;
        private BtRadioButton radioBtnMono;
        private BtTextBox txtBoxDelayBefore;
        private BtCheckBox checkBoxUseDelay;
        private Panel panelAperture;
        private BtComboBox comboBoxAperture;
        private BtLabel lblAperture;
        private Panel panelSecondMeasurement;
        private BtCheckBox checkBoxSecondMeasurement;
        private Panel panelEmsFilter2;
        private BtComboBox comboBoxEmsFilter2;
        private BtLabel lblEmsFilter2;
        private Panel panelExcFilter2;
        private BtLabel lblExcFilter2;
        private BtComboBox comboBoxExcFilter2;
        private Panel panelEmsWavelength2;
        private BtLabel lblEmsSlitWidthUnit2;
        private BtLabel lblEmsWavelength2;
        private BtLabel lblEmsSlitWidth2;
        private BtNumericUpDown numUpDownEmsWavelength2;
        private BtNumericUpDown numUpDownEmsSlitWidth2;
        private BtLabel lblEmsWavelengthUnit2;
        private Panel panelExcWavelength2;
        private BtLabel lblExcWavelength2;
        private BtNumericUpDown numUpDownExcWavelength2;
        private BtLabel lblExcWavelengthUnit2;
        private BtNumericUpDown numUpDownExcSlitWidth2;
        private BtLabel lblExcSlitWidthUnit2;
        private BtLabel lblExcSlitWidth2;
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
        /// <summary>
        /// Second high-voltage box, shown only together with the Low/Medium/High/Manual sensitivity
        /// panel (ExpertHv 0 or 1) and hidden when ExpertHv is 2.
        /// </summary>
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
        private Panel panelCounterPos;
        private Panel panel1;

        public FluorKineticsCtrl()
        {
            // The designer controls must exist before the Enter handlers below can be attached to
            // them.
            InitializeComponent();
            ((Control)numUpDownEmsWavelength).Enter += NumericUpDownEnter;
            ((Control)numUpDownEmsSlitWidth).Enter += NumericUpDownEnter;
            ((Control)numUpDownEmsWavelength2).Enter += NumericUpDownEnter;
            ((Control)numUpDownEmsSlitWidth2).Enter += NumericUpDownEnter;
            ((Control)numUpDownExcWavelength).Enter += NumericUpDownEnter;
            ((Control)numUpDownExcSlitWidth).Enter += NumericUpDownEnter;
            ((Control)numUpDownExcWavelength2).Enter += NumericUpDownEnter;
            ((Control)numUpDownExcSlitWidth2).Enter += NumericUpDownEnter;

            // Default operation with a fixed name and the kinetic operation type, so Load always
            // has an object to read; Load copies its stored settings only when its CountingTime is
            // nonzero.
            Obj = new ExtFluoroKineticsObj("Fluorescence Kinetics", OperationTypes.MOT_FLUORO_KINETIC, null);
        }

        void FluorKineticsCtrl_Load(object sender, EventArgs e)
        {
            Ident = Utilities.Constants.Ident;
            // An empty or missing setting leaves ActiveDevice unchanged; a non-numeric one makes
            // Convert.ToInt32 throw a FormatException.
            var sActiveDevice = AppConfiguration.Read("userSettings", "ActiveDevice");
            if (!string.IsNullOrEmpty(sActiveDevice))
                ActiveDevice = Convert.ToInt32(sActiveDevice);
            // ActiveDevice is used as an index into the device name table, so it must be a valid
            // index there.
            Device = Utilities.Constants.DeviceNames[ActiveDevice];

            // This identifier overrides the configured device after the lookup above, replacing
            // both the name and the index.
            if (Ident == 56600)
            {
                Device = "Mithras2";
                ActiveDevice = 10;
            }

            // Slit limits and units are set here, before the stored slit widths are copied further
            // down.
            SetSlitWithLimits(numUpDownEmsSlitWidth, numUpDownEmsSlitWidth2, numUpDownExcSlitWidth, numUpDownExcSlitWidth2);
            SetSlitWithUnits(lblEmsSlitWidthUnit, lblEmsSlitWidthUnit2, lblExcSlitWidthUnit, lblExcSlitWidthUnit2);

            bExpert = (Win32.GetPrivateProfileIntEx(DeviceName, "Expert", 1, IniPath) == 1);
			// Without extended options none of these visibility rules run, and every panel keeps
			// its designer state.
			if (HasExtOptions)
			{
                panelUse.Visible = HasFilterPMT;
                // ExpertHv 2 shows the fixed HV panel, and values 0 and 1 show the sensitivity
                // choices instead; both need a PMT currently fitted on the filter or mono path.
                panelHv.Visible = ExpertHv == 2 && (HasCurrentFilterPMT || HasCurrentMonoPMT);
                panelSensitivity.Visible = (ExpertHv == 0 || ExpertHv == 1) && (HasCurrentFilterPMT || HasCurrentMonoPMT);
                txtBoxHv2.Visible = (ExpertHv == 0 || ExpertHv == 1) && (HasCurrentFilterPMT || HasCurrentMonoPMT);
                // In calibrated mode the HV box is read-only and its range label names the
                // calibrated value instead of a range.
                if (ExpertHv == 2)
                {
                    lblHvRange.Text = Resources.strCalibrated + " -  - Protocol 1";
                    txtBoxHv.Enabled = false;
                    txtBoxHv2.Visible = false;
                }  
                panelExcWavelength.Visible = HasExcMono;
                panelExcWavelength2.Visible = HasExcMono;
                panelEmsWavelength.Visible = HasEmsMono;
                panelEmsWavelength2.Visible = HasEmsMono;
                panelExcFilter.Visible = HasFilterPMT;
                panelExcFilter2.Visible = HasFilterPMT;
                panelEmsFilter.Visible = HasFilterPMT;
                panelEmsFilter2.Visible = HasFilterPMT;
                // The counter-position panel appears when any kind of bottom reading is available,
                // whether through filters or a monochromator.
                panelCounterPos.Visible = HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono;
                panelLamp.Visible = HasLampSelection;
                // The lamp choice can be edited only when both lamps and an integrating filter PMT
                // are present; the check below can disable it again.
                panelLamp.Enabled = (HasHalogenLamp && HasFlashLamp && HasIntegFilterPMT);
                radioBtnFilters.Enabled = HasFilterPMT;
                radioBtnMono.Enabled = (HasExcMono || HasEmsMono);
                lblEmsOpt.Visible = HasEmiOpt;
                comboBoxEmsOptic.Visible = HasEmiOpt;
                panelBeamSize.Visible = HasBeamSize;
                lblExcOpt.Enabled = HasExiOptic;
                comboBoxExcOptic.Enabled = HasExiOptic;

                // These units force the flash lamp regardless of the lamp choice above. If an excitation
                // monochromator exists, they also force mono mode and block filter mode.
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
				
            ActiveControl = txtBoxName;

            //Zeitbereich
            TimeMin = 0.05;
            // TimeMin is assigned just above, so the counting-time range shows 0.05 with two
            // decimals in the OS culture, for example "0.05" or "0,05"; the other bounds use
            // default formatting.
            lblTotalTimeRange.Text = string.Format("({0} - {1} s)", TotalTimeMin.ToString(), TotalTimeMax.ToString());
            lblCountingTimeRange.Text = string.Format("({0} - {1} s)", TimeMin.ToString("f2", Constants.OSCultureInfo), TimeMax.ToString());
            lblRepeatsRange.Text = string.Format("({0} - {1})", RepeatsMin.ToString(), RepeatsMax.ToString());

            lblDelayRange.Text = string.Format("({0} - {1} s)", DelayMin.ToString(), DelayMax.ToString());

            // The manual HV bounds mirror the device limits, and each sensitivity radio button
            // shows its own voltage in its text.
            HighVoltageMin = HvLowLimit;
            HighVoltageMax = HvHighLimit;
            radioBtnLow.Text = string.Format("Low ({0} V)", HvLow.ToString());
            radioBtnMedium.Text = string.Format("Medium ({0} V)", HvMedium.ToString());
            radioBtnHigh.Text = string.Format("High ({0} V)", HvHigh.ToString());
            radioBtnManual.Text = string.Format("Manual ({0} V ... {1} V)", HvLowLimit.ToString(), HvHighLimit.ToString());

            // The xenon minimum must be assigned before the checks below compare the stored
            // wavelengths against it.
            ExcWavelengthXenonMin = 200;
            ExcWavelengthMax = 850;

            // Lamp energy is copied whether or not the stored wavelength settings below are used.
            l_nLampEnergy = Obj.LampEnergy;
            // A zero counting time skips all copying, so the inherited wavelength, slit and filter
            // properties keep the values they already had.
            if (Obj.CountingTime != 0)
            {
                // Use 1 treats excitation and emission separately. Below 200 a filter-only setup
                // copies the stored slides and filters, while a setup with a monochromator falls
                // back to 450 and 15 for both measurements. Example: with an excitation mono and a
                // stored 180, the fallback applies and the later copy is skipped. With a stored
                // 350, this block is skipped and the later copy sets 350.
                if (Obj.Use == 1 && Obj.ExcWavelength < ExcWavelengthXenonMin)
                {
                    if(!HasExcMono && HasFilterPMT)
                    {
                        ExcSlide = Obj.ExcSlide;
                        ExcFilter = Obj.ExcFilter;
                        ExcSlide2 = Obj.ExcSlide2;
                        ExcFilter2 = Obj.ExcFilter2;
                    }
                    else
                    {
                        ExcWavelength2 = ExcWavelength = 450;
                        ExcSlitWidth2 = ExcSlitWidth = 15;
                    }
                }
                // Emission is checked against the same 200 minimum as excitation, using its own
                // mono and filter flags.
                if (Obj.Use == 1 && Obj.EmsWavelength < ExcWavelengthXenonMin)
                {
                    if (!HasEmsMono && HasFilterPMT)
                    {
                        EmsSlide = Obj.EmsSlide;
                        EmsFilter = Obj.EmsFilter;
                        EmsSlide2 = Obj.EmsSlide2;
                        EmsFilter2 = Obj.EmsFilter2;
                    }
                    else
                    {
                        EmsWavelength2 = EmsWavelength = 450;
                        EmsSlitWidth2 = EmsSlitWidth = 15;
                    }
                }
                // This runs after the fallbacks above. When a monochromator is present, the stored
                // values replace the 450 / 15 fallback only if they are not below the minimum.
                if (Obj.Use == 1)
                {
                    // Both measurements' wavelengths and slits are copied together, based only on
                    // the first measurement's stored wavelength.
                    if (HasExcMono && Obj.ExcWavelength >= ExcWavelengthXenonMin)
                    {
                        ExcWavelength = Obj.ExcWavelength;
                        ExcSlitWidth = Obj.ExcSlitWidth;
                        ExcWavelength2 = Obj.ExcWavelength2;
                        ExcSlitWidth2 = Obj.ExcSlitWidth2;
                    }
                    if(HasEmsMono && Obj.EmsWavelength >= ExcWavelengthXenonMin)
                    {
                        EmsWavelength = Obj.EmsWavelength;
                        EmsSlitWidth = Obj.EmsSlitWidth;
                        EmsWavelength2 = Obj.EmsWavelength2;
                        EmsSlitWidth2 = Obj.EmsSlitWidth2;
                    }
                }
                else if (Obj.Use == 3)
                {
                    // Use 3 copies only the emission mono settings and Use 4 only the excitation
                    // ones, with no minimum check; the other path keeps its current values.
                    if (HasEmsMono)
                    {
                        EmsWavelength = Obj.EmsWavelength;
                        EmsSlitWidth = Obj.EmsSlitWidth;
                        EmsWavelength2 = Obj.EmsWavelength2;
                        EmsSlitWidth2 = Obj.EmsSlitWidth2;
                    }
                }
                else if (Obj.Use == 4)
                {
                    if (HasExcMono)
                    {
                        ExcWavelength = Obj.ExcWavelength;
                        ExcSlitWidth = Obj.ExcSlitWidth;
                        ExcWavelength2 = Obj.ExcWavelength2;
                        ExcSlitWidth2 = Obj.ExcSlitWidth2;
                    }
                }
                else
                {
                    // Any other Use value resets both monochromator paths to 450 and 15, and
                    // copies the filter and slide selections for both measurements.
                    ExcWavelength2 = ExcWavelength = 450;
                    ExcSlitWidth2 = ExcSlitWidth = 15;
                    EmsWavelength2 = EmsWavelength = 450;
                    EmsSlitWidth2 = EmsSlitWidth = 15;
                    ExcSlide = Obj.ExcSlide;
                    ExcFilter = Obj.ExcFilter;
                    EmsSlide = Obj.EmsSlide;
                    EmsFilter = Obj.EmsFilter;
                    ExcSlide2 = Obj.ExcSlide2;
                    ExcFilter2 = Obj.ExcFilter2;
                    EmsSlide2 = Obj.EmsSlide2;
                    EmsFilter2 = Obj.EmsFilter2;

                    // The minimum of all eight up-downs is then lowered to 0, so each accepts any
                    // non-negative value whatever minimum was set earlier.
                    numUpDownExcWavelength.Minimum = 0;
                    numUpDownExcSlitWidth.Minimum = 0;
                    numUpDownExcWavelength2.Minimum = 0;
                    numUpDownExcSlitWidth2.Minimum = 0;
                    numUpDownEmsWavelength.Minimum = 0;
                    numUpDownEmsSlitWidth.Minimum = 0;
                    numUpDownEmsWavelength2.Minimum = 0;
                    numUpDownEmsSlitWidth2.Minimum = 0;
                }
            }

            // Binding and the update run last so they see the properties chosen above.
            BindControls();
            UpdateControl(false);
            bNew = false;
        }
    }
}
