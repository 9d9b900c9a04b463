using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ParaLayer;

namespace Wizard.Tests
{
    /// <summary>
    /// The protocol wizard as its host runs it: a MainPara handed to new Wizard.WizardSheet(mainPara,
    /// device), shown, and moved by its own Back / Next / Finish / Cancel buttons. A timer closes any
    /// modal form a page opens (step dialogs, message boxes) through its accept button and records it.
    /// AppConfiguration reads Wizard.exe.config in Application.StartupPath, which under dotnet test is
    /// the test host's folder: Wizard.exe and its config are copied there from the test's output while
    /// the sheet is open, unless they are there already (the "Utilities" collection does the same).
    /// </summary>
    internal sealed class PagesDriver : IDisposable
    {
        private readonly List<string> copied = new List<string>();
        public readonly MainPara MainPara = new MainPara();
        public readonly WizardSheet Sheet;
        /// <summary>Type and text of every modal form the timer closed.</summary>
        public readonly List<string> Closed = new List<string>();
        private readonly Timer closer = new Timer { Interval = 100 };

        /// <param name="protType">"Raw Data" or "Immunoassay"</param>
        /// <param name="setup">changes to the MainPara before the sheet is built</param>
        public PagesDriver(string protType, Action<MainPara> setup = null)
        {
            foreach (string file in new[] { "Wizard.exe", "Wizard.exe.config" })
            {
                string target = Path.Combine(Application.StartupPath, file);
                if (!File.Exists(target))
                {
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), target);
                    copied.Add(target);
                }
            }
            MainPara.protocol.ProtType = protType;
            // The host marks the wells in use (bit 0 of KaviStat); the plate layout fills only those.
            for (int i = 0; i < 96; i++)
                MainPara.Para.KaviStat[i] = 1;
            if (protType == "Immunoassay")
            {
                // One control, and rising concentrations, so the curve and layout pages let the walk pass.
                MainPara.protocol.NoControls = 1;
                for (int i = 0; i < MainPara.protocol.StdConc.Length; i++)
                    MainPara.protocol.StdConc[i] = i + 1;
            }
            setup?.Invoke(MainPara);

            closer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (form == Sheet || !form.Visible || !form.Modal)
                        continue;
                    Closed.Add(form.GetType().Name + ": " + form.Text);
                    if (form.AcceptButton is Button ok)
                        ok.PerformClick();
                    else
                        form.DialogResult = DialogResult.OK;
                }
            };
            closer.Start();

            Sheet = new WizardSheet(MainPara, 1);
            Sheet.Show();
        }

        /// <summary>Name of the page shown.</summary>
        public string Current => Sheet.Pages.Single(p => p.Parent != null && p.Visible).Name;

        public T Page<T>() where T : Control => Sheet.Pages.OfType<T>().Single();

        public T Find<T>(Control page, string name) where T : Control => (T)page.Controls.Find(name, true).Single();

        public void Next() => Press("&Next >");
        public void Back() => Press("< &Back");
        public void Finish() => Press("&Finish");
        public void Cancel() => Press("Cancel");

        public bool Enabled(string text) => Button(text).Enabled;

        /// <summary>Presses Next until the named page shows.</summary>
        public void GoTo(string name)
        {
            for (int i = 0; i < 12 && Current != name; i++)
                Next();
            if (Current != name)
                throw new InvalidOperationException("stopped at " + Current + " before " + name);
        }

        /// <summary>Presses Next (or Back) until the page stays, giving the pages shown on the way.</summary>
        public List<string> Walk(bool forward)
        {
            var shown = new List<string> { Current };
            for (int i = 0; i < 12; i++)
            {
                if (forward) Next(); else Back();
                if (Current == shown.Last())
                    break;
                shown.Add(Current);
            }
            return shown;
        }

        private Button Button(string text) => Sheet.Controls.OfType<Button>().Single(b => b.Text == text);

        private void Press(string text) => Button(text).PerformClick();

        public void Dispose()
        {
            closer.Dispose();
            if (!Sheet.IsDisposed)
                Sheet.Dispose();
            foreach (string file in copied)
                File.Delete(file);
        }
    }
}
