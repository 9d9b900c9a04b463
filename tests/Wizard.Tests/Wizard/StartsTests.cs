using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using ParaLayer;
using Utilities;
using Xunit;

namespace Wizard.Tests
{
    /// <summary>
    /// The two starts: the host's calls into Wizard.MfcClass through IMfcWizard (an Mpr.ini, the
    /// filter slides, and a PROTOCOL and an RPARA with the plate's wells in use in unmanaged memory,
    /// as stubs/Host makes them), and Wizard.exe's Program.Main over a protocol file and a device
    /// ident. A timer inside the modal loop finds the open form and works it through its own
    /// controls and buttons.
    /// </summary>
    [Collection("Utilities")]
    public class StartsTests
    {
        // Each dialog lists the filters of the host's Mpr.ini, and OK gives the
        // step with the name typed into it back to the host. The Scan dialogs spread the X offset
        // of the protocol's plate (plate 0 of Mpr.ini's plate list: 9 mm) over their 10 steps.
        [Theory]
        [InlineData("ShowLabelDlg", OperationTypes.MOT_LABEL, "Emission 460 nm - Slot A1")]
        [InlineData("ShowKineticsDlg", OperationTypes.MOT_KINETIC, "Emission 460 nm - Slot A1")]
        [InlineData("ShowScanDlg", OperationTypes.MOT_SCANNING, "Emission 460 nm - Slot A1")]
        [InlineData("ShowRepeatedDlg", OperationTypes.MOT_REPEATED, "Emission 460 nm - Slot A1")]
        [InlineData("ShowSpectralScanDlg", OperationTypes.MOT_LUMI_SPECTRAL_SCAN, null)]
        [InlineData("ShowFluorLabelDlg", OperationTypes.MOT_FLUORO_LABEL, "Excitation 485 nm - Slot A2")]
        [InlineData("ShowFluorKineticsDlg", OperationTypes.MOT_FLUORO_KINETIC, "Excitation 485 nm - Slot A2")]
        [InlineData("ShowFluorScanDlg", OperationTypes.MOT_FLUORO_SCANNING, "Excitation 485 nm - Slot A2")]
        [InlineData("ShowFluorSpectralScanDlg", OperationTypes.MOT_FLUORO_SPECTRAL_SCAN, null)]
        [InlineData("ShowAbsorbanceLabelDlg", OperationTypes.MOT_ABSORBANCE, "Absorbance 405 nm - Slot A3")]
        [InlineData("ShowAbsorbanceKineticsDlg", OperationTypes.MOT_ABSORBANCE_KINETIC, "Absorbance 405 nm - Slot A3")]
        [InlineData("ShowAbsorbanceRepeatedDlg", OperationTypes.MOT_ABSORBANCE_REPEATED, "Absorbance 405 nm - Slot A3")]
        [InlineData("ShowAbsorbanceSpectralScanDlg", OperationTypes.MOT_ABSORBANCE_SPECTRAL_SCAN, null)]
        [InlineData("ShowTRFLabelDlg", OperationTypes.MOT_TRFLUORO_LABEL, "Excitation 355 nm - Slot A1")]
        [InlineData("ShowTRFScanDlg", OperationTypes.MOT_TRFLUORO_SCANNING, "Excitation 355 nm - Slot A1")]
        [InlineData("ShowTRFSpectralScanDlg", OperationTypes.MOT_TRFLUORO_SPECTRAL_SCAN, "Emission 520 nm - Slot A2")]
        [InlineData("ShowAlphaScreenLabelDlg", OperationTypes.MOT_ALPHASCREEN, "Emission 570 nm - Slot A3")]
        [InlineData("ShowAlphaScreenKineticsDlg", OperationTypes.MOT_ALPHASCREEN_KINETIC, "Emission 570 nm - Slot A3")]
        [InlineData("ShowFPLabelDlg", OperationTypes.MOT_FLUORO_POL, "Emission 535 nm FP - Slot A4")]
        [InlineData("ShowFPKineticsDlg", OperationTypes.MOT_FLUORO_POL_KINETIC, "Emission 535 nm FP - Slot A4")]
        [InlineData("ShowAbsorbanceScanDlg", OperationTypes.MOT_ABSORBANCE_SCANNING, null)]
        [InlineData("ShowAlphaScreenRepeatedDlg", OperationTypes.MOT_ALPHASCREEN_REPEATED, "Emission 570 nm - Slot A3")]
        [InlineData("ShowFluorRepeatedDlg", OperationTypes.MOT_FLUORO_REPEATED, null)]
        [InlineData("ShowFPRepeatedDlg", OperationTypes.MOT_FLUORO_POL_REPEATED, "Emission 535 nm FP - Slot A4")]
        [InlineData("ShowTRFKineticsDlg", OperationTypes.MOT_TRFLUORO_KINETIC, null)]
        public void HostOpensTheDialogAndOkWritesTheEditedStepBack(string method, OperationTypes type, string filter)
        {
            string[] listed = null;
            string displacement = null;
            PROTOCOL back;
            int ret = CallHost(method, type, form =>
            {
                listed = All(form).OfType<ComboBox>().SelectMany(c => c.Items.Cast<object>()).Select(Convert.ToString).ToArray();
                displacement = form.Controls.Find("txtBoxPointDisplacement", true).SingleOrDefault()?.Text;
                form.Controls.Find("txtBoxName", true).Single().Text = "Edited";
                Press(form, "btnOk");
            }, out back);

            Assert.Equal((int)DialogResult.OK, ret);
            Assert.Equal("Edited", back.GetName());
            Assert.Equal(type, back.OperationType);
            // A new step gets its defaults on load, so OK returns a filled-in step.
            Assert.NotEqual(0u, back.dwVal[1]);
            if (filter != null)
                Assert.Contains(filter, listed);
            if (displacement != null)
                Assert.Equal((0.9).ToString("f2"), displacement);
        }

