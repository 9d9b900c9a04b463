/*
 * Moves the settings of a fluorescence kinetics measurement between the dialog and Obj.
 * UpdateControl(false) fills an unset object with defaults, turns raw lamp energy into a percent,
 * loads the filter lists, picks which panels show and replays the checked-changed handlers so
 * dependent fields agree. UpdateControl(true), run by the OK button, computes repeats, copies
 * timing and shaking into Obj and its Para, scales lamp energy back and saves the filters and
 * optics that fit Obj.Use. BindControls ties the inputs to Obj through bs, and the other handlers
 * keep lamp energy, the track bar and the wavelength limits in step, each ending with
 * bs.ResetBindings.
 */
using System;
using System.Windows.Forms;

using RenvaLin;
using ParaLayer;
using Utilities;

namespace Wizard
{
	public partial class FluorKineticsCtrl : DialogCtrl
	{
		/// <summary>
		/// With false it loads Obj into the controls; with true it writes the controls back into
		/// Obj and sets Cancel if the result must not be accepted.
		/// </summary>
		public override void UpdateControl(bool bSaveAndValidate)
		{
			Cancel = false;

			// Runs validation on the control that is losing focus, so a half-typed value reaches
			// Obj before either direction reads it.
			Validate();

			if (!bSaveAndValidate)
			{
				// A counting time of zero marks an object that was never set up, so defaults are
				// written and bNew tells OnFilterLoad that the filters are new too.
				if (Obj.CountingTime == 0)
				{
					bNew = true;

					Obj.TotalTime = 1;
					Obj.CountingTime = 0.1;
					Obj.MeasMode = PlateReaderMode.FLUORESCENCE_INTENSITY;
					Obj.DelayBefore = 0;
                    Obj.HV = HvMedium;
					radioBtnFlash.Checked = !HasHalogenLamp;

					if (HasPercentHv)
					{
						Obj.LampEnergy = 40;
					}
					else
					{
						// This default is on the raw scale: the conversion below runs in the same
						// call and turns it into round(5000*100/65535) = 8 percent.
						Obj.LampEnergy = 5000;
					}

					// The cast truncates: with the defaults, 1 / 0.1 + 1 is 11, so RoundFactor
					// below 1 still gives 11 repeats.
					Obj.Repeats = (int)(Obj.TotalTime / Obj.CountingTime + 1 + Obj.RoundFactor);
					Obj.CounterPosition = PlateReaderCounter.BOTTOM;
					if (Ident == Constants.MITHRAS)
					{
						if (!DesignMode)
						{
							Obj.ExcAperture = Obj.PlateOrientation == PlateReaderOrientation.BOTTOM
									? APERTURE.APERTURE_WIDE : APERTURE.APERTURE_SMALL;
						}
						else
						{
							Obj.ExcAperture = APERTURE.APERTURE_SMALL;
						}
					}

					Obj.Aperture = 0xFF;
					Obj.ExiOpt = 0xFF;
					Obj.EmiOpt = 0xFF;
					Obj.SecondMeasurement = false;
					// Chained assignments give the second measurement the same wavelengths and
					// slit widths as the first.
					ExcWavelength2 = ExcWavelength = 450;
					ExcSlitWidth2 = ExcSlitWidth = 15;
					EmsWavelength2 = EmsWavelength = 450;
					EmsSlitWidth2 = EmsSlitWidth = 15;

					// Mono is preselected when the reader has only integrator or only pulse
					// counting, otherwise only when it lacks a filter PMT.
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

					Obj.ShakeSpeed = 1;
					Obj.Diameter = 0.5;
					Obj.Type = 1;
				}

				if (!HasPercentHv)
				{
					// Obj holds raw energy on a 0 to 65535 scale when HasPercentHv is false, and
					// the panel edits it as 0 to 100. l_nLampEnergy keeps this percent so the
					// flash handler can restore it later.
					Obj.LampEnergy = (int)Math.Round((double)Obj.LampEnergy * 100 / 65535);
				}
				l_nLampEnergy = Obj.LampEnergy;

				// With emission use and no emission mono only the emission filter lists are
				// loaded; every other case loads both sides.
				if ((Obj.Use == FluoroKineticsObj.USE.EMISSION) && !HasEmsMono)
				{
					OnFilterLoad(bNew, Obj, Obj.EmsSlide, Obj.EmsSlide2, Obj.EmsFilter, Obj.EmsFilter2,
						comboBoxEmsFilter, comboBoxEmsFilter2);
				}
				else
				{
					OnFilterLoad(bNew, Obj, Obj.EmsSlide, Obj.EmsSlide2, Obj.ExcSlide, Obj.ExcSlide2,
						Obj.EmsFilter, Obj.EmsFilter2, Obj.ExcFilter, Obj.ExcFilter2, 
						comboBoxEmsFilter, comboBoxEmsFilter2, comboBoxExcFilter, comboBoxExcFilter2);
				}

				IntervalTime = Obj.IntervalTime;

				// A delay of zero is shown as 0.5.
				Duration = (Obj.Delay == 0) ? 0.5 : Obj.Delay;
				Speed = Obj.ShakeSpeed;
				Diameter = Obj.Diameter;
				Type = Obj.Type;

				txtBoxHv2.Enabled = Obj.Manual;
				// Pushes the values just written into Obj out to the bound controls before the
				// handlers below read the radio buttons.
				bs.ResetBindings(false);

				if (Ident == Constants.TRISTAR2S || Ident == Constants.TRISTAR3 || Ident == Constants.TRISTAR5)
				{
					if (HasEmsMono && HasExcMono)
					{
						panelUse.Visible = false;
						panelUseMixed.Visible = HasFilterPMT;

						// The combo order is BOTH_MONOS, EMISSION, EXC_MONO_EMS_FILTER,
						// EXC_FILTER_EMS_MONO; any other Use leaves the selection untouched.
						switch (Obj.Use)
						{
							case FluoroKineticsObj.USE.BOTH_MONOS:
							{
								comboBoxUse.SelectedIndex = 0;
								break;
							}

							case FluoroKineticsObj.USE.EMISSION:
							{
								comboBoxUse.SelectedIndex = 1;
								break;
							}

							case FluoroKineticsObj.USE.EXC_MONO_EMS_FILTER:
							{
								comboBoxUse.SelectedIndex = 2;
								break;
							}

							case FluoroKineticsObj.USE.EXC_FILTER_EMS_MONO:
							{
								comboBoxUse.SelectedIndex = 3;
								break;
							}
						}
					}
					else
					{
						panelUse.Visible = HasFilterPMT;
						panelUseMixed.Visible = false;
					}
				}
				else
				{
					panelUse.Visible = HasFilterPMT;
					panelUseMixed.Visible = false;
				}

				// The handlers are called by hand so the enabled states, limits and lamp energy
				// match the loaded object. The flash handler runs last and may overwrite
				// LampEnergy with 100.
				checkBoxSecondMeasurement_CheckedChanged(new object(), new EventArgs());
				radioBtnMono_CheckedChanged(new object(), new EventArgs());
				radioBtnFlash_CheckedChanged(new object(), new EventArgs());

				return;
			}

			CalculateRepeats();

			Obj.IntervalTime = IntervalTime;
			// Para is read into a local, changed and assigned back, so the change reaches Obj
			// whether RPARA is a struct or a class. The uint casts drop fractions: a total time of
			// 1.9 is stored as 1.
			RPARA para = Obj.Para;
			para.KinInteTime = (uint)IntervalTime;
			para.KinMeasTime = (uint)Obj.TotalTime;
			para.Repeats = Obj.Repeats;
			Obj.Para = para;
			Obj.ShakeSpeed = Speed;
			Obj.Diameter = Diameter;
			Obj.Type = Type;

			if (!HasPercentHv)
			{
				// Undoes the load conversion: 8 percent becomes round(8*65535/100) = 5243.
				Obj.LampEnergy = (int)Math.Round((double)Obj.LampEnergy * 65535 / 100);
			}

			// Each Use saves only the sides it has filters for: both sides, emission alone when
			// there is no emission mono but a filter PMT, or one side for the mixed modes. The
			// Items.Count checks skip OnFilterSave when a list is empty.
			if (Obj.Use == FluoroKineticsObj.USE.BOTH_MONOS)
			{
				if (comboBoxEmsFilter.Items.Count > 0)
				{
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
			else if (Obj.Use == FluoroKineticsObj.USE.EMISSION)
			{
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
			else if (Obj.Use == FluoroKineticsObj.USE.EXC_MONO_EMS_FILTER)
			{
				if (comboBoxExcFilter.Items.Count > 0)
				{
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
			else if (Obj.Use == FluoroKineticsObj.USE.EXC_FILTER_EMS_MONO)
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

			if (HasAdjustableAperture && HasAperture)
			{
				Obj.Aperture = OnApertureSave(comboBoxAperture, Obj);
			}

			// Without the delay option the stored delay is reset to zero.
			if (!Obj.UseDelayBefore)
			{
				Obj.DelayBefore = 0;
			}

			// && binds tighter than ||, so the test is: second measurement, both monos, and the
			// emission or the excitation slide differing between the two measurements. Obj has
			// already been written at this point; only Cancel and focus tell the caller to stay
			// open.
			if (Obj.SecondMeasurement &&
				Obj.Use == FluoroKineticsObj.USE.BOTH_MONOS && Obj.EmsSlide != Obj.EmsSlide2 ||
				Obj.SecondMeasurement &&
				Obj.Use == FluoroKineticsObj.USE.BOTH_MONOS && Obj.ExcSlide != Obj.ExcSlide2)
			{
				MessageBox.Show(this, Utilities.Properties.Resources.strMixingFilterSlides, Text);
				ActiveControl = comboBoxExcFilter;
				Cancel = true;
				// The panel keeps editing percent after a cancelled save.
				if (!HasPercentHv)
					Obj.LampEnergy = (int)Math.Round((double)Obj.LampEnergy * 100 / 65535);
			}
		}

		private void BindControls()
		{
			// Obj must be set before UpdateControl uses bs.ResetBindings. Both HV text boxes share
			// the HV property, and the beam and aperture radio buttons are bound only where the
			// reader has them.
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

			BindChecked(checkBoxSecondMeasurement, "SecondMeasurement");

			BindValue(numUpDownExcWavelength, "ExcWavelength");
			BindValue(numUpDownExcSlitWidth, "ExcSlitWidth");
			BindValue(numUpDownExcWavelength2, "ExcWavelength2");
			BindValue(numUpDownExcSlitWidth2, "ExcSlitWidth2");

			BindValue(numUpDownEmsWavelength, "EmsWavelength");
			BindValue(numUpDownEmsSlitWidth, "EmsSlitWidth");
			BindValue(numUpDownEmsWavelength2, "EmsWavelength2");
			BindValue(numUpDownEmsSlitWidth2, "EmsSlitWidth2");

			BindChecked(radioBtnHalogen, "Halogen");
			BindChecked(radioBtnFlash, "Flash");
			BindChecked(radioBtnFilters, "Filters");
			BindChecked(radioBtnMono, "Mono");
			BindChecked(radioBtnTop, "Top");
			BindChecked(radioBtnBottom, "Bottom");

			BindInt(txtBoxHv, "HV");
			BindInt(txtBoxHv2, "HV");
			BindChecked(radioBtnLow, "Low");
			BindChecked(radioBtnMedium, "Medium");
			BindChecked(radioBtnHigh, "High");
			BindChecked(radioBtnManual, "Manual");

			if (HasBeamSize)
			{
				BindChecked(radioBtnBeamSizeDefault, "DefaultBeam");
				BindChecked(radioBtnBeamSizeNarrow, "NarrowBeam");
				BindChecked(radioBtnBeamSizeWide, "WideBeam");
			}

			if (Ident == Constants.MITHRAS)
			{
				BindChecked(radioBtnApertureSmall, "Small");
				BindChecked(radioBtnApertureWide, "Wide");
			}
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			UpdateControl(true);
		}

		/// <summary>
		/// Clears Cancel so a cancelled OK does not keep the dialog open.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			Cancel = false;
		}
		  
		private void radioBtnFlash_CheckedChanged(object sender, EventArgs e)
		{
			if (radioBtnFlash.Checked)
			{
				// The energy is saved only on the switch into flash, so repeated calls do not
				// replace the saved value with 100.
				if (Obj.FlashLamp != 1)
					l_nLampEnergy = Obj.LampEnergy;
				Obj.FlashLamp = 1;
				Obj.LampEnergy = 100;
				lblExcWavelengthUnit.Text = string.Format("nm ({0} - {1} nm)", ExcWavelengthXenonMin.ToString(),
					ExcWavelengthMax.ToString());
				lblEmsWavelengthUnit.Text = string.Format("nm ({0} - {1} nm)", ExcWavelengthXenonMin.ToString(),
					ExcWavelengthMax.ToString());
				lblExcWavelengthUnit2.Text = string.Format("nm ({0} - {1} nm)", ExcWavelengthXenonMin.ToString(),
					ExcWavelengthMax.ToString());
				lblEmsWavelengthUnit2.Text = string.Format("nm ({0} - {1} nm)", ExcWavelengthXenonMin.ToString(),
					ExcWavelengthMax.ToString());

				// The lower wavelength limit moves only in mono mode; the upper limit is set for
				// all four boxes below.
				if (radioBtnMono.Checked)
				{
					if (HasExcMono)
					{
						numUpDownExcWavelength.Minimum = ExcWavelengthXenonMin;
						numUpDownExcWavelength2.Minimum = ExcWavelengthXenonMin;
					}

					if (HasEmsMono)
					{
						numUpDownEmsWavelength.Minimum = ExcWavelengthXenonMin;
						numUpDownEmsWavelength2.Minimum = ExcWavelengthXenonMin;
					}
				}
			}
			else
			{
				Obj.FlashLamp = 0;
				Obj.LampEnergy = l_nLampEnergy;
				lblExcWavelengthUnit.Text = string.Format("nm ({0} - {1} nm)", ExcWavelengthHalogenMin.ToString(),
					ExcWavelengthMax.ToString());
				lblEmsWavelengthUnit.Text = string.Format("nm ({0} - {1} nm)", ExcWavelengthHalogenMin.ToString(),
					ExcWavelengthMax.ToString());
				lblExcWavelengthUnit2.Text = string.Format("nm ({0} - {1} nm)", ExcWavelengthHalogenMin.ToString(),
					ExcWavelengthMax.ToString());
				lblEmsWavelengthUnit2.Text = string.Format("nm ({0} - {1} nm)", ExcWavelengthHalogenMin.ToString(),
					ExcWavelengthMax.ToString());

				if (radioBtnMono.Checked)
				{
					if (HasExcMono)
					{
						numUpDownExcWavelength.Minimum = ExcWavelengthHalogenMin;
						numUpDownExcWavelength2.Minimum = ExcWavelengthHalogenMin;
					}

					if (HasEmsMono)
					{
						numUpDownEmsWavelength.Minimum = ExcWavelengthHalogenMin;
						numUpDownEmsWavelength2.Minimum = ExcWavelengthHalogenMin;
					}
				}
			}

			// HV can be edited only with the flash lamp and a current PMT that fits the filter or
			// mono choice.
			panelHv.Enabled = (HasCurrentFilterPMT && radioBtnFilters.Checked ||
				HasCurrentMonoPMT && radioBtnMono.Checked) && radioBtnFlash.Checked;

			txtBoxLampEnergy.Enabled = !radioBtnFlash.Checked;
			trackBarLampEnergy.Enabled = !radioBtnFlash.Checked;

			numUpDownExcWavelength.Maximum = ExcWavelengthMax;
			numUpDownExcWavelength2.Maximum = ExcWavelengthMax;
			numUpDownEmsWavelength.Maximum = ExcWavelengthMax;
			numUpDownEmsWavelength2.Maximum = ExcWavelengthMax;

			bs.ResetBindings(false);
		}

		private void txtBoxHv_Validated(object sender, EventArgs e)
		{
			// A failed parse leaves m_nHighVoltage at 0 before HighVoltage_Validated checks it.
			int.TryParse(txtBoxHv.Text, out m_nHighVoltage);
			HighVoltage_Validated(txtBoxHv);
			bs.ResetBindings(false);
		}

		private void txtBoxLampEnergy_TextChanged(object sender, EventArgs e)
		{
			int nValue = -1;

			// TryParse writes 0 on failure, so text that is not a number becomes 0, not -1; "250"
			// is clamped to 100 to fit the track bar.
			int.TryParse(txtBoxLampEnergy.Text, out nValue);

			if (nValue < 0)
			{
				nValue = 0;
			}
			else if (nValue > 100)
			{
				nValue = 100;
			}

			Obj.LampEnergy = nValue;
			trackBarLampEnergy.Value = Obj.LampEnergy;

			bs.ResetBindings(false);
		}

		private void trackBarLampEnergy_Scroll(object sender, EventArgs e)
		{
			// The track bar holds percent, the same scale the panel edits.
			Obj.LampEnergy = trackBarLampEnergy.Value;
			bs.ResetBindings(false);
		}

		// Values of the names above, as the other fluorescence controls write them: a kinetic
		// step is measured by well, counter position 1 is bottom (0 top), and plate orientation
		// 4 takes excitation aperture 1.
		private static class PlateReaderMode { public const uint FLUORESCENCE_INTENSITY = 1; }
		private static class PlateReaderCounter { public const int BOTTOM = 1; }
		private static class PlateReaderOrientation { public const int BOTTOM = 4; }
		private static class APERTURE { public const int APERTURE_WIDE = 1, APERTURE_SMALL = 2; }
	}
}
