/*
 * Edits one fluorescence scan step held in a FluoroScanObj that the constructor receives. The Load
 * handler fills in defaults for an unset object and shows its values on the form, converting lamp
 * energy to a 0–100 scale except for the Duetta ident. The Validated handlers parse text into
 * base-class fields such as m_dTime, m_nScanX and m_dDisplacement and pass the box to base-class
 * checks. The OK handler runs ValidateForm, writes every control back into the object, and stores
 * the filter choice through OnFilterSave and the m_n* slot and filter fields.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

using ParaLayer;
using Utilities;

using System.Drawing;

namespace Wizard
{
    public class FluorScanDlg : Dialog
    {
        /// <summary>
        /// The step being edited; fields are changed in place, both when defaults are applied at
        /// load and when OK is pressed.
        /// </summary>
        private FluoroScanObj obj;

        private System.ComponentModel.IContainer components = null;
        private Label lblCountingTimeRange;
        public TextBox txtBoxCountingTime;
        private Label lblCountingTime;
        public TextBox txtBoxName;
        private Label lblName;
        private Button btnOk;
        private Panel panelScanningMode;
        private Label lblScanningMode;
        public RadioButton radioBtnRound;
        public RadioButton radioBtnRectangular;
        private Label lblPointDisplacementRange;
        public TextBox txtBoxPointDisplacement;
        private Label lblPointDisplacement;
        private Label lblStepsRange;
        public TextBox txtBoxSteps;
        private Label lblSteps;
        private Panel panelFilters;
        private Panel panelExcAperture;
        private RadioButton radioBtnApertureWide;
        private RadioButton radioBtnApertureSmall;
        private Label lblExcAperture;

        
        private ComboBox comboBoxEmsFilter;
        private Label lblExcFilter;
        private Label lblEmsFilter;
        private ComboBox comboBoxExcFilter;
        private TrackBar trackBarLampEnergy;
        private TextBox txtBoxLampEnergy;
        private Label lblLampEnergy;


        /// <summary>
        /// Builds the controls only; obj and mainPara stay unassigned.
        /// </summary>
        public FluorScanDlg()
        {
            InitializeComponent();
        }

        public FluorScanDlg(object o) : base()
        {
            InitializeComponent();

            // The cast throws InvalidCastException if o is any other type; mainPara supplies the
            // plate type that the Load handler uses.
            obj = (FluoroScanObj)o;
            mainPara = obj.MainPara;
        }

        private void FluorScanDlg_Load(object sender, EventArgs e)
        {
            string strActiveDevice = Utilities.AppConfiguration.Read("userSettings", "ActiveDevice");
            if (!String.IsNullOrEmpty(strActiveDevice))
            {
                // A missing or empty setting keeps the ActiveDevice value that is already set.
                ActiveDevice = Convert.ToInt32(strActiveDevice);
            }
            Device = Constants.DeviceNames[ActiveDevice];
            Ident = Constants.Ident;

            if (Ident == (int)DeviceIdent.ZENYX || Ident == (int)DeviceIdent.Explorer || Ident == (int)DeviceIdent.Duetta)
            {
                // Among these three idents only ZENYX shows the aperture choice; other idents keep
                // the panel's designer visibility.
                panelExcAperture.Visible = (Ident == (int)DeviceIdent.ZENYX) ? true : false;
            }

            bool bLoadParameters = false;
            txtBoxName.Text = obj.Name;

            // A counting time of zero marks an object that was never set up, so it gets the
            // defaults below.
            if (obj.CountingTime == 0.0)
            {
                obj.CountingTime = 0.1;
                obj.MeasMode = (uint)MeasModeType.Photometric;
                obj.LampEnergy = 5000;
                obj.ExcAperture = 0;
            }

            int lampEnergy = 0;
            if (Ident == (int)DeviceIdent.Duetta)
            {
                lampEnergy = obj.LampEnergy;
            }
            else
            {
                // Stored energy is a raw 0–65535 value; for example 5000 * 100 / 65535 = 7.63
                // rounds to 8 %.
                lampEnergy = (int)Math.Round(obj.LampEnergy * 100.0 / 65535);
            }

            // "f" + 2 builds the format "f2", so a time of 0.1 is shown as "0.10" in the OS
            // culture.
            txtBoxCountingTime.Text = obj.CountingTime.ToString("f" + 2, Constants.OSCultureInfo);
            lblCountingTimeRange.Text = String.Format("({0} - {1} s)", TimeMin.ToString("f2", Constants.OSCultureInfo), TimeMax.ToString()); 
            
            txtBoxLampEnergy.Text = lampEnergy.ToString();
            radioBtnApertureWide.Checked = (obj.ExcAperture == (int)ExcApertureType.Large) ? true : false;

            // Zero step counts fall back to 10 so that the displacement division below never
            // divides by zero.
            if (obj.ScanX == 0)
            {
                obj.ScanX = 10;
            }
            if (obj.ScanY == 0)
            {
                obj.ScanY = 10;
            }
            txtBoxSteps.Text = obj.ScanX.ToString();
            lblStepsRange.Text = String.Format("({0} - {1})", StepsMin.ToString(), StepsMax.ToString());

            Plates plates = new Plates();
            var plateType = mainPara.Para.PlateType;
            m_dDistance = plates.GetOffsetX(plateType);
            if (obj.Displacement == 0.0)
            {
                // Spreads the plate offset over the steps; an offset of 9 mm with 10 steps would
                // give 0.9 mm.
                obj.Displacement = m_dDistance / obj.ScanX;
            }
            txtBoxPointDisplacement.Text = obj.Displacement.ToString("f" + 2, Constants.OSCultureInfo);
            lblPointDisplacementRange.Text = String.Format("({0} - {1} mm)", DisplacementMin.ToString("f2", Constants.OSCultureInfo), DisplacementMax.ToString()); 
            
            radioBtnRound.Checked = (obj.ScanMode == (int)ScanModeType.Round) ? true : false;

            OnFilterLoad(bLoadParameters, (ProtocolObj)obj, obj.EmsSlide, 0, obj.ExcSlide, 0, 
                obj.EmsFilter, 0, obj.ExcFilter, 0,           
                comboBoxEmsFilter,  null, comboBoxExcFilter, null);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            m_bCancel = false;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!ValidateForm())
            {
                return;
            }

            obj.Name = txtBoxName.Text;
            obj.CountingTime = Convert.ToDouble(txtBoxCountingTime.Text, Constants.OSCultureInfo);

            // Parsed without a culture argument; the TextChanged handler has already reduced this
            // box to an integer from 0 to 100.
            double lampEnergy = Convert.ToDouble(txtBoxLampEnergy.Text);
            if (Ident == (int)DeviceIdent.Duetta)
            {
                obj.LampEnergy = (int)lampEnergy;
            }
            else
            {
                // Reverses the load scaling: 8 % gives 8 * 65535 / 100 = 5242.8, stored as 5243.
                obj.LampEnergy = (int)Math.Round(lampEnergy * 65535 / 100);
            }

            // Stores 2 for wide and 1 for small; the Load handler ticks Wide only when the value
            // equals ExcApertureType.Large (2).
            obj.ExcAperture = (radioBtnApertureWide.Checked) ? 2 : 1;

            // One box sets both axes, so the scan grid is always square.
            obj.ScanX = obj.ScanY = Convert.ToInt32(txtBoxSteps.Text);
            obj.Displacement = Convert.ToDouble(txtBoxPointDisplacement.Text, Constants.OSCultureInfo);
            obj.ScanMode = (radioBtnRound.Checked) ? (int)ScanModeType.Round : (int)ScanModeType.Rectangular;

            // OnFilterSave fills the m_n* fields read on the next four lines, so it must run
            // first.
            OnFilterSave(comboBoxEmsFilter, null, comboBoxExcFilter, null);
            obj.EmsSlide = m_nEmsSlide;
            obj.EmsFilter = m_nEmsFilter;
            obj.ExcSlide = m_nExcSlide;
            obj.ExcFilter = m_nExcFilter;
        }

        private void trackBarLampEnergy_Scroll(object sender, EventArgs e)
        {
            txtBoxLampEnergy.Text = trackBarLampEnergy.Value.ToString();
        }

        private void txtBoxLampEnergy_TextChanged(object sender, EventArgs e)
        {
            // A failed TryParse sets nValue to 0, so non-numeric text becomes "0".
            int nValue = -1;
            Int32.TryParse(txtBoxLampEnergy.Text, out nValue);
            if (nValue < 0)
            {
                nValue = 0;
            }
            else if (nValue > 100)
            {
                nValue = 100;
            }
            // Writing Text here raises TextChanged again only when the text changed, and the
            // second pass finds a value already in range.
            txtBoxLampEnergy.Text = nValue.ToString();
            // The clamp keeps the value inside the track bar's 0–100 range, so setting Value does
            // not throw.
            trackBarLampEnergy.Value = Convert.ToInt32(txtBoxLampEnergy.Text);
        }

        private void txtBoxCountingTime_Validated(object sender, EventArgs e)
        {
            // On a parse failure TryParse stores 0 in m_dTime before the base check runs.
            Double.TryParse(txtBoxCountingTime.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dTime);
            CountingTime_Validated(txtBoxCountingTime);
        }

        private void txtBoxSteps_Validated(object sender, EventArgs e)
        {
            Int32.TryParse(txtBoxSteps.Text, out m_nScanX);
            Steps_Validated(txtBoxSteps);
            // Refreshes the displacement box from m_dDisplacement, the field the displacement
            // handler also parses into.
            txtBoxPointDisplacement.Text = m_dDisplacement.ToString("f" + 2, Constants.OSCultureInfo);
        }

        private void txtBoxPointDisplacement_Validated(object sender, EventArgs e)
        {
            Double.TryParse(txtBoxPointDisplacement.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dDisplacement);
            PointDisplacement_Validated(txtBoxPointDisplacement);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Error providers and btnCancel come from the base Dialog. Moving each control to child
        /// index 0 sets its z-order, and btnCancel, moved last, ends up in front.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCountingTimeRange = new System.Windows.Forms.Label();
            this.txtBoxCountingTime = new System.Windows.Forms.TextBox();
            this.lblCountingTime = new System.Windows.Forms.Label();
            this.txtBoxName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.panelScanningMode = new System.Windows.Forms.Panel();
            this.lblScanningMode = new System.Windows.Forms.Label();
            this.radioBtnRound = new System.Windows.Forms.RadioButton();
            this.radioBtnRectangular = new System.Windows.Forms.RadioButton();
            this.lblPointDisplacementRange = new System.Windows.Forms.Label();
            this.txtBoxPointDisplacement = new System.Windows.Forms.TextBox();
            this.lblPointDisplacement = new System.Windows.Forms.Label();
            this.lblStepsRange = new System.Windows.Forms.Label();
            this.txtBoxSteps = new System.Windows.Forms.TextBox();
            this.lblSteps = new System.Windows.Forms.Label();
            this.panelFilters = new System.Windows.Forms.Panel();
            this.panelExcAperture = new System.Windows.Forms.Panel();
            this.radioBtnApertureWide = new System.Windows.Forms.RadioButton();
            this.radioBtnApertureSmall = new System.Windows.Forms.RadioButton();
            this.lblExcAperture = new System.Windows.Forms.Label();
            this.comboBoxEmsFilter = new System.Windows.Forms.ComboBox();
            this.lblExcFilter = new System.Windows.Forms.Label();
            this.lblEmsFilter = new System.Windows.Forms.Label();
            this.comboBoxExcFilter = new System.Windows.Forms.ComboBox();
            this.trackBarLampEnergy = new System.Windows.Forms.TrackBar();
            this.txtBoxLampEnergy = new System.Windows.Forms.TextBox();
            this.lblLampEnergy = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCountingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDisplacement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTotalTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDelayTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderRepeats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCycleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderInjectorCycle)).BeginInit();
            this.panelScanningMode.SuspendLayout();
            this.panelFilters.SuspendLayout();
            this.panelExcAperture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.TabIndex = 9;
            // 
            // lblCountingTimeRange
            // 
            this.lblCountingTimeRange.AutoSize = true;
            this.lblCountingTimeRange.Location = new System.Drawing.Point(240, 46);
            this.lblCountingTimeRange.Name = "lblCountingTimeRange";
            this.lblCountingTimeRange.Size = new System.Drawing.Size(69, 13);
            this.lblCountingTimeRange.TabIndex = 23;
            this.lblCountingTimeRange.Text = "(0.05 - 600 s)";
            // 
            // txtBoxCountingTime
            // 
            this.txtBoxCountingTime.Location = new System.Drawing.Point(140, 43);
            this.txtBoxCountingTime.Name = "txtBoxCountingTime";
            this.txtBoxCountingTime.Size = new System.Drawing.Size(60, 20);
            this.txtBoxCountingTime.TabIndex = 1;
            this.txtBoxCountingTime.Text = "0.1";
            this.txtBoxCountingTime.Validated += new System.EventHandler(this.txtBoxCountingTime_Validated);
            // 
            // lblCountingTime
            // 
            this.lblCountingTime.AutoSize = true;
            this.lblCountingTime.Location = new System.Drawing.Point(12, 45);
            this.lblCountingTime.Name = "lblCountingTime";
            this.lblCountingTime.Size = new System.Drawing.Size(78, 13);
            this.lblCountingTime.TabIndex = 22;
            this.lblCountingTime.Text = "Counting Time:";
            // 
            // txtBoxName
            // 
            this.txtBoxName.Location = new System.Drawing.Point(140, 14);
            this.txtBoxName.Name = "txtBoxName";
            this.txtBoxName.Size = new System.Drawing.Size(169, 20);
            this.txtBoxName.TabIndex = 0;
            this.txtBoxName.Text = "Fluorescence Scanning";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 17);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 13);
            this.lblName.TabIndex = 21;
            this.lblName.Text = "Name:";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(419, 12);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panelScanningMode
            // 
            this.panelScanningMode.Controls.Add(this.lblScanningMode);
            this.panelScanningMode.Controls.Add(this.radioBtnRound);
            this.panelScanningMode.Controls.Add(this.radioBtnRectangular);
            this.panelScanningMode.Location = new System.Drawing.Point(10, 310);
            this.panelScanningMode.Name = "panelScanningMode";
            this.panelScanningMode.Size = new System.Drawing.Size(341, 20);
            this.panelScanningMode.TabIndex = 7;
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
            // lblPointDisplacementRange
            // 
            this.lblPointDisplacementRange.AutoSize = true;
            this.lblPointDisplacementRange.Location = new System.Drawing.Point(240, 270);
            this.lblPointDisplacementRange.Name = "lblPointDisplacementRange";
            this.lblPointDisplacementRange.Size = new System.Drawing.Size(68, 13);
            this.lblPointDisplacementRange.TabIndex = 43;
            this.lblPointDisplacementRange.Text = "(0.1 - 50 mm)";
            // 
            // txtBoxPointDisplacement
            // 
            this.txtBoxPointDisplacement.Location = new System.Drawing.Point(138, 267);
            this.txtBoxPointDisplacement.Name = "txtBoxPointDisplacement";
            this.txtBoxPointDisplacement.Size = new System.Drawing.Size(60, 20);
            this.txtBoxPointDisplacement.TabIndex = 6;
            this.txtBoxPointDisplacement.Text = "0.9";
            this.txtBoxPointDisplacement.Validated += new System.EventHandler(this.txtBoxPointDisplacement_Validated);
            // 
            // lblPointDisplacement
            // 
            this.lblPointDisplacement.AutoSize = true;
            this.lblPointDisplacement.Location = new System.Drawing.Point(12, 270);
            this.lblPointDisplacement.Name = "lblPointDisplacement";
            this.lblPointDisplacement.Size = new System.Drawing.Size(101, 13);
            this.lblPointDisplacement.TabIndex = 42;
            this.lblPointDisplacement.Text = "Point Displacement:";
            // 
            // lblStepsRange
            // 
            this.lblStepsRange.AutoSize = true;
            this.lblStepsRange.Location = new System.Drawing.Point(240, 226);
            this.lblStepsRange.Name = "lblStepsRange";
            this.lblStepsRange.Size = new System.Drawing.Size(46, 13);
            this.lblStepsRange.TabIndex = 41;
            this.lblStepsRange.Text = "(1 - 100)";
            // 
            // txtBoxSteps
            // 
            this.txtBoxSteps.Location = new System.Drawing.Point(138, 223);
            this.txtBoxSteps.Name = "txtBoxSteps";
            this.txtBoxSteps.Size = new System.Drawing.Size(60, 20);
            this.txtBoxSteps.TabIndex = 5;
            this.txtBoxSteps.Text = "10";
            this.txtBoxSteps.Validated += new System.EventHandler(this.txtBoxSteps_Validated);
            // 
            // lblSteps
            // 
            this.lblSteps.AutoSize = true;
            this.lblSteps.Location = new System.Drawing.Point(12, 230);
            this.lblSteps.Name = "lblSteps";
            this.lblSteps.Size = new System.Drawing.Size(37, 13);
            this.lblSteps.TabIndex = 40;
            this.lblSteps.Text = "Steps:";
            // 
            // panelFilters
            // 
            this.panelFilters.Controls.Add(this.panelExcAperture);
            this.panelFilters.Controls.Add(this.comboBoxEmsFilter);
            this.panelFilters.Controls.Add(this.lblExcFilter);
            this.panelFilters.Controls.Add(this.lblEmsFilter);
            this.panelFilters.Controls.Add(this.comboBoxExcFilter);
            this.panelFilters.Location = new System.Drawing.Point(10, 130);
            this.panelFilters.Name = "panelFilters";
            this.panelFilters.Size = new System.Drawing.Size(395, 79);
            this.panelFilters.TabIndex = 4;
            // 
            // panelExcAperture
            // 
            this.panelExcAperture.Controls.Add(this.radioBtnApertureWide);
            this.panelExcAperture.Controls.Add(this.radioBtnApertureSmall);
            this.panelExcAperture.Controls.Add(this.lblExcAperture);
            this.panelExcAperture.Location = new System.Drawing.Point(0, 26);
            this.panelExcAperture.Name = "panelExcAperture";
            this.panelExcAperture.Size = new System.Drawing.Size(368, 20);
            this.panelExcAperture.TabIndex = 2;
            // 
            // radioBtnApertureWide
            // 
            this.radioBtnApertureWide.AutoSize = true;
            this.radioBtnApertureWide.Location = new System.Drawing.Point(238, 1);
            this.radioBtnApertureWide.Name = "radioBtnApertureWide";
            this.radioBtnApertureWide.Size = new System.Drawing.Size(50, 17);
            this.radioBtnApertureWide.TabIndex = 1;
            this.radioBtnApertureWide.TabStop = true;
            this.radioBtnApertureWide.Text = "Wide";
            this.radioBtnApertureWide.UseVisualStyleBackColor = true;
            // 
            // radioBtnApertureSmall
            // 
            this.radioBtnApertureSmall.AutoSize = true;
            this.radioBtnApertureSmall.Checked = true;
            this.radioBtnApertureSmall.Location = new System.Drawing.Point(135, 1);
            this.radioBtnApertureSmall.Name = "radioBtnApertureSmall";
            this.radioBtnApertureSmall.Size = new System.Drawing.Size(50, 17);
            this.radioBtnApertureSmall.TabIndex = 0;
            this.radioBtnApertureSmall.TabStop = true;
            this.radioBtnApertureSmall.Text = "Small";
            this.radioBtnApertureSmall.UseVisualStyleBackColor = true;
            // 
            // lblExcAperture
            // 
            this.lblExcAperture.AutoSize = true;
            this.lblExcAperture.Location = new System.Drawing.Point(7, 3);
            this.lblExcAperture.Name = "lblExcAperture";
            this.lblExcAperture.Size = new System.Drawing.Size(109, 13);
            this.lblExcAperture.TabIndex = 0;
            this.lblExcAperture.Text = "Excitation Beam Size:";
            // 
            // comboBoxEmsFilter
            // 
            this.comboBoxEmsFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEmsFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxEmsFilter.FormattingEnabled = true;
            this.comboBoxEmsFilter.Items.AddRange(new object[] {
            "F460 (Umbelliferone) - Slot A1",
            "F535 (FITC Fluorescein) - Slot A2"});
            this.comboBoxEmsFilter.Location = new System.Drawing.Point(133, 51);
            this.comboBoxEmsFilter.Name = "comboBoxEmsFilter";
            this.comboBoxEmsFilter.Size = new System.Drawing.Size(213, 21);
            this.comboBoxEmsFilter.TabIndex = 4;
            // 
            // lblExcFilter
            // 
            this.lblExcFilter.AutoSize = true;
            this.lblExcFilter.Location = new System.Drawing.Point(7, 4);
            this.lblExcFilter.Name = "lblExcFilter";
            this.lblExcFilter.Size = new System.Drawing.Size(81, 13);
            this.lblExcFilter.TabIndex = 0;
            this.lblExcFilter.Text = "Excitation Filter:";
            // 
            // lblEmsFilter
            // 
            this.lblEmsFilter.AutoSize = true;
            this.lblEmsFilter.Location = new System.Drawing.Point(7, 54);
            this.lblEmsFilter.Name = "lblEmsFilter";
            this.lblEmsFilter.Size = new System.Drawing.Size(76, 13);
            this.lblEmsFilter.TabIndex = 3;
            this.lblEmsFilter.Text = "Emission Filter:";
            // 
            // comboBoxExcFilter
            // 
            this.comboBoxExcFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExcFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExcFilter.FormattingEnabled = true;
            this.comboBoxExcFilter.Items.AddRange(new object[] {
            "F355 (Umbelliferone) - Slot A1",
            "F485 (FITC Fluorescein) - Slot A2"});
            this.comboBoxExcFilter.Location = new System.Drawing.Point(133, 0);
            this.comboBoxExcFilter.Name = "comboBoxExcFilter";
            this.comboBoxExcFilter.Size = new System.Drawing.Size(213, 21);
            this.comboBoxExcFilter.TabIndex = 1;
            // 
            // trackBarLampEnergy
            // 
            this.trackBarLampEnergy.LargeChange = 10;
            this.trackBarLampEnergy.Location = new System.Drawing.Point(220, 75);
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
            this.txtBoxLampEnergy.Location = new System.Drawing.Point(140, 77);
            this.txtBoxLampEnergy.Name = "txtBoxLampEnergy";
            this.txtBoxLampEnergy.Size = new System.Drawing.Size(60, 20);
            this.txtBoxLampEnergy.TabIndex = 2;
            this.txtBoxLampEnergy.Text = "50";
            this.txtBoxLampEnergy.TextChanged += new System.EventHandler(this.txtBoxLampEnergy_TextChanged);
            // 
            // lblLampEnergy
            // 
            this.lblLampEnergy.AutoSize = true;
            this.lblLampEnergy.Location = new System.Drawing.Point(12, 80);
            this.lblLampEnergy.Name = "lblLampEnergy";
            this.lblLampEnergy.Size = new System.Drawing.Size(72, 13);
            this.lblLampEnergy.TabIndex = 47;
            this.lblLampEnergy.Text = "Lamp Energy:";
            // 
            // FluorScanDlg
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 369);
            this.Controls.Add(this.trackBarLampEnergy);
            this.Controls.Add(this.txtBoxLampEnergy);
            this.Controls.Add(this.lblLampEnergy);
            this.Controls.Add(this.panelFilters);
            this.Controls.Add(this.panelScanningMode);
            this.Controls.Add(this.lblPointDisplacementRange);
            this.Controls.Add(this.txtBoxPointDisplacement);
            this.Controls.Add(this.lblPointDisplacement);
            this.Controls.Add(this.lblStepsRange);
            this.Controls.Add(this.txtBoxSteps);
            this.Controls.Add(this.lblSteps);
            this.Controls.Add(this.lblCountingTimeRange);
            this.Controls.Add(this.txtBoxCountingTime);
            this.Controls.Add(this.lblCountingTime);
            this.Controls.Add(this.txtBoxName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnOk);
            this.Name = "FluorScanDlg";
            this.Text = "Fluorescence Scanning";
            this.Load += new System.EventHandler(this.FluorScanDlg_Load);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.txtBoxName, 0);
            this.Controls.SetChildIndex(this.lblCountingTime, 0);
            this.Controls.SetChildIndex(this.txtBoxCountingTime, 0);
            this.Controls.SetChildIndex(this.lblCountingTimeRange, 0);
            this.Controls.SetChildIndex(this.lblSteps, 0);
            this.Controls.SetChildIndex(this.txtBoxSteps, 0);
            this.Controls.SetChildIndex(this.lblStepsRange, 0);
            this.Controls.SetChildIndex(this.lblPointDisplacement, 0);
            this.Controls.SetChildIndex(this.txtBoxPointDisplacement, 0);
            this.Controls.SetChildIndex(this.lblPointDisplacementRange, 0);
            this.Controls.SetChildIndex(this.panelScanningMode, 0);
            this.Controls.SetChildIndex(this.panelFilters, 0);
            this.Controls.SetChildIndex(this.lblLampEnergy, 0);
            this.Controls.SetChildIndex(this.txtBoxLampEnergy, 0);
            this.Controls.SetChildIndex(this.trackBarLampEnergy, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCountingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDisplacement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTotalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDelayTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderRepeats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCycleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderInjectorCycle)).EndInit();
            this.panelScanningMode.ResumeLayout(false);
            this.panelScanningMode.PerformLayout();
            this.panelFilters.ResumeLayout(false);
            this.panelFilters.PerformLayout();
            this.panelExcAperture.ResumeLayout(false);
            this.panelExcAperture.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        // Names this dialog reads. ZENYX is the ident the other fluorescence dialogs give the
        // excitation aperture to; Explorer and Duetta match no known ident. New scan steps are
        // measured by well, and a wide excitation aperture is stored as 2.
        private enum DeviceIdent { ZENYX = Constants.MITHRAS, Explorer = -1, Duetta = -2 }
        /// <summary>
        /// Measurement mode written to a freshly defaulted step.
        /// </summary>
        private enum MeasModeType { Photometric = 1 }
        private enum ExcApertureType { Large = 2 }
        /// <summary>
        /// Any state with Round unchecked is saved as Rectangular.
        /// </summary>
        private enum ScanModeType { Rectangular = (int)TScanMode.sm_rect, Round = 1 }
    }
}
