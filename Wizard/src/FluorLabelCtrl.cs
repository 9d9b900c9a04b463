/*
 * Edits one fluorescence read step held in a FluoroLabelObj through a WinForms control whose
 * panels are shown, hidden and limited by the instrument's capability flags. The Load handler
 * reads the active device, sets visibility and ranges, restores the wavelengths or filters that
 * fit the saved Use mode, then binds the controls to Obj through bs and calls
 * UpdateControl(false). UpdateControl(false) fills defaults for a new step and converts lamp
 * energy to percent. UpdateControl(true), run from OK, converts it back, writes filter and optic
 * choices into Obj, and sets Cancel when the two filter readings mix slides. The Mono radio button
 * and the Use combo box both switch Obj.Use among 0, 1, 3 and 4, then rerun the lamp handler so
 * the wavelength limits match the selected lamp.
 */
#region Using

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ParaLayer;
using Utilities;
using Utilities.Properties;
using Wizard.UI;

#endregion

namespace Wizard
{
	/// <summary>
	/// Zusammenfassung für FluorLabelCtrl.
	/// </summary>
	public class FluorLabelCtrl : DialogCtrl
	{
        /// <summary>
        /// Holds the Top/Bottom reading-position buttons; Load shows it only when some form of
        /// bottom reading exists, and the mono modes can hide it again.
        /// </summary>
        private System.Windows.Forms.Panel panelCounterPos;
        private RenvaLin.BtLabel lblReadingPos;
        /// <summary>
        /// Enabled per optical path: in radio mode it follows HasCountingBelowMono or
        /// HasBottomReadingFilter, and the mixed mono modes disable it.
        /// </summary>
        private RenvaLin.BtRadioButton radioBtnBottom;
        /// <summary>
        /// Checked in the designer; its CheckedChanged handler writes Obj.CounterPosition and
        /// resets the aperture choice.
        /// </summary>
        private RenvaLin.BtRadioButton radioBtnTop;
        /// <summary>
        /// Visible only with HasLampSelection, and enabled only when both lamps and an integrating
        /// filter PMT exist.
        /// </summary>
        private System.Windows.Forms.Panel panelLamp;
        private RenvaLin.BtLabel lblLamp;
        private RenvaLin.BtRadioButton radioBtnHalogen;
        /// <summary>
        /// Checking it forces lamp energy to 100 and raises the mono wavelength minimum to the
        /// xenon value; see radioBtnFlash_CheckedChanged.
        /// </summary>
        private RenvaLin.BtRadioButton radioBtnFlash;
        /// <summary>
        /// Range 0 to 100 from the designer; kept in step with txtBoxLampEnergy, which clamps its
        /// value before copying it here.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBarLampEnergy;
        private RenvaLin.BtLabel lblCountingTimeRange;
        /// <summary>
        /// Bound to Obj.LampEnergy as an int and editable only while the halogen lamp is selected.
        /// </summary>
        private RenvaLin.BtTextBox txtBoxLampEnergy;
        private RenvaLin.BtLabel lblLampEnergy;
        /// <summary>
        /// Bound to Obj.CountingTime; its Validated handler parses with the OS culture before the
        /// shared range check.
        /// </summary>
        public RenvaLin.BtTextBox txtBoxCountingTime;
        private RenvaLin.BtLabel lblCountingTime;
        /// <summary>
        /// Receives focus at the end of Load.
        /// </summary>
        public RenvaLin.BtTextBox txtBoxName;
        private RenvaLin.BtLabel lblName;

        /// <summary>
        /// True only during the UpdateControl(false) call that fills defaults for a step whose
        /// CountingTime was 0; Load clears it afterwards, so later filter reloads treat the step as
        /// existing.
        /// </summary>
        private bool bNew;
        /// <summary>
        /// The step being edited and the data source of bs; Load and UpdateControl read and write
        /// it directly as well as through the bindings.
        /// </summary>
        public FluoroLabelObj Obj;
        /// <summary>
        /// Lamp energy saved before the flash lamp forces 100, so switching back to halogen
        /// restores the user's value.
        /// </summary>
        private int l_nLampEnergy;
        /// <summary>
        /// Runs UpdateControl(true), which may leave Cancel set when the filter slides of the two
        /// readings differ.
        /// </summary>
        public RenvaLin.BtButton btnOk;
        /// <summary>
        /// Only clears Cancel; nothing is copied into Obj by this handler.
        /// </summary>
        public RenvaLin.BtButton btnCancel;
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RenvaLin.BtTextBox txtBoxDelayBefore;
        private RenvaLin.BtCheckBox checkBoxUseDelay;
        private System.Windows.Forms.Panel panelHv;
        private RenvaLin.BtLabel lblHv;
        private RenvaLin.BtLabel lblHvRange;
        /// <summary>
        /// Shares the HV binding with txtBoxHv2; disabled when the HV preset type is flat.
        /// </summary>
        public RenvaLin.BtTextBox txtBoxHv;
        private System.Windows.Forms.Panel panelOperationMode;
        private RenvaLin.BtLabel lblOperationMode;
        /// <summary>
        /// Bound to Obj.ByWell; the paired radioBtnByPlate is bound to Obj.ByPlate.
        /// </summary>
        public RenvaLin.BtRadioButton radioBtnByWell;
        public RenvaLin.BtRadioButton radioBtnByPlate;
        private System.Windows.Forms.Panel panelBeamSize;
        private RenvaLin.BtRadioButton radioBtnBeamSizeWide;
        private RenvaLin.BtRadioButton radioBtnBeamSizeNarrow;
        private RenvaLin.BtLabel lblBeamSize;
        /// <summary>
        /// Occupies the same place as panelHv; Load shows this one for the low and high HV preset
        /// types and panelHv for the flat type.
        /// </summary>
        private System.Windows.Forms.Panel panelSensitivity;
        private RenvaLin.BtLabel lblSensitivity;
        private RenvaLin.BtRadioButton radioBtnMedium;
        private RenvaLin.BtRadioButton radioBtnLow;
        private RenvaLin.BtRadioButton radioBtnHigh;
        /// <summary>
        /// Bound only when HasBeamSize; otherwise the beam-size buttons keep their designer state.
        /// </summary>
        private RenvaLin.BtRadioButton radioBtnBeamSizeDefault;
        /// <summary>
        /// Clicking it sets Obj.HvManual and enables txtBoxHv2 without changing HV.
        /// </summary>
        private RenvaLin.BtRadioButton radioBtnManual;
        /// <summary>
        /// Second editor for the same HV property, enabled only while manual sensitivity is
        /// selected.
        /// </summary>
        public RenvaLin.BtTextBox txtBoxHv2;
        private System.Windows.Forms.Panel panelLampEnergy;
        /// <summary>
        /// Container for the second reading; its inner panels are enabled by
        /// checkBoxSecondMeasurement and shown or hidden by the current Use mode.
        /// </summary>
        private System.Windows.Forms.Panel panelSecondMeasurement;
        /// <summary>
        /// Same position as panelEmsFilter2; only one of them is visible, depending on whether the
        /// emission side uses the monochromator.
        /// </summary>
        private System.Windows.Forms.Panel panelEmsWavelength2;
        private RenvaLin.BtLabel lblEmsSlitWidthUnit2;
        private RenvaLin.BtLabel lblEmsWavelength2;
        private RenvaLin.BtLabel lblEmsSlitWidth2;
        /// <summary>
        /// Its Minimum moves between 0 and the lamp-dependent wavelength minimum as the mode
        /// changes, so bound values of 0 stay valid in filter mode.
        /// </summary>
        private RenvaLin.BtNumericUpDown numUpDownEmsWavelength2;
        private RenvaLin.BtNumericUpDown numUpDownEmsSlitWidth2;
        private RenvaLin.BtLabel lblEmsWavelengthUnit2;
        /// <summary>
        /// Same position as panelExcFilter2; the mode handlers toggle the two.
        /// </summary>
        private System.Windows.Forms.Panel panelExcWavelength2;
        private RenvaLin.BtLabel lblExcWavelength2;
        private RenvaLin.BtNumericUpDown numUpDownExcWavelength2;
        private RenvaLin.BtLabel lblExcWavelengthUnit2;
        private RenvaLin.BtNumericUpDown numUpDownExcSlitWidth2;
        private RenvaLin.BtLabel lblExcSlitWidthUnit2;
        private RenvaLin.BtLabel lblExcSlitWidth2;
        /// <summary>
        /// Bound to Obj.SecondMeasurement; its handler enables the four second-reading panels.
        /// </summary>
        private RenvaLin.BtCheckBox checkBoxSecondMeasurement;
        private System.Windows.Forms.Panel panelExcFilter2;
        private RenvaLin.BtLabel lblExcFilter2;
        private RenvaLin.BtComboBox comboBoxExcFilter2;
        private System.Windows.Forms.Panel panelEmsFilter2;
        private RenvaLin.BtComboBox comboBoxEmsFilter2;
        private RenvaLin.BtLabel lblEmsFilter2;
        /// <summary>
        /// Shares its location with panelEmsFilter; each mode handler makes exactly one of the pair
        /// visible when the device has an emission monochromator.
        /// </summary>
        private System.Windows.Forms.Panel panelEmsWavelength;
        private RenvaLin.BtLabel lblEmsSlitWidthUnit;
        private RenvaLin.BtLabel lblEmsWavelength;
        private RenvaLin.BtNumericUpDown numUpDownEmsWavelength;
        private RenvaLin.BtLabel lblEmsSlitWidth;
        private RenvaLin.BtLabel lblEmsWavelengthUnit;
        private RenvaLin.BtNumericUpDown numUpDownEmsSlitWidth;
        /// <summary>
        /// Radio-button mode panel; for three Ident values with both monochromators, UpdateControl
        /// hides it and shows panelUseMixed in the same place.
        /// </summary>
        private System.Windows.Forms.Panel panelUse;
        /// <summary>
        /// Visible only with HasOsf, and enabled only in modes where both sides use the
        /// monochromator.
        /// </summary>
        private RenvaLin.BtCheckBox checkBoxUseOsf;
        private RenvaLin.BtLabel lblUse;
        private RenvaLin.BtRadioButton radioBtnFilters;
        private RenvaLin.BtRadioButton radioBtnMono;
        /// <summary>
        /// When HasBeamSize, enabled only while Top is selected, and its combo box is reset to the
        /// first entry on every position change.
        /// </summary>
        private System.Windows.Forms.Panel panelAperture;
        private RenvaLin.BtComboBox comboBoxAperture;
        private RenvaLin.BtLabel lblAperture;
        /// <summary>
        /// Shares its location with panelExcFilter; the mode handlers toggle the two.
        /// </summary>
        private System.Windows.Forms.Panel panelExcWavelength;
        private RenvaLin.BtLabel lblExcWavelength;
        private RenvaLin.BtNumericUpDown numUpDownExcWavelength;
        private RenvaLin.BtLabel lblExcWavelengthUnit;
        private RenvaLin.BtNumericUpDown numUpDownExcSlitWidth;
        private RenvaLin.BtLabel lblExcSlitWidth;
        private RenvaLin.BtLabel lblExcSlitWidthUnit;
        private System.Windows.Forms.Panel panelEmsFilter;
        private RenvaLin.BtLabel lblEmsFilter;
        /// <summary>
        /// Lives inside panelEmsFilter, so it is hidden whenever that panel is; visible only with
        /// HasEmiOpt.
        /// </summary>
        private RenvaLin.BtComboBox comboBoxEmsOptic;
        private RenvaLin.BtComboBox comboBoxEmsFilter;
        private RenvaLin.BtLabel lblEmsOpt;
        /// <summary>
        /// Hidden and disabled in the designer; enabled by radioBtnTop only with an adjustable
        /// aperture.
        /// </summary>
        private System.Windows.Forms.Panel panelExcAperture;
        private RenvaLin.BtRadioButton radioBtnApertureWide;
        private RenvaLin.BtRadioButton radioBtnApertureSmall;
        private RenvaLin.BtLabel lblExcAperture;
        private System.Windows.Forms.Panel panelExcFilter;
        private RenvaLin.BtLabel lblExcFilter;
        private RenvaLin.BtComboBox comboBoxExcFilter;
        private System.Windows.Forms.Panel panelExcOptic;
        /// <summary>
        /// Nested in panelExcOptic inside panelExcFilter; enabled only with HasExiOptic.
        /// </summary>
        private RenvaLin.BtComboBox comboBoxExcOptic;
        private RenvaLin.BtLabel lblExcOpt;
        /// <summary>
        /// Mixed-mode selector; its combo box index maps to Obj.Use as 0 to 0, 1 to 1, 2 to 3 and 3
        /// to 4.
        /// </summary>
        private System.Windows.Forms.Panel panelUseMixed;
        private RenvaLin.BtComboBox comboBoxUse;
        private RenvaLin.BtLabel lblUseMixed;

        /// <summary>
        /// Read from the device's ini section with a default of 1; when false, entering an
        /// excitation-mono mode with beam size forces top reading.
        /// </summary>
        private bool bExpert;

		/// <summary>
		/// Builds the designer controls, hooks the numeric boxes and creates a default Obj;
		/// device-dependent setup waits for Load.
		/// </summary>
		public FluorLabelCtrl() 
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();	

            // All eight wavelength and slit-width boxes share NumericUpDownEnter, so a change to
            // entry behaviour there affects every one of them.
            numUpDownEmsWavelength.Enter += new EventHandler(this.NumericUpDownEnter);
            numUpDownEmsSlitWidth.Enter += new EventHandler(this.NumericUpDownEnter);
            numUpDownEmsWavelength2.Enter += new EventHandler(this.NumericUpDownEnter);
            numUpDownEmsSlitWidth2.Enter += new EventHandler(this.NumericUpDownEnter);
            numUpDownExcWavelength.Enter += new EventHandler(this.NumericUpDownEnter);
            numUpDownExcSlitWidth.Enter += new EventHandler(this.NumericUpDownEnter);
            numUpDownExcWavelength2.Enter += new EventHandler(this.NumericUpDownEnter);
            numUpDownExcSlitWidth2.Enter += new EventHandler(this.NumericUpDownEnter);            

            // A fresh object; UpdateControl(false) treats any object whose CountingTime is 0 as a
            // new step and fills in defaults.
            Obj = new FluoroLabelObj("Fluorescence", OperationTypes.MOT_FLUORO_LABEL, null);
		}

        #region Userdefined			
		
