/*
 * Handles the events of the fluorescence kinetics page and keeps its controls in step with the
 * settings object Obj. There are two ways to choose the optical path. The mono/filter radio pair
 * is used when panelUse is shown without panelUseMixed, and comboBoxUse has four entries. Both set
 * Obj.Use, swap the wavelength and filter panels, adjust the NumericUpDown minimums, reload the
 * aperture and optic lists and rerun radioBtnFlash_CheckedChanged. The timing text boxes parse
 * into fields, run their validators and call CalculateRepeats, which derives Obj.IntervalTime and
 * Obj.Repeats. Many handlers call bs.ResetBindings(false) after changing Obj.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

using Utilities;
using ParaLayer;
using RenvaLin;

namespace Wizard
{
	public partial class FluorKineticsCtrl : DialogCtrl
	{
		#region Event Handling

        /// <summary>
        /// Switches the simple (non-mixed) page between mono and filter mode. The mode work runs
        /// only while panelUse is visible and panelUseMixed is hidden. The aperture and optic
        /// reloads at the end, and the flash refresh, run in every case.
        /// </summary>
        private void radioBtnMono_CheckedChanged(object sender, System.EventArgs e)
		{
            // When the mixed combo panel is shown, comboBoxUse_SelectedIndexChanged drives the
            // mode instead, so this block is skipped.
            if (panelUse.Visible && !panelUseMixed.Visible)
            {
                if (radioBtnMono.Checked) // Mono Mode
                {
                    // For these three Ident values, Obj.Use depends on which monochromator exists.
                    // With only an excitation mono it becomes EMS_MONO_CLA, and with only an
                    // emission mono it becomes EXC_MONO_CLA. If both or neither exist, Obj.Use is
                    // left unchanged.
                    if (((Ident == 61456) || (Ident == 69173))
                        || (Ident == 69185))
                    {
                        if (HasExcMono && !HasEmsMono)
                            Obj.Use = (int)FluoroKineticsUseModes.EMS_MONO_CLA;
                        else if (!HasExcMono && HasEmsMono)
                            Obj.Use = (int)FluoroKineticsUseModes.EXC_MONO_CLA;
                    }
                    else
                        Obj.Use = (int)FluoroKineticsUseModes.MONO;


                    if (HasExcMono)
                    {
                        panelExcFilter.Visible = false;
                        panelExcFilter2.Visible = false;
                        panelExcWavelength.Visible = true;
                        panelExcWavelength2.Visible = true;
                        // The wavelength floor follows the lamp choice: ExcWavelengthXenonMin when
                        // radioBtnFlash is checked, otherwise ExcWavelengthHalogenMin. A
                        // NumericUpDown whose Value is below a new Minimum is raised to that
                        // Minimum, so this runs before the values are copied into Obj.
                        if (radioBtnFlash.Checked)
                        {
                            numUpDownExcWavelength.Minimum = ExcWavelengthXenonMin;
                            numUpDownExcWavelength2.Minimum = ExcWavelengthXenonMin;
                        }
                        else
                        {
                            numUpDownExcWavelength.Minimum = ExcWavelengthHalogenMin;
                            numUpDownExcWavelength2.Minimum = ExcWavelengthHalogenMin;
                        }
                        // Only the excitation slit controls are passed here. The emission pair is
                        // handled in the HasEmsMono block.
                        SetSlitWithLimits(null, null, numUpDownExcSlitWidth, numUpDownExcSlitWidth2);
                        Obj.ExcWavelength = ExcWavelength;
                        Obj.ExcSlitWidth = ExcSlitWidth;
                        Obj.ExcWavelength2 = ExcWavelength2;
                        Obj.ExcSlitWidth2 = ExcSlitWidth2;
                        // panelBeamSize stays hidden unless the reader has both an adjustable beam
                        // size and a beam size. Outside expert mode, the counter position is
                        // forced back to the top (0).
                        panelBeamSize.Visible = HasAdjustableBeamSize && HasBeamSize;
                        if (HasBeamSize)
                        {
                            if (!bExpert)
                                Obj.CounterPosition = 0;
                            panelCounterPos.Visible = false;
                        }
                    }
                    if (HasEmsMono)
                    {
                        panelEmsWavelength.Visible = true;
                        panelEmsWavelength2.Visible = true;
                        panelEmsFilter.Visible = false;
                        panelEmsFilter2.Visible = false;
                        // The emission floor also uses the excitation lamp minimums, chosen by the
                        // same flash check.
                        if (radioBtnFlash.Checked)
                        {
                            numUpDownEmsWavelength.Minimum = ExcWavelengthXenonMin;
                            numUpDownEmsWavelength2.Minimum = ExcWavelengthXenonMin;
                        }
                        else
                        {
                            numUpDownEmsWavelength.Minimum = ExcWavelengthHalogenMin;
                            numUpDownEmsWavelength2.Minimum = ExcWavelengthHalogenMin;
                        }
                        SetSlitWithLimits(numUpDownEmsSlitWidth, numUpDownEmsSlitWidth2, null, null);
                        Obj.EmsWavelength = EmsWavelength;
                        Obj.EmsSlitWidth = EmsSlitWidth;
                        Obj.EmsWavelength2 = EmsWavelength2;
                        Obj.EmsSlitWidth2 = EmsSlitWidth2;
                    } 
                    // The high-voltage panel is usable only with a mono PMT current and flash
                    // selected. The filter branch uses HasCurrentFilterPMT instead.
                    panelHv.Enabled = (HasCurrentMonoPMT && radioBtnFlash.Checked);
                }
                else  // Filter Mode
                {
                    Obj.Use = (int)FluoroKineticsUseModes.FILTER;

                    if (HasExcMono)
                    {
                        panelExcWavelength.Visible = false;
                        panelExcWavelength2.Visible = false;
                        panelExcFilter.Visible = true;
                        panelExcFilter2.Visible = true;
                        panelBeamSize.Visible = false;
                        if (HasBeamSize)
                            panelCounterPos.Visible = (HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono);
                        // Minimums drop to 0 so the hidden mono controls can hold zero while
                        // filters are in use.
                        numUpDownExcWavelength.Minimum = 0;
                        numUpDownExcSlitWidth.Minimum = 0;
                        numUpDownExcWavelength2.Minimum =0;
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
                        numUpDownEmsWavelength2.Minimum =0;
                        numUpDownEmsSlitWidth2.Minimum = 0;
                    }

                    // The mono wavelengths and slits are copied from Obj back into the page
                    // properties only when Obj's excitation wavelength is at least the xenon
                    // minimum. Otherwise the properties keep their current values.
                    if (Obj.ExcWavelength >= ExcWavelengthXenonMin)
                    {
                        ExcWavelength  = Obj.ExcWavelength;
                        ExcSlitWidth   = Obj.ExcSlitWidth;

                        EmsWavelength  = Obj.EmsWavelength;
                        EmsSlitWidth   = Obj.EmsSlitWidth;

                        ExcWavelength2 = Obj.ExcWavelength2;
                        ExcSlitWidth2  = Obj.ExcSlitWidth2;

                        EmsWavelength2 = Obj.EmsWavelength2;
                        EmsSlitWidth2  = Obj.EmsSlitWidth2;
                    }
    
                    Obj.ExcSlide = ExcSlide;
                    Obj.ExcFilter = ExcFilter;

                    Obj.EmsSlide = EmsSlide;
                    Obj.EmsFilter = EmsFilter;

                    Obj.ExcSlide2 = ExcSlide2;
                    Obj.ExcFilter2 = ExcFilter2;

                    Obj.EmsSlide2 = EmsSlide2;
                    Obj.EmsFilter2 = EmsFilter2;

                    // Each filter combo with entries is reset to its first item when its filter
                    // value is 0 or at least ExcWavelengthXenonMin. Any other value keeps the
                    // current selection.
                    if (comboBoxExcFilter.Items.Count > 0)
                        if ((ExcFilter == 0) || (ExcFilter >= ExcWavelengthXenonMin))
                            comboBoxExcFilter.SelectedIndex = 0;
                    if (comboBoxExcFilter2.Items.Count > 0)
                        if ((ExcFilter2 == 0) || (ExcFilter2 >= ExcWavelengthXenonMin))
                            comboBoxExcFilter2.SelectedIndex = 0;
                    if (comboBoxEmsFilter.Items.Count > 0)
                        if ((EmsFilter == 0) || (EmsFilter >= ExcWavelengthXenonMin))
                            comboBoxEmsFilter.SelectedIndex = 0;
                    if (comboBoxEmsFilter2.Items.Count > 0)
                        if ((EmsFilter2 == 0) || (EmsFilter2 >= ExcWavelengthXenonMin))
                            comboBoxEmsFilter2.SelectedIndex = 0;

                    panelHv.Enabled = (HasCurrentFilterPMT && radioBtnFlash.Checked);
                }

                if (HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono)
                {
                    // Bottom reading is allowed per mode: HasCountingBelowMono applies in mono
                    // mode, HasBottomReadingFilter in filter mode.
                    radioBtnBottom.Enabled = radioBtnMono.Checked ? HasCountingBelowMono : HasBottomReadingFilter;
                }

                bs.ResetBindings(false);
            }

            if (HasAdjustableAperture && HasAperture)
                OnApertureLoad(comboBoxAperture, Obj, Obj.Aperture);
            if (HasExiOpt)
                OnExiOptLoad(comboBoxExcOptic, Obj, Obj.ExiOpt);
            if (HasEmiOpt)
                OnEmiOptLoad(comboBoxEmsOptic, Obj, Obj.EmiOpt);
            // A throwaway sender is passed so the flash handler re-applies its lamp-dependent
            // settings for the new mode.
            radioBtnFlash_CheckedChanged(new object(), new EventArgs());
		}

		/// <summary>
		/// Moves the counter between top (0) and bottom (1). With a beam size, the aperture is
		/// reset to 255 and to the first combo entry, and the aperture panel can only be used for
		/// top reading.
		/// </summary>
		private void radioBtnTop_CheckedChanged(object sender, System.EventArgs e)
		{
            if (HasBeamSize)
            {
                Obj.Aperture = 255;
                if (comboBoxAperture.Items.Count > 0)
                    comboBoxAperture.SelectedIndex = 0;
                panelAperture.Enabled = radioBtnTop.Checked;
            }

            if (HasAdjustableAperture && HasAperture)
                panelExcAperture.Enabled = radioBtnTop.Checked;

			// radioBtnBottom_CheckedChanged writes the same 0/1 value when the pair toggles, so
			// the two handlers agree on the result.
			Obj.CounterPosition = radioBtnTop.Checked ? 0 : 1;                
            
			//For bottom sampling reading we don't want directly to focus at the sample
			Obj.ExcAperture = Obj.CounterPosition == 1 ? 2 : Obj.ExcAperture;
			bs.ResetBindings(false);
		}

		/// <summary>
		/// A second measurement enables the second filter and wavelength panels and sets
		/// ConstantVoltage together with SecondMeasurement. CalculateRepeats then runs because the
		/// interval is doubled in that mode.
		/// </summary>
		private void checkBoxSecondMeasurement_CheckedChanged(object sender, System.EventArgs e)
		{
			panelExcFilter2.Enabled = checkBoxSecondMeasurement.Checked;
			panelExcWavelength2.Enabled = checkBoxSecondMeasurement.Checked;
			panelEmsFilter2.Enabled = checkBoxSecondMeasurement.Checked;
			panelEmsWavelength2.Enabled = checkBoxSecondMeasurement.Checked;

			Obj.ConstantVoltage = checkBoxSecondMeasurement.Checked;
			Obj.SecondMeasurement = checkBoxSecondMeasurement.Checked;
			
			CalculateRepeats();
		}

		private void txtBoxTotalTime_Validated(object sender, System.EventArgs e)
		{
			// TryParse leaves m_dTotalTime at 0 when the text does not parse. The parse uses
			// Constants.OSCultureInfo, so the decimal separator follows that culture.
			Double.TryParse(txtBoxTotalTime.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dTotalTime);
			TotalTime_Validated(txtBoxTotalTime);
			CalculateRepeats();
		}

		private void txtBoxCountingTime_Validated(object sender, System.EventArgs e)
		{
			Double.TryParse(txtBoxCountingTime.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dTime);
			CountingTime_Validated(txtBoxCountingTime);
			CalculateRepeats();
		}
		
		/// <summary>
		/// Opens the shake dialog when the delay box is entered with shaking enabled. m_bDispShake
		/// is cleared while the dialog is open so that re-entering the box does not open it again.
		/// It is set back after the dialog closes, whatever the result.
		/// </summary>
		private void txtBoxDelay_Enter(object sender, System.EventArgs e)
		{
			if((checkBoxUseShake.Checked) && (m_bDispShake == true))				// gets called by Validate() deal with that
			{
				m_bDispShake = false;							// disallow loop
				ShakeObj oShakeObj = new ShakeObj( "Shake", OperationTypes.MOT_SHAKE, null );
				oShakeObj.Duration			= m_dDuration;
				oShakeObj.Speed				= m_nSpeed;
				oShakeObj.Diameter			= m_dDiameter;
				oShakeObj.Type				= m_nType;
				oShakeObj.RepeatedOper		= false;
				oShakeObj.MeasMode = Obj.MeasMode;

				// The using block disposes the dialog. Only on OK are the shake settings copied
				// both into Obj and into the m_ fields, so a later open starts from them.
				using (ShakeDlg form = new ShakeDlg(oShakeObj))
				{
					if (form.ShowDialog() == DialogResult.OK)
					{
						// The shake duration becomes the delay, so CalculateRepeats works with the
						// shake time.
						Obj.Delay = m_dDuration = oShakeObj.Duration;
						Obj.ShakeSpeed = m_nSpeed = oShakeObj.Speed;
						Obj.Diameter = m_dDiameter = oShakeObj.Diameter;
						Obj.Type = m_nType = oShakeObj.Type;
						bs.ResetBindings(false);
						CalculateRepeats();
					}
				}
				m_bDispShake = true;
			}
		}


		private void txtBoxDelay_Validated(object sender, System.EventArgs e)
		{
			Double.TryParse(txtBoxDelay.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dDelay);
			DelayTime_Validated(txtBoxDelay);
			CalculateRepeats();
		}

		private void checkBoxUseDelay_CheckedChanged(object sender, System.EventArgs e)
		{
			txtBoxDelayBefore.Enabled = checkBoxUseDelay.Checked;
		}

		private void txtBoxDelayBefore_Validated(object sender, System.EventArgs e)
		{
			// This parses into m_dDelay, the same field txtBoxDelay_Validated uses, and then
			// refreshes bs without recalculating the repeats.
			Double.TryParse(txtBoxDelayBefore.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dDelay);
			DelayTime_Validated(txtBoxDelayBefore);
			bs.ResetBindings(false);
		}


		/// <summary>
		/// Derives the interval between readings and the repeat count from the counting time, delay
		/// and total time in Obj. It then writes them to Obj, to the IntervalTime and Repeats
		/// properties and to the display.
		/// </summary>
		private void CalculateRepeats()
		{
			Utilities.Times Time = new Utilities.Times((int)Devices.NoDevice);
			if(Obj.SecondMeasurement == true)
			{
				// Both branches of the ternary yield 0.0, so dOvershoot adds nothing to the
				// interval.
				double dOvershoot = Obj.CountingTime >= 0.5 ? 0.0 : 0.0;
				// With a second measurement, each cycle reads twice, with a filter change and
				// overhead each time. Example: CountingTime 0.5, Delay 0.5, and FilterChangeTime
				// plus XOverHead equal to 0.5 give (0.5 + 0.5 + 0 + 0.5) * 2 = 3.0.
				Obj.IntervalTime = ((Obj.CountingTime + Obj.Delay + dOvershoot +
										(Time.FilterChangeTime + Time.XOverHead))*2.0);

				// The cast truncates. With TotalTime 10, the 3.0 interval and RoundFactor 0, this
				// gives (int)(3.33 + 1.0) = 4 repeats: the first reading at time 0 plus one per
				// full interval.
				Obj.Repeats = (int)(Obj.TotalTime / Obj.IntervalTime + 1.0 + Obj.RoundFactor);

				IntervalTime = (double)Obj.IntervalTime;
				Repeats = (int)Obj.Repeats;

				txtBoxRepeats.Text = Obj.Repeats.ToString();
				lblRepeatsRange.Text = String.Format("({0} - {1})",RepeatsMin.ToString(),RepeatsMax.ToString());
			}
			else
			{
				double dOvershoot = Obj.CountingTime >= 0.5 ? 0.0 : 0.0;
				Obj.IntervalTime = (Obj.CountingTime + Obj.Delay + dOvershoot);
				// A single measurement divides by CountingTime + Delay directly. Example:
				// TotalTime 10, CountingTime 0.5, Delay 0.5 and RoundFactor 0 give (int)(10 / 1.0
				// + 1.0) = 11 repeats.
				Obj.Repeats = (int)(Obj.TotalTime / (Obj.CountingTime + Obj.Delay) + 1.0 + Obj.RoundFactor);

				IntervalTime = (double)Obj.IntervalTime;
				Repeats = (int)Obj.Repeats;

				txtBoxRepeats.Text = Obj.Repeats.ToString();
				lblRepeatsRange.Text = String.Format("({0} - {1})",RepeatsMin.ToString(),RepeatsMax.ToString());
			}
		}

		/// <summary>
		/// After the counter position is set, the filter lists are reloaded. In mono mode without
		/// an emission mono, only the emission filter combos are loaded. In every other case, both
		/// the emission and excitation pairs are loaded.
		/// </summary>
		private void radioBtnBottom_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioBtnBottom.Checked)
			{
				Obj.CounterPosition = 1;
			}
			else
			{
				Obj.CounterPosition = 0;
			}
            if (Obj.Use == (int)FluoroKineticsUseModes.MONO && !HasEmsMono)
                OnFilterLoad(bNew, Obj, Obj.EmsSlide, Obj.EmsSlide2, Obj.EmsFilter, Obj.EmsFilter2, comboBoxEmsFilter, comboBoxEmsFilter2);
            else
                OnFilterLoad(bNew, Obj, Obj.EmsSlide, Obj.EmsSlide2, Obj.ExcSlide, Obj.ExcSlide2, Obj.EmsFilter, Obj.EmsFilter2, Obj.ExcFilter, Obj.ExcFilter2, comboBoxEmsFilter, comboBoxEmsFilter2, comboBoxExcFilter, comboBoxExcFilter2);
		}

		private void txtBoxHv2_Validated(object sender, System.EventArgs e)
		{
			// Int32.TryParse without a culture uses the current culture, and it leaves
			// m_nHighVoltage at 0 on failure.
			Int32.TryParse(txtBoxHv2.Text, out m_nHighVoltage);
			HighVoltage_Validated(txtBoxHv2);
			bs.ResetBindings(false);
		}

		/// <summary>
		/// Each preset button turns manual mode off, stores its preset in Obj.HV and locks the
		/// manual box.
		/// </summary>
		private void radioBtnLow_Click(object sender, System.EventArgs e)
		{
			Obj.HvManual=false;
			Obj.HV = HvLow;
			txtBoxHv2.Enabled = false;
			bs.ResetBindings(false);
		}

		private void radioBtnMedium_Click(object sender, System.EventArgs e)
		{
			Obj.HvManual=false;
			Obj.HV = HvMedium;
			txtBoxHv2.Enabled = false;
			bs.ResetBindings(false);
		}

		private void radioBtnHigh_Click(object sender, System.EventArgs e)
		{
			Obj.HvManual=false;
			Obj.HV = HvHigh;
			txtBoxHv2.Enabled = false;
			bs.ResetBindings(false);
		}

		/// <summary>
		/// Manual mode does not change Obj.HV here. The value is taken only when txtBoxHv2 is
		/// validated.
		/// </summary>
		private void radioBtnManual_Click(object sender, System.EventArgs e)
		{
			Obj.HvManual=true;
			txtBoxHv2.Enabled = true;
			txtBoxHv2.Focus();
		}

        private void comboBoxUse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indices 0 to 3 select filter/filter, mono/mono, excitation filter with emission
            // mono, and excitation mono with emission filter. Any other index, such as -1 for no
            // selection, falls through to the refresh and the reloads.
            switch (comboBoxUse.SelectedIndex)
            {
                case 0:
                    FilterFilter();
                    break;
                case 1:
                    MonoMono();
                    break;
                case 2:
                    ExcFilterEmsMono();
                    break;
                case 3:
                    ExcMonoEmsFilter();
                    break;
            }

            bs.ResetBindings(false);

            if (HasAdjustableAperture && HasAperture)
                OnApertureLoad(comboBoxAperture, Obj, Obj.Aperture);
            if (HasExiOpt)
                OnExiOptLoad(comboBoxExcOptic, Obj, Obj.ExiOpt);
            if (HasEmiOpt)
                OnEmiOptLoad(comboBoxEmsOptic, Obj, Obj.EmiOpt);
            radioBtnFlash_CheckedChanged(new object(), new EventArgs());
        }

        /// <summary>
        /// Does the filter-mode panel and minimum setup of the radio handler, but it always enables
        /// bottom reading. It does not copy the wavelengths back from Obj.
        /// </summary>
        private void FilterFilter()
        {
            Obj.Use = (int)FluoroKineticsUseModes.FILTER;
            radioBtnBottom.Enabled = true;

            if (HasExcMono)
            {
                panelExcWavelength.Visible = false;
                panelExcWavelength2.Visible = false;
                panelExcFilter.Visible = true;
                panelExcFilter2.Visible = true;
                panelBeamSize.Visible = false;
                if (HasBeamSize)
                    panelCounterPos.Visible = (HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono);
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
            // The current slide and filter selections for both measurements are pushed into Obj
            // before the combos are reset.
            Obj.ExcSlide = ExcSlide;
            Obj.ExcFilter = ExcFilter;

            Obj.EmsSlide = EmsSlide;
            Obj.EmsFilter = EmsFilter;

            Obj.ExcSlide2 = ExcSlide2;
            Obj.ExcFilter2 = ExcFilter2;

            Obj.EmsSlide2 = EmsSlide2;
            Obj.EmsFilter2 = EmsFilter2;

            if (comboBoxExcFilter.Items.Count > 0)
                if ((ExcFilter == 0) || (ExcFilter >= ExcWavelengthXenonMin))
                    comboBoxExcFilter.SelectedIndex = 0;
            if (comboBoxExcFilter2.Items.Count > 0)
                if ((ExcFilter2 == 0) || (ExcFilter2 >= ExcWavelengthXenonMin))
                    comboBoxExcFilter2.SelectedIndex = 0;
            if (comboBoxEmsFilter.Items.Count > 0)
                if ((EmsFilter == 0) || (EmsFilter >= ExcWavelengthXenonMin))
                    comboBoxEmsFilter.SelectedIndex = 0;
            if (comboBoxEmsFilter2.Items.Count > 0)
                if ((EmsFilter2 == 0) || (EmsFilter2 >= ExcWavelengthXenonMin))
                    comboBoxEmsFilter2.SelectedIndex = 0;

            panelHv.Enabled = (HasCurrentFilterPMT && radioBtnFlash.Checked);
        }

        /// <summary>
        /// Unlike the mono radio path, this always sets Obj.Use to MONO, forces top reading and
        /// disables bottom reading. Setting radioBtnTop.Checked raises radioBtnTop_CheckedChanged
        /// when it was not already checked, which resets the counter position and aperture.
        /// </summary>
        private void MonoMono()
        {
            Obj.Use = (int)FluoroKineticsUseModes.MONO;
            radioBtnTop.Checked = true;
            radioBtnBottom.Enabled = false;

            // All four slit controls go through SetSlitWithLimits together, before the
            // monochromator-specific panels are updated.
            SetSlitWithLimits(numUpDownEmsSlitWidth, numUpDownEmsSlitWidth2, numUpDownExcSlitWidth, numUpDownExcSlitWidth2);
            if (HasExcMono)
            {
                panelExcFilter.Visible = false;
                panelExcFilter2.Visible = false;
                panelExcWavelength.Visible = true;
                panelExcWavelength2.Visible = true;
                if (radioBtnFlash.Checked)
                {
                    numUpDownExcWavelength.Minimum = ExcWavelengthXenonMin;
                    numUpDownExcWavelength2.Minimum = ExcWavelengthXenonMin;
                }
                else
                {
                    numUpDownExcWavelength.Minimum = ExcWavelengthHalogenMin;
                    numUpDownExcWavelength2.Minimum = ExcWavelengthHalogenMin;
                }
                Obj.ExcWavelength = ExcWavelength;
                Obj.ExcSlitWidth = ExcSlitWidth;
                Obj.ExcWavelength2 = ExcWavelength2;
                Obj.ExcSlitWidth2 = ExcSlitWidth2;
                panelBeamSize.Visible = HasAdjustableBeamSize && HasBeamSize;
                if (HasBeamSize)
                {
                    // Outside expert mode, the counter position is forced to top when the beam
                    // size panel takes over from the counter position panel.
                    if (!bExpert)
                        Obj.CounterPosition = 0;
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
                    numUpDownEmsWavelength.Minimum = ExcWavelengthXenonMin;
                    numUpDownEmsWavelength2.Minimum = ExcWavelengthXenonMin;
                }
                else
                {
                    numUpDownEmsWavelength.Minimum = ExcWavelengthHalogenMin;
                    numUpDownEmsWavelength2.Minimum = ExcWavelengthHalogenMin;
                }
                Obj.EmsWavelength = EmsWavelength;
                Obj.EmsSlitWidth = EmsSlitWidth;
                Obj.EmsWavelength2 = EmsWavelength2;
                Obj.EmsSlitWidth2 = EmsSlitWidth2;
            }
            panelHv.Enabled = (HasCurrentMonoPMT && radioBtnFlash.Checked);
        }
		#endregion

		// Use values as the single-file fluorescence controls write them (0 filter, 1 mono, 3 and
		// 4 the mixed paths on the two-monochromator readers).
		private enum FluoroKineticsUseModes { FILTER = 0, MONO = 1, EXC_MONO_CLA = 3, EMS_MONO_CLA = 4 }
	}
}
