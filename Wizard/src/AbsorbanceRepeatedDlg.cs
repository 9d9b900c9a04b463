using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Utilities;
using Wizard.UI;

namespace Wizard
{
    /// <summary>
    /// Edits the repeated absorbance settings of one protocol step. Handlers write into obj as the
    /// user works, not only on OK, so obj may already be changed when the dialog is cancelled.
    /// </summary>
    public class AbsorbanceRepeatedDlg : Dialog
    {
        ParaLayer.AbsorbanceRepeatedObj obj;
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.RadioButton radioBtnFlash;
        public System.Windows.Forms.Label lblRepeats;
        public System.Windows.Forms.TextBox txtBoxTotalTime;
        public System.Windows.Forms.Panel panelOperationMode;
        public System.Windows.Forms.Label lblOperationMode;
        public System.Windows.Forms.RadioButton radioBtnByWell;
        public System.Windows.Forms.RadioButton radioBtnByPlate;
        public System.Windows.Forms.Label lblTotalTime;
        public System.Windows.Forms.Label lblTotalTimeRange;
        public System.Windows.Forms.TextBox txtBoxCycleTime;
        public System.Windows.Forms.Label lblCycleTime;
        public System.Windows.Forms.RadioButton radioBtnMono;
        public System.Windows.Forms.TrackBar trackBarLampEnergy;
        public System.Windows.Forms.TextBox txtBoxLampEnergy;
        public System.Windows.Forms.RadioButton radioBtnFilters;
        public System.Windows.Forms.Label lblCountingTimeRange;
        public System.Windows.Forms.Label lblLampEnergy;
        public System.Windows.Forms.Label lblLamp;
        public System.Windows.Forms.TextBox txtBoxCountingTime;
        public System.Windows.Forms.RadioButton radioBtnHalogen;
        public System.Windows.Forms.Label lblCountingTime;
        public System.Windows.Forms.Label lblName;
        public System.Windows.Forms.TextBox txtBoxName;
        public System.Windows.Forms.Label lblUse;
        public System.Windows.Forms.Panel panelUse;
        public System.Windows.Forms.Panel panelLamp;
        public System.Windows.Forms.Label lblCycleTimeRange;
        public System.Windows.Forms.NumericUpDown numericUpDown_Vol_Inj1;
        public System.Windows.Forms.ComboBox comboBoxSpeed1;
        public System.Windows.Forms.Label lblSpeed1;
        public System.Windows.Forms.TextBox txtBoxRepeats;
        public System.Windows.Forms.NumericUpDown numericUpDown_Vol_Inj2;
        public System.Windows.Forms.Label lblVolume1;
        public System.Windows.Forms.ComboBox comboBoxSpeed2;
        public System.Windows.Forms.Label lblSpeed2;
        public System.Windows.Forms.Label lblVolume2;
        public System.Windows.Forms.Label lblInjectorCycleRange2;
        public System.Windows.Forms.TabPage tabPage2;
        public System.Windows.Forms.TextBox txtBoxInjectorCycle2;
        public System.Windows.Forms.Label lblInjectorCycle2;
        public System.Windows.Forms.CheckBox checkBoxUseInjector2;
        public System.Windows.Forms.Label lblInjectorCycle1;
        public System.Windows.Forms.TabControl tabControl1;
        public System.Windows.Forms.TabPage tabPage1;
        public System.Windows.Forms.Label lblInjectorCycleRange1;
        public System.Windows.Forms.TextBox txtBoxInjectorCycle1;
        public System.Windows.Forms.CheckBox checkBoxUseInjector1;
        public System.Windows.Forms.TabPage tabPage3;
        public System.Windows.Forms.NumericUpDown numericUpDown_Vol_Inj3;
        public System.Windows.Forms.ComboBox comboBoxSpeed3;
        public System.Windows.Forms.Label lblSpeed3;
        public System.Windows.Forms.Label lblVolume3;
        public System.Windows.Forms.Label lblInjectorCycleRange3;
        public System.Windows.Forms.TextBox txtBoxInjectorCycle3;
        public System.Windows.Forms.Label lblInjectorCycle3;
        public System.Windows.Forms.CheckBox checkBoxUseInjector3;
        public System.Windows.Forms.TabPage tabPage4;
        public System.Windows.Forms.NumericUpDown numericUpDown_Vol_Inj4;
        public System.Windows.Forms.ComboBox comboBoxSpeed4;
        public System.Windows.Forms.Label lblSpeed4;
        public System.Windows.Forms.Label lblVolume4;
        public System.Windows.Forms.Label lblInjectorCycleRange4;
        public System.Windows.Forms.TextBox txtBoxInjectorCycle4;
        public System.Windows.Forms.Label lblInjectorCycle4;
        public System.Windows.Forms.CheckBox checkBoxUseInjector4;
        public System.Windows.Forms.Button btnOk;
        public System.Windows.Forms.Label lblRepeatsRange;
        public System.Windows.Forms.Panel panelReferenceMeasurement;
        public System.Windows.Forms.CheckBox checkBoxReferenceMeasurement;
        public System.Windows.Forms.Panel panelWavelength2;
        public System.Windows.Forms.Label lblRefSlitWidthUnit;
        public System.Windows.Forms.Label lblRefSlitWidth;
        public System.Windows.Forms.NumericUpDown numUpDownRefSlitWidth;
        public System.Windows.Forms.Label lblRefWavelengthUnit;
        public System.Windows.Forms.Label lblRefWavelength;
        public System.Windows.Forms.NumericUpDown numUpDownRefWavelength;
        public System.Windows.Forms.Panel panelFilters2;
        public System.Windows.Forms.Label lblRefFilter;
        public System.Windows.Forms.ComboBox comboBoxRefFilter;
        public System.Windows.Forms.Panel panelFilters;
        public System.Windows.Forms.Label lblMeasFilter;
        public System.Windows.Forms.ComboBox comboBoxMeasFilter;
        public System.Windows.Forms.Panel panelWavelength;
        public System.Windows.Forms.Label lblMeasSlitWidthUnit;
        public System.Windows.Forms.Label lblMeasSlitWidth;
        public System.Windows.Forms.NumericUpDown numUpDownMeasSlitWidth;
        public System.Windows.Forms.Label lblMeasWavelengthUnit;
        public System.Windows.Forms.Label lblMeasWavelength;
        public System.Windows.Forms.NumericUpDown numUpDownMeasWavelength;
        public System.Windows.Forms.CheckBox chkBoxAuto;

        public ParaLayer.AbsorbanceRepeatedObj Obj
        {
            get { return obj; }
            set { obj = value; }
        }

        public AbsorbanceRepeatedDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The argument must be an AbsorbanceRepeatedObj, or the cast throws InvalidCastException.
        /// The same object is also read as a ProtocolObj to get MainPara.
        /// </summary>
        public AbsorbanceRepeatedDlg(Object o)
        {
            this.InitializeComponent();

            this.obj = (ParaLayer.AbsorbanceRepeatedObj)o;

            this.mainPara = ((ParaLayer.ProtocolObj)this.obj).MainPara;
        }

        private void CalculateRepeats()
        {
            if (!IsNumber(txtBoxTotalTime.Text) || !IsNumber(txtBoxCountingTime.Text) || !IsNumber(txtBoxCycleTime.Text))
            {
                return;
            }
            /* Total time */
            m_dTotalTime = obj.TotalTime = Convert.ToDouble(txtBoxTotalTime.Text, Constants.OSCultureInfo);

            /* Counting time */
            m_dTime = obj.CountingTime = Convert.ToDouble(txtBoxCountingTime.Text, Constants.OSCultureInfo);

            /* Cycle time */
            m_dCycleTime = obj.CycleTime = Convert.ToDouble(txtBoxCycleTime.Text, Constants.OSCultureInfo);

            // The minimum cycle time is recomputed on every call, because it depends on the
            // counting time and the injectors in use that were just stored in obj.
            m_dCycleTimeMin = obj.GetRealCycleTime(ref m_dCycleTime1, ref m_dCycleTime2);
            // A cycle time below the minimum is raised to it and written back to the box, so the
            // box, obj and the repeat count stay consistent.
            if (m_dCycleTime < m_dCycleTimeMin)
            {
                m_dCycleTime = m_dCycleTimeMin;
                obj.CycleTime = m_dCycleTime;
                txtBoxCycleTime.Text = obj.CycleTime.ToString("f" + 2.ToString(), Constants.OSCultureInfo);
            }

            // The lower bound shown is the live minimum, so it changes with the counting time and
            // the injectors.
            lblCycleTimeRange.Text = String.Format("({0} - 6000 s)", m_dCycleTimeMin.ToString("f2", Constants.OSCultureInfo));

            // The repeat count includes the reading at time zero. For example, 300 s total at 4.92
            // s per cycle gives floor(60.97) + 1 = 61, which matches the default shown in the
            // form.
            m_nRepeats = obj.Repeats = (int)Math.Floor(m_dTotalTime / m_dCycleTime) + 1;
            txtBoxRepeats.Text = m_nRepeats.ToString();
            lblRepeatsRange.Text = String.Format("(1 - {0})", Constants.RepeatMax);

            // An injector cycle may be any value from 0 up to the current repeat count, so all
            // four labels follow every recalculation.
            lblInjectorCycleRange1.Text = String.Format("(0 - {0})", m_nRepeats.ToString());
            lblInjectorCycleRange2.Text = String.Format("(0 - {0})", m_nRepeats.ToString());
            lblInjectorCycleRange3.Text = String.Format("(0 - {0})", m_nRepeats.ToString());
            lblInjectorCycleRange4.Text = String.Format("(0 - {0})", m_nRepeats.ToString());
        }