		/// <summary>
		/// Order matters: device and capability flags first, then ranges, then values restored from
		/// Obj, then bindings, and UpdateControl(false) last so the handlers it reruns see the
		/// final state.
		/// </summary>
		private void FluorLabelCtrl_Load(object sender, System.EventArgs e)
		{
			
			// Ident selects several device-specific branches below, in UpdateControl and in the
			// mode handlers.
			Ident = Constants.Ident;

			// An empty or missing setting keeps the ActiveDevice value already held; non-numeric
			// text makes Convert.ToInt32 throw a FormatException.
			string sIni = AppConfiguration.Read("userSettings", "ActiveDevice");
			if (!String.IsNullOrEmpty(sIni))
			{
				ActiveDevice = Convert.ToInt32(sIni);
			}

			// ActiveDevice is used as an index into the name table.
			Device = Constants.DeviceNames[ActiveDevice];

            //Mithras2
            if (Ident == 56600)
            {
                // Applied after the table lookup, so for this Ident it wins over the stored
                // setting.
                Device = "Mithras2";
                ActiveDevice = 10;
            }

            // Applies slit limits to all four slit boxes; the mono mode handlers later reapply
            // them to one side only.
            SetSlitWithLimits(numUpDownEmsSlitWidth, numUpDownEmsSlitWidth2, numUpDownExcSlitWidth, numUpDownExcSlitWidth2);
            // Unit labels for the four slit boxes are set once here and not changed by the mode
            // handlers.
            SetSlitWithUnits(lblEmsSlitWidthUnit, lblEmsSlitWidthUnit2, lblExcSlitWidthUnit, lblExcSlitWidthUnit2);

			// Any value other than 1 in the ini key turns expert mode off.
			bExpert = Win32.GetPrivateProfileIntEx(DeviceName, "Expert", 1, IniPath) == 1;

            // Without extended options, every panel keeps its designer visibility and enabled
            // state.
            if (HasExtOptions)
            {
                panelUse.Visible = HasFilterPMT;
                // The manual HV panel appears only for the flat preset type and only when one of
                // the current PMTs exists.
                panelHv.Visible = ExpertHv == hvPresetType.hvFlat && (HasCurrentFilterPMT || HasCurrentMonoPMT);
                panelSensitivity.Visible = (ExpertHv == hvPresetType.hvLow || ExpertHv == hvPresetType.hvHigh) && (HasCurrentFilterPMT || HasCurrentMonoPMT);
                // txtBoxHv2 follows the same rule as panelSensitivity; the flat branch below hides
                // it again.
                txtBoxHv2.Visible = (ExpertHv == hvPresetType.hvLow || ExpertHv == hvPresetType.hvHigh) && (HasCurrentFilterPMT || HasCurrentMonoPMT);

                // Flat preset: the HV box is shown but disabled, and the range label gets the
                // calibrated text in place of a voltage range.
                if (ExpertHv == hvPresetType.hvFlat)
                {
                    lblHvRange.Text = Resources.strCalibrated + " -  - Protocol 1"; 
                    txtBoxHv.Enabled = false; 
                    txtBoxHv2.Visible = false;
                }

                // First visibility pass by hardware alone; radioBtnMono_CheckedChanged and the
                // mixed-mode methods later hide one of each wavelength/filter pair.
                panelExcWavelength.Visible = HasExcMono;
                panelExcWavelength2.Visible = HasExcMono;
                panelEmsWavelength.Visible = HasEmsMono;
                panelEmsWavelength2.Visible = HasEmsMono;

                panelExcFilter.Visible = HasFilterPMT;
                panelExcFilter2.Visible = HasFilterPMT;
                panelEmsFilter.Visible = HasFilterPMT;
                panelEmsFilter2.Visible = HasFilterPMT;

                // Same three-flag test the filter branches use to bring the panel back.
                panelCounterPos.Visible = HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono;

                panelLamp.Visible = HasLampSelection;
                // Enabled only with both lamps and an integrating filter PMT; the branch below may
                // disable it again.
                panelLamp.Enabled = HasHalogenLamp && HasFlashLamp && HasIntegFilterPMT;

                // Filters can be chosen only with a filter PMT, and Mono only with at least one
                // monochromator.
                radioBtnFilters.Enabled = HasFilterPMT;
                radioBtnMono.Enabled = HasExcMono || HasEmsMono; 

                lblEmsOpt.Visible = HasEmiOpt;
                comboBoxEmsOptic.Visible = HasEmiOpt;
                panelBeamSize.Visible = HasBeamSize;
                checkBoxUseOsf.Visible = HasOsf;
 
                lblExcOpt.Enabled = HasExiOptic;
                comboBoxExcOptic.Enabled = HasExiOptic;

                // With only the integrator or only pulse counting, the lamp is fixed to flash, and
                // a device with an excitation monochromator is fixed to mono mode.
                if (HasOnlyIntegrator || HasOnlyPulse)
                {
                    // Setting Checked here runs radioBtnFlash_CheckedChanged immediately, before
                    // the bindings exist.
                    radioBtnFlash.Checked = true;
                    panelLamp.Enabled = false;

                    if (HasExcMono)
                    {
                        radioBtnFilters.Enabled = false;
                        // Raises radioBtnMono_CheckedChanged, which acts only if panelUse reports
                        // itself visible at this point.
                        radioBtnMono.Checked = true;
                    }
                }
            }

            ActiveControl = txtBoxName;

            // Initialize
            TimeMin = 0.01;
            // Example: with TimeMax 600 the label reads "(0.01 - 600 s)", the two decimals written
            // with the OS culture's separator.
            lblCountingTimeRange.Text = String.Format("({0} - {1} s)", TimeMin.ToString("f2", Constants.OSCultureInfo), TimeMax.ToString());

            // The manual HV range comes from the device limits, the same values shown in the
            // Manual radio text.
            HighVoltageMin = HvLowLimit;
            HighVoltageMax = HvHighLimit;

            radioBtnLow.Text = String.Format("Low ({0} V)", HvLow.ToString());
            radioBtnMedium.Text = String.Format("Medium ({0} V)", HvMedium.ToString());
            radioBtnHigh.Text = String.Format("High ({0} V)", HvHigh.ToString());
            radioBtnManual.Text = String.Format("Manual ({0} V ... {1} V)", HvLowLimit.ToString(), HvHighLimit.ToString());

            // 200 is both the xenon minimum and the threshold that tells whether a stored
            // wavelength is a real monochromator value; Obj wavelengths below it are treated as
            // filter-mode leftovers.
            ExcWavelengthXenonMin = 200;
            ExcWavelengthMax = 850;

			// Copied before any flash handler run from UpdateControl can overwrite Obj.LampEnergy
			// with 100.
			l_nLampEnergy = Obj.LampEnergy;

            // A CountingTime of 0 marks a new step; then nothing is restored here and
            // UpdateControl(false) supplies the defaults.
            if (Obj.CountingTime != 0)
            {
                // Use 1 is Mono/Mono, the mode that MonoMono and the Mono radio button select.
                if (Obj.Use == 1)
                {
                    // A stored excitation wavelength below 200 means no mono value was saved;
                    // filter settings are restored when only filters exist, otherwise both
                    // readings get 450 nm and a 15 nm slit.
                    if (Obj.ExcWavelength < ExcWavelengthXenonMin)
                    {
                        if (!HasExcMono && HasFilterPMT)
                        {
                            ExcSlide = Obj.ExcSlide;
                            ExcFilter = Obj.ExcFilter;
                            ExcSlide2 = Obj.ExcSlide2;
                            ExcFilter2 = Obj.ExcFilter2;
                        }
                        else
                        {
                            // Chained assignment sets the second reading and the first to the same
                            // default.
                            ExcWavelength2 = ExcWavelength = 450;
                            ExcSlitWidth2 = ExcSlitWidth = 15;
                        }
                    }
                    if (Obj.EmsWavelength < ExcWavelengthXenonMin)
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

                    // Restores both readings on a side only when it has a monochromator and its
                    // stored wavelength reaches the 200 threshold; a stored 150, for example,
                    // falls to the branch above.
                    if (HasExcMono && Obj.ExcWavelength >= ExcWavelengthXenonMin)
                    {
                        ExcWavelength = Obj.ExcWavelength;
                        ExcSlitWidth = Obj.ExcSlitWidth;
                        ExcWavelength2 = Obj.ExcWavelength2;
                        ExcSlitWidth2 = Obj.ExcSlitWidth2;
                    }
                    if (HasEmsMono && Obj.EmsWavelength >= ExcWavelengthXenonMin)
                    {
                        EmsWavelength = Obj.EmsWavelength;
                        EmsSlitWidth = Obj.EmsSlitWidth;
                        EmsWavelength2 = Obj.EmsWavelength2;
                        EmsSlitWidth2 = Obj.EmsSlitWidth2;
                    }
                }
                else if (Obj.Use == 3)
                {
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

                    // NumericUpDown rejects a Value below Minimum, so lowering every Minimum to 0
                    // lets the bindings show the 0 wavelengths and widths that filter mode leaves
                    // in Obj.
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
 
            // Bindings are created only after the values above are in place; UpdateControl(false)
            // then refreshes them and reruns the mode handlers.
            BindControls();
            UpdateControl(false);
            // Cleared after the first fill, so OnFilterLoad calls from radioBtnBottom treat the
            // step as existing.
            bNew = false;
        }

		/// <summary>
		/// false loads Obj into the form, filling defaults for a new step; true saves the form into
		/// Obj and sets Cancel when the two readings use different slides.
		/// </summary>
		public override void UpdateControl(bool bSaveAndValidate)
		{
            // Cleared at the start so only the slide-mixing check below can leave it set.
            Cancel = false;
            // Validates the focused control first, so its pending edit reaches Obj before Obj is
            // read.
            Validate();
            if (!bSaveAndValidate)
            {
                // New step: every field below is given a starting value before the shared
                // conversion and filter loading run.
                if (Obj.CountingTime == 0)
                {
                    bNew = true;
                    // 0.1 s; a non-zero time also means the next Load will take the restore path.
                    Obj.CountingTime = 0.1;
                    Obj.MeasMode = 0;
                    Obj.DelayBefore = 0;
                    Obj.HV = HvMedium;
                    // Devices without a halogen lamp start on flash; the resulting handler run
                    // forces lamp energy to 100.
                    radioBtnFlash.Checked = !HasHalogenLamp;
                    // With percent values the default is 40; otherwise 5000 raw units, which the
                    // conversion below turns into 8 percent.
                    if (HasPercentHv)
                    {
                        Obj.LampEnergy = 40;
                    }
                    else
                    {
                        Obj.LampEnergy = 5000;
                    }

                    Obj.CounterPosition = 0;

                    // For this Ident the excitation aperture depends on plate orientation: 1 when
                    // PlateOrientation is 4, otherwise 2, and 2 in the designer.
                    if (Ident == 38099)
                    {
                        if (!DesignMode)
                        {
                            Obj.ExcAperture = Obj.PlateOrientation == 4 ? 1 : 2;
                        }
                        else
                        {
                            Obj.ExcAperture = 2;
                        }
                        
                    }

                    // The same value 255 is stored for aperture and both optics on a new step.
                    Obj.Aperture = 255;
                    Obj.ExiOpt = 255;
                    Obj.EmiOpt = 255;

                    Obj.SecondMeasurement = false;
                    // Both readings start at 450 nm with a 15 nm slit, matching the restore
                    // defaults in Load.
                    ExcWavelength2 = ExcWavelength = 450;
                    ExcSlitWidth2 = ExcSlitWidth = 15;
                    EmsWavelength2 = EmsWavelength = 450;
                    EmsSlitWidth2 = EmsSlitWidth = 15;

                    
                    // Mono is forced when only the integrator or only pulse counting exists;
                    // otherwise it is chosen only when no filter PMT exists.
                    if (HasEmsMono || HasExcMono)
                    {
                        if (HasOnlyIntegrator || HasOnlyPulse)
                        {
                            radioBtnMono.Checked = true;
                        }
                        else
                        {
                            radioBtnMono.Checked = !HasFilterPMT;
                        }
                    }
                }

                // Raw to percent: 5000 × 100 / 65535 is about 7.63, which rounds to 8; 65535 gives
                // 100.
                if (!HasPercentHv)
                {
                    Obj.LampEnergy = (int)Math.Round(Obj.LampEnergy * 100d / 65535d);
                }
                // Keeps the percent value for the flash handler to restore when switching back to
                // halogen.
                l_nLampEnergy = Obj.LampEnergy;

                // Mono/Mono without an emission monochromator fills only the emission filter
                // lists; every other case fills both sides through the longer overload.
                if (Obj.Use == 1 && !HasEmsMono)
                {
                    OnFilterLoad(bNew, Obj, Obj.EmsSlide, Obj.EmsSlide2, Obj.EmsFilter,
                        Obj.EmsFilter2, comboBoxEmsFilter, comboBoxEmsFilter2);
                }
                else
                {
                    OnFilterLoad(bNew, Obj, Obj.EmsSlide, Obj.EmsSlide2, Obj.ExcSlide, Obj.ExcSlide2, Obj.EmsFilter,
                        Obj.EmsFilter2, Obj.ExcFilter, Obj.ExcFilter2, comboBoxEmsFilter, comboBoxEmsFilter2,
                        comboBoxExcFilter, comboBoxExcFilter2);

                }
                // The manual HV box is editable only when Obj reports manual sensitivity.
                txtBoxHv2.Enabled = Obj.Manual;

				// Pushes the Obj values changed above into the bound controls.
				bs.ResetBindings(false);

                // For these three Ident values with both monochromators, the combo box replaces
                // the radio buttons; with a filter PMT it is shown and its index is set from Use.
                if (Ident == 61456 || Ident == 69173 || Ident == 69185)
                {
                    if (HasEmsMono && HasExcMono)
                    {
                        panelUse.Visible = false;
                        panelUseMixed.Visible = HasFilterPMT;
                        // Setting SelectedIndex to a new value raises SelectedIndexChanged, which
                        // runs the matching mode method; a Use outside 0, 1, 3 and 4 leaves the
                        // selection as it was.
                        switch (Obj.Use)
                        {
                            case 0:
                                this.comboBoxUse.SelectedIndex = 0;
                                break;
                            case 1:
                                this.comboBoxUse.SelectedIndex = 1;
                                break;
                            case 3:
                                this.comboBoxUse.SelectedIndex = 2;
                                break;
                            case 4:
                                this.comboBoxUse.SelectedIndex = 3;
                                break;
                            
                        }
                    }
                    else
                    {
                        // Devices without both monochromators keep the radio-button panel.
                        panelUse.Visible = HasFilterPMT;
                        panelUseMixed.Visible = false;
                    }
                }
                else
                {
                    panelUse.Visible = HasFilterPMT;
                    panelUseMixed.Visible = false;
                }

                // The handlers are called directly with placeholder arguments to sync the panels
                // with Obj; the mono handler runs last and itself reruns the flash handler, so its
                // visibility and limits win.
                checkBoxSecondMeasurement_CheckedChanged(new object(), new EventArgs());
                radioBtnFlash_CheckedChanged(new Object(), new EventArgs());
                radioBtnMono_CheckedChanged(new object(), new EventArgs());
            }
            else
            {
                // Percent back to raw: 8 × 65535 / 100 = 5242.8, rounded to 5243, so a raw value
                // of 5000 comes back as 5243 after one load and save.
                if (!HasPercentHv)
                {
                    Obj.LampEnergy = (int) Math.Round(Obj.LampEnergy * 65535d / 100d);
                }

                // Filter/Filter saves both sides' filters and optics.
                if (Obj.Use == 0)
                {
                    if (comboBoxEmsFilter.Items.Count > 0)
                    {
                        // Runs only when the emission list has entries; the control-level slide
                        // and filter values are copied into Obj either way.
                        OnFilterSave(comboBoxEmsFilter, comboBoxEmsFilter2, comboBoxExcFilter, comboBoxExcFilter2);
                    }

                    Obj.EmsSlide = EmsSlide;
                    Obj.EmsFilter = EmsFilter;
                    Obj.EmsSlide2 = EmsSlide2;
                    Obj.EmsFilter2 = EmsFilter2;
                    Obj.ExcSlide = ExcSlide;
                    Obj.ExcFilter = ExcFilter;
                    Obj.ExcSlide2 = ExcSlide2;
                    Obj.ExcFilter2 = ExcFilter2;
                    if (HasExiOpt)
                    {
                        Obj.ExiOpt = OnExiOptSave(comboBoxExcOptic, Obj);
                    }
                    if (HasEmiOpt)
                    {
                        Obj.EmiOpt = OnEmiOptSave(comboBoxEmsOptic, Obj);
                    }
                }
                else if (Obj.Use == 1)
                {
                    // In Mono/Mono, emission filters are saved only when the emission side has no
                    // monochromator but a filter PMT exists.
                    if (!HasEmsMono && HasFilterPMT)
                    {
                        if (comboBoxEmsFilter.Items.Count > 0)
                        {
                            OnFilterSave(comboBoxEmsFilter, comboBoxEmsFilter2);
                        }

                        Obj.EmsSlide = EmsSlide;
                        Obj.EmsFilter = EmsFilter;
                        Obj.EmsSlide2 = EmsSlide2;
                        Obj.EmsFilter2 = EmsFilter2;

                        if (HasEmiOpt)
                        {
                            Obj.EmiOpt = OnEmiOptSave(comboBoxEmsOptic, Obj);
                        }
                    }
                }
                else if (Obj.Use == 3)
                {
                    if (comboBoxExcFilter.Items.Count > 0)
                    {
                        // Passing null for the emission boxes saves only the excitation pair.
                        OnFilterSave(null, null, comboBoxExcFilter, comboBoxExcFilter2);
                    }

                    Obj.ExcSlide = ExcSlide;
                    Obj.ExcFilter = ExcFilter;
                    Obj.ExcSlide2 = ExcSlide2;
                    Obj.ExcFilter2 = ExcFilter2;
                    if (HasExiOpt)
                    {
                        Obj.ExiOpt = OnExiOptSave(comboBoxExcOptic, Obj);
                    }
                }
                else if (Obj.Use == 4)
                {
                    if (comboBoxEmsFilter.Items.Count > 0)
                    {
                        // The two-argument call saves only the emission pair.
                        OnFilterSave(comboBoxEmsFilter, comboBoxEmsFilter2);
                    }

                    Obj.EmsSlide = EmsSlide;
                    Obj.EmsFilter = EmsFilter;
                    Obj.EmsSlide2 = EmsSlide2;
                    Obj.EmsFilter2 = EmsFilter2;
                    if (HasEmiOpt)
                    {
                        Obj.EmiOpt = OnEmiOptSave(comboBoxEmsOptic, Obj);
                    }
                }

                // The aperture choice is written only when the device has an adjustable aperture.
                if (HasAdjustableAperture && HasAperture)
                {
                    Obj.Aperture = OnApertureSave(comboBoxAperture, Obj);
                }

                // With the delay switched off, any value left in the delay box is discarded.
                if (!Obj.UseDelayBefore)
                {
                    Obj.DelayBefore = 0;
                }

                // && binds tighter than ||, so this reads: second reading on, Filter/Filter, and
                // either the emission or the excitation slide differs between the readings.
                // Example: EmsSlide 1 and EmsSlide2 2 triggers the message.
                if (Obj.SecondMeasurement && Obj.Use == 0 && Obj.EmsSlide != Obj.EmsSlide2 || 
                    Obj.SecondMeasurement && Obj.Use == 0 && Obj.ExcSlide != Obj.ExcSlide2)
                {
                    MessageBox.Show(this, Resources.strMixingFilterSlides, this.Text);
                    ActiveControl = comboBoxExcFilter;
                    // The values already written into Obj above stay in place; only lamp energy is
                    // turned back below.
                    Cancel = true;
                    if (!HasPercentHv)
                    {
                        // The panel keeps editing percent after a cancelled save.
                        Obj.LampEnergy = (int)Math.Round(Obj.LampEnergy * 100d / 65535d);
                    }
                }
            }
		}

        


		/// <summary>
		/// Property names are Obj's; each Bind helper ties a control to one of them through bs,
		/// whose data source is set first.
		/// </summary>
		private void BindControls()
		{

            bs.DataSource = Obj;
            
			//
			// Bind the properties
			//
			
            BindText(txtBoxName, "Name");
            BindChecked(checkBoxUseDelay, "UseDelayBefore");
            // Bound as a double, with text parsed by txtBoxDelayBefore_Validated using the OS
            // culture.
            BindDouble(txtBoxDelayBefore, "DelayBefore");
            BindDouble(txtBoxCountingTime, "CountingTime");            
            // Bound as an int; the text handler clamps it to 0 to 100.
            BindInt(txtBoxLampEnergy, "LampEnergy");
            
            BindChecked(checkBoxSecondMeasurement, "SecondMeasurement");
            // The eight numeric boxes are bound to the two readings' wavelengths and slit widths;
            // their Minimum settings elsewhere decide which bound values they accept.
            BindValue(numUpDownExcWavelength, "ExcWavelength");
            BindValue(numUpDownExcSlitWidth, "ExcSlitWidth");
            BindValue(numUpDownExcWavelength2, "ExcWavelength2");
            BindValue(numUpDownExcSlitWidth2, "ExcSlitWidth2");
            BindValue(numUpDownEmsWavelength, "EmsWavelength");
            BindValue(numUpDownEmsSlitWidth, "EmsSlitWidth");
            BindValue(numUpDownEmsWavelength2, "EmsWavelength2");
            BindValue(numUpDownEmsSlitWidth2, "EmsSlitWidth2");

            

            // The lamp and path radio pairs are bound to separate bool properties on Obj, one per
            // button.
            BindChecked(radioBtnHalogen, "Halogen");
            BindChecked(radioBtnFlash, "Flash");

            BindChecked(radioBtnFilters, "Filters");
            BindChecked(radioBtnMono, "Mono");
            

            // Both HV text boxes are bound to the same HV property, so either visible panel edits
            // it.
            BindInt(txtBoxHv, "HV");
            BindInt(txtBoxHv2, "HV");
            BindChecked(checkBoxUseOsf, "UseOsf");
            BindChecked(radioBtnLow, "Low");
            BindChecked(radioBtnMedium, "Medium");
            BindChecked(radioBtnHigh, "High");
            BindChecked(radioBtnManual, "Manual");
            // Beam-size buttons are bound only when the device has beam size.
            if (HasBeamSize)
            {
                BindChecked(radioBtnBeamSizeDefault, "DefaultBeam");
                BindChecked(radioBtnBeamSizeNarrow, "NarrowBeam");
                BindChecked(radioBtnBeamSizeWide, "WideBeam");
            }
            // Aperture buttons are bound only for this Ident, the same one that sets ExcAperture
            // on a new step.
            if (Ident == 38099)
            {
                BindChecked(radioBtnApertureSmall, "Small");
                BindChecked(radioBtnApertureWide, "Wide");
            }
            
            BindChecked(radioBtnTop, "Top");
            BindChecked(radioBtnBottom, "Bottom");
            // Operation mode by plate or by well; these radio buttons have no handlers in this
            // control.
            BindChecked(radioBtnByPlate, "ByPlate");
            BindChecked(radioBtnByWell, "ByWell");
        }

		/// <summary>
		/// Saves the form into Obj; afterwards Cancel is true only if the slide-mixing check
		/// failed.
		/// </summary>
		public void btnOk_Click(object sender, System.EventArgs e)
		{		
            UpdateControl(true);
		}
		
		/// <summary>
		/// Only resets Cancel; Obj values already written by the bindings are left as they are.
		/// </summary>
		public void btnCancel_Click(object sender, System.EventArgs e)
		{
			
            Cancel = false;
		}

        /// <summary>
        /// Runs on user changes and is also called directly by UpdateControl, the mono handler and
        /// comboBoxUse, so it must tolerate repeated calls.
        /// </summary>
        private void radioBtnFlash_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnFlash.Checked)
            {
                // Saves the energy only when Obj is not already on flash, so repeated calls do not
                // replace the saved value with the forced 100.
                if (Obj.FlashLamp != 1)
                    l_nLampEnergy = Obj.LampEnergy;
                Obj.FlashLamp = 1;
                // Flash always runs at 100; the user's value stays in l_nLampEnergy.
                Obj.LampEnergy = 100;

                // With the values set in Load the labels read "nm (200 - 850 nm)".
                lblExcWavelengthUnit.Text = String.Format("nm ({0} - {1} nm)", ExcWavelengthXenonMin.ToString(), ExcWavelengthMax.ToString());
                lblEmsWavelengthUnit.Text = String.Format("nm ({0} - {1} nm)", ExcWavelengthXenonMin.ToString(), ExcWavelengthMax.ToString());
                lblExcWavelengthUnit2.Text = String.Format("nm ({0} - {1} nm)", ExcWavelengthXenonMin.ToString(), ExcWavelengthMax.ToString());
                lblEmsWavelengthUnit2.Text = String.Format("nm ({0} - {1} nm)", ExcWavelengthXenonMin.ToString(), ExcWavelengthMax.ToString());

                // The minimum is raised only in mono mode; filter mode keeps the boxes at 0.
                if (radioBtnMono.Checked)
                {
                    if (HasExcMono)
                    {
                        numUpDownExcWavelength.Minimum = (decimal)ExcWavelengthXenonMin;
                        numUpDownExcWavelength2.Minimum = (decimal)ExcWavelengthXenonMin;
                    }
                    if (HasEmsMono)
                    {
                        numUpDownEmsWavelength.Minimum = (decimal)ExcWavelengthXenonMin;
                        numUpDownEmsWavelength2.Minimum = (decimal)ExcWavelengthXenonMin;
                    }
                }
            }
            else
            {                
                // Halogen: the saved energy comes back from before the switch to flash.
                Obj.FlashLamp = 0;
                Obj.LampEnergy = l_nLampEnergy;

                // Halogen ranges use ExcWavelengthHalogenMin, which this control does not assign.
                lblExcWavelengthUnit.Text = String.Format("nm ({0} - {1} nm)", ExcWavelengthHalogenMin.ToString(), ExcWavelengthMax.ToString());
                lblEmsWavelengthUnit.Text = String.Format("nm ({0} - {1} nm)", ExcWavelengthHalogenMin.ToString(), ExcWavelengthMax.ToString());
                lblExcWavelengthUnit2.Text = String.Format("nm ({0} - {1} nm)", ExcWavelengthHalogenMin.ToString(), ExcWavelengthMax.ToString());
                lblEmsWavelengthUnit2.Text = String.Format("nm ({0} - {1} nm)", ExcWavelengthHalogenMin.ToString(), ExcWavelengthMax.ToString());

                if (radioBtnMono.Checked)
                {
                    if (HasExcMono)
                    {
                        numUpDownExcWavelength.Minimum = (decimal)ExcWavelengthHalogenMin;
                        numUpDownExcWavelength2.Minimum = (decimal)ExcWavelengthHalogenMin;
                    }
                    if (HasEmsMono)
                    {
                        numUpDownEmsWavelength.Minimum = (decimal)ExcWavelengthHalogenMin;
                        numUpDownEmsWavelength2.Minimum = (decimal)ExcWavelengthHalogenMin;
                    }
                }
            }

            // The HV panel is enabled only with flash and with a current PMT that matches the
            // selected path.
            panelHv.Enabled = ((HasCurrentFilterPMT && radioBtnFilters.Checked) || (HasCurrentMonoPMT && radioBtnMono.Checked)) && radioBtnFlash.Checked;
            // Lamp energy can be edited only with the halogen lamp, since flash fixes it at 100.
            this.txtBoxLampEnergy.Enabled = !radioBtnFlash.Checked;
            this.trackBarLampEnergy.Enabled = !radioBtnFlash.Checked;

            // Maximum is set for all four wavelength boxes whatever the mode.
            numUpDownExcWavelength.Maximum = (decimal)ExcWavelengthMax;
            numUpDownExcWavelength2.Maximum = (decimal)ExcWavelengthMax;
            numUpDownEmsWavelength.Maximum = (decimal)ExcWavelengthMax;
            numUpDownEmsWavelength2.Maximum = (decimal)ExcWavelengthMax;

            // Refreshes the bound controls after FlashLamp and LampEnergy changed.
            bs.ResetBindings(false);
        }

