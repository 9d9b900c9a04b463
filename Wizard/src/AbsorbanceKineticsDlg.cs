/*
 * Edits one absorbance-kinetics step held in an ExtAbsorbanceKineticsObj. The Load handler copies
 * that object's fields into the controls, seeding defaults when CountingTime is zero. The OK
 * handler copies the fields back once ValidateForm passes. Total time, counting time and delay
 * determine a derived repeat count and interval time through CalculateRepeats, which runs after
 * each of those boxes validates and again on OK. Lamp energy is edited as 0–100 but stored either
 * as is or scaled to 0–65535 depending on Ident, with 1 stored for Auto. Shake settings live in
 * the m_d/m_n fields, are edited through ShakeDlg, and the measurement filter is listed from
 * Filter and parsed back from the combo text.
 */
using System;
using System.Windows.Forms;
using ParaLayer;
using Utilities;
using Utilities.Properties;
using System.Globalization;

namespace Wizard
{
	/// <summary>
	/// Dialog for an absorbance kinetics step; the one-argument constructor must be used before
	/// showing it, because Load and OK both dereference obj.
	/// </summary>
	public class AbsorbanceKineticsDlg : Dialog
	{
		/// <summary>
		/// The step being edited, read on Load and overwritten on OK; assigned only by the
		/// one-argument constructor.
		/// </summary>
		private ExtAbsorbanceKineticsObj obj;
		/// <summary>
		/// ABS is the only mode and is written to MeasMode as the default when a fresh step is
		/// seeded.
		/// </summary>
		private enum AbsorbanceModes { ABS = 1 }

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Label lblDelayRange;
		public System.Windows.Forms.TextBox txtBoxDelay;
		private System.Windows.Forms.Label lblDelay;
		private System.Windows.Forms.Label lblRepeatsRange;
		public System.Windows.Forms.TextBox txtBoxRepeats;
		private System.Windows.Forms.CheckBox checkBoxUseShake;
		private System.Windows.Forms.Label lblTotalTimeRange;
		public System.Windows.Forms.TextBox txtBoxTotalTime;
		private System.Windows.Forms.Label lblTotalTime;
		private System.Windows.Forms.TrackBar trackBarLampEnergy;
		private System.Windows.Forms.Label lblCountingTimeRange;
		private System.Windows.Forms.TextBox txtBoxLampEnergy;
		private System.Windows.Forms.Label lblLampEnergy;
		public System.Windows.Forms.TextBox txtBoxCountingTime;
		private System.Windows.Forms.Label lblCountingTime;
		public System.Windows.Forms.TextBox txtBoxName;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblUse;
		private System.Windows.Forms.RadioButton radioBtnMono;
		private System.Windows.Forms.Label lblLamp;
		private System.Windows.Forms.RadioButton radioBtnHalogen;
		private System.Windows.Forms.Label lblRepeats;
		private System.Windows.Forms.RadioButton radioBtnFlash;
        private System.Windows.Forms.RadioButton radioBtnFilters;
		private System.Windows.Forms.Panel panelUse;
		private System.Windows.Forms.Panel panelLamp;
        private System.Windows.Forms.Panel panelWavelength;
        private System.Windows.Forms.Label lblMeasSlitWidthUnit;
        private System.Windows.Forms.Label lblMeasSlitWidth;
        private System.Windows.Forms.NumericUpDown numUpDownMeasSlitWidth;
        private System.Windows.Forms.Label lblMeasWavelengthUnit;
        private System.Windows.Forms.Label lblMeasWavelength;
        private System.Windows.Forms.NumericUpDown numUpDownMeasWavelength;
        private System.Windows.Forms.Panel panelFilters;
        private System.Windows.Forms.Label lblMeasFilter;
        private System.Windows.Forms.ComboBox comboBoxMeasFilter;
        private CheckBox chkBoxAuto;

		public AbsorbanceKineticsDlg()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
        }