        // At a model ident: ident 61456 reads the filters of Mpr.ini's T2S sections, listed
        // with their measurement slide's letter, and OK saves the chosen one (slide 1, slot 2).
        [Fact]
        public void HostDialogAtAModelIdentListsThatModelsFilters()
        {
            PROTOCOL back;
            CallHost("ShowFluorLabelDlg", OperationTypes.MOT_FLUORO_LABEL, form =>
            {
                ComboBox emission = (ComboBox)form.Controls.Find("comboBoxEmsFilter", true).Single();
                emission.SelectedItem = "Emission 520 nm - Slot mA2";
                Press(form, "btnOk");
            }, out back, 61456);

            Assert.Equal((1u << 16) | 2u, back.dwVal[4]);
        }

        // Cancel leaves the host's PROTOCOL as it was.
        [Fact]
        public void HostCancelLeavesTheStepAsItWas()
        {
            PROTOCOL back;
            int ret = CallHost("ShowFluorRepeatedDlg", OperationTypes.MOT_FLUORO_REPEATED, form =>
            {
                form.Controls.Find("txtBoxName", true).Single().Text = "Edited";
                Press(form, "btnCancel");
            }, out back);

            Assert.Equal((int)DialogResult.Cancel, ret);
            Assert.Equal("Step", back.GetName());
            Assert.All(back.dwVal, v => Assert.Equal(0u, v));
        }

        // A Repeated dialog counts its cycle over the host's wells in use, so a cycle time
        // above that minimum stays as entered (100 s of 300, not total time / 2).
        [Fact]
        public void HostRepeatedDialogKeepsACycleTimeAboveItsMinimum()
        {
            PROTOCOL back;
            CallHost("ShowAbsorbanceRepeatedDlg", OperationTypes.MOT_ABSORBANCE_REPEATED, form =>
            {
                Control cycle = form.Controls.Find("txtBoxCycleTime", true).Single();
                cycle.Focus();
                cycle.Text = "100";
                Press(form, "btnOk");
            }, out back);

            Assert.Equal(10000u, back.dwVal[3]);   // the cycle time, in 1/100 s
        }

        // In customized quality an increment typed as 0 becomes the spinner's least step,
        // 1 nm, so OK counts the scan's steps instead of dividing by zero.
        [Theory]
        [InlineData("ShowSpectralScanDlg", OperationTypes.MOT_LUMI_SPECTRAL_SCAN)]
        [InlineData("ShowTRFSpectralScanDlg", OperationTypes.MOT_TRFLUORO_SPECTRAL_SCAN)]
        [InlineData("ShowAbsorbanceSpectralScanDlg", OperationTypes.MOT_ABSORBANCE_SPECTRAL_SCAN)]
        [InlineData("ShowFluorSpectralScanDlg", OperationTypes.MOT_FLUORO_SPECTRAL_SCAN)]
        public void HostSpectralScanDialogTakesNoZeroIncrement(string method, OperationTypes type)
        {
            PROTOCOL back;
            decimal taken = -1;
            int ret = CallHost(method, type, form =>
            {
                ((ComboBox)form.Controls.Find("comboBoxScanningQuality", true).Single()).SelectedIndex = 1;
                NumericUpDown increment = All(form).OfType<NumericUpDown>().Single(n => n.Name.EndsWith("Increment") && n.Enabled);
                increment.Focus();
                increment.Text = "0";
                Press(form, "btnOk");
                taken = increment.Value;
            }, out back);

            Assert.Equal((int)DialogResult.OK, ret);
            Assert.Equal(1, taken);
        }

