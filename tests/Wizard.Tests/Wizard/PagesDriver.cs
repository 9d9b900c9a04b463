using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using ParaLayer;

namespace Wizard.Tests
{
    /// <summary>
    /// The protocol wizard as its host runs it: a MainPara handed to new Wizard.WizardSheet(mainPara,
    /// device), shown, and moved by its own Back / Next / Finish / Cancel buttons. A timer closes any
    /// modal form a page opens (step dialogs, message boxes) through its OK button and records it.
    /// Wizard.exe.config stands in the test host's folder while the sheet is open (WizardConfigInStartupPath).
    /// </summary>
    internal sealed class PagesDriver : IDisposable
    {
        private readonly WizardConfigInStartupPath config = new WizardConfigInStartupPath();
        public readonly MainPara MainPara = new MainPara();
        public readonly WizardSheet Sheet;
        /// <summary>Type and text of every modal form the timer closed.</summary>
        public readonly List<string> Closed = new List<string>();
        /// <summary>Works a modal form's controls before the timer first presses its OK.</summary>
        public Action<Form> BeforeOk;
        private readonly Timer closer = new Timer { Interval = 100 };
        private readonly HashSet<Form> pressed = new HashSet<Form>();

        /// <param name="protType">"Raw Data" or "Immunoassay"</param>
        /// <param name="setup">changes to the MainPara before the sheet is built</param>
        public PagesDriver(string protType, Action<MainPara> setup = null)
        {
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
                // The topmost modal form: its btnOk (the step dialogs), else its accept button; one
                // that OK left open is aborted.
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != Sheet && f.Visible && f.Modal);
                if (form == null)
                    return;
                Closed.Add(form.GetType().Name + ": " + form.Text);
                Button ok = form.Controls.Find("btnOk", true).OfType<Button>().FirstOrDefault() ?? form.AcceptButton as Button;
                if (!pressed.Add(form))
                    form.DialogResult = DialogResult.Abort;
                else if (ok != null)
                {
                    BeforeOk?.Invoke(form);
                    ok.PerformClick();
                }
                else
                    form.DialogResult = DialogResult.OK;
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

        /// <summary>Raises a control's event the way user input does, through its protected On&lt;Event&gt; method.</summary>
        public void Raise(Control control, string onEvent, EventArgs e) =>
            control.GetType().GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });

        /// <summary>Drops a node of the tree onto another one, as a mouse drag does.</summary>
        public void Drag(TreeView tree, TreeNode node, TreeNode onto)
        {
            System.Drawing.Point drop = tree.PointToScreen(new System.Drawing.Point(onto.Bounds.X + 5, onto.Bounds.Y + onto.Bounds.Height / 2));
            Raise(tree, "OnDragDrop", new DragEventArgs(new DataObject(node), 0, drop.X, drop.Y, DragDropEffects.Move, DragDropEffects.Move));
        }

        /// <summary>Drops the grid's selected cells at a point of the grid, as a mouse drag does.</summary>
        public void Drop(DataGridView grid, System.Drawing.Point at)
        {
            System.Drawing.Point drop = grid.PointToScreen(at);
            Raise(grid, "OnDragDrop", new DragEventArgs(new DataObject(grid.CurrentCell), 0, drop.X, drop.Y, DragDropEffects.Move, DragDropEffects.Move));
        }

        /// <summary>The texts of the grid's cells, row by row.</summary>
        public static List<string> Texts(DataGridView grid) =>
            grid.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => c.Value.ToString()).ToList();

        /// <summary>Clicks an entry of the control's context menu (at any depth) by its name.</summary>
        public void Menu(Control control, string item) =>
            Items(control.ContextMenuStrip.Items).Single(i => i.Name == item).PerformClick();

        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items) =>
            items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripMenuItem m ? Items(m.DropDownItems) : Enumerable.Empty<ToolStripItem>()));

        /// <summary>
        /// Sets device options where Utilities.DeviceOptions reads them (Win32.GetPrivateProfileIntEx:
        /// the HKCU key it names, subkey &lt;section&gt;); Dispose puts the old values back, deletes
        /// the keys it created and reads the options again. The section's other values (the user's
        /// own device profile) are set aside meanwhile.
        /// </summary>
        public static IDisposable DeviceOptions(string[] sections, params string[] names)
        {
            var undo = new List<Action>();
            foreach (string section in sections)
            {
                string path = @"Software\Garmevo\MikroWin50\" + section;
                string[] parts = path.Split('\\');
                for (int n = parts.Length; n > 0; n--)
                {
                    string created = string.Join("\\", parts, 0, n);
                    using (RegistryKey key = Registry.CurrentUser.OpenSubKey(created))
                        if (key == null)
                            undo.Add(() => Registry.CurrentUser.DeleteSubKeyTree(created, false));
                }
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(path))
                    foreach (string name in key.GetValueNames().Union(names))
                    {
                        object old = key.GetValue(name);
                        undo.Insert(0, () => { using (RegistryKey k = Registry.CurrentUser.OpenSubKey(path, true)) if (old == null) k.DeleteValue(name, false); else k.SetValue(name, old); });
                        if (names.Contains(name))
                            key.SetValue(name, 1);
                        else
                            key.DeleteValue(name);
                    }
            }
            // The options read again, as the measurement page does on SetActive.
            undo.Add(() => Utilities.DeviceOptions.Init(Utilities.Constants.ActiveDevice, Utilities.Constants.DeviceNames[Utilities.Constants.ActiveDevice]));
            return new Undo(undo);
        }

        /// <summary>
        /// The filter slides and filters the step dialogs list, as a host's SetMprIniPath gives them
        /// (Utilities.Constants.MprIniPath); Dispose clears the path and deletes the file.
        /// </summary>
        public IDisposable Catalogue(string mprIni)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, mprIni);
            Utilities.Constants.MprIniPath = file;
            return new Undo(new List<Action> { () => Utilities.Constants.MprIniPath = "", () => File.Delete(file) });
        }

        private sealed class Undo : IDisposable
        {
            private readonly List<Action> actions;
            public Undo(List<Action> actions) { this.actions = actions; }
            public void Dispose() { foreach (Action a in actions) a(); }
        }

        private Button Button(string text) => Sheet.Controls.OfType<Button>().Single(b => b.Text == text);

        private void Press(string text) => Button(text).PerformClick();

        public void Dispose()
        {
            closer.Dispose();
            if (!Sheet.IsDisposed)
                Sheet.Dispose();
            config.Dispose();
        }
    }
}