        /// <summary>
        /// Text that does not parse leaves m_nHighVoltage at 0 before HighVoltage_Validated checks
        /// it.
        /// </summary>
        private void txtBoxHv_Validated(object sender, EventArgs e)
        {
            int.TryParse(txtBoxHv.Text, out m_nHighVoltage);
            HighVoltage_Validated(txtBoxHv);
            bs.ResetBindings(false);
        }

        /// <summary>
        /// TryParse sets lampEnergy to 0 on failure, so non-numeric text becomes 0; "150" becomes
        /// 100 and "-5" becomes 0.
        /// </summary>
        private void txtBoxLampEnergy_TextChanged(object sender, EventArgs e)
        {
            int lampEnergy = -1;
            int.TryParse(txtBoxLampEnergy.Text, out lampEnergy);
            if (lampEnergy < 0)
            {
                lampEnergy = 0;
            }
            else if (lampEnergy > 100)
            {
                lampEnergy = 100;
            }
            Obj.LampEnergy = lampEnergy;
            // Clamped first because TrackBar.Value throws for values outside 0 to 100.
            trackBarLampEnergy.Value = Obj.LampEnergy;
            bs.ResetBindings(false);
        }

        /// <summary>
        /// The track bar moves in steps of 10 from its designer settings, and each value is copied
        /// straight to Obj.
        /// </summary>
        private void trackBarLampEnergy_Scroll(object sender, EventArgs e)
        {
            Obj.LampEnergy = trackBarLampEnergy.Value;
            bs.ResetBindings(false);
        }

        /// <summary>
        /// The mode switch runs only while the radio panel is the active Use selector; the aperture
        /// and optic reloads and the flash rerun at the end run in every case.
        /// </summary>
        private void radioBtnMono_CheckedChanged(object sender, EventArgs e)
        {
 	        if (panelUse.Visible && !panelUseMixed.Visible)
            {
                if (radioBtnMono.Checked)
                {
                    // For these Ident values Use follows which side has a monochromator: 4 for
                    // excitation only, 3 for emission only; with both or neither, Use keeps its
                    // value.
                    if (Ident == 61456 || Ident == 69173 || Ident == 69185)
                    {
                        if (HasExcMono && !HasEmsMono)
                        {
                            Obj.Use = 4;
                        }
                        else if (!HasExcMono && HasEmsMono)
                        {
                            Obj.Use = 3;
                        }
                    }
                    else
                    {
                        Obj.Use = 1;
                    }

                    if (HasExcMono)
                    {
                        panelExcFilter.Visible = false;
                        panelExcFilter2.Visible = false;
                        panelExcWavelength.Visible = true;
                        panelExcWavelength2.Visible = true;
                        if (radioBtnFlash.Checked)
                        {
                            numUpDownExcWavelength.Minimum = (decimal)ExcWavelengthXenonMin;
                            numUpDownExcWavelength2.Minimum = (decimal)ExcWavelengthXenonMin;
                        }
                        else
                        {
                            numUpDownExcWavelength.Minimum = (decimal)ExcWavelengthHalogenMin;
                            numUpDownExcWavelength2.Minimum = (decimal)ExcWavelengthHalogenMin;
                        }

                        // Slit limits are reapplied to the excitation boxes only; null skips the
                        // emission pair.
                        SetSlitWithLimits(null, null, numUpDownExcSlitWidth, numUpDownExcSlitWidth2);

                        // Copies the control-level mono values into Obj; the filter branch keeps
                        // them in those properties so switching back restores them.
                        Obj.ExcWavelength = ExcWavelength;
                        Obj.ExcSlitWidth = ExcSlitWidth;
                        Obj.ExcWavelength2 = ExcWavelength2;
                        Obj.ExcSlitWidth2 = ExcSlitWidth2;

                        // The beam-size panel appears only with adjustable beam size; outside
                        // expert mode top reading is forced and the position panel is hidden.
                        panelBeamSize.Visible = HasAdjustableBeamSize && HasBeamSize;
                        if (HasBeamSize)
                        {
                            if (!bExpert)
                            {
                                Obj.CounterPosition = 0;
                            }
                            panelCounterPos.Visible = false;
                        }
                    }

                    if (HasEmsMono)
                    {
                        panelEmsWavelength.Visible = true;
                        panelEmsWavelength2.Visible = true;
                        panelEmsFilter.Visible = false;
                        panelEmsFilter2.Visible = false;
                        if (radioBtnFlash.Checked)
                        {
                            numUpDownEmsWavelength.Minimum = (decimal)ExcWavelengthXenonMin;
                            numUpDownEmsWavelength2.Minimum = (decimal)ExcWavelengthXenonMin;
                        }
                        else
                        {
                            numUpDownEmsWavelength.Minimum = (decimal)ExcWavelengthHalogenMin;
                            numUpDownEmsWavelength2.Minimum = (decimal)ExcWavelengthHalogenMin;
                        }

                        SetSlitWithLimits(numUpDownEmsSlitWidth, numUpDownEmsSlitWidth2, null, null);

                        Obj.EmsWavelength = EmsWavelength;
                        Obj.EmsSlitWidth = EmsSlitWidth;
                        Obj.EmsWavelength2 = EmsWavelength2;
                        Obj.EmsSlitWidth2 = EmsSlitWidth2;
                        
                    }

                    checkBoxUseOsf.Enabled = true;
                    panelHv.Enabled = HasCurrentMonoPMT && radioBtnFlash.Checked; 
                }
                else
                {
                    // Filter/Filter mode.
                    Obj.Use = 0;

                    if (HasExcMono)
                    {
                        panelExcWavelength.Visible = false;
                        panelExcWavelength2.Visible = false;
                        panelExcFilter.Visible = true;
                        panelExcFilter2.Visible = true;

                        panelBeamSize.Visible = false;
                        if (HasBeamSize)
                        {
                            panelCounterPos.Visible = HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono;     
                        }
                        
                        // Lowering the Minimum to 0 lets the hidden bound boxes hold the zeros
                        // filter mode uses.
                        numUpDownExcWavelength.Minimum = 0;
                        numUpDownExcSlitWidth.Minimum = 0;
                        numUpDownExcWavelength2.Minimum = 0;
                        numUpDownExcSlitWidth2.Minimum = 0;
                    }

                    if (HasEmsMono)
                    {
                        panelEmsWavelength.Visible = false;
                        panelEmsWavelength2.Visible = false;
                        panelEmsFilter.Visible = true;
                        panelEmsFilter2.Visible = true;
                        numUpDownEmsWavelength.Minimum = 0;
                        numUpDownEmsSlitWidth.Minimum = 0;
                        numUpDownEmsWavelength2.Minimum = 0;
                        numUpDownEmsSlitWidth2.Minimum = 0;
                    }

                    checkBoxUseOsf.Enabled = false;

                    // Stored mono values at or above 200 are kept in the control-level properties
                    // so the mono branch can put them back into Obj later.
                    if (Obj.ExcWavelength >= ExcWavelengthXenonMin)
                    {
                        ExcWavelength = Obj.ExcWavelength;
                        ExcSlitWidth = Obj.ExcSlitWidth;
                        EmsWavelength = Obj.EmsWavelength;
                        EmsSlitWidth = Obj.EmsSlitWidth;
                        ExcWavelength2 = Obj.ExcWavelength2;
                        ExcSlitWidth2 = Obj.ExcSlitWidth2;
                        EmsWavelength2 = Obj.EmsWavelength2;
                        EmsSlitWidth2 = Obj.EmsSlitWidth2;
                    }

                    // Filter settings go into Obj on every switch to filter mode.
                    Obj.ExcSlide = ExcSlide;
                    Obj.ExcFilter = ExcFilter;
                    Obj.EmsSlide = EmsSlide;
                    Obj.EmsFilter = EmsFilter;
                    Obj.ExcSlide2 = ExcSlide2;
                    Obj.ExcFilter2 = ExcFilter2;
                    Obj.EmsSlide2 = EmsSlide2;
                    Obj.EmsFilter2 = EmsFilter2;

                    // Each filter list with entries falls back to its first entry when its stored
                    // filter is 0 or at least 200; any other value keeps the current selection.
                    if (comboBoxExcFilter.Items.Count > 0)
                    {
                        if (ExcFilter == 0 || ExcFilter >= ExcWavelengthXenonMin)
                        {
                            comboBoxExcFilter.SelectedIndex = 0;
                        }
                    }

                    if (comboBoxExcFilter2.Items.Count > 0)
                    {
                        if (ExcFilter2 == 0 || ExcFilter2 >= ExcWavelengthXenonMin)
                        {
                            comboBoxExcFilter2.SelectedIndex = 0;
                        }
                    }

                    if (comboBoxEmsFilter.Items.Count > 0)
                    {
                        if (EmsFilter == 0 || EmsFilter >= ExcWavelengthXenonMin)
                        {
                            comboBoxEmsFilter.SelectedIndex = 0;
                        }
                    }

                    if (comboBoxEmsFilter2.Items.Count > 0)
                    {
                        if (EmsFilter2 == 0 || EmsFilter2 >= ExcWavelengthXenonMin)
                        {
                            comboBoxEmsFilter2.SelectedIndex = 0;
                        }
                    }
                    panelHv.Enabled = HasCurrentFilterPMT && radioBtnFlash.Checked;
                }

                // In radio mode, bottom reading follows the mono or filter capability flag of the
                // selected path.
                if (HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono)
                {
                    radioBtnBottom.Enabled = radioBtnMono.Checked ? HasCountingBelowMono : HasBottomReadingFilter;
                }

                bs.ResetBindings(false);
            }


            if (HasAdjustableAperture && HasAperture)
            {
                // Aperture and optic lists are refilled from Obj after every mode change.
                OnApertureLoad(comboBoxAperture, Obj, Obj.Aperture);
            }
            if (HasExiOpt)
            {
                OnExiOptLoad(comboBoxExcOptic, Obj, Obj.ExiOpt);
            }
            if (HasEmiOpt)
            {
                OnEmiOptLoad(comboBoxEmsOptic, Obj, Obj.EmiOpt);
            }
            // Reapplies lamp-dependent limits and energy state for the new mode.
            radioBtnFlash_CheckedChanged(new object(), new EventArgs());
        }

        /// <summary>
        /// Fires for both checking and unchecking, so a switch to Bottom also runs it;
        /// radioBtnBottom_CheckedChanged then sets the same CounterPosition.
        /// </summary>
        private void radioBtnTop_CheckedChanged(object sender, EventArgs e)
        {
            if (HasBeamSize)
            {
                // With beam size the aperture goes back to 255 and the first list entry on every
                // position change; the panel is usable only for top reading.
                Obj.Aperture = 255;
                if (comboBoxAperture.Items.Count > 0) comboBoxAperture.SelectedIndex = 0;         
                panelAperture.Enabled = radioBtnTop.Checked;
            }
            if (HasAdjustableAperture && HasAperture)
            {
                panelExcAperture.Enabled = radioBtnTop.Checked;
            }

            // 0 for top and 1 for bottom; bottom reading also forces ExcAperture to 2, and top
            // keeps the current value.
            Obj.CounterPosition = radioBtnTop.Checked ? 0 : 1;
            Obj.ExcAperture = Obj.CounterPosition == 1 ? 2 : Obj.ExcAperture;

            bs.ResetBindings(false);
            
        }

        /// <summary>
        /// Only enables the second-reading panels; which of them is visible is decided by the mode
        /// handlers.
        /// </summary>
        private void checkBoxSecondMeasurement_CheckedChanged(object sender, EventArgs e)
        {
            panelExcFilter2.Enabled = checkBoxSecondMeasurement.Checked;
            panelExcWavelength2.Enabled = checkBoxSecondMeasurement.Checked;

            panelEmsFilter2.Enabled = checkBoxSecondMeasurement.Checked;
            panelEmsWavelength2.Enabled = checkBoxSecondMeasurement.Checked;
        }

        /// <summary>
        /// Parses with Float style and the OS culture; text that fails leaves m_dTime at 0 for the
        /// shared check.
        /// </summary>
        private void txtBoxCountingTime_Validated(object sender, EventArgs e)
        {
            double.TryParse(this.txtBoxCountingTime.Text, System.Globalization.NumberStyles.Float, 
                            Constants.OSCultureInfo, out m_dTime);
            CountingTime_Validated(txtBoxCountingTime);
        }
        private void checkBoxUseDelay_CheckedChanged(object sender, EventArgs e)
        {
            // The delay value itself is zeroed on save when the box is switched off.
            txtBoxDelayBefore.Enabled = checkBoxUseDelay.Checked;
        }

