/*
 * Edits the settings of a fluorescence kinetics measurement, held in an ExtFluoroKineticsObj,
 * through a dialog built on the shared Dialog base. On Load, the object's values are copied into
 * the controls and into m_ fields shared with the base; defaults are used instead when its
 * counting time is 0. Readers with a fixed lamp get the lamp, optics and read-position choices
 * hidden. While the user edits, the Validated handlers and the shake dialog opened from the delay
 * box feed CalculateRepeats, which derives the interval time and repeat count from total time,
 * counting time and delay. On OK the form is validated, filter choices are collected through
 * OnFilterSave, the slides are checked for consistency, and everything is written back to obj,
 * including its RPARA block.
 */
using System;
using System.Windows.Forms;
using ParaLayer;
using Utilities;
using System.Globalization;
using Utilities.Properties;


namespace Wizard
{
    public partial class FluorKineticsDlg : Dialog
    {
        /// <summary>
        /// The measurement being edited; Load reads it and btnOk_Click writes it back.
        /// </summary>
        ExtFluoroKineticsObj obj;
        
        public FluorKineticsDlg()
        {
            InitializeComponent();
        }

        public FluorKineticsDlg(Object o)
        {
            InitializeComponent();
            // The cast throws InvalidCastException if o is not an ExtFluoroKineticsObj.
            obj = (ExtFluoroKineticsObj)o;
            mainPara = obj.MainPara;
        }

