using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using ParaLayer;
using Utilities;
using Xunit;

namespace Wizard.Tests
{
    /// <summary>
    /// The mixed optic-path choice of the two-monochromator readers: the combo index a user picks
    /// becomes the step's Use word (0 filter/filter, 1 mono/mono, 3 excitation filter with emission
    /// mono, 4 the reverse), and a stored Use word brings back the same combo index.
    /// </summary>
    [Collection("WizardDialogs")]
    public class DialogsFluorFpTrfTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly bool[] flags = { DeviceOptions.HasExcMono, DeviceOptions.HasEmsMono, DeviceOptions.HasFilterPMT };

        public DialogsFluorFpTrfTests()
        {
            Directory.CreateDirectory(dir);
            string ini = Path.Combine(dir, "Mpr.ini");
            File.WriteAllText(ini, "[Device32Nrm1]\r\nDisp1=1\r\n");
            Constants.MprIniPath = ini;
            DeviceOptions.IniPath = ini;
            DeviceOptions.DeviceName = "Device32Nrm1";
            Constants.Ident = Constants.TRISTAR2S;
            DeviceOptions.HasExcMono = DeviceOptions.HasEmsMono = DeviceOptions.HasFilterPMT = true;
        }

        public void Dispose()
        {
            DeviceOptions.HasExcMono = flags[0];
            DeviceOptions.HasEmsMono = flags[1];
            DeviceOptions.HasFilterPMT = flags[2];
            Constants.Ident = 0;
            Constants.MprIniPath = "";
            DeviceOptions.IniPath = null;
            Directory.Delete(dir, true);
        }

        [Theory]
        [InlineData("FluorKineticsDlgEx", "ExtFluoroKineticsObj", OperationTypes.MOT_FLUORO_KINETIC)]
        [InlineData("FluorRepeatedDlgEx", "FluoroRepeatedObj", OperationTypes.MOT_FLUORO_REPEATED)]
        [InlineData("TrfKineticsDlgEx", "TrfKineticsObj", OperationTypes.MOT_TRFLUORO_KINETIC)]
        [InlineData("TrfLabelDlgEx", "TrfLabelObj", OperationTypes.MOT_TRFLUORO_LABEL)]
        public void MixedOpticPathComboSetsTheUseWordAndShowsItAgain(string dialog, string objType, OperationTypes type)
        {
            ProtocolObj obj = ProtocolObjFactory.GetProtocolObj("", objType, "Step", type, new MainPara());

            Assert.Equal(DialogResult.OK, Show(dialog, obj, dlg => Combo(dlg).SelectedIndex = 2, "btnOk"));
            Assert.Equal(3, Convert.ToInt32(Use(obj)));

            int shown = -1;
            Show(dialog, obj, dlg => shown = Combo(dlg).SelectedIndex, "btnCancel");
            Assert.Equal(2, shown);
        }

        private static ComboBox Combo(Form dlg)
        {
            ComboBox combo = dlg.Controls.Find("comboBoxUse", true).OfType<ComboBox>().Single();
            Assert.True(combo.Visible, "the mixed optic-path combo is hidden");
            return combo;
        }

        // A new kinetic fluorescence step reads from below (counter position 1; 0 is top).
        [Fact]
        public void NewFluorKineticsStepReadsFromBelow()
        {
            var obj = (FluoroKineticsObj)ProtocolObjFactory.GetProtocolObj("", "ExtFluoroKineticsObj", "Step", OperationTypes.MOT_FLUORO_KINETIC, new MainPara());
            bool shown = false;
            Show("FluorKineticsDlgEx", obj, dlg => shown = ((RadioButton)dlg.Controls.Find("radioBtnBottom", true).Single()).Checked, "btnOk");
            Assert.True(shown);
            Assert.True(obj.Bottom);
        }