        private void txtBoxDelayBefore_Validated(object sender, EventArgs e)
        {
            // Same parsing rules as the counting time, written to m_dDelay.
            double.TryParse(this.txtBoxDelayBefore.Text, System.Globalization.NumberStyles.Float, 
                            Constants.OSCultureInfo, out m_dDelay);
            DelayTime_Validated(txtBoxDelayBefore);
            bs.ResetBindings(false);            
        }
        /// <summary>
        /// Sets the position and refills the filter lists with the same overload choice as
        /// UpdateControl(false), using the bNew value current at that moment.
        /// </summary>
        private void radioBtnBottom_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnBottom.Checked)
            {
                Obj.CounterPosition = 1;
            }
            else
            {
                Obj.CounterPosition = 0;
            }

            if (Obj.Use == 1 && !HasEmsMono)
            {
                OnFilterLoad(bNew, Obj, Obj.EmsSlide, Obj.EmsSlide2, Obj.EmsFilter, 
                    Obj.EmsFilter2, comboBoxEmsFilter, comboBoxEmsFilter2);
            }
            else
            {
                OnFilterLoad(bNew, Obj, Obj.EmsSlide, Obj.EmsSlide2, Obj.ExcSlide, Obj.ExcSlide2, Obj.EmsFilter,
                    Obj.EmsFilter2, Obj.ExcFilter, Obj.ExcFilter2, comboBoxEmsFilter, comboBoxEmsFilter2,
                    comboBoxExcFilter, comboBoxExcFilter2);
            }          
        }

        /// <summary>
        /// Same handling as txtBoxHv_Validated for the sensitivity panel's manual box.
        /// </summary>
        private void txtBoxHv2_Validated(object sender, EventArgs e)
        {
            int.TryParse(txtBoxHv2.Text, out m_nHighVoltage);
            HighVoltage_Validated(txtBoxHv2);
            bs.ResetBindings(false);
        }

        /// <summary>
        /// Each preset clears manual mode, writes its voltage into HV and locks txtBoxHv2; the
        /// radio text shows the same value.
        /// </summary>
        private void radioBtnLow_Click(object sender, EventArgs e)
        {
            Obj.HvManual = false;
            Obj.HV = HvLow;
            txtBoxHv2.Enabled = false;
            bs.ResetBindings(false);
        }

        private void radioBtnMedium_Click(object sender, EventArgs e)
        {
            Obj.HvManual = false;
            Obj.HV = HvMedium;
            txtBoxHv2.Enabled = false;
            bs.ResetBindings(false);
        }

        private void radioBtnHigh_Click(object sender, EventArgs e)
        {
            Obj.HvManual = false;
            Obj.HV = HvHigh;
            txtBoxHv2.Enabled = false;
            bs.ResetBindings(false);
        }

        /// <summary>
        /// Manual keeps the current HV and moves focus to txtBoxHv2, whose Validated handler then
        /// writes the value.
        /// </summary>
        private void radioBtnManual_Click(object sender, EventArgs e)
        {
            Obj.HvManual = true;
            txtBoxHv2.Enabled = true;
            txtBoxHv2.Focus();
        }

        /// <summary>
        /// Index order follows the item list Filter/Filter, Mono/Mono, Exc Filter/Ems Mono, Exc
        /// Mono/Ems Filter; an index of -1 changes no mode but still refreshes bindings, lists and
        /// lamp limits.
        /// </summary>
        private void comboBoxUse_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBoxUse.SelectedIndex)
            {
                case 0:
                    {
                        FilterFilter();
                    }
                    break;
                case 1:
                    {
                        MonoMono();
                    }
                    break;
                case 2:
                    {
                        ExcFilterEmsMono();
                    }
                    break;
                case 3:
                    {
                        ExcMonoEmsFilter();
                    }
                    break;
            }

            bs.ResetBindings(false);
            if (HasAdjustableAperture && HasAperture)
            {
                OnApertureLoad(comboBoxAperture, Obj, Obj.Aperture);
            }
            if (HasExiOpt)
            {
                OnExiOptLoad(comboBoxExcOptic, Obj, Obj.ExiOpt);
            }
            if (HasEmiOpt)
            {
                OnEmiOptLoad(comboBoxEmsOptic, Obj, Obj.EmiOpt);
            }
            radioBtnFlash_CheckedChanged(new object(), new EventArgs());
        }

        /// <summary>
        /// Filter/Filter for the combo box: the same steps as the filter branch of
        /// radioBtnMono_CheckedChanged, except that bottom reading is enabled directly.
        /// </summary>
        private void FilterFilter()
        {
            Obj.Use = 0;
            radioBtnBottom.Enabled = true;
            if (HasExcMono)
            {
                panelExcWavelength.Visible = false;
                panelExcWavelength2.Visible = false;
                panelExcFilter.Visible = true;
                panelExcFilter2.Visible = true;

                panelBeamSize.Visible = false;
                if (HasBeamSize)
                {
                    panelCounterPos.Visible = HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono;
                }

                numUpDownExcWavelength.Minimum = 0;
                numUpDownExcSlitWidth.Minimum = 0;
                numUpDownExcWavelength2.Minimum = 0;
                numUpDownExcSlitWidth2.Minimum = 0;
            }

            if (HasEmsMono)
            {
                panelEmsWavelength.Visible = false;
                panelEmsWavelength2.Visible = false;
                panelEmsFilter.Visible = true;
                panelEmsFilter2.Visible = true;
                numUpDownEmsWavelength.Minimum = 0;
                numUpDownEmsSlitWidth.Minimum = 0;
                numUpDownEmsWavelength2.Minimum = 0;
                numUpDownEmsSlitWidth2.Minimum = 0;
            }

            checkBoxUseOsf.Enabled = false;

            Obj.ExcSlide = ExcSlide;
            Obj.ExcFilter = ExcFilter;
            Obj.EmsSlide = EmsSlide;
            Obj.EmsFilter = EmsFilter;
            Obj.ExcSlide2 = ExcSlide2;
            Obj.ExcFilter2 = ExcFilter2;
            Obj.EmsSlide2 = EmsSlide2;
            Obj.EmsFilter2 = EmsFilter2;

            if (comboBoxExcFilter.Items.Count > 0)
            {
                if (ExcFilter == 0 || ExcFilter >= ExcWavelengthXenonMin)
                {
                    comboBoxExcFilter.SelectedIndex = 0;
                }
            }

            if (comboBoxExcFilter2.Items.Count > 0)
            {
                if (ExcFilter2 == 0 || ExcFilter2 >= ExcWavelengthXenonMin)
                {
                    comboBoxExcFilter2.SelectedIndex = 0;
                }
            }

            if (comboBoxEmsFilter.Items.Count > 0)
            {
                if (EmsFilter == 0 || EmsFilter >= ExcWavelengthXenonMin)
                {
                    comboBoxEmsFilter.SelectedIndex = 0;
                }
            }

            if (comboBoxEmsFilter2.Items.Count > 0)
            {
                if (EmsFilter2 == 0 || EmsFilter2 >= ExcWavelengthXenonMin)
                {
                    comboBoxEmsFilter2.SelectedIndex = 0;
                }
            }
            panelHv.Enabled = HasCurrentFilterPMT && radioBtnFlash.Checked;
        }

        /// <summary>
        /// Mono/Mono for the combo box: top reading is forced and bottom disabled; checking Top
        /// runs its handler, which resets the aperture.
        /// </summary>
        private void MonoMono()
        {
            Obj.Use = 1;
            radioBtnTop.Checked = true; 
            radioBtnBottom.Enabled = false;
            // Both sides get slit limits because both use the monochromator.
            SetSlitWithLimits(numUpDownEmsSlitWidth, numUpDownEmsSlitWidth2, numUpDownExcSlitWidth, numUpDownExcSlitWidth2);

            if (HasExcMono)
            {
                panelExcFilter.Visible = false;
                panelExcFilter2.Visible = false;
                panelExcWavelength.Visible = true;
                panelExcWavelength2.Visible = true;
                if (radioBtnFlash.Checked)
                {
                    numUpDownExcWavelength.Minimum = (decimal) ExcWavelengthXenonMin;
                    numUpDownExcWavelength2.Minimum = (decimal)ExcWavelengthXenonMin;
                }
                else
                {
                    numUpDownExcWavelength.Minimum = (decimal) ExcWavelengthHalogenMin;
                    numUpDownExcWavelength2.Minimum = (decimal)ExcWavelengthHalogenMin;
                }

                Obj.ExcWavelength = ExcWavelength;
                Obj.ExcSlitWidth = ExcSlitWidth;
                Obj.ExcWavelength2 = ExcWavelength2;
                Obj.ExcSlitWidth2 = ExcSlitWidth2;

                panelBeamSize.Visible = HasAdjustableBeamSize && HasBeamSize;
                if (HasBeamSize)
                {
                    // Outside expert mode, beam-size devices read from the top only.
                    if (!bExpert)
                    {
                        Obj.CounterPosition = 0;
                    }
                    panelCounterPos.Visible = false;
                }
            }

            if (HasEmsMono)
            {
                panelEmsWavelength.Visible = true;
                panelEmsWavelength2.Visible = true;
                panelEmsFilter.Visible = false;
                panelEmsFilter2.Visible = false;
                if (radioBtnFlash.Checked)
                {
                    numUpDownEmsWavelength.Minimum = (decimal) ExcWavelengthXenonMin;
                    numUpDownEmsWavelength2.Minimum = (decimal)ExcWavelengthXenonMin;
                }
                else
                {
                    numUpDownEmsWavelength.Minimum = (decimal)ExcWavelengthHalogenMin;
                    numUpDownEmsWavelength2.Minimum = (decimal)ExcWavelengthHalogenMin;
                }
                Obj.EmsWavelength = EmsWavelength;
                Obj.EmsSlitWidth = EmsSlitWidth;
                Obj.EmsWavelength2 = EmsWavelength2;
                Obj.EmsSlitWidth2 = EmsSlitWidth2;
            }

            // The order sorting filter is usable only in this mode among the four combo modes.
            checkBoxUseOsf.Enabled = true;
            panelHv.Enabled = HasCurrentMonoPMT && radioBtnFlash.Checked; 
        }

        /// <summary>
        /// Use 3: excitation through filters, emission through the monochromator.
        /// </summary>
        private void ExcFilterEmsMono()
        {
            Obj.Use = 3;
            // Bottom is disabled before Top is checked, so the position handlers see the final
            // enabled state.
            radioBtnBottom.Enabled = false;
            radioBtnTop.Checked = true;

            // The excitation filter setup and all four combo resets run only when the device has
            // an excitation monochromator.
            if (HasExcMono)
            {
                panelExcWavelength.Visible = false;
                panelExcWavelength2.Visible = false;
                panelExcFilter.Visible = true;
                panelExcFilter2.Visible = true;

                panelBeamSize.Visible = false;
                if (HasBeamSize)
                {
                    panelCounterPos.Visible = HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono;
                }

                numUpDownExcWavelength.Minimum = 0;
                numUpDownExcSlitWidth.Minimum = 0;
                numUpDownExcWavelength2.Minimum = 0;
                numUpDownExcSlitWidth2.Minimum = 0;

                Obj.ExcSlide = ExcSlide;
                Obj.ExcFilter = ExcFilter;
                Obj.ExcSlide2 = ExcSlide2;
                Obj.ExcFilter2 = ExcFilter2;

                if (comboBoxExcFilter.Items.Count > 0)
                {
                    if (ExcFilter == 0 || ExcFilter >= ExcWavelengthXenonMin)
                    {
                        comboBoxExcFilter.SelectedIndex = 0;
                    }
                }

                if (comboBoxExcFilter2.Items.Count > 0)
                {
                    if (ExcFilter2 == 0 || ExcFilter2 >= ExcWavelengthXenonMin)
                    {
                        comboBoxExcFilter2.SelectedIndex = 0;
                    }
                }

                if (comboBoxEmsFilter.Items.Count > 0)
                {
                    if (EmsFilter == 0 || EmsFilter >= ExcWavelengthXenonMin)
                    {
                        comboBoxEmsFilter.SelectedIndex = 0;
                    }
                }

                if (comboBoxEmsFilter2.Items.Count > 0)
                {
                    if (EmsFilter2 == 0 || EmsFilter2 >= ExcWavelengthXenonMin)
                    {
                        comboBoxEmsFilter2.SelectedIndex = 0;
                    }
                }
            }

            if (HasEmsMono)
            {
                panelEmsWavelength.Visible = true;
                panelEmsWavelength2.Visible = true;
                panelEmsFilter.Visible = false;
                panelEmsFilter2.Visible = false;
                if (radioBtnFlash.Checked)
                {
                    numUpDownEmsWavelength.Minimum = (decimal) ExcWavelengthXenonMin;
                    numUpDownEmsWavelength2.Minimum = (decimal)ExcWavelengthXenonMin;
                }
                else
                {
                    numUpDownEmsWavelength.Minimum = (decimal)ExcWavelengthHalogenMin;
                    numUpDownEmsWavelength2.Minimum = (decimal)ExcWavelengthHalogenMin;
                }

                // Slit limits are reapplied to the emission boxes only.
                SetSlitWithLimits(numUpDownEmsSlitWidth, numUpDownEmsSlitWidth2, null, null);

                Obj.EmsWavelength = EmsWavelength;
                Obj.EmsSlitWidth = EmsSlitWidth;
                Obj.EmsWavelength2 = EmsWavelength2;
                Obj.EmsSlitWidth2 = EmsSlitWidth2;
            }


            checkBoxUseOsf.Enabled = false;
            // The HV panel follows the filter PMT because the excitation side uses filters.
            panelHv.Enabled = HasCurrentFilterPMT && radioBtnFlash.Checked;
        }

        /// <summary>
        /// Use 4: excitation through the monochromator, emission through filters.
        /// </summary>
        private void ExcMonoEmsFilter()
        {
            Obj.Use = 4;
            radioBtnBottom.Enabled = false;
            radioBtnTop.Checked = true;
            if (HasExcMono)
            {
                panelExcFilter.Visible = false;
                panelExcFilter2.Visible = false;
                panelExcWavelength.Visible = true;
                panelExcWavelength2.Visible = true;
                if (radioBtnFlash.Checked)
                {
                    numUpDownExcWavelength.Minimum = (decimal) ExcWavelengthXenonMin;
                    numUpDownExcWavelength2.Minimum = (decimal)ExcWavelengthXenonMin;
                }
                else
                {
                    numUpDownExcWavelength.Minimum = (decimal) ExcWavelengthHalogenMin;
                    numUpDownExcWavelength2.Minimum = (decimal)ExcWavelengthHalogenMin;
                }

                // Slit limits are reapplied to the excitation boxes only.
                SetSlitWithLimits(null, null, numUpDownExcSlitWidth, numUpDownExcSlitWidth2);

                Obj.ExcWavelength = ExcWavelength;
                Obj.ExcSlitWidth = ExcSlitWidth;
                Obj.ExcWavelength2 = ExcWavelength2;
                Obj.ExcSlitWidth2 = ExcSlitWidth2;

                panelBeamSize.Visible = HasAdjustableBeamSize && HasBeamSize;
                if (HasBeamSize)
                {
                    if (!bExpert)
                    {
                        Obj.CounterPosition = 0;
                    }
                    panelCounterPos.Visible = false;
                }
            }

            // The emission filter setup, all four combo resets and the HV panel update run only
            // when the device has an emission monochromator.
            if (HasEmsMono)
            {
                panelEmsWavelength.Visible = false;
                panelEmsWavelength2.Visible = false;
                panelEmsFilter.Visible = true;
                panelEmsFilter2.Visible = true;
                numUpDownEmsWavelength.Minimum = 0;
                numUpDownEmsSlitWidth.Minimum = 0;
                numUpDownEmsWavelength2.Minimum = 0;
                numUpDownEmsSlitWidth2.Minimum = 0;

                Obj.EmsSlide = EmsSlide;
                Obj.EmsFilter = EmsFilter;
                Obj.EmsSlide2 = EmsSlide2;
                Obj.EmsFilter2 = EmsFilter2;

                if (comboBoxExcFilter.Items.Count > 0)
                {
                    if (ExcFilter == 0 || ExcFilter >= ExcWavelengthXenonMin)
                    {
                        comboBoxExcFilter.SelectedIndex = 0;
                    }
                }

                if (comboBoxExcFilter2.Items.Count > 0)
                {
                    if (ExcFilter2 == 0 || ExcFilter2 >= ExcWavelengthXenonMin)
                    {
                        comboBoxExcFilter2.SelectedIndex = 0;
                    }
                }

                if (comboBoxEmsFilter.Items.Count > 0)
                {
                    if (EmsFilter == 0 || EmsFilter >= ExcWavelengthXenonMin)
                    {
                        comboBoxEmsFilter.SelectedIndex = 0;
                    }
                }

                if (comboBoxEmsFilter2.Items.Count > 0)
                {
                    if (EmsFilter2 == 0 || EmsFilter2 >= ExcWavelengthXenonMin)
                    {
                        comboBoxEmsFilter2.SelectedIndex = 0;
                    }
                }
                panelHv.Enabled = HasCurrentFilterPMT && radioBtnFlash.Checked;
            }

            checkBoxUseOsf.Enabled = false;
        }
		#endregion

		#region Windows Form-Designer Unterstützung

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer component container only on explicit disposal; the base class
			// handles the rest.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.panelCounterPos = new System.Windows.Forms.Panel();
            this.lblReadingPos = new RenvaLin.BtLabel();
            this.radioBtnBottom = new RenvaLin.BtRadioButton();
            this.radioBtnTop = new RenvaLin.BtRadioButton();
            this.panelLamp = new System.Windows.Forms.Panel();
            this.lblLamp = new RenvaLin.BtLabel();
            this.radioBtnHalogen = new RenvaLin.BtRadioButton();
            this.radioBtnFlash = new RenvaLin.BtRadioButton();
            this.trackBarLampEnergy = new System.Windows.Forms.TrackBar();
            this.lblCountingTimeRange = new RenvaLin.BtLabel();
            this.txtBoxLampEnergy = new RenvaLin.BtTextBox();
            this.lblLampEnergy = new RenvaLin.BtLabel();
            this.txtBoxCountingTime = new RenvaLin.BtTextBox();
            this.lblCountingTime = new RenvaLin.BtLabel();
            this.txtBoxName = new RenvaLin.BtTextBox();
            this.lblName = new RenvaLin.BtLabel();
            this.btnOk = new RenvaLin.BtButton();
            this.btnCancel = new RenvaLin.BtButton();
            this.txtBoxDelayBefore = new RenvaLin.BtTextBox();
            this.checkBoxUseDelay = new RenvaLin.BtCheckBox();
            this.panelHv = new System.Windows.Forms.Panel();
            this.lblHv = new RenvaLin.BtLabel();
            this.lblHvRange = new RenvaLin.BtLabel();
            this.txtBoxHv = new RenvaLin.BtTextBox();
            this.panelOperationMode = new System.Windows.Forms.Panel();
            this.lblOperationMode = new RenvaLin.BtLabel();
            this.radioBtnByWell = new RenvaLin.BtRadioButton();
            this.radioBtnByPlate = new RenvaLin.BtRadioButton();
            this.panelBeamSize = new System.Windows.Forms.Panel();
            this.radioBtnBeamSizeDefault = new RenvaLin.BtRadioButton();
            this.radioBtnBeamSizeWide = new RenvaLin.BtRadioButton();
            this.radioBtnBeamSizeNarrow = new RenvaLin.BtRadioButton();
            this.lblBeamSize = new RenvaLin.BtLabel();
            this.panelSensitivity = new System.Windows.Forms.Panel();
            this.txtBoxHv2 = new RenvaLin.BtTextBox();
            this.radioBtnManual = new RenvaLin.BtRadioButton();
            this.radioBtnHigh = new RenvaLin.BtRadioButton();
            this.lblSensitivity = new RenvaLin.BtLabel();
            this.radioBtnMedium = new RenvaLin.BtRadioButton();
            this.radioBtnLow = new RenvaLin.BtRadioButton();
            this.panelLampEnergy = new System.Windows.Forms.Panel();
            this.panelSecondMeasurement = new System.Windows.Forms.Panel();
            this.panelEmsWavelength2 = new System.Windows.Forms.Panel();
            this.lblEmsSlitWidthUnit2 = new RenvaLin.BtLabel();
            this.lblEmsWavelength2 = new RenvaLin.BtLabel();
            this.lblEmsSlitWidth2 = new RenvaLin.BtLabel();
            this.numUpDownEmsWavelength2 = new RenvaLin.BtNumericUpDown();
            this.numUpDownEmsSlitWidth2 = new RenvaLin.BtNumericUpDown();
            this.lblEmsWavelengthUnit2 = new RenvaLin.BtLabel();
            this.panelExcWavelength2 = new System.Windows.Forms.Panel();
            this.lblExcWavelength2 = new RenvaLin.BtLabel();
            this.numUpDownExcWavelength2 = new RenvaLin.BtNumericUpDown();
            this.lblExcWavelengthUnit2 = new RenvaLin.BtLabel();
            this.numUpDownExcSlitWidth2 = new RenvaLin.BtNumericUpDown();
            this.lblExcSlitWidthUnit2 = new RenvaLin.BtLabel();
            this.lblExcSlitWidth2 = new RenvaLin.BtLabel();
            this.checkBoxSecondMeasurement = new RenvaLin.BtCheckBox();
            this.panelExcFilter2 = new System.Windows.Forms.Panel();
            this.lblExcFilter2 = new RenvaLin.BtLabel();
            this.comboBoxExcFilter2 = new RenvaLin.BtComboBox();
            this.panelEmsFilter2 = new System.Windows.Forms.Panel();
            this.comboBoxEmsFilter2 = new RenvaLin.BtComboBox();
            this.lblEmsFilter2 = new RenvaLin.BtLabel();
            this.panelEmsWavelength = new System.Windows.Forms.Panel();
            this.lblEmsSlitWidthUnit = new RenvaLin.BtLabel();
            this.lblEmsWavelength = new RenvaLin.BtLabel();
            this.numUpDownEmsWavelength = new RenvaLin.BtNumericUpDown();
            this.lblEmsSlitWidth = new RenvaLin.BtLabel();
            this.lblEmsWavelengthUnit = new RenvaLin.BtLabel();
            this.numUpDownEmsSlitWidth = new RenvaLin.BtNumericUpDown();
            this.panelUse = new System.Windows.Forms.Panel();
            this.checkBoxUseOsf = new RenvaLin.BtCheckBox();
            this.lblUse = new RenvaLin.BtLabel();
            this.radioBtnFilters = new RenvaLin.BtRadioButton();
            this.radioBtnMono = new RenvaLin.BtRadioButton();
            this.panelAperture = new System.Windows.Forms.Panel();
            this.comboBoxAperture = new RenvaLin.BtComboBox();
            this.lblAperture = new RenvaLin.BtLabel();
            this.panelExcWavelength = new System.Windows.Forms.Panel();
            this.lblExcWavelength = new RenvaLin.BtLabel();
            this.numUpDownExcWavelength = new RenvaLin.BtNumericUpDown();
            this.lblExcWavelengthUnit = new RenvaLin.BtLabel();
            this.numUpDownExcSlitWidth = new RenvaLin.BtNumericUpDown();
            this.lblExcSlitWidth = new RenvaLin.BtLabel();
            this.lblExcSlitWidthUnit = new RenvaLin.BtLabel();
            this.panelEmsFilter = new System.Windows.Forms.Panel();
            this.lblEmsFilter = new RenvaLin.BtLabel();
            this.comboBoxEmsOptic = new RenvaLin.BtComboBox();
            this.comboBoxEmsFilter = new RenvaLin.BtComboBox();
            this.lblEmsOpt = new RenvaLin.BtLabel();
            this.panelExcAperture = new System.Windows.Forms.Panel();
            this.radioBtnApertureWide = new RenvaLin.BtRadioButton();
            this.radioBtnApertureSmall = new RenvaLin.BtRadioButton();
            this.lblExcAperture = new RenvaLin.BtLabel();
            this.panelExcFilter = new System.Windows.Forms.Panel();
            this.lblExcFilter = new RenvaLin.BtLabel();
            this.comboBoxExcFilter = new RenvaLin.BtComboBox();
            this.panelExcOptic = new System.Windows.Forms.Panel();
            this.comboBoxExcOptic = new RenvaLin.BtComboBox();
            this.lblExcOpt = new RenvaLin.BtLabel();
            this.panelUseMixed = new System.Windows.Forms.Panel();
            this.comboBoxUse = new RenvaLin.BtComboBox();
            this.lblUseMixed = new RenvaLin.BtLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCountingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDelayTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDisplacement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTotalTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderInjectorCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderRepeats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCycleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderHighVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            this.panelCounterPos.SuspendLayout();
            this.panelLamp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).BeginInit();
            this.panelHv.SuspendLayout();
            this.panelOperationMode.SuspendLayout();
            this.panelBeamSize.SuspendLayout();
            this.panelSensitivity.SuspendLayout();
            this.panelLampEnergy.SuspendLayout();
            this.panelSecondMeasurement.SuspendLayout();
            this.panelEmsWavelength2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth2)).BeginInit();
            this.panelExcWavelength2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcWavelength2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcSlitWidth2)).BeginInit();
            this.panelExcFilter2.SuspendLayout();
            this.panelEmsFilter2.SuspendLayout();
            this.panelEmsWavelength.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth)).BeginInit();
            this.panelUse.SuspendLayout();
            this.panelAperture.SuspendLayout();
            this.panelExcWavelength.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcWavelength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcSlitWidth)).BeginInit();
            this.panelEmsFilter.SuspendLayout();
            this.panelExcAperture.SuspendLayout();
            this.panelExcFilter.SuspendLayout();
            this.panelExcOptic.SuspendLayout();
            this.panelUseMixed.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelCounterPos
            // 
            this.panelCounterPos.Controls.Add(this.lblReadingPos);
            this.panelCounterPos.Controls.Add(this.radioBtnBottom);
            this.panelCounterPos.Controls.Add(this.radioBtnTop);
            this.panelCounterPos.Location = new System.Drawing.Point(3, 297);
            this.panelCounterPos.Name = "panelCounterPos";
            this.panelCounterPos.Size = new System.Drawing.Size(566, 36);
            this.panelCounterPos.TabIndex = 16;
            // 
            // lblReadingPos
            // 
            this.lblReadingPos.AutoSize = true;
            this.lblReadingPos.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblReadingPos.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblReadingPos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblReadingPos.Location = new System.Drawing.Point(5, 7);
            this.lblReadingPos.Name = "lblReadingPos";
            this.lblReadingPos.Size = new System.Drawing.Size(141, 22);
            this.lblReadingPos.TabIndex = 0;
            this.lblReadingPos.Text = "Reading Position:";
            // 
            // radioBtnBottom
            // 
            this.radioBtnBottom.AutoSize = true;
            this.radioBtnBottom.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnBottom.Location = new System.Drawing.Point(250, 5);
            this.radioBtnBottom.Name = "radioBtnBottom";
            this.radioBtnBottom.Size = new System.Drawing.Size(85, 26);
            this.radioBtnBottom.TabIndex = 2;
            this.radioBtnBottom.Text = "Bottom";
            this.radioBtnBottom.UseVisualStyleBackColor = true;
            this.radioBtnBottom.CheckedChanged += new System.EventHandler(this.radioBtnBottom_CheckedChanged);
            // 
            // radioBtnTop
            // 
            this.radioBtnTop.AutoSize = true;
            this.radioBtnTop.Checked = true;
            this.radioBtnTop.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnTop.Location = new System.Drawing.Point(169, 5);
            this.radioBtnTop.Name = "radioBtnTop";
            this.radioBtnTop.Size = new System.Drawing.Size(57, 26);
            this.radioBtnTop.TabIndex = 1;
            this.radioBtnTop.TabStop = true;
            this.radioBtnTop.Text = "Top";
            this.radioBtnTop.UseVisualStyleBackColor = true;
            this.radioBtnTop.CheckedChanged += new System.EventHandler(this.radioBtnTop_CheckedChanged);
            // 
            // panelLamp
            // 
            this.panelLamp.Controls.Add(this.lblLamp);
            this.panelLamp.Controls.Add(this.radioBtnHalogen);
            this.panelLamp.Controls.Add(this.radioBtnFlash);
            this.panelLamp.Enabled = false;
            this.panelLamp.Location = new System.Drawing.Point(3, 119);
            this.panelLamp.Name = "panelLamp";
            this.panelLamp.Size = new System.Drawing.Size(566, 40);
            this.panelLamp.TabIndex = 7;
            // 
            // lblLamp
            // 
            this.lblLamp.AutoSize = true;
            this.lblLamp.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblLamp.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblLamp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblLamp.Location = new System.Drawing.Point(7, 8);
            this.lblLamp.Name = "lblLamp";
            this.lblLamp.Size = new System.Drawing.Size(56, 22);
            this.lblLamp.TabIndex = 0;
            this.lblLamp.Text = "Lamp:";
            // 
            // radioBtnHalogen
            // 
            this.radioBtnHalogen.AutoSize = true;
            this.radioBtnHalogen.Checked = true;
            this.radioBtnHalogen.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnHalogen.Location = new System.Drawing.Point(142, 7);
            this.radioBtnHalogen.Name = "radioBtnHalogen";
            this.radioBtnHalogen.Size = new System.Drawing.Size(91, 26);
            this.radioBtnHalogen.TabIndex = 1;
            this.radioBtnHalogen.TabStop = true;
            this.radioBtnHalogen.Text = "Halogen";
            this.radioBtnHalogen.UseVisualStyleBackColor = true;
            // 
            // radioBtnFlash
            // 
            this.radioBtnFlash.AutoSize = true;
            this.radioBtnFlash.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnFlash.Location = new System.Drawing.Point(274, 7);
            this.radioBtnFlash.Name = "radioBtnFlash";
            this.radioBtnFlash.Size = new System.Drawing.Size(119, 26);
            this.radioBtnFlash.TabIndex = 2;
            this.radioBtnFlash.Text = "Xenon Flash";
            this.radioBtnFlash.UseVisualStyleBackColor = true;
            this.radioBtnFlash.CheckedChanged += new System.EventHandler(this.radioBtnFlash_CheckedChanged);
            // 
            // trackBarLampEnergy
            // 
            this.trackBarLampEnergy.LargeChange = 10;
            this.trackBarLampEnergy.Location = new System.Drawing.Point(213, 10);
            this.trackBarLampEnergy.Maximum = 100;
            this.trackBarLampEnergy.Name = "trackBarLampEnergy";
            this.trackBarLampEnergy.Size = new System.Drawing.Size(244, 45);
            this.trackBarLampEnergy.SmallChange = 10;
            this.trackBarLampEnergy.TabIndex = 12;
            this.trackBarLampEnergy.TickFrequency = 10;
            this.trackBarLampEnergy.Value = 50;
            this.trackBarLampEnergy.Scroll += new System.EventHandler(this.trackBarLampEnergy_Scroll);
            // 
            // lblCountingTimeRange
            // 
            this.lblCountingTimeRange.AutoSize = true;
            this.lblCountingTimeRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblCountingTimeRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCountingTimeRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblCountingTimeRange.Location = new System.Drawing.Point(247, 84);
            this.lblCountingTimeRange.Name = "lblCountingTimeRange";
            this.lblCountingTimeRange.Size = new System.Drawing.Size(103, 22);
            this.lblCountingTimeRange.TabIndex = 6;
            this.lblCountingTimeRange.Text = "(0.05 - 600 s)";
            // 
            // txtBoxLampEnergy
            // 
            this.txtBoxLampEnergy.Font = new System.Drawing.Font("Open Sans", 12F);
            this.txtBoxLampEnergy.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxLampEnergy.LeftRightTextMargin = 5;
            this.txtBoxLampEnergy.Location = new System.Drawing.Point(142, 13);
            this.txtBoxLampEnergy.Name = "txtBoxLampEnergy";
            this.txtBoxLampEnergy.SelectionBorderWidth = 1;
            this.txtBoxLampEnergy.Size = new System.Drawing.Size(60, 28);
            this.txtBoxLampEnergy.TabIndex = 11;
            this.txtBoxLampEnergy.Text = "50";
            this.txtBoxLampEnergy.Watermark = null;
            this.txtBoxLampEnergy.TextChanged += new System.EventHandler(this.txtBoxLampEnergy_TextChanged);
            // 
            // lblLampEnergy
            // 
            this.lblLampEnergy.AutoSize = true;
            this.lblLampEnergy.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblLampEnergy.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblLampEnergy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblLampEnergy.Location = new System.Drawing.Point(5, 16);
            this.lblLampEnergy.Name = "lblLampEnergy";
            this.lblLampEnergy.Size = new System.Drawing.Size(112, 22);
            this.lblLampEnergy.TabIndex = 10;
            this.lblLampEnergy.Text = "Lamp Energy:";
            // 
            // txtBoxCountingTime
            // 
            this.txtBoxCountingTime.Font = new System.Drawing.Font("Open Sans", 12F);
            this.txtBoxCountingTime.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxCountingTime.LeftRightTextMargin = 5;
            this.txtBoxCountingTime.Location = new System.Drawing.Point(145, 81);
            this.txtBoxCountingTime.Name = "txtBoxCountingTime";
            this.txtBoxCountingTime.SelectionBorderWidth = 1;
            this.txtBoxCountingTime.Size = new System.Drawing.Size(96, 28);
            this.txtBoxCountingTime.TabIndex = 5;
            this.txtBoxCountingTime.Text = "0.1";
            this.txtBoxCountingTime.Watermark = null;
            this.txtBoxCountingTime.Validated += new System.EventHandler(this.txtBoxCountingTime_Validated);
            // 
            // lblCountingTime
            // 
            this.lblCountingTime.AutoSize = true;
            this.lblCountingTime.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblCountingTime.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCountingTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblCountingTime.Location = new System.Drawing.Point(9, 84);
            this.lblCountingTime.Name = "lblCountingTime";
            this.lblCountingTime.Size = new System.Drawing.Size(124, 22);
            this.lblCountingTime.TabIndex = 4;
            this.lblCountingTime.Text = "Counting Time:";
            // 
            // txtBoxName
            // 
            this.txtBoxName.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxName.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxName.LeftRightTextMargin = 5;
            this.txtBoxName.Location = new System.Drawing.Point(145, 9);
            this.txtBoxName.Name = "txtBoxName";
            this.txtBoxName.SelectionBorderWidth = 1;
            this.txtBoxName.Size = new System.Drawing.Size(315, 27);
            this.txtBoxName.TabIndex = 1;
            this.txtBoxName.Text = "Fluorescence Intensity";
            this.txtBoxName.Watermark = null;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblName.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblName.Location = new System.Drawing.Point(10, 12);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(59, 22);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name:";
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Font = new System.Drawing.Font("Open Sans", 12F);
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.Location = new System.Drawing.Point(1022, 582);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 32);
            this.btnOk.TabIndex = 23;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Open Sans", 12F);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(919, 582);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 32);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtBoxDelayBefore
            // 
            this.txtBoxDelayBefore.Enabled = false;
            this.txtBoxDelayBefore.Font = new System.Drawing.Font("Open Sans", 12F);
            this.txtBoxDelayBefore.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxDelayBefore.LeftRightTextMargin = 5;
            this.txtBoxDelayBefore.Location = new System.Drawing.Point(360, 45);
            this.txtBoxDelayBefore.Name = "txtBoxDelayBefore";
            this.txtBoxDelayBefore.SelectionBorderWidth = 1;
            this.txtBoxDelayBefore.Size = new System.Drawing.Size(100, 26);
            this.txtBoxDelayBefore.TabIndex = 3;
            this.txtBoxDelayBefore.Watermark = null;
            this.txtBoxDelayBefore.Validated += new System.EventHandler(this.txtBoxDelayBefore_Validated);
            // 
            // checkBoxUseDelay
            // 
            this.checkBoxUseDelay.AutoSize = true;
            this.checkBoxUseDelay.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxUseDelay.BoxColor = System.Drawing.Color.White;
            this.checkBoxUseDelay.BoxFrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
            this.checkBoxUseDelay.BoxMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.checkBoxUseDelay.DisabledBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.checkBoxUseDelay.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.checkBoxUseDelay.Font = new System.Drawing.Font("Open Sans", 12F);
            this.checkBoxUseDelay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.checkBoxUseDelay.Location = new System.Drawing.Point(12, 45);
            this.checkBoxUseDelay.Name = "checkBoxUseDelay";
            this.checkBoxUseDelay.Size = new System.Drawing.Size(319, 26);
            this.checkBoxUseDelay.TabIndex = 2;
            this.checkBoxUseDelay.Text = "Use Delay before Reading   (0,1 - 600 s)";
            this.checkBoxUseDelay.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxUseDelay.UseVisualStyleBackColor = false;
            this.checkBoxUseDelay.CheckedChanged += new System.EventHandler(this.checkBoxUseDelay_CheckedChanged);
            // 
            // panelHv
            // 
            this.panelHv.Controls.Add(this.lblHv);
            this.panelHv.Controls.Add(this.lblHvRange);
            this.panelHv.Controls.Add(this.txtBoxHv);
            this.panelHv.Location = new System.Drawing.Point(3, 165);
            this.panelHv.Name = "panelHv";
            this.panelHv.Size = new System.Drawing.Size(566, 63);
            this.panelHv.TabIndex = 8;
            // 
            // lblHv
            // 
            this.lblHv.AutoSize = true;
            this.lblHv.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblHv.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblHv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblHv.Location = new System.Drawing.Point(15, 8);
            this.lblHv.Name = "lblHv";
            this.lblHv.Size = new System.Drawing.Size(73, 22);
            this.lblHv.TabIndex = 0;
            this.lblHv.Text = "PMT HV:";
            // 
            // lblHvRange
            // 
            this.lblHvRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblHvRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblHvRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblHvRange.Location = new System.Drawing.Point(247, 8);
            this.lblHvRange.Name = "lblHvRange";
            this.lblHvRange.Size = new System.Drawing.Size(153, 22);
            this.lblHvRange.TabIndex = 2;
            this.lblHvRange.Text = "(300 - 1200 V)";
            // 
            // txtBoxHv
            // 
            this.txtBoxHv.Font = new System.Drawing.Font("Open Sans", 12F);
            this.txtBoxHv.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxHv.LeftRightTextMargin = 5;
            this.txtBoxHv.Location = new System.Drawing.Point(135, 5);
            this.txtBoxHv.Name = "txtBoxHv";
            this.txtBoxHv.SelectionBorderWidth = 1;
            this.txtBoxHv.Size = new System.Drawing.Size(60, 30);
            this.txtBoxHv.TabIndex = 1;
            this.txtBoxHv.Text = "800";
            this.txtBoxHv.Watermark = null;
            this.txtBoxHv.Validated += new System.EventHandler(this.txtBoxHv_Validated);
            // 
            // panelOperationMode
            // 
            this.panelOperationMode.Controls.Add(this.lblOperationMode);
            this.panelOperationMode.Controls.Add(this.radioBtnByWell);
            this.panelOperationMode.Controls.Add(this.radioBtnByPlate);
            this.panelOperationMode.Location = new System.Drawing.Point(3, 579);
            this.panelOperationMode.Name = "panelOperationMode";
            this.panelOperationMode.Size = new System.Drawing.Size(515, 39);
            this.panelOperationMode.TabIndex = 22;
            // 
            // lblOperationMode
            // 
            this.lblOperationMode.AutoSize = true;
            this.lblOperationMode.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblOperationMode.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblOperationMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblOperationMode.Location = new System.Drawing.Point(5, 10);
            this.lblOperationMode.Name = "lblOperationMode";
            this.lblOperationMode.Size = new System.Drawing.Size(138, 22);
            this.lblOperationMode.TabIndex = 0;
            this.lblOperationMode.Text = "Operation Mode:";
            // 
            // radioBtnByWell
            // 
            this.radioBtnByWell.AutoSize = true;
            this.radioBtnByWell.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnByWell.Location = new System.Drawing.Point(283, 9);
            this.radioBtnByWell.Name = "radioBtnByWell";
            this.radioBtnByWell.Size = new System.Drawing.Size(79, 26);
            this.radioBtnByWell.TabIndex = 2;
            this.radioBtnByWell.Text = "By well";
            this.radioBtnByWell.UseVisualStyleBackColor = true;
            // 
            // radioBtnByPlate
            // 
            this.radioBtnByPlate.AutoSize = true;
            this.radioBtnByPlate.Checked = true;
            this.radioBtnByPlate.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnByPlate.Location = new System.Drawing.Point(168, 9);
            this.radioBtnByPlate.Name = "radioBtnByPlate";
            this.radioBtnByPlate.Size = new System.Drawing.Size(88, 26);
            this.radioBtnByPlate.TabIndex = 1;
            this.radioBtnByPlate.TabStop = true;
            this.radioBtnByPlate.Text = "By plate";
            this.radioBtnByPlate.UseVisualStyleBackColor = true;
            // 
            // panelBeamSize
            // 
            this.panelBeamSize.Controls.Add(this.radioBtnBeamSizeDefault);
            this.panelBeamSize.Controls.Add(this.radioBtnBeamSizeWide);
            this.panelBeamSize.Controls.Add(this.radioBtnBeamSizeNarrow);
            this.panelBeamSize.Controls.Add(this.lblBeamSize);
            this.panelBeamSize.Location = new System.Drawing.Point(573, 115);
            this.panelBeamSize.Name = "panelBeamSize";
            this.panelBeamSize.Size = new System.Drawing.Size(543, 44);
            this.panelBeamSize.TabIndex = 15;
            // 
            // radioBtnBeamSizeDefault
            // 
            this.radioBtnBeamSizeDefault.AutoSize = true;
            this.radioBtnBeamSizeDefault.Checked = true;
            this.radioBtnBeamSizeDefault.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnBeamSizeDefault.Location = new System.Drawing.Point(142, 9);
            this.radioBtnBeamSizeDefault.Name = "radioBtnBeamSizeDefault";
            this.radioBtnBeamSizeDefault.Size = new System.Drawing.Size(83, 26);
            this.radioBtnBeamSizeDefault.TabIndex = 3;
            this.radioBtnBeamSizeDefault.TabStop = true;
            this.radioBtnBeamSizeDefault.Text = "Default";
            this.radioBtnBeamSizeDefault.UseVisualStyleBackColor = true;
            // 
            // radioBtnBeamSizeWide
            // 
            this.radioBtnBeamSizeWide.AutoSize = true;
            this.radioBtnBeamSizeWide.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnBeamSizeWide.Location = new System.Drawing.Point(352, 9);
            this.radioBtnBeamSizeWide.Name = "radioBtnBeamSizeWide";
            this.radioBtnBeamSizeWide.Size = new System.Drawing.Size(66, 26);
            this.radioBtnBeamSizeWide.TabIndex = 2;
            this.radioBtnBeamSizeWide.Text = "Wide";
            this.radioBtnBeamSizeWide.UseVisualStyleBackColor = true;
            // 
            // radioBtnBeamSizeNarrow
            // 
            this.radioBtnBeamSizeNarrow.AutoSize = true;
            this.radioBtnBeamSizeNarrow.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnBeamSizeNarrow.Location = new System.Drawing.Point(244, 9);
            this.radioBtnBeamSizeNarrow.Name = "radioBtnBeamSizeNarrow";
            this.radioBtnBeamSizeNarrow.Size = new System.Drawing.Size(85, 26);
            this.radioBtnBeamSizeNarrow.TabIndex = 1;
            this.radioBtnBeamSizeNarrow.Text = "Narrow";
            this.radioBtnBeamSizeNarrow.UseVisualStyleBackColor = true;
            // 
            // lblBeamSize
            // 
            this.lblBeamSize.AutoSize = true;
            this.lblBeamSize.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblBeamSize.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblBeamSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblBeamSize.Location = new System.Drawing.Point(5, 11);
            this.lblBeamSize.Name = "lblBeamSize";
            this.lblBeamSize.Size = new System.Drawing.Size(90, 22);
            this.lblBeamSize.TabIndex = 0;
            this.lblBeamSize.Text = "Beam Size:";
            // 
            // panelSensitivity
            // 
            this.panelSensitivity.Controls.Add(this.txtBoxHv2);
            this.panelSensitivity.Controls.Add(this.radioBtnManual);
            this.panelSensitivity.Controls.Add(this.radioBtnHigh);
            this.panelSensitivity.Controls.Add(this.lblSensitivity);
            this.panelSensitivity.Controls.Add(this.radioBtnMedium);
            this.panelSensitivity.Controls.Add(this.radioBtnLow);
            this.panelSensitivity.Location = new System.Drawing.Point(3, 165);
            this.panelSensitivity.Name = "panelSensitivity";
            this.panelSensitivity.Size = new System.Drawing.Size(566, 63);
            this.panelSensitivity.TabIndex = 9;
            // 
            // txtBoxHv2
            // 
            this.txtBoxHv2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxHv2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.txtBoxHv2.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxHv2.LeftRightTextMargin = 5;
            this.txtBoxHv2.Location = new System.Drawing.Point(362, 28);
            this.txtBoxHv2.Name = "txtBoxHv2";
            this.txtBoxHv2.SelectionBorderWidth = 1;
            this.txtBoxHv2.Size = new System.Drawing.Size(83, 30);
            this.txtBoxHv2.TabIndex = 10;
            this.txtBoxHv2.Text = "800";
            this.txtBoxHv2.Watermark = null;
            this.txtBoxHv2.Validated += new System.EventHandler(this.txtBoxHv2_Validated);
            // 
            // radioBtnManual
            // 
            this.radioBtnManual.AutoSize = true;
            this.radioBtnManual.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnManual.Location = new System.Drawing.Point(143, 31);
            this.radioBtnManual.Name = "radioBtnManual";
            this.radioBtnManual.Size = new System.Drawing.Size(209, 26);
            this.radioBtnManual.TabIndex = 4;
            this.radioBtnManual.Text = "Manual (400 V ... 1050 V)";
            this.radioBtnManual.UseVisualStyleBackColor = true;
            this.radioBtnManual.Click += new System.EventHandler(this.radioBtnManual_Click);
            // 
            // radioBtnHigh
            // 
            this.radioBtnHigh.AutoSize = true;
            this.radioBtnHigh.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnHigh.Location = new System.Drawing.Point(431, 1);
            this.radioBtnHigh.Name = "radioBtnHigh";
            this.radioBtnHigh.Size = new System.Drawing.Size(118, 26);
            this.radioBtnHigh.TabIndex = 3;
            this.radioBtnHigh.Text = "High (950 V)";
            this.radioBtnHigh.UseVisualStyleBackColor = true;
            this.radioBtnHigh.Click += new System.EventHandler(this.radioBtnHigh_Click);
            // 
            // lblSensitivity
            // 
            this.lblSensitivity.AutoSize = true;
            this.lblSensitivity.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblSensitivity.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblSensitivity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblSensitivity.Location = new System.Drawing.Point(5, 3);
            this.lblSensitivity.Name = "lblSensitivity";
            this.lblSensitivity.Size = new System.Drawing.Size(90, 22);
            this.lblSensitivity.TabIndex = 0;
            this.lblSensitivity.Text = "Sensitivity:";
            // 
            // radioBtnMedium
            // 
            this.radioBtnMedium.AutoSize = true;
            this.radioBtnMedium.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnMedium.Location = new System.Drawing.Point(274, 1);
            this.radioBtnMedium.Name = "radioBtnMedium";
            this.radioBtnMedium.Size = new System.Drawing.Size(145, 26);
            this.radioBtnMedium.TabIndex = 2;
            this.radioBtnMedium.Text = "Medium (700 V)";
            this.radioBtnMedium.UseVisualStyleBackColor = true;
            this.radioBtnMedium.Click += new System.EventHandler(this.radioBtnMedium_Click);
            // 
            // radioBtnLow
            // 
            this.radioBtnLow.AutoSize = true;
            this.radioBtnLow.Checked = true;
            this.radioBtnLow.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnLow.Location = new System.Drawing.Point(143, 1);
            this.radioBtnLow.Name = "radioBtnLow";
            this.radioBtnLow.Size = new System.Drawing.Size(113, 26);
            this.radioBtnLow.TabIndex = 1;
            this.radioBtnLow.TabStop = true;
            this.radioBtnLow.Text = "Low (500 V)";
            this.radioBtnLow.UseVisualStyleBackColor = true;
            this.radioBtnLow.Click += new System.EventHandler(this.radioBtnLow_Click);
            // 
            // panelLampEnergy
            // 
            this.panelLampEnergy.Controls.Add(this.lblLampEnergy);
            this.panelLampEnergy.Controls.Add(this.txtBoxLampEnergy);
            this.panelLampEnergy.Controls.Add(this.trackBarLampEnergy);
            this.panelLampEnergy.Location = new System.Drawing.Point(3, 234);
            this.panelLampEnergy.Name = "panelLampEnergy";
            this.panelLampEnergy.Size = new System.Drawing.Size(566, 62);
            this.panelLampEnergy.TabIndex = 25;
            // 
            // panelSecondMeasurement
            // 
            this.panelSecondMeasurement.Controls.Add(this.panelEmsWavelength2);
            this.panelSecondMeasurement.Controls.Add(this.panelExcWavelength2);
            this.panelSecondMeasurement.Controls.Add(this.checkBoxSecondMeasurement);
            this.panelSecondMeasurement.Controls.Add(this.panelExcFilter2);
            this.panelSecondMeasurement.Controls.Add(this.panelEmsFilter2);
            this.panelSecondMeasurement.Location = new System.Drawing.Point(574, 353);
            this.panelSecondMeasurement.Name = "panelSecondMeasurement";
            this.panelSecondMeasurement.Size = new System.Drawing.Size(545, 223);
            this.panelSecondMeasurement.TabIndex = 45;
            // 
            // panelEmsWavelength2
            // 
            this.panelEmsWavelength2.Controls.Add(this.lblEmsSlitWidthUnit2);
            this.panelEmsWavelength2.Controls.Add(this.lblEmsWavelength2);
            this.panelEmsWavelength2.Controls.Add(this.lblEmsSlitWidth2);
            this.panelEmsWavelength2.Controls.Add(this.numUpDownEmsWavelength2);
            this.panelEmsWavelength2.Controls.Add(this.numUpDownEmsSlitWidth2);
            this.panelEmsWavelength2.Controls.Add(this.lblEmsWavelengthUnit2);
            this.panelEmsWavelength2.Location = new System.Drawing.Point(0, 123);
            this.panelEmsWavelength2.Name = "panelEmsWavelength2";
            this.panelEmsWavelength2.Size = new System.Drawing.Size(542, 87);
            this.panelEmsWavelength2.TabIndex = 3;
            // 
            // lblEmsSlitWidthUnit2
            // 
            this.lblEmsSlitWidthUnit2.AutoSize = true;
            this.lblEmsSlitWidthUnit2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsSlitWidthUnit2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsSlitWidthUnit2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsSlitWidthUnit2.Location = new System.Drawing.Point(332, 49);
            this.lblEmsSlitWidthUnit2.Name = "lblEmsSlitWidthUnit2";
            this.lblEmsSlitWidthUnit2.Size = new System.Drawing.Size(122, 22);
            this.lblEmsSlitWidthUnit2.TabIndex = 5;
            this.lblEmsSlitWidthUnit2.Text = "nm  (2 - 22 nm)";
            // 
            // lblEmsWavelength2
            // 
            this.lblEmsWavelength2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsWavelength2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsWavelength2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsWavelength2.Location = new System.Drawing.Point(5, 9);
            this.lblEmsWavelength2.Name = "lblEmsWavelength2";
            this.lblEmsWavelength2.Size = new System.Drawing.Size(187, 25);
            this.lblEmsWavelength2.TabIndex = 0;
            this.lblEmsWavelength2.Text = "Emission Wavelength:";
            // 
            // lblEmsSlitWidth2
            // 
            this.lblEmsSlitWidth2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsSlitWidth2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsSlitWidth2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsSlitWidth2.Location = new System.Drawing.Point(5, 47);
            this.lblEmsSlitWidth2.Name = "lblEmsSlitWidth2";
            this.lblEmsSlitWidth2.Size = new System.Drawing.Size(181, 22);
            this.lblEmsSlitWidth2.TabIndex = 3;
            this.lblEmsSlitWidth2.Text = "Emission Slit Width:";
            // 
            // numUpDownEmsWavelength2
            // 
            this.numUpDownEmsWavelength2.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownEmsWavelength2.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numUpDownEmsWavelength2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numUpDownEmsWavelength2.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDownEmsWavelength2.Location = new System.Drawing.Point(207, 7);
            this.numUpDownEmsWavelength2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownEmsWavelength2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownEmsWavelength2.Name = "numUpDownEmsWavelength2";
            this.numUpDownEmsWavelength2.Size = new System.Drawing.Size(115, 29);
            this.numUpDownEmsWavelength2.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownEmsWavelength2.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numUpDownEmsWavelength2.TabIndex = 1;
            this.numUpDownEmsWavelength2.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // numUpDownEmsSlitWidth2
            // 
            this.numUpDownEmsSlitWidth2.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownEmsSlitWidth2.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numUpDownEmsSlitWidth2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numUpDownEmsSlitWidth2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.numUpDownEmsSlitWidth2.Location = new System.Drawing.Point(207, 45);
            this.numUpDownEmsSlitWidth2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownEmsSlitWidth2.Maximum = new decimal(new int[] {
            22,
            0,
            0,
            0});
            this.numUpDownEmsSlitWidth2.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numUpDownEmsSlitWidth2.Name = "numUpDownEmsSlitWidth2";
            this.numUpDownEmsSlitWidth2.Size = new System.Drawing.Size(114, 29);
            this.numUpDownEmsSlitWidth2.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownEmsSlitWidth2.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numUpDownEmsSlitWidth2.TabIndex = 4;
            this.numUpDownEmsSlitWidth2.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // lblEmsWavelengthUnit2
            // 
            this.lblEmsWavelengthUnit2.AutoSize = true;
            this.lblEmsWavelengthUnit2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsWavelengthUnit2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsWavelengthUnit2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsWavelengthUnit2.Location = new System.Drawing.Point(333, 9);
            this.lblEmsWavelengthUnit2.Name = "lblEmsWavelengthUnit2";
            this.lblEmsWavelengthUnit2.Size = new System.Drawing.Size(35, 22);
            this.lblEmsWavelengthUnit2.TabIndex = 2;
            this.lblEmsWavelengthUnit2.Text = "nm";
            // 
            // panelExcWavelength2
            // 
            this.panelExcWavelength2.Controls.Add(this.lblExcWavelength2);
            this.panelExcWavelength2.Controls.Add(this.numUpDownExcWavelength2);
            this.panelExcWavelength2.Controls.Add(this.lblExcWavelengthUnit2);
            this.panelExcWavelength2.Controls.Add(this.numUpDownExcSlitWidth2);
            this.panelExcWavelength2.Controls.Add(this.lblExcSlitWidthUnit2);
            this.panelExcWavelength2.Controls.Add(this.lblExcSlitWidth2);
            this.panelExcWavelength2.Location = new System.Drawing.Point(1, 34);
            this.panelExcWavelength2.Name = "panelExcWavelength2";
            this.panelExcWavelength2.Size = new System.Drawing.Size(541, 86);
            this.panelExcWavelength2.TabIndex = 1;
            // 
            // lblExcWavelength2
            // 
            this.lblExcWavelength2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblExcWavelength2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcWavelength2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblExcWavelength2.Location = new System.Drawing.Point(5, 11);
            this.lblExcWavelength2.Name = "lblExcWavelength2";
            this.lblExcWavelength2.Size = new System.Drawing.Size(186, 27);
            this.lblExcWavelength2.TabIndex = 0;
            this.lblExcWavelength2.Text = "Excitation Wavelength:";
            // 
            // numUpDownExcWavelength2
            // 
            this.numUpDownExcWavelength2.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownExcWavelength2.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numUpDownExcWavelength2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numUpDownExcWavelength2.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDownExcWavelength2.Location = new System.Drawing.Point(205, 9);
            this.numUpDownExcWavelength2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownExcWavelength2.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownExcWavelength2.Name = "numUpDownExcWavelength2";
            this.numUpDownExcWavelength2.Size = new System.Drawing.Size(115, 29);
            this.numUpDownExcWavelength2.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownExcWavelength2.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numUpDownExcWavelength2.TabIndex = 1;
            this.numUpDownExcWavelength2.Value = new decimal(new int[] {
            405,
            0,
            0,
            0});
            // 
            // lblExcWavelengthUnit2
            // 
            this.lblExcWavelengthUnit2.AutoSize = true;
            this.lblExcWavelengthUnit2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblExcWavelengthUnit2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcWavelengthUnit2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblExcWavelengthUnit2.Location = new System.Drawing.Point(331, 11);
            this.lblExcWavelengthUnit2.Name = "lblExcWavelengthUnit2";
            this.lblExcWavelengthUnit2.Size = new System.Drawing.Size(35, 22);
            this.lblExcWavelengthUnit2.TabIndex = 0;
            this.lblExcWavelengthUnit2.Text = "nm";
            // 
            // numUpDownExcSlitWidth2
            // 
            this.numUpDownExcSlitWidth2.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownExcSlitWidth2.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numUpDownExcSlitWidth2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numUpDownExcSlitWidth2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.numUpDownExcSlitWidth2.Location = new System.Drawing.Point(204, 46);
            this.numUpDownExcSlitWidth2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownExcSlitWidth2.Maximum = new decimal(new int[] {
            22,
            0,
            0,
            0});
            this.numUpDownExcSlitWidth2.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numUpDownExcSlitWidth2.Name = "numUpDownExcSlitWidth2";
            this.numUpDownExcSlitWidth2.Size = new System.Drawing.Size(115, 29);
            this.numUpDownExcSlitWidth2.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownExcSlitWidth2.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numUpDownExcSlitWidth2.TabIndex = 4;
            this.numUpDownExcSlitWidth2.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblExcSlitWidthUnit2
            // 
            this.lblExcSlitWidthUnit2.AutoSize = true;
            this.lblExcSlitWidthUnit2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblExcSlitWidthUnit2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcSlitWidthUnit2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblExcSlitWidthUnit2.Location = new System.Drawing.Point(331, 48);
            this.lblExcSlitWidthUnit2.Name = "lblExcSlitWidthUnit2";
            this.lblExcSlitWidthUnit2.Size = new System.Drawing.Size(122, 22);
            this.lblExcSlitWidthUnit2.TabIndex = 5;
            this.lblExcSlitWidthUnit2.Text = "nm  (2 - 22 nm)";
            // 
            // lblExcSlitWidth2
            // 
            this.lblExcSlitWidth2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblExcSlitWidth2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcSlitWidth2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblExcSlitWidth2.Location = new System.Drawing.Point(5, 48);
            this.lblExcSlitWidth2.Name = "lblExcSlitWidth2";
            this.lblExcSlitWidth2.Size = new System.Drawing.Size(186, 27);
            this.lblExcSlitWidth2.TabIndex = 3;
            this.lblExcSlitWidth2.Text = "Excitation Slit Width:";
            // 
            // checkBoxSecondMeasurement
            // 
            this.checkBoxSecondMeasurement.AutoSize = true;
            this.checkBoxSecondMeasurement.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxSecondMeasurement.BoxColor = System.Drawing.Color.White;
            this.checkBoxSecondMeasurement.BoxFrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
            this.checkBoxSecondMeasurement.BoxMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.checkBoxSecondMeasurement.DisabledBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.checkBoxSecondMeasurement.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.checkBoxSecondMeasurement.Font = new System.Drawing.Font("Open Sans", 12F);
            this.checkBoxSecondMeasurement.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.checkBoxSecondMeasurement.Location = new System.Drawing.Point(5, 4);
            this.checkBoxSecondMeasurement.Name = "checkBoxSecondMeasurement";
            this.checkBoxSecondMeasurement.Size = new System.Drawing.Size(195, 26);
            this.checkBoxSecondMeasurement.TabIndex = 0;
            this.checkBoxSecondMeasurement.Text = "Second Measurement";
            this.checkBoxSecondMeasurement.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxSecondMeasurement.UseVisualStyleBackColor = false;
            this.checkBoxSecondMeasurement.CheckedChanged += new System.EventHandler(this.checkBoxSecondMeasurement_CheckedChanged);
            // 
            // panelExcFilter2
            // 
            this.panelExcFilter2.Controls.Add(this.lblExcFilter2);
            this.panelExcFilter2.Controls.Add(this.comboBoxExcFilter2);
            this.panelExcFilter2.Location = new System.Drawing.Point(0, 34);
            this.panelExcFilter2.Name = "panelExcFilter2";
            this.panelExcFilter2.Size = new System.Drawing.Size(541, 45);
            this.panelExcFilter2.TabIndex = 0;
            // 
            // lblExcFilter2
            // 
            this.lblExcFilter2.AutoSize = true;
            this.lblExcFilter2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblExcFilter2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcFilter2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblExcFilter2.Location = new System.Drawing.Point(5, 13);
            this.lblExcFilter2.Name = "lblExcFilter2";
            this.lblExcFilter2.Size = new System.Drawing.Size(130, 22);
            this.lblExcFilter2.TabIndex = 0;
            this.lblExcFilter2.Text = "Excitation Filter:";
            // 
            // comboBoxExcFilter2
            // 
            this.comboBoxExcFilter2.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxExcFilter2.BackColor = System.Drawing.Color.White;
            this.comboBoxExcFilter2.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxExcFilter2.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBoxExcFilter2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBoxExcFilter2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxExcFilter2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExcFilter2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExcFilter2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxExcFilter2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxExcFilter2.FormattingEnabled = true;
            this.comboBoxExcFilter2.FrameColor = System.Drawing.Color.White;
            this.comboBoxExcFilter2.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxExcFilter2.Items.AddRange(new object[] {
            "F355 (Umbelliferone) - Slot A1",
            "F485 (FITC Fluorescein) - Slot A2"});
            this.comboBoxExcFilter2.Location = new System.Drawing.Point(145, 10);
            this.comboBoxExcFilter2.Name = "comboBoxExcFilter2";
            this.comboBoxExcFilter2.Size = new System.Drawing.Size(390, 30);
            this.comboBoxExcFilter2.TabIndex = 1;
            // 
            // panelEmsFilter2
            // 
            this.panelEmsFilter2.Controls.Add(this.comboBoxEmsFilter2);
            this.panelEmsFilter2.Controls.Add(this.lblEmsFilter2);
            this.panelEmsFilter2.Location = new System.Drawing.Point(1, 123);
            this.panelEmsFilter2.Name = "panelEmsFilter2";
            this.panelEmsFilter2.Size = new System.Drawing.Size(541, 40);
            this.panelEmsFilter2.TabIndex = 2;
            // 
            // comboBoxEmsFilter2
            // 
            this.comboBoxEmsFilter2.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxEmsFilter2.BackColor = System.Drawing.Color.White;
            this.comboBoxEmsFilter2.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxEmsFilter2.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBoxEmsFilter2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBoxEmsFilter2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxEmsFilter2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEmsFilter2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxEmsFilter2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxEmsFilter2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxEmsFilter2.FormattingEnabled = true;
            this.comboBoxEmsFilter2.FrameColor = System.Drawing.Color.White;
            this.comboBoxEmsFilter2.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxEmsFilter2.Items.AddRange(new object[] {
            "F460 (Umbelliferone) - Slot A1",
            "F535 (FITC Fluorescein) - Slot A2"});
            this.comboBoxEmsFilter2.Location = new System.Drawing.Point(144, 5);
            this.comboBoxEmsFilter2.Name = "comboBoxEmsFilter2";
            this.comboBoxEmsFilter2.Size = new System.Drawing.Size(391, 30);
            this.comboBoxEmsFilter2.TabIndex = 0;
            // 
            // lblEmsFilter2
            // 
            this.lblEmsFilter2.AutoSize = true;
            this.lblEmsFilter2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsFilter2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsFilter2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsFilter2.Location = new System.Drawing.Point(5, 8);
            this.lblEmsFilter2.Name = "lblEmsFilter2";
            this.lblEmsFilter2.Size = new System.Drawing.Size(124, 22);
            this.lblEmsFilter2.TabIndex = 0;
            this.lblEmsFilter2.Text = "Emission Filter:";
            // 
            // panelEmsWavelength
            // 
            this.panelEmsWavelength.Controls.Add(this.lblEmsSlitWidthUnit);
            this.panelEmsWavelength.Controls.Add(this.lblEmsWavelength);
            this.panelEmsWavelength.Controls.Add(this.numUpDownEmsWavelength);
            this.panelEmsWavelength.Controls.Add(this.lblEmsSlitWidth);
            this.panelEmsWavelength.Controls.Add(this.lblEmsWavelengthUnit);
            this.panelEmsWavelength.Controls.Add(this.numUpDownEmsSlitWidth);
            this.panelEmsWavelength.Location = new System.Drawing.Point(574, 252);
            this.panelEmsWavelength.Name = "panelEmsWavelength";
            this.panelEmsWavelength.Size = new System.Drawing.Size(500, 90);
            this.panelEmsWavelength.TabIndex = 43;
            // 
            // lblEmsSlitWidthUnit
            // 
            this.lblEmsSlitWidthUnit.AutoSize = true;
            this.lblEmsSlitWidthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsSlitWidthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsSlitWidthUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsSlitWidthUnit.Location = new System.Drawing.Point(330, 44);
            this.lblEmsSlitWidthUnit.Name = "lblEmsSlitWidthUnit";
            this.lblEmsSlitWidthUnit.Size = new System.Drawing.Size(122, 22);
            this.lblEmsSlitWidthUnit.TabIndex = 5;
            this.lblEmsSlitWidthUnit.Text = "nm  (2 - 22 nm)";
            // 
            // lblEmsWavelength
            // 
            this.lblEmsWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsWavelength.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsWavelength.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsWavelength.Location = new System.Drawing.Point(5, 5);
            this.lblEmsWavelength.Name = "lblEmsWavelength";
            this.lblEmsWavelength.Size = new System.Drawing.Size(179, 28);
            this.lblEmsWavelength.TabIndex = 0;
            this.lblEmsWavelength.Text = "Emission Wavelength:";
            // 
            // numUpDownEmsWavelength
            // 
            this.numUpDownEmsWavelength.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownEmsWavelength.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numUpDownEmsWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numUpDownEmsWavelength.Font = new System.Drawing.Font("Open Sans", 12F);
            this.numUpDownEmsWavelength.Location = new System.Drawing.Point(205, 3);
            this.numUpDownEmsWavelength.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownEmsWavelength.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownEmsWavelength.Name = "numUpDownEmsWavelength";
            this.numUpDownEmsWavelength.Size = new System.Drawing.Size(115, 29);
            this.numUpDownEmsWavelength.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownEmsWavelength.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numUpDownEmsWavelength.TabIndex = 1;
            this.numUpDownEmsWavelength.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // lblEmsSlitWidth
            // 
            this.lblEmsSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsSlitWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsSlitWidth.Location = new System.Drawing.Point(5, 44);
            this.lblEmsSlitWidth.Name = "lblEmsSlitWidth";
            this.lblEmsSlitWidth.Size = new System.Drawing.Size(168, 27);
            this.lblEmsSlitWidth.TabIndex = 3;
            this.lblEmsSlitWidth.Text = "Emission Slit Width:";
            // 
            // lblEmsWavelengthUnit
            // 
            this.lblEmsWavelengthUnit.AutoSize = true;
            this.lblEmsWavelengthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsWavelengthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsWavelengthUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsWavelengthUnit.Location = new System.Drawing.Point(330, 5);
            this.lblEmsWavelengthUnit.Name = "lblEmsWavelengthUnit";
            this.lblEmsWavelengthUnit.Size = new System.Drawing.Size(35, 22);
            this.lblEmsWavelengthUnit.TabIndex = 2;
            this.lblEmsWavelengthUnit.Text = "nm";
            // 
            // numUpDownEmsSlitWidth
            // 
            this.numUpDownEmsSlitWidth.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownEmsSlitWidth.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numUpDownEmsSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numUpDownEmsSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F);
            this.numUpDownEmsSlitWidth.Location = new System.Drawing.Point(205, 42);
            this.numUpDownEmsSlitWidth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownEmsSlitWidth.Maximum = new decimal(new int[] {
            22,
            0,
            0,
            0});
            this.numUpDownEmsSlitWidth.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numUpDownEmsSlitWidth.Name = "numUpDownEmsSlitWidth";
            this.numUpDownEmsSlitWidth.Size = new System.Drawing.Size(115, 29);
            this.numUpDownEmsSlitWidth.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownEmsSlitWidth.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numUpDownEmsSlitWidth.TabIndex = 4;
            this.numUpDownEmsSlitWidth.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // panelUse
            // 
            this.panelUse.Controls.Add(this.checkBoxUseOsf);
            this.panelUse.Controls.Add(this.lblUse);
            this.panelUse.Controls.Add(this.radioBtnFilters);
            this.panelUse.Controls.Add(this.radioBtnMono);
            this.panelUse.Location = new System.Drawing.Point(573, 7);
            this.panelUse.Name = "panelUse";
            this.panelUse.Size = new System.Drawing.Size(543, 71);
            this.panelUse.TabIndex = 38;
            // 
            // checkBoxUseOsf
            // 
            this.checkBoxUseOsf.AutoSize = true;
            this.checkBoxUseOsf.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxUseOsf.BoxColor = System.Drawing.Color.White;
            this.checkBoxUseOsf.BoxFrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
            this.checkBoxUseOsf.BoxMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.checkBoxUseOsf.DisabledBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.checkBoxUseOsf.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.checkBoxUseOsf.Font = new System.Drawing.Font("Open Sans", 12F);
            this.checkBoxUseOsf.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.checkBoxUseOsf.Location = new System.Drawing.Point(259, 34);
            this.checkBoxUseOsf.Name = "checkBoxUseOsf";
            this.checkBoxUseOsf.Size = new System.Drawing.Size(175, 26);
            this.checkBoxUseOsf.TabIndex = 3;
            this.checkBoxUseOsf.Text = "Order Sorting Filter";
            this.checkBoxUseOsf.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxUseOsf.UseVisualStyleBackColor = false;
            // 
            // lblUse
            // 
            this.lblUse.AutoSize = true;
            this.lblUse.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblUse.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblUse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblUse.Location = new System.Drawing.Point(7, 8);
            this.lblUse.Name = "lblUse";
            this.lblUse.Size = new System.Drawing.Size(43, 22);
            this.lblUse.TabIndex = 0;
            this.lblUse.Text = "Use:";
            // 
            // radioBtnFilters
            // 
            this.radioBtnFilters.AutoSize = true;
            this.radioBtnFilters.Checked = true;
            this.radioBtnFilters.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnFilters.Location = new System.Drawing.Point(135, 6);
            this.radioBtnFilters.Name = "radioBtnFilters";
            this.radioBtnFilters.Size = new System.Drawing.Size(74, 26);
            this.radioBtnFilters.TabIndex = 1;
            this.radioBtnFilters.TabStop = true;
            this.radioBtnFilters.Text = "Filters";
            this.radioBtnFilters.UseVisualStyleBackColor = true;
            // 
            // radioBtnMono
            // 
            this.radioBtnMono.AutoSize = true;
            this.radioBtnMono.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnMono.Location = new System.Drawing.Point(240, 6);
            this.radioBtnMono.Name = "radioBtnMono";
            this.radioBtnMono.Size = new System.Drawing.Size(154, 26);
            this.radioBtnMono.TabIndex = 2;
            this.radioBtnMono.Text = "Monochromator";
            this.radioBtnMono.UseVisualStyleBackColor = true;
            this.radioBtnMono.CheckedChanged += new System.EventHandler(this.radioBtnMono_CheckedChanged);
            // 
            // panelAperture
            // 
            this.panelAperture.Controls.Add(this.comboBoxAperture);
            this.panelAperture.Controls.Add(this.lblAperture);
            this.panelAperture.Location = new System.Drawing.Point(574, 78);
            this.panelAperture.Name = "panelAperture";
            this.panelAperture.Size = new System.Drawing.Size(542, 37);
            this.panelAperture.TabIndex = 40;
            // 
            // comboBoxAperture
            // 
            this.comboBoxAperture.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxAperture.BackColor = System.Drawing.Color.White;
            this.comboBoxAperture.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxAperture.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBoxAperture.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBoxAperture.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxAperture.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAperture.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxAperture.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxAperture.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxAperture.FormattingEnabled = true;
            this.comboBoxAperture.FrameColor = System.Drawing.Color.White;
            this.comboBoxAperture.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxAperture.Location = new System.Drawing.Point(145, 3);
            this.comboBoxAperture.Name = "comboBoxAperture";
            this.comboBoxAperture.Size = new System.Drawing.Size(390, 30);
            this.comboBoxAperture.TabIndex = 1;
            // 
            // lblAperture
            // 
            this.lblAperture.AutoSize = true;
            this.lblAperture.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblAperture.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblAperture.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblAperture.Location = new System.Drawing.Point(5, 6);
            this.lblAperture.Name = "lblAperture";
            this.lblAperture.Size = new System.Drawing.Size(82, 22);
            this.lblAperture.TabIndex = 0;
            this.lblAperture.Text = "Aperture:";
            // 
            // panelExcWavelength
            // 
            this.panelExcWavelength.Controls.Add(this.lblExcWavelength);
            this.panelExcWavelength.Controls.Add(this.numUpDownExcWavelength);
            this.panelExcWavelength.Controls.Add(this.lblExcWavelengthUnit);
            this.panelExcWavelength.Controls.Add(this.numUpDownExcSlitWidth);
            this.panelExcWavelength.Controls.Add(this.lblExcSlitWidth);
            this.panelExcWavelength.Controls.Add(this.lblExcSlitWidthUnit);
            this.panelExcWavelength.Location = new System.Drawing.Point(573, 163);
            this.panelExcWavelength.Name = "panelExcWavelength";
            this.panelExcWavelength.Size = new System.Drawing.Size(543, 90);
            this.panelExcWavelength.TabIndex = 41;
            // 
            // lblExcWavelength
            // 
            this.lblExcWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblExcWavelength.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcWavelength.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblExcWavelength.Location = new System.Drawing.Point(5, 8);
            this.lblExcWavelength.Name = "lblExcWavelength";
            this.lblExcWavelength.Size = new System.Drawing.Size(197, 27);
            this.lblExcWavelength.TabIndex = 0;
            this.lblExcWavelength.Text = "Excitation Wavelength:";
            // 
            // numUpDownExcWavelength
            // 
            this.numUpDownExcWavelength.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownExcWavelength.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numUpDownExcWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numUpDownExcWavelength.Font = new System.Drawing.Font("Open Sans", 12F);
            this.numUpDownExcWavelength.Location = new System.Drawing.Point(207, 3);
            this.numUpDownExcWavelength.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownExcWavelength.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownExcWavelength.Name = "numUpDownExcWavelength";
            this.numUpDownExcWavelength.Size = new System.Drawing.Size(115, 29);
            this.numUpDownExcWavelength.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownExcWavelength.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numUpDownExcWavelength.TabIndex = 1;
            this.numUpDownExcWavelength.Value = new decimal(new int[] {
            405,
            0,
            0,
            0});
            // 
            // lblExcWavelengthUnit
            // 
            this.lblExcWavelengthUnit.AutoSize = true;
            this.lblExcWavelengthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblExcWavelengthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcWavelengthUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblExcWavelengthUnit.Location = new System.Drawing.Point(332, 5);
            this.lblExcWavelengthUnit.Name = "lblExcWavelengthUnit";
            this.lblExcWavelengthUnit.Size = new System.Drawing.Size(35, 22);
            this.lblExcWavelengthUnit.TabIndex = 2;
            this.lblExcWavelengthUnit.Text = "nm";
            // 
            // numUpDownExcSlitWidth
            // 
            this.numUpDownExcSlitWidth.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownExcSlitWidth.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numUpDownExcSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numUpDownExcSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F);
            this.numUpDownExcSlitWidth.Location = new System.Drawing.Point(207, 41);
            this.numUpDownExcSlitWidth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownExcSlitWidth.Maximum = new decimal(new int[] {
            22,
            0,
            0,
            0});
            this.numUpDownExcSlitWidth.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numUpDownExcSlitWidth.Name = "numUpDownExcSlitWidth";
            this.numUpDownExcSlitWidth.Size = new System.Drawing.Size(115, 29);
            this.numUpDownExcSlitWidth.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownExcSlitWidth.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numUpDownExcSlitWidth.TabIndex = 4;
            this.numUpDownExcSlitWidth.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblExcSlitWidth
            // 
            this.lblExcSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblExcSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcSlitWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblExcSlitWidth.Location = new System.Drawing.Point(5, 43);
            this.lblExcSlitWidth.Name = "lblExcSlitWidth";
            this.lblExcSlitWidth.Size = new System.Drawing.Size(197, 27);
            this.lblExcSlitWidth.TabIndex = 3;
            this.lblExcSlitWidth.Text = "Excitation Slit Width:";
            // 
            // lblExcSlitWidthUnit
            // 
            this.lblExcSlitWidthUnit.AutoSize = true;
            this.lblExcSlitWidthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblExcSlitWidthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcSlitWidthUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblExcSlitWidthUnit.Location = new System.Drawing.Point(332, 43);
            this.lblExcSlitWidthUnit.Name = "lblExcSlitWidthUnit";
            this.lblExcSlitWidthUnit.Size = new System.Drawing.Size(122, 22);
            this.lblExcSlitWidthUnit.TabIndex = 5;
            this.lblExcSlitWidthUnit.Text = "nm  (2 - 22 nm)";
            // 
            // panelEmsFilter
            // 
            this.panelEmsFilter.Controls.Add(this.lblEmsFilter);
            this.panelEmsFilter.Controls.Add(this.comboBoxEmsOptic);
            this.panelEmsFilter.Controls.Add(this.comboBoxEmsFilter);
            this.panelEmsFilter.Controls.Add(this.lblEmsOpt);
            this.panelEmsFilter.Location = new System.Drawing.Point(574, 252);
            this.panelEmsFilter.Name = "panelEmsFilter";
            this.panelEmsFilter.Size = new System.Drawing.Size(542, 90);
            this.panelEmsFilter.TabIndex = 44;
            // 
            // lblEmsFilter
            // 
            this.lblEmsFilter.AutoSize = true;
            this.lblEmsFilter.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsFilter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsFilter.Location = new System.Drawing.Point(4, 5);
            this.lblEmsFilter.Name = "lblEmsFilter";
            this.lblEmsFilter.Size = new System.Drawing.Size(124, 22);
            this.lblEmsFilter.TabIndex = 0;
            this.lblEmsFilter.Text = "Emission Filter:";
            // 
            // comboBoxEmsOptic
            // 
            this.comboBoxEmsOptic.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxEmsOptic.BackColor = System.Drawing.Color.White;
            this.comboBoxEmsOptic.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxEmsOptic.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBoxEmsOptic.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBoxEmsOptic.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxEmsOptic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEmsOptic.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxEmsOptic.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxEmsOptic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxEmsOptic.FormattingEnabled = true;
            this.comboBoxEmsOptic.FrameColor = System.Drawing.Color.White;
            this.comboBoxEmsOptic.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160))))); 
            this.comboBoxEmsOptic.Location = new System.Drawing.Point(145, 46);
            this.comboBoxEmsOptic.Name = "comboBoxEmsOptic";
            this.comboBoxEmsOptic.Size = new System.Drawing.Size(390, 30);
            this.comboBoxEmsOptic.TabIndex = 3;
            // 
            // comboBoxEmsFilter
            // 
            this.comboBoxEmsFilter.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxEmsFilter.BackColor = System.Drawing.Color.White;
            this.comboBoxEmsFilter.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxEmsFilter.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBoxEmsFilter.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBoxEmsFilter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxEmsFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEmsFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxEmsFilter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxEmsFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxEmsFilter.FormattingEnabled = true;
            this.comboBoxEmsFilter.FrameColor = System.Drawing.Color.White;
            this.comboBoxEmsFilter.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxEmsFilter.Items.AddRange(new object[] {
            "F460 (Umbelliferone) - Slot A1",
            "F535 (FITC Fluorescein) - Slot A2"});
            this.comboBoxEmsFilter.Location = new System.Drawing.Point(145, 2);
            this.comboBoxEmsFilter.Name = "comboBoxEmsFilter";
            this.comboBoxEmsFilter.Size = new System.Drawing.Size(390, 30);
            this.comboBoxEmsFilter.TabIndex = 1;
            // 
            // lblEmsOpt
            // 
            this.lblEmsOpt.AutoSize = true;
            this.lblEmsOpt.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsOpt.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsOpt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsOpt.Location = new System.Drawing.Point(4, 49);
            this.lblEmsOpt.Name = "lblEmsOpt";
            this.lblEmsOpt.Size = new System.Drawing.Size(126, 22);
            this.lblEmsOpt.TabIndex = 2;
            this.lblEmsOpt.Text = "Emission Optic:";
            // 
            // panelExcAperture
            // 
            this.panelExcAperture.Controls.Add(this.radioBtnApertureWide);
            this.panelExcAperture.Controls.Add(this.radioBtnApertureSmall);
            this.panelExcAperture.Controls.Add(this.lblExcAperture);
            this.panelExcAperture.Enabled = false;
            this.panelExcAperture.Location = new System.Drawing.Point(574, 209);
            this.panelExcAperture.Name = "panelExcAperture";
            this.panelExcAperture.Size = new System.Drawing.Size(539, 37);
            this.panelExcAperture.TabIndex = 37;
            this.panelExcAperture.Visible = false;
            // 
            // radioBtnApertureWide
            // 
            this.radioBtnApertureWide.AutoSize = true;
            this.radioBtnApertureWide.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnApertureWide.Location = new System.Drawing.Point(300, 5);
            this.radioBtnApertureWide.Name = "radioBtnApertureWide";
            this.radioBtnApertureWide.Size = new System.Drawing.Size(66, 26);
            this.radioBtnApertureWide.TabIndex = 2;
            this.radioBtnApertureWide.TabStop = true;
            this.radioBtnApertureWide.Text = "Wide";
            this.radioBtnApertureWide.UseVisualStyleBackColor = true;
            // 
            // radioBtnApertureSmall
            // 
            this.radioBtnApertureSmall.AutoSize = true;
            this.radioBtnApertureSmall.Checked = true;
            this.radioBtnApertureSmall.Font = new System.Drawing.Font("Open Sans", 12F);
            this.radioBtnApertureSmall.Location = new System.Drawing.Point(195, 5);
            this.radioBtnApertureSmall.Name = "radioBtnApertureSmall";
            this.radioBtnApertureSmall.Size = new System.Drawing.Size(69, 26);
            this.radioBtnApertureSmall.TabIndex = 1;
            this.radioBtnApertureSmall.TabStop = true;
            this.radioBtnApertureSmall.Text = "Small";
            this.radioBtnApertureSmall.UseVisualStyleBackColor = true;
            // 
            // lblExcAperture
            // 
            this.lblExcAperture.AutoSize = true;
            this.lblExcAperture.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblExcAperture.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcAperture.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblExcAperture.Location = new System.Drawing.Point(6, 7);
            this.lblExcAperture.Name = "lblExcAperture";
            this.lblExcAperture.Size = new System.Drawing.Size(168, 22);
            this.lblExcAperture.TabIndex = 0;
            this.lblExcAperture.Text = "Excitation Beam Size:";
            // 
            // panelExcFilter
            // 
            this.panelExcFilter.Controls.Add(this.lblExcFilter);
            this.panelExcFilter.Controls.Add(this.comboBoxExcFilter);
            this.panelExcFilter.Controls.Add(this.panelExcOptic);
            this.panelExcFilter.Location = new System.Drawing.Point(574, 163);
            this.panelExcFilter.Name = "panelExcFilter";
            this.panelExcFilter.Size = new System.Drawing.Size(539, 90);
            this.panelExcFilter.TabIndex = 42;
            // 
            // lblExcFilter
            // 
            this.lblExcFilter.AutoSize = true;
            this.lblExcFilter.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblExcFilter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblExcFilter.Location = new System.Drawing.Point(5, 5);
            this.lblExcFilter.Name = "lblExcFilter";
            this.lblExcFilter.Size = new System.Drawing.Size(130, 22);
            this.lblExcFilter.TabIndex = 0;
            this.lblExcFilter.Text = "Excitation Filter:";
            // 
            // comboBoxExcFilter
            // 
            this.comboBoxExcFilter.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxExcFilter.BackColor = System.Drawing.Color.White;
            this.comboBoxExcFilter.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxExcFilter.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBoxExcFilter.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBoxExcFilter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxExcFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExcFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExcFilter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxExcFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxExcFilter.FormattingEnabled = true;
            this.comboBoxExcFilter.FrameColor = System.Drawing.Color.White;
            this.comboBoxExcFilter.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxExcFilter.Items.AddRange(new object[] {
            "F355 (Umbelliferone) - Slot A1",
            "F485 (FITC Fluorescein) - Slot A2"});
            this.comboBoxExcFilter.Location = new System.Drawing.Point(145, 2);
            this.comboBoxExcFilter.Name = "comboBoxExcFilter";
            this.comboBoxExcFilter.Size = new System.Drawing.Size(390, 30);
            this.comboBoxExcFilter.TabIndex = 1;
            // 
            // panelExcOptic
            // 
            this.panelExcOptic.Controls.Add(this.comboBoxExcOptic);
            this.panelExcOptic.Controls.Add(this.lblExcOpt);
            this.panelExcOptic.Location = new System.Drawing.Point(1, 42);
            this.panelExcOptic.Name = "panelExcOptic";
            this.panelExcOptic.Size = new System.Drawing.Size(538, 37);
            this.panelExcOptic.TabIndex = 27;
            // 
            // comboBoxExcOptic
            // 
            this.comboBoxExcOptic.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxExcOptic.BackColor = System.Drawing.Color.White;
            this.comboBoxExcOptic.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxExcOptic.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBoxExcOptic.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBoxExcOptic.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxExcOptic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExcOptic.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExcOptic.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxExcOptic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxExcOptic.FormattingEnabled = true;
            this.comboBoxExcOptic.FrameColor = System.Drawing.Color.White;
            this.comboBoxExcOptic.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxExcOptic.Location = new System.Drawing.Point(144, 3);
            this.comboBoxExcOptic.Name = "comboBoxExcOptic";
            this.comboBoxExcOptic.Size = new System.Drawing.Size(390, 30);
            this.comboBoxExcOptic.TabIndex = 1;
            // 
            // lblExcOpt
            // 
            this.lblExcOpt.AutoSize = true;
            this.lblExcOpt.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblExcOpt.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcOpt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblExcOpt.Location = new System.Drawing.Point(3, 6);
            this.lblExcOpt.Name = "lblExcOpt";
            this.lblExcOpt.Size = new System.Drawing.Size(132, 22);
            this.lblExcOpt.TabIndex = 0;
            this.lblExcOpt.Text = "Excitation Optic:";
            // 
            // panelUseMixed
            // 
            this.panelUseMixed.Controls.Add(this.comboBoxUse);
            this.panelUseMixed.Controls.Add(this.lblUseMixed);
            this.panelUseMixed.Location = new System.Drawing.Point(574, 7);
            this.panelUseMixed.Name = "panelUseMixed";
            this.panelUseMixed.Size = new System.Drawing.Size(538, 71);
            this.panelUseMixed.TabIndex = 39;
            // 
            // comboBoxUse
            // 
            this.comboBoxUse.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxUse.BackColor = System.Drawing.Color.White;
            this.comboBoxUse.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxUse.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBoxUse.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBoxUse.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxUse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUse.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxUse.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxUse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxUse.FormattingEnabled = true;
            this.comboBoxUse.FrameColor = System.Drawing.Color.White;
            this.comboBoxUse.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxUse.Items.AddRange(new object[] {
            "Filter / Filter",
            "Mono / Mono",
            "Exc Filter / Ems Mono",
            "Exc Mono / Ems Filter"});
            this.comboBoxUse.Location = new System.Drawing.Point(145, 5);
            this.comboBoxUse.Name = "comboBoxUse";
            this.comboBoxUse.Size = new System.Drawing.Size(390, 30);
            this.comboBoxUse.TabIndex = 1;
            this.comboBoxUse.SelectedIndexChanged += new System.EventHandler(this.comboBoxUse_SelectedIndexChanged);
            // 
            // lblUseMixed
            // 
            this.lblUseMixed.AutoSize = true;
            this.lblUseMixed.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblUseMixed.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblUseMixed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblUseMixed.Location = new System.Drawing.Point(6, 8);
            this.lblUseMixed.Name = "lblUseMixed";
            this.lblUseMixed.Size = new System.Drawing.Size(43, 22);
            this.lblUseMixed.TabIndex = 0;
            this.lblUseMixed.Text = "Use:";
            // 
            // FluorLabelCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.Controls.Add(this.panelSecondMeasurement);
            this.Controls.Add(this.panelEmsWavelength);
            this.Controls.Add(this.panelUse);
            this.Controls.Add(this.panelAperture);
            this.Controls.Add(this.panelExcWavelength);
            this.Controls.Add(this.panelEmsFilter);
            this.Controls.Add(this.panelExcAperture);
            this.Controls.Add(this.panelExcFilter);
            this.Controls.Add(this.panelUseMixed);
            this.Controls.Add(this.panelLampEnergy);
            this.Controls.Add(this.panelSensitivity);
            this.Controls.Add(this.panelHv);
            this.Controls.Add(this.panelOperationMode);
            this.Controls.Add(this.txtBoxDelayBefore);
            this.Controls.Add(this.checkBoxUseDelay);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.panelLamp);
            this.Controls.Add(this.lblCountingTimeRange);
            this.Controls.Add(this.txtBoxCountingTime);
            this.Controls.Add(this.lblCountingTime);
            this.Controls.Add(this.txtBoxName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.panelCounterPos);
            this.Controls.Add(this.panelBeamSize);
            this.Name = "FluorLabelCtrl";
            this.Size = new System.Drawing.Size(1124, 628);
            this.Load += new System.EventHandler(this.FluorLabelCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCountingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDelayTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDisplacement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTotalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderInjectorCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderRepeats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCycleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderHighVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            this.panelCounterPos.ResumeLayout(false);
            this.panelCounterPos.PerformLayout();
            this.panelLamp.ResumeLayout(false);
            this.panelLamp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).EndInit();
            this.panelHv.ResumeLayout(false);
            this.panelHv.PerformLayout();
            this.panelOperationMode.ResumeLayout(false);
            this.panelOperationMode.PerformLayout();
            this.panelBeamSize.ResumeLayout(false);
            this.panelBeamSize.PerformLayout();
            this.panelSensitivity.ResumeLayout(false);
            this.panelSensitivity.PerformLayout();
            this.panelLampEnergy.ResumeLayout(false);
            this.panelLampEnergy.PerformLayout();
            this.panelSecondMeasurement.ResumeLayout(false);
            this.panelSecondMeasurement.PerformLayout();
            this.panelEmsWavelength2.ResumeLayout(false);
            this.panelEmsWavelength2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth2)).EndInit();
            this.panelExcWavelength2.ResumeLayout(false);
            this.panelExcWavelength2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcWavelength2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcSlitWidth2)).EndInit();
            this.panelExcFilter2.ResumeLayout(false);
            this.panelExcFilter2.PerformLayout();
            this.panelEmsFilter2.ResumeLayout(false);
            this.panelEmsFilter2.PerformLayout();
            this.panelEmsWavelength.ResumeLayout(false);
            this.panelEmsWavelength.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth)).EndInit();
            this.panelUse.ResumeLayout(false);
            this.panelUse.PerformLayout();
            this.panelAperture.ResumeLayout(false);
            this.panelAperture.PerformLayout();
            this.panelExcWavelength.ResumeLayout(false);
            this.panelExcWavelength.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcWavelength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcSlitWidth)).EndInit();
            this.panelEmsFilter.ResumeLayout(false);
            this.panelEmsFilter.PerformLayout();
            this.panelExcAperture.ResumeLayout(false);
            this.panelExcAperture.PerformLayout();
            this.panelExcFilter.ResumeLayout(false);
            this.panelExcFilter.PerformLayout();
            this.panelExcOptic.ResumeLayout(false);
            this.panelExcOptic.PerformLayout();
            this.panelUseMixed.ResumeLayout(false);
            this.panelUseMixed.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#endregion

		// ExpertHv values as the other fluorescence controls read them.
		private static class hvPresetType { public const int hvLow = 0, hvHigh = 1, hvFlat = 2; }
	}   
}