        // The kinds without a dialog open nothing and return 120.
        [Fact]
        public void HostCallsWithoutADialogReturn120()
        {
            PROTOCOL back;
            foreach (string method in new[] { "ShowTRFRepeatedDlg", "ShowAlphaScreenScanDlg", "ShowAlphaScreenSpectralScanDlg", "ShowFPScanDlg", "ShowFPSpectralScanDlg" })
                Assert.Equal(120, CallHost(method, OperationTypes.MOT_LABEL, null, out back));
        }

        // SetData(1) shows the prime editor modeless.
        [Fact]
        public void SetData1ShowsThePrimeEditor()
        {
            IntPtr counter = Marshal.AllocHGlobal(4);
            Marshal.WriteInt32(counter, 1);
            try
            {
                UtilitiesDialogsTests.WithWizardConfig(() =>
                {
                    IMfcWizard wizard = new MfcClass();
                    Assert.Equal((int)DialogResult.OK, wizard.SetData(1, counter));
                    PrimeCustomizeForm form = Application.OpenForms.OfType<PrimeCustomizeForm>().Single();
                    Assert.True(form.Visible);
                    form.Close();
                });
            }
            finally
            {
                Marshal.FreeHGlobal(counter);
            }
        }

        // From Wizard.exe's start: Finish writes the protocol file, the next start reads it
        // back, and Cancel writes nothing; the device ident given after the file is the one the
        // pages are built with.
        [Fact]
        public void WizardExeWritesTheProtocolOnFinishAndReadsItBack()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            int oldIdent = Constants.Ident;
            try
            {
                UtilitiesDialogsTests.WithWizardConfig(() =>
                {
                    string shown = null;
                    int ident = 0;
                    Assert.Equal((int)DialogResult.OK, RunWizard(new[] { file, "61456" }, "&Finish", name => { name.Text = "MyAssay"; ident = Constants.Ident; }));
                    Assert.Equal(61456, ident);
                    byte[] written = File.ReadAllBytes(file);

                    Assert.Equal((int)DialogResult.Cancel, RunWizard(new[] { file }, "Cancel", name => shown = name.Text));
                    Assert.Equal("MyAssay", shown);
                    Assert.Equal(written, File.ReadAllBytes(file));
                });
            }
            finally
            {
                Constants.Ident = oldIdent;
                File.Delete(file);
            }
        }

        // From the host's start: a protocol the host makes as Immunoassay (its plate's
        // wells in use) opens in Wizard.exe on the Immunoassay pages.
        [Fact]
        public void HostsImmunoassayProtocolOpensInWizardExeOnItsCurvePages()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            MethodInfo host = Assembly.Load("Host").GetType("Host.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            var shown = new System.Collections.Generic.List<string>();
            try
            {
                Assert.Equal(0, host.Invoke(null, new object[] { new[] { "NewProtocol", "Immunoassay", file } }));
                UtilitiesDialogsTests.WithWizardConfig(() =>
                    Assert.Equal((int)DialogResult.Cancel, Modal(() => (int)WizardMain.Invoke(null, new object[] { new[] { file } }), form =>
                    {
                        var sheet = (WizardSheet)form;
                        shown.Add(sheet.Pages.Single(p => p.Parent != null && p.Visible).Name);
                        string button = shown.Last() == "CurvePropertiesPage2" ? "Cancel" : "&Next >";
                        sheet.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
                        return button == "Cancel";
                    })));
                Assert.Equal(new[] { "WelcomePage", "GeneralPage", "SamplePage", "MeasurementPage", "CurvePropertiesPage", "CurvePropertiesPage2" }, shown);
            }
            finally
            {
                File.Delete(file);
            }
        }

