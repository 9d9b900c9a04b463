using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ParaLayer;
using Utilities;
using Xunit;

namespace Wizard.Tests
{
    // Constants.MprIniPath/Ident and DeviceOptions are process-wide, and the forms need one thread.
    [CollectionDefinition("WizardDialogs", DisableParallelization = true)]
    public class WizardDialogsCollection { }

    /// <summary>
    /// The older Dialog-based step dialogs MeasurementPage opens for devices outside its Ex list, and
    /// the device-specific ones it finds by name ("Wizard." + device + dialog), each over the step
    /// object the page builds for it, closed with OK.
    /// </summary>
    [Collection("WizardDialogs")]
    public class DialogsTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public DialogsTests()
        {
            Directory.CreateDirectory(dir);
            string ini = Path.Combine(dir, "Mpr.ini");
            File.WriteAllText(ini, "[Device32Nrm1]\r\nDisp1=1\r\nVol1=500\r\nMinVol1=20\r\n" +
                "[FilterSlide]\r\nSlideID1=1,Emission filter wheel A,1,65,8\r\nSlideID2=2,Excitation filter slide A,2,65,5\r\n" +
                "SlideID3=3,Emission filter wheel B,1,66,8\r\n" +
                "[Filter]\r\nFilterID1=1,Lumi 450,L450,0,1,2,32\r\nFilterID2=2,Lumi 560,L560,0,3,4,32\r\n" +
                "FilterID3=3,Fluo 485,F485,0,1,3,16\r\nFilterID4=4,Abs 405,A405,1,2,5,66\r\n");
            Constants.Ident = 0;
            Constants.MprIniPath = ini;
            DeviceOptions.IniPath = ini;
            DeviceOptions.DeviceName = "Device32Nrm1";
        }

        public void Dispose()
        {
            Constants.MprIniPath = "";
            DeviceOptions.IniPath = null;
            Directory.Delete(dir, true);
        }

