/*
 * Dialog that edits an AbsorbanceObj step: its name, counting time, lamp energy (a percent or
 * Auto), by-plate or by-well mode, and measurement and reference filters. On load the object's
 * values are copied into the controls, and LoadFilters fills both filter lists from the Filter
 * table. On OK the controls are written back into the object, and SaveFilters parses the chosen
 * list text back into slide and slot numbers. The object must be set before the form loads,
 * because every handler reads or writes it.
 */
using System;
using System.Windows.Forms;
using Utilities;
using ParaLayer;
namespace Wizard
{
    public class AbsorbanceDlg : Dialog
    {
        /// <summary>
        /// The step being edited; handlers write to it directly, and the reference checkbox changes
        /// it at once rather than only on OK.
        /// </summary>
        AbsorbanceObj obj;
        System.ComponentModel.IContainer components;
        public RadioButton radioBtnFlash;
        public RadioButton radioBtnHalogen;
        public Label lblLamp;
        public Panel panelLamp;
        public RadioButton radioBtnMono;
        public RadioButton radioBtnFilters;
        public Label lblUse;
        public Panel panelUse;
        public ComboBox comboBoxMeasFilter;
        public Label lblMeasFilter;
        public Panel panelFilters;
        public Label lblName;
        public TextBox txtBoxName;
        public Label lblCountingTime;
        public TextBox txtBoxCountingTime;
        public Label lblLampEnergy;
        public TextBox txtBoxLampEnergy;
        public Label lblCountingTimeRange;
        public TrackBar trackBarLampEnergy;
        public NumericUpDown numUpDownMeasWavelength;
        public Label lblMeasWavelength;
        public Label lblMeasWavelengthUnit;
        public NumericUpDown numUpDownMeasSlitWidth;
        public Label lblMeasSlitWidth;
        public Label lblMeasSlitWidthUnit;
        public Panel panelWavelength;
        public RadioButton radioBtnByPlate;
        public RadioButton radioBtnByWell;
        public Label lblOperationMode;
        public Panel panelOperationMode;
        public Button btnOk;
        public Panel panelWavelength2;
        public Label lblRefSlitWidthUnit;
        public Label lblRefSlitWidth;
        public NumericUpDown numUpDownRefSlitWidth;
        public Label lblRefWavelengthUnit;
        public Label lblRefWavelength;
        public NumericUpDown numUpDownRefWavelength;
        public Panel panelFilters2;
        public Label lblRefFilter;
        public ComboBox comboBoxRefFilter;
        public CheckBox checkBoxReferenceMeasurement;
        public Panel panelReferenceMeasurement;
        public CheckBox chkBoxAuto;
        /// <summary>
        /// Must be set before the form is shown when the parameterless constructor is used, since
        /// the Load handler dereferences obj.
        /// </summary>
        public AbsorbanceObj Obj{ 
			get{ return obj;}
			set{ obj = value;}
		}
        public AbsorbanceDlg()
        {
            InitializeComponent();
        }
		public AbsorbanceDlg(Object o)
		{
			InitializeComponent();
			// The cast throws if o is not an AbsorbanceObj; mainPara is taken from the object so
			// the base dialog shares its parameters.
			obj = (AbsorbanceObj)o;
			mainPara = obj.MainPara;
		}
        protected virtual void AbsorbanceDlg_Load(object sender, EventArgs e)
        {
            this.Ident = Constants.Ident;
            // Setting Halogen checked raises the Flash handler, which writes "50" into the energy
            // box; the lamp-energy text set further down then overwrites it.
            if (Ident == 38099 || Ident == 49178 || Ident == 56550)
            {
                radioBtnHalogen.Checked = true;
				radioBtnFilters.Checked = true;
                radioBtnFlash.Enabled = false;
                radioBtnMono.Enabled = false;
                panelLamp.Visible = false;
				panelUse.Visible = false;
				obj.Use = 0;
            }
			txtBoxName.Text = obj.Name;
			// A counting time of 0 is taken as a new, unset step, so it gets defaults: 0.1 s,
			// by-plate mode and a raw lamp energy of 5000, kept as its percent for ident 56550.
			if (obj.CountingTime == 0.0)
            {
                obj.CountingTime = 0.1;
                obj.MeasMode = 0;
                // Worked number: 5000 * 100 / 65535 = 7.63, which rounds to 8, the same value the
                // Auto checkbox restores when it is cleared.
                obj.LampEnergy = (Ident == 56550) ? Convert.ToInt32(System.Math.Round(5000.0 * 100 / 65535)) : 5000;
            }
            this.TimeMin = 0.05;
            this.TimeMax = 600.0;
			int MeasLampEnergy = 0;
			if (Ident == 56550)
			{
				// A stored lamp energy of 1 means Auto in both branches. For ident 56550 the
				// object keeps the percent itself; other idents keep a raw 0–65535 value that is
				// shown as a percent, e.g. 32768 shows as 50.
				if (obj.LampEnergy == 1)
				{
					MeasLampEnergy = 0;
					chkBoxAuto.Checked = true;
					txtBoxLampEnergy.Enabled = false;
					trackBarLampEnergy.Enabled = false;
					txtBoxLampEnergy.Text = Utilities.Properties.Resources.strAuto;
				}
				else
				{
					MeasLampEnergy = obj.LampEnergy;
					chkBoxAuto.Checked = false;
					txtBoxLampEnergy.Text = MeasLampEnergy.ToString();
				}
			}
			else
			{
				if (obj.LampEnergy == 1)
				{
					MeasLampEnergy = 0;
					chkBoxAuto.Checked = true;
					txtBoxLampEnergy.Enabled = false;
					trackBarLampEnergy.Enabled = false;
					txtBoxLampEnergy.Text = Utilities.Properties.Resources.strAuto;
				}
				else
				{
					MeasLampEnergy = Convert.ToInt32(System.Math.Round((double)obj.LampEnergy * 100 / 65535));
					chkBoxAuto.Checked = false;
					txtBoxLampEnergy.Text = MeasLampEnergy.ToString();
				}
			}
            txtBoxCountingTime.Text = obj.CountingTime.ToString("f" + 2, Constants.OSCultureInfo);
            // The minimum uses two decimals and the maximum its default format, giving "(0.05 -
            // 600 s)".
            lblCountingTimeRange.Text = String.Format("({0} - {1} s)", this.TimeMin.ToString("f2", Constants.OSCultureInfo), this.TimeMax.ToString());
			radioBtnByWell.Checked = (obj.MeasMode == 1);
			// Runs last, so the filter lists and the reference checkbox reflect the values already
			// placed in obj above.
			LoadFilters(sender, e);
        }