        /// <summary>
        /// Fills both filter lists from the installed filters, keeping only those on accepted
        /// slides that can be used for photometry. It then preselects the entries that match the
        /// slot and slide stored in obj.
        /// </summary>
        protected virtual void LoadFilters(object sender, EventArgs e)
        {
            int slide = obj.MeasSlide;
            // A stored slide of 0 is read as slide ID 2 (0 * 2 + 2). This is the same ID that
            // SaveFilters produces for letter 'A'.
            if (slide == 0)
            {
                slide = slide * 2 + 2;
            }

            int slide2 = obj.RefSlide;
            if (slide2 == 0)
            {
                slide2 = slide2 * 2 + 2;
            }

            Utilities.FilterSlide fslide = new Utilities.FilterSlide();
            Utilities.Filter filter = new Utilities.Filter();
            string strName;
            int nSlideID;
            int nSlotID;
            int nFilterType;
            bool usePhotometry;

            int nMeasDefaultIndex = 0;
            int nRefDefaultIndex = 0;

            comboBoxMeasFilter.Items.Clear();
            comboBoxRefFilter.Items.Clear();

            // FirstID starts the enumeration and NextID continues it. A return of -1 ends the
            // loop, so j only tells the first call apart from the others.
            int j = 1;
            while (true)
            {
                int iFilterID;
                if (1 == j)
                {
                    iFilterID = filter.FirstID();
                }
                else
                {
                    iFilterID = filter.NextID();
                }
                if (-1 == iFilterID)
                {
                    break;
                }

                strName = filter.GetNameFromID(iFilterID);
                nSlideID = filter.GetSlideIDFromID(iFilterID);
                nFilterType = filter.GetFilterTypeFromID(iFilterID);
                nSlotID = filter.GetSlotNumberFromID(iFilterID);
                usePhotometry = filter.UseWithPhotometry;


                // find the slide ID
                int i;
                bool found = false;
                // only consider filter slide A, B, C
                for (i = 2; i < 9; i += 2)
                {
                    if (true == found)
                    {
                        break;
                    }

                    if (nSlideID == i)
                    {
                        found = true;
                        break;
                    }
                }

                // only photometry can use this filter
                if ((true == found) && (true == usePhotometry))
                {
                    // The entry text must keep the form "name - Slot <letter><digit>", because
                    // SaveFilters parses the slide and slot back out of it.
                    string strFilter = string.Format("{0} - Slot {1}{2}", strName, Convert.ToChar(fslide.GetSlideIndexFromID(nSlideID)), nSlotID);

                    comboBoxMeasFilter.Items.Add(strFilter);

                    // The default index counts only listed entries, so it lines up with the combo
                    // box index. If no entry matches, m_nMeasFilter keeps its previous value.
                    if ((nSlotID == obj.MeasFilter) && (nSlideID == slide))
                    {
                        m_nMeasFilter = nMeasDefaultIndex;
                    }

                    nMeasDefaultIndex++;


                    strFilter = string.Format("{0} - Slot {1}{2}", strName, Convert.ToChar(fslide.GetSlideIndexFromID(nSlideID)), nSlotID);
                    comboBoxRefFilter.Items.Add(strFilter);

                    if ((nSlotID == obj.RefFilter) && (nSlideID == slide2))
                    {
                        m_nRefFilter = nRefDefaultIndex;
                    }

                    nRefDefaultIndex++;

                    // Setting Checked to the value it already has raises no CheckedChanged, so the
                    // handler is called directly to enable or disable the reference panels. This
                    // runs once for each listed filter.
                    checkBoxReferenceMeasurement.Checked = obj.ReferenceMeasure;
                    this.checkBoxReferenceMeasurement_CheckedChanged(sender, e);
                }

                j++;
            }

            // Setting SelectedIndex on an empty list would throw, so it is only set when at least
            // one filter was listed.
            if (comboBoxMeasFilter.Items.Count > 0)
            {
                comboBoxMeasFilter.SelectedIndex = m_nMeasFilter;
            }

            if (comboBoxRefFilter.Items.Count > 0)
            {
                comboBoxRefFilter.SelectedIndex = m_nRefFilter;
            }
        }

        /// <summary>
        /// Turns the selected entry text back into slide and slot. Example: "F355 (Umbelliferone) -
        /// Slot A1" is split on '-' into " Slot A1", then on ' ' into "", "Slot", "A1". 'A' becomes
        /// slide 2 and '1' becomes slot 1.
        /// </summary>
        protected virtual void SaveFilters()
        {
            char[] charSeparatorDash = { '-' };
            char[] charSeparatorSpace = { ' ' };

            // meas filter
            string[] words = comboBoxMeasFilter.Text.Split(charSeparatorDash);
            if (words.Length < 2)
            {
                return;
            }
            // This relies on the name before " - Slot" having no dash of its own and on a
            // single-digit slot. Otherwise the indexes read the wrong part of the text.
            string[] words2 = words[1].Split(charSeparatorSpace);

            // The letter maps to an even slide ID: 'A' gives 2, 'B' gives 4, 'C' gives 6. This is
            // the inverse of the check in LoadFilters.
            int slotId = Convert.ToInt32(words2[2][0] - 'A') * 2 + 2;
            obj.MeasSlide = slotId;

            int filterId = Convert.ToInt32(words2[2][1] - '0');
            obj.MeasFilter = filterId;


            // ref filter

            if (true == obj.ReferenceMeasure)
            {
                words = comboBoxRefFilter.Text.Split(charSeparatorDash);
                words2 = words[1].Split(charSeparatorSpace);

                slotId = Convert.ToInt32(words2[2][0] - 'A') * 2 + 2;
                obj.RefSlide = slotId;

                filterId = Convert.ToInt32(words2[2][1] - '0');
                obj.RefFilter = filterId;
            }
            else
            {
                // With no reference measurement only the reference slot is cleared. RefSlide keeps
                // its last value.
                obj.RefFilter = 0;
            }
        }

        /// <summary>
        /// Moves obj into the controls. The three time boxes are filled before any injector handler
        /// runs, because those handlers call CalculateRepeats, which parses the boxes.
        /// </summary>
        protected virtual void AbsorbanceRepeatedDlg_Load(object sender, EventArgs e)
        {
            // initialization
            string strValue = AppConfiguration.Read("userSettings", "ActiveDevice");
            if (!String.IsNullOrEmpty(strValue))
            {
                ActiveDevice = Convert.ToInt32(strValue);
            }
            // ActiveDevice indexes DeviceNames directly, so a configured value outside the table
            // throws.
            Device = Constants.DeviceNames[ActiveDevice];

            Ident = Constants.Ident;
            // For these device idents the lamp and the optics are fixed to halogen and filters,
            // and their choice panels are hidden.
            if (Ident == 38099 || Ident == 49178 ||
                Ident == 56550)
            {
                this.radioBtnHalogen.Checked = true;
                this.radioBtnFilters.Checked = true;

                this.radioBtnFlash.Enabled = false;
                this.radioBtnMono.Enabled = false;

                panelLamp.Visible = false;
                panelUse.Visible = false;
            }

            // overall parameters
            txtBoxName.Text = obj.Name;
            m_dTotalTime = obj.TotalTime;
            m_dTime = obj.CountingTime;
            m_dCycleTime = obj.CycleTime;
            m_nRepeats = obj.Repeats;
            // A counting time of 0 is taken as a step that was never set up, and defaults are
            // filled in. The cycle time is set to the device minimum, so the check below does not
            // change it.
            if (0.0 == obj.CountingTime)
            {
                obj.TotalTime = m_dTotalTime = 300.0;
                obj.CountingTime = m_dTime = 0.1;
                obj.CycleTime = m_dCycleTime = obj.GetRealCycleTime(ref m_dCycleTime1, ref m_dCycleTime2);
                m_dCycleTimeMin = m_dCycleTime;
                
                obj.MeasMode = 1;                                                    //  default "By well" 
                obj.LampEnergy = (Ident == 56550) ? (int)Math.Round(5000 * 100.0 / 65535.0) : 5000;
                // decimal.Floor gives the same result as the Math.Floor form used elsewhere. With
                // the 300 s default the result is floor(300 / minimum) + 1.
                obj.Repeats = m_nRepeats = (int)(decimal.Floor(Convert.ToDecimal(obj.TotalTime / obj.CycleTime)) + 1);
            }
            else
            {
                m_dCycleTimeMin = obj.GetRealCycleTime(ref m_dCycleTime1, ref m_dCycleTime2);
            }

            // A saved cycle time below the current minimum is raised to it, and the repeat count
            // is derived again from the raised value.
            if (m_dCycleTime < m_dCycleTimeMin)
            {
                obj.CycleTime = m_dCycleTime = m_dCycleTimeMin;
                obj.Repeats = m_nRepeats = (int)Math.Floor(m_dTotalTime / m_dCycleTime) + 1;
            }

            txtBoxTotalTime.Text = obj.TotalTime.ToString("f" + 2.ToString(), Constants.OSCultureInfo);
            lblTotalTimeRange.Text = String.Format("({0} - {1} s)", TotalTimeMin.ToString(), TotalTimeMax.ToString());
            txtBoxCountingTime.Text = obj.CountingTime.ToString("f" + 2.ToString(), Constants.OSCultureInfo);
            lblCountingTimeRange.Text = String.Format("({0} - {1} s)", TimeMin.ToString("f2", Constants.OSCultureInfo), TimeMax.ToString());
            txtBoxCycleTime.Text = obj.CycleTime.ToString("f" + 2.ToString(), Constants.OSCultureInfo);
            lblCycleTimeRange.Text = String.Format("({0} - {1} s)", CycleTimeMin.ToString("f2", Constants.OSCultureInfo), CycleTimeMax.ToString());

            txtBoxRepeats.Text = obj.Repeats.ToString();
            lblRepeatsRange.Text = String.Format("({0} - {1})", RepeatsMin.ToString(), RepeatsMax.ToString());

            int lampEnergy = 0;
            // LampEnergy 1 is stored to mean automatic. For this ident any other value is already
            // a percent.
            if (Ident == 56550)    // lamp - halogen lamp
            {
                if (1 == obj.LampEnergy)
                {
                    lampEnergy = 0;
                    chkBoxAuto.Checked = true;
                    txtBoxLampEnergy.Enabled = false;
                    trackBarLampEnergy.Enabled = false;
                    txtBoxLampEnergy.Text = Utilities.Properties.Resources.strAuto;
                }
                else
                {
                    lampEnergy = obj.LampEnergy;
                    chkBoxAuto.Checked = false;
                    txtBoxLampEnergy.Text = lampEnergy.ToString();
                }
            }
            else
            {
                if (1 == obj.LampEnergy)
                {
                    lampEnergy = 0;
                    chkBoxAuto.Checked = true;
                    txtBoxLampEnergy.Enabled = false;
                    trackBarLampEnergy.Enabled = false;
                    txtBoxLampEnergy.Text = Utilities.Properties.Resources.strAuto;
                }
                else
                {
                    // Other devices store energy on a 0 to 65535 scale, and the box shows a
                    // percent. Example: 32768 * 100 / 65535 = 50.0, shown as 50.
                    lampEnergy = (int)Math.Round((double)obj.LampEnergy * 100.0 / 65535.0);
                    chkBoxAuto.Checked = false;
                    txtBoxLampEnergy.Text = lampEnergy.ToString();
                }
            }

            // MeasMode 1 selects by well. Any other value leaves the designer's by-plate choice in
            // place.
            this.radioBtnByWell.Checked = ((1 == obj.MeasMode) ? true : false);

            this.LoadFilters(sender, e);

            // An injector tab is removed when its display key in the device INI file is 0 or
            // missing. Its controls still exist and are still loaded and saved below.
            if (0 == Win32.GetPrivateProfileInt("Device32Nrm1", "Disp1", 0, IniPath))
            {
                this.tabControl1.Controls.Remove(tabPage1);
            }

            if (0 == Win32.GetPrivateProfileInt("Device32Nrm1", "Disp2", 0, IniPath))
            {
                this.tabControl1.Controls.Remove(tabPage2);
            }

            if (0 == Win32.GetPrivateProfileInt("Device32Nrm1", "Disp3", 0, IniPath))
            {
                this.tabControl1.Controls.Remove(tabPage3);
            }

            if (0 == Win32.GetPrivateProfileInt("Device32Nrm1", "Disp4", 0, IniPath))
            {
                this.tabControl1.Controls.Remove(tabPage4);
            }

            int i;
            // The number of wells comes from the plate size in the current orientation. Each
            // well's KaviStat bits switch on an injector: 16 for injector 1, 8 for 2, 4 for 3, 32
            // for 4.
            int nNum = (int)Constants.ctPlateSizeY[(int)mainPara.Para.PlateOrientation] * (int)Constants.ctPlateSizeX[(int)mainPara.Para.PlateOrientation];
            for (i = 0; i < nNum; i++)
            {
                if ((mainPara.Para.KaviStat[i] & 32) == 32) // [Steps yes/no 4]
                {
                    m_bUseInjector4 = true;
                }

                if ((mainPara.Para.KaviStat[i] & 4) == 4)
                {
                    m_bUseInjector3 = true;
                }

                if ((mainPara.Para.KaviStat[i] & 8) == 8)
                {
                    m_bUseInjector2 = true;
                }

                if ((mainPara.Para.KaviStat[i] & 16) == 16)
                {
                    m_bUseInjector1 = true;
                }
            }

            lblInjectorCycleRange1.Text = String.Format("(0 - {0})", m_nRepeats);
            lblInjectorCycleRange2.Text = String.Format("(0 - {0})", m_nRepeats);
            lblInjectorCycleRange3.Text = String.Format("(0 - {0})", m_nRepeats);
            lblInjectorCycleRange4.Text = String.Format("(0 - {0})", m_nRepeats);

            // An injector can only be ticked if at least one well on the plate uses it.
            checkBoxUseInjector1.Enabled = m_bUseInjector1;
            checkBoxUseInjector2.Enabled = m_bUseInjector2;
            checkBoxUseInjector3.Enabled = m_bUseInjector3;
            checkBoxUseInjector4.Enabled = m_bUseInjector4;

            txtBoxInjectorCycle1.Text = obj.InjectorRepeat1.ToString();
            txtBoxInjectorCycle2.Text = obj.InjectorRepeat2.ToString();
            txtBoxInjectorCycle3.Text = obj.InjectorRepeat3.ToString();
            txtBoxInjectorCycle4.Text = obj.InjectorRepeat4.ToString();

            SelectVolumeRange(this.numericUpDown_Vol_Inj1, 1);
            SelectVolumeRange(this.numericUpDown_Vol_Inj2, 2);
            SelectVolumeRange(this.numericUpDown_Vol_Inj3, 3);
            SelectVolumeRange(this.numericUpDown_Vol_Inj4, 4);

            // injector speed
            if (56600 == Ident || 56550 == Ident)
            {
                comboBoxSpeed1.Items.Clear();
                comboBoxSpeed2.Items.Clear();
                comboBoxSpeed3.Items.Clear();
                comboBoxSpeed4.Items.Clear();
                for (int x = 1; x <= 5; x++)
                {
                    comboBoxSpeed1.Items.Add(x.ToString());
                    comboBoxSpeed2.Items.Add(x.ToString());
                    comboBoxSpeed3.Items.Add(x.ToString());
                    comboBoxSpeed4.Items.Add(x.ToString());
                }

                if (obj.Speed1 > 5)
                {
                    obj.Speed1 -= 5;
                }
                if (obj.Speed2 > 5)
                {
                    obj.Speed2 -= 5;
                }
                if (obj.Speed3 > 5)
                {
                    obj.Speed3 -= 5;
                }
                if (obj.Speed4 > 5)
                {
                    obj.Speed4 -= 5;
                }
            }

            // injector 1
            checkBoxUseInjector1.Checked = obj.UseInjector1;
            // The handler is called directly so the enabled states follow obj even when Checked
            // did not change. It also stores the flag and runs CalculateRepeats.
            this.checkBoxUseInjector1_CheckedChanged(sender, e);

            int vol = obj.Volume1;
            decimal minVolume = numericUpDown_Vol_Inj1.Minimum;
            decimal maxVolume = numericUpDown_Vol_Inj1.Maximum;
            // A volume outside the control's range is replaced by the maximum, not clamped to the
            // nearer bound. Setting NumericUpDown.Value out of range would throw.
            if ((vol < minVolume) || (vol > maxVolume))
            {
                obj.Volume1 = (int)maxVolume;
            }

            numericUpDown_Vol_Inj1.Value = obj.Volume1;

            // Speed is 1-based. A stored 0 gives index -1, meaning no selection, and a value past
            // the item count throws.
            comboBoxSpeed1.SelectedIndex = obj.Speed1 - 1;

            // injector 2
            checkBoxUseInjector2.Checked = obj.UseInjector2;
            this.checkBoxUseInjector2_CheckedChanged(sender, e);

            vol = obj.Volume2;
            minVolume = numericUpDown_Vol_Inj2.Minimum;
            maxVolume = numericUpDown_Vol_Inj2.Maximum;
            if ((vol < minVolume) || (vol > maxVolume))
            {
                obj.Volume2 = (int)maxVolume;
            }

            numericUpDown_Vol_Inj2.Value = obj.Volume2;

            comboBoxSpeed2.SelectedIndex = obj.Speed2 - 1;

            // injector 3
            checkBoxUseInjector3.Checked = obj.UseInjector3;
            this.checkBoxUseInjector3_CheckedChanged(sender, e);

            vol = obj.Volume3;
            minVolume = numericUpDown_Vol_Inj3.Minimum;
            maxVolume = numericUpDown_Vol_Inj3.Maximum;
            if ((vol < minVolume) || (vol > maxVolume))
            {
                obj.Volume3 = (int)maxVolume;
            }

            numericUpDown_Vol_Inj3.Value = obj.Volume3;

            comboBoxSpeed3.SelectedIndex = obj.Speed3 - 1;

            // injector 4
            checkBoxUseInjector4.Checked = obj.UseInjector4;
            this.checkBoxUseInjector4_CheckedChanged(sender, e);

            vol = obj.Volume4;
            minVolume = numericUpDown_Vol_Inj4.Minimum;
            maxVolume = numericUpDown_Vol_Inj4.Maximum;
            if ((vol < minVolume) || (vol > maxVolume))
            {
                obj.Volume4 = (int)maxVolume;
            }

            numericUpDown_Vol_Inj4.Value = obj.Volume4;

            comboBoxSpeed4.SelectedIndex = obj.Speed4 - 1;
        }