        [Theory]
        [InlineData("", "LabelObj", "LabelDlg", OperationTypes.MOT_LABEL, "txtBoxName", "Edited", "Name", "Edited")]
        [InlineData("", "ExtKineticsObj", "KineticsDlg", OperationTypes.MOT_KINETIC, "txtBoxName", "Edited", "Name", "Edited")]
        [InlineData("", "LumiScanObj", "ScanDlg", OperationTypes.MOT_SCANNING, "txtBoxName", "Edited", "Name", "Edited")]
        [InlineData("", "RepeatedObj", "RepeatedDlg", OperationTypes.MOT_REPEATED, "txtBoxName", "Edited", "Name", "Edited")]
        [InlineData("", "AbsorbanceObj", "AbsorbanceDlg", OperationTypes.MOT_ABSORBANCE, "txtBoxName", "Edited", "Name", "Edited")]
        [InlineData("", "ExtAbsorbanceKineticsObj", "AbsorbanceKineticsDlg", OperationTypes.MOT_ABSORBANCE_KINETIC, "txtBoxName", "Edited", "Name", "Edited")]
        [InlineData("", "AbsorbanceScanObj", "AbsorbanceScanDlg", OperationTypes.MOT_ABSORBANCE_SCANNING, "txtBoxName", "Edited", "Name", "Edited")]
        [InlineData("", "AbsorbanceRepeatedObj", "AbsorbanceRepeatedDlg", OperationTypes.MOT_ABSORBANCE_REPEATED, "txtBoxName", "Edited", "Name", "Edited")]
        [InlineData("", "ShakeObj", "ShakeDlg", OperationTypes.MOT_SHAKE, "txtBoxDuration", "7", "Duration", "7")]
        [InlineData("", "DelayObj", "DelayDlg", OperationTypes.MOT_WAIT, "txtBoxDuration", "7", "Duration", "7")]
        [InlineData("", "DispenseObj", "DispenseDlg", OperationTypes.MOT_DISPENSE, "numericUpDownVolume", "120", "Volume", "120")]
        [InlineData("", "UnloadObj", "UnloadDlg", OperationTypes.MOT_UNLOAD, "txtBoxDuration", "7", "Duration", "7")]
        [InlineData("Apollo", "AbsorbanceObj", "AbsorbanceDlg", OperationTypes.MOT_ABSORBANCE, "txtBoxName", "Edited", "Name", "Edited")]
        [InlineData("Apollo", "AbsorbanceRepeatedObj", "AbsorbanceRepeatedDlg", OperationTypes.MOT_ABSORBANCE_REPEATED, "txtBoxName", "Edited", "Name", "Edited")]
        [InlineData("Apollo", "ShakeObj", "ShakeDlg", OperationTypes.MOT_SHAKE, "txtBoxDuration", "7", "ShakeDuration", "7")]
        [InlineData("Apollo", "DelayObj", "DelayDlg", OperationTypes.MOT_WAIT, "txtBoxDuration", "7", "Duration", "7")]
        // Its OK handler is empty: the step comes back as it went in.
        [InlineData("Mithras2", "LabelObj", "LabelDlg", OperationTypes.MOT_LABEL, "txtBoxName", "Edited", "Name", "Step")]
        public void StepDialogOpensOverItsStepAndOkWritesBack(string device, string objBase, string dialogBase,
            OperationTypes type, string box, string text, string property, string expected)
        {
            var mainPara = new MainPara();
            ProtocolObj obj = ProtocolObjFactory.GetProtocolObj(device, objBase, "Step", type, mainPara);
            Type dialogType = typeof(Dialog).Assembly.GetType("Wizard." + device + dialogBase);
            Assert.NotNull(dialogType);
            // MeasurementPage gives the dispense dialog the injectors the plate uses.
            object[] args = dialogBase == "DispenseDlg" ? new object[] { obj, true, false, false, false } : new object[] { obj };

            using (var dlg = (Dialog)Activator.CreateInstance(dialogType, args))
            {
                Assert.Equal(DialogResult.OK, ShowAndPressOk(dlg, box, text));
            }

            object value = obj.GetType().GetProperty(property).GetValue(obj);
            Assert.Equal(expected, Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        // The short overloads the controls call stand for the long form with the missing lists null.
        [Fact]
        public void SlitOverloadsSetTheGivenEmissionPairOnly()
        {
            using (var ctrl = new DialogCtrl())
            {
                var ems = new NumericUpDown { Minimum = 5, Maximum = 6 };
                var ems2 = new NumericUpDown { Minimum = 5, Maximum = 6 };
                ctrl.SetSlitWithLimits(ems, ems2);
                Assert.Equal(new[] { 2m, 22m, 2m, 22m }, new[] { ems.Minimum, ems.Maximum, ems2.Minimum, ems2.Maximum });

                var unit = new Label { Text = "Slit  (5 - 6 nm)" };
                ctrl.SetSlitWithUnits(unit, null);
                Assert.Equal("Slit  (2 - 22 nm)", unit.Text);
            }
        }

        [Fact]
        public void FilterLoadListsTheStepsFiltersAndSaveReadsTheChoiceBack()
        {
            using (var ctrl = new DialogCtrl())
            using (var combo = new ComboBox())
            {
                var obj = new LabelObj("Step", OperationTypes.MOT_LABEL, new MainPara());
                // Stored: slide 3 (wheel B), slot 4. Only the luminescence filters of measurement slides are listed.
                ctrl.OnFilterLoad(false, obj, 3, 0, 4, 0, combo);
                Assert.Equal(new[] { "Lumi 450 - Slot A2", "Lumi 560 - Slot B4" }, combo.Items.Cast<string>().ToArray());
                Assert.Equal(1, combo.SelectedIndex);

                combo.SelectedIndex = 0;
                ctrl.OnFilterSave(combo);
                Assert.Equal(1, ctrl.EmsSlide);
                Assert.Equal(2, ctrl.EmsFilter);
            }
        }

        /// <summary>
        /// Shows the dialog modally; a timer inside its message loop types the text into the named
        /// control and presses btnOk. A dialog still open (a message box, a failed check) is aborted.
        /// </summary>
        private static DialogResult ShowAndPressOk(Form dlg, string box, string text)
        {
            Exception failure = null;
            ThreadExceptionEventHandler onError = (s, e) => failure = failure ?? e.Exception;
            Application.ThreadException += onError;
            bool pressed = false;
            int waited = 0;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form other in Application.OpenForms.Cast<Form>().Where(f => f != dlg && f.Visible && f.Modal).ToArray())
                {
                    failure = failure ?? new InvalidOperationException("unexpected form: " + other.Text);
                    other.DialogResult = DialogResult.Cancel;
                }
                if (!dlg.Visible)
                    return;
                if (!pressed)
                {
                    pressed = true;
                    try
                    {
                        Control c = dlg.Controls.Find(box, true).Single();
                        if (c is NumericUpDown n)
                            n.Value = decimal.Parse(text, CultureInfo.InvariantCulture);
                        else
                            c.Text = text;
                        // The user picks a filter where the dialog offers a list but no choice.
                        foreach (ComboBox list in All(dlg).OfType<ComboBox>().Where(b => b.Visible && b.Items.Count > 0 && b.SelectedIndex < 0))
                            list.SelectedIndex = 0;
                        var ok = (Button)dlg.Controls.Find("btnOk", true).Single();
                        ok.Focus();
                        ok.PerformClick();
                    }
                    catch (Exception ex)
                    {
                        failure = failure ?? ex;
                    }
                }
                else if (++waited > 20)
                {
                    failure = failure ?? new InvalidOperationException("btnOk left the dialog open");
                    dlg.DialogResult = DialogResult.Abort;
                }
            };
            timer.Start();
            try
            {
                DialogResult result = dlg.ShowDialog();
                if (failure != null)
                    throw new Xunit.Sdk.XunitException(dlg.GetType().Name + ": " + failure);
                return result;
            }
            finally
            {
                timer.Dispose();
                Application.ThreadException -= onError;
            }
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                    yield return d;
            }
        }
    }
}
