/*
 * Loads measurement settings from mainPara into the page's controls each time the page becomes
 * active, and writes them back when the user goes Back or Next. The SetActive handler reads the
 * active device from user settings, builds that device's ini path and trims the protocol title. It
 * then turns the combined Para.MeasMode code (0 to 3) into the orientation combo plus the Meander
 * check box, and fills the temperature, plate speed, robot and barcode controls. The meander,
 * orientation and plate-type handlers update mainPara.Para at once, by copying Para, changing the
 * copy and assigning it back. storeValues compares the protocol MeasMode with the value captured
 * on activation, to mark a change on the parent WizardSheet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Utilities;


namespace Wizard
{
	public class GeneralPage : UI.InternalWizardPage
	{
		RenvaLin.BtGroupBox groupBox_General;
		RenvaLin.BtComboBox comboBox_Meas_Mode;
		RenvaLin.BtLabel label_Meas_Mode;
		RenvaLin.BtTextBox textBox_Prot_Name;
		RenvaLin.BtLabel label_Prot_Name;
		RenvaLin.BtCheckBox checkBoxMeander;
		RenvaLin.BtGroupBox groupBoxTemperature;
		RenvaLin.BtTextBox txtBoxTemperature;
		RenvaLin.BtCheckBox checkBoxTemperature;
		RenvaLin.BtLabel lblTemperatureUnit;
		RenvaLin.BtGroupBox groupBoxRobot;
		RenvaLin.BtCheckBox checkBoxKeepPlate;
		RenvaLin.BtCheckBox checkBoxBarcode;
		RenvaLin.BtCheckBox checkBoxRobot;
		RenvaLin.BtCheckBox checkBoxMultiPlateMode;
		/// <summary>
		/// Only the constructor that takes an object sets this, and every handler below reads it.
		/// </summary>
		ParaLayer.MainPara mainPara;

		private int m_nActiveDevice = 0;
		private string m_sDevice = "";
		private string m_sIniPath = "";
        private int m_nIdent = Constants.Ident;
        /// <summary>
        /// Holds protocol.MeasMode as it stood at the end of SetActive, so storeValues can detect a
        /// changed orientation.
        /// </summary>
        private int m_nMeasModeOld = 0;

        MemoryStream stream1 = new MemoryStream();
        MemoryStream stream2 = new MemoryStream();

		private System.Windows.Forms.ErrorProvider errorProviderTemperature;
		private RenvaLin.BtComboBox comboBoxPlateType;
		private RenvaLin.BtLabel lblPlateType;
		private RenvaLin.BtLabel label_Plate_Speed;
		private RenvaLin.BtRadioButton radioButtonLow;
		private RenvaLin.BtRadioButton radioButtonHigh;
		private RenvaLin.BtRadioButton radioButtonMedium;
		private Panel panelPlateSpeed;
		private System.ComponentModel.IContainer components;

		public GeneralPage()
		{
			InitializeComponent();

		}


		/// <summary>
		/// The argument is cast directly, so anything other than a ParaLayer.MainPara throws
		/// InvalidCastException.
		/// </summary>
		public GeneralPage(object o)
		{

			InitializeComponent();
			mainPara = (ParaLayer.MainPara)o;
		}

		private void GeneralPage_Load(object sender, EventArgs e)
		{

		}
		private void GeneralPage_SetActive(object sender, CancelEventArgs e)
			{

			// A missing or empty setting keeps the previous index, which starts at 0; non-numeric
			// text makes Convert.ToInt32 throw.
			string sTemp = AppConfiguration.Read("userSettings", "ActiveDevice");

			if (!string.IsNullOrEmpty(sTemp))
			{
				m_nActiveDevice = Convert.ToInt32(sTemp);
			}

			// The index must lie within DeviceNames, or this throws.
			m_sDevice = Constants.DeviceNames[m_nActiveDevice];
			DeviceOptions.Init(Constants.ActiveDevice, m_sDevice);
			// Cuts the last three segments off the common app data path and appends the product
			// name and device file. For example, A\B\C\D becomes A, then A\ProductName\Device.ini.
			// A path with fewer than three separators makes LastIndexOf return -1, and Substring
			// then throws.
			m_sIniPath = System.Windows.Forms.Application.CommonAppDataPath;
            int nStrIndex = m_sIniPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
            m_sIniPath = m_sIniPath.Substring(0, nStrIndex);
            nStrIndex = m_sIniPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
            m_sIniPath = m_sIniPath.Substring(0, nStrIndex);
            nStrIndex = m_sIniPath.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
            m_sIniPath = m_sIniPath.Substring(0, nStrIndex);
            m_sIniPath = m_sIniPath + "\\" + System.Windows.Forms.Application.ProductName;
            m_sIniPath = m_sIniPath + "\\" + m_sDevice + ".ini";

			// Trims the title to end at the first "Protocol", or else cuts it at the last space,
			// then adds one space. "My Protocol 3" becomes "My Protocol ", and "Assay_cut" with no
			// space is kept as "Assay_cut ". Running this again leaves "My Protocol " and "Assay "
			// unchanged.
			String sOldName = "Protocol";
			int nLength = sOldName.Length;
			int nCheckName = mainPara.protocol.Title.IndexOf(sOldName);
			if (nCheckName > -1)
			{
				mainPara.protocol.Title = mainPara.protocol.Title.Remove(nCheckName + sOldName.Length);
			}
			else
			{
				nCheckName = mainPara.protocol.Title.LastIndexOf(" ");
				if (nCheckName > -1)
				{
					mainPara.protocol.Title = mainPara.protocol.Title.Substring(0, nCheckName);
				}
			}
			mainPara.protocol.Title = mainPara.protocol.Title + " ";

			SetWizardButtons(UI.WizardButtons.Back | UI.WizardButtons.Next);
			this.ActiveControl = this.textBox_Prot_Name;

			if (!DeviceOptions.HasPlateSpeed)
			{
				panelPlateSpeed.Visible = false;
			}

			textBox_Prot_Name.Text = mainPara.protocol.ProtName;
			// Setting SelectedIndex and Checked raises the meander handler, which rebuilds
			// Para.MeasMode from the controls. With codes 0 to 3 the final code equals the
			// starting one. Any other code leaves the controls as they were.
			if (mainPara.Para.MeasMode == 0)
			{
				mainPara.protocol.MeasMode = (short)1;
				comboBox_Meas_Mode.SelectedIndex = 1;
				checkBoxMeander.Checked = false;
			}
			else if (mainPara.Para.MeasMode == 1)
			{
				mainPara.protocol.MeasMode = (short)0;
				comboBox_Meas_Mode.SelectedIndex = 0;
				checkBoxMeander.Checked = false;


			}
			else if (mainPara.Para.MeasMode == 2)
			{
				mainPara.protocol.MeasMode = (short)1;
				comboBox_Meas_Mode.SelectedIndex = 1;
				checkBoxMeander.Checked = true;

			}
			else if (mainPara.Para.MeasMode == 3)
			{
				mainPara.protocol.MeasMode = (short)0;
				comboBox_Meas_Mode.SelectedIndex = 0;
				checkBoxMeander.Checked = true;
			}
			checkBoxKeepPlate.Checked = Convert.ToBoolean(mainPara.Para.KeepPlate);

			// A missing key returns the default 0, which leaves the temperature group disabled.
			groupBoxTemperature.Enabled = Convert.ToBoolean(Win32.GetPrivateProfileInt("Device32Nrm1", "Temp", 0, m_sIniPath));
			
			// A stored temperature of exactly 0.0 is replaced by a default of 25.0.
			if (0.0f == mainPara.Para.TempValue)
			{
				ParaLayer.RPARA TmpParameters = mainPara.Para;
				TmpParameters.TempValue = 25.0f;
				mainPara.Para = TmpParameters;
			}

			// A first protocol entry with ID 0 sets plate speed to Medium (1).
			if (0 == mainPara.Para.Protocol[0].nID)                    // Init
			{
				ParaLayer.RPARA TmpParameters = mainPara.Para;
				TmpParameters.Refresh = 1;
				mainPara.Para  = TmpParameters;
			}

			// A Refresh value outside 0 to 2 leaves every button unchecked, and storeValues then
			// keeps that value.
			radioButtonLow.Checked = (0 == mainPara.Para.Refresh ? true : false);
			radioButtonMedium.Checked = (1 == mainPara.Para.Refresh ? true : false);
			radioButtonHigh.Checked = (2 == mainPara.Para.Refresh ? true : false);

			checkBoxTemperature.Checked = Convert.ToBoolean(mainPara.Para.TempStat);
			// "f" + 1 gives format "f1", so 25 is shown as 25.0 or 25,0, depending on the OS
			// culture.
			txtBoxTemperature.Text = mainPara.Para.TempValue.ToString("f" + 1, Constants.OSCultureInfo);
			checkBoxRobot.Checked = Convert.ToBoolean(mainPara.Para.Robot);
			checkBoxBarcode.Checked = Convert.ToBoolean(mainPara.Para.Barcode);

			checkBoxMultiPlateMode.Checked = false;

			groupBoxRobot.Enabled = false;


			// Called directly because assigning Checked its current value raises no event, and the
			// text box must still match it.
			checkBoxTemperature_CheckedChanged(new object(), new EventArgs());

			// Captured after the mapping above, so only changes the user makes afterwards count.
			m_nMeasModeOld = mainPara.protocol.MeasMode;
			
		}



		private void GeneralPage_WizardBack(object sender, UI.WizardPageEventArgs e)
		{
			this.storeValues();

		}

		private void GeneralPage_WizardNext(object sender, UI.WizardPageEventArgs e)
		{
			this.storeValues();
		}

		private void storeValues()
		{
			ParaLayer.RPARA TmpParameters = mainPara.Para;
			mainPara.protocol.ProtName = textBox_Prot_Name.Text;
			// With ProtType "Cut-Off", a name such as "Test" becomes "Test_cut", and "_cut" is
			// also appended to Title.
			if (mainPara.protocol.ProtType == "Cut-Off" && (!mainPara.protocol.ProtName.Contains("_cut")))
			{
				mainPara.protocol.ProtName = mainPara.protocol.ProtName + "_cut";
				mainPara.protocol.Title = mainPara.protocol.Title + "_cut";
			}


			// Each Convert.ToUInt16(bool) gives 1 for checked and 0 for unchecked.
			TmpParameters.KeepPlate =  Convert.ToUInt16(checkBoxKeepPlate.Checked);
			TmpParameters.TempStat = Convert.ToUInt16(checkBoxTemperature.Checked);
			// If the text cannot be read as a number in the OS culture, TempValue keeps its earlier value.
			float fTempValue;
			if (Single.TryParse(txtBoxTemperature.Text, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, Constants.OSCultureInfo, out fTempValue))
			{
				TmpParameters.TempValue = fTempValue;
			}
			TmpParameters.Robot = Convert.ToUInt16(checkBoxRobot.Checked);

			TmpParameters.Barcode = Convert.ToUInt16(checkBoxBarcode.Checked);

			// If no speed button is checked, Refresh keeps its earlier value.
			if (radioButtonLow.Checked)
			{
				TmpParameters.Refresh = 0;
			}
			else if (radioButtonMedium.Checked)
			{
				TmpParameters.Refresh = 1;
			}
			else if (radioButtonHigh.Checked)
			{
				TmpParameters.Refresh = 2;
			}

			mainPara.Para = TmpParameters;

			if (m_nMeasModeOld != mainPara.protocol.MeasMode)
			{
				mainPara.protocol.SomethingChanged = true;
				((WizardSheet)this.ParentForm).MeasModeChanged = true;
			}

		}

		private void textBox_Prot_Name_Leave(object sender, EventArgs e)
		{

            // Each pass finds the first invalid file-name character left, reports it and replaces
            // every occurrence of it with '-'. "a/b:c" becomes "a-b:c", then "a-b-c", after which
            // later passes find nothing. The pass count equals the original length, which is
            // enough because each pass clears at least one character.
            char[] invalidPunctuations = Path.GetInvalidFileNameChars();
			foreach(Char c in textBox_Prot_Name.Text.ToCharArray())
			{
				int index = textBox_Prot_Name.Text.IndexOfAny(invalidPunctuations);
				if (index != -1)
				{
					MessageBox.Show("Invalid protocol name.\nPlease do not use '" + textBox_Prot_Name.Text.Substring(index, 1) + "'", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					textBox_Prot_Name.Text = textBox_Prot_Name.Text.Replace(textBox_Prot_Name.Text.Substring(index, 1), "-");

				}

			}

		}

		private void textBox_Prot_Name_TextChanged(object sender, EventArgs e)
		{
			// Title already ends with the space that SetActive added, so the name follows it.
			Banner.Title = Properties.Resources.Banner_Title_GeneralPage + mainPara.protocol.Title + textBox_Prot_Name.Text;
		}

		private void comboBox_Meas_Mode_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A new orientation reuses the meander handler so the combined code is rebuilt in one
			// place.
			checkBoxMeander_CheckedChanged(sender, e);
		}

		private void checkBoxMeander_CheckedChanged(object sender, EventArgs e)
		{
			ParaLayer.RPARA TmpParameters = mainPara.Para;

			// Index 1 gives code 0, or 2 with meander, and protocol mode 1. Any other index gives
			// code 1, or 3 with meander, and protocol mode 0. For example, index 0 with meander
			// gives Para 3 and protocol 0.
			if (comboBox_Meas_Mode.SelectedIndex == 1)
			{

				TmpParameters.MeasMode = (checkBoxMeander.Checked == true ? 2 : 0);
				mainPara.protocol.MeasMode = (short)1;
			}
			else
			{
				TmpParameters.MeasMode = (checkBoxMeander.Checked == true ? 3 : 1);
				mainPara.protocol.MeasMode = (short)0;
			}
			
			mainPara.Para = TmpParameters;
		}

		private void checkBoxTemperature_CheckedChanged(object sender, EventArgs e)
		{
			txtBoxTemperature.Enabled = checkBoxTemperature.Checked;
			lblTemperatureUnit.Enabled = checkBoxTemperature.Checked;
		}

		private void txtBoxTemperature_Validated(object sender, EventArgs e)
		{
			double temp;
			double lowVal = 15.0;
			double highVal = 45.0;

			// Text that fails to parse leaves temp at 0, which is below 15 and so shows the range
			// error.
			Double.TryParse(txtBoxTemperature.Text, System.Globalization.NumberStyles.Float, Constants.OSCultureInfo, out temp);

			// The limits are inclusive: 15.0 and 45.0 pass, 14.9 fails. Focus goes back to the box
			// while the value is out of range.
			if (temp < lowVal || temp > highVal)
			{
				string rangeError = String.Format(Utilities.Properties.Resources.strRangeError, lowVal.ToString("f" + 1, Constants.OSCultureInfo), highVal.ToString("f" + 1, Constants.OSCultureInfo));
				
				errorProviderTemperature.SetError(txtBoxTemperature, rangeError);
				this.ActiveControl = txtBoxTemperature;
								
			}
			else
			{				
				// An empty string removes the error icon.
				errorProviderTemperature.SetError(txtBoxTemperature, "");
			}
		}

		private void comboBoxPlateType_SelectedIndexChanged(object sender, EventArgs e)
		{
			Plates plate = new Plates();
			ParaLayer.RPARA TmpParameters = mainPara.Para;
			int nPlateTypeIndex = comboBoxPlateType.SelectedIndex;
			string sPlateType = comboBoxPlateType.Text;

			// The shown name is turned into an ID through Plates, and the plate size for that ID
			// is stored as PlateOrientation.
			int nPlateType = plate.GetIDFromName(sPlateType);
			
			TmpParameters.PlateOrientation = (ushort)plate.GetPlateSize(nPlateType); 
			TmpParameters.PlateType = nPlateType;
			mainPara.Para = TmpParameters;
		}

		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Also wires the SetActive, WizardNext and WizardBack handlers; the "Default" protocol
		/// name set here is replaced in SetActive.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.groupBox_General = new RenvaLin.BtGroupBox();
            this.panelPlateSpeed = new System.Windows.Forms.Panel();
            this.radioButtonHigh = new RenvaLin.BtRadioButton();
            this.label_Plate_Speed = new RenvaLin.BtLabel();
            this.radioButtonLow = new RenvaLin.BtRadioButton();
            this.radioButtonMedium = new RenvaLin.BtRadioButton();
            this.comboBoxPlateType = new RenvaLin.BtComboBox();
            this.lblPlateType = new RenvaLin.BtLabel();
            this.checkBoxKeepPlate = new RenvaLin.BtCheckBox();
            this.textBox_Prot_Name = new RenvaLin.BtTextBox();
            this.checkBoxMeander = new RenvaLin.BtCheckBox();
            this.comboBox_Meas_Mode = new RenvaLin.BtComboBox();
            this.label_Meas_Mode = new RenvaLin.BtLabel();
            this.label_Prot_Name = new RenvaLin.BtLabel();
            this.groupBoxTemperature = new RenvaLin.BtGroupBox();
            this.lblTemperatureUnit = new RenvaLin.BtLabel();
            this.txtBoxTemperature = new RenvaLin.BtTextBox();
            this.checkBoxTemperature = new RenvaLin.BtCheckBox();
            this.groupBoxRobot = new RenvaLin.BtGroupBox();
            this.checkBoxMultiPlateMode = new RenvaLin.BtCheckBox();
            this.checkBoxBarcode = new RenvaLin.BtCheckBox();
            this.checkBoxRobot = new RenvaLin.BtCheckBox();
            this.errorProviderTemperature = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox_General.SuspendLayout();
            this.panelPlateSpeed.SuspendLayout();
            this.groupBoxTemperature.SuspendLayout();
            this.groupBoxRobot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTemperature)).BeginInit();
            this.SuspendLayout();
            // 
            // Banner
            // 
            this.Banner.Size = new System.Drawing.Size(1090, 81);
            this.Banner.Subtitle = "Insert parameters for measurement.";
            this.Banner.Title = "General Page";
            // 
            // groupBox_General
            // 
            this.groupBox_General.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
            this.groupBox_General.CaptionOffset = new System.Drawing.Size(4, 12);
            this.groupBox_General.Controls.Add(this.panelPlateSpeed);
            this.groupBox_General.Controls.Add(this.comboBoxPlateType);
            this.groupBox_General.Controls.Add(this.lblPlateType);
            this.groupBox_General.Controls.Add(this.checkBoxKeepPlate);
            this.groupBox_General.Controls.Add(this.textBox_Prot_Name);
            this.groupBox_General.Controls.Add(this.checkBoxMeander);
            this.groupBox_General.Controls.Add(this.comboBox_Meas_Mode);
            this.groupBox_General.Controls.Add(this.label_Meas_Mode);
            this.groupBox_General.Controls.Add(this.label_Prot_Name);
            this.groupBox_General.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
            this.groupBox_General.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.groupBox_General.Font = new System.Drawing.Font("Open Sans", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_General.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.groupBox_General.Location = new System.Drawing.Point(24, 99);
            this.groupBox_General.Name = "groupBox_General";
            this.groupBox_General.Size = new System.Drawing.Size(1045, 260);
            this.groupBox_General.TabIndex = 0;
            this.groupBox_General.TabStop = false;
            this.groupBox_General.Text = "General";
            // 
            // panelPlateSpeed
            // 
            this.panelPlateSpeed.Controls.Add(this.radioButtonHigh);
            this.panelPlateSpeed.Controls.Add(this.label_Plate_Speed);
            this.panelPlateSpeed.Controls.Add(this.radioButtonLow);
            this.panelPlateSpeed.Controls.Add(this.radioButtonMedium);
            this.panelPlateSpeed.Location = new System.Drawing.Point(0, 121);
            this.panelPlateSpeed.Name = "panelPlateSpeed";
            this.panelPlateSpeed.Size = new System.Drawing.Size(784, 41);
            this.panelPlateSpeed.TabIndex = 5;
            // 
            // radioButtonHigh
            // 
            this.radioButtonHigh.AutoSize = true;
            this.radioButtonHigh.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonHigh.Location = new System.Drawing.Point(453, 8);
            this.radioButtonHigh.Name = "radioButtonHigh";
            this.radioButtonHigh.Size = new System.Drawing.Size(63, 26);
            this.radioButtonHigh.TabIndex = 3;
            this.radioButtonHigh.Text = "High";
            this.radioButtonHigh.UseVisualStyleBackColor = true;
            // 
            // label_Plate_Speed
            // 
            this.label_Plate_Speed.AutoSize = true;
            this.label_Plate_Speed.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.label_Plate_Speed.Font = new System.Drawing.Font("Open Sans", 12F);
            this.label_Plate_Speed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.label_Plate_Speed.Location = new System.Drawing.Point(6, 10);
            this.label_Plate_Speed.Name = "label_Plate_Speed";
            this.label_Plate_Speed.Size = new System.Drawing.Size(99, 22);
            this.label_Plate_Speed.TabIndex = 0;
            this.label_Plate_Speed.Text = "Plate Speed";
            // 
            // radioButtonLow
            // 
            this.radioButtonLow.AutoSize = true;
            this.radioButtonLow.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonLow.Location = new System.Drawing.Point(198, 8);
            this.radioButtonLow.Name = "radioButtonLow";
            this.radioButtonLow.Size = new System.Drawing.Size(58, 26);
            this.radioButtonLow.TabIndex = 1;
            this.radioButtonLow.TabStop = true;
            this.radioButtonLow.Text = "Low";
            this.radioButtonLow.UseVisualStyleBackColor = true;
            // 
            // radioButtonMedium
            // 
            this.radioButtonMedium.AutoSize = true;
            this.radioButtonMedium.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonMedium.Location = new System.Drawing.Point(312, 8);
            this.radioButtonMedium.Name = "radioButtonMedium";
            this.radioButtonMedium.Size = new System.Drawing.Size(90, 26);
            this.radioButtonMedium.TabIndex = 2;
            this.radioButtonMedium.Text = "Medium";
            this.radioButtonMedium.UseVisualStyleBackColor = true;
            // 
            // comboBoxPlateType
            // 
            this.comboBoxPlateType.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxPlateType.BackColor = System.Drawing.Color.White;
            this.comboBoxPlateType.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxPlateType.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBoxPlateType.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBoxPlateType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxPlateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPlateType.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxPlateType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxPlateType.FormattingEnabled = true;
            this.comboBoxPlateType.FrameColor = System.Drawing.Color.White;
            this.comboBoxPlateType.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxPlateType.Items.AddRange(new object[] {
            "Berthold 96",
            "Nunc 384",
            "Greiner 1536",
            "NUNC Multidish 48",
            "BD-Falcon 24",
            "NUNC Multidish 12",
            "NUNC Multidish 6"});
            this.comboBoxPlateType.Location = new System.Drawing.Point(198, 214);
            this.comboBoxPlateType.Name = "comboBoxPlateType";
            this.comboBoxPlateType.Size = new System.Drawing.Size(333, 30);
            this.comboBoxPlateType.TabIndex = 8;
            this.comboBoxPlateType.Visible = false;
            this.comboBoxPlateType.SelectedIndexChanged += new System.EventHandler(this.comboBoxPlateType_SelectedIndexChanged);
            // 
            // lblPlateType
            // 
            this.lblPlateType.AutoSize = true;
            this.lblPlateType.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblPlateType.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblPlateType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblPlateType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPlateType.Location = new System.Drawing.Point(6, 215);
            this.lblPlateType.Name = "lblPlateType";
            this.lblPlateType.Size = new System.Drawing.Size(88, 22);
            this.lblPlateType.TabIndex = 7;
            this.lblPlateType.Text = "PlateType:";
            this.lblPlateType.Visible = false;
            // 
            // checkBoxKeepPlate
            // 
            this.checkBoxKeepPlate.AutoSize = true;
            this.checkBoxKeepPlate.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxKeepPlate.BoxColor = System.Drawing.Color.White;
            this.checkBoxKeepPlate.BoxFrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
            this.checkBoxKeepPlate.BoxMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.checkBoxKeepPlate.DisabledBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.checkBoxKeepPlate.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.checkBoxKeepPlate.Font = new System.Drawing.Font("Open Sans", 12F);
            this.checkBoxKeepPlate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.checkBoxKeepPlate.Location = new System.Drawing.Point(6, 175);
            this.checkBoxKeepPlate.Name = "checkBoxKeepPlate";
            this.checkBoxKeepPlate.Size = new System.Drawing.Size(259, 26);
            this.checkBoxKeepPlate.TabIndex = 6;
            this.checkBoxKeepPlate.Text = "Keep Plate after Measurement";
            this.checkBoxKeepPlate.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxKeepPlate.UseVisualStyleBackColor = false;
            // 
            // textBox_Prot_Name
            // 
            this.textBox_Prot_Name.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.textBox_Prot_Name.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.textBox_Prot_Name.BorderStyle = BorderStyle.None;
            textBox_Prot_Name.FrameMouseOverColor = Color.Empty;
            this.textBox_Prot_Name.LeftRightTextMargin = 5;
            this.textBox_Prot_Name.Location = new System.Drawing.Point(197, 46);
            this.textBox_Prot_Name.Name = "textBox_Prot_Name";
            this.textBox_Prot_Name.SelectionBorderWidth = 1;
            this.textBox_Prot_Name.Size = new System.Drawing.Size(587, 30);
            this.textBox_Prot_Name.TabIndex = 1;
            this.textBox_Prot_Name.Text = "Default";
            this.textBox_Prot_Name.Watermark = "";
            this.textBox_Prot_Name.TextChanged += new System.EventHandler(this.textBox_Prot_Name_TextChanged);
            this.textBox_Prot_Name.Leave += new System.EventHandler(this.textBox_Prot_Name_Leave);
            // 
            // checkBoxMeander
            // 
            this.checkBoxMeander.AutoSize = true;
            this.checkBoxMeander.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxMeander.BoxColor = System.Drawing.Color.White;
            this.checkBoxMeander.BoxFrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
            this.checkBoxMeander.BoxMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.checkBoxMeander.DisabledBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.checkBoxMeander.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.checkBoxMeander.Font = new System.Drawing.Font("Open Sans", 12F);
            this.checkBoxMeander.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.checkBoxMeander.Location = new System.Drawing.Point(434, 89);
            this.checkBoxMeander.Name = "checkBoxMeander";
            this.checkBoxMeander.Size = new System.Drawing.Size(97, 26);
            this.checkBoxMeander.TabIndex = 4;
            this.checkBoxMeander.Text = "Meander";
            this.checkBoxMeander.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxMeander.UseVisualStyleBackColor = false;
            this.checkBoxMeander.CheckedChanged += new System.EventHandler(this.checkBoxMeander_CheckedChanged);
            // 
            // comboBox_Meas_Mode
            // 
            this.comboBox_Meas_Mode.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBox_Meas_Mode.BackColor = System.Drawing.Color.White;
            this.comboBox_Meas_Mode.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBox_Meas_Mode.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBox_Meas_Mode.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBox_Meas_Mode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBox_Meas_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Meas_Mode.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBox_Meas_Mode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBox_Meas_Mode.FormattingEnabled = true;
            this.comboBox_Meas_Mode.FrameColor = System.Drawing.Color.White;
            this.comboBox_Meas_Mode.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBox_Meas_Mode.Items.AddRange(new object[] {
            "by column",
            "by row"});
            this.comboBox_Meas_Mode.Location = new System.Drawing.Point(195, 87);
            this.comboBox_Meas_Mode.Name = "comboBox_Meas_Mode";
            this.comboBox_Meas_Mode.Size = new System.Drawing.Size(219, 30);
            this.comboBox_Meas_Mode.TabIndex = 3;
            this.comboBox_Meas_Mode.SelectedIndexChanged += new System.EventHandler(this.comboBox_Meas_Mode_SelectedIndexChanged);
            // 
            // label_Meas_Mode
            // 
            this.label_Meas_Mode.AutoSize = true;
            this.label_Meas_Mode.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.label_Meas_Mode.Font = new System.Drawing.Font("Open Sans", 12F);
            this.label_Meas_Mode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.label_Meas_Mode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Meas_Mode.Location = new System.Drawing.Point(6, 90);
            this.label_Meas_Mode.Name = "label_Meas_Mode";
            this.label_Meas_Mode.Size = new System.Drawing.Size(179, 22);
            this.label_Meas_Mode.TabIndex = 2;
            this.label_Meas_Mode.Text = "Measuring orientation";
            // 
            // label_Prot_Name
            // 
            this.label_Prot_Name.AutoSize = true;
            this.label_Prot_Name.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.label_Prot_Name.Font = new System.Drawing.Font("Open Sans", 12F);
            this.label_Prot_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.label_Prot_Name.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Prot_Name.Location = new System.Drawing.Point(6, 54);
            this.label_Prot_Name.Name = "label_Prot_Name";
            this.label_Prot_Name.Size = new System.Drawing.Size(122, 22);
            this.label_Prot_Name.TabIndex = 0;
            this.label_Prot_Name.Text = "Protocol name";
            // 
            // groupBoxTemperature
            // 
            this.groupBoxTemperature.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
            this.groupBoxTemperature.CaptionOffset = new System.Drawing.Size(4, 12);
            this.groupBoxTemperature.Controls.Add(this.lblTemperatureUnit);
            this.groupBoxTemperature.Controls.Add(this.txtBoxTemperature);
            this.groupBoxTemperature.Controls.Add(this.checkBoxTemperature);
            this.groupBoxTemperature.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
            this.groupBoxTemperature.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.groupBoxTemperature.Font = new System.Drawing.Font("Open Sans", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxTemperature.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.groupBoxTemperature.Location = new System.Drawing.Point(24, 374);
            this.groupBoxTemperature.Name = "groupBoxTemperature";
            this.groupBoxTemperature.Size = new System.Drawing.Size(1045, 100);
            this.groupBoxTemperature.TabIndex = 1;
            this.groupBoxTemperature.TabStop = false;
            this.groupBoxTemperature.Text = "Temperature Control";
            // 
            // lblTemperatureUnit
            // 
            this.lblTemperatureUnit.AutoSize = true;
            this.lblTemperatureUnit.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblTemperatureUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblTemperatureUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblTemperatureUnit.Location = new System.Drawing.Point(268, 55);
            this.lblTemperatureUnit.Name = "lblTemperatureUnit";
            this.lblTemperatureUnit.Size = new System.Drawing.Size(70, 22);
            this.lblTemperatureUnit.TabIndex = 2;
            this.lblTemperatureUnit.Text = "°Celsius";
            // 
            // txtBoxTemperature
            // 
            txtBoxTemperature.FrameMouseOverColor = Color.Empty;
            this.txtBoxTemperature.LeftRightTextMargin = 5;
            this.txtBoxTemperature.Location = new System.Drawing.Point(141, 50);
            this.txtBoxTemperature.Name = "txtBoxTemperature";
            this.txtBoxTemperature.SelectionBorderWidth = 1;
            this.txtBoxTemperature.Size = new System.Drawing.Size(116, 31);
            this.txtBoxTemperature.TabIndex = 0;
            this.txtBoxTemperature.Watermark = null;
            this.txtBoxTemperature.Validated += new System.EventHandler(this.txtBoxTemperature_Validated);
            // 
            // checkBoxTemperature
            // 
            this.checkBoxTemperature.AutoSize = true;
            this.checkBoxTemperature.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxTemperature.BoxColor = System.Drawing.Color.White;
            this.checkBoxTemperature.BoxFrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
            this.checkBoxTemperature.BoxMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.checkBoxTemperature.DisabledBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.checkBoxTemperature.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.checkBoxTemperature.Font = new System.Drawing.Font("Open Sans", 12F);
            this.checkBoxTemperature.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.checkBoxTemperature.Location = new System.Drawing.Point(6, 52);
            this.checkBoxTemperature.Name = "checkBoxTemperature";
            this.checkBoxTemperature.Size = new System.Drawing.Size(129, 26);
            this.checkBoxTemperature.TabIndex = 0;
            this.checkBoxTemperature.Text = "Temperature";
            this.checkBoxTemperature.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxTemperature.UseVisualStyleBackColor = false;
            this.checkBoxTemperature.CheckedChanged += new System.EventHandler(this.checkBoxTemperature_CheckedChanged);
            // 
            // groupBoxRobot
            // 
            this.groupBoxRobot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
            this.groupBoxRobot.CaptionOffset = new System.Drawing.Size(0, 0);
            this.groupBoxRobot.Controls.Add(this.checkBoxMultiPlateMode);
            this.groupBoxRobot.Controls.Add(this.checkBoxBarcode);
            this.groupBoxRobot.Controls.Add(this.checkBoxRobot);
            this.groupBoxRobot.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
            this.groupBoxRobot.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.groupBoxRobot.Enabled = false;
            this.groupBoxRobot.Font = new System.Drawing.Font("Open Sans", 12F);
            this.groupBoxRobot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.groupBoxRobot.Location = new System.Drawing.Point(24, 488);
            this.groupBoxRobot.Name = "groupBoxRobot";
            this.groupBoxRobot.Size = new System.Drawing.Size(1045, 53);
            this.groupBoxRobot.TabIndex = 2;
            this.groupBoxRobot.TabStop = false;
            // 
            // checkBoxMultiPlateMode
            // 
            this.checkBoxMultiPlateMode.AutoSize = true;
            this.checkBoxMultiPlateMode.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxMultiPlateMode.BoxColor = System.Drawing.Color.White;
            this.checkBoxMultiPlateMode.BoxFrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
            this.checkBoxMultiPlateMode.BoxMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.checkBoxMultiPlateMode.DisabledBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.checkBoxMultiPlateMode.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.checkBoxMultiPlateMode.Font = new System.Drawing.Font("Open Sans", 12F);
            this.checkBoxMultiPlateMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.checkBoxMultiPlateMode.Location = new System.Drawing.Point(339, 14);
            this.checkBoxMultiPlateMode.Name = "checkBoxMultiPlateMode";
            this.checkBoxMultiPlateMode.Size = new System.Drawing.Size(225, 26);
            this.checkBoxMultiPlateMode.TabIndex = 3;
            this.checkBoxMultiPlateMode.Text = "Multi Plate Data File Mode";
            this.checkBoxMultiPlateMode.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxMultiPlateMode.UseVisualStyleBackColor = false;
            // 
            // checkBoxBarcode
            // 
            this.checkBoxBarcode.AutoSize = true;
            this.checkBoxBarcode.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxBarcode.BoxColor = System.Drawing.Color.White;
            this.checkBoxBarcode.BoxFrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
            this.checkBoxBarcode.BoxMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.checkBoxBarcode.DisabledBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.checkBoxBarcode.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.checkBoxBarcode.Font = new System.Drawing.Font("Open Sans", 12F);
            this.checkBoxBarcode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.checkBoxBarcode.Location = new System.Drawing.Point(165, 14);
            this.checkBoxBarcode.Name = "checkBoxBarcode";
            this.checkBoxBarcode.Size = new System.Drawing.Size(92, 26);
            this.checkBoxBarcode.TabIndex = 1;
            this.checkBoxBarcode.Text = "Barcode";
            this.checkBoxBarcode.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxBarcode.UseVisualStyleBackColor = false;
            // 
            // checkBoxRobot
            // 
            this.checkBoxRobot.AutoSize = true;
            this.checkBoxRobot.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxRobot.BoxColor = System.Drawing.Color.White;
            this.checkBoxRobot.BoxFrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
            this.checkBoxRobot.BoxMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.checkBoxRobot.DisabledBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.checkBoxRobot.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.checkBoxRobot.Font = new System.Drawing.Font("Open Sans", 12F);
            this.checkBoxRobot.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.checkBoxRobot.Location = new System.Drawing.Point(6, 14);
            this.checkBoxRobot.Name = "checkBoxRobot";
            this.checkBoxRobot.Size = new System.Drawing.Size(75, 26);
            this.checkBoxRobot.TabIndex = 0;
            this.checkBoxRobot.Text = "Robot";
            this.checkBoxRobot.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxRobot.UseVisualStyleBackColor = false;
            // 
            // errorProviderTemperature
            // 
            this.errorProviderTemperature.ContainerControl = this;
            // 
            // GeneralPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.Controls.Add(this.groupBoxRobot);
            this.Controls.Add(this.groupBoxTemperature);
            this.Controls.Add(this.groupBox_General);
            this.Name = "GeneralPage";
            this.Size = new System.Drawing.Size(1090, 660);
            this.SetActive += new System.ComponentModel.CancelEventHandler(this.GeneralPage_SetActive);
            this.WizardNext += new UI.WizardPageEventHandler(this.GeneralPage_WizardNext);
            this.WizardBack += new UI.WizardPageEventHandler(this.GeneralPage_WizardBack);
            this.Load += new System.EventHandler(this.GeneralPage_Load);
            this.Controls.SetChildIndex(this.Banner, 0);
            this.Controls.SetChildIndex(this.groupBox_General, 0);
            this.Controls.SetChildIndex(this.groupBoxTemperature, 0);
            this.Controls.SetChildIndex(this.groupBoxRobot, 0);
            this.groupBox_General.ResumeLayout(false);
            this.groupBox_General.PerformLayout();
            this.panelPlateSpeed.ResumeLayout(false);
            this.panelPlateSpeed.PerformLayout();
            this.groupBoxTemperature.ResumeLayout(false);
            this.groupBoxTemperature.PerformLayout();
            this.groupBoxRobot.ResumeLayout(false);
            this.groupBoxRobot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTemperature)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