        private void FluorKineticsDlg_Load(object sender, EventArgs e)
        {
            // Get the device information
            string sActiveDevice = AppConfiguration.Read("userSettings", "ActiveDevice");
            if (!string.IsNullOrEmpty(sActiveDevice))
            {
                // Convert.ToInt32 throws FormatException on a non-numeric setting; an empty or
                // missing setting keeps the current ActiveDevice.
                ActiveDevice = Convert.ToInt32(sActiveDevice);
            }
            Device = Constants.DeviceNames[ActiveDevice];
            Ident = Constants.Ident;

            // Readers with a fixed lamp that only use filters
            if ((Ident == (int)ReaderIdents.ReaderXMet) ||
                (Ident == (int)ReaderIdents.ReaderMPlex) ||
                (Ident == (int)ReaderIdents.ReaderI4))
            {
                radioBtnHalogen.Checked = true;
                radioBtnFilters.Checked = true;
                radioBtnFlash.Enabled = false;
                radioBtnMono.Enabled = false;
                panelLamp.Visible = false;
                panelUse.Visible = false;
                panelCounterPos.Visible = false;
                // The excitation beam size choice stays visible only for ReaderXMet, and only when
                // filters are used.
                panelExcAperture.Visible = (Ident == (int)ReaderIdents.ReaderXMet) ? true : false;
                // The radio buttons above only change the screen, so the filter choice is also
                // written straight into obj.
                obj.Use = (int)ExcType.Filters;
            }

            // default invisible, only for multiplate readings
            panelOperationMode.Visible = false;
            bool hasMono2 = false;

            txtBoxName.Text = obj.Name;
            // A counting time of 0 marks an object that was never set up, so it is filled with
            // defaults. With TotalTime 1 and CountingTime 0.1, Repeats becomes (int)(1 / 0.1 + 1 +
            // RoundFactor), which is 11 when RoundFactor is below 1.
            if (obj.CountingTime == 0)
            {
                obj.TotalTime = 1;
                obj.CountingTime = 0.1;
                obj.MeasMode = 0x1;  // int by well
                obj.LampEnergy = 5000;// default
                obj.CounterPosition = (int)CounterPosition.Top;// default
                obj.ExcAperture = 0;// default
                obj.SecondMeasurement = false;
                obj.Repeats = (int)(obj.TotalTime / obj.CountingTime + 1 + obj.RoundFactor);
                obj.ShakeSpeed = 3; //orbital
                obj.Diameter = 0.5; //Diameter 0.5
                obj.Type = 1;
            }

            // For example, 30 shows as "30.00", with the decimal separator of
            // Constants.OSCultureInfo, the same culture the values are parsed back with.
            txtBoxTotalTime.Text = obj.TotalTime.ToString("f2", Constants.OSCultureInfo);
            lblTotalTimeRange.Text = string.Format("({0} - {1} s)", TotalTimeMin.ToString(), TotalTimeMax.ToString());

            txtBoxCountingTime.Text = obj.CountingTime.ToString("f2", Constants.OSCultureInfo);
            lblCountingTimeRange.Text = string.Format("({0} - {1} s)", TimeMin.ToString("f2", Constants.OSCultureInfo), TimeMax.ToString());

            txtBoxRepeats.Text = obj.Repeats.ToString();
            lblRepeatsRange.Text = string.Format("({0} - {1})", RepeatsMin.ToString(), RepeatsMax.ToString());

            txtBoxDelay.Text = (obj.Delay).ToString("f2", Constants.OSCultureInfo);
            lblDelayRange.Text = string.Format("({0} - {1} s)", DelayMin.ToString(), DelayMax.ToString());

            m_dIntervalTime = obj.IntervalTime;

            int tempInt = 0;
            // ReaderI4 keeps the lamp energy as a percent. Other readers keep it on a 0 to 65535
            // scale and show it as a percent: 5000 * 100 / 65535 is 7.63, which rounds to 8.
            if (Ident == (int)ReaderIdents.ReaderI4)
                tempInt = obj.LampEnergy;
            else
                tempInt = (int)(Math.Round((Convert.ToDouble(obj.LampEnergy) * 100 / 65535)));
            // This runs after the fixed-lamp block, so it replaces the 50 that
            // radioBtnFlash_CheckedChanged wrote when Halogen was checked there. Setting Text also
            // moves the track bar through txtBoxLampEnergy_TextChanged.
            txtBoxLampEnergy.Text = tempInt.ToString();

            // See if the ini info has the tag: HasBottomReading = 1;
            if (!Convert.ToBoolean(Win32.GetPrivateProfileInt("Device32Nrm1", "HasBottomReading", 0, IniPath)))
                obj.CounterPosition = (int)CounterPosition.Top;

            // Initialize radio buttons
            radioBtnBottom.Checked = (obj.CounterPosition == (int)CounterPosition.Bottom);

            // This runs after radioBtnBottom is set, so the stored aperture replaces the Wide that
            // radioBtnTop_CheckedChanged forces for a bottom read. Any stored value other than 2,
            // such as the default 0, leaves Wide unchecked, and OK then saves Small.
            radioBtnApertureWide.Checked = (obj.ExcAperture == (int)ExcAperture.Wide);
            

            //Initialize objects check boxes and text boxes
            checkBoxSecondMeasurement.Checked = obj.SecondMeasurement;
            // MeasMode 0x1 means by well. Any other value leaves the designer's By plate choice.
            radioBtnByWell.Checked = (obj.MeasMode == 0x1);

            checkBoxUseShake.Checked = obj.UseShake ;
            // m_dDuration seeds the shake duration offered in txtBoxDelay_Enter; it falls back to
            // 0.5 when no delay is stored.
            m_dDuration = obj.Delay == 0 ? 0.5 : obj.Delay;
            m_nSpeed = obj.ShakeSpeed;
            m_dDiameter = obj.Diameter;
            m_nType = obj.Type;
            m_bConstantVoltage = obj.ConstantVoltage;

            // Initialize the filters and get the filter selections made 
            OnFilterLoad(hasMono2, obj, obj.EmsSlide, obj.EmsSlide2, obj.ExcSlide, obj.ExcSlide2,
                obj.EmsFilter, obj.EmsFilter2, obj.ExcFilter, obj.ExcFilter2, 
                comboBoxEmsFilter, comboBoxEmsFilter2, 
                comboBoxExcFilter, comboBoxExcFilter2);



            // CheckedChanged is raised only when the value actually changes, so the handler is
            // called directly. This makes the second-measurement panels' enabled state and the
            // repeat count match the loaded values either way.
            checkBoxSecondMeasurement_CheckedChanged(sender, e);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            //Validate information first
            if (!ValidateForm())
                return; 

            // This fills m_nEmsSlide, m_nEmsFilter and the other slide and filter fields that the
            // check below and the save further down read.
            OnFilterSave(comboBoxEmsFilter, comboBoxEmsFilter2, comboBoxExcFilter, comboBoxExcFilter2);

            // When a second measurement is on, both measurements must use the same emission slide
            // and the same excitation slide. Only the filter inside a slide may differ. The check
            // runs before obj is written, so a rejected OK leaves obj as it was.
            if ((checkBoxSecondMeasurement.Checked && (m_nEmsSlide != m_nEmsSlide2)) ||
                (checkBoxSecondMeasurement.Checked && (m_nExcSlide != m_nExcSlide2)))
            {
                // m_bCancel is set and the method returns before obj is written.
                MessageBox.Show(this, Resources.strMixingFilterSlides, this.Text);
                this.ActiveControl = comboBoxExcFilter;
                m_bCancel = true;
                return;
            }

            //Save the information first
            obj.Name = txtBoxName.Text;
            obj.TotalTime = Convert.ToDouble(txtBoxTotalTime.Text, Constants.OSCultureInfo);
            obj.CountingTime = Convert.ToDouble(txtBoxCountingTime.Text, Constants.OSCultureInfo);
            // CalculateRepeats below refreshes txtBoxRepeats and m_nRepeats, but obj.Repeats keeps
            // the value read here.
            obj.Repeats = Convert.ToInt32(txtBoxRepeats.Text);
            obj.Delay = Convert.ToDouble(txtBoxDelay.Text, Constants.OSCultureInfo);
            // This refreshes m_dIntervalTime and m_bConstantVoltage from the current text boxes
            // before both are copied into obj.
            CalculateRepeats();
            obj.IntervalTime = m_dIntervalTime;
            RPARA para = obj.Para;
            // The casts to uint drop any fraction, so an interval of 1.75 becomes 1.
            para.KinInteTime = (uint)m_dIntervalTime; //Ticks
            para.KinMeasTime = (uint)obj.TotalTime;   //mssec
            para.Repeats = obj.Repeats;
            obj.Para = para;

            // The text is an integer from 0 to 100 after txtBoxLampEnergy_TextChanged. Percent 50
            // becomes 50 * 65535 / 100 = 32767.5, which Math.Round's default rounds to the even
            // 32768.
            double val = Convert.ToDouble(txtBoxLampEnergy.Text);
            if (Ident == (int)ReaderIdents.ReaderI4)
                obj.LampEnergy = (int)val;
            else
                obj.LampEnergy = (int)Math.Round((val * 65535 / 100));

            obj.CounterPosition = (radioBtnBottom.Checked ? (int)CounterPosition.Bottom : (int)CounterPosition.Top);
            obj.ExcAperture = (radioBtnApertureWide.Checked ? (int)ExcAperture.Wide : (int)ExcAperture.Small);
 
            //Objects check boxes and text boxes
            obj.SecondMeasurement = checkBoxSecondMeasurement.Checked;
            obj.MeasMode = (uint)(radioBtnByWell.Checked ? 0x1 : 0x0);

            obj.UseShake = checkBoxUseShake.Checked;
            obj.ShakeSpeed = m_nSpeed;
            obj.Diameter = m_dDiameter;
            obj.Type = m_nType;
            obj.ConstantVoltage = m_bConstantVoltage;

            // Save all the combo boxes settings
            obj.EmsSlide = m_nEmsSlide;
            obj.EmsFilter = m_nEmsFilter;
            obj.EmsSlide2 = m_nEmsSlide2;
            obj.EmsFilter2 = m_nEmsFilter2;
            obj.ExcSlide = m_nExcSlide;
            obj.ExcFilter = m_nExcFilter;
            obj.ExcSlide2 = m_nExcSlide2;
            obj.ExcFilter2 = m_nExcFilter2;

            // This check runs after obj has been written, so an out-of-range Repeats is already
            // stored when m_bCancel is set.
            if ((obj.Repeats < RepeatsMin) || (obj.Repeats > Constants.RepeatMax))
            {
                String strMsg = string.Format(Resources.strRepeatsLimitation, Constants.RepeatMax);
                MessageBox.Show(this, strMsg, this.Text);
                this.ActiveControl = txtBoxTotalTime;
                m_bCancel = true;
            }
        }

