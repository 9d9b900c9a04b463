using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using ParaLayer;
using Xunit;

namespace Wizard.Tests
{
    /// <summary>
    /// The measurement dialogs whose control, form or designer half was missing, opened the way the
    /// COM host opens them: MfcClass.Show*Dlg over a PROTOCOL and an RPARA in unmanaged memory. The
    /// modal form is closed by its own buttons from a timer running inside its message loop.
    /// </summary>
    public class MissingDialogsTests
    {
        [Theory]
        [InlineData("ShowAbsorbanceScanDlg", OperationTypes.MOT_ABSORBANCE_SCANNING)]
        [InlineData("ShowAlphaScreenRepeatedDlg", OperationTypes.MOT_ALPHASCREEN_REPEATED)]
        [InlineData("ShowFluorRepeatedDlg", OperationTypes.MOT_FLUORO_REPEATED)]
        [InlineData("ShowFPRepeatedDlg", OperationTypes.MOT_FLUORO_POL_REPEATED)]
        [InlineData("ShowTRFKineticsDlg", OperationTypes.MOT_TRFLUORO_KINETIC)]
        public void DialogOpensAndOkWritesTheEditedStepBack(string method, OperationTypes type)
        {
            using (var host = new HostBuffers(type, "Step"))
            {
                int ret = host.Show(method, "btnOk", "Edited");

                Assert.Equal((int)DialogResult.OK, ret);
                PROTOCOL back = (PROTOCOL)Marshal.PtrToStructure(host.Data, typeof(PROTOCOL));
                Assert.Equal("Edited", back.GetName());
                Assert.Equal(type, back.OperationType);
                // A new step gets its defaults on load, so OK returns a filled-in step.
                Assert.NotEqual(0u, back.dwVal[1]);
            }
        }

        [Fact]
        public void CancelLeavesTheHostBuffersAsTheyWere()
        {
            using (var host = new HostBuffers(OperationTypes.MOT_FLUORO_REPEATED, "Step"))
            {
                byte[] data = host.Bytes(host.Data, typeof(PROTOCOL));
                byte[] para = host.Bytes(host.Para, typeof(RPARA));

                int ret = host.Show("ShowFluorRepeatedDlg", "btnCancel", "Edited");

                Assert.Equal((int)DialogResult.Cancel, ret);
                Assert.Equal(data, host.Bytes(host.Data, typeof(PROTOCOL)));
                Assert.Equal(para, host.Bytes(host.Para, typeof(RPARA)));
            }
        }

        /// <summary>
        /// The host's side: a PROTOCOL of one step kind and an RPARA in unmanaged memory, and the call
        /// into MfcClass with a timer that edits the step name and presses one of the form's buttons.
        /// </summary>
        private sealed class HostBuffers : IDisposable
        {
            public readonly IntPtr Data;
            public readonly IntPtr Para;

            public HostBuffers(OperationTypes type, string name)
            {
                RPARA para = new RPARA();
                para.Initialize();
                para.Device = 1;
                PROTOCOL prot = new PROTOCOL();
                prot.Initialize();
                prot.OperationType = type;
                prot.SetName(name);
                Para = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(RPARA)));
                Data = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(PROTOCOL)));
                Marshal.StructureToPtr(para, Para, false);
                Marshal.StructureToPtr(prot, Data, false);
            }

            public byte[] Bytes(IntPtr p, Type t)
            {
                byte[] b = new byte[Marshal.SizeOf(t)];
                Marshal.Copy(p, b, 0, b.Length);
                return b;
            }

            public int Show(string method, string button, string newName)
            {
                Exception failure = null;
                ThreadExceptionEventHandler onError = (s, e) => failure = failure ?? e.Exception;
                Application.ThreadException += onError;
                Form form = null;
                int waited = 0;
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    if (form == null)
                    {
                        form = Form.ActiveForm ?? (Application.OpenForms.Count > 0 ? Application.OpenForms[Application.OpenForms.Count - 1] : null);
                        if (form == null || !form.Visible)
                        {
                            form = null;
                            return;
                        }
                        try
                        {
                            var name = (TextBox)form.Controls.Find("txtBoxName", true)[0];
                            var btn = (Button)form.Controls.Find(button, true)[0];
                            name.Focus();
                            name.Text = newName;
                            btn.Focus();
                            btn.PerformClick();
                        }
                        catch (Exception ex)
                        {
                            failure = failure ?? ex;
                        }
                    }
                    else if (form.Visible && form.DialogResult == DialogResult.None && ++waited > 20)
                    {
                        // The button did not close the form: end the modal loop so the test fails
                        // instead of hanging.
                        failure = failure ?? new InvalidOperationException(button + " left the form open");
                        form.DialogResult = DialogResult.Abort;
                    }
                };
                timer.Start();
                try
                {
                    IMfcWizard wizard = new MfcClass();
                    int ret = (int)typeof(IMfcWizard).GetMethod(method).Invoke(wizard, new object[] { 38099, Data, Para });
                    if (failure != null)
                    {
                        throw new Xunit.Sdk.XunitException(method + ": " + failure);
                    }
                    return ret;
                }
                finally
                {
                    timer.Dispose();
                    Application.ThreadException -= onError;
                }
            }

            public void Dispose()
            {
                Marshal.FreeHGlobal(Data);
                Marshal.FreeHGlobal(Para);
            }
        }
    }
}
