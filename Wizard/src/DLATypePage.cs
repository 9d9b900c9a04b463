/*
 * Lets the user pick one of four multilabel calculation types for a protocol. When the page
 * becomes active, the protocol's DLAType code (0 to 3) checks the matching radio button. On Next
 * or Back, storeValues turns the checked button back into that code and writes it to the protocol.
 * The handlers rely on protocol, which only the MainPara constructor sets.
 */
using RenvaLin;
using ParaLayer;

namespace Wizard
{
	/// <summary>
	/// Summary description for DLATypePage.
	/// </summary>
	public class DLATypePage : Wizard.UI.InternalWizardPage
	{
		private ParaLayer.MainPara mainPara;
		private Protocol protocol;
		/// <summary>
		/// Code mapping is 0 Lab1_div_Lab2, 1 Lab2_div_Lab1, 2 Lab1_sub_Lab2 and 3 Lab2_sub_Lab1.
		/// SetActive and storeValues must keep this same mapping.
		/// </summary>
		private short m_sDLAType;
		private System.ComponentModel.IContainer components;
		private BtGroupBox groupBox_Calculation;
		private BtRadioButton radioButton_Lab2_sub_Lab1;
		private BtRadioButton radioButton_Lab1_sub_Lab2;
		private BtRadioButton radioButton_Lab2_div_Lab1;
		private BtRadioButton radioButton_Lab1_div_Lab2;
		private System.Windows.Forms.ToolTip toolTip1;
		private BtPictureBox pictureBox_Info_DLA_Calc;

		public DLATypePage()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		// DLATypePage
		// ----------------------------------------
		public DLATypePage(object o)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			mainPara = (MainPara) o;
			protocol = mainPara.protocol;
		}

		/// <summary>
		/// A DLAType outside 0 to 3 checks no button, so whichever button was already checked stays
		/// checked.
		/// </summary>
		private void DLATypePage_SetActive(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Get latest value
			m_sDLAType = protocol.DLAType;

			// Set Calculation
			if(m_sDLAType == 0)
				radioButton_Lab1_div_Lab2.Checked = true;
			else if(m_sDLAType == 1)
				radioButton_Lab2_div_Lab1.Checked = true;
			else if(m_sDLAType == 2)
				radioButton_Lab1_sub_Lab2.Checked = true;
			else if(m_sDLAType == 3)
				radioButton_Lab2_sub_Lab1.Checked = true;

			SetWizardButtons(Wizard.UI.WizardButtons.Next | Wizard.UI.WizardButtons.Back);
		}

		// DLATypePage_WizardNext
		// ---------------------------------
		private void DLATypePage_WizardNext(object sender, Wizard.UI.WizardPageEventArgs e)
		{
			storeValues();
		}

		// DLATypePage_WizardBack
		// ---------------------------------
		private void DLATypePage_WizardBack(object sender, Wizard.UI.WizardPageEventArgs e)
		{
			// Saving on Back as well as Next keeps the choice whichever way the user leaves the
			// page.
			storeValues();
		}