        //-------------------- Wavelengths Group
        private void trackBarLampEnergy_Scroll(object sender, EventArgs e)
        {
            // Setting Text raises txtBoxLampEnergy_TextChanged, which writes the value back to the
            // track bar; that assignment is unchanged, so no loop follows.
            txtBoxLampEnergy.Text = trackBarLampEnergy.Value.ToString();
        }

        private void txtBoxLampEnergy_TextChanged(object sender, EventArgs e)
        {
            int number = -1;
            // When TryParse fails it sets number to 0, so any non-numeric text becomes "0".
            Int32.TryParse(txtBoxLampEnergy.Text, out number);

            // The value is clamped to the track bar's range of 0 to 100. Writing clamped text
            // raises this handler once more, which then finds the text already in range.
            if (number < 0) number = 0;
            else if (number > 100) number = 100;

            txtBoxLampEnergy.Text = number.ToString();
            trackBarLampEnergy.Value = Convert.ToInt32(txtBoxLampEnergy.Text);
        }

        //-------------------- Lamp Group
        private void radioBtnFlash_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing Xenon Flash fixes the energy at 100 and locks both energy controls.
            // Choosing Halogen resets the energy to 50 and unlocks them.
            if (radioBtnFlash.Checked)
            {   // This lamp is more power affective
                txtBoxLampEnergy.Text = "100";
                trackBarLampEnergy.Enabled = false;
                txtBoxLampEnergy.Enabled = false;
            }
            else
            {   // Set the lamp half power
                txtBoxLampEnergy.Text = "50";
                trackBarLampEnergy.Enabled = true;
                txtBoxLampEnergy.Enabled = true;
            }
        }