		//Loads filters' slide and slot number
		protected virtual void LoadFilters(object sender, EventArgs e)
		{
			int nMeasSlideID = obj.MeasSlide;
			// A slide ID of 0 is treated as unset and becomes 2, the first slide accepted by the
			// even-number test below.
			if (0 == nMeasSlideID)
			{
				nMeasSlideID = nMeasSlideID * 2 + 2;
			}

			int nRefSlideID = obj.RefSlide;
			if (0 == nRefSlideID)
			{
				nRefSlideID = nRefSlideID * 2 + 2;
			}

			FilterSlide slide = new FilterSlide();
			Filter filter = new Filter();

			String filterName;
			int filterID, slideID, slotNumber;

			bool useFilter;
			int i = 0;
			int j = 0;

			//Clear all the item in the filter ComboBox
			comboBoxMeasFilter.Items.Clear();
			comboBoxRefFilter.Items.Clear();

			//Walk through all the records in the table
			int nIndex = 1;
			// FirstID starts the walk and NextID continues it until -1 is returned, so the order
			// of these calls matters.
			while (true)
			{
				if (1 == nIndex)
				{
					//First ID in the table
					filterID = filter.FirstID();
				}
				else
				{
					//Next ID in the table
					filterID = filter.NextID();
				}
				if (-1 == filterID)
				{
					//No more ID available
					break;
				}
				else
				{
					filterName = filter.GetNameFromID(filterID);
					slideID = filter.GetSlideIDFromID(filterID);
					filter.GetFilterTypeFromID(filterID);
					slotNumber = filter.GetSlotNumberFromID(filterID);
					useFilter = filter.UseWithPhotometry;

					int slideIndex = 2;
					bool bIsPhotometricSlide = false;

					// Only slide IDs 2, 4, 6 and 8 count as photometric; an odd ID or one above 8
					// is skipped.
					while (slideIndex < 9)
					{
						if (slideID == slideIndex)
						{
							bIsPhotometricSlide = true;
							break;
						}
						slideIndex += 2;
					}

					if (bIsPhotometricSlide && useFilter)
					{                                       
						// Text has the form "name - Slot A1". SaveFilters depends on this exact
						// layout to read the slide letter and slot digit back.
						String strInfo = string.Format("{0} - Slot {1}{2}", filterName, Convert.ToChar(slide.GetSlideIndexFromID(slideID)), slotNumber);

						//Put measurement filter's information in the comboboxs
						this.comboBoxMeasFilter.Items.Add(strInfo);
						// i and j advance together because both lists get the same items; if
						// nothing matches, the base-class index is left unchanged.
						if ((slotNumber == obj.MeasFilter) && (slideID == nMeasSlideID))
						{
							//Current selected filter
							this.m_nMeasFilter = i;
						}
						i++;

						//Put reference filter's information in the comboboxs
						this.comboBoxRefFilter.Items.Add(strInfo);
						if ((slotNumber == obj.RefFilter) && (slideID == nRefSlideID))
						{
							//Current selected filter
							this.m_nRefFilter = j;
						}
						j++;
                                        
                        // This runs only when at least one filter is listed, and calling the
                        // handler directly also sets the reference panels' enabled state.
                        checkBoxReferenceMeasurement.Checked = obj.ReferenceMeasure;
                        checkBoxReferenceMeasurement_CheckedChanged(sender, e);
					}
                
				}
                
				nIndex++;
			}

			// Assigning SelectedIndex on an empty list would throw, so each list is checked first.
			if (this.comboBoxMeasFilter.Items.Count > 0)
			{
				this.comboBoxMeasFilter.SelectedIndex = m_nMeasFilter;
			}
			if (this.comboBoxRefFilter.Items.Count > 0)
			{
				this.comboBoxRefFilter.SelectedIndex = m_nRefFilter;
			}
		}

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (ValidateForm() == false)
            {
                return;
            }
			obj.Name = txtBoxName.Text;
			// Parsed with the same culture used to show the value in the Load handler.
			obj.CountingTime = Convert.ToDouble(txtBoxCountingTime.Text, Constants.OSCultureInfo);
			double fValue = 0.0;
			if (Ident == 56550)
			{
				if (chkBoxAuto.Checked == true)
				{
					obj.LampEnergy = 1;
				}
				else
				{
					fValue = Convert.ToDouble(txtBoxLampEnergy.Text);
					obj.LampEnergy = (int)(fValue);
				}
			}
			else
			{
				if (chkBoxAuto.Checked == true)
				{
					obj.LampEnergy = 1;
				}
				else
				{
					fValue = Convert.ToDouble(txtBoxLampEnergy.Text);
					// Converts a percent back to a raw value, e.g. 50 gives 32767.5, which
					// Math.Round rounds to the even value 32768.
					obj.LampEnergy = Convert.ToInt32(Math.Round(fValue * 65535 / 100));
				}
			}

