/*
 * Edits one FpKineticsExObj measurement step in a user control whose fields are bound to Obj
 * through the binding source bs, showing or hiding panels by instrument Ident. Load reads the
 * active device, sets limits and range labels, adapts the stored values, binds the controls and
 * then calls UpdateControl(false), which fills defaults for a new step and loads the filter, optic
 * and aperture combo boxes. OK calls UpdateControl(true), which recomputes interval and repeats,
 * writes them into Para and copies the filter, optic and aperture choices back into Obj. Each
 * field's Validated handler parses the text into a base-class field, runs the matching base
 * validator and, for timing fields, recalculates the repeats.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using Utilities;
using ParaLayer;

namespace Wizard
{
    public partial class FpKineticsCtrl : DialogCtrl
	{
        /// <summary>
        /// Stays true until Load has finished. Together with bNew, it stops
        /// comboBoxEmsFilter_SelectedIndexChanged from overwriting the stored second emission
        /// filter while an existing step is being loaded.
        /// </summary>
        private bool bInit = true;
        /// <summary>
        /// Set by UpdateControl(false) when the step has no counting time or G-factor and receives
        /// defaults. Load clears it once loading is done.
        /// </summary>
        private bool bNew;
        /// <summary>
        /// The step being edited. The constructor creates a default, BindControls points bs at it,
        /// and the save path writes results back into it.
        /// </summary>
        public FpKineticsExObj Obj;
		/// <summary>
		/// Keeps the lamp energy chosen for the halogen lamp while the flash lamp forces 100, so
		/// that switching back restores it.
		/// </summary>
		private int l_nLampEnergy;

		public FpKineticsCtrl()
		{
			InitializeComponent();

			// These six up-downs share the base handler NumericUpDownEnter, wired here rather than
			// in InitializeComponent.
			this.numUpDownEmsWavelength.Enter += new System.EventHandler(this.NumericUpDownEnter);
			this.numUpDownEmsSlitWidth.Enter += new System.EventHandler(this.NumericUpDownEnter);
			this.numUpDownEmsWavelength2.Enter += new System.EventHandler(this.NumericUpDownEnter);
			this.numUpDownEmsSlitWidth2.Enter += new System.EventHandler(this.NumericUpDownEnter);
			this.numUpDownExcWavelength.Enter += new System.EventHandler(this.NumericUpDownEnter);
			this.numUpDownExcSlitWidth.Enter += new System.EventHandler(this.NumericUpDownEnter);

            Obj = new FpKineticsExObj("FP", OperationTypes.MOT_FLUORO_POL_KINETIC, null);
		}

		private void FpKineticsCtrl_Load(object sender, EventArgs e)
		{
            Ident = Utilities.Constants.Ident;

            // An empty setting keeps the current ActiveDevice. A non-numeric one makes
            // Convert.ToInt32 throw a FormatException.
            string dev = Utilities.AppConfiguration.Read("userSettings", "ActiveDevice");

            if (!String.IsNullOrEmpty(dev))
            {
                ActiveDevice = Convert.ToInt32(dev);
            }

            // ActiveDevice indexes DeviceNames. For Ident 56600, both the name and the index are
            // then overridden.
            Device = Utilities.Constants.DeviceNames[ActiveDevice];
            if (Ident == 56600)
            {
                Device = "Mithras2";
                ActiveDevice = 10;
            }

			// Instrument Test may change constants - set slit limits after reading out firmware version
			SetSlitWithLimits(numUpDownEmsSlitWidth, numUpDownEmsSlitWidth2, numUpDownExcSlitWidth, null);
			SetSlitWithUnits(lblEmsSlitWidthUnit, lblEmsSlitWidthUnit2, lblExcSlitWidthUnit, null);
			GetOptions();

            // Both wavelength panels start hidden, so only the filter selection is shown.
            panelWavelength.Visible = false;
            panelWavelength2.Visible = false;

            //not Implemented Now
            panelCalculationMode.Enabled = false;

            // For these five Idents, visibility follows the hardware flags. The lamp choice is
            // enabled only when a halogen lamp, a flash lamp and HasIntegFilterPMT are all
            // present.
            if ((Ident == 56600) || (Ident == 99991) || (Ident == 61456)|| (Ident == 69173)|| (Ident == 69185))
            {
                panelHv.Visible = HasCurrentFilterPMT || HasCurrentMonoPMT;
                panelLamp.Enabled = HasHalogenLamp && HasFlashLamp && HasIntegFilterPMT;
                lblExcOpt.Enabled = HasExiOptic;
                comboBoxExcOptic.Enabled = HasExiOptic;
                if (Ident == 61456 || Ident == 69173 || Ident == 69185)
                {
                    lblEmsOpt.Visible = false;
                    comboBoxEmsOptic.Visible = false;

                    // Read from the ini with a default of 1. It only decides the CustomSpreadsheet
                    // label below, while the panel visibility uses ExpertHv.
                    int nHvMode = Win32.GetPrivateProfileIntEx(DeviceName, "ExpertHv", 1, IniPath);
                    panelLamp.Visible = false;
                    panelHv.Visible = (ExpertHv == (int)ExpertHVModes.Manual) && (HasCurrentFilterPMT || HasCurrentMonoPMT);
                    panelSensitivity.Visible = ((ExpertHv == (int)ExpertHVModes.Off) || (ExpertHv == (int)ExpertHVModes.Calibrated)) && (HasCurrentFilterPMT || HasCurrentMonoPMT);
                    if (nHvMode== (int)ExpertHVModes.CustomSpreadsheet)
                    {
                        // In this mode the HV box is read-only and labelled as calibrated, and the
                        // manual sensitivity box is hidden.
                        lblHvRange.Text = (Utilities.Properties.Resources.strCalibrated + " -  - Protocol 1");
                        txtBoxHv.Enabled = false;
                        txtBoxHv2.Visible = false;
                    }
                }
                else
                {
                    panelSensitivity.Visible = false;
                    txtBoxHv2.Visible = false;
                }
            }
            // Ident 38099 and 56550 hide the same delay, lamp, HV, aperture and optic controls.
            // 38099 shows the excitation beam-size panel, while 56550 shows the second emission
            // filter and the calculation mode instead.
            if(Ident == 38099)
            {
                checkBoxUseDelay.Visible = false;
                txtBoxDelayBefore.Visible = false;
                panelLamp.Visible = false;
                panelHv.Visible = false;
                txtBoxHv2.Visible = false;
                panelSensitivity.Visible = false;
                panelAperture.Visible = false;
                panelExcOptic.Visible = false;
                lblEmsOpt.Visible = false;
                comboBoxEmsOptic.Visible = false;
                panelFilters2.Visible = false;
                panelCalculationMode.Visible = false;
                panelExcAperture.Visible = true;
                panelExcAperture.Enabled = true;
            }
            if (Ident == 56550)
            {
                checkBoxUseDelay.Visible = false;
                txtBoxDelayBefore.Visible = false;
                panelLamp.Visible = false;
                panelHv.Visible = false;
                txtBoxHv2.Visible = false;
                panelSensitivity.Visible = false;
                panelAperture.Visible = false;
                panelExcOptic.Visible = false;
                lblEmsOpt.Visible = false;
                comboBoxEmsOptic.Visible = false;
                panelFilters2.Visible = true;
                panelCalculationMode.Visible = true;
                panelExcAperture.Visible = false;
                panelExcAperture.Enabled = false;
            }

			this.ActiveControl =  this.txtBoxName;

            // The range labels come from the same base limits the validators use. The
            // counting-time minimum is formatted with two decimals in the OS culture, e.g. 0.05
            // shows as "0.05" or "0,05".
            lblTotalTimeRange.Text = string.Format("({0} - {1} s)", TotalTimeMin.ToString(), TotalTimeMax.ToString());
			lblCountingTimeRange.Text = string.Format("({0} - {1} s)", TimeMin.ToString("f2", Constants.OSCultureInfo), TimeMax.ToString());

			lblRepeatsRange.Text = string.Format("({0} - {1})", RepeatsMin.ToString(), RepeatsMax.ToString());

			lblDelayRange.Text = string.Format("({0} - {1} s)", DelayMin.ToString(), DelayMax.ToString());

            // Copied before any HV validation runs, so HighVoltage_Validated checks against the
            // instrument's HV limits.
            HighVoltageMin = HvLowLimit;
            HighVoltageMax = HvHighLimit;

            radioBtnLow.Text = string.Format("Low ({0} V)", HvLow.ToString());
            radioBtnMedium.Text = string.Format("Medium ({0} V)", HvMedium.ToString());
            radioBtnHigh.Text = string.Format("High ({0} V)", HvHigh.ToString());
            radioBtnManual.Text = string.Format("Manual ({0} V ... {1} V)", HvLowLimit.ToString(), HvHighLimit.ToString());

            ExcWavelengthMax = 850;

			// A non-zero counting time marks a stored step. A new step (0) skips this block and
			// gets its defaults in UpdateControl(false).
			if (Obj.CountingTime != 0)
			{
				// A stored emission wavelength below ExcWavelengthXenonMin resets every wavelength
				// to 450 nm and every slit width to 15 nm, the same values the filter branch uses.
				if (Obj.Use == 1 && Obj.EmsWavelength < ExcWavelengthXenonMin)
				{
					ExcWavelength2 = ExcWavelength = 450;
					ExcSlitWidth2 = ExcSlitWidth = 15;
					EmsWavelength2 = EmsWavelength = 450;
					EmsSlitWidth2 = EmsSlitWidth = 15;
				}
				else if (Obj.Use == 1)
				{
			        ExcWavelength = Obj.ExcWavelength;
			        ExcSlitWidth = Obj.ExcSlitWidth;
			        EmsWavelength = Obj.EmsWavelength;
			        EmsSlitWidth = Obj.EmsSlitWidth;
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
			        EmsFilter =	Obj.EmsFilter;
				}

				// Without percent support, the stored lamp energy is raw (0..65535) and is shown
				// as a percentage. For example, 65000 * 100 / 65535 = 99.18, which rounds to 99.
				// The save path reverses this.
				if (!HasPercentHv)
					Obj.LampEnergy = (int)Math.Round(Obj.LampEnergy * 100.0 / 65535.0);
			}

			// Must run before UpdateControl, because UpdateControl refreshes bs and expects the
			// bindings to exist.
			BindControls();

            UpdateControl(false);
			// bInit is cleared last, so later user changes of the emission filter also move the
			// second filter.
			bNew = false;
			bInit = false;
		}

		/// <summary>
		/// False loads Obj into the controls, filling defaults first for a new step. True writes
		/// the edited values and the combo selections back into Obj.
		/// </summary>
		public override void UpdateControl(bool bSaveAndValidate)
		{
			Cancel = false;  // when the form closes, Cancel is set to true. If ok is clicked , we reset Cancel to false.

			// Validate raises Validated on the control last being edited. Its handler (e.g.
			// txtBoxTotalTime_Validated) therefore stores the pending text before Obj is read.
			Validate();
			if (!bSaveAndValidate)
			{
				// A zero counting time or G-factor means a fresh step. It gets TotalTime 1,
				// CountingTime 0.1, G 1, L 27, no delay and the medium HV.
				if (Obj.CountingTime == 0 || Obj.GFactor == 0)
				{
					bNew = true;
					Obj.TotalTime = 1.0;
				    Obj.CountingTime = 0.1;
				    Obj.GFactor = 1.0;
				    Obj.LValue =  27.0;
                    Obj.MeasMode = 1;
                    Obj.DelayBefore = 0.0;
			        Obj.HV = HvMedium;

                    // Selects the flash lamp when there is no halogen lamp. A change of state
                    // raises radioBtnFlash_CheckedChanged, which sets energy 100.
                    radioBtnFlash.Checked = !HasHalogenLamp;

					if (HasPercentHv)
					    Obj.LampEnergy = 100;
                    else
                        Obj.LampEnergy = 65000;

                    if (Ident == 38099)
                    {
                        if (!DesignMode)
                        {
                            // Slant plates get the small excitation beam and all others the wide
                            // one. In the designer no plate orientation is read, and Wide is used.
                            if (Obj.PlateOrientation == (int)PlateOrientations.Slant)
                            {
                                Obj.ExcAperture = (int)FpExiApertureSizes.Small;

                            }
                            else
                            {
                                Obj.ExcAperture = (int)FpExiApertureSizes.Wide;
                            }
                        }
                        else
                        {
                            Obj.ExcAperture = (int)FpExiApertureSizes.Wide;

                        }
                    }

                    if ((Ident == 56600) || (Ident == 99991) || (Ident == 61456)|| (Ident == 69173)|| (Ident == 69185))
                    {
                        Obj.Aperture = 0xFF;
                        Obj.ExiOpt = 0xFF;
                        Obj.EmiOpt = 0xFF;
                    }
                    ExcWavelength = EmsWavelength = EmsWavelength2 = 450;
                    ExcSlitWidth = EmsSlitWidth = EmsSlitWidth2 = 15;
                    Obj.ShakeSpeed = 2;
                    Obj.Diameter = 0.5;
                    Obj.Type = 1;//Wave
                }

				// Seeds the saved halogen energy from the step, so a first switch to flash and
				// back returns to the loaded value.
				l_nLampEnergy = Obj.LampEnergy;

				// Fills the emission, second emission and excitation filter combos from the step's
				// slide and filter values. The fourth slot is passed as 0 and null.
				OnFilterLoad(bNew, Obj, Obj.EmsSlide, Obj.EmsSlide2, Obj.ExcSlide, 0, Obj.EmsFilter, Obj.EmsFilter2, Obj.ExcFilter, 0,
				             comboBoxEmsFilter, comboBoxEmsFilter2, comboBoxExcFilter, null);

	            IntervalTime = Obj.IntervalTime;
                // A step without a delay offers 0.5 as the default shake duration.
                Duration = Obj.Delay == 0 ? 0.5 : Obj.Delay;
                Speed = Obj.ShakeSpeed;
                Diameter = Obj.Diameter;
                Type = Obj.Type;

                txtBoxHv2.Enabled = Obj.Manual;
                bs.ResetBindings(false);

                if ((Ident == 56600) || (Ident == 99991) || (Ident == 61456) || (Ident == 69173) || (Ident == 69185))
                {
                    OnApertureLoad(comboBoxAperture, Obj, Obj.Aperture);
                    OnExiOptLoad(comboBoxExcOptic, Obj, Obj.ExiOpt);
                    if (Ident != 61456  && Ident != 69173 && Ident != 69185)
                    {
                        OnEmiOptLoad(comboBoxEmsOptic, Obj, Obj.EmiOpt);
                    }
                }
				// The handlers are called directly, with dummy arguments, to align the G/L panels,
				// the lamp-energy enable state and the second filter with the loaded step.
				radioBtnLValue_CheckedChanged(new object(), new EventArgs());
                radioBtnFlash_CheckedChanged(new object(), new EventArgs());
                comboBoxEmsFilter_SelectedIndexChanged(new object(), new EventArgs());

				return;
			}

            // Runs first so that IntervalTime and Repeats reflect the last edits before they are
            // copied into Para.
            CalculateRepeats();
            Obj.IntervalTime = IntervalTime;

			RPARA para = Obj.Para;
			// The casts truncate: an interval of 1.5 s gives 1, and one of 0.5 s gives 0.
			para.KinInteTime = (UInt32)IntervalTime;
			para.KinMeasTime = (UInt32)Obj.TotalTime;
			para.Repeats = Obj.Repeats;
			Obj.Para = para;

			Obj.ShakeSpeed = Speed;
            Obj.Diameter = Diameter;
		    Obj.Type = Type;
			// Converts the percentage back to the raw range. For example, 50 * 65535 / 100 =
			// 32767.5, which Math.Round rounds to the even 32768.
			if (!HasPercentHv)
				Obj.LampEnergy = (int)Math.Round(Obj.LampEnergy * 65535.0 / 100.0);

            // doesn't save, if no filters are in the list -> destroys the RESULTs
			if (comboBoxEmsFilter.Items.Count > 0)
				OnFilterSave(comboBoxEmsFilter, comboBoxEmsFilter2, comboBoxExcFilter, null);
            // Copies the base filter values, as set by OnFilterSave or left from loading when the
            // list is empty, into the step.
            Obj.EmsSlide = EmsSlide;
            Obj.EmsFilter = EmsFilter;
            Obj.EmsSlide2 = EmsSlide2;
            Obj.EmsFilter2 = EmsFilter2;

            Obj.ExcSlide = ExcSlide;
            Obj.ExcFilter = ExcFilter;

            if ((Ident == 56600) || (Ident == 99991) || (Ident == 61456) || (Ident == 69173) || (Ident == 69185))
            {
                Obj.ExiOpt = OnExiOptSave(comboBoxExcOptic, Obj);
                if (Ident != 61456 && Ident != 69173 && Ident != 69185)
                {
                    Obj.EmiOpt = OnEmiOptSave(comboBoxEmsOptic, Obj);
                }
                Obj.Aperture = OnApertureSave(comboBoxAperture, Obj);
            } 

            // Without the check box, the delay before reading is stored as 0 rather than keeping
            // the last typed value.
            if (!Obj.UseDelayBefore)
			{
                Obj.DelayBefore = 0;
			}
		}

		/// <summary>
		/// Sets bs.DataSource before any Bind call so every binding targets Obj. Each radio button
		/// is bound to its own bool property, e.g. ModeG and ModeL.
		/// </summary>
		private void BindControls()
		{
			bs.DataSource = Obj;
            BindText(txtBoxName, "Name");

            BindChecked(checkBoxUseDelay, "UseDelayBefore");
            BindDouble(txtBoxDelayBefore, "DelayBefore");

            BindDouble(txtBoxTotalTime, "TotalTime");
            BindDouble(txtBoxCountingTime, "CountingTime");

			BindDouble(txtBoxDelay, "Delay");
			BindInt(txtBoxRepeats, "Repeats");
			BindChecked(checkBoxUseShake, "UseShake");

			BindInt(txtBoxLampEnergy, "LampEnergy");
			BindDouble(txtBoxGFactor, "GFactor");
			BindDouble(txtBoxLValue, "LValue");

            BindValue(numUpDownExcWavelength, "ExcWavelength");
            BindValue(numUpDownExcSlitWidth, "ExcSlitWidth");

            BindValue(numUpDownEmsWavelength, "EmsWavelength");
            BindValue(numUpDownEmsSlitWidth, "EmsSlitWidth");

            BindValue(numUpDownEmsWavelength2, "EmsWavelength2");
            BindValue(numUpDownEmsSlitWidth2, "EmsSlitWidth2");

            BindChecked(radioBtnHalogen, "Halogen");
			BindChecked(radioBtnFlash, "Flash");

            if ((Ident == 56600) || (Ident == 99991) || (Ident == 61456) || (Ident == 69173) || (Ident == 69185))
            {
                // Both HV boxes are bound to the one HV property, so whichever panel is visible
                // shows and edits the same value.
                BindInt(txtBoxHv, "HV");
                BindInt(txtBoxHv2, "HV");
            }

            if (Ident == 61456 || Ident == 69173 || Ident == 69185)
            {
                BindChecked(radioBtnLow, "Low");
                BindChecked(radioBtnMedium, "Medium");
                BindChecked(radioBtnHigh, "High");
                BindChecked(radioBtnManual, "Manual");
            }

            if (Ident == 38099)
            {
                BindChecked(radioBtnApertureSmall, "Small");
                BindChecked(radioBtnApertureWide, "Wide");
            }
            BindChecked(radioBtnByPlate, "ByPlate");
            BindChecked(radioBtnByWell, "ByWell");
            BindChecked(radioBtnGFactor, "ModeG");
            BindChecked(radioBtnLValue, "ModeL");
        }

		/// <summary>
		/// Derives the per-cycle interval and the number of repeats that fit in TotalTime. It
		/// stores them in Obj and in the base fields, and shows the count in the read-only repeats
		/// box.
		/// </summary>
		private void CalculateRepeats()
		{
			Times t = new Times(4);
 
			if(Obj.SecondMeasurement)
			{
                double clen = ((Obj.CountingTime < 0.5) ? 0 : 0);
                double mtime = t.FilterChangeTime + t.XOverHead;
                // With a second measurement, each cycle is doubled, and the filter change time and
                // overhead from Times are added to counting time plus delay.
                Obj.IntervalTime =(Obj.CountingTime + Obj.Delay +clen + mtime)* 2.0;//* 2 because we open two ways
                // The cast truncates the result after adding 1 and RoundFactor.
                Obj.Repeats = (int)((Obj.TotalTime / Obj.IntervalTime) + 1.0 + Obj.RoundFactor);

				IntervalTime = Obj.IntervalTime;
                Repeats = Obj.Repeats;

				txtBoxRepeats.Text = Obj.Repeats.ToString();
				lblRepeatsRange.Text = string.Format("({0} - {1})", RepeatsMin.ToString(), RepeatsMax.ToString());
			}
			else
			{
                double clen = ((Obj.CountingTime < 0.5) ? 0 : 0);
                Obj.IntervalTime = (Obj.CountingTime + Obj.Delay + clen);
                // Example: TotalTime 30, CountingTime 1, Delay 0 and RoundFactor 0 give (int)(30 /
                // 1 + 1) = 31 repeats at an interval of 1 s.
                Obj.Repeats = (int)((Obj.TotalTime / (Obj.CountingTime + Obj.Delay)) + 1.0 + Obj.RoundFactor);

				IntervalTime = Obj.IntervalTime;
				Repeats = Obj.Repeats;

				txtBoxRepeats.Text = Obj.Repeats.ToString();
				lblRepeatsRange.Text = string.Format("({0} - {1})", RepeatsMin.ToString(), RepeatsMax.ToString());
			}			
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			UpdateControl(true);
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
            Cancel = false;  // when the form closes, Cancel is set to true.
		}

		/// <summary>
		/// Flash forces lamp energy 100 and locks the energy inputs after saving the current value.
		/// Halogen restores the saved value and unlocks them. The HV panel is enabled only with the
		/// flash lamp and a current PMT.
		/// </summary>
		private void radioBtnFlash_CheckedChanged(object sender, EventArgs e)
		{
			if (radioBtnFlash.Checked)
			{
				Obj.FlashLamp = 1;

				l_nLampEnergy = Obj.LampEnergy;
				Obj.LampEnergy = 100;

				txtBoxLampEnergy.Enabled = !radioBtnFlash.Checked;
				trackBarLampEnergy.Enabled = !radioBtnFlash.Checked;
			}
			else
			{
				Obj.FlashLamp = 0;

				Obj.LampEnergy = l_nLampEnergy;

				txtBoxLampEnergy.Enabled = !radioBtnFlash.Checked;
				trackBarLampEnergy.Enabled = !radioBtnFlash.Checked;
			}

            panelHv.Enabled = (HasCurrentFilterPMT || HasCurrentMonoPMT) && radioBtnFlash.Checked;

            // Refreshes the bound boxes so they show the changed LampEnergy.
            bs.ResetBindings(false);
        }

        private void txtBoxHv_Validated(object sender, EventArgs e)
        {

            int nVal = -1;

            // A failed parse sets nVal to 0 before the base HV validation runs.
            Int32.TryParse(txtBoxHv.Text, out nVal);
            m_nHighVoltage = nVal;

            HighVoltage_Validated(txtBoxHv);

            bs.ResetBindings(false);
        }

		private void txtBoxLampEnergy_TextChanged(object sender, EventArgs e)
		{
			int	nVal = -1;
			// Non-numeric text parses as 0, and values are clamped to 0..100, e.g. "150" becomes
			// 100. This keeps the track bar assignment within its Maximum of 100, since a larger
			// value would throw.
			Int32.TryParse(txtBoxLampEnergy.Text, out nVal);
            if (nVal < 0)
                nVal = 0;
            else if (nVal > 100)
                nVal = 100;
			Obj.LampEnergy = nVal;

			trackBarLampEnergy.Value = Obj.LampEnergy;
            bs.ResetBindings(false);
        }
        private void trackBarLampEnergy_Scroll(object sender, EventArgs e)
		{
			// The track bar and the text box keep each other in step through LampEnergy and bs.
			Obj.LampEnergy = trackBarLampEnergy.Value;
            bs.ResetBindings(false);
        }

        private void checkBoxUseDelay_CheckedChanged(object sender, EventArgs e)
        {
            txtBoxDelayBefore.Enabled = checkBoxUseDelay.Checked;
        }

        private void txtBoxDelayBefore_Validated(object sender, EventArgs e)
        {
            double nVal = -1;
            // The value is parsed in the OS culture, so "0,5" reads as 0.5 under a comma culture.
            // A failed parse yields 0. It shares m_dDelay and DelayTime_Validated with the delay
            // box.
            double.TryParse(txtBoxDelayBefore.Text, System.Globalization.NumberStyles.Float, Constants.OSCultureInfo, out nVal);
            m_dDelay = nVal;

            DelayTime_Validated(txtBoxDelayBefore);
            bs.ResetBindings(false);
        }

		private void txtBoxTotalTime_Validated(object sender, EventArgs e)
		{
			double dVal = -1;

			// The order matters: parse, validate, then recalculate repeats from the validated
			// total time.
			Double.TryParse(txtBoxTotalTime.Text, System.Globalization.NumberStyles.Float, Constants.OSCultureInfo, out dVal);
			m_dTotalTime = dVal;

			TotalTime_Validated(txtBoxTotalTime);

			CalculateRepeats();
		}

		private void txtBoxCountingTime_Validated(object sender, EventArgs e)
		{
			double dVal = -1;

			Double.TryParse(txtBoxCountingTime.Text, System.Globalization.NumberStyles.Float, Constants.OSCultureInfo, out dVal);
			m_dTime = dVal;

			CountingTime_Validated(txtBoxCountingTime);

			CalculateRepeats();
		}

		private void checkBoxUseShake_CheckedChanged(object sender, EventArgs e)
		{
            txtBoxDelayBefore.Enabled = checkBoxUseDelay.Checked;

        }

		private void txtBoxDelay_Enter(object sender, EventArgs e)
		{
			// Only opens when shaking replaces the delay. m_bDispShake is false while the dialog
			// is up, so an Enter raised as focus returns does not open a second dialog.
			if (checkBoxUseShake.Checked && m_bDispShake)
			{
				m_bDispShake = false;
				// This local Obj shadows the field, and this.Obj refers to the step being edited.
				ShakeObj Obj = new ShakeObj("Shake", OperationTypes.MOT_SHAKE, null);
				Obj.Duration = m_dDuration;
				Obj.Speed = m_nSpeed;
				Obj.Diameter = m_dDiameter;
				Obj.Type = m_nType;
				Obj.RepeatedOper = false;
				Obj.MeasMode = this.Obj.MeasMode;

				using (ShakeDlg shakeDlg = new ShakeDlg(Obj))
				{
					if (shakeDlg.ShowDialog() == DialogResult.OK)
					{
						// Accepted shake settings go both into the step and into the base fields.
						// The shake duration becomes the step's delay, and the repeats are
						// recomputed from it.
						this.Obj.Delay = m_dDuration = Obj.Duration;
						this.Obj.ShakeSpeed = m_nSpeed = Obj.Speed;
						this.Obj.Diameter = m_dDiameter = Obj.Diameter;
						this.Obj.Type = m_nType = Obj.Type;

						bs.ResetBindings(false);
						CalculateRepeats();
					}
				}
				m_bDispShake = true;
			}
		}

		private void txtBoxDelay_Validated(object sender, EventArgs e)
		{
			double dVal = -1;

			Double.TryParse(txtBoxDelay.Text, System.Globalization.NumberStyles.Float, Constants.OSCultureInfo, out dVal);
			m_dDelay = dVal;

			DelayTime_Validated(txtBoxDelay);

			CalculateRepeats();
		}

		private void txtBoxLValue_Validated(object sender, EventArgs e)
		{
			double dVal = -1;

			Double.TryParse(txtBoxLValue.Text, System.Globalization.NumberStyles.Float, Constants.OSCultureInfo, out dVal);
			m_dLValue = dVal;

			LValue_Validated(txtBoxLValue);
		}

		private void txtBoxGFactor_Validated(object sender, EventArgs e)
		{
			double dVal = -1;

			Double.TryParse(txtBoxGFactor.Text, System.Globalization.NumberStyles.Float, Constants.OSCultureInfo, out dVal);
			m_dGFactor = dVal;

			GFactor_Validated(txtBoxGFactor);
		}

		private void radioBtnLValue_CheckedChanged(object sender, EventArgs e)
		{
			if (radioBtnLValue.Checked)
			{
				Obj.ModeL = true;
				panelGFactor.Visible = false;
				panelLValue.Visible = true;
			}
			else
			{
				Obj.ModeL = false;
				panelGFactor.Visible = true;
				panelLValue.Visible = false;
			}

			bs.ResetBindings(false);
		}

		private void comboBoxEmsFilter_SelectedIndexChanged(object sender, EventArgs e)
		{
			// While an existing step loads, the stored second filter is kept. For a new step, it
			// is matched to the first filter.
			if (bInit && !bNew) return;

			string sSel = comboBoxEmsFilter.Text;
			char[] delimiters = { ' ' };
			string[] words = sSel.Split(delimiters);
			string sFiltColle = "";

			// An empty selection gives an empty first word and leaves the second filter unchanged.
			if (words.Length <= 0 || words[0].Length <= 0)
				return;
			 
			// Drops the last character of the first word, e.g. "F460 (Umbelliferone) - Slot A1"
			// yields "F46".
			if (words[0].Length > 0)
				sFiltColle = words[0].Substring(0, words[0].Length - 1);

			if (!String.IsNullOrEmpty(sFiltColle))
			{
				int nCount = comboBoxEmsFilter2.Items.Count;

				// The loop does not stop at the first hit, so the last item containing the prefix
				// is selected.
				for (int i = 0; i < nCount; i++)
				{
					if (comboBoxEmsFilter2.Items[i].ToString().Contains(sFiltColle))
					{
						comboBoxEmsFilter2.SelectedIndex = i;
					}
				}
			}
		}
        
        private void txtBoxHv2_Validated(object sender, EventArgs e)
        {

            int nVal = -1;

            Int32.TryParse(txtBoxHv2.Text, out nVal);
            m_nHighVoltage = nVal;

            // Shares m_nHighVoltage and HighVoltage_Validated with the HV box, because both edit
            // the same HV property.
            HighVoltage_Validated(txtBoxHv2);

            bs.ResetBindings(false);
        }

        /// <summary>
        /// A preset turns manual HV off, writes the preset voltage into HV and refreshes both bound
        /// HV boxes.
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
        /// HV is left unchanged. The box gets focus so that the typed value goes through
        /// txtBoxHv2_Validated.
        /// </summary>
        private void radioBtnManual_Click(object sender, EventArgs e)
        {
            Obj.HvManual = true;
            txtBoxHv2.Enabled = true;
            txtBoxHv2.Focus();
        }

        // ExpertHv values as the other FP controls read them: 0 and 1 use the sensitivity presets,
        // 2 the HV box with the calibrated label. Plate orientation 4 takes excitation aperture 1.
        private enum ExpertHVModes { Off = 0, Calibrated = 1, Manual = 2, CustomSpreadsheet = 2 }
        private enum PlateOrientations { Slant = 4 }
        private enum FpExiApertureSizes { Small = 1, Wide = 2 }
    }
}
