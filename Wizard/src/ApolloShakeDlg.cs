/*
 * Adapts the shake dialog to the Apollo device, which keeps its shake time and width on the
 * ApolloShakeObj instead of the base duration and diameter. Load fills the duration, speed and
 * width controls from the object, seeding defaults when ShakeDuration is 0. customize then hides
 * the free diameter entry and shows the fixed width choices. OK parses the duration as whole
 * seconds and writes speed, width, type, mode and the repeat flag back, without calling the base
 * handler.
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
    /// Summary description for ApolloShakeDlg.
    /// </summary>
    public class ApolloShakeDlg : ShakeDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ApolloShakeDlg()
        {
            InitializeComponent();
        }

        public ApolloShakeDlg(Object o)
        {
            InitializeComponent();
            // The argument must be an ApolloShakeObj, and its MainPara becomes the dialog's
            // mainPara.
            Obj = (ApolloShakeObj)o;
            mainPara = ((ProtocolObj)Obj).MainPara;
        }

        /// <summary>
        /// Duration is fixed at 1.0; the real time goes into ShakeDuration, in whole seconds.
        /// </summary>
        protected override void btnOk_Click(object sender, EventArgs e)
        {
            uint duration;
            // Only non-negative whole numbers parse. Text such as "2.5", "-1" or an empty box
            // keeps the dialog open with DialogResult None and changes nothing on the object.
            if (!uint.TryParse(txtBoxDuration.Text, out duration))
            {
                base.DialogResult = DialogResult.None;
                return;
            }
            ((ShakeObj)(ApolloShakeObj)Obj).Duration = 1.0;
            ((ApolloShakeObj)Obj).ShakeDuration = duration;
            // Speed codes are 1 for slow, 2 for normal and 3 for fast. If no button is checked,
            // Speed keeps its old value.
            if (radioButtonSlow.Checked == true)
            {
                ((ShakeObj)(ApolloShakeObj)Obj).Speed = 1;
            }
            else if (radioButtonNormal.Checked == true)
            {
                ((ShakeObj)(ApolloShakeObj)Obj).Speed = 2;
            }
            else if (radioButtonFast.Checked == true)
            {
                ((ShakeObj)(ApolloShakeObj)Obj).Speed = 3;
            }

            // Width codes are 1 for narrow, 2 for middle and 3 for wide. Type and measurement mode
            // are then reset to 0 whatever was chosen.
            if (rbtnDiameterNarrow.Checked == true)
                ((ApolloShakeObj)Obj).ShakeWidth = 1;
            else if (rbtnDiameterMiddle.Checked == true)
                ((ApolloShakeObj)Obj).ShakeWidth = 2;
            else if (rbtnDiameterWide.Checked == true)
                ((ApolloShakeObj)Obj).ShakeWidth = 3;
            ((ShakeObj)(ApolloShakeObj)Obj).Type = 0;
            ((ProtocolObj)(ApolloShakeObj)Obj).MeasMode = 0;
            ((ShakeObj)(ApolloShakeObj)Obj).RepeatedOper = checkBoxRepeatedOper.Checked;
        }

        protected override void ShakeDlg_Load(object sender, EventArgs e)
        {
            // Object-dependent setup is skipped in the designer, while customize below runs in
            // both cases.
            if (!this.DesignMode)
            {
                btnCancel.Location = new Point(363, 45);
                TimeMin = 1;
                TimeMax = 3600.0;
                // A ShakeDuration of 0 is treated as unset, so a duration of 1 s, width 1,
                // diameter 0.1 and mode 0 are seeded. Because OK accepts "0", a saved zero
                // duration is reset to these defaults on the next load.
                if (((ApolloShakeObj)Obj).ShakeDuration == 0)
                {
                    ((ApolloShakeObj)Obj).ShakeDuration = 1;
                    ((ApolloShakeObj)Obj).ShakeWidth = 1;
                    Obj.Diameter = 0.1;
                    ((ProtocolObj)Obj).MeasMode = 0;
                }
                txtBoxDuration.Text = ((ApolloShakeObj)Obj).ShakeDuration.ToString();
                // With TimeMin 1 and TimeMax 3600, this shows "(1 - 3600 s)".
                lblDurationRange.Text = String.Format("({0} - {1} s)", TimeMin.ToString("f0", Constants.OSCultureInfo), TimeMax.ToString());
                // Speed values outside 1 to 3 leave the radio buttons as the designer set them,
                // and the width mapping below behaves the same way.
                if (Obj.Speed == 1)
                {
                    radioButtonSlow.Checked = true;
                }
                else if (Obj.Speed == 2)
                {
                    radioButtonNormal.Checked = true;
                }
                else if (Obj.Speed == 3)
                {
                    radioButtonFast.Checked = true;
                }
                if (((ApolloShakeObj)Obj).ShakeWidth == 1)
                    rbtnDiameterNarrow.Checked = true;
                else if (((ApolloShakeObj)Obj).ShakeWidth == 2)
                    rbtnDiameterMiddle.Checked = true;
                else if (((ApolloShakeObj)Obj).ShakeWidth == 3)
                    rbtnDiameterWide.Checked = true;
                checkBoxRepeatedOper.Checked = ((ShakeObj)(ApolloShakeObj)Obj).RepeatedOper;
            }

            customize();
        }

        /// <summary>
        /// Method to customize the dialog window for the Apollo instrument.
        /// </summary>
        public void customize()
        {
            lblDiameterRange.Visible = false;
            txtBoxDiameter.Visible = false;
            panelDiameterFix.Visible = true;
            panelDiameterFix.Enabled = true;
            panelType.Visible = false;
            panelOperationMode.Visible = false;
            // Moves the fixed width panel up by 185 after the free diameter entry, type and
            // operation-mode panels are hidden.
            moveControl(panelDiameterFix, 0, -185);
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