        //-------------------- Excitation Filter Group
        private void radioBtnMono_CheckedChanged(object sender, EventArgs e)
        {
            // The first and second measurement each show either a wavelength and slit panel or a
            // filter panel, never both.
            if (radioBtnMono.Checked)
            {   //Need to show wavelengths
                panelWavelength.Visible = true;
                panelFilters.Visible = false;
                panelWavelength2.Visible = true;
                panelFilters2.Visible = false;

            }
            else
            {   //Need to show filters
                panelWavelength.Visible = false;
                panelFilters.Visible = true;
                panelWavelength2.Visible = false;
                panelFilters2.Visible = true;
            }
        }

        private void radioBtnTop_CheckedChanged(object sender, EventArgs e)
        {   //Disable the Excitation Beam Aperture

            // A bottom read disables the aperture choice and forces Wide.
            panelExcAperture.Enabled = radioBtnTop.Checked;
            if (!radioBtnTop.Checked)
                radioBtnApertureWide.Checked = !radioBtnTop.Checked;
        }

        private void radioBtnByPlate_CheckedChanged(object sender, EventArgs e)
        {
            // The two buttons share a panel, so leaving By plate always lands on By well.
            if (!radioBtnByPlate.Checked)
                radioBtnByWell.Checked = !radioBtnByPlate.Checked;
        }

        private void checkBoxSecondMeasurement_CheckedChanged(object sender, EventArgs e)
        {
            // When unchecked, the second set of filter and wavelength controls stays visible but
            // cannot be edited.
            panelFilters2.Enabled = checkBoxSecondMeasurement.Checked;
            panelWavelength2.Enabled = checkBoxSecondMeasurement.Checked;
            // The interval time roughly doubles with a second measurement, so the repeat count
            // must follow.
            CalculateRepeats();
        }

        #region Controls

