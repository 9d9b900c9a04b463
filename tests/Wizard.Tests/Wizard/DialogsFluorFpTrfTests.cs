using System;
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
            using (var dlg = (Form)Activator.CreateInstance(formType, obj, default(FilterSlides)))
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
    }
}