			obj.MeasMode = (uint)(radioBtnByWell.Checked ? 1 : 0);
			// SaveFilters runs before the slide comparison below, so obj already holds the newly
			// chosen slides when the mix is detected.
			SaveFilters();
            obj.ConstantVoltage = false;
			if (obj.ReferenceMeasure==true && obj.MeasSlide!=obj.RefSlide)
			{
				MessageBox.Show(this, Utilities.Properties.Resources.strMixingFilterSlides, this.Text);
				this.ActiveControl = comboBoxMeasFilter;
				// Flags the base dialog with m_bCancel and moves focus to the measurement list
				// when reference and measurement filters sit on different slides.
				m_bCancel = true;
			}
        }

		//Saves filter information
		protected virtual void SaveFilters()
		{	
			char[] mySeparatorF = {'-'};
			char[] mySeparatorS = {' '};
			String[] strArrayF, strArrayS;

			strArrayF = comboBoxMeasFilter.Text.Split(mySeparatorF);
			// Without a '-' the text has no slot part, for example when nothing is selected, so
			// the stored filters are left unchanged.
			if (strArrayF.Length < 2)
			{
				return;
			}
			strArrayS = strArrayF[1].Split(mySeparatorS);
			
			//Look for the shiding slot number
			int nIndex = Convert.ToInt32(strArrayS[2][0] - 'A') * 2 + 2;
			obj.MeasSlide = nIndex;

			int nLetter = Convert.ToInt32(strArrayS[2][1] - '0');
			obj.MeasFilter = nLetter;
			if (obj.ReferenceMeasure == true)
			{
				strArrayF = comboBoxRefFilter.Text.Split(mySeparatorF);
				strArrayS = strArrayF[1].Split(mySeparatorS);
				nIndex = Convert.ToInt32(strArrayS[2][0] - 'A') * 2 + 2; 
				obj.RefSlide = nIndex;
				nLetter = Convert.ToInt32(strArrayS[2][1] - '0');
				obj.RefFilter = nLetter;
			}
			else
			{
				// With no reference measurement only the filter slot is cleared, and RefSlide
				// keeps its previous value.
				obj.RefFilter = 0;
			}
		}