        /// <summary>
        /// Nothing is stored unless ValidateForm passes. The repeat count is read from its box,
        /// which CalculateRepeats keeps up to date.
        /// </summary>
        protected virtual void btnOk_Click(object sender, EventArgs e)
        {
            if (!ValidateForm())
            {
                return;
            }

            obj.Name = txtBoxName.Text;
            obj.TotalTime = Convert.ToDouble(txtBoxTotalTime.Text, Constants.OSCultureInfo);
            obj.CountingTime = Convert.ToDouble(txtBoxCountingTime.Text, Constants.OSCultureInfo);
            obj.Repeats = Convert.ToInt32(txtBoxRepeats.Text);
            obj.CycleTime = Convert.ToDouble(txtBoxCycleTime.Text, Constants.OSCultureInfo);

            double lampEnergy = 0.0;
            if (Ident == 56550)
            {
                // Auto is stored as the value 1, the same marker that Load reads.
                if (chkBoxAuto.Checked)
                {
                    obj.LampEnergy = 1;
                }
                else
                {
                    lampEnergy = Convert.ToDouble(txtBoxLampEnergy.Text);
                    obj.LampEnergy = (int)lampEnergy; // percent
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
                    lampEnergy = Convert.ToDouble(txtBoxLampEnergy.Text);
                    // The percent is scaled back to 0 to 65535. Example: 50 * 65535 / 100 =
                    // 32767.5, which Math.Round (round half to even) turns into 32768.
                    obj.LampEnergy = (int)Math.Round(lampEnergy * 65535.0 / 100.0); // percent
                }

            }
            // 1 means by well and 0 means by plate, the same encoding Load reads.
            obj.MeasMode = (uint)((true == this.radioBtnByWell.Checked) ? 1 : 0);

            /* injector */
            obj.UseInjector1 = checkBoxUseInjector1.Checked;
            obj.UseInjector2 = checkBoxUseInjector2.Checked;
            obj.UseInjector3 = checkBoxUseInjector3.Checked;
            obj.UseInjector4 = checkBoxUseInjector4.Checked;

            // A cycle box holding no whole number keeps the stored cycle, as the newer dialog does.
            int cycle;
            obj.InjectorRepeat1 = int.TryParse(txtBoxInjectorCycle1.Text, out cycle) ? cycle : obj.InjectorRepeat1;
            obj.InjectorRepeat2 = int.TryParse(txtBoxInjectorCycle2.Text, out cycle) ? cycle : obj.InjectorRepeat2;
            obj.InjectorRepeat3 = int.TryParse(txtBoxInjectorCycle3.Text, out cycle) ? cycle : obj.InjectorRepeat3;
            obj.InjectorRepeat4 = int.TryParse(txtBoxInjectorCycle4.Text, out cycle) ? cycle : obj.InjectorRepeat4;

            obj.Volume1 = (int)numericUpDown_Vol_Inj1.Value;
            obj.Volume2 = (int)numericUpDown_Vol_Inj2.Value;
            obj.Volume3 = (int)numericUpDown_Vol_Inj3.Value;
            obj.Volume4 = (int)numericUpDown_Vol_Inj4.Value;

            // The inverse of the Speed - 1 used when loading.
            obj.Speed1 = comboBoxSpeed1.SelectedIndex + 1;
            obj.Speed2 = comboBoxSpeed2.SelectedIndex + 1;
            obj.Speed3 = comboBoxSpeed3.SelectedIndex + 1;
            obj.Speed4 = comboBoxSpeed4.SelectedIndex + 1;

            /* Filter */
            SaveFilters();

            // Measurement and reference filters must sit on the same slide. m_bCancel is set, and
            // the values already written into obj stay there.
            if ((true == obj.ReferenceMeasure) && (obj.MeasSlide != obj.RefSlide))
            {
                MessageBox.Show(this, Utilities.Properties.Resources.strMixingFilterSlides, this.Text);
                this.ActiveControl = comboBoxMeasFilter;
                m_bCancel = true;
            }

            /* Repeats  */
            if (obj.Repeats < 1 || obj.Repeats > Constants.RepeatMax)
            {
                string strMsg = string.Format(Utilities.Properties.Resources.strRepeatsLimitation, Constants.RepeatMax);
                MessageBox.Show(this, strMsg, this.Text);
                this.ActiveControl = txtBoxTotalTime;
                m_bCancel = true;
            }
        }

        private void trackBarLampEnergy_Scroll(object sender, EventArgs e)
        {
            txtBoxLampEnergy.Text = trackBarLampEnergy.Value.ToString();
        }

        /// <summary>
        /// The energy box accepts only whole numbers from 0 to 100, the track bar's range. A failed
        /// parse sets value to 0, so text that is not a number becomes 0.
        /// </summary>
        private void txtBoxLampEnergy_TextChanged(object sender, EventArgs e)
        {
            // The auto text is left as it is, so it is neither parsed nor forced to 0.
            if (txtBoxLampEnergy.Text == Utilities.Properties.Resources.strAuto)
            {
                return;
            }

            int value = -1;
            int.TryParse(txtBoxLampEnergy.Text, out value);
            if (value < 0)
            {
                value = 0;
            }
            else if (value > 100)
            {
                value = 100;
            }

            txtBoxLampEnergy.Text = value.ToString();

            // The value is clamped first because setting TrackBar.Value outside its range would
            // throw.
            trackBarLampEnergy.Value = Convert.ToInt32(txtBoxLampEnergy.Text);
        }

