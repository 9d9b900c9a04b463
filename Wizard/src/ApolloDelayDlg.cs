/*
 * Adapts the delay dialog to the Apollo device. Each load hides the operation-mode panel, marks
 * the step as by plate, lowers the minimum duration to 1 s, and refreshes the range label and the
 * duration text. Confirming runs the base OK handling and then resets the measurement mode to 0.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ParaLayer;
using Wizard.UI;
using Utilities;

namespace Wizard
{
    /// <summary>
    /// Summary description for ApolloDelayDlg.
    /// </summary>
    public class ApolloDelayDlg : DelayDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ApolloDelayDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Unlike the other Apollo dialogs, this constructor passes the object to the base
        /// constructor instead of assigning it here.
        /// </summary>
        public ApolloDelayDlg(Object o)
            : base(o)
        {
            InitializeComponent();
        }

        protected override void DelayDlg_Load(object sender, EventArgs e)
        {
            base.DelayDlg_Load(sender, e);
            customize();
        }

        protected override void btnOk_Click(object sender, EventArgs e)
        {
            base.btnOk_Click(sender, e);
            /* For the correct calculation in the protocol screen */
            ((ProtocolObj)Obj).MeasMode = 0;
        }

        public void customize()
        {
            // ByPlate is written to the object on every load, before the user confirms or cancels.
            panelOperationMode.Visible = false;
            ((ProtocolObj)Obj).ByPlate = true;
            TimeMin = 1;
            // TimeMin is formatted with no decimals in the OS culture and TimeMax with default
            // formatting. With TimeMin 1, the label starts "(1 - ".
            lblDurationRange.Text = String.Format("({0} - {1} s)", TimeMin.ToString("f0", Constants.OSCultureInfo), TimeMax.ToString());
            // The duration is shown rounded to whole seconds, so a stored 2.6 appears as "3".
            txtBoxDuration.Text = Obj.Duration.ToString("f0", Constants.OSCultureInfo);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