        private void txtBoxCountingTime_Validated(object sender, EventArgs e)
		{
			// On a parse failure TryParse sets m_dTime to 0 before the base-class check runs.
			Double.TryParse(txtBoxCountingTime.Text, System.Globalization.NumberStyles.Float, Constants.OSCultureInfo, out m_dTime);
			CountingTime_Validated(txtBoxCountingTime);
		}

        private void trackBarLampEnergy_Scroll(object sender, EventArgs e)
        {
            txtBoxLampEnergy.Text = this.trackBarLampEnergy.Value.ToString();
        }

        private void txtBoxLampEnergy_TextChanged(object sender, EventArgs e)
        {  
			// The Auto text must bypass parsing, or it would be replaced by 0.
			if (txtBoxLampEnergy.Text == Utilities.Properties.Resources.strAuto) 
				return;

			int nTemp = -1;
			// TryParse writes 0 on failure, so text that cannot be parsed ends up as 0. Values are
			// clamped to 0–100, matching the trackbar's Maximum, e.g. "150" becomes "100".
			int.TryParse(txtBoxLampEnergy.Text, out nTemp);
			if (nTemp < 0)
			{
				nTemp = 0;
			}
			else if (nTemp > 100)
			{
				nTemp = 100;
			}
			// Writing Text raises this handler again; the second pass finds an in-range value and
			// the text settles.
			txtBoxLampEnergy.Text = nTemp.ToString();
			trackBarLampEnergy.Value = Convert.ToInt32(txtBoxLampEnergy.Text);
        }

