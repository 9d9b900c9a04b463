using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Utilities;
using Xunit;

namespace Wizard.Tests
{
    [Collection("Utilities")]
    public class UtilitiesDialogsTests
    {
        // AppConfiguration reads the settings of Wizard.exe in the startup folder (the prime editor
        // needs MaxPrimeVolume there); under dotnet test that is the test host's folder.
        internal static void WithWizardConfig(Action test)
        {
            using (new WizardConfigInStartupPath())
                test();
        }

        [Fact]
        public void AppConfigurationReadsWizardSettings()
        {
            WithWizardConfig(() =>
            {
                Assert.Equal("1", AppConfiguration.Read("userSettings", "ActiveDevice"));
                Assert.Equal("1500", AppConfiguration.Read("applicationSettings", "MaxPrimeVolume"));
                Assert.Equal("1500", AppConfiguration.Read("applicationSettings", "ICE.Properties.Settings", "MaxPrimeVolume"));
                Assert.Equal("", AppConfiguration.Read("applicationSettings", "NoSuchSetting"));
                Assert.Equal(ApplicationLevel.Immunoassay, AppConfiguration.GetApplicationLevel());
            });
        }

        // A device whose options allow well scanning (IsWellScanAllowed 1) is offered it.
        [Fact]
        public void DeviceOptionsAllowWellScanningWhereTheDeviceDoes()
        {
            using (PagesDriver.DeviceOptions(new[] { "Device32Nrm" + Constants.ActiveDevice }, "IsWellScanAllowed"))
            {
                DeviceOptions.Init(Constants.ActiveDevice, Constants.DeviceNames[Constants.ActiveDevice]);
                Assert.False(DeviceOptions.IsWellScanNotAllowed);
            }
        }

