using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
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
            // A plate that measures a well and a repeated step with a total time, as a saved
            // protocol has them: the Apollo repeated step starts without one.
            mainPara.Para.KaviStat[0] = 1;
            ProtocolObj obj = ProtocolObjFactory.GetProtocolObj(device, objBase, "Step", type, mainPara);
            if (obj is RepeatedObj repeated && repeated.TotalTime == 0)
                repeated.TotalTime = 300;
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

        // A filter table with no photometric filter leaves the filter lists empty; OK still closes.
        [Theory]
        [InlineData("AbsorbanceObj", "AbsorbanceDlg", OperationTypes.MOT_ABSORBANCE)]
        [InlineData("ExtAbsorbanceKineticsObj", "AbsorbanceKineticsDlg", OperationTypes.MOT_ABSORBANCE_KINETIC)]
        [InlineData("AbsorbanceScanObj", "AbsorbanceScanDlg", OperationTypes.MOT_ABSORBANCE_SCANNING)]
        [InlineData("AbsorbanceRepeatedObj", "AbsorbanceRepeatedDlg", OperationTypes.MOT_ABSORBANCE_REPEATED)]
        public void AbsorbanceDialogClosesWithOkWithoutPhotometricFilter(string objBase, string dialogBase, OperationTypes type)
        {
            File.WriteAllText(Constants.MprIniPath, File.ReadAllText(Constants.MprIniPath).Replace("FilterID4=4,Abs 405,A405,1,2,5,66\r\n", ""));
            ProtocolObj obj = ProtocolObjFactory.GetProtocolObj("", objBase, "Step", type, new MainPara());

            using (var dlg = (Dialog)Activator.CreateInstance(typeof(Dialog).Assembly.GetType("Wizard." + dialogBase), obj))
            {
                Assert.Equal(DialogResult.OK, ShowAndPressOk(dlg, "txtBoxName", "Edited"));
            }
        }

        // Ident 56550 keeps the lamp energy in percent, so a new step starts at the percent of the
        // raw default 5000 (8), not at 5000 cut to 100.
        [Theory]
        [InlineData("AbsorbanceObj", "AbsorbanceDlg", OperationTypes.MOT_ABSORBANCE)]
        [InlineData("ExtAbsorbanceKineticsObj", "AbsorbanceKineticsDlg", OperationTypes.MOT_ABSORBANCE_KINETIC)]
        [InlineData("AbsorbanceScanObj", "AbsorbanceScanDlg", OperationTypes.MOT_ABSORBANCE_SCANNING)]
        [InlineData("AbsorbanceRepeatedObj", "AbsorbanceRepeatedDlg", OperationTypes.MOT_ABSORBANCE_REPEATED)]
        [InlineData("FluoroLabelObj", "FluorLabelDlg", OperationTypes.MOT_FLUORO_LABEL)]
        [InlineData("FluoroRepeatedObj", "FluorRepeatedDlg", OperationTypes.MOT_FLUORO_REPEATED)]
        public void NewStepOnThePercentIdentKeepsThePercentEnergy(string objBase, string dialogBase, OperationTypes type)
        {
            // The ident reads its filters and slides from sections of its own.
            File.WriteAllText(Constants.MprIniPath, File.ReadAllText(Constants.MprIniPath).Replace("[Filter", "[T2_Filter"));
            Constants.Ident = 56550;
            ProtocolObj obj = ProtocolObjFactory.GetProtocolObj("", objBase, "Step", type, new MainPara());

            using (var dlg = (Dialog)Activator.CreateInstance(typeof(Dialog).Assembly.GetType("Wizard." + dialogBase), obj))
            {
                Assert.Equal(DialogResult.OK, ShowAndPressOk(dlg, "txtBoxName", "Edited"));
            }
            Assert.Equal(8, obj.GetType().GetProperty("LampEnergy").GetValue(obj));
        }

        // A time box cleared to text that is no number and left with Tab gets the range error; once
        // the user types a time again, OK closes.
        [Theory]
        [InlineData("ExtAbsorbanceKineticsObj", "AbsorbanceKineticsDlg", OperationTypes.MOT_ABSORBANCE_KINETIC)]
        [InlineData("AbsorbanceRepeatedObj", "AbsorbanceRepeatedDlg", OperationTypes.MOT_ABSORBANCE_REPEATED)]
        [InlineData("ExtKineticsObj", "KineticsDlg", OperationTypes.MOT_KINETIC)]
        [InlineData("ExtFluoroKineticsObj", "FluorKineticsDlg", OperationTypes.MOT_FLUORO_KINETIC)]
        [InlineData("FluoroRepeatedObj", "FluorRepeatedDlg", OperationTypes.MOT_FLUORO_REPEATED)]
        public void TimeThatIsNoNumberLeftWithTabIsRefusedUntilTypedAgain(string objBase, string dialogBase, OperationTypes type)
        {
            ProtocolObj obj = ProtocolObjFactory.GetProtocolObj("", objBase, "Step", type, new MainPara());

            using (var dlg = (Dialog)Activator.CreateInstance(typeof(Dialog).Assembly.GetType("Wizard." + dialogBase), obj))
            {
                Assert.Equal(DialogResult.OK, ShowAndPressOk(dlg, "txtBoxTotalTime", "30", form =>
                {
                    Control box = form.Controls.Find("txtBoxTotalTime", true).Single();
                    box.Focus();
                    box.Text = "";
                    typeof(Control).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { Keys.Tab });
                    Assert.True(box.Focused, "the empty time was not refused");
                }));
            }
            Assert.Equal(30.0, obj.GetType().GetProperty("TotalTime").GetValue(obj));
        }

        // OK refused for too many repeats (its message answered): the step goes on holding the lamp
        // energy as the percent the box shows, so that the next OK scales it to 0..65535 once only.
        [Fact]
        public void OkRefusedForTooManyRepeatsKeepsThePercentEnergy()
        {
            var obj = new ExtAbsorbanceKineticsObj("Step", OperationTypes.MOT_ABSORBANCE_KINETIC, new MainPara());

            using (var dlg = new AbsorbanceKineticsDlgEx(obj, default(FilterSlides)))
            {
                Assert.Equal(DialogResult.OK, ShowAndPressOk(dlg, "txtBoxTotalTime", "30", form =>
                {
                    Control box = form.Controls.Find("txtBoxTotalTime", true).Single();
                    box.Focus();
                    box.Text = "604800";
                    var ok = (Button)form.Controls.Find("btnOk", true).Single();
                    ok.Focus();
                    // The message comes up inside the click; a timer of its own answers it.
                    using (var answer = new System.Windows.Forms.Timer { Interval = 100 })
                    {
                        answer.Tick += delegate
                        {
                            foreach (Form message in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Modal).ToArray())
                                message.DialogResult = DialogResult.OK;
                        };
                        answer.Start();
                        ok.PerformClick();
                    }
                    Assert.True(form.Visible, "OK was not refused");
                    Assert.Equal(int.Parse(form.Controls.Find("txtBoxLampEnergy", true).Single().Text), obj.LampEnergy);
                }));
            }
        }

        // A second measurement on a filter of another slide: OK is refused (its message answered)
        // before the step takes any of the edits, so a Cancel after it keeps the step as it was.
        [Theory]
        [InlineData("LabelObj", "LabelDlg", OperationTypes.MOT_LABEL)]
        [InlineData("ExtKineticsObj", "KineticsDlg", OperationTypes.MOT_KINETIC)]
        [InlineData("FluoroLabelObj", "FluorLabelDlg", OperationTypes.MOT_FLUORO_LABEL)]
        [InlineData("ExtFluoroKineticsObj", "FluorKineticsDlg", OperationTypes.MOT_FLUORO_KINETIC)]
        public void OkRefusedForFiltersOnTwoSlidesLeavesTheStep(string objBase, string dialogBase, OperationTypes type)
        {
            File.AppendAllText(Constants.MprIniPath, "FilterID5=5,Fluo 520,F520,0,3,6,16\r\n");
            ProtocolObj obj = ProtocolObjFactory.GetProtocolObj("", objBase, "Step", type, new MainPara());
            PropertyInfo second = obj.GetType().GetProperty("SecondMeasurement");

            using (var dlg = (Dialog)Activator.CreateInstance(typeof(Dialog).Assembly.GetType("Wizard." + dialogBase), obj))
            using (var answer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                dlg.Show();
                ((CheckBox)dlg.Controls.Find("checkBoxSecondMeasurement", true).Single()).Checked = true;
                ((ComboBox)dlg.Controls.Find("comboBoxEmsFilter", true).Single()).SelectedIndex = 0;
                ((ComboBox)dlg.Controls.Find("comboBoxEmsFilter2", true).Single()).SelectedIndex = 1;
                answer.Tick += delegate
                {
                    foreach (Form message in Application.OpenForms.Cast<Form>().Where(f => f != dlg && f.Modal).ToArray())
                        message.DialogResult = DialogResult.OK;
                };
                answer.Start();
                ((Button)dlg.Controls.Find("btnOk", true).Single()).PerformClick();
            }
            Assert.False((bool)second.GetValue(obj));
        }

        // Every well measured and given injector 1: ticking the injector lengthens a cycle, so the
        // cycle time rises to the new minimum at once, not only after the next time edit.
        [Theory]
        [InlineData("AbsorbanceRepeatedObj", "AbsorbanceRepeatedDlgEx", OperationTypes.MOT_ABSORBANCE_REPEATED)]
        [InlineData("AlphascreenRepeatedObj", "AlphaScreenRepeatedDlgEx", OperationTypes.MOT_ALPHASCREEN_REPEATED)]
        public void TickingAnInjectorRaisesTheCycleTime(string objBase, string dialogBase, OperationTypes type)
        {
            var mainPara = new MainPara();
            for (int i = 0; i < 96; i++)
                mainPara.Para.KaviStat[i] = 1 | 16;
            ProtocolObj obj = ProtocolObjFactory.GetProtocolObj("", objBase, "Step", type, mainPara);
            PropertyInfo cycleTime = obj.GetType().GetProperty("CycleTime");

            using (var dlg = (Form)Activator.CreateInstance(typeof(Dialog).Assembly.GetType("Wizard." + dialogBase), obj, default(FilterSlides)))
            {
                Assert.Equal(DialogResult.OK, ShowAndPressOk(dlg, "txtBoxName", "Edited", form =>
                {
                    double before = (double)cycleTime.GetValue(obj);
                    // Here the injector tabs are removed (no Disp keys in the registry); the box is still there.
                    DialogCtrl ctrl = form.Controls.OfType<DialogCtrl>().Single();
                    ((CheckBox)ctrl.GetType().GetField("checkBoxUseInjector1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ctrl)).Checked = true;
                    Assert.True((double)cycleTime.GetValue(obj) > before, "the cycle time stayed");
                }));
            }
        }

        // With no injector used by the plate the injector list is empty; the dialog still opens.
        [Fact]
        public void DispenseDialogOpensWithNoInjectorListed()
        {
            var obj = new DispenseObj("Step", OperationTypes.MOT_DISPENSE, new MainPara());

            using (var dlg = new DispenseDlg(obj, false, false, false, false))
            {
                Assert.Equal(DialogResult.OK, ShowAndPressOk(dlg, "numericUpDownVolume", "120"));
            }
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
        /// Shows the dialog modally; a timer inside its message loop runs the first step, if any,
        /// types the text into the named control and presses btnOk. A dialog still open (a message
        /// box, a failed check) is aborted.
        /// </summary>
        private static DialogResult ShowAndPressOk(Form dlg, string box, string text, Action<Form> first = null)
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
                        first?.Invoke(dlg);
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
