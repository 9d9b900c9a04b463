/*
 * Loads a protocol object into a time-resolved fluorescence settings control and writes the edited
 * values back. UpdateControl(false) fills defaults when CountingTime is 0, works out the delay and
 * reading limits and the flashes per well, and loads the filter combos. It then picks the Use
 * panels and replays the checkbox and radio handlers so that panel visibility and enabling follow
 * the loaded data. UpdateControl(true) saves filters and optics according to Obj.Use, and sets
 * Cancel when a second measurement would mix filter slides. Obj, the binding source bs and the
 * control's cached wavelength, slit, slide and filter fields are shared by all handlers. Most
 * handlers write Obj directly and end with bs.ResetBindings(false) so the controls bound in
 * BindControls reread it.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

using Utilities;
using RenvaLin;
using ParaLayer;

namespace Wizard
{
	public partial class TrfLabelCtrl : DialogCtrl
	{
		#region public methods

		//-----------------------------------------------------------------------------
		public override void UpdateControl(bool bSaveAndValidate)
		{
   
			// Cancel is cleared on every call, so only a failed check in the current save can
			// leave it set.
			Cancel = false;
			// Validate runs before Obj is read or written, so the validation of the control that
			// has focus is handled first.
			Validate();

			if(!bSaveAndValidate)
			{
				// A CountingTime of 0 marks a protocol that was never set up. bNew records this
				// and is passed to OnFilterLoad further down.
				if(Obj.CountingTime == 0)
				{
					bNew = true;
					Obj.CountingTime = 1;
					Obj.MeasMode = 0;
					Obj.DelayBefore = 0;
					Obj.LampEnergy = 100;

					Obj.CounterPosition = 0;
					Obj.HV = HvMedium;
					// On MITHRAS, ExcAperture becomes 1 when PlateOrientation is 4 and 2
					// otherwise. In design mode it is fixed at 2.
					if(Ident == Constants.MITHRAS)
					{
						if(!DesignMode)
							Obj.ExcAperture = (byte)((Obj.PlateOrientation == 4)?1:2);
						else
							Obj.ExcAperture = 2;
					}
					
					// Aperture, ExiOpt and EmiOpt are given 255 only when the instrument has that
					// feature; their Save and Load helpers handle them later.
					if(HasAdjustableAperture && HasAperture)
						Obj.Aperture = 255;
					if(HasExiOpt)
						Obj.ExiOpt = 255;
					if(HasEmiOpt)
						Obj.EmiOpt = 255;

					Obj.SecondMeasurement = false;

					// The chained assignments give both measurement sets the same values (320/15
					// excitation, 615/15 emission). They go into the cached fields, not into Obj;
					// radioBtnMono_CheckedChanged copies them into Obj when mono is active.
					ExcWavelength2 = ExcWavelength = 320;
					ExcSlitWidth2 = ExcSlitWidth = 15;	
					EmsWavelength2 = EmsWavelength = 615;
					EmsSlitWidth2 = EmsSlitWidth = 15;	

					// These times are in µs, matching the labels written in SetTimeLimits.
					Obj.DelayTime   = 400;
					Obj.ReadingTime = 400;
					Obj.CycleTime = 2000;

					// Mono is checked unless the instrument has a filter PMT and is not
					// integrator-only or pulse-only. Current is checked only for integrator-only
					// or pulse-only instruments.
					if(HasEmsMono || HasExcMono)
					{
						if (HasOnlyIntegrator || HasOnlyPulse)
							radioBtnMono.Checked = true;
						else
							radioBtnMono.Checked = HasFilterPMT ? false : true;
						radioBtnCurrent.Checked = ((HasOnlyIntegrator || HasOnlyPulse) ? true : false);
					}
				}

				l_nLampEnergy = Obj.LampEnergy;

				// One cycle must hold the overhead, the delay and the reading time. With the
				// defaults, 2000 cycle and 400 reading, the delay maximum is 1600 - OverHead, and
				// the reading maximum is worked out the same way.
				TrfDelayTimeMax = Obj.CycleTime - OverHead - Obj.ReadingTime;
				TrfReadingTimeMax  = Obj.CycleTime - OverHead - Obj.DelayTime;

				// The int cast truncates the result toward zero, so a counting time shorter than
				// one cycle divided by FlashFactor gives 0 flashes.
				Obj.FlashesPerWell = (int)(Obj.CountingTime / Obj.CycleTime * FlashFactor);

				OnFilterLoad(bNew, Obj, Obj.EmsSlide, Obj.EmsSlide2, 
					Obj.ExcSlide, Obj.ExcSlide2, Obj.EmsFilter, 
					Obj.EmsFilter2, Obj.ExcFilter, Obj.ExcFilter2,
					comboBoxEmsFilter, comboBoxEmsFilter2, comboBoxExcFilter, comboBoxExcFilter2);

				// Only the manual HV box follows Obj.Manual here. The preset HV radio handlers
				// below set Obj.HvManual instead.
				txtBoxHv2.Enabled = Obj.Manual;

				// Bound controls only show direct writes to Obj after this reset.
				bs.ResetBindings(false);

				// Only TRISTAR2S, 3 and 5 with both monochromators get the mixed Use combo, and it
				// is shown only when there is a filter PMT. Every other case shows panelUse only
				// with a filter PMT.
				if((Ident == Constants.TRISTAR2S) || (Ident == Constants.TRISTAR3) || (Ident == Constants.TRISTAR5))
				{
					if(HasEmsMono && HasExcMono)
					{
						panelUse.Visible = false;
						panelUseMixed.Visible = HasFilterPMT;
						// Use 0, 1, 3 and 4 map to combo indexes 0, 1, 2 and 3. Any other Use
						// leaves the selection as it was.
						switch (Obj.Use)
						{
							case ((uint)Protocol.Use.ExcFilterEmsFilter):
								comboBoxUse.SelectedIndex = 0;	
								break;
							case ((uint)Protocol.Use.ExcMonoEmsMono):
								comboBoxUse.SelectedIndex = 1;
								break;
							case ((uint)Protocol.Use.ExcMonoEmsFilter):
								comboBoxUse.SelectedIndex = 2;
								break;
							case ((uint)Protocol.Use.ExcFilterEmsMono):
								comboBoxUse.SelectedIndex = 3;
								break;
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
  
				// The handlers are called directly with dummy arguments to apply the loaded state.
				// radioBtnMono runs last, so when its panelUse branch applies, its panelHv and
				// panelSensitivity settings replace those from radioBtnCurrent.
				checkBoxSecondMeasurement_CheckedChanged(new object(), new EventArgs());
				radioBtnCurrent_CheckedChanged(new object(), new EventArgs());
				radioBtnMono_CheckedChanged(new object(), new EventArgs());

				// The emission label and spinner use the same
				// ExcWavelengthXenonMin–ExcWavelengthMax range as excitation.
				lblExcWavelengthUnit.Text = String.Format("nm ({0} - {1} nm)", ExcWavelengthXenonMin.ToString(), ExcWavelengthMax.ToString());
				lblEmsWavelengthUnit.Text = String.Format("nm ({0} - {1} nm)", ExcWavelengthXenonMin.ToString(), ExcWavelengthMax.ToString());

				// The minimums are set again after radioBtnMono_CheckedChanged, which lowers them
				// to 0 in filter mode.
				numUpDownExcWavelength.Minimum = ExcWavelengthXenonMin;
				numUpDownEmsWavelength.Minimum = ExcWavelengthXenonMin;

				lblExcWavelengthUnit2.Text = String.Format("nm ({0} - {1} nm)", ExcWavelengthXenonMin.ToString(), ExcWavelengthMax.ToString());
				lblEmsWavelengthUnit2.Text = String.Format("nm ({0} - {1} nm)", ExcWavelengthXenonMin.ToString(), ExcWavelengthMax.ToString());
				numUpDownExcWavelength2.Minimum = ExcWavelengthXenonMin;
				numUpDownEmsWavelength2.Minimum = ExcWavelengthXenonMin;
			}	
			else
			{
				// Each Use saves only the optics that are filters in that mode. The combos are
				// read only if they hold items, and the cached slide and filter fields are then
				// copied into Obj.
				if (Obj.Use == (uint)Protocol.Use.ExcFilterEmsFilter)
				{
					// If for any reason a "Bot" protocol was converted into a "Top",
					// we get no item in the Get..SlideNameComboBoxes. So we have to ask ...
					if(comboBoxEmsFilter.Items.Count>0)  OnFilterSave(comboBoxEmsFilter, comboBoxEmsFilter2, comboBoxExcFilter, comboBoxExcFilter2);

					Obj.EmsSlide  = EmsSlide;
					Obj.EmsFilter = EmsFilter;
					Obj.EmsSlide2  = EmsSlide2;
					Obj.EmsFilter2 = EmsFilter2;
	
					Obj.ExcSlide  = ExcSlide;
					Obj.ExcFilter = ExcFilter;
					Obj.ExcSlide2  = ExcSlide2;
					Obj.ExcFilter2 = ExcFilter2;

					if(HasExiOpt)
						Obj.ExiOpt = OnExiOptSave(comboBoxExcOptic, Obj);
					if(HasEmiOpt)
						Obj.EmiOpt = OnEmiOptSave(comboBoxEmsOptic, Obj);
				}
				else
				if (Obj.Use == (uint)Protocol.Use.ExcMonoEmsMono)
				{
					// see above ...
					if(!HasEmsMono && HasFilterPMT && (comboBoxEmsFilter.Items.Count>0))   
						OnFilterSave(comboBoxEmsFilter, comboBoxEmsFilter2);

					// In mono-mono mode, emission filters are saved only on an instrument with no
					// emission mono but with a filter PMT.
					if(!HasEmsMono && HasFilterPMT)
					{
						Obj.EmsSlide  = EmsSlide;
						Obj.EmsFilter = EmsFilter;
						Obj.EmsSlide2  = EmsSlide2;
						Obj.EmsFilter2 = EmsFilter2;
	
						if(HasEmiOpt)
							Obj.EmiOpt = OnEmiOptSave(comboBoxEmsOptic, Obj);
					}
				}
				else
				if (Obj.Use == (uint)Protocol.Use.ExcMonoEmsFilter)
				{
					// see above ...
					if(comboBoxExcFilter.Items.Count>0)   
						OnFilterSave(null, null, comboBoxExcFilter, comboBoxExcFilter2);

					// For Use 3, OnFilterSave received null for the emission combos, and only the
					// excitation slide and filters are copied back.
					Obj.ExcSlide  = ExcSlide;
					Obj.ExcFilter = ExcFilter;
					Obj.ExcSlide2  = ExcSlide2;
					Obj.ExcFilter2 = ExcFilter2;
	
					if(HasExiOpt)
						Obj.ExiOpt = OnExiOptSave(comboBoxExcOptic, Obj);
				}
				else
				if (Obj.Use == (uint)Protocol.Use.ExcFilterEmsMono)
				{
					// see above ...
					if(comboBoxEmsFilter.Items.Count>0)   
						OnFilterSave(comboBoxEmsFilter, comboBoxEmsFilter2);

					// For Use 4, only the emission combos are saved, and only the emission slide
					// and filters are copied back.
					Obj.EmsSlide  = EmsSlide;
					Obj.EmsFilter = EmsFilter;
					Obj.EmsSlide2  = EmsSlide2;
					Obj.EmsFilter2 = EmsFilter2;

					if(HasEmiOpt)
						Obj.EmiOpt = OnEmiOptSave(comboBoxEmsOptic, Obj);
				}

				if(HasAdjustableAperture && HasAperture)
					Obj.Aperture = OnApertureSave(comboBoxAperture, Obj);

				// DelayBefore is zeroed when the delay is not used, so a value typed earlier is
				// not stored.
				if(!Obj.UseDelayBefore)
					Obj.DelayBefore = 0;

				// With a second measurement in filter-filter mode, both sets must use the same
				// emission slide and then the same excitation slide. Either mismatch shows the
				// same message, focuses comboBoxExcFilter and sets Cancel.
				if (Obj.SecondMeasurement && (Obj.Use == (uint)Protocol.Use.ExcFilterEmsFilter) 
					&& (Obj.EmsSlide != Obj.EmsSlide2))
				{
					MessageBox.Show(this, Utilities.Properties.Resources.strMixingFilterSlides, Text);
							
					ActiveControl = comboBoxExcFilter;
					Cancel = true;
				}					
				else
					if (Obj.SecondMeasurement && (Obj.Use == (uint)Protocol.Use.ExcFilterEmsFilter) 
						&& (Obj.ExcSlide != Obj.ExcSlide2))
				{
					MessageBox.Show(this, Utilities.Properties.Resources.strMixingFilterSlides, Text);
							
					ActiveControl = comboBoxExcFilter;
					Cancel = true;
				}					
			}	
		}

		#endregion

		#region private methods

		//-----------------------------------------------------------------------------
		private void BindControls()
		{	
			// DataSource must be Obj before the Bind helpers, which bind each control to the named
			// Obj property through bs.
			bs.DataSource = Obj;
			
			BindText(txtBoxName, "Name");
			BindChecked(checkBoxUseDelay, "UseDelayBefore");
			BindDouble(txtBoxDelayBefore, "DelayBefore");
			BindDouble(txtBoxCountingTime, "CountingTime");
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
			BindChecked(radioBtnFilters, "Filters");
			BindChecked(radioBtnMono, "Mono");
			BindChecked(radioBtnTop, "Top");
			BindChecked(radioBtnBottom, "Bottom");
			BindChecked(radioBtnCurrent, "Counter");
			// txtBoxHv and txtBoxHv2 are both bound to HV, so each shows the other's changes after
			// a reset.
			BindInt(txtBoxHv, "HV");
			BindInt(txtBoxHv2, "HV");
            // The aperture radios are bound only on MITHRAS, and the beam size radios only with
            // HasBeamSize.
            if(Ident == Constants.MITHRAS)
            {
			    BindChecked(radioBtnApertureSmall, "Small");
			    BindChecked(radioBtnApertureWide, "Wide");
            }
			BindChecked(radioBtnLow, "Low");
			BindChecked(radioBtnMedium, "Medium");
			BindChecked(radioBtnHigh, "High");
			BindChecked(radioBtnManual, "Manual");
			if(HasBeamSize)
			{
				BindChecked(radioBtnBeamSizeDefault, "DefaultBeam");
				BindChecked(radioBtnBeamSizeNarrow, "NarrowBeam");
				BindChecked(radioBtnBeamSizeWide, "WideBeam");
			}

			BindChecked(radioBtnByPlate, "ByPlate");
			BindChecked(radioBtnByWell, "ByWell");
			BindInt(txtBoxCycleTime, "CycleTime");
			BindInt(txtBoxDelayTime, "DelayTime");
			BindInt(txtBoxReadingTime, "ReadingTime");
			BindInt(txtBoxFlashesPerWell, "FlashesPerWell");
		}

		//-----------------------------------------------------------------------------
		private void SetTimeLimits()
		{
			// Only the range labels are written here; the limits are not applied to the values.
			lblCycleTimeRange.Text = string.Format("({0} - {1} µs)", TrfCycleTimeMin.ToString(), TrfCycleTimeMax.ToString());
			lblDelayTimeRange.Text = string.Format("({0} - {1} µs)", TrfDelayTimeMin.ToString(), TrfDelayTimeMax.ToString());
			lblReadingTimeRange.Text = string.Format("({0} - {1} µs)", TrfReadingTimeMin.ToString(), TrfReadingTimeMax.ToString());
		}
        #endregion

        #region event handling

		//-----------------------------------------------------------------------------
		private void btnOk_Click(object sender, EventArgs e)
		{
			UpdateControl(true);
		}

		//-----------------------------------------------------------------------------
		private void btnCancel_Click(object sender, EventArgs e)
		{
			Cancel = false;
		}

		//-----------------------------------------------------------------------------
		private void radioBtnFlash_CheckedChanged(object sender, EventArgs e)
		{
		}

		//-----------------------------------------------------------------------------
		private void txtBoxLampEnergy_TextChanged(object sender, EventArgs e)
		{
			// TryParse overwrites nValue with 0 when parsing fails, so the -1 is never kept. "150"
			// becomes 100 and "abc" becomes 0 before the trackbar is set.
			int nValue = -1;
			int.TryParse(txtBoxLampEnergy.Text, out nValue);

			if(nValue < 0)
				nValue = 0;
			else if(nValue > 100)
				nValue = 100;
			Obj.LampEnergy = (byte)nValue;
			trackBarLampEnergy.Value = Obj.LampEnergy;	
			bs.ResetBindings(false);
		}

		//-----------------------------------------------------------------------------
		private void trackBarLampEnergy_Scroll(object sender, EventArgs e)
		{
			Obj.LampEnergy = (byte)trackBarLampEnergy.Value;	
			bs.ResetBindings(false);
		}

		//-----------------------------------------------------------------------------
		private void radioBtnCurrent_CheckedChanged(object sender, EventArgs e)
		{
			// The HV and sensitivity panels are enabled only in current mode, and only when the
			// chosen optics (filters or mono) has a current-capable PMT.
			if(radioBtnCurrent.Checked)
				Obj.Counter = (int)Detector.Current;
			else
				Obj.Counter = (int)Detector.Integrating;
			panelHv.Enabled = (((HasCurrentFilterPMT && radioBtnFilters.Checked) || (HasCurrentMonoPMT && radioBtnMono.Checked)) && radioBtnCurrent.Checked);
			panelSensitivity.Enabled = (((HasCurrentFilterPMT && radioBtnFilters.Checked) || (HasCurrentMonoPMT && radioBtnMono.Checked)) && radioBtnCurrent.Checked);
		}

		//-----------------------------------------------------------------------------
		private void radioBtnMono_CheckedChanged(object sender, EventArgs e)
		{
			// Everything up to the bindings reset runs only when the plain Use panel is shown.
			// With the mixed combo, comboBoxUse_SelectedIndexChanged sets the mode instead.
			if (panelUse.Visible && !panelUseMixed.Visible)
			{
				if(radioBtnMono.Checked)
				{
					// On TRISTAR models, an excitation mono alone sets Use 4 and an emission mono
					// alone sets Use 3. Having both or neither leaves Use unchanged. Other
					// instruments set Use 1.
					if((Ident == Constants.TRISTAR2S) || (Ident == Constants.TRISTAR3) || (Ident == Constants.TRISTAR5))
					{
						if(HasExcMono && !HasEmsMono)
							Obj.Use = (uint)Protocol.Use.ExcFilterEmsMono;
						else
							if(!HasExcMono && HasEmsMono)
							Obj.Use = (uint)Protocol.Use.ExcMonoEmsFilter;
					}	
					else
						Obj.Use = (uint)Protocol.Use.ExcMonoEmsMono;
			
					// The filter panels are swapped for wavelength panels, and the cached values
					// are copied into Obj so a protocol read as filters gets valid wavelengths.
					if(HasExcMono)
					{
						panelExcFilter.Visible = false;
						panelExcFilter2.Visible = false;
						panelExcWavelength.Visible = true;
						panelExcWavelength2.Visible = true;

						Obj.ExcWavelength = ExcWavelength;
						Obj.ExcSlitWidth  = ExcSlitWidth;	
						Obj.ExcWavelength2 = ExcWavelength2;
						Obj.ExcSlitWidth2  = ExcSlitWidth2;	
						panelBeamSize.Visible = HasAdjustableBeamSize && HasBeamSize;
					}

					if(HasEmsMono)
					{
						panelEmsWavelength.Visible = true;
						panelEmsWavelength2.Visible = true;
						panelEmsFilter.Visible = false;
						panelEmsFilter2.Visible = false;

						Obj.EmsWavelength = EmsWavelength;
						Obj.EmsSlitWidth  = EmsSlitWidth;	
						Obj.EmsWavelength2 = EmsWavelength2;
						Obj.EmsSlitWidth2  = EmsSlitWidth2;
					}

					panelCounter.Enabled = !HasOnly && (HasIntegFilterPMT || HasIntegMonoPMT);
					// When current is checked but there is no integrating mono PMT, Counter is set
					// to Integrating while the radio stays checked.
					if (radioBtnCurrent.Checked && !HasIntegMonoPMT)
						Obj.Counter = (int)Detector.Integrating;
					panelHv.Enabled = (HasCurrentMonoPMT && radioBtnCurrent.Checked);
					panelSensitivity.Enabled = (HasCurrentMonoPMT && radioBtnCurrent.Checked);
				}
				else
				{
					// Filter mode sets Use 0 and hides the wavelength panels.
					Obj.Use = (uint)Protocol.Use.ExcFilterEmsFilter;
						
					if(HasExcMono)
					{
						panelExcWavelength.Visible = false;
						panelExcWavelength2.Visible = false;
						panelExcFilter.Visible = true;
						panelExcFilter2.Visible = true;
						panelBeamSize.Visible = false;
						
						// The spinner minimums drop to 0 so the bound values below
						// ExcWavelengthXenonMin are still accepted while the spinners are hidden.
						// UpdateControl sets the wavelength minimums again.
						numUpDownExcWavelength.Minimum = 0;
						numUpDownExcSlitWidth.Minimum = 0;	
						numUpDownExcWavelength2.Minimum = 0;
						numUpDownExcSlitWidth2.Minimum = 0;	
					}

					if(HasEmsMono)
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
					// The cached values are taken from Obj only when Obj holds a real mono
					// wavelength. Otherwise a filter protocol's values would replace the cached
					// defaults that mono mode copies back.
					if(Obj.ExcWavelength>=ExcWavelengthXenonMin)
					{
						ExcWavelength  = Obj.ExcWavelength;
						ExcSlitWidth = Obj.ExcSlitWidth;

						EmsWavelength  = Obj.EmsWavelength;
						EmsSlitWidth = Obj.EmsSlitWidth;
	
						ExcWavelength2  = Obj.ExcWavelength2;
						ExcSlitWidth2 = Obj.ExcSlitWidth2;

						EmsWavelength2  = Obj.EmsWavelength2;
						EmsSlitWidth2 = Obj.EmsSlitWidth2;
					}

					Obj.ExcSlide  = ExcSlide;
					Obj.ExcFilter = ExcFilter;
					Obj.EmsSlide  = EmsSlide;
					Obj.EmsFilter = EmsFilter;
					Obj.ExcSlide2  = ExcSlide2;
					Obj.ExcFilter2 = ExcFilter2;
					Obj.EmsSlide2  = EmsSlide2;
					Obj.EmsFilter2 = EmsFilter2;

					if(radioBtnFilters.Checked)
					{
						panelCounter.Enabled = !HasOnly && (HasIntegFilterPMT || HasIntegMonoPMT);
					}
					panelHv.Enabled = (HasCurrentFilterPMT && radioBtnCurrent.Checked);
					panelSensitivity.Enabled = (HasCurrentFilterPMT && radioBtnCurrent.Checked);
				}

				// Bottom reading is enabled by the capability for the current mode:
				// HasCountingBelowMono for mono, HasBottomReadingFilter for filters.
				if(HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono)
				{
					radioBtnBottom.Enabled = (radioBtnMono.Checked ? HasCountingBelowMono : HasBottomReadingFilter);
				}
				bs.ResetBindings(false);
			}

			// The aperture and optic combos are reloaded on every call, even when the Use branch
			// above was skipped.
			if(HasAdjustableAperture && HasAperture)
				OnApertureLoad(comboBoxAperture, Obj, Obj.Aperture);

			if(HasExiOpt)
				OnExiOptLoad(comboBoxExcOptic, Obj, Obj.ExiOpt);

			if(HasEmiOpt)
				OnEmiOptLoad(comboBoxEmsOptic, Obj, Obj.EmiOpt);
		}

		//-----------------------------------------------------------------------------
		private void radioBtnTop_CheckedChanged(object sender, EventArgs e)
		{
			if(Ident == Constants.MITHRAS)
				panelExcAperture.Enabled = radioBtnTop.Checked;

			// Top is stored as CounterPosition 0 and bottom as 1. Bottom forces ExcAperture to 2,
			// and top keeps its current value.
			Obj.CounterPosition = (byte)((radioBtnTop.Checked)?0:1);
			Obj.ExcAperture = (byte)((Obj.CounterPosition == 1)?
				2:Obj.ExcAperture);
			bs.ResetBindings(false);
		}

		//-----------------------------------------------------------------------------
		private void checkBoxSecondMeasurement_CheckedChanged(object sender, EventArgs e)
		{
			panelExcFilter2.Enabled = checkBoxSecondMeasurement.Checked;
			panelExcWavelength2.Enabled = checkBoxSecondMeasurement.Checked;
			panelEmsFilter2.Enabled = checkBoxSecondMeasurement.Checked;
			panelEmsWavelength2.Enabled = checkBoxSecondMeasurement.Checked;
		}

		//-----------------------------------------------------------------------------
		private void txtBoxCountingTime_Validated(object sender, EventArgs e)
		{
			// The text is parsed with the OS culture into m_dTime. If parsing fails, m_dTime
			// becomes 0, and the flashes computed from it become 0.
			double.TryParse(txtBoxCountingTime.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dTime);
			CountingTime_Validated(txtBoxCountingTime);

			Obj.FlashesPerWell = (int)((double)m_dTime / Obj.CycleTime * FlashFactor);

			bs.ResetBindings(false);
		}

		//-----------------------------------------------------------------------------
		private void txtBoxCycleTime_Validated(object sender, EventArgs e)
		{
			// The maximum for the larger of delay and reading time is worked out first, then
			// bindings are refreshed before the other maximum is worked out. Flashes per well
			// follow the new cycle time.
			int.TryParse(txtBoxCycleTime.Text, out m_nTrfCycleTime);
			TrfCycleTime_Validated(txtBoxCycleTime);

			if(Obj.DelayTime > Obj.ReadingTime)
			{
				TrfDelayTimeMax = Obj.CycleTime - OverHead - Obj.ReadingTime;
				bs.ResetBindings(false);
				TrfReadingTimeMax = Obj.CycleTime - OverHead - Obj.DelayTime;
			}			
			else
			{
				TrfReadingTimeMax = Obj.CycleTime - OverHead - Obj.DelayTime;
				bs.ResetBindings(false);
				TrfDelayTimeMax = Obj.CycleTime - OverHead - Obj.ReadingTime;
			}
			Obj.FlashesPerWell = (int)(Obj.CountingTime / Obj.CycleTime * FlashFactor);

			SetTimeLimits();
			bs.ResetBindings(false);
		}

		//-----------------------------------------------------------------------------
		private void txtBoxDelayTime_Validated(object sender, EventArgs e)
		{
			int.TryParse(txtBoxDelayTime.Text, out m_nTrfDelayTime);
			TrfDelayTime_Validated(txtBoxDelayTime);

			// A new delay only changes the reading maximum. For example, with cycle 2000 and delay
			// 600, the reading maximum becomes 1400 - OverHead.
			TrfReadingTimeMax = Obj.CycleTime - OverHead - Obj.DelayTime;

			Obj.FlashesPerWell = (int)(Obj.CountingTime / Obj.CycleTime * FlashFactor);

			SetTimeLimits();
			bs.ResetBindings(false);
		}

		//-----------------------------------------------------------------------------
		private void txtBoxReadingTime_Validated(object sender, EventArgs e)
		{
			int.TryParse(txtBoxReadingTime.Text, out m_nTrfReadingTime);
			TrfReadingTime_Validated(txtBoxReadingTime);

			// A new reading time only changes the delay maximum, the mirror of the delay handler.
			TrfDelayTimeMax = Obj.CycleTime - OverHead - Obj.ReadingTime;

			Obj.FlashesPerWell = (int)(Obj.CountingTime / Obj.CycleTime * FlashFactor);
			
			SetTimeLimits();
			bs.ResetBindings(false);
		}

		//-----------------------------------------------------------------------------
		private void checkBoxUseDelay_CheckedChanged(object sender, EventArgs e)
		{
			txtBoxDelayBefore.Enabled = checkBoxUseDelay.Checked;
		}

		//-----------------------------------------------------------------------------
		private void txtBoxDelayBefore_Validated(object sender, EventArgs e)
		{
			double.TryParse(txtBoxDelayBefore.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dDelay);
			DelayTime_Validated(txtBoxDelayBefore);
			bs.ResetBindings(false);
		}

		//-----------------------------------------------------------------------------
		private void txtBoxHv2_Validated(object sender, EventArgs e)
		{
			int.TryParse(txtBoxHv2.Text, out m_nHighVoltage);
			HighVoltage_Validated(txtBoxHv2);
			bs.ResetBindings(false);
		}

		//-----------------------------------------------------------------------------
		private void radioBtnLow_Click(object sender, EventArgs e)
		{
			// Each preset sets its HV value and locks the manual box. Manual keeps the current HV
			// and does not reset the bindings.
			Obj.HvManual = false;
			Obj.HV = HvLow;

			txtBoxHv2.Enabled = false;
			bs.ResetBindings(false);
		}

		//-----------------------------------------------------------------------------
		private void radioBtnMedium_Click(object sender, EventArgs e)
		{
			Obj.HvManual = false;
			Obj.HV = HvMedium;
			txtBoxHv2.Enabled = false;
			bs.ResetBindings(false);
		}

		//-----------------------------------------------------------------------------
		private void radioBtnHigh_Click(object sender, EventArgs e)
		{
			Obj.HvManual = false;
			Obj.HV = HvHigh;
			txtBoxHv2.Enabled = false;
			bs.ResetBindings(false);
		}

		//-----------------------------------------------------------------------------
		private void radioBtnManual_Click(object sender, EventArgs e)
		{
			Obj.HvManual = true;
			txtBoxHv2.Enabled = true;
			txtBoxHv2.Focus();
		}

		//-----------------------------------------------------------------------------
		private void comboBoxUse_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 2 calls ExcFilterEmsMono and index 3 calls ExcMonoEmsFilter. After that the
			// aperture and optic combos are reloaded for the new mode.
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

			if(HasAdjustableAperture && HasAperture)
				OnApertureLoad(comboBoxAperture, Obj, Obj.Aperture);

			if(HasExiOpt)
				OnExiOptLoad(comboBoxExcOptic, Obj, Obj.ExiOpt);

			if(HasEmiOpt)
				OnEmiOptLoad(comboBoxEmsOptic, Obj, Obj.EmiOpt);

			radioBtnFlash_CheckedChanged(new object(), new EventArgs());
		}
        #endregion

		// Values of the names above, as the other fluorescence controls write them. Use 3 is listed
		// third in comboBoxUse and saves the excitation filters, Use 4 the emission filters.
		private static class Protocol
		{
			/// <summary>
			/// These values are cast to uint and compared with Obj.Use. No member has the value 2.
			/// </summary>
			public enum Use { ExcFilterEmsFilter = 0, ExcMonoEmsMono = 1, ExcMonoEmsFilter = 3, ExcFilterEmsMono = 4 }
		}
		/// <summary>
		/// These values are stored in Obj.Counter as int by the Current radio handlers.
		/// </summary>
		private enum Detector { Integrating = 0, Current = 1 }
	}
}