        private static readonly MethodInfo WizardMain = typeof(MfcClass).Assembly.GetType("Wizard.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);

        /// <summary>
        /// Starts Wizard.exe's Main with the arguments; on the General page the name box goes to the
        /// action, then Next is pressed until Finish can be, or Cancel is pressed there.
        /// </summary>
        private static int RunWizard(string[] args, string end, Action<TextBox> onName)
        {
            bool named = false;
            return Modal(() => (int)WizardMain.Invoke(null, new object[] { args }), form =>
            {
                if (form.GetType() != typeof(WizardSheet))
                    throw new InvalidOperationException("unexpected form: " + form.Text);
                var name = (TextBox)form.Controls.Find("textBox_Prot_Name", true).SingleOrDefault();
                if (name != null && name.Visible && !named)
                {
                    named = true;
                    onName(name);
                }
                Func<string, Button> button = text => form.Controls.OfType<Button>().Single(b => b.Text == text);
                if (named && (end == "Cancel" || button(end).Enabled))
                    button(end).PerformClick();
                else
                    button("&Next >").PerformClick();
                return false;
            });
        }

        /// <summary>
        /// The host's side (as stubs/Host): ini path, filter slides, and the Show call over a
        /// PROTOCOL of the given kind and an RPARA with the plate's 96 wells in use (bit 0 of
        /// KaviStat) in unmanaged memory; the open dialog goes to the action.
        /// </summary>
        private static int CallHost(string method, OperationTypes type, Action<Form> onDialog, out PROTOCOL back, int ident = 38099)
        {
            string ini = Path.GetTempFileName();
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Mpr.ini"), ini, true);
            string oldIni = Constants.MprIniPath;
            int oldIdent = Constants.Ident;
            RPARA para = new RPARA();
            para.Initialize();
            para.Device = 1;
            for (int i = 0; i < 96; i++)
                para.KaviStat[i] = 1;
            PROTOCOL prot = new PROTOCOL();
            prot.Initialize();
            prot.OperationType = type;
            prot.SetName("Step");
            FilterSlides slides = new FilterSlides { ExcFilterData = new FilterUse[5], EmsFilterData = new FilterUse[5] };
            IntPtr pIni = Marshal.StringToHGlobalAnsi(ini);
            IntPtr pSlides = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(FilterSlides)));
            IntPtr pPara = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(RPARA)));
            IntPtr pData = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(PROTOCOL)));
            // The rows above expect a device without options (filter lists, no monochromators).
            using (PagesDriver.DeviceOptions(new[] { "Device32Nrm1" }))
            try
            {
                Marshal.StructureToPtr(slides, pSlides, false);
                Marshal.StructureToPtr(para, pPara, false);
                Marshal.StructureToPtr(prot, pData, false);
                IMfcWizard wizard = new MfcClass();
                Assert.Equal(11, wizard.SetMprIniPath(pIni));
                Assert.Equal((int)DialogResult.OK, wizard.SetData(0, pSlides));
                int ret = Modal(() => (int)typeof(IMfcWizard).GetMethod(method).Invoke(wizard, new object[] { ident, pData, pPara }), form =>
                {
                    if (onDialog == null)
                        throw new InvalidOperationException(method + " opened " + form.Text);
                    onDialog(form);
                    return true;
                });
                back = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));
                return ret;
            }
            finally
            {
                Constants.MprIniPath = oldIni;
                Constants.Ident = oldIdent;
                foreach (IntPtr p in new[] { pIni, pSlides, pPara, pData })
                    Marshal.FreeHGlobal(p);
                File.Delete(ini);
            }
        }

        /// <summary>
        /// Runs the call; a timer inside its modal loop hands the open form to the step until the
        /// step says it is done. A form still open long after ends the loop and fails the test.
        /// </summary>
        private static int Modal(Func<int> call, Func<Form, bool> step)
        {
            Exception failure = null;
            ThreadExceptionEventHandler onError = (s, e) => failure = failure ?? e.Exception;
            Application.ThreadException += onError;
            bool done = false;
            int ticks = 0;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (form == null)
                    return;
                try
                {
                    if (++ticks > 50)
                        throw new InvalidOperationException(form.Text + " stays open");
                    if (!done)
                        done = step(form);
                }
                catch (Exception ex)
                {
                    failure = failure ?? ex;
                    form.DialogResult = DialogResult.Abort;
                }
            };
            timer.Start();
            try
            {
                int ret = call();
                if (failure != null)
                    throw new Xunit.Sdk.XunitException(failure.ToString());
                return ret;
            }
            finally
            {
                timer.Dispose();
                Application.ThreadException -= onError;
            }
        }

        private static void Press(Form form, string button)
        {
            var b = (Button)form.Controls.Find(button, true).Single();
            b.Focus();
            b.PerformClick();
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