        private void radioBtnFlash_CheckedChanged(object sender, EventArgs e)
        {
            // flash lamp
            if (true == this.radioBtnFlash.Checked)
            {
                // The flash lamp runs at fixed full energy, so both inputs are locked.
                txtBoxLampEnergy.Text = "100";
                trackBarLampEnergy.Enabled = false;
                txtBoxLampEnergy.Enabled = false;
            }
            else // halogen lamp
            {
                txtBoxLampEnergy.Text = "50";
                trackBarLampEnergy.Enabled = true;
                txtBoxLampEnergy.Enabled = true;
            }
        }

        private void radioBtnMono_CheckedChanged(object sender, EventArgs e)
        {
            // monochromator
            if (true == this.radioBtnMono.Checked)
            {
                panelWavelength.Visible = true;
                panelFilters.Visible = false;

                panelWavelength2.Visible = true;
                panelFilters2.Visible = false;
            }
            else // filters
            {
                panelWavelength.Visible = false;
                panelFilters.Visible = true;

                panelWavelength2.Visible = false;
                panelFilters2.Visible = true;
            }
        }

        private void checkBoxReferenceMeasurement_CheckedChanged(object sender, EventArgs e)
        {
            obj.ReferenceMeasure = checkBoxReferenceMeasurement.Checked;

            panelFilters2.Enabled = checkBoxReferenceMeasurement.Checked;

            panelWavelength2.Enabled = checkBoxReferenceMeasurement.Checked;
        }

        private void radioBtnByPlate_CheckedChanged(object sender, EventArgs e)
        {
            // If by plate is cleared, by well is set, so one of the two modes is always chosen.
            if (false == radioBtnByPlate.Checked)
            {
                this.radioBtnByWell.Checked = !this.radioBtnByPlate.Checked;
            }
        }

        private void txtBoxTotalTime_Leave(object sender, EventArgs e)
        {
            CalculateRepeats();
        }

        private void txtBoxCountingTime_Leave(object sender, EventArgs e)
        {
            CalculateRepeats();
        }

        private void txtBoxCycleTime_Leave(object sender, EventArgs e)
        {
            CalculateRepeats();
        }

        private void checkBoxUseInjector1_CheckedChanged(object sender, EventArgs e)
        {
            txtBoxInjectorCycle1.Enabled = checkBoxUseInjector1.Checked;
            numericUpDown_Vol_Inj1.Enabled = checkBoxUseInjector1.Checked;
            comboBoxSpeed1.Enabled = checkBoxUseInjector1.Checked;

            obj.UseInjector1 = checkBoxUseInjector1.Checked;

            CalculateRepeats();
        }

        private void checkBoxUseInjector2_CheckedChanged(object sender, EventArgs e)
        {
            txtBoxInjectorCycle2.Enabled = checkBoxUseInjector2.Checked;
            numericUpDown_Vol_Inj2.Enabled = checkBoxUseInjector2.Checked;
            comboBoxSpeed2.Enabled = checkBoxUseInjector2.Checked;

            obj.UseInjector2 = checkBoxUseInjector2.Checked;

            CalculateRepeats();
        }

        private void checkBoxUseInjector3_CheckedChanged(object sender, EventArgs e)
        {
            txtBoxInjectorCycle3.Enabled = checkBoxUseInjector3.Checked;
            numericUpDown_Vol_Inj3.Enabled = checkBoxUseInjector3.Checked;
            comboBoxSpeed3.Enabled = checkBoxUseInjector3.Checked;

            obj.UseInjector3 = checkBoxUseInjector3.Checked;

            CalculateRepeats();
        }

        private void checkBoxUseInjector4_CheckedChanged(object sender, EventArgs e)
        {
            txtBoxInjectorCycle4.Enabled = checkBoxUseInjector4.Checked;
            numericUpDown_Vol_Inj4.Enabled = checkBoxUseInjector4.Checked;
            comboBoxSpeed4.Enabled = checkBoxUseInjector4.Checked;

            obj.UseInjector4 = checkBoxUseInjector4.Checked;

            CalculateRepeats();
        }

        /// <summary>
        /// If TryParse fails, the field is set to 0 before the shared check runs.
        /// </summary>
        private void txtBoxTotalTime_Validated(object sender, EventArgs e)
        {
            double.TryParse(txtBoxTotalTime.Text,
                                    System.Globalization.NumberStyles.Float, Constants.OSCultureInfo, out m_dTotalTime);
            TotalTime_Validated(txtBoxTotalTime);
        }

        private void txtBoxCountingTime_Validated(object sender, EventArgs e)
        {
            double.TryParse(txtBoxCountingTime.Text,
                                    System.Globalization.NumberStyles.Float, Constants.OSCultureInfo, out m_dTime);
            CountingTime_Validated(txtBoxCountingTime);
        }

        private void txtBoxCycleTime_Validated(object sender, EventArgs e)
        {
            double.TryParse(txtBoxCycleTime.Text,
                                    System.Globalization.NumberStyles.Float, Constants.OSCultureInfo, out m_dCycleTime);
            CycleTime_Validated(txtBoxCycleTime);
        }