        private void radioBtnFlash_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnFlash.Checked)
            {
                // Flash fixes the energy at 100 and locks both controls; switching away restores
                // 50 and unlocks them.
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
            // Measurement and reference panels switch together, so the wavelength pair and the
            // filter pair are never shown at the same time.
            if (radioBtnMono.Checked)
            {
                panelWavelength.Visible = true;
                panelFilters.Visible = false;
                panelWavelength2.Visible = true;
                panelFilters2.Visible = false;
            }
            else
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

		private void chkBoxAuto_CheckedChanged(object sender, EventArgs e)
		{
			int nLampEnergy = 0;
			if (chkBoxAuto.Checked == true)
			{
				nLampEnergy = 0;
				txtBoxLampEnergy.Enabled = false;
				trackBarLampEnergy.Enabled = false;
				txtBoxLampEnergy.Text = Utilities.Properties.Resources.strAuto;
			}
			else
			{
				// Clearing Auto starts from 8, the percent that the default raw energy of 5000
				// maps to.
				nLampEnergy = 8;
				txtBoxLampEnergy.Text = nLampEnergy.ToString();
				txtBoxLampEnergy.Enabled = true;
				trackBarLampEnergy.Enabled = true;
			}
		}
		#region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer defaults are Flash, Monochromator and By plate checked with energy 50; the
        /// sample filter entries are cleared by LoadFilters.
        /// </summary>
        private void InitializeComponent()
        {
            this.radioBtnFlash = new System.Windows.Forms.RadioButton();
            this.radioBtnHalogen = new System.Windows.Forms.RadioButton();
            this.lblLamp = new System.Windows.Forms.Label();
            this.panelLamp = new System.Windows.Forms.Panel();
            this.radioBtnMono = new System.Windows.Forms.RadioButton();
            this.radioBtnFilters = new System.Windows.Forms.RadioButton();
            this.lblUse = new System.Windows.Forms.Label();
            this.panelUse = new System.Windows.Forms.Panel();
            this.comboBoxMeasFilter = new System.Windows.Forms.ComboBox();
            this.lblMeasFilter = new System.Windows.Forms.Label();
            this.panelFilters = new System.Windows.Forms.Panel();
            this.lblName = new System.Windows.Forms.Label();
            this.txtBoxName = new System.Windows.Forms.TextBox();
            this.lblCountingTime = new System.Windows.Forms.Label();
            this.txtBoxCountingTime = new System.Windows.Forms.TextBox();
            this.lblLampEnergy = new System.Windows.Forms.Label();
            this.txtBoxLampEnergy = new System.Windows.Forms.TextBox();
            this.lblCountingTimeRange = new System.Windows.Forms.Label();
            this.trackBarLampEnergy = new System.Windows.Forms.TrackBar();
            this.numUpDownMeasWavelength = new System.Windows.Forms.NumericUpDown();
            this.lblMeasWavelength = new System.Windows.Forms.Label();
            this.lblMeasWavelengthUnit = new System.Windows.Forms.Label();
            this.numUpDownMeasSlitWidth = new System.Windows.Forms.NumericUpDown();
            this.lblMeasSlitWidth = new System.Windows.Forms.Label();
            this.lblMeasSlitWidthUnit = new System.Windows.Forms.Label();
            this.panelWavelength = new System.Windows.Forms.Panel();
            this.radioBtnByPlate = new System.Windows.Forms.RadioButton();
            this.radioBtnByWell = new System.Windows.Forms.RadioButton();
            this.lblOperationMode = new System.Windows.Forms.Label();
            this.panelOperationMode = new System.Windows.Forms.Panel();
            this.btnOk = new System.Windows.Forms.Button();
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
            this.checkBoxReferenceMeasurement = new System.Windows.Forms.CheckBox();
            this.panelReferenceMeasurement = new System.Windows.Forms.Panel();
            this.chkBoxAuto = new System.Windows.Forms.CheckBox();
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
            this.panelLamp.SuspendLayout();
            this.panelUse.SuspendLayout();
            this.panelFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasWavelength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasSlitWidth)).BeginInit();
            this.panelWavelength.SuspendLayout();
            this.panelOperationMode.SuspendLayout();
            this.panelWavelength2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownRefSlitWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownRefWavelength)).BeginInit();
            this.panelFilters2.SuspendLayout();
            this.panelReferenceMeasurement.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.TabIndex = 12;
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
            // lblLamp
            // 
            this.lblLamp.AutoSize = true;
            this.lblLamp.Location = new System.Drawing.Point(7, 3);
            this.lblLamp.Name = "lblLamp";
            this.lblLamp.Size = new System.Drawing.Size(36, 13);
            this.lblLamp.TabIndex = 12;
            this.lblLamp.Text = "Lamp:";
            // 
            // panelLamp
            // 
            this.panelLamp.Controls.Add(this.lblLamp);
            this.panelLamp.Controls.Add(this.radioBtnHalogen);
            this.panelLamp.Controls.Add(this.radioBtnFlash);
            this.panelLamp.Location = new System.Drawing.Point(9, 68);
            this.panelLamp.Name = "panelLamp";
            this.panelLamp.Size = new System.Drawing.Size(395, 20);
            this.panelLamp.TabIndex = 2;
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
            this.panelUse.Location = new System.Drawing.Point(9, 133);
            this.panelUse.Name = "panelUse";
            this.panelUse.Size = new System.Drawing.Size(395, 20);
            this.panelUse.TabIndex = 6;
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
            // lblMeasFilter
            // 
            this.lblMeasFilter.AutoSize = true;
            this.lblMeasFilter.Location = new System.Drawing.Point(7, 4);
            this.lblMeasFilter.Name = "lblMeasFilter";
            this.lblMeasFilter.Size = new System.Drawing.Size(99, 13);
            this.lblMeasFilter.TabIndex = 0;
            this.lblMeasFilter.Text = "Measurement Filter:";
            // 
            // panelFilters
            // 
            this.panelFilters.Controls.Add(this.lblMeasFilter);
            this.panelFilters.Controls.Add(this.comboBoxMeasFilter);
            this.panelFilters.Location = new System.Drawing.Point(9, 182);
            this.panelFilters.Name = "panelFilters";
            this.panelFilters.Size = new System.Drawing.Size(395, 45);
            this.panelFilters.TabIndex = 7;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(16, 21);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 13);
            this.lblName.TabIndex = 14;
            this.lblName.Text = "Name:";
            // 
            // txtBoxName
            // 
            this.txtBoxName.Location = new System.Drawing.Point(144, 15);
            this.txtBoxName.Name = "txtBoxName";
            this.txtBoxName.Size = new System.Drawing.Size(169, 20);
            this.txtBoxName.TabIndex = 0;
            this.txtBoxName.Text = "Absorbance";
            // 
            // lblCountingTime
            // 
            this.lblCountingTime.AutoSize = true;
            this.lblCountingTime.Location = new System.Drawing.Point(16, 46);
            this.lblCountingTime.Name = "lblCountingTime";
            this.lblCountingTime.Size = new System.Drawing.Size(78, 13);
            this.lblCountingTime.TabIndex = 17;
            this.lblCountingTime.Text = "Counting Time:";
            // 
            // txtBoxCountingTime
            // 
            this.txtBoxCountingTime.Location = new System.Drawing.Point(144, 44);
            this.txtBoxCountingTime.Name = "txtBoxCountingTime";
            this.txtBoxCountingTime.Size = new System.Drawing.Size(60, 20);
            this.txtBoxCountingTime.TabIndex = 1;
            this.txtBoxCountingTime.Text = "0.1";
            this.txtBoxCountingTime.Validated += new System.EventHandler(this.txtBoxCountingTime_Validated);
            // 
            // lblLampEnergy
            // 
            this.lblLampEnergy.AutoSize = true;
            this.lblLampEnergy.Location = new System.Drawing.Point(16, 96);
            this.lblLampEnergy.Name = "lblLampEnergy";
            this.lblLampEnergy.Size = new System.Drawing.Size(72, 13);
            this.lblLampEnergy.TabIndex = 22;
            this.lblLampEnergy.Text = "Lamp Energy:";
            // 
            // txtBoxLampEnergy
            // 
            this.txtBoxLampEnergy.Location = new System.Drawing.Point(144, 93);
            this.txtBoxLampEnergy.Name = "txtBoxLampEnergy";
            this.txtBoxLampEnergy.Size = new System.Drawing.Size(60, 20);
            this.txtBoxLampEnergy.TabIndex = 3;
            this.txtBoxLampEnergy.Text = "50";
            this.txtBoxLampEnergy.TextChanged += new System.EventHandler(this.txtBoxLampEnergy_TextChanged);
            // 
            // lblCountingTimeRange
            // 
            this.lblCountingTimeRange.AutoSize = true;
            this.lblCountingTimeRange.Location = new System.Drawing.Point(244, 47);
            this.lblCountingTimeRange.Name = "lblCountingTimeRange";
            this.lblCountingTimeRange.Size = new System.Drawing.Size(69, 13);
            this.lblCountingTimeRange.TabIndex = 20;
            this.lblCountingTimeRange.Text = "(0.05 - 600 s)";
            // 
            // trackBarLampEnergy
            // 
            this.trackBarLampEnergy.LargeChange = 10;
            this.trackBarLampEnergy.Location = new System.Drawing.Point(224, 91);
            this.trackBarLampEnergy.Maximum = 100;
            this.trackBarLampEnergy.Name = "trackBarLampEnergy";
            this.trackBarLampEnergy.Size = new System.Drawing.Size(180, 45);
            this.trackBarLampEnergy.SmallChange = 10;
            this.trackBarLampEnergy.TabIndex = 4;
            this.trackBarLampEnergy.TickFrequency = 10;
            this.trackBarLampEnergy.Value = 50;
            this.trackBarLampEnergy.Scroll += new System.EventHandler(this.trackBarLampEnergy_Scroll);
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
            // lblMeasWavelength
            // 
            this.lblMeasWavelength.AutoSize = true;
            this.lblMeasWavelength.Location = new System.Drawing.Point(7, 4);
            this.lblMeasWavelength.Name = "lblMeasWavelength";
            this.lblMeasWavelength.Size = new System.Drawing.Size(100, 13);
            this.lblMeasWavelength.TabIndex = 0;
            this.lblMeasWavelength.Text = "Meas. Wavelength:";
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
            // lblMeasSlitWidth
            // 
            this.lblMeasSlitWidth.AutoSize = true;
            this.lblMeasSlitWidth.Location = new System.Drawing.Point(7, 32);
            this.lblMeasSlitWidth.Name = "lblMeasSlitWidth";
            this.lblMeasSlitWidth.Size = new System.Drawing.Size(87, 13);
            this.lblMeasSlitWidth.TabIndex = 4;
            this.lblMeasSlitWidth.Text = "Meas. Slit Width:";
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
            // panelWavelength
            // 
            this.panelWavelength.Controls.Add(this.lblMeasSlitWidthUnit);
            this.panelWavelength.Controls.Add(this.lblMeasSlitWidth);
            this.panelWavelength.Controls.Add(this.numUpDownMeasSlitWidth);
            this.panelWavelength.Controls.Add(this.lblMeasWavelengthUnit);
            this.panelWavelength.Controls.Add(this.lblMeasWavelength);
            this.panelWavelength.Controls.Add(this.numUpDownMeasWavelength);
            this.panelWavelength.Location = new System.Drawing.Point(9, 182);
            this.panelWavelength.Name = "panelWavelength";
            this.panelWavelength.Size = new System.Drawing.Size(395, 65);
            this.panelWavelength.TabIndex = 8;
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
            // lblOperationMode
            // 
            this.lblOperationMode.AutoSize = true;
            this.lblOperationMode.Location = new System.Drawing.Point(7, 3);
            this.lblOperationMode.Name = "lblOperationMode";
            this.lblOperationMode.Size = new System.Drawing.Size(86, 13);
            this.lblOperationMode.TabIndex = 12;
            this.lblOperationMode.Text = "Operation Mode:";
            // 
            // panelOperationMode
            // 
            this.panelOperationMode.Controls.Add(this.lblOperationMode);
            this.panelOperationMode.Controls.Add(this.radioBtnByWell);
            this.panelOperationMode.Controls.Add(this.radioBtnByPlate);
            this.panelOperationMode.Location = new System.Drawing.Point(9, 370);
            this.panelOperationMode.Name = "panelOperationMode";
            this.panelOperationMode.Size = new System.Drawing.Size(395, 20);
            this.panelOperationMode.TabIndex = 10;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(419, 13);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 11;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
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
            // 
            // lblRefWavelengthUnit
            // 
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
            // 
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
            // panelReferenceMeasurement
            // 
            this.panelReferenceMeasurement.Controls.Add(this.checkBoxReferenceMeasurement);
            this.panelReferenceMeasurement.Controls.Add(this.panelFilters2);
            this.panelReferenceMeasurement.Controls.Add(this.panelWavelength2);
            this.panelReferenceMeasurement.Location = new System.Drawing.Point(9, 255);
            this.panelReferenceMeasurement.Name = "panelReferenceMeasurement";
            this.panelReferenceMeasurement.Size = new System.Drawing.Size(395, 103);
            this.panelReferenceMeasurement.TabIndex = 9;
            // 
            // chkBoxAuto
            // 
            this.chkBoxAuto.AutoSize = true;
            this.chkBoxAuto.Location = new System.Drawing.Point(419, 91);
            this.chkBoxAuto.Name = "chkBoxAuto";
            this.chkBoxAuto.Size = new System.Drawing.Size(48, 17);
            this.chkBoxAuto.TabIndex = 5;
            this.chkBoxAuto.Text = "Auto";
            this.chkBoxAuto.UseVisualStyleBackColor = true;
            this.chkBoxAuto.CheckedChanged += new System.EventHandler(this.chkBoxAuto_CheckedChanged);
            // 
            // AbsorbanceDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 409);
            this.Controls.Add(this.chkBoxAuto);
            this.Controls.Add(this.panelReferenceMeasurement);
            this.Controls.Add(this.panelOperationMode);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.trackBarLampEnergy);
            this.Controls.Add(this.lblCountingTimeRange);
            this.Controls.Add(this.txtBoxLampEnergy);
            this.Controls.Add(this.lblLampEnergy);
            this.Controls.Add(this.txtBoxCountingTime);
            this.Controls.Add(this.lblCountingTime);
            this.Controls.Add(this.txtBoxName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.panelUse);
            this.Controls.Add(this.panelLamp);
            this.Controls.Add(this.panelFilters);
            this.Controls.Add(this.panelWavelength);
            this.Name = "AbsorbanceDlg";
            this.Text = "Absorbance";
            this.Load += new System.EventHandler(this.AbsorbanceDlg_Load);
            this.Controls.SetChildIndex(this.panelWavelength, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.panelFilters, 0);
            this.Controls.SetChildIndex(this.panelLamp, 0);
            this.Controls.SetChildIndex(this.panelUse, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.txtBoxName, 0);
            this.Controls.SetChildIndex(this.lblCountingTime, 0);
            this.Controls.SetChildIndex(this.txtBoxCountingTime, 0);
            this.Controls.SetChildIndex(this.lblLampEnergy, 0);
            this.Controls.SetChildIndex(this.txtBoxLampEnergy, 0);
            this.Controls.SetChildIndex(this.lblCountingTimeRange, 0);
            this.Controls.SetChildIndex(this.trackBarLampEnergy, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.panelOperationMode, 0);
            this.Controls.SetChildIndex(this.panelReferenceMeasurement, 0);
            this.Controls.SetChildIndex(this.chkBoxAuto, 0);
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
            this.panelLamp.ResumeLayout(false);
            this.panelLamp.PerformLayout();
            this.panelUse.ResumeLayout(false);
            this.panelUse.PerformLayout();
            this.panelFilters.ResumeLayout(false);
            this.panelFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasWavelength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasSlitWidth)).EndInit();
            this.panelWavelength.ResumeLayout(false);
            this.panelWavelength.PerformLayout();
            this.panelOperationMode.ResumeLayout(false);
            this.panelOperationMode.PerformLayout();
            this.panelWavelength2.ResumeLayout(false);
            this.panelWavelength2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownRefSlitWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownRefWavelength)).EndInit();
            this.panelFilters2.ResumeLayout(false);
            this.panelFilters2.PerformLayout();
            this.panelReferenceMeasurement.ResumeLayout(false);
            this.panelReferenceMeasurement.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
