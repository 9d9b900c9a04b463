/*
 * Edits one repeated-measurement step held in a RepeatedObj, with timing fields, an emission
 * filter and up to four injector tabs. Text boxes are bound to the object's properties through
 * bindingSource1, using Format and Parse handlers that show and read decimals with two places in
 * Constants.OSCultureInfo. On Load the dialog fills defaults for a new step, works out the minimum
 * cycle time and the repeat count, removes injector tabs that the ini file marks as absent, and
 * enables each injector only if some well uses it. Editing a time or toggling an injector reruns
 * CalculateRepeats. OK copies the radio, volume, speed and filter choices back into the object.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using ParaLayer;
using Utilities;
using RenvaLin;

namespace Wizard
{
    /// <summary>
    /// Builds on Dialog, which supplies the m_ working fields, range limits, filter helpers and
    /// validation methods used below.
    /// </summary>
    public class RepeatedDlg : Dialog
    {
        #region Private member
        /// <summary>
        /// Object being edited; the constructor that takes an argument sets it, and every handler
        /// reads and writes it directly.
        /// </summary>
        private RepeatedObj obj;
        private System.ComponentModel.IContainer components;

        private BtLabel lblRepeatsRange;
        /// <summary>
        /// Public like the other text boxes and radio buttons, so code outside the dialog can reach
        /// these controls.
        /// </summary>
        public  BtTextBox txtBoxRepeats;
        private BtLabel lblCycleTimeRange;
        private BtLabel lblOperationMode;
        private BtLabel lblRepeats;
        public  BtTextBox txtBoxTotalTime;
        private BtLabel lblTotalTimeRange;
        private BtPanel panelOperationMode;
        public  BtRadioButton radioBtnByWell;
        public  BtRadioButton radioBtnByPlate;
        private BtLabel lblTotalTime;
        public  BtTextBox txtBoxCycleTime;
        private BtLabel lblCycleTime;
        private BtLabel lblCountingTimeRange;
        public  BtTextBox txtBoxCountingTime;
        private BtLabel lblCountingTime;
        public  BtTextBox txtBoxName;
        private BtLabel lblName;
        private BtButton btnOk;
        private BtComboBox comboBoxEmsFilter;
        private BtLabel lblEmsFilter;
        private BtTabControl tabControl1;
        private TabPage tabPage1;
        private BtComboBox comboBoxSpeed1;
        private BtLabel lblSpeed1;
        private BtLabel lblVolume1;
        private BtLabel lblInjectorCycleRange1;
        private BtTextBox txtBoxInjectorCycle1;
        private BtLabel lblInjectorCycle1;
        private BtCheckBox checkBoxUseInjector1;
        private TabPage tabPage2;
        private BtComboBox comboBoxSpeed2;
        private BtLabel lblSpeed2;
        private BtLabel lblVolume2;
        private BtLabel lblInjectorCycleRange2;
        private BtTextBox txtBoxInjectorCycle2;
        private BtLabel lblInjectorCycle2;
        private BtCheckBox checkBoxUseInjector2;
        private TabPage tabPage3;
        private BtComboBox comboBoxSpeed3;
        private BtLabel lblSpeed3;
        private BtLabel lblVolume3;
        private BtLabel lblInjectorCycleRange3;
        private BtTextBox txtBoxInjectorCycle3;
        private BtLabel lblInjectorCycle3;
        private BtCheckBox checkBoxUseInjector3;
        private TabPage tabPage4;
        private BtComboBox comboBoxSpeed4;
        private BtLabel lblSpeed4;
        private BtLabel lblVolume4;
        private BtLabel lblInjectorCycleRange4;
        private BtTextBox txtBoxInjectorCycle4;
        private BtLabel lblInjectorCycle4;
        private BtCheckBox checkBoxUseInjector4;
        /// <summary>
        /// Volume inputs, one per injector tab; the designer sets Minimum 10 and Value 100, and
        /// SelectVolumeRange adjusts them on Load.
        /// </summary>
        private BtNumericUpDown numericUpDown_Vol_Inj1;
        private BtNumericUpDown numericUpDown_Vol_Inj2;
        private BtNumericUpDown numericUpDown_Vol_Inj3;
        private BtNumericUpDown numericUpDown_Vol_Inj4;		

        /// <summary>
        /// Single source behind every bound text box; ResetBindings on it pushes object changes
        /// made in code back into the boxes.
        /// </summary>
        BindingSource bindingSource1 = new BindingSource();
        /// <summary>
        /// Replaced on each CalculateRepeats call and used only to time that call for the debug
        /// output.
        /// </summary>
        Stopwatch sw = new Stopwatch();
        #endregion

        #region Constructor
        /// <summary>
        /// Creates the controls only, with no RepeatedObj attached.
        /// </summary>
        public RepeatedDlg() 
        {
            //
            // Required designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Expects a RepeatedObj; any other type makes the cast throw InvalidCastException.
        /// </summary>
        public RepeatedDlg(object o)
        {
            //
            // Required designer support
            //
            InitializeComponent();

            obj = (RepeatedObj)o;

            // this code has to be done after loading of properties
            mainPara = obj.MainPara;
        }
        #endregion

        #region Private function
        private void RepeatedDlg_Load(object sender, EventArgs e)
        {
            // When the setting is missing or empty, ActiveDevice keeps its current value;
            // non-numeric text makes Convert.ToInt32 throw.
            String s = AppConfiguration.Read("userSettings", "ActiveDevice");
            if (!String.IsNullOrEmpty(s))
            {
                ActiveDevice = Convert.ToInt32(s);
            }

            Device = Constants.DeviceNames[ActiveDevice];
            Ident = Constants.Ident;

            // For these device idents the emission filter label and combo box are hidden.
            if (Ident == 38100 || Ident == 42445 || Ident == 49595 || Ident == 52180 || Ident == 5218030 || Ident == 46970 || Ident == 70325 || Ident == 7032525)
            {
                lblEmsFilter.Visible = false;
                comboBoxEmsFilter.Visible = false;
            }

            // Set only when a new step is given default values below, and then handed to
            // OnFilterLoad.
            bool flag = false;            

            // Link the Bindable Data.
            bindingSource1.DataSource = obj;
            // DataSource is assigned first so that each binding added here attaches to obj's
            // properties.
            SetupControl(txtBoxName, "Name");
            SetupControl(txtBoxTotalTime, "TotalTime");
            SetupControl(txtBoxCountingTime, "CountingTime");
            SetupControl(txtBoxCycleTime, "CycleTime");
            SetupControl(txtBoxRepeats, "Repeats");
            SetupControl(txtBoxInjectorCycle1, "InjectorRepeat1");
            SetupControl(txtBoxInjectorCycle2, "InjectorRepeat2");
            SetupControl(txtBoxInjectorCycle3, "InjectorRepeat3");
            SetupControl(txtBoxInjectorCycle4, "InjectorRepeat4");

            // The m_ copies record the last accepted values; the Validated handlers compare
            // against them to skip work when nothing changed.
            m_dTotalTime = obj.TotalTime;
            m_dTime = obj.CountingTime;
            m_dCycleTime = obj.CycleTime;
            m_nRepeats = obj.Repeats;

            // initialize new injection protocol
            if (obj.CountingTime == 0)
            {
                // A counting time of 0 marks a step that has not been set up yet, so defaults are
                // written into the object and the cached fields together.
                flag = true;
                m_dTotalTime = obj.TotalTime = 300;
                m_dTime = obj.CountingTime = 0.1;
                // GetRealCycleTime also fills m_dCycleTime1 and m_dCycleTime2 by ref; its result
                // is both the starting cycle time and its lower bound.
                obj.CycleTime = m_dCycleTime = obj.GetRealCycleTime(ref m_dCycleTime1, ref m_dCycleTime2);
                m_dCycleTimeMin = m_dCycleTime;
                obj.MeasMode = 1;   // eMeasByWell
            }
            else
            {
                // An existing step keeps its saved cycle time; only the minimum is recomputed.
                m_dCycleTimeMin = obj.GetRealCycleTime(ref m_dCycleTime1, ref m_dCycleTime2);
            }

            // calculate repeats first, then check cycle time
            m_nRepeats = obj.Repeats = (int)Math.Floor(Convert.ToDecimal(obj.TotalTime / obj.CycleTime)) + 1;

            // A saved cycle time below the current minimum is raised to it and repeats recounted
            // as floor(total / cycle) + 1; e.g. 300 s over 4.92 s gives floor(60.97) + 1 = 61.
            if (m_dCycleTime < m_dCycleTimeMin)
            {
                m_dCycleTime = obj.CycleTime = m_dCycleTimeMin;
                m_nRepeats = obj.Repeats = (int)Math.Floor(m_dTotalTime / m_dCycleTime) + 1;
            }

            lblTotalTimeRange.Text      = string.Format("({0} - {1} s)", TotalTimeMin.ToString(), TotalTimeMax.ToString());
            lblCountingTimeRange.Text   = string.Format("({0} - {1} s)", TimeMin.ToString("f2", Constants.OSCultureInfo), TimeMax.ToString());
            lblCycleTimeRange.Text      = string.Format("({0} - {1} s)", CycleTimeMin.ToString("f2", Constants.OSCultureInfo), CycleTimeMax.ToString());                        
            lblRepeatsRange.Text        = string.Format("({0} - {1})", RepeatsMin.ToString(), RepeatsMax.ToString());

            // MeasMode 1 checks "By well"; any other value leaves the designer default "By plate".
            radioBtnByWell.Checked      = (obj.MeasMode == 1) ? true : false;

            // Needed because obj values were changed in code above after the bindings were
            // created.
            bindingSource1.ResetBindings(false);

            OnFilterLoad(flag, obj, obj.EmsSlide, 0, obj.EmsFilter, 0, comboBoxEmsFilter, null);

            // Check if injector available
            int n1 = Win32.GetPrivateProfileInt("Device32Nrm1", "Disp1", 0, IniPath);
            int n2 = Win32.GetPrivateProfileInt("Device32Nrm1", "Disp2", 0, IniPath);
            int n3 = Win32.GetPrivateProfileInt("Device32Nrm1", "Disp3", 0, IniPath);
            int n4 = Win32.GetPrivateProfileInt("Device32Nrm1", "Disp4", 0, IniPath);

            // A zero from any of the four reads, including a missing key, which returns the
            // default 0, removes that injector's tab page.
            if (n1 == 0)
                tabControl1.Controls.Remove(tabPage1);

            if (n2 == 0)
                tabControl1.Controls.Remove(tabPage2);

            if (n3 == 0)
                tabControl1.Controls.Remove(tabPage3);

            if (n4 == 0)
                tabControl1.Controls.Remove(tabPage4);

            // Check if injector is selected in the well
            int nKavi = Constants.ctPlateSizeY[(int)mainPara.Para.PlateOrientation] *  Constants.ctPlateSizeX[(int)mainPara.Para.PlateOrientation];
            // Scans every well of the plate in its current orientation; bit 16 marks injector 1, 8
            // injector 2, 4 injector 3 and 32 injector 4, and an injector stays disabled when no
            // well sets its bit.
            for (int i=0; i < nKavi; i++)
            {
                if ((mainPara.Para.KaviStat[i] & 32) == 32)
                    m_bUseInjector4 = true;

                if ((mainPara.Para.KaviStat[i] & 4) == 4)
                    m_bUseInjector3 = true;

                if ((mainPara.Para.KaviStat[i] & 8) == 8)
                    m_bUseInjector2 = true;

                if ((mainPara.Para.KaviStat[i] & 16) == 16)
                    m_bUseInjector1 = true;
            }

            // The injector cycle may range from 0 up to the repeat count, e.g. "(0 - 61)".
            lblInjectorCycleRange1.Text = string.Format("(0 - {0})", m_nRepeats);
            lblInjectorCycleRange2.Text = string.Format("(0 - {0})", m_nRepeats);
            lblInjectorCycleRange3.Text = string.Format("(0 - {0})", m_nRepeats);
            lblInjectorCycleRange4.Text = string.Format("(0 - {0})", m_nRepeats);

            checkBoxUseInjector1.Enabled = m_bUseInjector1;
            checkBoxUseInjector2.Enabled = m_bUseInjector2;
            checkBoxUseInjector3.Enabled = m_bUseInjector3;
            checkBoxUseInjector4.Enabled = m_bUseInjector4;

            // Setup Volume
            SelectVolumeRange(numericUpDown_Vol_Inj1, 1);
            SelectVolumeRange(numericUpDown_Vol_Inj2, 2);
            SelectVolumeRange(numericUpDown_Vol_Inj3, 3);
            SelectVolumeRange(numericUpDown_Vol_Inj4, 4);

            // Setup Speed
            if (Constants.Ident == 56600 || Constants.Ident == 56550)
            {
                // For these two idents the speed lists become "1" to "5"; stored speeds above 5
                // are brought down by 5, e.g. 8 becomes 3 and selects index 2.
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

                if (obj.Speed1 > 5)
                    obj.Speed1 -= 5;

                if (obj.Speed2 > 5)
                    obj.Speed2 -= 5;

                if (obj.Speed3 > 5)
                    obj.Speed3 -= 5;

                if (obj.Speed4 > 5)
                    obj.Speed4 -= 5;
            }

            // Injector 1
            checkBoxUseInjector1.Checked = obj.UseInjector1;
            // Called directly so the enabled states are applied even when assigning Checked raised
            // no CheckedChanged because the value did not change.
            checkBoxUseInjector1_CheckedChanged(sender, e);
            {
                int nNum = obj.Volume1;

                // A stored volume outside the control's range, too low or too high, is replaced by
                // the maximum; assigning an out-of-range Value to a NumericUpDown would throw
                // ArgumentOutOfRangeException.
                if (nNum < numericUpDown_Vol_Inj1.Minimum || nNum > numericUpDown_Vol_Inj1.Maximum)
                    obj.Volume1 = (int)numericUpDown_Vol_Inj1.Maximum;
            }
            numericUpDown_Vol_Inj1.Value = obj.Volume1;
            // Speeds are stored 1-based and the list is 0-based; a speed beyond the item count
            // makes this assignment throw ArgumentOutOfRangeException.
            comboBoxSpeed1.SelectedIndex = obj.Speed1 - 1;
            
            // Injector 2
            checkBoxUseInjector2.Checked = obj.UseInjector2;
            // Same sequence as injector 1, for injector 2.
            checkBoxUseInjector2_CheckedChanged(sender, e);
            {
                int nNum = obj.Volume2;

                if (nNum < numericUpDown_Vol_Inj2.Minimum || nNum > numericUpDown_Vol_Inj2.Maximum)
                    obj.Volume2 = (int)numericUpDown_Vol_Inj2.Maximum;
            }
            numericUpDown_Vol_Inj2.Value = obj.Volume2;
            comboBoxSpeed2.SelectedIndex = obj.Speed2 - 1;

            // Injector 3
            checkBoxUseInjector3.Checked = obj.UseInjector3;
            // Same sequence as injector 1, for injector 3.
            checkBoxUseInjector3_CheckedChanged(sender, e);
            {
                int nNum = obj.Volume3;

                if (nNum < numericUpDown_Vol_Inj3.Minimum || nNum > numericUpDown_Vol_Inj3.Maximum)
                    obj.Volume3 = (int)numericUpDown_Vol_Inj3.Maximum;
            }
            numericUpDown_Vol_Inj3.Value = obj.Volume3;
            comboBoxSpeed3.SelectedIndex = obj.Speed3 - 1;

            // Injector 4
            checkBoxUseInjector4.Checked = obj.UseInjector4;
            // Same sequence as injector 1, for injector 4.
            checkBoxUseInjector4_CheckedChanged(sender, e);
            {
                int nNum = obj.Volume4;

                if (nNum < numericUpDown_Vol_Inj4.Minimum || nNum > numericUpDown_Vol_Inj4.Maximum)
                    obj.Volume4 = (int)numericUpDown_Vol_Inj4.Maximum;
            }
            numericUpDown_Vol_Inj4.Value = obj.Volume4;
            comboBoxSpeed4.SelectedIndex = obj.Speed4 - 1;
        }

        /// <summary>
        /// Writes the non-bound settings back to obj; bound text values already reached obj through
        /// the bindings.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // If ValidateForm fails, nothing below is written to obj.
            if (!ValidateForm())
                return;

            // Stored as 1 for "By well" and 0 for "By plate", matching the test in the Load
            // handler.
            obj.MeasMode        = (uint)(radioBtnByWell.Checked ? 1 : 0);

            // Injector in schedule
            obj.UseInjector1    = checkBoxUseInjector1.Checked;
            obj.UseInjector2    = checkBoxUseInjector2.Checked;
            obj.UseInjector3    = checkBoxUseInjector3.Checked;
            obj.UseInjector4    = checkBoxUseInjector4.Checked;
            obj.Volume1         = (int)numericUpDown_Vol_Inj1.Value;
            obj.Volume2         = (int)numericUpDown_Vol_Inj2.Value;
            obj.Volume3         = (int)numericUpDown_Vol_Inj3.Value;
            obj.Volume4         = (int)numericUpDown_Vol_Inj4.Value;
            // Converts the 0-based list index back to the 1-based stored speed.
            obj.Speed1          = comboBoxSpeed1.SelectedIndex + 1;
            obj.Speed2          = comboBoxSpeed2.SelectedIndex + 1;
            obj.Speed3          = comboBoxSpeed3.SelectedIndex + 1;
            obj.Speed4          = comboBoxSpeed4.SelectedIndex + 1;

            // Emission Filter
            OnFilterSave(comboBoxEmsFilter, null);
            // Copies the slide and filter values held in m_nEmsSlide and m_nEmsFilter after the
            // OnFilterSave call.
            obj.EmsSlide = m_nEmsSlide;
            obj.EmsFilter = m_nEmsFilter;

            // Runs after all other values are stored; a repeat count outside 1 to
            // Constants.RepeatMax shows the limit, moves focus to total time and sets m_bCancel.
            if (obj.Repeats < 1 || obj.Repeats > Constants.RepeatMax)
            {
                string s = string.Format(Utilities.Properties.Resources.strRepeatsLimitation, Constants.RepeatMax);
                MessageBox.Show(this, s, this.Text);
                this.ActiveControl = txtBoxTotalTime;
                m_bCancel = true;
            }
        }

        /// <summary>
        /// Checks "By well" whenever "By plate" is cleared, so one of the two is always selected.
        /// </summary>
        private void radioBtnByPlate_CheckedChanged(object sender, EventArgs e)
        {
            if (!radioBtnByPlate.Checked)
                radioBtnByWell.Checked = !radioBtnByPlate.Checked;
        }

        /// <summary>
        /// Enables the injector's cycle, volume and speed inputs to match the check box and stores
        /// the choice in obj at once; it recalculates only when the sender is a CheckBox.
        /// </summary>
        private void checkBoxUseInjector1_CheckedChanged(object sender, EventArgs e)
        {
            txtBoxInjectorCycle1.Enabled = checkBoxUseInjector1.Checked;
            numericUpDown_Vol_Inj1.Enabled = checkBoxUseInjector1.Checked;
            comboBoxSpeed1.Enabled = checkBoxUseInjector1.Checked;            
            obj.UseInjector1 = checkBoxUseInjector1.Checked;

            if (sender is CheckBox)
                CalculateRepeats();          
        }

        private void checkBoxUseInjector2_CheckedChanged(object sender, EventArgs e)
        {
            txtBoxInjectorCycle2.Enabled = checkBoxUseInjector2.Checked;
            numericUpDown_Vol_Inj2.Enabled = checkBoxUseInjector2.Checked;
            comboBoxSpeed2.Enabled = checkBoxUseInjector2.Checked;
            obj.UseInjector2 = checkBoxUseInjector2.Checked;

            if (sender is CheckBox)
                CalculateRepeats();          
        }

        private void checkBoxUseInjector3_CheckedChanged(object sender, EventArgs e)
        {
            txtBoxInjectorCycle3.Enabled = checkBoxUseInjector3.Checked;
            numericUpDown_Vol_Inj3.Enabled = checkBoxUseInjector3.Checked;
            comboBoxSpeed3.Enabled = checkBoxUseInjector3.Checked;            
            obj.UseInjector3 = checkBoxUseInjector3.Checked;

            if (sender is CheckBox)
                CalculateRepeats();          
        }

        private void checkBoxUseInjector4_CheckedChanged(object sender, EventArgs e)
        {
            txtBoxInjectorCycle4.Enabled = checkBoxUseInjector4.Checked;
            numericUpDown_Vol_Inj4.Enabled = checkBoxUseInjector4.Checked;
            comboBoxSpeed4.Enabled = checkBoxUseInjector4.Checked;
            obj.UseInjector4 = checkBoxUseInjector4.Checked;

            if (sender is CheckBox)
                CalculateRepeats();          
        }

        /// <summary>
        /// The binding has already written the parsed text to obj.TotalTime; an unchanged value
        /// returns early, otherwise the cache is updated and CalculateRepeats runs unless
        /// TotalTime_Validated set m_bCancel.
        /// </summary>
        private void txtBoxTotalTime_Validated(object sender, EventArgs e)
        {
            if (m_dTotalTime == obj.TotalTime) return;
            m_dTotalTime = obj.TotalTime;
            TotalTime_Validated(txtBoxTotalTime);
            
            if (!m_bCancel)
                CalculateRepeats();
        }

        /// <summary>
        /// Same pattern as total time, using m_dTime and CountingTime_Validated.
        /// </summary>
        private void txtBoxCountingTime_Validated(object sender, EventArgs e)
        {
            if (m_dTime == obj.CountingTime) return;
            m_dTime = obj.CountingTime;
            CountingTime_Validated(txtBoxCountingTime);

            if (!m_bCancel)
                CalculateRepeats();
        }

        /// <summary>
        /// Same pattern as total time, using m_dCycleTime and CycleTime_Validated.
        /// </summary>
        private void txtBoxCycleTime_Validated(object sender, EventArgs e)
        {
            if (m_dCycleTime == obj.CycleTime) return;
            m_dCycleTime = obj.CycleTime;
            CycleTime_Validated(txtBoxCycleTime);

            if (!m_bCancel)
                CalculateRepeats();
        }

        /// <summary>
        /// Recomputes the cycle time floor from the current object, raises the cycle time to it
        /// when needed, recounts repeats from the cached total and cycle times, and refreshes range
        /// labels and bound boxes.
        /// </summary>
        private void CalculateRepeats()
        {
            sw = new Stopwatch();
            sw.Start();

            // Called again because injector choices and counting time can change the result.
            m_dCycleTimeMin = obj.GetRealCycleTime(ref m_dCycleTime1, ref m_dCycleTime2);

            if (m_dCycleTime < m_dCycleTimeMin)
            {
                m_dCycleTime = m_dCycleTimeMin;
                obj.CycleTime = m_dCycleTime;
                // Pushes the raised cycle time into its text box before the labels are rebuilt.
                bindingSource1.ResetBindings(false);
            }
            
            lblCycleTimeRange.Text = string.Format("({0} - 6000 s)", m_dCycleTimeMin.ToString("f2", Constants.OSCultureInfo));
            // Uses the cached fields, not the text boxes; e.g. 300 s with a 4.92 s cycle gives 61
            // repeats, which also becomes the top of each injector cycle range.
            m_nRepeats = obj.Repeats = (int)Math.Floor(m_dTotalTime / m_dCycleTime) + 1;
            lblRepeatsRange.Text = string.Format("(1 - {0})", Constants.RepeatMax);

            lblInjectorCycleRange1.Text = string.Format("(0 - {0})", m_nRepeats);
            lblInjectorCycleRange2.Text = string.Format("(0 - {0})", m_nRepeats);
            lblInjectorCycleRange3.Text = string.Format("(0 - {0})", m_nRepeats);
            lblInjectorCycleRange4.Text = string.Format("(0 - {0})", m_nRepeats);

            bindingSource1.ResetBindings(false);

            sw.Stop();
            Debug.WriteLine(string.Format("*****   CalculateRepeats() {0} ms", sw.ElapsedMilliseconds));
        }

        /// <summary>
        /// Attaches the handlers to DataBindings[0], which is this binding only when the control
        /// had no binding before.
        /// </summary>
        private void SetupControl(Control ctrl, String dataMember)
        {
            // Setup the binding, including the Format and Parse handlers.
            ctrl.DataBindings.Add("Text", bindingSource1, dataMember);
            ctrl.DataBindings[0].Format += new ConvertEventHandler(BindingFormat);
            ctrl.DataBindings[0].Parse += new ConvertEventHandler(Parse);
        }

        /// <summary>
        /// Formats float, double and decimal values with two decimals in the OS culture, e.g. 0.1
        /// as "0.10"; strings and integers such as Name and Repeats pass through unchanged.
        /// </summary>
        private void BindingFormat(object sender, ConvertEventArgs cevent)
        {
            // The method converts only to string type. Test this using the DesiredType.
            if (cevent.DesiredType != typeof(string)) return;

            if (cevent.Value is float)
                cevent.Value = ((float)cevent.Value).ToString("0.00", Constants.OSCultureInfo);

            if (cevent.Value is double)
                cevent.Value = ((double)cevent.Value).ToString("0.00", Constants.OSCultureInfo);

            if (cevent.Value is decimal)
                cevent.Value = ((decimal)cevent.Value).ToString("0.00", Constants.OSCultureInfo);
        }

        /// <summary>
        /// Reverses BindingFormat for float, double and decimal targets using the same culture;
        /// other target types keep the binding's default conversion, and text that is not a number
        /// makes the Parse call throw.
        /// </summary>
        private void Parse(object sender, ConvertEventArgs cevent)
        {
            if (cevent.DesiredType == typeof(float))
                cevent.Value = float.Parse(cevent.Value.ToString(), Constants.OSCultureInfo);

            if (cevent.DesiredType == typeof(double))
                cevent.Value = double.Parse(cevent.Value.ToString(), Constants.OSCultureInfo);

            if (cevent.DesiredType == typeof(decimal))
                cevent.Value = decimal.Parse(cevent.Value.ToString(), Constants.OSCultureInfo);
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base class release
        /// its own resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion
        
        #region Components initialization
        /// <summary>
        /// Designer setup: creates the controls, sets the starting texts (300, 0.1, 4.92, 61) that
        /// the bindings replace on Load, adds four injector tab pages, and wires the Validated,
        /// CheckedChanged, Click and Load handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblRepeatsRange = new RenvaLin.BtLabel();
            this.txtBoxRepeats = new RenvaLin.BtTextBox();
            this.lblCycleTimeRange = new RenvaLin.BtLabel();
            this.lblOperationMode = new RenvaLin.BtLabel();
            this.lblRepeats = new RenvaLin.BtLabel();
            this.txtBoxTotalTime = new RenvaLin.BtTextBox();
            this.lblTotalTimeRange = new RenvaLin.BtLabel();
            this.panelOperationMode = new RenvaLin.BtPanel();
            this.radioBtnByWell = new RenvaLin.BtRadioButton();
            this.radioBtnByPlate = new RenvaLin.BtRadioButton();
            this.lblTotalTime = new RenvaLin.BtLabel();
            this.txtBoxCycleTime = new RenvaLin.BtTextBox();
            this.lblCycleTime = new RenvaLin.BtLabel();
            this.lblCountingTimeRange = new RenvaLin.BtLabel();
            this.txtBoxCountingTime = new RenvaLin.BtTextBox();
            this.lblCountingTime = new RenvaLin.BtLabel();
            this.txtBoxName = new RenvaLin.BtTextBox();
            this.lblName = new RenvaLin.BtLabel();
            this.btnOk = new RenvaLin.BtButton();
            this.comboBoxEmsFilter = new RenvaLin.BtComboBox();
            this.lblEmsFilter = new RenvaLin.BtLabel();
            this.tabControl1 = new RenvaLin.BtTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.numericUpDown_Vol_Inj1 = new RenvaLin.BtNumericUpDown();
            this.comboBoxSpeed1 = new RenvaLin.BtComboBox();
            this.lblSpeed1 = new RenvaLin.BtLabel();
            this.lblVolume1 = new RenvaLin.BtLabel();
            this.lblInjectorCycleRange1 = new RenvaLin.BtLabel();
            this.txtBoxInjectorCycle1 = new RenvaLin.BtTextBox();
            this.lblInjectorCycle1 = new RenvaLin.BtLabel();
            this.checkBoxUseInjector1 = new RenvaLin.BtCheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.numericUpDown_Vol_Inj2 = new RenvaLin.BtNumericUpDown();
            this.comboBoxSpeed2 = new RenvaLin.BtComboBox();
            this.lblSpeed2 = new RenvaLin.BtLabel();
            this.lblVolume2 = new RenvaLin.BtLabel();
            this.lblInjectorCycleRange2 = new RenvaLin.BtLabel();
            this.txtBoxInjectorCycle2 = new RenvaLin.BtTextBox();
            this.lblInjectorCycle2 = new RenvaLin.BtLabel();
            this.checkBoxUseInjector2 = new RenvaLin.BtCheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.numericUpDown_Vol_Inj3 = new RenvaLin.BtNumericUpDown();
            this.comboBoxSpeed3 = new RenvaLin.BtComboBox();
            this.lblSpeed3 = new RenvaLin.BtLabel();
            this.lblVolume3 = new RenvaLin.BtLabel();
            this.lblInjectorCycleRange3 = new RenvaLin.BtLabel();
            this.txtBoxInjectorCycle3 = new RenvaLin.BtTextBox();
            this.lblInjectorCycle3 = new RenvaLin.BtLabel();
            this.checkBoxUseInjector3 = new RenvaLin.BtCheckBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.numericUpDown_Vol_Inj4 = new RenvaLin.BtNumericUpDown();
            this.comboBoxSpeed4 = new RenvaLin.BtComboBox();
            this.lblSpeed4 = new RenvaLin.BtLabel();
            this.lblVolume4 = new RenvaLin.BtLabel();
            this.lblInjectorCycleRange4 = new RenvaLin.BtLabel();
            this.txtBoxInjectorCycle4 = new RenvaLin.BtTextBox();
            this.lblInjectorCycle4 = new RenvaLin.BtLabel();
            this.checkBoxUseInjector4 = new RenvaLin.BtCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCountingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDisplacement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTotalTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDelayTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderRepeats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCycleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderInjectorCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderHighVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            this.panelOperationMode.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Vol_Inj1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Vol_Inj2)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Vol_Inj3)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Vol_Inj4)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.btnCancel.Location = new System.Drawing.Point(288, 617);
            // 
            // lblRepeatsRange
            // 
            this.lblRepeatsRange.AutoSize = true;
            this.lblRepeatsRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblRepeatsRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblRepeatsRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblRepeatsRange.Location = new System.Drawing.Point(280, 163);
            this.lblRepeatsRange.Name = "lblRepeatsRange";
            this.lblRepeatsRange.Size = new System.Drawing.Size(87, 22);
            this.lblRepeatsRange.TabIndex = 48;
            this.lblRepeatsRange.Text = "(1 - 50000)";
            // 
            // txtBoxRepeats
            // 
            this.txtBoxRepeats.Enabled = false;
            this.txtBoxRepeats.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxRepeats.LeftRightTextMargin = 5;
            this.txtBoxRepeats.Location = new System.Drawing.Point(168, 163);
            this.txtBoxRepeats.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBoxRepeats.Name = "txtBoxRepeats";
            this.txtBoxRepeats.SelectionBorderWidth = 1;
            this.txtBoxRepeats.Size = new System.Drawing.Size(98, 25);
            this.txtBoxRepeats.TabIndex = 4;
            this.txtBoxRepeats.Text = "61";
            this.txtBoxRepeats.Watermark = null;
            // 
            // lblCycleTimeRange
            // 
            this.lblCycleTimeRange.AutoSize = true;
            this.lblCycleTimeRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblCycleTimeRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCycleTimeRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblCycleTimeRange.Location = new System.Drawing.Point(280, 129);
            this.lblCycleTimeRange.Name = "lblCycleTimeRange";
            this.lblCycleTimeRange.Size = new System.Drawing.Size(112, 22);
            this.lblCycleTimeRange.TabIndex = 45;
            this.lblCycleTimeRange.Text = "(4.92 - 6000 s)";
            // 
            // lblOperationMode
            // 
            this.lblOperationMode.AutoSize = true;
            this.lblOperationMode.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblOperationMode.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblOperationMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblOperationMode.Location = new System.Drawing.Point(8, 4);
            this.lblOperationMode.Name = "lblOperationMode";
            this.lblOperationMode.Size = new System.Drawing.Size(138, 22);
            this.lblOperationMode.TabIndex = 12;
            this.lblOperationMode.Text = "Operation Mode:";
            // 
            // lblRepeats
            // 
            this.lblRepeats.AutoSize = true;
            this.lblRepeats.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblRepeats.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblRepeats.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblRepeats.Location = new System.Drawing.Point(19, 166);
            this.lblRepeats.Name = "lblRepeats";
            this.lblRepeats.Size = new System.Drawing.Size(75, 22);
            this.lblRepeats.TabIndex = 47;
            this.lblRepeats.Text = "Repeats:";
            // 
            // txtBoxTotalTime
            // 
            this.txtBoxTotalTime.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxTotalTime.LeftRightTextMargin = 5;
            this.txtBoxTotalTime.Location = new System.Drawing.Point(168, 60);
            this.txtBoxTotalTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBoxTotalTime.Name = "txtBoxTotalTime";
            this.txtBoxTotalTime.SelectionBorderWidth = 1;
            this.txtBoxTotalTime.Size = new System.Drawing.Size(98, 25);
            this.txtBoxTotalTime.TabIndex = 1;
            this.txtBoxTotalTime.Text = "300";
            this.txtBoxTotalTime.Watermark = null;
            this.txtBoxTotalTime.Validated += new System.EventHandler(this.txtBoxTotalTime_Validated);
            // 
            // lblTotalTimeRange
            // 
            this.lblTotalTimeRange.AutoSize = true;
            this.lblTotalTimeRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblTotalTimeRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblTotalTimeRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblTotalTimeRange.Location = new System.Drawing.Point(280, 60);
            this.lblTotalTimeRange.Name = "lblTotalTimeRange";
            this.lblTotalTimeRange.Size = new System.Drawing.Size(108, 22);
            this.lblTotalTimeRange.TabIndex = 42;
            this.lblTotalTimeRange.Text = "(1 - 604800 s)";
            // 
            // panelOperationMode
            // 
            this.panelOperationMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
            this.panelOperationMode.Controls.Add(this.lblOperationMode);
            this.panelOperationMode.Controls.Add(this.radioBtnByWell);
            this.panelOperationMode.Controls.Add(this.radioBtnByPlate);
            this.panelOperationMode.Location = new System.Drawing.Point(10, 554);
            this.panelOperationMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelOperationMode.Name = "panelOperationMode";
            this.panelOperationMode.Size = new System.Drawing.Size(461, 35);
            this.panelOperationMode.TabIndex = 7;
            // 
            // radioBtnByWell
            // 
            this.radioBtnByWell.AutoSize = true;
            this.radioBtnByWell.Location = new System.Drawing.Point(274, 5);
            this.radioBtnByWell.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioBtnByWell.Name = "radioBtnByWell";
            this.radioBtnByWell.Size = new System.Drawing.Size(67, 22);
            this.radioBtnByWell.TabIndex = 1;
            this.radioBtnByWell.Text = "By well";
            this.radioBtnByWell.UseVisualStyleBackColor = true;
            // 
            // radioBtnByPlate
            // 
            this.radioBtnByPlate.AutoSize = true;
            this.radioBtnByPlate.Checked = true;
            this.radioBtnByPlate.Location = new System.Drawing.Point(158, 4);
            this.radioBtnByPlate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioBtnByPlate.Name = "radioBtnByPlate";
            this.radioBtnByPlate.Size = new System.Drawing.Size(74, 22);
            this.radioBtnByPlate.TabIndex = 0;
            this.radioBtnByPlate.TabStop = true;
            this.radioBtnByPlate.Text = "By plate";
            this.radioBtnByPlate.UseVisualStyleBackColor = true;
            this.radioBtnByPlate.CheckedChanged += new System.EventHandler(this.radioBtnByPlate_CheckedChanged);
            // 
            // lblTotalTime
            // 
            this.lblTotalTime.AutoSize = true;
            this.lblTotalTime.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblTotalTime.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblTotalTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblTotalTime.Location = new System.Drawing.Point(19, 62);
            this.lblTotalTime.Name = "lblTotalTime";
            this.lblTotalTime.Size = new System.Drawing.Size(93, 22);
            this.lblTotalTime.TabIndex = 41;
            this.lblTotalTime.Text = "Total Time:";
            // 
            // txtBoxCycleTime
            // 
            this.txtBoxCycleTime.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxCycleTime.LeftRightTextMargin = 5;
            this.txtBoxCycleTime.Location = new System.Drawing.Point(168, 129);
            this.txtBoxCycleTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBoxCycleTime.Name = "txtBoxCycleTime";
            this.txtBoxCycleTime.SelectionBorderWidth = 1;
            this.txtBoxCycleTime.Size = new System.Drawing.Size(98, 25);
            this.txtBoxCycleTime.TabIndex = 3;
            this.txtBoxCycleTime.Text = "4.92";
            this.txtBoxCycleTime.Watermark = null;
            this.txtBoxCycleTime.Validated += new System.EventHandler(this.txtBoxCycleTime_Validated);
            // 
            // lblCycleTime
            // 
            this.lblCycleTime.AutoSize = true;
            this.lblCycleTime.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblCycleTime.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCycleTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblCycleTime.Location = new System.Drawing.Point(19, 132);
            this.lblCycleTime.Name = "lblCycleTime";
            this.lblCycleTime.Size = new System.Drawing.Size(94, 22);
            this.lblCycleTime.TabIndex = 44;
            this.lblCycleTime.Text = "Cycle Time:";
            // 
            // lblCountingTimeRange
            // 
            this.lblCountingTimeRange.AutoSize = true;
            this.lblCountingTimeRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblCountingTimeRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCountingTimeRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblCountingTimeRange.Location = new System.Drawing.Point(280, 94);
            this.lblCountingTimeRange.Name = "lblCountingTimeRange";
            this.lblCountingTimeRange.Size = new System.Drawing.Size(103, 22);
            this.lblCountingTimeRange.TabIndex = 36;
            this.lblCountingTimeRange.Text = "(0.05 - 600 s)";
            // 
            // txtBoxCountingTime
            // 
            this.txtBoxCountingTime.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxCountingTime.LeftRightTextMargin = 5;
            this.txtBoxCountingTime.Location = new System.Drawing.Point(168, 94);
            this.txtBoxCountingTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBoxCountingTime.Name = "txtBoxCountingTime";
            this.txtBoxCountingTime.SelectionBorderWidth = 1;
            this.txtBoxCountingTime.Size = new System.Drawing.Size(98, 25);
            this.txtBoxCountingTime.TabIndex = 2;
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
            this.lblCountingTime.Location = new System.Drawing.Point(19, 97);
            this.lblCountingTime.Name = "lblCountingTime";
            this.lblCountingTime.Size = new System.Drawing.Size(124, 22);
            this.lblCountingTime.TabIndex = 30;
            this.lblCountingTime.Text = "Counting Time:";
            // 
            // txtBoxName
            // 
            this.txtBoxName.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxName.LeftRightTextMargin = 5;
            this.txtBoxName.Location = new System.Drawing.Point(168, 19);
            this.txtBoxName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBoxName.Name = "txtBoxName";
            this.txtBoxName.SelectionBorderWidth = 1;
            this.txtBoxName.Size = new System.Drawing.Size(299, 25);
            this.txtBoxName.TabIndex = 0;
            this.txtBoxName.Text = "Fluorescence Repeated";
            this.txtBoxName.Watermark = null;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblName.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblName.Location = new System.Drawing.Point(19, 28);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(59, 22);
            this.lblName.TabIndex = 26;
            this.lblName.Text = "Name:";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Font = new System.Drawing.Font("Open Sans", 12F);
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.Location = new System.Drawing.Point(386, 618);
            this.btnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 32);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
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
            this.comboBoxEmsFilter.Location = new System.Drawing.Point(166, 210);
            this.comboBoxEmsFilter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxEmsFilter.Name = "comboBoxEmsFilter";
            this.comboBoxEmsFilter.Size = new System.Drawing.Size(301, 30);
            this.comboBoxEmsFilter.TabIndex = 5;
            // 
            // lblEmsFilter
            // 
            this.lblEmsFilter.AutoSize = true;
            this.lblEmsFilter.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblEmsFilter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblEmsFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblEmsFilter.Location = new System.Drawing.Point(19, 215);
            this.lblEmsFilter.Name = "lblEmsFilter";
            this.lblEmsFilter.Size = new System.Drawing.Size(124, 22);
            this.lblEmsFilter.TabIndex = 51;
            this.lblEmsFilter.Text = "Emission Filter:";
            // 
            // tabControl1
            // 
            this.tabControl1.ActiveTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.tabControl1.ActiveTabColorText = System.Drawing.Color.White;
            this.tabControl1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl1.Font = new System.Drawing.Font("Open Sans", 12F);
            this.tabControl1.ItemSize = new System.Drawing.Size(40, 50);
            this.tabControl1.Location = new System.Drawing.Point(22, 263);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(40, 0);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(449, 256);
            this.tabControl1.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
            this.tabControl1.TabColorText = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.tabControl1.TabHeight = 30;
            this.tabControl1.TabHorzDistance = 0;
            this.tabControl1.TabHoverColor = System.Drawing.Color.Gray;
            this.tabControl1.TabHoverColorText = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.tabControl1.TabIndex = 6;
            this.tabControl1.TabWidth = 40;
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
            this.tabPage1.Location = new System.Drawing.Point(4, 54);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Size = new System.Drawing.Size(441, 198);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Injector 1";
            // 
            // numericUpDown_Vol_Inj1
            // 
            this.numericUpDown_Vol_Inj1.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numericUpDown_Vol_Inj1.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numericUpDown_Vol_Inj1.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numericUpDown_Vol_Inj1.Location = new System.Drawing.Point(141, 100);
            this.numericUpDown_Vol_Inj1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDown_Vol_Inj1.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_Vol_Inj1.Name = "numericUpDown_Vol_Inj1";
            this.numericUpDown_Vol_Inj1.Size = new System.Drawing.Size(117, 29);
            this.numericUpDown_Vol_Inj1.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numericUpDown_Vol_Inj1.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numericUpDown_Vol_Inj1.TabIndex = 2;
            this.numericUpDown_Vol_Inj1.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // comboBoxSpeed1
            // 
            this.comboBoxSpeed1.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxSpeed1.BackColor = System.Drawing.Color.White;
            this.comboBoxSpeed1.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxSpeed1.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBoxSpeed1.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBoxSpeed1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxSpeed1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpeed1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxSpeed1.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxSpeed1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxSpeed1.FormattingEnabled = true;
            this.comboBoxSpeed1.FrameColor = System.Drawing.Color.White;
            this.comboBoxSpeed1.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxSpeed1.Items.AddRange(new object[] {
            "low",
            "middle",
            "high"});
            this.comboBoxSpeed1.Location = new System.Drawing.Point(140, 137);
            this.comboBoxSpeed1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxSpeed1.Name = "comboBoxSpeed1";
            this.comboBoxSpeed1.Size = new System.Drawing.Size(118, 30);
            this.comboBoxSpeed1.TabIndex = 3;
            // 
            // lblSpeed1
            // 
            this.lblSpeed1.AutoSize = true;
            this.lblSpeed1.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblSpeed1.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblSpeed1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblSpeed1.Location = new System.Drawing.Point(20, 140);
            this.lblSpeed1.Name = "lblSpeed1";
            this.lblSpeed1.Size = new System.Drawing.Size(61, 22);
            this.lblSpeed1.TabIndex = 6;
            this.lblSpeed1.Text = "Speed:";
            // 
            // lblVolume1
            // 
            this.lblVolume1.AutoSize = true;
            this.lblVolume1.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblVolume1.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblVolume1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblVolume1.Location = new System.Drawing.Point(20, 104);
            this.lblVolume1.Name = "lblVolume1";
            this.lblVolume1.Size = new System.Drawing.Size(72, 22);
            this.lblVolume1.TabIndex = 4;
            this.lblVolume1.Text = "Volume:";
            // 
            // lblInjectorCycleRange1
            // 
            this.lblInjectorCycleRange1.AutoSize = true;
            this.lblInjectorCycleRange1.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblInjectorCycleRange1.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblInjectorCycleRange1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblInjectorCycleRange1.Location = new System.Drawing.Point(265, 68);
            this.lblInjectorCycleRange1.Name = "lblInjectorCycleRange1";
            this.lblInjectorCycleRange1.Size = new System.Drawing.Size(60, 22);
            this.lblInjectorCycleRange1.TabIndex = 3;
            this.lblInjectorCycleRange1.Text = "(0 - 61)";
            // 
            // txtBoxInjectorCycle1
            // 
            this.txtBoxInjectorCycle1.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxInjectorCycle1.LeftRightTextMargin = 5;
            this.txtBoxInjectorCycle1.Location = new System.Drawing.Point(140, 67);
            this.txtBoxInjectorCycle1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBoxInjectorCycle1.Name = "txtBoxInjectorCycle1";
            this.txtBoxInjectorCycle1.SelectionBorderWidth = 1;
            this.txtBoxInjectorCycle1.Size = new System.Drawing.Size(118, 25);
            this.txtBoxInjectorCycle1.TabIndex = 1;
            this.txtBoxInjectorCycle1.Text = "0";
            this.txtBoxInjectorCycle1.Watermark = null;
            // 
            // lblInjectorCycle1
            // 
            this.lblInjectorCycle1.AutoSize = true;
            this.lblInjectorCycle1.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblInjectorCycle1.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblInjectorCycle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblInjectorCycle1.Location = new System.Drawing.Point(20, 69);
            this.lblInjectorCycle1.Name = "lblInjectorCycle1";
            this.lblInjectorCycle1.Size = new System.Drawing.Size(115, 22);
            this.lblInjectorCycle1.TabIndex = 1;
            this.lblInjectorCycle1.Text = "Injector Cycle:";
            // 
            // checkBoxUseInjector1
            // 
            this.checkBoxUseInjector1.AutoSize = true;
            this.checkBoxUseInjector1.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxUseInjector1.BoxColor = System.Drawing.Color.White;
            this.checkBoxUseInjector1.BoxFrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
            this.checkBoxUseInjector1.BoxMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.checkBoxUseInjector1.DisabledBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.checkBoxUseInjector1.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.checkBoxUseInjector1.Font = new System.Drawing.Font("Open Sans", 12F);
            this.checkBoxUseInjector1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.checkBoxUseInjector1.Location = new System.Drawing.Point(23, 35);
            this.checkBoxUseInjector1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxUseInjector1.Name = "checkBoxUseInjector1";
            this.checkBoxUseInjector1.Size = new System.Drawing.Size(120, 26);
            this.checkBoxUseInjector1.TabIndex = 0;
            this.checkBoxUseInjector1.Text = "Use Injector";
            this.checkBoxUseInjector1.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxUseInjector1.UseVisualStyleBackColor = false;
            this.checkBoxUseInjector1.CheckedChanged += new System.EventHandler(this.checkBoxUseInjector1_CheckedChanged);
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
            this.tabPage2.Location = new System.Drawing.Point(4, 54);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage2.Size = new System.Drawing.Size(441, 198);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Injector 2";
            // 
            // numericUpDown_Vol_Inj2
            // 
            this.numericUpDown_Vol_Inj2.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numericUpDown_Vol_Inj2.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numericUpDown_Vol_Inj2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numericUpDown_Vol_Inj2.Location = new System.Drawing.Point(141, 100);
            this.numericUpDown_Vol_Inj2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDown_Vol_Inj2.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_Vol_Inj2.Name = "numericUpDown_Vol_Inj2";
            this.numericUpDown_Vol_Inj2.Size = new System.Drawing.Size(117, 29);
            this.numericUpDown_Vol_Inj2.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numericUpDown_Vol_Inj2.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numericUpDown_Vol_Inj2.TabIndex = 2;
            this.numericUpDown_Vol_Inj2.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // comboBoxSpeed2
            // 
            this.comboBoxSpeed2.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxSpeed2.BackColor = System.Drawing.Color.White;
            this.comboBoxSpeed2.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxSpeed2.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBoxSpeed2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBoxSpeed2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxSpeed2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpeed2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxSpeed2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxSpeed2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxSpeed2.FormattingEnabled = true;
            this.comboBoxSpeed2.FrameColor = System.Drawing.Color.White;
            this.comboBoxSpeed2.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxSpeed2.Items.AddRange(new object[] {
            "low",
            "middle",
            "high"});
            this.comboBoxSpeed2.Location = new System.Drawing.Point(140, 137);
            this.comboBoxSpeed2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxSpeed2.Name = "comboBoxSpeed2";
            this.comboBoxSpeed2.Size = new System.Drawing.Size(118, 30);
            this.comboBoxSpeed2.TabIndex = 3;
            // 
            // lblSpeed2
            // 
            this.lblSpeed2.AutoSize = true;
            this.lblSpeed2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblSpeed2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblSpeed2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblSpeed2.Location = new System.Drawing.Point(20, 140);
            this.lblSpeed2.Name = "lblSpeed2";
            this.lblSpeed2.Size = new System.Drawing.Size(61, 22);
            this.lblSpeed2.TabIndex = 14;
            this.lblSpeed2.Text = "Speed:";
            // 
            // lblVolume2
            // 
            this.lblVolume2.AutoSize = true;
            this.lblVolume2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblVolume2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblVolume2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblVolume2.Location = new System.Drawing.Point(20, 104);
            this.lblVolume2.Name = "lblVolume2";
            this.lblVolume2.Size = new System.Drawing.Size(72, 22);
            this.lblVolume2.TabIndex = 12;
            this.lblVolume2.Text = "Volume:";
            // 
            // lblInjectorCycleRange2
            // 
            this.lblInjectorCycleRange2.AutoSize = true;
            this.lblInjectorCycleRange2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblInjectorCycleRange2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblInjectorCycleRange2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblInjectorCycleRange2.Location = new System.Drawing.Point(265, 68);
            this.lblInjectorCycleRange2.Name = "lblInjectorCycleRange2";
            this.lblInjectorCycleRange2.Size = new System.Drawing.Size(60, 22);
            this.lblInjectorCycleRange2.TabIndex = 11;
            this.lblInjectorCycleRange2.Text = "(0 - 61)";
            // 
            // txtBoxInjectorCycle2
            // 
            this.txtBoxInjectorCycle2.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxInjectorCycle2.LeftRightTextMargin = 5;
            this.txtBoxInjectorCycle2.Location = new System.Drawing.Point(140, 67);
            this.txtBoxInjectorCycle2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBoxInjectorCycle2.Name = "txtBoxInjectorCycle2";
            this.txtBoxInjectorCycle2.SelectionBorderWidth = 1;
            this.txtBoxInjectorCycle2.Size = new System.Drawing.Size(118, 25);
            this.txtBoxInjectorCycle2.TabIndex = 1;
            this.txtBoxInjectorCycle2.Text = "0";
            this.txtBoxInjectorCycle2.Watermark = null;
            // 
            // lblInjectorCycle2
            // 
            this.lblInjectorCycle2.AutoSize = true;
            this.lblInjectorCycle2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblInjectorCycle2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblInjectorCycle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblInjectorCycle2.Location = new System.Drawing.Point(20, 69);
            this.lblInjectorCycle2.Name = "lblInjectorCycle2";
            this.lblInjectorCycle2.Size = new System.Drawing.Size(115, 22);
            this.lblInjectorCycle2.TabIndex = 9;
            this.lblInjectorCycle2.Text = "Injector Cycle:";
            // 
            // checkBoxUseInjector2
            // 
            this.checkBoxUseInjector2.AutoSize = true;
            this.checkBoxUseInjector2.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxUseInjector2.BoxColor = System.Drawing.Color.White;
            this.checkBoxUseInjector2.BoxFrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
            this.checkBoxUseInjector2.BoxMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.checkBoxUseInjector2.DisabledBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.checkBoxUseInjector2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.checkBoxUseInjector2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.checkBoxUseInjector2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.checkBoxUseInjector2.Location = new System.Drawing.Point(23, 35);
            this.checkBoxUseInjector2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxUseInjector2.Name = "checkBoxUseInjector2";
            this.checkBoxUseInjector2.Size = new System.Drawing.Size(120, 26);
            this.checkBoxUseInjector2.TabIndex = 0;
            this.checkBoxUseInjector2.Text = "Use Injector";
            this.checkBoxUseInjector2.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxUseInjector2.UseVisualStyleBackColor = false;
            this.checkBoxUseInjector2.CheckedChanged += new System.EventHandler(this.checkBoxUseInjector2_CheckedChanged);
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
            this.tabPage3.Location = new System.Drawing.Point(4, 54);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(441, 198);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Injector 3";
            // 
            // numericUpDown_Vol_Inj3
            // 
            this.numericUpDown_Vol_Inj3.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numericUpDown_Vol_Inj3.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numericUpDown_Vol_Inj3.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numericUpDown_Vol_Inj3.Location = new System.Drawing.Point(141, 100);
            this.numericUpDown_Vol_Inj3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDown_Vol_Inj3.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_Vol_Inj3.Name = "numericUpDown_Vol_Inj3";
            this.numericUpDown_Vol_Inj3.Size = new System.Drawing.Size(117, 29);
            this.numericUpDown_Vol_Inj3.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numericUpDown_Vol_Inj3.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numericUpDown_Vol_Inj3.TabIndex = 2;
            this.numericUpDown_Vol_Inj3.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // comboBoxSpeed3
            // 
            this.comboBoxSpeed3.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxSpeed3.BackColor = System.Drawing.Color.White;
            this.comboBoxSpeed3.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxSpeed3.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBoxSpeed3.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBoxSpeed3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxSpeed3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpeed3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxSpeed3.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxSpeed3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxSpeed3.FormattingEnabled = true;
            this.comboBoxSpeed3.FrameColor = System.Drawing.Color.White;
            this.comboBoxSpeed3.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxSpeed3.Items.AddRange(new object[] {
            "low",
            "middle",
            "high"});
            this.comboBoxSpeed3.Location = new System.Drawing.Point(140, 137);
            this.comboBoxSpeed3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxSpeed3.Name = "comboBoxSpeed3";
            this.comboBoxSpeed3.Size = new System.Drawing.Size(118, 30);
            this.comboBoxSpeed3.TabIndex = 3;
            // 
            // lblSpeed3
            // 
            this.lblSpeed3.AutoSize = true;
            this.lblSpeed3.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblSpeed3.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblSpeed3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblSpeed3.Location = new System.Drawing.Point(20, 140);
            this.lblSpeed3.Name = "lblSpeed3";
            this.lblSpeed3.Size = new System.Drawing.Size(61, 22);
            this.lblSpeed3.TabIndex = 14;
            this.lblSpeed3.Text = "Speed:";
            // 
            // lblVolume3
            // 
            this.lblVolume3.AutoSize = true;
            this.lblVolume3.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblVolume3.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblVolume3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblVolume3.Location = new System.Drawing.Point(20, 104);
            this.lblVolume3.Name = "lblVolume3";
            this.lblVolume3.Size = new System.Drawing.Size(72, 22);
            this.lblVolume3.TabIndex = 12;
            this.lblVolume3.Text = "Volume:";
            // 
            // lblInjectorCycleRange3
            // 
            this.lblInjectorCycleRange3.AutoSize = true;
            this.lblInjectorCycleRange3.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblInjectorCycleRange3.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblInjectorCycleRange3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblInjectorCycleRange3.Location = new System.Drawing.Point(265, 68);
            this.lblInjectorCycleRange3.Name = "lblInjectorCycleRange3";
            this.lblInjectorCycleRange3.Size = new System.Drawing.Size(60, 22);
            this.lblInjectorCycleRange3.TabIndex = 11;
            this.lblInjectorCycleRange3.Text = "(0 - 61)";
            // 
            // txtBoxInjectorCycle3
            // 
            this.txtBoxInjectorCycle3.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxInjectorCycle3.LeftRightTextMargin = 5;
            this.txtBoxInjectorCycle3.Location = new System.Drawing.Point(140, 67);
            this.txtBoxInjectorCycle3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBoxInjectorCycle3.Name = "txtBoxInjectorCycle3";
            this.txtBoxInjectorCycle3.SelectionBorderWidth = 1;
            this.txtBoxInjectorCycle3.Size = new System.Drawing.Size(118, 25);
            this.txtBoxInjectorCycle3.TabIndex = 1;
            this.txtBoxInjectorCycle3.Text = "0";
            this.txtBoxInjectorCycle3.Watermark = null;
            // 
            // lblInjectorCycle3
            // 
            this.lblInjectorCycle3.AutoSize = true;
            this.lblInjectorCycle3.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblInjectorCycle3.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblInjectorCycle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblInjectorCycle3.Location = new System.Drawing.Point(20, 69);
            this.lblInjectorCycle3.Name = "lblInjectorCycle3";
            this.lblInjectorCycle3.Size = new System.Drawing.Size(115, 22);
            this.lblInjectorCycle3.TabIndex = 9;
            this.lblInjectorCycle3.Text = "Injector Cycle:";
            // 
            // checkBoxUseInjector3
            // 
            this.checkBoxUseInjector3.AutoSize = true;
            this.checkBoxUseInjector3.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxUseInjector3.BoxColor = System.Drawing.Color.White;
            this.checkBoxUseInjector3.BoxFrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
            this.checkBoxUseInjector3.BoxMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.checkBoxUseInjector3.DisabledBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.checkBoxUseInjector3.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.checkBoxUseInjector3.Font = new System.Drawing.Font("Open Sans", 12F);
            this.checkBoxUseInjector3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.checkBoxUseInjector3.Location = new System.Drawing.Point(23, 35);
            this.checkBoxUseInjector3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxUseInjector3.Name = "checkBoxUseInjector3";
            this.checkBoxUseInjector3.Size = new System.Drawing.Size(120, 26);
            this.checkBoxUseInjector3.TabIndex = 0;
            this.checkBoxUseInjector3.Text = "Use Injector";
            this.checkBoxUseInjector3.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxUseInjector3.UseVisualStyleBackColor = false;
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
            this.tabPage4.Location = new System.Drawing.Point(4, 54);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(441, 198);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Injector 4";
            // 
            // numericUpDown_Vol_Inj4
            // 
            this.numericUpDown_Vol_Inj4.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numericUpDown_Vol_Inj4.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numericUpDown_Vol_Inj4.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numericUpDown_Vol_Inj4.Location = new System.Drawing.Point(141, 100);
            this.numericUpDown_Vol_Inj4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDown_Vol_Inj4.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_Vol_Inj4.Name = "numericUpDown_Vol_Inj4";
            this.numericUpDown_Vol_Inj4.Size = new System.Drawing.Size(117, 29);
            this.numericUpDown_Vol_Inj4.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numericUpDown_Vol_Inj4.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numericUpDown_Vol_Inj4.TabIndex = 2;
            this.numericUpDown_Vol_Inj4.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // comboBoxSpeed4
            // 
            this.comboBoxSpeed4.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxSpeed4.BackColor = System.Drawing.Color.White;
            this.comboBoxSpeed4.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxSpeed4.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBoxSpeed4.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBoxSpeed4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxSpeed4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpeed4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxSpeed4.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxSpeed4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxSpeed4.FormattingEnabled = true;
            this.comboBoxSpeed4.FrameColor = System.Drawing.Color.White;
            this.comboBoxSpeed4.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxSpeed4.Items.AddRange(new object[] {
            "low",
            "middle",
            "high"});
            this.comboBoxSpeed4.Location = new System.Drawing.Point(140, 137);
            this.comboBoxSpeed4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxSpeed4.Name = "comboBoxSpeed4";
            this.comboBoxSpeed4.Size = new System.Drawing.Size(118, 30);
            this.comboBoxSpeed4.TabIndex = 3;
            // 
            // lblSpeed4
            // 
            this.lblSpeed4.AutoSize = true;
            this.lblSpeed4.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblSpeed4.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblSpeed4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblSpeed4.Location = new System.Drawing.Point(20, 140);
            this.lblSpeed4.Name = "lblSpeed4";
            this.lblSpeed4.Size = new System.Drawing.Size(61, 22);
            this.lblSpeed4.TabIndex = 14;
            this.lblSpeed4.Text = "Speed:";
            // 
            // lblVolume4
            // 
            this.lblVolume4.AutoSize = true;
            this.lblVolume4.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblVolume4.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblVolume4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblVolume4.Location = new System.Drawing.Point(20, 104);
            this.lblVolume4.Name = "lblVolume4";
            this.lblVolume4.Size = new System.Drawing.Size(72, 22);
            this.lblVolume4.TabIndex = 12;
            this.lblVolume4.Text = "Volume:";
            // 
            // lblInjectorCycleRange4
            // 
            this.lblInjectorCycleRange4.AutoSize = true;
            this.lblInjectorCycleRange4.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblInjectorCycleRange4.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblInjectorCycleRange4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblInjectorCycleRange4.Location = new System.Drawing.Point(265, 68);
            this.lblInjectorCycleRange4.Name = "lblInjectorCycleRange4";
            this.lblInjectorCycleRange4.Size = new System.Drawing.Size(60, 22);
            this.lblInjectorCycleRange4.TabIndex = 11;
            this.lblInjectorCycleRange4.Text = "(0 - 61)";
            // 
            // txtBoxInjectorCycle4
            // 
            this.txtBoxInjectorCycle4.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxInjectorCycle4.LeftRightTextMargin = 5;
            this.txtBoxInjectorCycle4.Location = new System.Drawing.Point(140, 67);
            this.txtBoxInjectorCycle4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBoxInjectorCycle4.Name = "txtBoxInjectorCycle4";
            this.txtBoxInjectorCycle4.SelectionBorderWidth = 1;
            this.txtBoxInjectorCycle4.Size = new System.Drawing.Size(118, 25);
            this.txtBoxInjectorCycle4.TabIndex = 1;
            this.txtBoxInjectorCycle4.Text = "0";
            this.txtBoxInjectorCycle4.Watermark = null;
            // 
            // lblInjectorCycle4
            // 
            this.lblInjectorCycle4.AutoSize = true;
            this.lblInjectorCycle4.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblInjectorCycle4.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblInjectorCycle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblInjectorCycle4.Location = new System.Drawing.Point(20, 69);
            this.lblInjectorCycle4.Name = "lblInjectorCycle4";
            this.lblInjectorCycle4.Size = new System.Drawing.Size(115, 22);
            this.lblInjectorCycle4.TabIndex = 9;
            this.lblInjectorCycle4.Text = "Injector Cycle:";
            // 
            // checkBoxUseInjector4
            // 
            this.checkBoxUseInjector4.AutoSize = true;
            this.checkBoxUseInjector4.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxUseInjector4.BoxColor = System.Drawing.Color.White;
            this.checkBoxUseInjector4.BoxFrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
            this.checkBoxUseInjector4.BoxMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.checkBoxUseInjector4.DisabledBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.checkBoxUseInjector4.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.checkBoxUseInjector4.Font = new System.Drawing.Font("Open Sans", 12F);
            this.checkBoxUseInjector4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.checkBoxUseInjector4.Location = new System.Drawing.Point(23, 35);
            this.checkBoxUseInjector4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkBoxUseInjector4.Name = "checkBoxUseInjector4";
            this.checkBoxUseInjector4.Size = new System.Drawing.Size(120, 26);
            this.checkBoxUseInjector4.TabIndex = 0;
            this.checkBoxUseInjector4.Text = "Use Injector";
            this.checkBoxUseInjector4.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxUseInjector4.UseVisualStyleBackColor = false;
            this.checkBoxUseInjector4.CheckedChanged += new System.EventHandler(this.checkBoxUseInjector4_CheckedChanged);
            // 
            // RepeatedDlg
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 663);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.comboBoxEmsFilter);
            this.Controls.Add(this.lblEmsFilter);
            this.Controls.Add(this.lblRepeatsRange);
            this.Controls.Add(this.txtBoxRepeats);
            this.Controls.Add(this.lblCycleTimeRange);
            this.Controls.Add(this.lblRepeats);
            this.Controls.Add(this.txtBoxTotalTime);
            this.Controls.Add(this.lblTotalTimeRange);
            this.Controls.Add(this.panelOperationMode);
            this.Controls.Add(this.lblTotalTime);
            this.Controls.Add(this.txtBoxCycleTime);
            this.Controls.Add(this.lblCycleTime);
            this.Controls.Add(this.lblCountingTimeRange);
            this.Controls.Add(this.txtBoxCountingTime);
            this.Controls.Add(this.lblCountingTime);
            this.Controls.Add(this.txtBoxName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnOk);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "RepeatedDlg";
            this.Text = "Repeated";
            this.Load += new System.EventHandler(this.RepeatedDlg_Load);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.txtBoxName, 0);
            this.Controls.SetChildIndex(this.lblCountingTime, 0);
            this.Controls.SetChildIndex(this.txtBoxCountingTime, 0);
            this.Controls.SetChildIndex(this.lblCountingTimeRange, 0);
            this.Controls.SetChildIndex(this.lblCycleTime, 0);
            this.Controls.SetChildIndex(this.txtBoxCycleTime, 0);
            this.Controls.SetChildIndex(this.lblTotalTime, 0);
            this.Controls.SetChildIndex(this.panelOperationMode, 0);
            this.Controls.SetChildIndex(this.lblTotalTimeRange, 0);
            this.Controls.SetChildIndex(this.txtBoxTotalTime, 0);
            this.Controls.SetChildIndex(this.lblRepeats, 0);
            this.Controls.SetChildIndex(this.lblCycleTimeRange, 0);
            this.Controls.SetChildIndex(this.txtBoxRepeats, 0);
            this.Controls.SetChildIndex(this.lblRepeatsRange, 0);
            this.Controls.SetChildIndex(this.lblEmsFilter, 0);
            this.Controls.SetChildIndex(this.comboBoxEmsFilter, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCountingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDisplacement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTotalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDelayTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderRepeats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCycleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderInjectorCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderHighVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            this.panelOperationMode.ResumeLayout(false);
            this.panelOperationMode.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Vol_Inj1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Vol_Inj2)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Vol_Inj3)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Vol_Inj4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