        // A protocol that cannot be written (its folder is gone) is not taken as saved: the user is
        // told, and the caller goes on.
        [Fact]
        public void FailedProtocolSaveIsReported()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "my.prot");
            Form shown = null;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    shown = shown ?? Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                    if (shown != null)
                        shown.Close();
                };
                timer.Start();
                SerializationHelper.FileSerializeAlways("protocol", file);
            }
            Assert.NotNull(shown);
            Assert.False(File.Exists(file));
        }

        // A protocol file is read only as far as it holds the types a protocol is made of; a file
        // holding other objects gives no protocol.
        [Fact]
        public void FileHoldingNoProtocolIsNotRead()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                SerializationHelper.FileSerialize(new System.Collections.ArrayList { "Assay" }, file);
                Assert.Null(SerializationHelper.FileDeserialize(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        // The start dialog takes a lot number and a comment; OK and Cancel close it with their result.
        [Fact]
        public void StartDialogTakesLotNumberAndComment()
        {
            using (var form = new StartDialogForm())
            {
                Assert.Equal("Lot number:", form.LblLotNumber.Text);
                form.Shown += (s, e) =>
                {
                    form.TxtBoxLotNumber.Text = "L-4711";
                    form.TxtBoxComment.Text = "new lot";
                    form.AcceptButton.PerformClick();
                };
                Assert.Equal(DialogResult.OK, form.ShowDialog());
                Assert.Equal("L-4711", form.TxtBoxLotNumber.Text);
                Assert.Equal("new lot", form.TxtBoxComment.Text);
            }
            using (var form = new StartDialogForm())
            {
                form.Shown += (s, e) => form.CancelButton.PerformClick();
                Assert.Equal(DialogResult.Cancel, form.ShowDialog());
            }
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        // The prime editor (Host SetData 1) lists the .wge files of its folder, loads one and saves
        // the sequence as prime/cleanup commands.
        [Fact]
        public void PrimeEditorLoadsAndSavesSequenceFile()
        {
            // The editor joins its paths with backslashes: under Mono they need MONO_IOMAP=all (as .ci/run
            // sets); without it a modal message box would stop the test run.
            if (Path.DirectorySeparatorChar == '/')
                Assert.Equal("all", Environment.GetEnvironmentVariable("MONO_IOMAP"));
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            File.WriteAllText(Path.Combine(dir, "seq.wge"),
                "!2.7\n" +
                "#Injection#1#1#Injection   Volume [%]:          100    \tDelay [s]:       0.1    \tSpeed:  10    \tRepeats:   2\n" +
                "CLEANUPLIST 2 12 2 100 10 100\n" +
                "#Delay#0#0#Delay                                    Delay [s]:       0.5\n" +
                "CLEANUPLIST 2 8 500\nCLEANUPLIST 2 1 0 0 10\n");
            try
            {
                WithWizardConfig(() =>
                {
                    using (var form = new PrimeCustomizeForm(dir))
                    {
                        form.Show();
                        Application.DoEvents();
                        Assert.Equal("seq", Find<ComboBox>(form, "comboBox_Load").Text);

                        Find<Button>(form, "button_Load").PerformClick();
                        TreeView sequence = Find<TreeView>(form, "treeView_Sequence");
                        Assert.Equal(2, sequence.Nodes.Count);
                        Assert.Equal("Injection", sequence.Nodes[0].Name);

                        Find<TextBox>(form, "textBox_FileName").Text = "copy";
                        Find<Button>(form, "button_Save").PerformClick();
                        string[] lines = File.ReadAllLines(Path.Combine(dir, "copy.wge"));
                        Assert.Equal(new[] { "CLEANUPLIST 2 12 2 100 10 100", "CLEANUPLIST 2 8 500", "CLEANUPLIST 2 1 0 0 10" },
                            Array.FindAll(lines, l => l.StartsWith("CLEANUPLIST")));
                        Assert.Equal(2, Array.FindAll(lines, l => l.StartsWith("#")).Length);
                        form.Close();
                    }
                });
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // The prime editor over a folder holding seq.wge, loaded; the action gets the form and the folder.
        static void WithPrimeEditor(string wge, Action<PrimeCustomizeForm, string> test)
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            File.WriteAllText(Path.Combine(dir, "seq.wge"), wge);
            try
            {
                WithWizardConfig(() =>
                {
                    using (var form = new PrimeCustomizeForm(dir))
                    {
                        form.Show();
                        Application.DoEvents();
                        Find<Button>(form, "button_Load").PerformClick();
                        test(form, dir);
                        form.Close();
                    }
                });
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // Runs the action, closing the message it shows; tells whether there was one.
        static bool Reported(Action action)
        {
            bool shown = false;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                    shown |= box != null;
                    if (box != null)
                        box.Close();
                };
                timer.Start();
                action();
            }
            return shown;
        }

        // Up leaves the first row of the sequence where it is. A row that cannot be written (a shake
        // start of 20.5, from an older file) is reported on Save, and no part of the list is left as
        // the file or shown as saved.
        [Fact]
        public void PrimeEditorKeepsFirstRowAndLeavesNoPartWrittenList()
        {
            WithPrimeEditor("#Delay#0#0#Delay                                    Delay [s]:       0.5\n" +
                            "#Shake#2#2#Oscillate   Starting Point [%]:  20.5    \tEnd Point [%]:    70    \tSpeed: 10    \tRepeats: 10\n", (form, dir) =>
            {
                TreeView sequence = Find<TreeView>(form, "treeView_Sequence");
                sequence.SelectedNode = sequence.Nodes[0];
                Find<Button>(form, "button_Up").PerformClick();
                Assert.Equal(new[] { "Delay", "Shake" }, sequence.Nodes.Cast<TreeNode>().Select(n => n.Name));

                Find<TextBox>(form, "textBox_FileName").Text = "copy";
                Assert.True(Reported(() => Find<Button>(form, "button_Save").PerformClick()));
                Assert.False(File.Exists(Path.Combine(dir, "copy.wge")));
                Assert.DoesNotContain("copy", Find<Control>(form, "label_SavePath").Text);
            });
        }

        // A start point confirmed unchanged (label null) leaves the start the end point is checked
        // against; volume, repeats and the shake points take whole numbers, as the rows are read.
        [Fact]
        public void PrimeEditorChecksEditedValuesAsTheRowsAreRead()
        {
            WithPrimeEditor("", (form, dir) =>
            {
                TreeView operations = Find<TreeView>(form, "treeView_Operations");
                operations.ExpandAll();
                operations.LabelEdit = true;
                var afterEdit = typeof(PrimeCustomizeForm).GetMethod("treeView_Operations_AfterLabelEdit", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // The value is opened for editing, as a click does, and the edit ended with the label.
                Func<string, string, bool> accepted = (name, label) =>
                {
                    TreeNode node = operations.Nodes.Find(name, true)[0];
                    node.BeginEdit();
                    var e = new NodeLabelEditEventArgs(node, label);
                    afterEdit.Invoke(form, new object[] { operations, e });
                    return !e.CancelEdit;
                };
                Assert.True(accepted("StartingPoint", null));
                Assert.False(accepted("EndPoint", "10"));
                Assert.True(accepted("EndPoint", "30"));

                Assert.True(accepted("Volume", "50"));
                foreach (string name in new[] { "Volume", "Inj_Repeats", "Shake_Repeats", "StartingPoint" })
                    Assert.True(Reported(() => Assert.False(accepted(name, "20.5"))));
            });
        }
    }

    /// <summary>
    /// AppConfiguration reads Wizard.exe.config in Application.StartupPath, which under dotnet test is
    /// the test host's folder: Wizard.exe and its config are copied there from the test's output while
    /// a test needs them, unless they are there already, and removed again.
    /// </summary>
    internal sealed class WizardConfigInStartupPath : IDisposable
    {
        private readonly List<string> copied = new List<string>();

        public WizardConfigInStartupPath()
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
        }

        public void Dispose()
        {
            foreach (string file in copied)
                File.Delete(file);
        }
    }
}