		// storeValues
		// ------------------------
		private void storeValues()
		{
			// If no button is checked, m_sDLAType keeps the value read in SetActive, so the
			// protocol gets its own value back. For example, a DLAType of 3 with nothing checked
			// stays 3.
			if(radioButton_Lab1_div_Lab2.Checked == true)
				m_sDLAType = 0;
			else if(radioButton_Lab2_div_Lab1.Checked == true)
				m_sDLAType = 1;
			else if(radioButton_Lab1_sub_Lab2.Checked == true)
				m_sDLAType = 2;
			else if(radioButton_Lab2_sub_Lab1.Checked == true)
				m_sDLAType = 3;

			protocol.DLAType = m_sDLAType;
		}
	
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container, which holds toolTip1, is disposed only on an explicit Dispose call,
			// not from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DLATypePage));
			this.groupBox_Calculation = new RenvaLin.BtGroupBox();
			this.pictureBox_Info_DLA_Calc = new RenvaLin.BtPictureBox();
			this.radioButton_Lab2_sub_Lab1 = new RenvaLin.BtRadioButton();
			this.radioButton_Lab1_sub_Lab2 = new RenvaLin.BtRadioButton();
			this.radioButton_Lab2_div_Lab1 = new RenvaLin.BtRadioButton();
			this.radioButton_Lab1_div_Lab2 = new RenvaLin.BtRadioButton();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.groupBox_Calculation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_Info_DLA_Calc)).BeginInit();
			this.SuspendLayout();
			//
			// Banner
			//
			resources.ApplyResources(this.Banner, "Banner");
			this.Banner.Subtitle = "Select type of calculation of Multilabel Measurements.";
			this.Banner.Title = "Multilabel Calculation Page";
			//
			// groupBox_Calculation
			//
			this.groupBox_Calculation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
			this.groupBox_Calculation.CaptionOffset = new System.Drawing.Size(3, 12);
			this.groupBox_Calculation.Controls.Add(this.pictureBox_Info_DLA_Calc);
			this.groupBox_Calculation.Controls.Add(this.radioButton_Lab2_sub_Lab1);
			this.groupBox_Calculation.Controls.Add(this.radioButton_Lab1_sub_Lab2);
			this.groupBox_Calculation.Controls.Add(this.radioButton_Lab2_div_Lab1);
			this.groupBox_Calculation.Controls.Add(this.radioButton_Lab1_div_Lab2);
			this.groupBox_Calculation.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(236)))), ((int)(((byte)(244)))));
			this.groupBox_Calculation.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			resources.ApplyResources(this.groupBox_Calculation, "groupBox_Calculation");
			this.groupBox_Calculation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.groupBox_Calculation.Name = "groupBox_Calculation";
			this.groupBox_Calculation.TabStop = false;
			//
			// pictureBox_Info_DLA_Calc
			//
			this.pictureBox_Info_DLA_Calc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.pictureBox_Info_DLA_Calc.Image = global::Wizard.Properties.Resources.white_question;
			resources.ApplyResources(this.pictureBox_Info_DLA_Calc, "pictureBox_Info_DLA_Calc");
			this.pictureBox_Info_DLA_Calc.IsHelp = false;
			this.pictureBox_Info_DLA_Calc.Name = "pictureBox_Info_DLA_Calc";
			this.pictureBox_Info_DLA_Calc.TabStop = false;
			this.toolTip1.SetToolTip(this.pictureBox_Info_DLA_Calc, resources.GetString("pictureBox_Info_DLA_Calc.ToolTip"));
			//
			// radioButton_Lab2_sub_Lab1
			//
			resources.ApplyResources(this.radioButton_Lab2_sub_Lab1, "radioButton_Lab2_sub_Lab1");
			this.radioButton_Lab2_sub_Lab1.Name = "radioButton_Lab2_sub_Lab1";
			this.radioButton_Lab2_sub_Lab1.TabStop = true;
			this.radioButton_Lab2_sub_Lab1.UseVisualStyleBackColor = true;
			//
			// radioButton_Lab1_sub_Lab2
			//
			resources.ApplyResources(this.radioButton_Lab1_sub_Lab2, "radioButton_Lab1_sub_Lab2");
			this.radioButton_Lab1_sub_Lab2.Name = "radioButton_Lab1_sub_Lab2";
			this.radioButton_Lab1_sub_Lab2.TabStop = true;
			this.radioButton_Lab1_sub_Lab2.UseVisualStyleBackColor = true;
			//
			// radioButton_Lab2_div_Lab1
			//
			resources.ApplyResources(this.radioButton_Lab2_div_Lab1, "radioButton_Lab2_div_Lab1");
			this.radioButton_Lab2_div_Lab1.Name = "radioButton_Lab2_div_Lab1";
			this.radioButton_Lab2_div_Lab1.TabStop = true;
			this.radioButton_Lab2_div_Lab1.UseVisualStyleBackColor = true;
			//
			// radioButton_Lab1_div_Lab2
			//
			resources.ApplyResources(this.radioButton_Lab1_div_Lab2, "radioButton_Lab1_div_Lab2");
			this.radioButton_Lab1_div_Lab2.Name = "radioButton_Lab1_div_Lab2";
			this.radioButton_Lab1_div_Lab2.TabStop = true;
			this.radioButton_Lab1_div_Lab2.UseVisualStyleBackColor = true;
			//
			// toolTip1
			//
			this.toolTip1.AutoPopDelay = 20000;
			this.toolTip1.InitialDelay = 500;
			this.toolTip1.IsBalloon = true;
			this.toolTip1.ReshowDelay = 100;
			this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.toolTip1.ToolTipTitle = "Note";
			//
			// DLATypePage
			//
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox_Calculation);
			this.Name = "DLATypePage";
			this.SetActive += new System.ComponentModel.CancelEventHandler(this.DLATypePage_SetActive);
			this.WizardNext += new Wizard.UI.WizardPageEventHandler(this.DLATypePage_WizardNext);
			this.WizardBack += new Wizard.UI.WizardPageEventHandler(this.DLATypePage_WizardBack);
			this.Controls.SetChildIndex(this.groupBox_Calculation, 0);
			this.Controls.SetChildIndex(this.Banner, 0);
			this.groupBox_Calculation.ResumeLayout(false);
			this.groupBox_Calculation.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_Info_DLA_Calc)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
