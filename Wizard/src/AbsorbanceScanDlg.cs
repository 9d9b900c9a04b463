/*
 * Provides the edit dialog for an absorbance scan step, holding the AbsorbanceScanObj passed to
 * the constructor. The Load handler first fills in defaults on a fresh object, then copies its
 * values into the controls and rebuilds the filter list through LoadFilters. btnOk_Click validates
 * the form and writes the values back to the same object, ending with SaveFilters. SaveFilters
 * parses the combo text in the format LoadFilters builds. Lamp energy is shown as a 0–100
 * percentage, with 1 meaning Auto. For Ident 56550 that percentage is stored directly; for any
 * other Ident it is stored on a 0–65535 scale.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ParaLayer;

namespace Wizard
{
    public class AbsorbanceScanDlg : Dialog
    {
        /// <summary>
        /// The step object being edited. It is read in the Load handler and written in the OK
        /// handler, so both handlers rely on the constructor that takes an object.
        /// </summary>
        private AbsorbanceScanObj obj;

        public AbsorbanceScanDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Casts without checking the type, so passing anything but an AbsorbanceScanObj throws
        /// here. The parameterless constructor leaves obj null, and the Load handler would then
        /// fail.
        /// </summary>
        public AbsorbanceScanDlg(Object o)
        {
            InitializeComponent();
            //create the instance to hold the cast object structure
            obj = (AbsorbanceScanObj)o;
            //caculate the main parameter
            mainPara = obj.MainPara;

        }

        //Load the stored Filter IDs
        private void LoadFilters()
        {
            // A stored slide of 0 is read as slide 2, the first even slide ID in the numbering the
            // loop below accepts.
            int nMeasSlideID = obj.MeasSlide;


            //some backwards compability
            //look at how the new filter Slides are numbered
            if (nMeasSlideID == 0)
            {
                nMeasSlideID = (nMeasSlideID * 2) + 2;
            }

            Utilities.FilterSlide FilterSlideObj = new Utilities.FilterSlide();
            //get an instance of the filter object
            Utilities.Filter Filt = new Utilities.Filter();


            //retrieve filter ID numbers
            string strFilterName;
            int nFilterID;
            int nFilterSlideID;
            int nFilterType;
            int nSlotNumber;
            bool bWithPhotometry;
            int nComboIndex = 0;

            comboBoxMeasFilter.Items.Clear();
            // Walks every filter ID with FirstID and then NextID until -1 is returned, so the
            // iterator state in Filt decides the order of the combo entries.
            for (int i = 1; ; i++)
            {

                //first time call FirstID()
                //otherwise NextID()
                if (1 == i)
                {
                    nFilterID = Filt.FirstID();
                }
                else
                {
                    nFilterID = Filt.NextID();
                }

                if (-1 == nFilterID)
                {
                    break;
                }

                //retrieve filter parameters
                strFilterName = Filt.GetNameFromID(nFilterID);
                nFilterSlideID = Filt.GetSlideIDFromID(nFilterID);
                nFilterType = Filt.GetFilterTypeFromID(nFilterID);
                nSlotNumber = Filt.GetSlotNumberFromID(nFilterID);
                bWithPhotometry = Filt.UseWithPhotometry;

                string str;
                int nTempFilterSlideID = 2;
                bool bTempFlag = false;
                // Accepts only the slide IDs 2, 4, 6 and 8; filters on any other slide are left
                // out of the list.
                do
                {
                    if (nFilterSlideID == nTempFilterSlideID)
                    {
                        bTempFlag = true;
                        break;
                    }
                    nTempFilterSlideID += 2;
                }while (nTempFilterSlideID < 9);
                    
                if( bTempFlag && bWithPhotometry)
                {
                    // Builds entries such as "F355 - Slot A1": a slide letter followed by the slot
                    // number. SaveFilters depends on this exact shape.
                    str = String.Format("{0} - Slot {1}{2}", strFilterName, Convert.ToChar(FilterSlideObj.GetSlideIndexFromID(nFilterSlideID)), nSlotNumber);
                    comboBoxMeasFilter.Items.Add(str);

                    // Remembers the combo position of the filter matching the stored slot and
                    // slide, so that it can be selected after the list is built.
                    if (nSlotNumber == obj.MeasFilter && nFilterSlideID == nMeasSlideID)
                    {
                        m_nMeasFilter = nComboIndex;
                    }

                    nComboIndex++;
                }
            }

            // Selecting is skipped on an empty list, where any SelectedIndex other than -1 would
            // throw.
            if (comboBoxMeasFilter.Items.Count > 0)
            {
                comboBoxMeasFilter.SelectedIndex = m_nMeasFilter;
            }
        }

        //Save the new filter ID's
        private void SaveFilters()
        {
            char[] dash ={ '-' };
            char[] delim ={ ' ' };
            //get the filter text and split it into an array based on '-'
            string[] substr = comboBoxMeasFilter.Text.Split(dash);
            // With no dash the text cannot be parsed, so the stored filter is left unchanged.
            if (substr.Length < 2)
            {
                return;
            }

            //get the slide/filter part of the array
            string[] str = (substr[1].Split(delim));

            // Inverts the slide numbering: 'A' gives 0*2+2 = 2, and 'B' gives 4.
            int nSlidePosition = (int)Convert.ToInt32(str[2][0] - 'A') * 2 + 2;

            obj.MeasSlide = nSlidePosition;

            // Reads only one digit, so slot "A1" yields 1.
            int nFilterSlot = (int)Convert.ToInt32(str[2][1] - '0');
            obj.MeasFilter = nFilterSlot;
        }

        #region Handlers

        private void AbsorbanceScanDlg_Load(object sender, EventArgs e)
        {
            // Ident must be set before the lamp-energy code below, because both branches depend on
            // it.
            Ident = Utilities.Constants.Ident;


            txtBoxName.Text = obj.Name;
            // A counting time of 0 marks an unconfigured object, which gets defaults. The lamp
            // default comes to round(5000*100/65535) = round(7.63) = 8 percent for Ident 56550.
            // Other Idents store 5000 raw, which also displays as 8.
            if (obj.CountingTime == 0)
            {
                obj.CountingTime = 0.1;
                obj.MeasMode = 1u;
                obj.LampEnergy = (Ident == 56550) ? (int)Math.Round(5000d * 100d / 65535d) : 5000;
            }
            txtBoxCountingTime.Text = obj.CountingTime.ToString("f2", Utilities.Constants.OSCultureInfo);
            lblCountingTimeRange.Text = string.Format("({0} - {1} s)", TimeMin.ToString("f2", Utilities.Constants.OSCultureInfo), TimeMax.ToString());

            int energyValue = 0;
            if (Ident == 56550)
            {
                if (obj.LampEnergy == 1)
                {
                    energyValue = 0;
                    chkBoxAuto.Checked = true;
                    txtBoxLampEnergy.Enabled = false;
                    trackBarLampEnergy.Enabled = false;
                    txtBoxLampEnergy.Text = Utilities.Properties.Resources.strAuto;
                }
                else
                {
                    energyValue = obj.LampEnergy;
                    chkBoxAuto.Checked = false;
                    txtBoxLampEnergy.Text = energyValue.ToString();
                }
            }
            else
            {
                if (obj.LampEnergy == 1)
                {
                    energyValue = 0;
                    chkBoxAuto.Checked = true;
                    txtBoxLampEnergy.Enabled = false;
                    trackBarLampEnergy.Enabled = false;
                    txtBoxLampEnergy.Text = Utilities.Properties.Resources.strAuto;
                }
                else
                {
                    // Converts the raw 0–65535 value to a percentage: 32768 gives round(50.0008) =
                    // 50.
                    energyValue = (int)Math.Round(obj.LampEnergy * 100d / 65535);
                    chkBoxAuto.Checked = false;
                    txtBoxLampEnergy.Text = energyValue.ToString();
                }
            }
             
            // Steps and displacement fall back to 10 steps when unset. The dialog shows and edits
            // ScanX only.
            if (obj.ScanX == 0)
            {
                obj.ScanX = 10;
            }
            if (obj.ScanY == 0)
            {
                obj.ScanY = 10;
            }
            txtBoxSteps.Text = obj.ScanX.ToString();
            lblStepsRange.Text = string.Format("({0} - {1})", StepsMin.ToString(), StepsMax.ToString());

            Utilities.Plates plates = new Utilities.Plates();
            int iSel = mainPara.Para.PlateType;
            m_dDistance = plates.GetOffsetX(iSel);

            // When unset, displacement is the plate offset divided by the step count. For example,
            // an offset of 9 with 10 steps gives 0.90.
            if (obj.Displacement == 0)
            {
                obj.Displacement = m_dDistance / obj.ScanX;
            }

            txtBoxPointDisplacement.Text = obj.Displacement.ToString("f2", Utilities.Constants.OSCultureInfo);
            lblPointDisplacementRange.Text = string.Format("({0} - {1} mm)", DisplacementMin.ToString("f2", Utilities.Constants.OSCultureInfo), DisplacementMax.ToString());

            // Only ScanMode 1 selects Round; any other value leaves the Rectangular default from
            // the designer.
            radioBtnRound.Checked = (obj.ScanMode == 1);

            LoadFilters();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Nothing is written back while any field fails validation.
            if (!ValidateForm())
            {
                return;
            }

            //get user input from form
            obj.Name = txtBoxName.Text;
            obj.CountingTime = Convert.ToDouble(txtBoxCountingTime.Text, Utilities.Constants.OSCultureInfo);

            double temp = 0;
            if (Ident == 56550)
            {
                if (chkBoxAuto.Checked)
                {
                    obj.LampEnergy = 1;
                }
                else
                {
                    temp = Convert.ToDouble(txtBoxLampEnergy.Text);
                    obj.LampEnergy = (int)temp;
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
                    temp = Convert.ToDouble(txtBoxLampEnergy.Text);
                    // Converts the percentage back to the raw scale: 50 gives round(32767.5) =
                    // 32768, since Math.Round rounds halves to even.
                    obj.LampEnergy = (int)Math.Round(temp * 65535d / 100d);
                }
            }

            // The single steps box sets both scan dimensions to the same count.
            obj.ScanX = obj.ScanY = Convert.ToInt32(txtBoxSteps.Text);
            obj.Displacement = Convert.ToDouble(txtBoxPointDisplacement.Text, Utilities.Constants.OSCultureInfo);

            obj.ScanMode = (radioBtnRound.Checked ? 1 : 0);
            // The filter is saved last, from whatever text the combo shows at this point.
            SaveFilters();
        }

        private void trackBarLampEnergy_Scroll(object sender, EventArgs e)
        {
            txtBoxLampEnergy.Text = trackBarLampEnergy.Value.ToString();
        }

        /// <summary>
        /// Clamps typed input to the track bar's 0–100 range. Non-numeric text parses as 0, because
        /// TryParse overwrites the -1 start value. The Auto label is passed through untouched.
        /// </summary>
        private void txtBoxLampEnergy_TextChanged(object sender, EventArgs e)
        {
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

            // Rewriting the text can raise this handler again. The second pass sees an in-range
            // value and leaves it as it is.
            txtBoxLampEnergy.Text = value.ToString();
            trackBarLampEnergy.Value = Convert.ToInt32(txtBoxLampEnergy.Text);
        }

        /// <summary>
        /// A failed parse leaves m_dTime at 0, and CountingTime_Validated then works on that value.
        /// </summary>
        private void txtBoxCountingTime_Validated(object sender, EventArgs e)
        {
            double.TryParse(txtBoxCountingTime.Text, System.Globalization.NumberStyles.Float,
                            Utilities.Constants.OSCultureInfo, out m_dTime);
            CountingTime_Validated((TextBox)sender);
        }

        private void txtBoxSteps_Validated(object sender, EventArgs e)
        {
            int.TryParse(txtBoxSteps.Text, out m_nScanX);

            Steps_Validated((TextBox)sender);

            // Redisplays m_dDisplacement after Steps_Validated has run, so the displacement box
            // shows whatever value that call leaves.
            txtBoxPointDisplacement.Text = m_dDisplacement.ToString("f2", Utilities.Constants.OSCultureInfo);
        }

        private void txtBoxPointDisplacement_Validated(object sender, EventArgs e)
        {
            double.TryParse(txtBoxPointDisplacement.Text, System.Globalization.NumberStyles.Float,
                            Utilities.Constants.OSCultureInfo, out m_dDisplacement);

            PointDisplacement_Validated((TextBox)sender);
        }

        /// <summary>
        /// Checking Auto shows the Auto label and locks both energy controls. Unchecking restores
        /// the default of 8 percent and unlocks them.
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
        #endregion

        #region Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblLampEnergy = new System.Windows.Forms.Label();
            this.lblPointDisplacementRange = new System.Windows.Forms.Label();
            this.txtBoxPointDisplacement = new System.Windows.Forms.TextBox();
            this.lblPointDisplacement = new System.Windows.Forms.Label();
            this.lblStepsRange = new System.Windows.Forms.Label();
            this.trackBarLampEnergy = new System.Windows.Forms.TrackBar();
            this.txtBoxLampEnergy = new System.Windows.Forms.TextBox();
            this.panelScanningMode = new System.Windows.Forms.Panel();
            this.lblScanningMode = new System.Windows.Forms.Label();
            this.radioBtnRound = new System.Windows.Forms.RadioButton();
            this.radioBtnRectangular = new System.Windows.Forms.RadioButton();
            this.txtBoxSteps = new System.Windows.Forms.TextBox();
            this.lblSteps = new System.Windows.Forms.Label();
            this.lblCountingTimeRange = new System.Windows.Forms.Label();
            this.txtBoxCountingTime = new System.Windows.Forms.TextBox();
            this.lblCountingTime = new System.Windows.Forms.Label();
            this.txtBoxName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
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
            this.panelScanningMode.SuspendLayout();
            this.panelFilters.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.TabIndex = 10;
            // 
            // lblLampEnergy
            // 
            this.lblLampEnergy.AutoSize = true;
            this.lblLampEnergy.Location = new System.Drawing.Point(14, 93);
            this.lblLampEnergy.Name = "lblLampEnergy";
            this.lblLampEnergy.Size = new System.Drawing.Size(72, 13);
            this.lblLampEnergy.TabIndex = 65;
            this.lblLampEnergy.Text = "Lamp Energy:";
            // 
            // lblPointDisplacementRange
            // 
            this.lblPointDisplacementRange.AutoSize = true;
            this.lblPointDisplacementRange.Location = new System.Drawing.Point(242, 241);
            this.lblPointDisplacementRange.Name = "lblPointDisplacementRange";
            this.lblPointDisplacementRange.Size = new System.Drawing.Size(68, 13);
            this.lblPointDisplacementRange.TabIndex = 61;
            this.lblPointDisplacementRange.Text = "(0.1 - 50 mm)";
            // 
            // txtBoxPointDisplacement
            // 
            this.txtBoxPointDisplacement.Location = new System.Drawing.Point(140, 238);
            this.txtBoxPointDisplacement.Name = "txtBoxPointDisplacement";
            this.txtBoxPointDisplacement.Size = new System.Drawing.Size(60, 20);
            this.txtBoxPointDisplacement.TabIndex = 7;
            this.txtBoxPointDisplacement.Text = "0.9";
            this.txtBoxPointDisplacement.Validated += new System.EventHandler(this.txtBoxPointDisplacement_Validated);
            // 
            // lblPointDisplacement
            // 
            this.lblPointDisplacement.AutoSize = true;
            this.lblPointDisplacement.Location = new System.Drawing.Point(14, 241);
            this.lblPointDisplacement.Name = "lblPointDisplacement";
            this.lblPointDisplacement.Size = new System.Drawing.Size(101, 13);
            this.lblPointDisplacement.TabIndex = 60;
            this.lblPointDisplacement.Text = "Point Displacement:";
            // 
            // lblStepsRange
            // 
            this.lblStepsRange.AutoSize = true;
            this.lblStepsRange.Location = new System.Drawing.Point(242, 197);
            this.lblStepsRange.Name = "lblStepsRange";
            this.lblStepsRange.Size = new System.Drawing.Size(46, 13);
            this.lblStepsRange.TabIndex = 59;
            this.lblStepsRange.Text = "(1 - 100)";
            // 
            // trackBarLampEnergy
            // 
            this.trackBarLampEnergy.LargeChange = 10;
            this.trackBarLampEnergy.Location = new System.Drawing.Point(222, 88);
            this.trackBarLampEnergy.Maximum = 100;
            this.trackBarLampEnergy.Name = "trackBarLampEnergy";
            this.trackBarLampEnergy.Size = new System.Drawing.Size(180, 45);
            this.trackBarLampEnergy.SmallChange = 10;
            this.trackBarLampEnergy.TabIndex = 3;
            this.trackBarLampEnergy.TickFrequency = 10;
            this.trackBarLampEnergy.Value = 50;
            this.trackBarLampEnergy.Scroll += new System.EventHandler(this.trackBarLampEnergy_Scroll);
            // 
            // txtBoxLampEnergy
            // 
            this.txtBoxLampEnergy.Location = new System.Drawing.Point(142, 90);
            this.txtBoxLampEnergy.Name = "txtBoxLampEnergy";
            this.txtBoxLampEnergy.Size = new System.Drawing.Size(60, 20);
            this.txtBoxLampEnergy.TabIndex = 2;
            this.txtBoxLampEnergy.Text = "50";
            this.txtBoxLampEnergy.TextChanged += new System.EventHandler(this.txtBoxLampEnergy_TextChanged);
            // 
            // panelScanningMode
            // 
            this.panelScanningMode.Controls.Add(this.lblScanningMode);
            this.panelScanningMode.Controls.Add(this.radioBtnRound);
            this.panelScanningMode.Controls.Add(this.radioBtnRectangular);
            this.panelScanningMode.Location = new System.Drawing.Point(12, 281);
            this.panelScanningMode.Name = "panelScanningMode";
            this.panelScanningMode.Size = new System.Drawing.Size(341, 20);
            this.panelScanningMode.TabIndex = 8;
            // 
            // lblScanningMode
            // 
            this.lblScanningMode.AutoSize = true;
            this.lblScanningMode.Location = new System.Drawing.Point(3, 3);
            this.lblScanningMode.Name = "lblScanningMode";
            this.lblScanningMode.Size = new System.Drawing.Size(85, 13);
            this.lblScanningMode.TabIndex = 0;
            this.lblScanningMode.Text = "Scanning Mode:";
            // 
            // radioBtnRound
            // 
            this.radioBtnRound.AutoSize = true;
            this.radioBtnRound.Location = new System.Drawing.Point(233, 1);
            this.radioBtnRound.Name = "radioBtnRound";
            this.radioBtnRound.Size = new System.Drawing.Size(57, 17);
            this.radioBtnRound.TabIndex = 2;
            this.radioBtnRound.Text = "Round";
            this.radioBtnRound.UseVisualStyleBackColor = true;
            // 
            // radioBtnRectangular
            // 
            this.radioBtnRectangular.AutoSize = true;
            this.radioBtnRectangular.Checked = true;
            this.radioBtnRectangular.Location = new System.Drawing.Point(130, 1);
            this.radioBtnRectangular.Name = "radioBtnRectangular";
            this.radioBtnRectangular.Size = new System.Drawing.Size(83, 17);
            this.radioBtnRectangular.TabIndex = 1;
            this.radioBtnRectangular.TabStop = true;
            this.radioBtnRectangular.Text = "Rectangular";
            this.radioBtnRectangular.UseVisualStyleBackColor = true;
            // 
            // txtBoxSteps
            // 
            this.txtBoxSteps.Location = new System.Drawing.Point(140, 194);
            this.txtBoxSteps.Name = "txtBoxSteps";
            this.txtBoxSteps.Size = new System.Drawing.Size(60, 20);
            this.txtBoxSteps.TabIndex = 6;
            this.txtBoxSteps.Text = "10";
            this.txtBoxSteps.Validated += new System.EventHandler(this.txtBoxSteps_Validated);
            // 
            // lblSteps
            // 
            this.lblSteps.AutoSize = true;
            this.lblSteps.Location = new System.Drawing.Point(14, 201);
            this.lblSteps.Name = "lblSteps";
            this.lblSteps.Size = new System.Drawing.Size(37, 13);
            this.lblSteps.TabIndex = 58;
            this.lblSteps.Text = "Steps:";
            // 
            // lblCountingTimeRange
            // 
            this.lblCountingTimeRange.AutoSize = true;
            this.lblCountingTimeRange.Location = new System.Drawing.Point(242, 57);
            this.lblCountingTimeRange.Name = "lblCountingTimeRange";
            this.lblCountingTimeRange.Size = new System.Drawing.Size(69, 13);
            this.lblCountingTimeRange.TabIndex = 54;
            this.lblCountingTimeRange.Text = "(0.05 - 600 s)";
            // 
            // txtBoxCountingTime
            // 
            this.txtBoxCountingTime.Location = new System.Drawing.Point(142, 54);
            this.txtBoxCountingTime.Name = "txtBoxCountingTime";
            this.txtBoxCountingTime.Size = new System.Drawing.Size(60, 20);
            this.txtBoxCountingTime.TabIndex = 1;
            this.txtBoxCountingTime.Text = "0.1";
            this.txtBoxCountingTime.Validated += new System.EventHandler(this.txtBoxCountingTime_Validated);
            // 
            // lblCountingTime
            // 
            this.lblCountingTime.AutoSize = true;
            this.lblCountingTime.Location = new System.Drawing.Point(14, 56);
            this.lblCountingTime.Name = "lblCountingTime";
            this.lblCountingTime.Size = new System.Drawing.Size(78, 13);
            this.lblCountingTime.TabIndex = 53;
            this.lblCountingTime.Text = "Counting Time:";
            // 
            // txtBoxName
            // 
            this.txtBoxName.Location = new System.Drawing.Point(142, 15);
            this.txtBoxName.Name = "txtBoxName";
            this.txtBoxName.Size = new System.Drawing.Size(169, 20);
            this.txtBoxName.TabIndex = 0;
            this.txtBoxName.Text = "Absorbance Scanning";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(16, 21);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 13);
            this.lblName.TabIndex = 52;
            this.lblName.Text = "Name:";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(419, 13);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 9;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panelFilters
            // 
            this.panelFilters.Controls.Add(this.lblMeasFilter);
            this.panelFilters.Controls.Add(this.comboBoxMeasFilter);
            this.panelFilters.Location = new System.Drawing.Point(12, 126);
            this.panelFilters.Name = "panelFilters";
            this.panelFilters.Size = new System.Drawing.Size(395, 45);
            this.panelFilters.TabIndex = 5;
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
            this.chkBoxAuto.Location = new System.Drawing.Point(419, 89);
            this.chkBoxAuto.Name = "chkBoxAuto";
            this.chkBoxAuto.Size = new System.Drawing.Size(48, 17);
            this.chkBoxAuto.TabIndex = 4;
            this.chkBoxAuto.Text = "Auto";
            this.chkBoxAuto.UseVisualStyleBackColor = true;
            this.chkBoxAuto.CheckedChanged += new System.EventHandler(this.chkBoxAuto_CheckedChanged);
            // 
            // AbsorbanceScanDlg
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 328);
            this.Controls.Add(this.chkBoxAuto);
            this.Controls.Add(this.panelFilters);
            this.Controls.Add(this.lblLampEnergy);
            this.Controls.Add(this.lblPointDisplacementRange);
            this.Controls.Add(this.txtBoxPointDisplacement);
            this.Controls.Add(this.lblPointDisplacement);
            this.Controls.Add(this.lblStepsRange);
            this.Controls.Add(this.trackBarLampEnergy);
            this.Controls.Add(this.txtBoxLampEnergy);
            this.Controls.Add(this.panelScanningMode);
            this.Controls.Add(this.txtBoxSteps);
            this.Controls.Add(this.lblSteps);
            this.Controls.Add(this.lblCountingTimeRange);
            this.Controls.Add(this.txtBoxCountingTime);
            this.Controls.Add(this.lblCountingTime);
            this.Controls.Add(this.txtBoxName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnOk);
            this.Name = "AbsorbanceScanDlg";
            this.Text = "Absorbance Scanning";
            this.Load += new System.EventHandler(this.AbsorbanceScanDlg_Load);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.txtBoxName, 0);
            this.Controls.SetChildIndex(this.lblCountingTime, 0);
            this.Controls.SetChildIndex(this.txtBoxCountingTime, 0);
            this.Controls.SetChildIndex(this.lblCountingTimeRange, 0);
            this.Controls.SetChildIndex(this.lblSteps, 0);
            this.Controls.SetChildIndex(this.txtBoxSteps, 0);
            this.Controls.SetChildIndex(this.panelScanningMode, 0);
            this.Controls.SetChildIndex(this.txtBoxLampEnergy, 0);
            this.Controls.SetChildIndex(this.trackBarLampEnergy, 0);
            this.Controls.SetChildIndex(this.lblStepsRange, 0);
            this.Controls.SetChildIndex(this.lblPointDisplacement, 0);
            this.Controls.SetChildIndex(this.txtBoxPointDisplacement, 0);
            this.Controls.SetChildIndex(this.lblPointDisplacementRange, 0);
            this.Controls.SetChildIndex(this.lblLampEnergy, 0);
            this.Controls.SetChildIndex(this.panelFilters, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).EndInit();
            this.panelScanningMode.ResumeLayout(false);
            this.panelScanningMode.PerformLayout();
            this.panelFilters.ResumeLayout(false);
            this.panelFilters.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Controls

        private IContainer components;
        private Label lblLampEnergy;
        private Label lblPointDisplacementRange;
        public TextBox txtBoxPointDisplacement;
        private Label lblPointDisplacement;
        private Label lblStepsRange;
        /// <summary>
        /// The 0–100 percent slider, kept in step with txtBoxLampEnergy by the Scroll and
        /// TextChanged handlers.
        /// </summary>
        private TrackBar trackBarLampEnergy;
        private TextBox txtBoxLampEnergy;
        private Panel panelScanningMode;
        private Label lblScanningMode;
        public RadioButton radioBtnRound;
        public RadioButton radioBtnRectangular;
        public TextBox txtBoxSteps;
        private Label lblSteps;
        private Label lblCountingTimeRange;
        public TextBox txtBoxCountingTime;
        private Label lblCountingTime;
        public TextBox txtBoxName;
        private Label lblName;
        private Button btnOk;
        private Panel panelFilters;
        private Label lblMeasFilter;
        /// <summary>
        /// The designer items are placeholders; LoadFilters clears them and refills the list from
        /// the filter database on load.
        /// </summary>
        private ComboBox comboBoxMeasFilter;
        private CheckBox chkBoxAuto;
        #endregion
    }
}