        // A time out of range, left with Tab (through ProcessDialogKey, as a key press goes), gets
        // the range check once: the focus stays and OK is refused. A tab order that leads from the
        // box into the panels on the right runs the check again without end.
        [Theory]
        [InlineData("FpRepeatedDlgEx", "FpRepeatedExObj", OperationTypes.MOT_FLUORO_POL_REPEATED, "txtBoxCycleTime", "9000")]
        [InlineData("TrfKineticsDlgEx", "TrfKineticsObj", OperationTypes.MOT_TRFLUORO_KINETIC, "txtBoxCountingTime", "0.01")]
        public void TimeOutOfRangeLeftWithTabIsCheckedOnce(string dialog, string objType, OperationTypes type, string box, string text)
        {
            ProtocolObj obj = ProtocolObjFactory.GetProtocolObj("", objType, "Step", type, new MainPara());
            int checks = 0;
            Show(dialog, obj, dlg =>
            {
                Control c = dlg.Controls.Find(box, true).Single();
                var ctrl = (DialogCtrl)c.Parent;
                // Where the dialog offers the optic path, both monochromators: this shows the
                // excitation wavelength box on the right, whose Enter selects it again.
                ComboBox use = dlg.Controls.Find("comboBoxUse", true).OfType<ComboBox>().FirstOrDefault(b => b.Visible);
                if (use != null)
                    use.SelectedIndex = 1;
                c.Validated += delegate { if (++checks > 5) throw new InvalidOperationException("the check runs again and again"); };
                c.Focus();
                c.Text = text;
                typeof(Control).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { Keys.Tab });
                Assert.True(c.Focused, "the focus left the box");
                Assert.True(ctrl.Cancel, "no range check");
            }, "btnCancel");
            Assert.Equal(1, checks);
        }

        // With a current-mode detector, ExpertHv 1 offers the sensitivity choice and 0 or 2 the
        // voltage entry; the panel shown sits on the form, not inside the hidden one.
        [Theory]
        [InlineData("KineticsDlgEx", "ExtKineticsObj", OperationTypes.MOT_KINETIC, 1, "panelSensitivity")]
        [InlineData("LabelDlgEx", "LabelObj", OperationTypes.MOT_LABEL, 0, "panelHv")]
        public void HvModeShowsItsPanel(string dialog, string objType, OperationTypes type, int expertHv, string panel)
        {
            ProtocolObj obj = ProtocolObjFactory.GetProtocolObj("", objType, "Step", type, new MainPara());
            bool shown = false;
            WithOptions(() =>
            {
                DeviceOptions.HasCurrentFilterPMT = true;
                DeviceOptions.ExpertHv = expertHv;
                Show(dialog, obj, dlg => shown = dlg.Controls.Find(panel, true).Single().Visible, "btnCancel");
            });
            Assert.True(shown, panel + " is hidden");
        }

        // A voltage out of range typed into the polarisation step's HV box and left with Tab gets
        // the range check: the focus stays and OK is refused.
        [Fact]
        public void FpLabelVoltageOutOfRangeIsChecked()
        {
            ProtocolObj obj = ProtocolObjFactory.GetProtocolObj("", "FpLabelObj", "Step", OperationTypes.MOT_FLUORO_POL, new MainPara());
            WithOptions(() =>
            {
                DeviceOptions.HasCurrentFilterPMT = DeviceOptions.HasFlashLamp = true;
                DeviceOptions.HasHalogenLamp = false;
                DeviceOptions.ExpertHv = 2;
                Show("FpLabelDlgEx", obj, dlg =>
                {
                    Control hv = dlg.Controls.Find("txtBoxHv", true).Single();
                    hv.Focus();
                    hv.Text = "100";
                    typeof(Control).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(hv, new object[] { Keys.Tab });
                    Assert.True(hv.Focused, "the focus left the box");
                    Assert.True(dlg.Controls.OfType<DialogCtrl>().Single().Cancel, "no range check");
                }, "btnCancel");
            });
        }

        // A stored monochromator step whose wavelengths lie below the xenon lamp's 200 nm (a
        // filter path keeps its filter number there) opens at the 450 nm fallback on a reader
        // with both monochromators.
        [Theory]
        [InlineData("FluorLabelDlgEx", "FluoroLabelObj", OperationTypes.MOT_FLUORO_LABEL)]
        [InlineData("FluorKineticsDlgEx", "ExtFluoroKineticsObj", OperationTypes.MOT_FLUORO_KINETIC)]
        [InlineData("FluorScanDlgEx", "FluoroScanObj", OperationTypes.MOT_FLUORO_SCANNING)]
        [InlineData("FluorRepeatedDlgEx", "FluoroRepeatedObj", OperationTypes.MOT_FLUORO_REPEATED)]
        public void StoredWavelengthBelowTheMinimumOpensAtTheFallback(string dialog, string objType, OperationTypes type)
        {
            ProtocolObj obj = ProtocolObjFactory.GetProtocolObj("", objType, "Step", type, new MainPara());
            Set(obj, "CountingTime", 1.0);
            Set(obj, "Use", 1);
            Set(obj, "ExcWavelength", 3);
            Set(obj, "EmsWavelength", 4);
            if (obj is RepeatedObj repeated)
            {
                repeated.TotalTime = 300;
                repeated.CycleTime = 1;
            }
            decimal exc = 0, ems = 0;
            Show(dialog, obj, dlg =>
            {
                exc = ((NumericUpDown)dlg.Controls.Find("numUpDownExcWavelength", true).Single()).Value;
                ems = ((NumericUpDown)dlg.Controls.Find("numUpDownEmsWavelength", true).Single()).Value;
            }, "btnCancel");
            Assert.Equal(450m, exc);
            Assert.Equal(450m, ems);
        }

        // The energy typed for the halogen lamp comes back when halogen follows the flash lamp, also
        // after the optic path changed in between (which runs the flash handler again).
        [Theory]
        [InlineData("FluorLabelDlgEx", "FluoroLabelObj", OperationTypes.MOT_FLUORO_LABEL)]
        [InlineData("FluorKineticsDlgEx", "ExtFluoroKineticsObj", OperationTypes.MOT_FLUORO_KINETIC)]
        [InlineData("FluorRepeatedDlgEx", "FluoroRepeatedObj", OperationTypes.MOT_FLUORO_REPEATED)]
        [InlineData("FluorScanDlgEx", "FluoroScanObj", OperationTypes.MOT_FLUORO_SCANNING)]
        [InlineData("FluorSpectralScanDlgEx", "FluoroSpectralScanObj", OperationTypes.MOT_FLUORO_SPECTRAL_SCAN)]
        public void HalogenEnergyComesBackAfterFlashAndAnOpticPathChange(string dialog, string objType, OperationTypes type)
        {
            ProtocolObj obj = ProtocolObjFactory.GetProtocolObj("", objType, "Step", type, new MainPara());
            string shown = null;
            WithOptions(() =>
            {
                DeviceOptions.HasHalogenLamp = DeviceOptions.HasFlashLamp = true;
                Show(dialog, obj, dlg =>
                {
                    RadioButton halogen = (RadioButton)dlg.Controls.Find("radioBtnHalogen", true).Single();
                    halogen.Checked = true;
                    dlg.Controls.Find("txtBoxLampEnergy", true).Single().Text = "40";
                    ((RadioButton)dlg.Controls.Find("radioBtnFlash", true).Single()).Checked = true;
                    Combo(dlg).SelectedIndex = 1;
                    halogen.Checked = true;
                    shown = dlg.Controls.Find("txtBoxLampEnergy", true).Single().Text;
                }, "btnCancel");
            });
            Assert.Equal("40", shown);
        }

        // On a reader that stores the lamp energy raw (0..65535) the panel edits percent and OK
        // scales it. OK refused for too many repeats (seven days at the cycle time of one well)
        // leaves the percent, so the next OK scales it once.
        [Theory]
        [InlineData("FluorRepeatedDlgEx", "FluoroRepeatedObj", OperationTypes.MOT_FLUORO_REPEATED)]
        [InlineData("FpRepeatedDlgEx", "FpRepeatedExObj", OperationTypes.MOT_FLUORO_POL_REPEATED)]
        public void RefusedOkLeavesTheLampEnergyInPercent(string dialog, string objType, OperationTypes type)
        {
            var mainPara = new MainPara();
            mainPara.Para.KaviStat[0] = 1;
            ProtocolObj obj = ProtocolObjFactory.GetProtocolObj("", objType, "Step", type, mainPara);
            PropertyInfo energy = obj.GetType().GetProperty("LampEnergy");
            int shown = -1;
            WithOptions(() =>
            {
                DeviceOptions.HasHalogenLamp = true;
                DeviceOptions.HasPercentHv = false;
                Show(dialog, obj, dlg =>
                {
                    shown = (int)energy.GetValue(obj);
                    Control total = dlg.Controls.Find("txtBoxTotalTime", true).Single();
                    total.Focus();
                    total.Text = "604800";
                    PressAnsweringMessages(dlg, "btnOk");
                    Assert.True(((DialogCtrl)total.Parent).Cancel, "OK was not refused");
                }, "btnCancel");
            });
            Assert.Equal(shown, (int)energy.GetValue(obj));
        }

        // An injector ticked adds its injection pass to the cycle, so the shortest cycle grows and
        // the cycle time follows it.
        [Theory]
        [InlineData("FluorRepeatedDlgEx", "FluoroRepeatedObj", OperationTypes.MOT_FLUORO_REPEATED)]
        [InlineData("FpRepeatedDlgEx", "FpRepeatedExObj", OperationTypes.MOT_FLUORO_POL_REPEATED)]
        public void TickedInjectorRaisesTheCycleTime(string dialog, string objType, OperationTypes type)
        {
            var mainPara = new MainPara();
            // Injector 1 on every well in use (KaviStat 0x10 with the in-use bit 0x01).
            for (int i = 0; i < 96; i++)
                mainPara.Para.KaviStat[i] = 0x11;
            var obj = (RepeatedObj)ProtocolObjFactory.GetProtocolObj("", objType, "Step", type, mainPara);
            double before = 0;
            Show(dialog, obj, dlg =>
            {
                before = obj.CycleTime;
                // The injector tabs show where the device's registry entries name them (Disp1..Disp4).
                DialogCtrl ctrl = dlg.Controls.OfType<DialogCtrl>().Single();
                var box = (CheckBox)ctrl.GetType().GetField("checkBoxUseInjector1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ctrl);
                box.Checked = true;
            }, "btnCancel");
            Assert.True(obj.CycleTime > before, "cycle time " + obj.CycleTime + " not above " + before);
        }

        /// <summary>Presses the button (focus first, as a click goes) while a timer answers the message boxes it shows.</summary>
        private static void PressAnsweringMessages(Form dlg, string button)
        {
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form other in Application.OpenForms.Cast<Form>().Where(f => f != dlg && f.Visible && f.Modal).ToArray())
                        other.DialogResult = DialogResult.OK;
                };
                timer.Start();
                var pressed = (Button)dlg.Controls.Find(button, true).Single();
                pressed.Focus();
                pressed.PerformClick();
            }
        }

        /// <summary>Runs the action and puts back the lamp, detector and HV options it may change.</summary>
        private static void WithOptions(Action action)
        {
            bool halogen = DeviceOptions.HasHalogenLamp, flash = DeviceOptions.HasFlashLamp, percent = DeviceOptions.HasPercentHv;
            bool filterPmt = DeviceOptions.HasCurrentFilterPMT, exiOpt = DeviceOptions.HasExiOpt;
            int expertHv = DeviceOptions.ExpertHv;
            try
            {
                action();
            }
            finally
            {
                DeviceOptions.HasHalogenLamp = halogen;
                DeviceOptions.HasFlashLamp = flash;
                DeviceOptions.HasPercentHv = percent;
                DeviceOptions.HasCurrentFilterPMT = filterPmt;
                DeviceOptions.HasExiOpt = exiOpt;
                DeviceOptions.ExpertHv = expertHv;
            }
        }

        /// <summary>Sets the property of the step's own class (the first class up that declares it).</summary>
        private static void Set(ProtocolObj obj, string name, object value)
        {
            for (Type t = obj.GetType(); ; t = t.BaseType)
            {
                PropertyInfo p = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (p != null)
                {
                    p.SetValue(obj, value);
                    return;
                }
            }
        }

        /// <summary>The Use of the step's own class (the TRF classes hide the base class's one).</summary>
        private static object Use(ProtocolObj obj)
        {
            for (Type t = obj.GetType(); ; t = t.BaseType)
            {
                PropertyInfo p = t.GetProperty("Use", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (p != null)
                    return p.GetValue(obj);
            }
        }

        /// <summary>
        /// Opens the form over the step the way MeasurementPage does; a timer inside its message loop
        /// hands the form to the action and presses the named button.
        /// </summary>
        private static DialogResult Show(string dialog, ProtocolObj obj, Action<Form> action, string button)
        {
            Type formType = typeof(DialogCtrl).Assembly.GetType("Wizard." + dialog);
            // The older Dialog-based forms take the step alone.
            object[] args = dialog.EndsWith("Ex") ? new object[] { obj, default(FilterSlides) } : new object[] { obj };
            using (var dlg = (Form)Activator.CreateInstance(formType, args))
            {
                Exception failure = null;
                ThreadExceptionEventHandler onError = (s, e) => failure = failure ?? e.Exception;
                Application.ThreadException += onError;
                bool pressed = false;
                int waited = 0;
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    if (!dlg.Visible)
                        return;
                    if (!pressed)
                    {
                        pressed = true;
                        try
                        {
                            action(dlg);
                            ((Button)dlg.Controls.Find(button, true).Single()).PerformClick();
                        }
                        catch (Exception ex)
                        {
                            failure = failure ?? ex;
                        }
                    }
                    else if (++waited > 20)
                    {
                        failure = failure ?? new InvalidOperationException(button + " left the dialog open");
                        dlg.DialogResult = DialogResult.Abort;
                    }
                };
                timer.Start();
                try
                {
                    DialogResult result = dlg.ShowDialog();
                    if (failure != null)
                        throw new Xunit.Sdk.XunitException(dialog + ": " + failure);
                    return result;
                }
                finally
                {
                    timer.Dispose();
                    Application.ThreadException -= onError;
                }
            }
        }

        // A saved TRF step (label, scan, kinetics) on both monochromators (Use 1) whose wavelengths lie below the xenon
        // minimum, as old protocols hold them, opens with the repair wavelengths, 320 nm excitation
        // and 615 nm emission, and OK saves those.
        [Fact]
        public void TrfStepsBelowTheXenonMinimumOpenWithTheRepairWavelengths()
        {
            var label = (TrfLabelObj)ProtocolObjFactory.GetProtocolObj("", "TrfLabelObj", "Step", OperationTypes.MOT_TRFLUORO_LABEL, new MainPara());
            var scan = (TrfScanObj)ProtocolObjFactory.GetProtocolObj("", "TrfScanObj", "Step", OperationTypes.MOT_TRFLUORO_SCANNING, new MainPara());
            var kinetics = (TrfKineticsObj)ProtocolObjFactory.GetProtocolObj("", "TrfKineticsObj", "Step", OperationTypes.MOT_TRFLUORO_KINETIC, new MainPara());
            // OK on a new step saves its defaults.
            Show("TrfLabelDlgEx", label, dlg => { }, "btnOk");
            Show("TrfScanDlgEx", scan, dlg => { }, "btnOk");
            Show("TrfKineticsDlgEx", kinetics, dlg => { }, "btnOk");
            label.Use = scan.Use = kinetics.Use = 1;
            label.ExcWavelength = label.EmsWavelength = scan.ExcWavelength = scan.EmsWavelength = kinetics.ExcWavelength = kinetics.EmsWavelength = 100;

            Assert.Equal(DialogResult.OK, Show("TrfLabelDlgEx", label, dlg => { }, "btnOk"));
            Assert.Equal(DialogResult.OK, Show("TrfScanDlgEx", scan, dlg => { }, "btnOk"));
            Assert.Equal(DialogResult.OK, Show("TrfKineticsDlgEx", kinetics, dlg => { }, "btnOk"));
            Assert.Equal(new[] { 320, 615, 320, 615, 320, 615 }, new[] { label.ExcWavelength, label.EmsWavelength, scan.ExcWavelength, scan.EmsWavelength, kinetics.ExcWavelength, kinetics.EmsWavelength });
        }

        // In user mode (the device's Expert entry 0) a TRF step opens at the excitation optic it
        // stored, and OK keeps it.
        [Fact]
        public void TrfUserModeKeepsTheStoredExcitationOptic()
        {
            var label = (TrfLabelObj)ProtocolObjFactory.GetProtocolObj("", "TrfLabelObj", "Step", OperationTypes.MOT_TRFLUORO_LABEL, new MainPara());
            Show("TrfLabelDlgEx", label, dlg => { }, "btnOk");
            label.ExiOpt = 3;
            Constants.Ident = 56600;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Garmevo\MikroWin50\Device32Nrm1"))
            {
                object expert = key.GetValue("Expert");
                key.SetValue("Expert", 0);
                try
                {
                    WithOptions(() =>
                    {
                        DeviceOptions.HasExiOpt = true;
                        Show("TrfLabelDlgEx", label, dlg => { }, "btnOk");
                    });
                }
                finally
                {
                    if (expert == null)
                        key.DeleteValue("Expert");
                    else
                        key.SetValue("Expert", expert);
                }
            }
            Assert.Equal(3, label.ExiOpt);
        }

        // A new spectral scan confirmed as it opens keeps its default range: 300 to 850 nm for
        // luminescence, 215 to 850 nm for TRF.
        [Fact]
        public void NewSpectralScanKeepsItsDefaultRange()
        {
            var lumi = (LumiSpectralScanObj)ProtocolObjFactory.GetProtocolObj("", "LumiSpectralScanObj", "Step", OperationTypes.MOT_LUMI_SPECTRAL_SCAN, new MainPara());
            var trf = (TrfSpectralScanObj)ProtocolObjFactory.GetProtocolObj("", "TrfSpectralScanObj", "Step", OperationTypes.MOT_TRFLUORO_SPECTRAL_SCAN, new MainPara());
            Show("SpectralScanDlgEx", lumi, dlg => { }, "btnOk");
            Show("TrfSpectralScanDlgEx", trf, dlg => { }, "btnOk");
            Assert.Equal(new[] { 300, 850, 215, 850 }, new[] { lumi.EmsStartWavelength, lumi.EmsEndWavelength, trf.ExcStartWavelength, trf.ExcEndWavelength });
        }

        // The older Repeated dialog saves the beam size picked: wide 2, small 1.
        [Fact]
        public void FluorRepeatedDlgSavesTheBeamSize()
        {
            var obj = (FluoroRepeatedObj)ProtocolObjFactory.GetProtocolObj("", "FluoroRepeatedObj", "Step", OperationTypes.MOT_FLUORO_REPEATED, new MainPara());
            Show("FluorRepeatedDlg", obj, dlg => ((RadioButton)dlg.Controls.Find("radioBtnApertureWide", true).Single()).Checked = true, "btnOk");
            Assert.Equal(2, obj.ExcAperture);
            Show("FluorRepeatedDlg", obj, dlg => ((RadioButton)dlg.Controls.Find("radioBtnApertureSmall", true).Single()).Checked = true, "btnOk");
            Assert.Equal(1, obj.ExcAperture);
        }

        // An injector cycle box cleared in an older Repeated dialog and confirmed keeps the
        // stored cycle, as the newer dialog does.
        [Theory]
        [InlineData("FluoroRepeatedObj", "FluorRepeatedDlg", OperationTypes.MOT_FLUORO_REPEATED)]
        [InlineData("AbsorbanceRepeatedObj", "AbsorbanceRepeatedDlg", OperationTypes.MOT_ABSORBANCE_REPEATED)]
        public void RepeatedDlgKeepsTheInjectorCycleForAnEmptyBox(string objBase, string dialog, OperationTypes type)
        {
            var mainPara = new MainPara();
            for (int i = 0; i < 96; i++)
                mainPara.Para.KaviStat[i] = 0x11;
            ProtocolObj obj = ProtocolObjFactory.GetProtocolObj("", objBase, "Step", type, mainPara);
            // FluoroRepeatedObj declares its own InjectorRepeat1.
            var cycle = obj.GetType().GetProperty("InjectorRepeat1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly) ?? typeof(RepeatedObj).GetProperty("InjectorRepeat1");
            cycle.SetValue(obj, 2);
            Assert.Equal(DialogResult.OK, Show(dialog, obj, dlg =>
            {
                ((CheckBox)dlg.Controls.Find("checkBoxUseInjector1", true).Single()).Checked = true;
                dlg.Controls.Find("txtBoxInjectorCycle1", true).Single().Text = "";
            }, "btnOk"));
            Assert.Equal(2, cycle.GetValue(obj));
        }
    }
}