        public AbsorbanceKineticsDlg(Object o)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The cast throws InvalidCastException if the argument is not an
			// ExtAbsorbanceKineticsObj.
			obj = (ExtAbsorbanceKineticsObj) o;
			mainPara = obj.MainPara;
		}

		private void AbsorbanceKineticsDlg_Load(object sender, EventArgs e)
		{
            // Read first, because the panel setup, the default lamp energy and the lamp-energy
            // display all branch on it.
            Ident = Constants.Ident;

			// For these three identifiers the lamp and use choices are fixed and hidden. Checking
			// Halogen unchecks Flash, which runs radioBtnFlash_CheckedChanged. Checking Filters
			// unchecks Mono, which runs radioBtnMono_CheckedChanged and shows the filter panel.
			if ((Ident == 38099) || (Ident == 49178) || (Ident == 56550))
			{
                radioBtnHalogen.Checked = true;
                radioBtnFilters.Checked = true;

                radioBtnFlash.Enabled = false;
                radioBtnMono.Enabled = false;

				panelLamp.Visible = false;
				panelUse.Visible = false;
                obj.Use = 0;
            }

            #region NAME
            //Name
            txtBoxName.Text = obj.Name;
            #endregion

            #region TOTAL TIME
            //
            //TotalTime
            if (obj.CountingTime == 0)
			{
				// A zero counting time marks a step never configured, so defaults are seeded.
				// Repeats becomes (int)(1 / 0.1 + 1 + RoundFactor), which is 11 when RoundFactor
				// is between 0 and 1.
				obj.TotalTime = 1; 
				obj.CountingTime = 0.1;
                obj.MeasMode = (uint) AbsorbanceModes.ABS;
                // The default is 5000 on the 0–65535 scale; for 56550 it is stored already as a
                // percentage, 5000 * 100 / 65535 = 7.63, rounded to 8, so both branches display 8.
                obj.LampEnergy = (Ident == 56550) ? (int)Math.Round(5000 * 100 / 65535.0) : 5000;
				obj.Repeats = (int)(obj.TotalTime / obj.CountingTime + 1 + obj.RoundFactor);

				obj.ShakeSpeed = 3;
				obj.Diameter = 0.5;
				obj.Type = 1;
			}
            // "f" + 2 gives "f2", two decimals formatted in the OS culture, the same culture
            // CalculateRepeats and OK parse with.
            txtBoxTotalTime.Text = ((double) obj.TotalTime).ToString("f" + 2, Constants.OSCultureInfo);
            lblTotalTimeRange.Text = string.Format("({0} - {1} s)", TotalTimeMin.ToString(), TotalTimeMax.ToString());
			#endregion

			#region COUNTING TIME

			//
			//CountingTime
            txtBoxCountingTime.Text = ((double)obj.CountingTime).ToString("f" + 2, Constants.OSCultureInfo);
            lblCountingTimeRange.Text = string.Format("({0} - {1} s)", TimeMin.ToString("f" + 2, Constants.OSCultureInfo), TimeMax.ToString());
			#endregion
		
			#region REPEATS
			//
			//Repeats
			txtBoxRepeats.Text = obj.Repeats.ToString();
            lblRepeatsRange.Text = string.Format("({0} - {1})", RepeatsMin.ToString(), RepeatsMax.ToString());
			#endregion

			#region DELAY
			//
			//Delay
            txtBoxDelay.Text = ((double)obj.Delay).ToString("f" + 2, Constants.OSCultureInfo);
            lblDelayRange.Text = string.Format("({0} - {1} s)", DelayMin.ToString(), DelayMax.ToString());	
			#endregion

			//IntervalTime
			m_dIntervalTime = obj.IntervalTime;

			#region LAMPENERGY

			//
			//LampEnergy
			int ledValue = 0;
            // A stored 1 means Auto on both paths. For 56550 the stored value is already a
            // percentage; otherwise it is scaled from 0–65535, e.g. 32768 * 100 / 65535 rounds to
            // 50. Setting the text runs txtBoxLampEnergy_TextChanged, which clamps to 0–100 and
            // moves the track bar.
            if (Ident == 56550)
            {
                if (obj.LampEnergy == 1)
                {
                    ledValue = 0;
                    chkBoxAuto.Checked = true;
                    txtBoxLampEnergy.Enabled = false;
                    trackBarLampEnergy.Enabled = false;
                    txtBoxLampEnergy.Text = Resources.strAuto;
                }
                else
                {
                    ledValue = obj.LampEnergy;
                    chkBoxAuto.Checked = false;
                    txtBoxLampEnergy.Text = ledValue.ToString();
                }
            }
            else
            {
                if (obj.LampEnergy == 1)
                {
                    ledValue = 0;
                    chkBoxAuto.Checked = true;
                    txtBoxLampEnergy.Enabled = false;
                    trackBarLampEnergy.Enabled = false;
                    txtBoxLampEnergy.Text = Resources.strAuto;
                }
                else
                {
                    ledValue = (int)Math.Round((obj.LampEnergy * 100 / 65535.0));
                    chkBoxAuto.Checked = false;
                    txtBoxLampEnergy.Text = ledValue.ToString();
                }
            }
            #endregion

            //
			//UseShake
			checkBoxUseShake.Checked = obj.UseShake;
			
			//Use this values for the Shake Dialog, in each case they will be overwriten
			m_dDuration = obj.Delay == 0 ? 0.5 : obj.Delay;
			m_nSpeed = obj.ShakeSpeed;
			m_dDiameter = obj.Diameter;
			m_nType = obj.Type;

            // Runs last, after obj's MeasSlide and MeasFilter are available to preselect the
            // matching entry.
            LoadFilters();
        }

        /// <summary>
        /// Walks the filter list from FirstID through NextID until -1. It keeps entries whose slide
        /// position is 2, 4, 6 or 8 and whose UseWithPhotometry is true, and lists each as "name -
        /// Slot &lt;letter&gt;&lt;slot&gt;", the text SaveFilters later parses. m_nMeasFilter gets
        /// the list index of the entry whose slot and slide match the stored step.
        /// </summary>
        private void LoadFilters()
        {
            int slidePosition;
            int slideId;
            int slotId;
            string sName;
            bool isUmbelliferone;
            int index = 0;

            FilterSlide filterSlide = new FilterSlide();
            Filter filter = new Filter();

            #region SET MEASUREMENT FILTER
            //Load the filters in the combobox
            int measSlide = obj.MeasSlide;
            // A stored slide of 0 is compared as position 2, the first even position accepted
            // below.
            if (measSlide == 0)
            {
                measSlide = measSlide * 2 + 2;
            }
            comboBoxMeasFilter.Items.Clear();
            int filterId = 1;
            do
            {
                if (1 == filterId)
                {
                    slideId = filter.FirstID();
                }
                else
                {
                    slideId = filter.NextID();
                }
                if (-1 == slideId)
                {
                    break;
                }
                sName = filter.GetNameFromID(slideId);
                slidePosition = filter.GetSlideIDFromID(slideId);
                filter.GetFilterTypeFromID(slideId);
                slotId = filter.GetSlotNumberFromID(slideId);

                isUmbelliferone = filter.UseWithPhotometry;

                bool found = false;
                // Tests fPos = 2, 4, 6, 8; any other slide position leaves found false and the
                // filter is not listed.
                int fPos = 2;
                do
                {
                    if (slidePosition == fPos)
                    {
                        found = true;
                        break;
                    }
                    fPos += 2;
                } while (fPos < 9);

                if (found && isUmbelliferone)
                {
                    string sSlot = String.Format("{0} - Slot {1}{2}", sName,
                        Convert.ToChar(filterSlide.GetSlideIndexFromID(slidePosition)), slotId);
                    comboBoxMeasFilter.Items.Add(sSlot);
                    // index counts only listed entries, so it matches the combo index of the entry
                    // just added.
                    if (slotId == obj.MeasFilter && slidePosition == measSlide)
                    {
                        m_nMeasFilter = index;
                    }
                    index++;
                }

                // Next filter
                filterId++;
            } while (true) ;

            // If nothing matched, m_nMeasFilter keeps the value it already had.
            if (comboBoxMeasFilter.Items.Count > 0)
            {
                comboBoxMeasFilter.SelectedIndex = m_nMeasFilter;
            }
            #endregion
        }

        /// <summary>
        /// ValidateForm runs before anything is written, so a failed check returns with obj
        /// unchanged. After that, fields are written in order and the repeat limit is checked last.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
		{
            #region NAME
            //Name
            if (!ValidateForm())
            {
                return;
            }
            obj.Name = txtBoxName.Text;
            #endregion

			#region TOTAL TIME
			//
			//TotalTime
            obj.TotalTime = Convert.ToDouble(txtBoxTotalTime.Text, Constants.OSCultureInfo);
			#endregion

			#region COUNTING TIME
			//
			//CountingTime
            obj.CountingTime = Convert.ToDouble(txtBoxCountingTime.Text, Constants.OSCultureInfo);
			#endregion
		
			#region LAMPENERGY
			//
			//LampEnergy
            double ledValue = 0.0;
            // Mirrors the Load conversion: Auto stores 1; for 56550 the percentage is stored
            // truncated; otherwise it is scaled back, e.g. 50 * 65535 / 100 = 32767.5, which
            // Math.Round's default to-even rounding makes 32768.
            if (Ident == 56550)
            {
                if (chkBoxAuto.Checked)
                {
                    obj.LampEnergy = 1;
                }
                else
                {
                    ledValue = Convert.ToDouble(txtBoxLampEnergy.Text);
                    obj.LampEnergy = (int)ledValue;
                }

            }
            else
            {
                if (chkBoxAuto.Checked)
                {
                    obj.LampEnergy = 1;
                }
                else
                {
                    ledValue = Convert.ToDouble(txtBoxLampEnergy.Text);
                    obj.LampEnergy = (int) Math.Round((ledValue * 65535.0 / 100.0));
                }
            }
			#endregion

			#region Repeats
			//
			//Repeats
			obj.Repeats = Convert.ToInt32(txtBoxRepeats.Text);
			#endregion
 
			#region DELAY
			//
			//Delay
            obj.Delay = Convert.ToDouble(txtBoxDelay.Text, Constants.OSCultureInfo);
			#endregion

			#region INTERVAL TIME
			//
			//Interval Time
			CalculateRepeats();

			// The parameter block is read into a local, changed and assigned back through Para.
			// The (uint) casts drop fractions, so an interval of 1.5 s is sent as 1.
			obj.IntervalTime = m_dIntervalTime;
			RPARA tmpPara = obj.Para;
			tmpPara.KinInteTime = (uint)(m_dIntervalTime); 
			tmpPara.KinMeasTime = (uint) obj.TotalTime;
			tmpPara.Repeats = obj.Repeats;
			obj.Para = tmpPara;
			#endregion

			//
			//UseShake
			obj.UseShake = checkBoxUseShake.Checked;

			
			//
			//Shake Speed
			obj.ShakeSpeed = m_nSpeed;

			//
			//Diameter
			obj.Diameter = m_dDiameter;

			//
			//TYPE
			obj.Type = m_nType;

            #region SAVE FILTERS
            // Reads the combo text, so it depends on the "name - Slot <letter><digit>" format
            // LoadFilters builds.
            SaveFilters();
            #endregion

            // Manual Entry controls
            if ((obj.Repeats < 1) || (obj.Repeats > Constants.RepeatMax))
			{
                string msg = string.Format(Resources.strRepeatsLimitation, Constants.RepeatMax);
                MessageBox.Show(this, msg, this.Text) ;
				this.ActiveControl = txtBoxTotalTime;
				m_bCancel = true;
			}
		}

        /// <summary>
        /// Example: "F355 (Umbelliferone) - Slot A1" splits on '-' into "F355 (Umbelliferone) " and
        /// " Slot A1". Splitting the second piece on ' ' gives "", "Slot", "A1". 'A' gives index 0,
        /// so slide (0 * 2) + 2 = 2, and '1' gives slot 1. Empty combo text splits into one piece,
        /// and the method returns leaving obj unchanged.
        /// </summary>
        private void SaveFilters()
        {
            char[] sep = { '-' };
            char[] sep1 = { ' ' };
            String[] subFilter;
            int index;
            int slotValue;
            int slideValue;
            string[] measFilter = comboBoxMeasFilter.Text.Split(sep);
            if (measFilter.Length < 2)
            {
                return;
            }
            subFilter = measFilter[1].Split(sep1);
            index = Convert.ToInt32(subFilter[2][0] - 'A');
            slideValue = (index * 2) + 2;
            obj.MeasSlide = slideValue;
            slotValue = Convert.ToInt32(subFilter[2][1] - '0');
            obj.MeasFilter = slotValue;
        }

        private void trackBarLampEnergy_Scroll(object sender, EventArgs e)
		{
			// Setting the text runs txtBoxLampEnergy_TextChanged, which sets the track bar back to
			// the same value.
			txtBoxLampEnergy.Text = trackBarLampEnergy.Value.ToString();
		}

		private void txtBoxLampEnergy_TextChanged(object sender, EventArgs e)
		{
            // The Auto text is skipped so it is not parsed as 0 and does not move the track bar.
            if (txtBoxLampEnergy.Text == Resources.strAuto) return;

            int lampEnergy = -1;
            // TryParse writes 0 on failure, so empty or non-numeric text becomes "0"; "150"
            // becomes "100" through the clamp.
            int.TryParse(txtBoxLampEnergy.Text, out lampEnergy);
            if (lampEnergy < 0)
			{
                lampEnergy = 0;
			}
            else if (lampEnergy > 100)
			{
                lampEnergy = 100;
			}
            txtBoxLampEnergy.Text = lampEnergy.ToString();
            trackBarLampEnergy.Value = Convert.ToInt32(txtBoxLampEnergy.Text);
		}

		private void radioBtnFlash_CheckedChanged(object sender, EventArgs e)
		{
			// Flash fixes the energy at 100 and locks both controls; leaving Flash resets it to 50
			// and unlocks them.
			if(radioBtnFlash.Checked)
			{
                txtBoxLampEnergy.Text = "100";
				trackBarLampEnergy.Enabled = false;
                txtBoxLampEnergy.Enabled = false;
			}
			else
			{
				txtBoxLampEnergy.Text = "50";
				trackBarLampEnergy.Enabled = true;
                txtBoxLampEnergy.Enabled = true;
			}
		}

        private void radioBtnMono_CheckedChanged(object sender, EventArgs e)
        {
            // Both panels share one location, so exactly one is shown at a time.
            if (radioBtnMono.Checked)
            {
                panelWavelength.Visible = true;
                panelFilters.Visible = false;
            }
            else
            {
                panelWavelength.Visible = false;
                panelFilters.Visible = true;
            }

        }

		private void txtBoxDelay_Enter(object sender, EventArgs e)
		{
			// m_bDispShake is cleared while the shake dialog is open, so Enter raised again as
			// focus returns here cannot open a second one.
			if((checkBoxUseShake.Checked)&&(m_bDispShake))
			{
				m_bDispShake = false;

				ShakeObj shakeObj = new ShakeObj("Shake", OperationTypes.MOT_SHAKE, null);
				shakeObj.Duration = m_dDuration;
				shakeObj.Speed = m_nSpeed;
				shakeObj.Diameter = m_dDiameter;
				shakeObj.Type = m_nType;
				shakeObj.RepeatedOper = false;
				shakeObj.MeasMode = obj.MeasMode;
				
				using (ShakeDlg dlg = new ShakeDlg(shakeObj))
				{
					// Only OK copies the result back; on Cancel the delay text and shake fields
					// stay as they were.
					if(dlg.ShowDialog() == DialogResult.OK)
					{
						txtBoxDelay.Text = shakeObj.Duration.ToString("f" + 2, Constants.OSCultureInfo);
						
						m_dDuration = shakeObj.Duration;
						m_nSpeed = shakeObj.Speed;
						m_dDiameter = shakeObj.Diameter;
						m_nType = shakeObj.Type;

	                    // The delay box changed, so the repeat count and interval are recomputed
	                    // at once.
	                    CalculateRepeats();
	                }
				}
				m_bDispShake = true;
			}
		}

		private void txtBoxTotalTime_Leave(object sender, EventArgs e)
		{
        }

		private void txtBoxCountingTime_Leave(object sender, EventArgs e)
		{
        }

		private void txtBoxDelay_Leave(object sender, EventArgs e)
		{
        }

		/// <summary>
		/// If any of the three boxes fails to parse, it returns and the previous interval and
		/// repeat text stay. Otherwise interval = counting time + delay, and repeats = (int)(total
		/// / (counting + delay) + 1 + RoundFactor). For total 30, counting 1 and delay 0 the
		/// interval is 1 and repeats is 31 when RoundFactor is below 1.
		/// </summary>
		private void CalculateRepeats()
		{
            // Manual Entry controls
            if (!double.TryParse(txtBoxTotalTime.Text, NumberStyles.Float | NumberStyles.AllowThousands, Constants.OSCultureInfo, out m_dTotalTime)
                || !double.TryParse(txtBoxCountingTime.Text, NumberStyles.Float | NumberStyles.AllowThousands, Constants.OSCultureInfo, out m_dTime)
                || !double.TryParse(txtBoxDelay.Text, NumberStyles.Float | NumberStyles.AllowThousands, Constants.OSCultureInfo, out m_dDelay))
            {
                return;
            }

            Times lag = new Times(4);
			double kinteLag = (m_dTime < 0.5) ? (0.0) : (0.0);
			
			m_dIntervalTime = m_dTime + m_dDelay + kinteLag;
			m_nRepeats = (int)(m_dTotalTime / (m_dTime + m_dDelay) + 1 + obj.RoundFactor);
		
			txtBoxRepeats.Text = m_nRepeats.ToString();
            lblRepeatsRange.Text = string.Format("({0} - {1})", RepeatsMin.ToString(), RepeatsMax.ToString());
        }

        private void txtBoxTotalTime_Validated(object sender, EventArgs e)
        {
            // The parsed value is recalculated from the text by CalculateRepeats right after,
            // which stops at text that is not a number.
            double.TryParse(txtBoxTotalTime.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dTotalTime);
            TotalTime_Validated(txtBoxTotalTime);
            CalculateRepeats();
        }

        /// <summary>
        /// Same sequence as for total time: parse, run the shared validation on the box, then
        /// recompute.
        /// </summary>
        private void txtBoxCountingTime_Validated(object sender, EventArgs e)
        {
            double.TryParse(txtBoxCountingTime.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dTime);
            CountingTime_Validated(txtBoxCountingTime);
            CalculateRepeats();
        }

        /// <summary>
        /// Same sequence for the delay box.
        /// </summary>
        private void txtBoxDelay_Validated(object sender, EventArgs e)
        {
            double.TryParse(txtBoxDelay.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dDelay);
            DelayTime_Validated(txtBoxDelay);
            CalculateRepeats();
        }

        private void chkBoxAuto_CheckedChanged(object sender, EventArgs e)
        {
            int ledValue = 0;
            // Auto shows the Auto text, which the TextChanged handler ignores, and OK stores 1.
            // Unchecking restores 8, which passes the 0–100 clamp and moves the track bar to 8.
            if (chkBoxAuto.Checked)
            {
                ledValue = 0;
                txtBoxLampEnergy.Enabled = false;
                trackBarLampEnergy.Enabled = false;
                txtBoxLampEnergy.Text = Resources.strAuto;
            }
            else
            {
                ledValue = 8;
                txtBoxLampEnergy.Text = ledValue.ToString();
                txtBoxLampEnergy.Enabled = true;
                trackBarLampEnergy.Enabled = true;
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is null here unless assigned, so only the base class disposal runs.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnOk = new System.Windows.Forms.Button();
			this.lblDelayRange = new System.Windows.Forms.Label();
			this.txtBoxDelay = new System.Windows.Forms.TextBox();
			this.lblDelay = new System.Windows.Forms.Label();
			this.lblRepeatsRange = new System.Windows.Forms.Label();
			this.txtBoxRepeats = new System.Windows.Forms.TextBox();
			this.checkBoxUseShake = new System.Windows.Forms.CheckBox();
			this.lblTotalTimeRange = new System.Windows.Forms.Label();
			this.txtBoxTotalTime = new System.Windows.Forms.TextBox();
			this.lblTotalTime = new System.Windows.Forms.Label();
			this.trackBarLampEnergy = new System.Windows.Forms.TrackBar();
			this.lblCountingTimeRange = new System.Windows.Forms.Label();
			this.txtBoxLampEnergy = new System.Windows.Forms.TextBox();
			this.lblLampEnergy = new System.Windows.Forms.Label();
			this.txtBoxCountingTime = new System.Windows.Forms.TextBox();
			this.lblCountingTime = new System.Windows.Forms.Label();
			this.txtBoxName = new System.Windows.Forms.TextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.lblUse = new System.Windows.Forms.Label();
			this.radioBtnMono = new System.Windows.Forms.RadioButton();
			this.lblLamp = new System.Windows.Forms.Label();
			this.radioBtnHalogen = new System.Windows.Forms.RadioButton();
			this.lblRepeats = new System.Windows.Forms.Label();
			this.radioBtnFlash = new System.Windows.Forms.RadioButton();
			this.radioBtnFilters = new System.Windows.Forms.RadioButton();
			this.panelUse = new System.Windows.Forms.Panel();
			this.panelLamp = new System.Windows.Forms.Panel();
			this.panelWavelength = new System.Windows.Forms.Panel();
			this.lblMeasSlitWidthUnit = new System.Windows.Forms.Label();
			this.lblMeasSlitWidth = new System.Windows.Forms.Label();
			this.numUpDownMeasSlitWidth = new System.Windows.Forms.NumericUpDown();
			this.lblMeasWavelengthUnit = new System.Windows.Forms.Label();
			this.lblMeasWavelength = new System.Windows.Forms.Label();
			this.numUpDownMeasWavelength = new System.Windows.Forms.NumericUpDown();
			this.panelFilters = new System.Windows.Forms.Panel();
			this.lblMeasFilter = new System.Windows.Forms.Label();
			this.comboBoxMeasFilter = new System.Windows.Forms.ComboBox();
			this.chkBoxAuto = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderCountingTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderSteps)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDisplacement)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderTotalTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDelayTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderRepeats)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderCycleTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderInjectorCycle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).BeginInit();
			this.panelUse.SuspendLayout();
			this.panelLamp.SuspendLayout();
			this.panelWavelength.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasSlitWidth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasWavelength)).BeginInit();
			this.panelFilters.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.TabIndex = 14;
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(419, 12);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 13;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// lblDelayRange
			// 
			this.lblDelayRange.AutoSize = true;
			this.lblDelayRange.Location = new System.Drawing.Point(244, 123);
			this.lblDelayRange.Name = "lblDelayRange";
			this.lblDelayRange.Size = new System.Drawing.Size(69, 13);
			this.lblDelayRange.TabIndex = 47;
			this.lblDelayRange.Text = "(0.05 - 600 s)";
			// 
			// txtBoxDelay
			// 
			this.txtBoxDelay.Location = new System.Drawing.Point(144, 120);
			this.txtBoxDelay.Name = "txtBoxDelay";
			this.txtBoxDelay.Size = new System.Drawing.Size(60, 20);
			this.txtBoxDelay.TabIndex = 4;
			this.txtBoxDelay.Text = "0";
			this.txtBoxDelay.Validated += new System.EventHandler(this.txtBoxDelay_Validated);
			this.txtBoxDelay.Leave += new System.EventHandler(this.txtBoxDelay_Leave);
			this.txtBoxDelay.Enter += new System.EventHandler(this.txtBoxDelay_Enter);
			// 
			// lblDelay
			// 
			this.lblDelay.AutoSize = true;
			this.lblDelay.Location = new System.Drawing.Point(16, 122);
			this.lblDelay.Name = "lblDelay";
			this.lblDelay.Size = new System.Drawing.Size(37, 13);
			this.lblDelay.TabIndex = 46;
			this.lblDelay.Text = "Delay:";
			// 
			// lblRepeatsRange
			// 
			this.lblRepeatsRange.AutoSize = true;
			this.lblRepeatsRange.Location = new System.Drawing.Point(244, 148);
			this.lblRepeatsRange.Name = "lblRepeatsRange";
			this.lblRepeatsRange.Size = new System.Drawing.Size(58, 13);
			this.lblRepeatsRange.TabIndex = 49;
			this.lblRepeatsRange.Text = "(1 - 50000)";
			// 
			// txtBoxRepeats
			// 
			this.txtBoxRepeats.Enabled = false;
			this.txtBoxRepeats.Location = new System.Drawing.Point(144, 145);
			this.txtBoxRepeats.Name = "txtBoxRepeats";
			this.txtBoxRepeats.Size = new System.Drawing.Size(60, 20);
			this.txtBoxRepeats.TabIndex = 5;
			this.txtBoxRepeats.Text = "61";
			// 
			// checkBoxUseShake
			// 
			this.checkBoxUseShake.AutoSize = true;
			this.checkBoxUseShake.Location = new System.Drawing.Point(19, 97);
			this.checkBoxUseShake.Name = "checkBoxUseShake";
			this.checkBoxUseShake.Size = new System.Drawing.Size(158, 17);
			this.checkBoxUseShake.TabIndex = 3;
			this.checkBoxUseShake.Text = "Use Shake instead of Delay";
			this.checkBoxUseShake.UseVisualStyleBackColor = true;
			// 
			// lblTotalTimeRange
			// 
			this.lblTotalTimeRange.AutoSize = true;
			this.lblTotalTimeRange.Location = new System.Drawing.Point(244, 48);
			this.lblTotalTimeRange.Name = "lblTotalTimeRange";
			this.lblTotalTimeRange.Size = new System.Drawing.Size(66, 13);
			this.lblTotalTimeRange.TabIndex = 43;
			this.lblTotalTimeRange.Text = "(1 - 86400 s)";
			// 
			// txtBoxTotalTime
			// 
			this.txtBoxTotalTime.Location = new System.Drawing.Point(144, 45);
			this.txtBoxTotalTime.Name = "txtBoxTotalTime";
			this.txtBoxTotalTime.Size = new System.Drawing.Size(60, 20);
			this.txtBoxTotalTime.TabIndex = 1;
			this.txtBoxTotalTime.Text = "30";
			this.txtBoxTotalTime.Validated += new System.EventHandler(this.txtBoxTotalTime_Validated);
			this.txtBoxTotalTime.Leave += new System.EventHandler(this.txtBoxTotalTime_Leave);
			// 
			// lblTotalTime
			// 
			this.lblTotalTime.AutoSize = true;
			this.lblTotalTime.Location = new System.Drawing.Point(16, 47);
			this.lblTotalTime.Name = "lblTotalTime";
			this.lblTotalTime.Size = new System.Drawing.Size(60, 13);
			this.lblTotalTime.TabIndex = 41;
			this.lblTotalTime.Text = "Total Time:";
			// 
			// trackBarLampEnergy
			// 
			this.trackBarLampEnergy.LargeChange = 10;
			this.trackBarLampEnergy.Location = new System.Drawing.Point(224, 194);
			this.trackBarLampEnergy.Maximum = 100;
			this.trackBarLampEnergy.Name = "trackBarLampEnergy";
			this.trackBarLampEnergy.Size = new System.Drawing.Size(180, 45);
			this.trackBarLampEnergy.SmallChange = 10;
			this.trackBarLampEnergy.TabIndex = 8;
			this.trackBarLampEnergy.TickFrequency = 10;
			this.trackBarLampEnergy.Scroll += new System.EventHandler(this.trackBarLampEnergy_Scroll);
			// 
			// lblCountingTimeRange
			// 
			this.lblCountingTimeRange.AutoSize = true;
			this.lblCountingTimeRange.Location = new System.Drawing.Point(244, 73);
			this.lblCountingTimeRange.Name = "lblCountingTimeRange";
			this.lblCountingTimeRange.Size = new System.Drawing.Size(69, 13);
			this.lblCountingTimeRange.TabIndex = 34;
			this.lblCountingTimeRange.Text = "(0.05 - 600 s)";
			// 
			// txtBoxLampEnergy
			// 
			this.txtBoxLampEnergy.Location = new System.Drawing.Point(144, 196);
			this.txtBoxLampEnergy.Name = "txtBoxLampEnergy";
			this.txtBoxLampEnergy.Size = new System.Drawing.Size(60, 20);
			this.txtBoxLampEnergy.TabIndex = 7;
			this.txtBoxLampEnergy.Text = "50";
			this.txtBoxLampEnergy.TextChanged += new System.EventHandler(this.txtBoxLampEnergy_TextChanged);
			// 
			// lblLampEnergy
			// 
			this.lblLampEnergy.AutoSize = true;
			this.lblLampEnergy.Location = new System.Drawing.Point(16, 199);
			this.lblLampEnergy.Name = "lblLampEnergy";
			this.lblLampEnergy.Size = new System.Drawing.Size(72, 13);
			this.lblLampEnergy.TabIndex = 32;
			this.lblLampEnergy.Text = "Lamp Energy:";
			// 
			// txtBoxCountingTime
			// 
			this.txtBoxCountingTime.Location = new System.Drawing.Point(144, 70);
			this.txtBoxCountingTime.Name = "txtBoxCountingTime";
			this.txtBoxCountingTime.Size = new System.Drawing.Size(60, 20);
			this.txtBoxCountingTime.TabIndex = 2;
			this.txtBoxCountingTime.Text = "1";
			this.txtBoxCountingTime.Validated += new System.EventHandler(this.txtBoxCountingTime_Validated);
			this.txtBoxCountingTime.Leave += new System.EventHandler(this.txtBoxCountingTime_Leave);
			// 
			// lblCountingTime
			// 
			this.lblCountingTime.AutoSize = true;
			this.lblCountingTime.Location = new System.Drawing.Point(16, 72);
			this.lblCountingTime.Name = "lblCountingTime";
			this.lblCountingTime.Size = new System.Drawing.Size(78, 13);
			this.lblCountingTime.TabIndex = 28;
			this.lblCountingTime.Text = "Counting Time:";
			// 
			// txtBoxName
			// 
			this.txtBoxName.Location = new System.Drawing.Point(144, 14);
			this.txtBoxName.Name = "txtBoxName";
			this.txtBoxName.Size = new System.Drawing.Size(169, 20);
			this.txtBoxName.TabIndex = 0;
			this.txtBoxName.Text = "Absorbance Kinetics";
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(16, 20);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(38, 13);
			this.lblName.TabIndex = 26;
			this.lblName.Text = "Name:";
			// 
			// lblUse
			// 
			this.lblUse.AutoSize = true;
			this.lblUse.Location = new System.Drawing.Point(7, 3);
			this.lblUse.Name = "lblUse";
			this.lblUse.Size = new System.Drawing.Size(26, 13);
			this.lblUse.TabIndex = 12;
			this.lblUse.Text = "Use";
			// 
			// radioBtnMono
			// 
			this.radioBtnMono.AutoSize = true;
			this.radioBtnMono.Checked = true;
			this.radioBtnMono.Location = new System.Drawing.Point(133, 1);
			this.radioBtnMono.Name = "radioBtnMono";
			this.radioBtnMono.Size = new System.Drawing.Size(99, 17);
			this.radioBtnMono.TabIndex = 2;
			this.radioBtnMono.TabStop = true;
			this.radioBtnMono.Text = "Monochromator";
			this.radioBtnMono.UseVisualStyleBackColor = true;
			this.radioBtnMono.CheckedChanged += new System.EventHandler(this.radioBtnMono_CheckedChanged);
			// 
			// lblLamp
			// 
			this.lblLamp.AutoSize = true;
			this.lblLamp.Location = new System.Drawing.Point(7, 3);
			this.lblLamp.Name = "lblLamp";
			this.lblLamp.Size = new System.Drawing.Size(36, 13);
			this.lblLamp.TabIndex = 12;
			this.lblLamp.Text = "Lamp:";
			// 
			// radioBtnHalogen
			// 
			this.radioBtnHalogen.AutoSize = true;
			this.radioBtnHalogen.Location = new System.Drawing.Point(238, 1);
			this.radioBtnHalogen.Name = "radioBtnHalogen";
			this.radioBtnHalogen.Size = new System.Drawing.Size(65, 17);
			this.radioBtnHalogen.TabIndex = 1;
			this.radioBtnHalogen.Text = "Halogen";
			this.radioBtnHalogen.UseVisualStyleBackColor = true;
			// 
			// lblRepeats
			// 
			this.lblRepeats.AutoSize = true;
			this.lblRepeats.Location = new System.Drawing.Point(16, 147);
			this.lblRepeats.Name = "lblRepeats";
			this.lblRepeats.Size = new System.Drawing.Size(50, 13);
			this.lblRepeats.TabIndex = 48;
			this.lblRepeats.Text = "Repeats:";
			// 
			// radioBtnFlash
			// 
			this.radioBtnFlash.AutoSize = true;
			this.radioBtnFlash.Checked = true;
			this.radioBtnFlash.Location = new System.Drawing.Point(135, 1);
			this.radioBtnFlash.Name = "radioBtnFlash";
			this.radioBtnFlash.Size = new System.Drawing.Size(84, 17);
			this.radioBtnFlash.TabIndex = 0;
			this.radioBtnFlash.TabStop = true;
			this.radioBtnFlash.Text = "Xenon Flash";
			this.radioBtnFlash.UseVisualStyleBackColor = true;
			this.radioBtnFlash.CheckedChanged += new System.EventHandler(this.radioBtnFlash_CheckedChanged);
			// 
			// radioBtnFilters
			// 
			this.radioBtnFilters.AutoSize = true;
			this.radioBtnFilters.Location = new System.Drawing.Point(238, 1);
			this.radioBtnFilters.Name = "radioBtnFilters";
			this.radioBtnFilters.Size = new System.Drawing.Size(52, 17);
			this.radioBtnFilters.TabIndex = 1;
			this.radioBtnFilters.Text = "Filters";
			this.radioBtnFilters.UseVisualStyleBackColor = true;
			// 
			// panelUse
			// 
			this.panelUse.Controls.Add(this.lblUse);
			this.panelUse.Controls.Add(this.radioBtnFilters);
			this.panelUse.Controls.Add(this.radioBtnMono);
			this.panelUse.Location = new System.Drawing.Point(9, 236);
			this.panelUse.Name = "panelUse";
			this.panelUse.Size = new System.Drawing.Size(395, 20);
			this.panelUse.TabIndex = 10;
			// 
			// panelLamp
			// 
			this.panelLamp.Controls.Add(this.lblLamp);
			this.panelLamp.Controls.Add(this.radioBtnHalogen);
			this.panelLamp.Controls.Add(this.radioBtnFlash);
			this.panelLamp.Location = new System.Drawing.Point(9, 171);
			this.panelLamp.Name = "panelLamp";
			this.panelLamp.Size = new System.Drawing.Size(395, 20);
			this.panelLamp.TabIndex = 6;
			// 
			// panelWavelength
			// 
			this.panelWavelength.Controls.Add(this.lblMeasSlitWidthUnit);
			this.panelWavelength.Controls.Add(this.lblMeasSlitWidth);
			this.panelWavelength.Controls.Add(this.numUpDownMeasSlitWidth);
			this.panelWavelength.Controls.Add(this.lblMeasWavelengthUnit);
			this.panelWavelength.Controls.Add(this.lblMeasWavelength);
			this.panelWavelength.Controls.Add(this.numUpDownMeasWavelength);
			this.panelWavelength.Location = new System.Drawing.Point(9, 275);
			this.panelWavelength.Name = "panelWavelength";
			this.panelWavelength.Size = new System.Drawing.Size(395, 65);
			this.panelWavelength.TabIndex = 12;
			// 
			// lblMeasSlitWidthUnit
			// 
			this.lblMeasSlitWidthUnit.AutoSize = true;
			this.lblMeasSlitWidthUnit.Location = new System.Drawing.Point(258, 32);
			this.lblMeasSlitWidthUnit.Name = "lblMeasSlitWidthUnit";
			this.lblMeasSlitWidthUnit.Size = new System.Drawing.Size(77, 13);
			this.lblMeasSlitWidthUnit.TabIndex = 6;
			this.lblMeasSlitWidthUnit.Text = "nm  (2 - 22 nm)";
			// 
			// lblMeasSlitWidth
			// 
			this.lblMeasSlitWidth.AutoSize = true;
			this.lblMeasSlitWidth.Location = new System.Drawing.Point(7, 32);
			this.lblMeasSlitWidth.Name = "lblMeasSlitWidth";
			this.lblMeasSlitWidth.Size = new System.Drawing.Size(87, 13);
			this.lblMeasSlitWidth.TabIndex = 4;
			this.lblMeasSlitWidth.Text = "Meas. Slit Width:";
			// 
			// numUpDownMeasSlitWidth
			// 
			this.numUpDownMeasSlitWidth.Location = new System.Drawing.Point(133, 30);
			this.numUpDownMeasSlitWidth.Maximum = new decimal(new int[] { 22, 0, 0, 0 });
			this.numUpDownMeasSlitWidth.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
			this.numUpDownMeasSlitWidth.Name = "numUpDownMeasSlitWidth";
			this.numUpDownMeasSlitWidth.Size = new System.Drawing.Size(117, 20);
			this.numUpDownMeasSlitWidth.TabIndex = 5;
			this.numUpDownMeasSlitWidth.Value = new decimal(new int[] { 10, 0, 0, 0 });
			// 
			// lblMeasWavelengthUnit
			// 
			this.lblMeasWavelengthUnit.AutoSize = true;
			this.lblMeasWavelengthUnit.Location = new System.Drawing.Point(258, 4);
			this.lblMeasWavelengthUnit.Name = "lblMeasWavelengthUnit";
			this.lblMeasWavelengthUnit.Size = new System.Drawing.Size(21, 13);
			this.lblMeasWavelengthUnit.TabIndex = 3;
			this.lblMeasWavelengthUnit.Text = "nm";
			// 
			// lblMeasWavelength
			// 
			this.lblMeasWavelength.AutoSize = true;
			this.lblMeasWavelength.Location = new System.Drawing.Point(7, 4);
			this.lblMeasWavelength.Name = "lblMeasWavelength";
			this.lblMeasWavelength.Size = new System.Drawing.Size(100, 13);
			this.lblMeasWavelength.TabIndex = 0;
			this.lblMeasWavelength.Text = "Meas. Wavelength:";
			// 
			// numUpDownMeasWavelength
			// 
			this.numUpDownMeasWavelength.Location = new System.Drawing.Point(133, 2);
			this.numUpDownMeasWavelength.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
			this.numUpDownMeasWavelength.Name = "numUpDownMeasWavelength";
			this.numUpDownMeasWavelength.Size = new System.Drawing.Size(117, 20);
			this.numUpDownMeasWavelength.TabIndex = 2;
			this.numUpDownMeasWavelength.Value = new decimal(new int[] { 405, 0, 0, 0 });
			// 
			// panelFilters
			// 
			this.panelFilters.Controls.Add(this.lblMeasFilter);
			this.panelFilters.Controls.Add(this.comboBoxMeasFilter);
			this.panelFilters.Location = new System.Drawing.Point(9, 275);
			this.panelFilters.Name = "panelFilters";
			this.panelFilters.Size = new System.Drawing.Size(395, 45);
			this.panelFilters.TabIndex = 11;
			// 
			// lblMeasFilter
			// 
			this.lblMeasFilter.AutoSize = true;
			this.lblMeasFilter.Location = new System.Drawing.Point(7, 4);
			this.lblMeasFilter.Name = "lblMeasFilter";
			this.lblMeasFilter.Size = new System.Drawing.Size(99, 13);
			this.lblMeasFilter.TabIndex = 0;
			this.lblMeasFilter.Text = "Measurement Filter:";
			// 
			// comboBoxMeasFilter
			// 
			this.comboBoxMeasFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxMeasFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBoxMeasFilter.FormattingEnabled = true;
			this.comboBoxMeasFilter.Items.AddRange(new object[] {
			"F355 (Umbelliferone) - Slot A1",
			"F485 (FITC Fluorescein) - Slot A2"});
			this.comboBoxMeasFilter.Location = new System.Drawing.Point(133, 0);
			this.comboBoxMeasFilter.Name = "comboBoxMeasFilter";
			this.comboBoxMeasFilter.Size = new System.Drawing.Size(213, 21);
			this.comboBoxMeasFilter.TabIndex = 1;
			// 
			// chkBoxAuto
			// 
			this.chkBoxAuto.AutoSize = true;
			this.chkBoxAuto.Location = new System.Drawing.Point(419, 198);
			this.chkBoxAuto.Name = "chkBoxAuto";
			this.chkBoxAuto.Size = new System.Drawing.Size(48, 17);
			this.chkBoxAuto.TabIndex = 9;
			this.chkBoxAuto.Text = "Auto";
			this.chkBoxAuto.UseVisualStyleBackColor = true;
			this.chkBoxAuto.CheckedChanged += new System.EventHandler(this.chkBoxAuto_CheckedChanged);
			// 
			// AbsorbanceKineticsDlg
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(509, 408);
			this.Controls.Add(this.chkBoxAuto);
			this.Controls.Add(this.panelFilters);
			this.Controls.Add(this.panelWavelength);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lblDelayRange);
			this.Controls.Add(this.txtBoxDelay);
			this.Controls.Add(this.lblDelay);
			this.Controls.Add(this.lblRepeatsRange);
			this.Controls.Add(this.txtBoxRepeats);
			this.Controls.Add(this.checkBoxUseShake);
			this.Controls.Add(this.lblTotalTimeRange);
			this.Controls.Add(this.txtBoxTotalTime);
			this.Controls.Add(this.lblTotalTime);
			this.Controls.Add(this.trackBarLampEnergy);
			this.Controls.Add(this.lblCountingTimeRange);
			this.Controls.Add(this.txtBoxLampEnergy);
			this.Controls.Add(this.lblLampEnergy);
			this.Controls.Add(this.txtBoxCountingTime);
			this.Controls.Add(this.lblCountingTime);
			this.Controls.Add(this.txtBoxName);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.lblRepeats);
			this.Controls.Add(this.panelUse);
			this.Controls.Add(this.panelLamp);
			this.Name = "AbsorbanceKineticsDlg";
			this.Text = "Absorbance Kinetics";
			this.Load += new System.EventHandler(this.AbsorbanceKineticsDlg_Load);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.panelLamp, 0);
			this.Controls.SetChildIndex(this.panelUse, 0);
			this.Controls.SetChildIndex(this.lblRepeats, 0);
			this.Controls.SetChildIndex(this.lblName, 0);
			this.Controls.SetChildIndex(this.txtBoxName, 0);
			this.Controls.SetChildIndex(this.lblCountingTime, 0);
			this.Controls.SetChildIndex(this.txtBoxCountingTime, 0);
			this.Controls.SetChildIndex(this.lblLampEnergy, 0);
			this.Controls.SetChildIndex(this.txtBoxLampEnergy, 0);
			this.Controls.SetChildIndex(this.lblCountingTimeRange, 0);
			this.Controls.SetChildIndex(this.trackBarLampEnergy, 0);
			this.Controls.SetChildIndex(this.lblTotalTime, 0);
			this.Controls.SetChildIndex(this.txtBoxTotalTime, 0);
			this.Controls.SetChildIndex(this.lblTotalTimeRange, 0);
			this.Controls.SetChildIndex(this.checkBoxUseShake, 0);
			this.Controls.SetChildIndex(this.txtBoxRepeats, 0);
			this.Controls.SetChildIndex(this.lblRepeatsRange, 0);
			this.Controls.SetChildIndex(this.lblDelay, 0);
			this.Controls.SetChildIndex(this.txtBoxDelay, 0);
			this.Controls.SetChildIndex(this.lblDelayRange, 0);
			this.Controls.SetChildIndex(this.btnOk, 0);
			this.Controls.SetChildIndex(this.panelWavelength, 0);
			this.Controls.SetChildIndex(this.panelFilters, 0);
			this.Controls.SetChildIndex(this.chkBoxAuto, 0);
			((System.ComponentModel.ISupportInitialize)(this.errorProviderCountingTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderSteps)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDisplacement)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderTotalTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDelayTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderRepeats)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderCycleTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderInjectorCycle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).EndInit();
			this.panelUse.ResumeLayout(false);
			this.panelUse.PerformLayout();
			this.panelLamp.ResumeLayout(false);
			this.panelLamp.PerformLayout();
			this.panelWavelength.ResumeLayout(false);
			this.panelWavelength.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasSlitWidth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasWavelength)).EndInit();
			this.panelFilters.ResumeLayout(false);
			this.panelFilters.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

    }
}
