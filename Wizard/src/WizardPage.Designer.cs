using System;
using System.ComponentModel;
using System.Windows.Forms;
using Wizard.UI;
using Utilities;

namespace Wizard
{
    public class WizardPage : InternalWizardPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;


        /// <summary>
        /// Digits to display
        /// </summary>
        private int m_nDigits = 2;
        public int Digits
        {
            get { return m_nDigits; }
            set { m_nDigits = value; }
        }

        // binding source
        protected BindingSource BindingData = new BindingSource();        

        public WizardPage()
        {
            InitializeComponent();
        }

        #region Area for OEM data bindings
        /// <summary> 
        /// checked data binds
        /// </summary>
        protected void BindChecked(Control ctrl, string dataMember)
        {
            ctrl.DataBindings.Add("Checked", BindingData, dataMember);
        }

        /// <summary> 
        /// Text data binds
        /// </summary>
        protected void BindText(Control ctrl, string dataMember)
        {
            ctrl.DataBindings.Add("Text", BindingData, dataMember);
        }

        /// <summary> 
        /// Int data binds
        /// </summary>
        protected void BindInt(Control ctrl, string dataMember)
        {
            ctrl.DataBindings.Add("Text", BindingData, dataMember);
            ctrl.DataBindings[0].Format += new ConvertEventHandler(IntToText);
            ctrl.DataBindings[0].Parse += new ConvertEventHandler(TextToInt);
        }

        /// <summary> 
        /// Double data binds
        /// </summary>
        protected void BindDouble(Control ctrl, string dataMember)
        {
            ctrl.DataBindings.Add("Text", BindingData, dataMember);
            ctrl.DataBindings[0].Format += new ConvertEventHandler(DoubleToText);
            ctrl.DataBindings[0].Parse += new ConvertEventHandler(TextToDouble);
        }

        /// <summary> 
        /// Decimal data binds
        /// </summary>
        protected void BindDecimal(Control ctrl, string dataMember)
        {
            ctrl.DataBindings.Add("Text", BindingData, dataMember);
            ctrl.DataBindings[0].Format += new ConvertEventHandler(DecimalToText);
            ctrl.DataBindings[0].Parse += new ConvertEventHandler(TextToDecimal);
        }

        /// <summary> 
        /// Bind Value
        /// </summary>
        protected void BindValue(Control ctrl, string dataMember)
        {
            try
            {
                ctrl.DataBindings.Add("Value", BindingData, dataMember, true, DataSourceUpdateMode.OnPropertyChanged);
            }
            catch (Exception e)
            {
                Console.WriteLine("The process failed: {0}", e.ToString());
            }
        }

        protected virtual void IntToText(object sender,
            ConvertEventArgs cevent)
        {
            if (cevent.DesiredType != typeof(string))
            {
                return;
            }

            cevent.Value = ((int)cevent.Value).ToString("0");
        }

        protected void FormatText(object sender,
            ConvertEventArgs cevent)
        {
            // The method converts only to string type. Test this using the DesiredType.
            if (cevent.DesiredType != typeof(string))
            {
                return;
            }

            cevent.Value = cevent.Value;
        }

        protected void ParseText(object sender,
            ConvertEventArgs cevent)
        {
            // The method converts back to Text type. Test this using the DesiredType.
            if (cevent.DesiredType != typeof(string))
            {
                return;
            }

            cevent.Value = cevent.Value;
        }

        protected void DecimalToText(object sender,
            ConvertEventArgs cevent)
        {
            if (cevent.DesiredType != typeof(string))
            {
                return;
            }

            cevent.Value = ((decimal)cevent.Value).ToString("f" + Digits, Constants.OSCultureInfo);
        }

        protected void DoubleToText(object sender,
            ConvertEventArgs cevent)
        {
            // The method converts only to string type. Test this using the DesiredType.
            if (cevent.DesiredType != typeof(string))
            {
                return;
            }

            // change digits when time editbox
            if (((Binding)sender).Control.Name.Contains("Delay"))
            {
                Digits = 1;
            }       

            cevent.Value = ((double)cevent.Value).ToString("f" + Digits, Constants.OSCultureInfo);
            
            Digits = 2;
        }

        protected void TextToInt(object sender,
            ConvertEventArgs cevent)
        {
            if (cevent.DesiredType != typeof(int))
            {
                return;
            }

            cevent.Value = Convert.ToInt32(cevent.Value.ToString());
        }

        protected void TextToDecimal(object sender,
            ConvertEventArgs cevent)
        {
            if (cevent.DesiredType != typeof(decimal))
            {
                return;
            }

            cevent.Value = Convert.ToDecimal(cevent.Value, Constants.OSCultureInfo);
        }

        protected void TextToDouble(object sender, 
            ConvertEventArgs cevent) 
        {
            if (cevent.DesiredType != typeof(double))
            {
                return;
            }

            cevent.Value = Convert.ToDouble(cevent.Value, Constants.OSCultureInfo);   
        }
        #endregion 

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Area for OEM generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // WizardPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "WizardPage";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