        private void txtBoxDelay_Enter(object sender, EventArgs e)
        {
            // When shaking replaces the delay, entering the delay box opens ShakeDlg instead of
            // allowing typing. m_bDispShake is cleared while the dialog is open, so an Enter
            // raised meanwhile does not open a second one.
            if (checkBoxUseShake.Checked && m_bDispShake)
            {
                m_bDispShake = false;
                ShakeObj shakeobj = new ShakeObj("Shake", OperationTypes.MOT_SHAKE, null);
                shakeobj.Duration = m_dDuration;
                shakeobj.Speed = m_nSpeed;
                shakeobj.Diameter = m_dDiameter;
                shakeobj.Type = m_nType;
                shakeobj.RepeatedOper = false;
                shakeobj.MeasMode = obj.MeasMode;

                using (ShakeDlg dlg = new ShakeDlg(shakeobj))
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // The shake duration becomes the delay text, so it takes the delay's place
                        // in the interval time.
                        txtBoxDelay.Text = shakeobj.Duration.ToString("f2", Constants.OSCultureInfo);
                        m_dDuration = shakeobj.Duration;
                        m_nSpeed = shakeobj.Speed;
                        m_dDiameter = shakeobj.Diameter;
                        m_nType = shakeobj.Type;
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

        #endregion Controls

        //FORMULAS
        //Total Time: 										Valid time interval [1 ms - 24 h]
        //Counting Time: 									Valid time interval [50 ms - 600s]
        //Interval Time: 									Valid time interval [50 ms - 600s]

        //For one Filter:         interval time = Counting + Delay
        //For two Filters:        interval time = (counting + delay + shake + filterchanging)* 2
        //Repeats:                Repeats = (TotalTime / interval time) + 1 	Valid measurement interval [1 - 50,000]


        private void CalculateRepeats()
        {
            // If any of the three texts fails to parse, the method returns and the previous repeat
            // count stays shown.
            if (!double.TryParse(txtBoxTotalTime.Text, NumberStyles.Float | NumberStyles.AllowThousands, Constants.OSCultureInfo, out m_dTotalTime)
                || !double.TryParse(txtBoxCountingTime.Text, NumberStyles.Float | NumberStyles.AllowThousands, Constants.OSCultureInfo, out m_dTime)
                || !double.TryParse(txtBoxDelay.Text, NumberStyles.Float | NumberStyles.AllowThousands, Constants.OSCultureInfo, out m_dDelay))
            {
                return;
            }
            Times times = new Times(4);

            if (checkBoxSecondMeasurement.Checked)
            {
                // A second measurement turns on constant voltage, and a single one turns it off;
                // btnOk_Click saves this into obj.
                m_bConstantVoltage = true;
                double shaketime = (m_dTime < 0.5) ? 0.0 : 0.0;
                double filterchaningtime = times.FilterChangeTime + times.XOverHead;
                // For example, with counting 1 s, delay 0 s and a filter change plus overhead of
                // 0.5 s, the interval is (1 + 0 + 0.5) * 2 = 3. With a total of 30 s, Repeats is
                // (int)(30 / 3 + 1 + RoundFactor), which gives 11 when RoundFactor is below 1.
                m_dIntervalTime = (m_dTime + m_dDelay + filterchaningtime + shaketime) * 2;
                m_nRepeats = (int)(m_dTotalTime / m_dIntervalTime + 1 + obj.RoundFactor);
            }
            else
            {
                m_bConstantVoltage = false;
                double shaketime = (m_dTime < 0.5) ? 0.0 : 0.0;
                m_dIntervalTime = m_dTime + m_dDelay + shaketime;
                // For example, total 30 s, counting 1 s and delay 0 s give (int)(30 / 1 + 1 +
                // RoundFactor), which is 31 when RoundFactor is below 1.
                m_nRepeats = (int)(m_dTotalTime / (m_dTime + m_dDelay) + 1 + obj.RoundFactor);
            }
            txtBoxRepeats.Text = m_nRepeats.ToString();
            lblRepeatsRange.Text = string.Format("({0} - {1})", RepeatsMin.ToString(), RepeatsMax.ToString());
        }

        private void txtBoxTotalTime_Validated(object sender, EventArgs e)
        {
            // A failed parse stores 0; CalculateRepeats parses the text again in any case.
            double.TryParse(txtBoxTotalTime.Text,
                System.Globalization.NumberStyles.Float,
                Constants.OSCultureInfo,
                out m_dTotalTime);
            // The shared check runs before the repeat count is recomputed from the same text.
            TotalTime_Validated(txtBoxTotalTime);
            CalculateRepeats();
        }

        private void txtBoxCountingTime_Validated(object sender, EventArgs e)
        {
            double.TryParse(txtBoxCountingTime.Text,
                System.Globalization.NumberStyles.Float,
                Constants.OSCultureInfo,
                out m_dTime);
            CountingTime_Validated(txtBoxCountingTime);
            CalculateRepeats();
        }

        private void txtBoxDelay_Validated(object sender, EventArgs e)
        {
            double.TryParse(txtBoxDelay.Text,
                System.Globalization.NumberStyles.Float,
                Constants.OSCultureInfo,
                out m_dDelay);
            DelayTime_Validated(txtBoxDelay);
            CalculateRepeats();
        }

        // Names this dialog reads. ReaderXMet is the ident the other fluorescence dialogs give the
        // excitation aperture to; ReaderMPlex and ReaderI4 match no known ident.
        private enum ReaderIdents { ReaderXMet = Constants.MITHRAS, ReaderMPlex = -1, ReaderI4 = -2 }
        /// <summary>
        /// The filters value that Load writes to obj.Use for fixed-lamp readers.
        /// </summary>
        private enum ExcType { Filters = 0 }
        /// <summary>
        /// Values stored in obj.CounterPosition; any value other than Bottom loads as a top read.
        /// </summary>
        private enum CounterPosition { Top = 0, Bottom = 1 }
        /// <summary>
        /// Values stored in obj.ExcAperture; 0, the default set for new objects, matches neither.
        /// </summary>
        private enum ExcAperture { Small = 1, Wide = 2 }
    }
}