        /// <summary>
        /// Auto shows the auto text and locks both inputs. Clearing it starts from 8 and unlocks
        /// them.
        /// </summary>
        private void chkBoxAuto_CheckedChanged(object sender, EventArgs e)
        {
            int value = 0;
            if (chkBoxAuto.Checked)
            {
                value = 0;

                txtBoxLampEnergy.Enabled = false;
                trackBarLampEnergy.Enabled = false;
                txtBoxLampEnergy.Text = Utilities.Properties.Resources.strAuto;
            }
            else
            {
                value = 8;
                txtBoxLampEnergy.Text = value.ToString();

                txtBoxLampEnergy.Enabled = true;
                trackBarLampEnergy.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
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
            this.radioBtnFlash = new System.Windows.Forms.RadioButton();
            this.lblRepeats = new System.Windows.Forms.Label();
            this.txtBoxTotalTime = new System.Windows.Forms.TextBox();
            this.panelOperationMode = new System.Windows.Forms.Panel();
            this.lblOperationMode = new System.Windows.Forms.Label();
            this.radioBtnByWell = new System.Windows.Forms.RadioButton();
            this.radioBtnByPlate = new System.Windows.Forms.RadioButton();
            this.lblTotalTime = new System.Windows.Forms.Label();
            this.lblTotalTimeRange = new System.Windows.Forms.Label();
            this.txtBoxCycleTime = new System.Windows.Forms.TextBox();
            this.lblCycleTime = new System.Windows.Forms.Label();
            this.radioBtnMono = new System.Windows.Forms.RadioButton();
            this.trackBarLampEnergy = new System.Windows.Forms.TrackBar();
            this.txtBoxLampEnergy = new System.Windows.Forms.TextBox();
            this.radioBtnFilters = new System.Windows.Forms.RadioButton();
            this.lblCountingTimeRange = new System.Windows.Forms.Label();
            this.lblLampEnergy = new System.Windows.Forms.Label();
            this.lblLamp = new System.Windows.Forms.Label();
            this.txtBoxCountingTime = new System.Windows.Forms.TextBox();
            this.radioBtnHalogen = new System.Windows.Forms.RadioButton();
            this.lblCountingTime = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtBoxName = new System.Windows.Forms.TextBox();
            this.lblUse = new System.Windows.Forms.Label();
            this.panelUse = new System.Windows.Forms.Panel();
            this.panelLamp = new System.Windows.Forms.Panel();
            this.lblCycleTimeRange = new System.Windows.Forms.Label();
            this.numericUpDown_Vol_Inj1 = new System.Windows.Forms.NumericUpDown();
            this.comboBoxSpeed1 = new System.Windows.Forms.ComboBox();
            this.lblSpeed1 = new System.Windows.Forms.Label();
            this.txtBoxRepeats = new System.Windows.Forms.TextBox();
            this.numericUpDown_Vol_Inj2 = new System.Windows.Forms.NumericUpDown();
            this.lblVolume1 = new System.Windows.Forms.Label();
            this.comboBoxSpeed2 = new System.Windows.Forms.ComboBox();
            this.lblSpeed2 = new System.Windows.Forms.Label();
            this.lblVolume2 = new System.Windows.Forms.Label();
            this.lblInjectorCycleRange2 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtBoxInjectorCycle2 = new System.Windows.Forms.TextBox();
            this.lblInjectorCycle2 = new System.Windows.Forms.Label();
            this.checkBoxUseInjector2 = new System.Windows.Forms.CheckBox();
            this.lblInjectorCycle1 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lblInjectorCycleRange1 = new System.Windows.Forms.Label();
            this.txtBoxInjectorCycle1 = new System.Windows.Forms.TextBox();
            this.checkBoxUseInjector1 = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.numericUpDown_Vol_Inj3 = new System.Windows.Forms.NumericUpDown();
            this.comboBoxSpeed3 = new System.Windows.Forms.ComboBox();
            this.lblSpeed3 = new System.Windows.Forms.Label();
            this.lblVolume3 = new System.Windows.Forms.Label();
            this.lblInjectorCycleRange3 = new System.Windows.Forms.Label();
            this.txtBoxInjectorCycle3 = new System.Windows.Forms.TextBox();
            this.lblInjectorCycle3 = new System.Windows.Forms.Label();
            this.checkBoxUseInjector3 = new System.Windows.Forms.CheckBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.numericUpDown_Vol_Inj4 = new System.Windows.Forms.NumericUpDown();
            this.comboBoxSpeed4 = new System.Windows.Forms.ComboBox();
            this.lblSpeed4 = new System.Windows.Forms.Label();
            this.lblVolume4 = new System.Windows.Forms.Label();
            this.lblInjectorCycleRange4 = new System.Windows.Forms.Label();
            this.txtBoxInjectorCycle4 = new System.Windows.Forms.TextBox();
            this.lblInjectorCycle4 = new System.Windows.Forms.Label();
            this.checkBoxUseInjector4 = new System.Windows.Forms.CheckBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblRepeatsRange = new System.Windows.Forms.Label();
            this.panelReferenceMeasurement = new System.Windows.Forms.Panel();
            this.checkBoxReferenceMeasurement = new System.Windows.Forms.CheckBox();
            this.panelWavelength2 = new System.Windows.Forms.Panel();
            this.lblRefSlitWidthUnit = new System.Windows.Forms.Label();
            this.lblRefSlitWidth = new System.Windows.Forms.Label();
            this.numUpDownRefSlitWidth = new System.Windows.Forms.NumericUpDown();
            this.lblRefWavelengthUnit = new System.Windows.Forms.Label();
            this.lblRefWavelength = new System.Windows.Forms.Label();
            this.numUpDownRefWavelength = new System.Windows.Forms.NumericUpDown();
            this.panelFilters2 = new System.Windows.Forms.Panel();
            this.lblRefFilter = new System.Windows.Forms.Label();
            this.comboBoxRefFilter = new System.Windows.Forms.ComboBox();
            this.panelFilters = new System.Windows.Forms.Panel();
            this.lblMeasFilter = new System.Windows.Forms.Label();
            this.comboBoxMeasFilter = new System.Windows.Forms.ComboBox();
            this.panelWavelength = new System.Windows.Forms.Panel();
            this.lblMeasSlitWidthUnit = new System.Windows.Forms.Label();
            this.lblMeasSlitWidth = new System.Windows.Forms.Label();
            this.numUpDownMeasSlitWidth = new System.Windows.Forms.NumericUpDown();
            this.lblMeasWavelengthUnit = new System.Windows.Forms.Label();
            this.lblMeasWavelength = new System.Windows.Forms.Label();
            this.numUpDownMeasWavelength = new System.Windows.Forms.NumericUpDown();
            this.chkBoxAuto = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCountingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDisplacement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTotalTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDelayTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderRepeats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCycleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderInjectorCycle)).BeginInit();
            this.panelOperationMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).BeginInit();
            this.panelUse.SuspendLayout();
            this.panelLamp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Vol_Inj1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Vol_Inj2)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Vol_Inj3)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Vol_Inj4)).BeginInit();
            this.panelReferenceMeasurement.SuspendLayout();
            this.panelWavelength2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownRefSlitWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownRefWavelength)).BeginInit();
            this.panelFilters2.SuspendLayout();
            this.panelFilters.SuspendLayout();
            this.panelWavelength.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasSlitWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasWavelength)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.TabIndex = 16;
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
            // lblRepeats
            // 
            this.lblRepeats.AutoSize = true;
            this.lblRepeats.Location = new System.Drawing.Point(16, 123);
            this.lblRepeats.Name = "lblRepeats";
            this.lblRepeats.Size = new System.Drawing.Size(50, 13);
            this.lblRepeats.TabIndex = 73;
            this.lblRepeats.Text = "Repeats:";
            // 
            // txtBoxTotalTime
            // 
            this.txtBoxTotalTime.Location = new System.Drawing.Point(144, 46);
            this.txtBoxTotalTime.Name = "txtBoxTotalTime";
            this.txtBoxTotalTime.Size = new System.Drawing.Size(60, 20);
            this.txtBoxTotalTime.TabIndex = 1;
            this.txtBoxTotalTime.Text = "300";
            this.txtBoxTotalTime.Validated += new System.EventHandler(this.txtBoxTotalTime_Validated);
            this.txtBoxTotalTime.Leave += new System.EventHandler(this.txtBoxTotalTime_Leave);
            // 
            // panelOperationMode
            // 
            this.panelOperationMode.Controls.Add(this.lblOperationMode);
            this.panelOperationMode.Controls.Add(this.radioBtnByWell);
            this.panelOperationMode.Controls.Add(this.radioBtnByPlate);
            this.panelOperationMode.Location = new System.Drawing.Point(9, 627);
            this.panelOperationMode.Name = "panelOperationMode";
            this.panelOperationMode.Size = new System.Drawing.Size(395, 20);
            this.panelOperationMode.TabIndex = 14;
            // 
            // lblOperationMode
            // 
            this.lblOperationMode.AutoSize = true;
            this.lblOperationMode.Location = new System.Drawing.Point(7, 3);
            this.lblOperationMode.Name = "lblOperationMode";
            this.lblOperationMode.Size = new System.Drawing.Size(86, 13);
            this.lblOperationMode.TabIndex = 12;
            this.lblOperationMode.Text = "Operation Mode:";
            // 
            // radioBtnByWell
            // 
            this.radioBtnByWell.AutoSize = true;
            this.radioBtnByWell.Location = new System.Drawing.Point(238, 1);
            this.radioBtnByWell.Name = "radioBtnByWell";
            this.radioBtnByWell.Size = new System.Drawing.Size(58, 17);
            this.radioBtnByWell.TabIndex = 1;
            this.radioBtnByWell.Text = "By well";
            this.radioBtnByWell.UseVisualStyleBackColor = true;
            // 
            // radioBtnByPlate
            // 
            this.radioBtnByPlate.AutoSize = true;
            this.radioBtnByPlate.Checked = true;
            this.radioBtnByPlate.Location = new System.Drawing.Point(133, 1);
            this.radioBtnByPlate.Name = "radioBtnByPlate";
            this.radioBtnByPlate.Size = new System.Drawing.Size(63, 17);
            this.radioBtnByPlate.TabIndex = 0;
            this.radioBtnByPlate.TabStop = true;
            this.radioBtnByPlate.Text = "By plate";
            this.radioBtnByPlate.UseVisualStyleBackColor = true;
            this.radioBtnByPlate.CheckedChanged += new System.EventHandler(this.radioBtnByPlate_CheckedChanged);
            // 
            // lblTotalTime
            // 
            this.lblTotalTime.AutoSize = true;
            this.lblTotalTime.Location = new System.Drawing.Point(16, 48);
            this.lblTotalTime.Name = "lblTotalTime";
            this.lblTotalTime.Size = new System.Drawing.Size(60, 13);
            this.lblTotalTime.TabIndex = 69;
            this.lblTotalTime.Text = "Total Time:";
            // 
            // lblTotalTimeRange
            // 
            this.lblTotalTimeRange.AutoSize = true;
            this.lblTotalTimeRange.Location = new System.Drawing.Point(244, 49);
            this.lblTotalTimeRange.Name = "lblTotalTimeRange";
            this.lblTotalTimeRange.Size = new System.Drawing.Size(72, 13);
            this.lblTotalTimeRange.TabIndex = 70;
            this.lblTotalTimeRange.Text = "(1 - 604800 s)";
            // 
            // txtBoxCycleTime
            // 
            this.txtBoxCycleTime.Location = new System.Drawing.Point(144, 97);
            this.txtBoxCycleTime.Name = "txtBoxCycleTime";
            this.txtBoxCycleTime.Size = new System.Drawing.Size(60, 20);
            this.txtBoxCycleTime.TabIndex = 3;
            this.txtBoxCycleTime.Text = "4.92";
            this.txtBoxCycleTime.Validated += new System.EventHandler(this.txtBoxCycleTime_Validated);
            this.txtBoxCycleTime.Leave += new System.EventHandler(this.txtBoxCycleTime_Leave);
            // 
            // lblCycleTime
            // 
            this.lblCycleTime.AutoSize = true;
            this.lblCycleTime.Location = new System.Drawing.Point(16, 98);
            this.lblCycleTime.Name = "lblCycleTime";
            this.lblCycleTime.Size = new System.Drawing.Size(62, 13);
            this.lblCycleTime.TabIndex = 71;
            this.lblCycleTime.Text = "Cycle Time:";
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
            // trackBarLampEnergy
            // 
            this.trackBarLampEnergy.LargeChange = 10;
            this.trackBarLampEnergy.Location = new System.Drawing.Point(224, 170);
            this.trackBarLampEnergy.Maximum = 100;
            this.trackBarLampEnergy.Name = "trackBarLampEnergy";
            this.trackBarLampEnergy.Size = new System.Drawing.Size(180, 45);
            this.trackBarLampEnergy.SmallChange = 10;
            this.trackBarLampEnergy.TabIndex = 7;
            this.trackBarLampEnergy.TickFrequency = 10;
            this.trackBarLampEnergy.Scroll += new System.EventHandler(this.trackBarLampEnergy_Scroll);
            // 
            // txtBoxLampEnergy
            // 
            this.txtBoxLampEnergy.Location = new System.Drawing.Point(144, 172);
            this.txtBoxLampEnergy.Name = "txtBoxLampEnergy";
            this.txtBoxLampEnergy.Size = new System.Drawing.Size(60, 20);
            this.txtBoxLampEnergy.TabIndex = 6;
            this.txtBoxLampEnergy.Text = "50";
            this.txtBoxLampEnergy.TextChanged += new System.EventHandler(this.txtBoxLampEnergy_TextChanged);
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
            // lblCountingTimeRange
            // 
            this.lblCountingTimeRange.AutoSize = true;
            this.lblCountingTimeRange.Location = new System.Drawing.Point(244, 74);
            this.lblCountingTimeRange.Name = "lblCountingTimeRange";
            this.lblCountingTimeRange.Size = new System.Drawing.Size(69, 13);
            this.lblCountingTimeRange.TabIndex = 66;
            this.lblCountingTimeRange.Text = "(0.05 - 600 s)";
            // 
            // lblLampEnergy
            // 
            this.lblLampEnergy.AutoSize = true;
            this.lblLampEnergy.Location = new System.Drawing.Point(16, 175);
            this.lblLampEnergy.Name = "lblLampEnergy";
            this.lblLampEnergy.Size = new System.Drawing.Size(72, 13);
            this.lblLampEnergy.TabIndex = 64;
            this.lblLampEnergy.Text = "Lamp Energy:";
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
            // txtBoxCountingTime
            // 
            this.txtBoxCountingTime.Location = new System.Drawing.Point(144, 71);
            this.txtBoxCountingTime.Name = "txtBoxCountingTime";
            this.txtBoxCountingTime.Size = new System.Drawing.Size(60, 20);
            this.txtBoxCountingTime.TabIndex = 2;
            this.txtBoxCountingTime.Text = "0.1";
            this.txtBoxCountingTime.Validated += new System.EventHandler(this.txtBoxCountingTime_Validated);
            this.txtBoxCountingTime.Leave += new System.EventHandler(this.txtBoxCountingTime_Leave);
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
            // lblCountingTime
            // 
            this.lblCountingTime.AutoSize = true;
            this.lblCountingTime.Location = new System.Drawing.Point(16, 73);
            this.lblCountingTime.Name = "lblCountingTime";
            this.lblCountingTime.Size = new System.Drawing.Size(78, 13);
            this.lblCountingTime.TabIndex = 63;
            this.lblCountingTime.Text = "Counting Time:";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(16, 23);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 13);
            this.lblName.TabIndex = 62;
            this.lblName.Text = "Name:";
            // 
            // txtBoxName
            // 
            this.txtBoxName.Location = new System.Drawing.Point(144, 17);
            this.txtBoxName.Name = "txtBoxName";
            this.txtBoxName.Size = new System.Drawing.Size(169, 20);
            this.txtBoxName.TabIndex = 0;
            this.txtBoxName.Text = "Absorbance Repeated";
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
            // panelUse
            // 
            this.panelUse.Controls.Add(this.lblUse);
            this.panelUse.Controls.Add(this.radioBtnFilters);
            this.panelUse.Controls.Add(this.radioBtnMono);
            this.panelUse.Location = new System.Drawing.Point(9, 212);
            this.panelUse.Name = "panelUse";
            this.panelUse.Size = new System.Drawing.Size(395, 20);
            this.panelUse.TabIndex = 9;
            // 
            // panelLamp
            // 
            this.panelLamp.Controls.Add(this.lblLamp);
            this.panelLamp.Controls.Add(this.radioBtnHalogen);
            this.panelLamp.Controls.Add(this.radioBtnFlash);
            this.panelLamp.Location = new System.Drawing.Point(9, 147);
            this.panelLamp.Name = "panelLamp";
            this.panelLamp.Size = new System.Drawing.Size(395, 20);
            this.panelLamp.TabIndex = 5;
            // 
            // lblCycleTimeRange
            // 
            this.lblCycleTimeRange.AutoSize = true;
            this.lblCycleTimeRange.Location = new System.Drawing.Point(244, 99);
            this.lblCycleTimeRange.Name = "lblCycleTimeRange";
            this.lblCycleTimeRange.Size = new System.Drawing.Size(75, 13);
            this.lblCycleTimeRange.TabIndex = 72;
            this.lblCycleTimeRange.Text = "(4.92 - 6000 s)";
            // 
            // numericUpDown_Vol_Inj1
            // 
            this.numericUpDown_Vol_Inj1.Location = new System.Drawing.Point(121, 72);
            this.numericUpDown_Vol_Inj1.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_Vol_Inj1.Name = "numericUpDown_Vol_Inj1";
            this.numericUpDown_Vol_Inj1.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown_Vol_Inj1.TabIndex = 2;
            this.numericUpDown_Vol_Inj1.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // comboBoxSpeed1
            // 
            this.comboBoxSpeed1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpeed1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxSpeed1.FormattingEnabled = true;
            this.comboBoxSpeed1.Items.AddRange(new object[] {
            "low",
            "middle",
            "high"});
            this.comboBoxSpeed1.Location = new System.Drawing.Point(121, 97);
            this.comboBoxSpeed1.Name = "comboBoxSpeed1";
            this.comboBoxSpeed1.Size = new System.Drawing.Size(100, 21);
            this.comboBoxSpeed1.TabIndex = 3;
            // 
            // lblSpeed1
            // 
            this.lblSpeed1.AutoSize = true;
            this.lblSpeed1.Location = new System.Drawing.Point(17, 100);
            this.lblSpeed1.Name = "lblSpeed1";
            this.lblSpeed1.Size = new System.Drawing.Size(41, 13);
            this.lblSpeed1.TabIndex = 6;
            this.lblSpeed1.Text = "Speed:";
            // 
            // txtBoxRepeats
            // 
            this.txtBoxRepeats.Enabled = false;
            this.txtBoxRepeats.Location = new System.Drawing.Point(144, 121);
            this.txtBoxRepeats.Name = "txtBoxRepeats";
            this.txtBoxRepeats.Size = new System.Drawing.Size(60, 20);
            this.txtBoxRepeats.TabIndex = 4;
            this.txtBoxRepeats.Text = "61";
            // 
            // numericUpDown_Vol_Inj2
            // 
            this.numericUpDown_Vol_Inj2.Location = new System.Drawing.Point(121, 72);
            this.numericUpDown_Vol_Inj2.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_Vol_Inj2.Name = "numericUpDown_Vol_Inj2";
            this.numericUpDown_Vol_Inj2.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown_Vol_Inj2.TabIndex = 2;
            this.numericUpDown_Vol_Inj2.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // lblVolume1
            // 
            this.lblVolume1.AutoSize = true;
            this.lblVolume1.Location = new System.Drawing.Point(17, 75);
            this.lblVolume1.Name = "lblVolume1";
            this.lblVolume1.Size = new System.Drawing.Size(45, 13);
            this.lblVolume1.TabIndex = 4;
            this.lblVolume1.Text = "Volume:";
            // 
            // comboBoxSpeed2
            // 
            this.comboBoxSpeed2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpeed2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxSpeed2.FormattingEnabled = true;
            this.comboBoxSpeed2.Items.AddRange(new object[] {
            "low",
            "middle",
            "high"});
            this.comboBoxSpeed2.Location = new System.Drawing.Point(121, 97);
            this.comboBoxSpeed2.Name = "comboBoxSpeed2";
            this.comboBoxSpeed2.Size = new System.Drawing.Size(100, 21);
            this.comboBoxSpeed2.TabIndex = 3;
            // 
            // lblSpeed2
            // 
            this.lblSpeed2.AutoSize = true;
            this.lblSpeed2.Location = new System.Drawing.Point(17, 100);
            this.lblSpeed2.Name = "lblSpeed2";
            this.lblSpeed2.Size = new System.Drawing.Size(41, 13);
            this.lblSpeed2.TabIndex = 14;
            this.lblSpeed2.Text = "Speed:";
            // 
            // lblVolume2
            // 
            this.lblVolume2.AutoSize = true;
            this.lblVolume2.Location = new System.Drawing.Point(17, 75);
            this.lblVolume2.Name = "lblVolume2";
            this.lblVolume2.Size = new System.Drawing.Size(45, 13);
            this.lblVolume2.TabIndex = 12;
            this.lblVolume2.Text = "Volume:";
            // 
            // lblInjectorCycleRange2
            // 
            this.lblInjectorCycleRange2.AutoSize = true;
            this.lblInjectorCycleRange2.Location = new System.Drawing.Point(244, 50);
            this.lblInjectorCycleRange2.Name = "lblInjectorCycleRange2";
            this.lblInjectorCycleRange2.Size = new System.Drawing.Size(40, 13);
            this.lblInjectorCycleRange2.TabIndex = 11;
            this.lblInjectorCycleRange2.Text = "(0 - 61)";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.numericUpDown_Vol_Inj2);
            this.tabPage2.Controls.Add(this.comboBoxSpeed2);
            this.tabPage2.Controls.Add(this.lblSpeed2);
            this.tabPage2.Controls.Add(this.lblVolume2);
            this.tabPage2.Controls.Add(this.lblInjectorCycleRange2);
            this.tabPage2.Controls.Add(this.txtBoxInjectorCycle2);
            this.tabPage2.Controls.Add(this.lblInjectorCycle2);
            this.tabPage2.Controls.Add(this.checkBoxUseInjector2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(377, 159);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "";
            this.tabPage2.Text = "Injector 2";
            // 
            // txtBoxInjectorCycle2
            // 
            this.txtBoxInjectorCycle2.Location = new System.Drawing.Point(121, 47);
            this.txtBoxInjectorCycle2.Name = "txtBoxInjectorCycle2";
            this.txtBoxInjectorCycle2.Size = new System.Drawing.Size(100, 20);
            this.txtBoxInjectorCycle2.TabIndex = 1;
            this.txtBoxInjectorCycle2.Text = "0";
            // 
            // lblInjectorCycle2
            // 
            this.lblInjectorCycle2.AutoSize = true;
            this.lblInjectorCycle2.Location = new System.Drawing.Point(17, 50);
            this.lblInjectorCycle2.Name = "lblInjectorCycle2";
            this.lblInjectorCycle2.Size = new System.Drawing.Size(74, 13);
            this.lblInjectorCycle2.TabIndex = 9;
            this.lblInjectorCycle2.Text = "Injector Cycle:";
            // 
            // checkBoxUseInjector2
            // 
            this.checkBoxUseInjector2.AutoSize = true;
            this.checkBoxUseInjector2.Location = new System.Drawing.Point(20, 25);
            this.checkBoxUseInjector2.Name = "checkBoxUseInjector2";
            this.checkBoxUseInjector2.Size = new System.Drawing.Size(83, 17);
            this.checkBoxUseInjector2.TabIndex = 0;
            this.checkBoxUseInjector2.Text = "Use Injector";
            this.checkBoxUseInjector2.UseVisualStyleBackColor = true;
            this.checkBoxUseInjector2.CheckedChanged += new System.EventHandler(this.checkBoxUseInjector2_CheckedChanged);
            // 
            // lblInjectorCycle1
            // 
            this.lblInjectorCycle1.AutoSize = true;
            this.lblInjectorCycle1.Location = new System.Drawing.Point(17, 50);
            this.lblInjectorCycle1.Name = "lblInjectorCycle1";
            this.lblInjectorCycle1.Size = new System.Drawing.Size(74, 13);
            this.lblInjectorCycle1.TabIndex = 1;
            this.lblInjectorCycle1.Text = "Injector Cycle:";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(19, 426);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(385, 185);
            this.tabControl1.TabIndex = 13;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.numericUpDown_Vol_Inj1);
            this.tabPage1.Controls.Add(this.comboBoxSpeed1);
            this.tabPage1.Controls.Add(this.lblSpeed1);
            this.tabPage1.Controls.Add(this.lblVolume1);
            this.tabPage1.Controls.Add(this.lblInjectorCycleRange1);
            this.tabPage1.Controls.Add(this.txtBoxInjectorCycle1);
            this.tabPage1.Controls.Add(this.lblInjectorCycle1);
            this.tabPage1.Controls.Add(this.checkBoxUseInjector1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(377, 159);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "";
            this.tabPage1.Text = "Injector 1";
            // 
            // lblInjectorCycleRange1
            // 
            this.lblInjectorCycleRange1.AutoSize = true;
            this.lblInjectorCycleRange1.Location = new System.Drawing.Point(244, 50);
            this.lblInjectorCycleRange1.Name = "lblInjectorCycleRange1";
            this.lblInjectorCycleRange1.Size = new System.Drawing.Size(40, 13);
            this.lblInjectorCycleRange1.TabIndex = 3;
            this.lblInjectorCycleRange1.Text = "(0 - 61)";
            // 
            // txtBoxInjectorCycle1
            // 
            this.txtBoxInjectorCycle1.Location = new System.Drawing.Point(121, 47);
            this.txtBoxInjectorCycle1.Name = "txtBoxInjectorCycle1";
            this.txtBoxInjectorCycle1.Size = new System.Drawing.Size(100, 20);
            this.txtBoxInjectorCycle1.TabIndex = 1;
            this.txtBoxInjectorCycle1.Text = "0";
            // 
            // checkBoxUseInjector1
            // 
            this.checkBoxUseInjector1.AutoSize = true;
            this.checkBoxUseInjector1.Location = new System.Drawing.Point(20, 25);
            this.checkBoxUseInjector1.Name = "checkBoxUseInjector1";
            this.checkBoxUseInjector1.Size = new System.Drawing.Size(83, 17);
            this.checkBoxUseInjector1.TabIndex = 0;
            this.checkBoxUseInjector1.Text = "Use Injector";
            this.checkBoxUseInjector1.UseVisualStyleBackColor = true;
            this.checkBoxUseInjector1.CheckedChanged += new System.EventHandler(this.checkBoxUseInjector1_CheckedChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.numericUpDown_Vol_Inj3);
            this.tabPage3.Controls.Add(this.comboBoxSpeed3);
            this.tabPage3.Controls.Add(this.lblSpeed3);
            this.tabPage3.Controls.Add(this.lblVolume3);
            this.tabPage3.Controls.Add(this.lblInjectorCycleRange3);
            this.tabPage3.Controls.Add(this.txtBoxInjectorCycle3);
            this.tabPage3.Controls.Add(this.lblInjectorCycle3);
            this.tabPage3.Controls.Add(this.checkBoxUseInjector3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(377, 159);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Tag = "";
            this.tabPage3.Text = "Injector 3";
            // 
            // numericUpDown_Vol_Inj3
            // 
            this.numericUpDown_Vol_Inj3.Location = new System.Drawing.Point(121, 72);
            this.numericUpDown_Vol_Inj3.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_Vol_Inj3.Name = "numericUpDown_Vol_Inj3";
            this.numericUpDown_Vol_Inj3.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown_Vol_Inj3.TabIndex = 2;
            this.numericUpDown_Vol_Inj3.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // comboBoxSpeed3
            // 
            this.comboBoxSpeed3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpeed3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxSpeed3.FormattingEnabled = true;
            this.comboBoxSpeed3.Items.AddRange(new object[] {
            "low",
            "middle",
            "high"});
            this.comboBoxSpeed3.Location = new System.Drawing.Point(121, 97);
            this.comboBoxSpeed3.Name = "comboBoxSpeed3";
            this.comboBoxSpeed3.Size = new System.Drawing.Size(100, 21);
            this.comboBoxSpeed3.TabIndex = 3;
            // 
            // lblSpeed3
            // 
            this.lblSpeed3.AutoSize = true;
            this.lblSpeed3.Location = new System.Drawing.Point(17, 100);
            this.lblSpeed3.Name = "lblSpeed3";
            this.lblSpeed3.Size = new System.Drawing.Size(41, 13);
            this.lblSpeed3.TabIndex = 14;
            this.lblSpeed3.Text = "Speed:";
            // 
            // lblVolume3
            // 
            this.lblVolume3.AutoSize = true;
            this.lblVolume3.Location = new System.Drawing.Point(17, 75);
            this.lblVolume3.Name = "lblVolume3";
            this.lblVolume3.Size = new System.Drawing.Size(45, 13);
            this.lblVolume3.TabIndex = 12;
            this.lblVolume3.Text = "Volume:";
            // 
            // lblInjectorCycleRange3
            // 
            this.lblInjectorCycleRange3.AutoSize = true;
            this.lblInjectorCycleRange3.Location = new System.Drawing.Point(244, 50);
            this.lblInjectorCycleRange3.Name = "lblInjectorCycleRange3";
            this.lblInjectorCycleRange3.Size = new System.Drawing.Size(40, 13);
            this.lblInjectorCycleRange3.TabIndex = 11;
            this.lblInjectorCycleRange3.Text = "(0 - 61)";
            // 
            // txtBoxInjectorCycle3
            // 
            this.txtBoxInjectorCycle3.Location = new System.Drawing.Point(121, 47);
            this.txtBoxInjectorCycle3.Name = "txtBoxInjectorCycle3";
            this.txtBoxInjectorCycle3.Size = new System.Drawing.Size(100, 20);
            this.txtBoxInjectorCycle3.TabIndex = 1;
            this.txtBoxInjectorCycle3.Text = "0";
            // 
            // lblInjectorCycle3
            // 
            this.lblInjectorCycle3.AutoSize = true;
            this.lblInjectorCycle3.Location = new System.Drawing.Point(17, 50);
            this.lblInjectorCycle3.Name = "lblInjectorCycle3";
            this.lblInjectorCycle3.Size = new System.Drawing.Size(74, 13);
            this.lblInjectorCycle3.TabIndex = 9;
            this.lblInjectorCycle3.Text = "Injector Cycle:";
            // 
            // checkBoxUseInjector3
            // 
            this.checkBoxUseInjector3.AutoSize = true;
            this.checkBoxUseInjector3.Location = new System.Drawing.Point(20, 25);
            this.checkBoxUseInjector3.Name = "checkBoxUseInjector3";
            this.checkBoxUseInjector3.Size = new System.Drawing.Size(83, 17);
            this.checkBoxUseInjector3.TabIndex = 0;
            this.checkBoxUseInjector3.Text = "Use Injector";
            this.checkBoxUseInjector3.UseVisualStyleBackColor = true;
            this.checkBoxUseInjector3.CheckedChanged += new System.EventHandler(this.checkBoxUseInjector3_CheckedChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage4.Controls.Add(this.numericUpDown_Vol_Inj4);
            this.tabPage4.Controls.Add(this.comboBoxSpeed4);
            this.tabPage4.Controls.Add(this.lblSpeed4);
            this.tabPage4.Controls.Add(this.lblVolume4);
            this.tabPage4.Controls.Add(this.lblInjectorCycleRange4);
            this.tabPage4.Controls.Add(this.txtBoxInjectorCycle4);
            this.tabPage4.Controls.Add(this.lblInjectorCycle4);
            this.tabPage4.Controls.Add(this.checkBoxUseInjector4);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(377, 159);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Tag = "";
            this.tabPage4.Text = "Injector 4";
            // 
            // numericUpDown_Vol_Inj4
            // 
            this.numericUpDown_Vol_Inj4.Location = new System.Drawing.Point(121, 72);
            this.numericUpDown_Vol_Inj4.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_Vol_Inj4.Name = "numericUpDown_Vol_Inj4";
            this.numericUpDown_Vol_Inj4.Size = new System.Drawing.Size(100, 20);
            this.numericUpDown_Vol_Inj4.TabIndex = 2;
            this.numericUpDown_Vol_Inj4.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // comboBoxSpeed4
            // 
            this.comboBoxSpeed4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpeed4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxSpeed4.FormattingEnabled = true;
            this.comboBoxSpeed4.Items.AddRange(new object[] {
            "low",
            "middle",
            "high"});
            this.comboBoxSpeed4.Location = new System.Drawing.Point(121, 97);
            this.comboBoxSpeed4.Name = "comboBoxSpeed4";
            this.comboBoxSpeed4.Size = new System.Drawing.Size(100, 21);
            this.comboBoxSpeed4.TabIndex = 3;
            // 
            // lblSpeed4
            // 
            this.lblSpeed4.AutoSize = true;
            this.lblSpeed4.Location = new System.Drawing.Point(17, 100);
            this.lblSpeed4.Name = "lblSpeed4";
            this.lblSpeed4.Size = new System.Drawing.Size(41, 13);
            this.lblSpeed4.TabIndex = 14;
            this.lblSpeed4.Text = "Speed:";
            // 
            // lblVolume4
            // 
            this.lblVolume4.AutoSize = true;
            this.lblVolume4.Location = new System.Drawing.Point(17, 75);
            this.lblVolume4.Name = "lblVolume4";
            this.lblVolume4.Size = new System.Drawing.Size(45, 13);
            this.lblVolume4.TabIndex = 12;
            this.lblVolume4.Text = "Volume:";
            // 
            // lblInjectorCycleRange4
            // 
            this.lblInjectorCycleRange4.AutoSize = true;
            this.lblInjectorCycleRange4.Location = new System.Drawing.Point(244, 50);
            this.lblInjectorCycleRange4.Name = "lblInjectorCycleRange4";
            this.lblInjectorCycleRange4.Size = new System.Drawing.Size(40, 13);
            this.lblInjectorCycleRange4.TabIndex = 11;
            this.lblInjectorCycleRange4.Text = "(0 - 61)";
            // 
            // txtBoxInjectorCycle4
            // 
            this.txtBoxInjectorCycle4.Enabled = false;
            this.txtBoxInjectorCycle4.Location = new System.Drawing.Point(121, 47);
            this.txtBoxInjectorCycle4.Name = "txtBoxInjectorCycle4";
            this.txtBoxInjectorCycle4.Size = new System.Drawing.Size(100, 20);
            this.txtBoxInjectorCycle4.TabIndex = 1;
            this.txtBoxInjectorCycle4.Text = "0";
            // 
            // lblInjectorCycle4
            // 
            this.lblInjectorCycle4.AutoSize = true;
            this.lblInjectorCycle4.Location = new System.Drawing.Point(17, 50);
            this.lblInjectorCycle4.Name = "lblInjectorCycle4";
            this.lblInjectorCycle4.Size = new System.Drawing.Size(74, 13);
            this.lblInjectorCycle4.TabIndex = 9;
            this.lblInjectorCycle4.Text = "Injector Cycle:";
            // 
            // checkBoxUseInjector4
            // 
            this.checkBoxUseInjector4.AutoSize = true;
            this.checkBoxUseInjector4.Location = new System.Drawing.Point(20, 25);
            this.checkBoxUseInjector4.Name = "checkBoxUseInjector4";
            this.checkBoxUseInjector4.Size = new System.Drawing.Size(83, 17);
            this.checkBoxUseInjector4.TabIndex = 0;
            this.checkBoxUseInjector4.Text = "Use Injector";
            this.checkBoxUseInjector4.UseVisualStyleBackColor = true;
            this.checkBoxUseInjector4.CheckedChanged += new System.EventHandler(this.checkBoxUseInjector4_CheckedChanged);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(419, 15);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 15;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblRepeatsRange
            // 
            this.lblRepeatsRange.AutoSize = true;
            this.lblRepeatsRange.Location = new System.Drawing.Point(244, 124);
            this.lblRepeatsRange.Name = "lblRepeatsRange";
            this.lblRepeatsRange.Size = new System.Drawing.Size(58, 13);
            this.lblRepeatsRange.TabIndex = 74;
            this.lblRepeatsRange.Text = "(1 - 50000)";
            // 
            // panelReferenceMeasurement
            // 
            this.panelReferenceMeasurement.Controls.Add(this.checkBoxReferenceMeasurement);
            this.panelReferenceMeasurement.Controls.Add(this.panelWavelength2);
            this.panelReferenceMeasurement.Controls.Add(this.panelFilters2);
            this.panelReferenceMeasurement.Location = new System.Drawing.Point(9, 311);
            this.panelReferenceMeasurement.Name = "panelReferenceMeasurement";
            this.panelReferenceMeasurement.Size = new System.Drawing.Size(395, 103);
            this.panelReferenceMeasurement.TabIndex = 12;
            // 
            // checkBoxReferenceMeasurement
            // 
            this.checkBoxReferenceMeasurement.AutoSize = true;
            this.checkBoxReferenceMeasurement.Location = new System.Drawing.Point(10, 4);
            this.checkBoxReferenceMeasurement.Name = "checkBoxReferenceMeasurement";
            this.checkBoxReferenceMeasurement.Size = new System.Drawing.Size(143, 17);
            this.checkBoxReferenceMeasurement.TabIndex = 0;
            this.checkBoxReferenceMeasurement.Text = "Reference Measurement";
            this.checkBoxReferenceMeasurement.UseVisualStyleBackColor = true;
            this.checkBoxReferenceMeasurement.CheckedChanged += new System.EventHandler(this.checkBoxReferenceMeasurement_CheckedChanged);
            //
            // panelWavelength2
            //             
            this.panelWavelength2.Controls.Add(this.lblRefSlitWidthUnit);
            this.panelWavelength2.Controls.Add(this.lblRefSlitWidth);
            this.panelWavelength2.Controls.Add(this.numUpDownRefSlitWidth);
            this.panelWavelength2.Controls.Add(this.lblRefWavelengthUnit);
            this.panelWavelength2.Controls.Add(this.lblRefWavelength);
            this.panelWavelength2.Controls.Add(this.numUpDownRefWavelength);
            this.panelWavelength2.Location = new System.Drawing.Point(0, 27);
            this.panelWavelength2.Name = "panelWavelength2";
            this.panelWavelength2.Size = new System.Drawing.Size(368, 66);
            this.panelWavelength2.TabIndex = 1;
            // 
            // lblRefSlitWidthUnit
            // 
            this.lblRefSlitWidthUnit.AutoSize = true;
            this.lblRefSlitWidthUnit.Location = new System.Drawing.Point(258, 32);
            this.lblRefSlitWidthUnit.Name = "lblRefSlitWidthUnit";
            this.lblRefSlitWidthUnit.Size = new System.Drawing.Size(77, 13);
            this.lblRefSlitWidthUnit.TabIndex = 6;
            this.lblRefSlitWidthUnit.Text = "nm  (2 - 22 nm)";
            // 
            // lblRefSlitWidth
            // 
            this.lblRefSlitWidth.AutoSize = true;
            this.lblRefSlitWidth.Location = new System.Drawing.Point(7, 32);
            this.lblRefSlitWidth.Name = "lblRefSlitWidth";
            this.lblRefSlitWidth.Size = new System.Drawing.Size(78, 13);
            this.lblRefSlitWidth.TabIndex = 4;
            this.lblRefSlitWidth.Text = "Ref. Slit Width:";
            // 
	    // numUpDownRefSlitWidth
	    //
            this.numUpDownRefSlitWidth.Location = new System.Drawing.Point(133, 30);
            this.numUpDownRefSlitWidth.Maximum = new decimal(new int[] {
            22,
            0,
            0,
            0});
            this.numUpDownRefSlitWidth.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numUpDownRefSlitWidth.Name = "numUpDownRefSlitWidth";
            this.numUpDownRefSlitWidth.Size = new System.Drawing.Size(117, 20);
            this.numUpDownRefSlitWidth.TabIndex = 5;
            this.numUpDownRefSlitWidth.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.lblRefWavelengthUnit.AutoSize = true;
            this.lblRefWavelengthUnit.Location = new System.Drawing.Point(258, 4);
            this.lblRefWavelengthUnit.Name = "lblRefWavelengthUnit";
            this.lblRefWavelengthUnit.Size = new System.Drawing.Size(21, 13);
            this.lblRefWavelengthUnit.TabIndex = 3;
            this.lblRefWavelengthUnit.Text = "nm";
            // 
            // lblRefWavelength
            // 
            this.lblRefWavelength.AutoSize = true;
            this.lblRefWavelength.Location = new System.Drawing.Point(7, 4);
            this.lblRefWavelength.Name = "lblRefWavelength";
            this.lblRefWavelength.Size = new System.Drawing.Size(91, 13);
            this.lblRefWavelength.TabIndex = 0;
            this.lblRefWavelength.Text = "Ref. Wavelength:";
            // numUpDownRefWavelength
            //
            this.numUpDownRefWavelength.Location = new System.Drawing.Point(133, 2);
            this.numUpDownRefWavelength.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownRefWavelength.Name = "numUpDownRefWavelength";
            this.numUpDownRefWavelength.Size = new System.Drawing.Size(117, 20);
            this.numUpDownRefWavelength.TabIndex = 2;
            this.numUpDownRefWavelength.Value = new decimal(new int[] {
            405,
            0,
            0,
            0});
            // 
            // panelFilters2
            // 
            this.panelFilters2.Controls.Add(this.lblRefFilter);
            this.panelFilters2.Controls.Add(this.comboBoxRefFilter);
            this.panelFilters2.Location = new System.Drawing.Point(0, 27);
            this.panelFilters2.Name = "panelFilters2";
            this.panelFilters2.Size = new System.Drawing.Size(368, 40);
            this.panelFilters2.TabIndex = 0;
            // 
            // lblRefFilter
            // 
            this.lblRefFilter.AutoSize = true;
            this.lblRefFilter.Location = new System.Drawing.Point(7, 4);
            this.lblRefFilter.Name = "lblRefFilter";
            this.lblRefFilter.Size = new System.Drawing.Size(85, 13);
            this.lblRefFilter.TabIndex = 18;
            this.lblRefFilter.Text = "Reference Filter:";
            // 
            // comboBoxRefFilter
            // 
            this.comboBoxRefFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRefFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxRefFilter.FormattingEnabled = true;
            this.comboBoxRefFilter.Items.AddRange(new object[] {
            "F355 (Umbelliferone) - Slot A1",
            "F485 (FITC Fluorescein) - Slot A2"});
            this.comboBoxRefFilter.Location = new System.Drawing.Point(133, 0);
            this.comboBoxRefFilter.Name = "comboBoxRefFilter";
            this.comboBoxRefFilter.Size = new System.Drawing.Size(213, 21);
            this.comboBoxRefFilter.TabIndex = 17;
            // 
            // panelFilters
            // 
            this.panelFilters.Controls.Add(this.lblMeasFilter);
            this.panelFilters.Controls.Add(this.comboBoxMeasFilter);
            this.panelFilters.Location = new System.Drawing.Point(9, 238);
            this.panelFilters.Name = "panelFilters";
            this.panelFilters.Size = new System.Drawing.Size(395, 45);
            this.panelFilters.TabIndex = 10;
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
            // panelWavelength
            // 
            this.panelWavelength.Controls.Add(this.lblMeasSlitWidthUnit);
            this.panelWavelength.Controls.Add(this.lblMeasSlitWidth);
            this.panelWavelength.Controls.Add(this.numUpDownMeasSlitWidth);
            this.panelWavelength.Controls.Add(this.lblMeasWavelengthUnit);
            this.panelWavelength.Controls.Add(this.lblMeasWavelength);
            this.panelWavelength.Controls.Add(this.numUpDownMeasWavelength);
            this.panelWavelength.Location = new System.Drawing.Point(9, 238);
            this.panelWavelength.Name = "panelWavelength";
            this.panelWavelength.Size = new System.Drawing.Size(395, 65);
            this.panelWavelength.TabIndex = 11;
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
            this.numUpDownMeasSlitWidth.Maximum = new decimal(new int[] {
            22,
            0,
            0,
            0});
            this.numUpDownMeasSlitWidth.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numUpDownMeasSlitWidth.Name = "numUpDownMeasSlitWidth";
            this.numUpDownMeasSlitWidth.Size = new System.Drawing.Size(117, 20);
            this.numUpDownMeasSlitWidth.TabIndex = 5;
            this.numUpDownMeasSlitWidth.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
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
            this.numUpDownMeasWavelength.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownMeasWavelength.Name = "numUpDownMeasWavelength";
            this.numUpDownMeasWavelength.Size = new System.Drawing.Size(117, 20);
            this.numUpDownMeasWavelength.TabIndex = 2;
            this.numUpDownMeasWavelength.Value = new decimal(new int[] {
            405,
            0,
            0,
            0});
            //
            // chkBoxAuto
            //
            this.chkBoxAuto.AutoSize = true;
            this.chkBoxAuto.Location = new System.Drawing.Point(419, 174);
            this.chkBoxAuto.Name = "chkBoxAuto";
            this.chkBoxAuto.Size = new System.Drawing.Size(48, 17);
            this.chkBoxAuto.TabIndex = 8;
            this.chkBoxAuto.Text = "Auto";
            this.chkBoxAuto.UseVisualStyleBackColor = true;
            this.chkBoxAuto.CheckedChanged += new EventHandler(this.chkBoxAuto_CheckedChanged);
            // 
            // AbsorbanceRepeatedDlg
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(506, 664);
            this.Controls.Add(this.chkBoxAuto);
            this.Controls.Add(this.panelReferenceMeasurement);
            this.Controls.Add(this.panelFilters);
            this.Controls.Add(this.panelWavelength);
            this.Controls.Add(this.lblRepeats);
            this.Controls.Add(this.txtBoxTotalTime);
            this.Controls.Add(this.panelOperationMode);
            this.Controls.Add(this.lblTotalTime);
            this.Controls.Add(this.lblTotalTimeRange);
            this.Controls.Add(this.txtBoxCycleTime);
            this.Controls.Add(this.lblCycleTime);
            this.Controls.Add(this.trackBarLampEnergy);
            this.Controls.Add(this.txtBoxLampEnergy);
            this.Controls.Add(this.lblCountingTimeRange);
            this.Controls.Add(this.lblLampEnergy);
            this.Controls.Add(this.txtBoxCountingTime);
            this.Controls.Add(this.lblCountingTime);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtBoxName);
            this.Controls.Add(this.panelUse);
            this.Controls.Add(this.panelLamp);
            this.Controls.Add(this.lblCycleTimeRange);
            this.Controls.Add(this.txtBoxRepeats);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblRepeatsRange);
            this.Name = "AbsorbanceRepeatedDlg";
            this.Text = "Absorbance Repeated";
            this.Load += new System.EventHandler(this.AbsorbanceRepeatedDlg_Load);
            this.Controls.SetChildIndex(this.lblRepeatsRange, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.txtBoxRepeats, 0);
            this.Controls.SetChildIndex(this.lblCycleTimeRange, 0);
            this.Controls.SetChildIndex(this.panelLamp, 0);
            this.Controls.SetChildIndex(this.panelUse, 0);
            this.Controls.SetChildIndex(this.txtBoxName, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.lblCountingTime, 0);
            this.Controls.SetChildIndex(this.txtBoxCountingTime, 0);
            this.Controls.SetChildIndex(this.lblLampEnergy, 0);
            this.Controls.SetChildIndex(this.lblCountingTimeRange, 0);
            this.Controls.SetChildIndex(this.txtBoxLampEnergy, 0);
            this.Controls.SetChildIndex(this.trackBarLampEnergy, 0);
            this.Controls.SetChildIndex(this.lblCycleTime, 0);
            this.Controls.SetChildIndex(this.txtBoxCycleTime, 0);
            this.Controls.SetChildIndex(this.lblTotalTimeRange, 0);
            this.Controls.SetChildIndex(this.lblTotalTime, 0);
            this.Controls.SetChildIndex(this.panelOperationMode, 0);
            this.Controls.SetChildIndex(this.txtBoxTotalTime, 0);
            this.Controls.SetChildIndex(this.lblRepeats, 0);
            this.Controls.SetChildIndex(this.panelWavelength, 0);
            this.Controls.SetChildIndex(this.panelFilters, 0);
            this.Controls.SetChildIndex(this.panelReferenceMeasurement, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.chkBoxAuto, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCountingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDisplacement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTotalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDelayTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderRepeats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCycleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderInjectorCycle)).EndInit();
            this.panelOperationMode.ResumeLayout(false);
            this.panelOperationMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).EndInit();
            this.panelUse.ResumeLayout(false);
            this.panelUse.PerformLayout();
            this.panelLamp.ResumeLayout(false);
            this.panelLamp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Vol_Inj1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Vol_Inj2)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Vol_Inj3)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Vol_Inj4)).EndInit();
            this.panelReferenceMeasurement.ResumeLayout(false);
            this.panelReferenceMeasurement.PerformLayout();
            this.panelWavelength2.ResumeLayout(false);
            this.panelWavelength2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownRefSlitWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownRefWavelength)).EndInit();
            this.panelFilters2.ResumeLayout(false);
            this.panelFilters2.PerformLayout();
            this.panelFilters.ResumeLayout(false);
            this.panelFilters.PerformLayout();
            this.panelWavelength.ResumeLayout(false);
            this.panelWavelength.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasSlitWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasWavelength)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion	    	    
    }
}
