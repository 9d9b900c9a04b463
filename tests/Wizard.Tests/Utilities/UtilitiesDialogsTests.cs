using System;
using System.IO;
using System.Windows.Forms;
using Utilities;
using Xunit;

namespace Wizard.Tests
{
    [Collection("Utilities")]
    public class UtilitiesDialogsTests
    {
        // AppConfiguration reads the settings of Wizard.exe in the startup folder (the prime editor
        // needs MaxPrimeVolume there); under dotnet test that is the test host's folder. When it has
        // no Wizard.exe(.config), they are written for the test with the values of
        // 004_Wizard/App.config, and removed again.
        internal static void WithWizardConfig(Action test)
        {
            string exe = Path.Combine(Application.StartupPath, "Wizard.exe");
            bool ownExe = !File.Exists(exe), ownConfig = !File.Exists(exe + ".config");
            if (ownExe)
                File.WriteAllBytes(exe, new byte[0]);
            if (ownConfig)
                File.WriteAllText(exe + ".config",
                    "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<configuration>\n  <configSections>\n" +
                    "    <sectionGroup name=\"userSettings\" type=\"System.Configuration.UserSettingsGroup, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089\">\n" +
                    "      <section name=\"ICE.Properties.Settings\" type=\"System.Configuration.ClientSettingsSection, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089\" />\n    </sectionGroup>\n" +
                    "    <sectionGroup name=\"applicationSettings\" type=\"System.Configuration.ApplicationSettingsGroup, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089\">\n" +
                    "      <section name=\"ICE.Properties.Settings\" type=\"System.Configuration.ClientSettingsSection, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089\" />\n    </sectionGroup>\n  </configSections>\n" +
                    "  <userSettings><ICE.Properties.Settings>\n      <setting name=\"ActiveDevice\" serializeAs=\"String\"><value>1</value></setting>\n" +
                    "      <setting name=\"Location\" serializeAs=\"String\"><value>0,0</value></setting>\n" +
                    "      <setting name=\"Size\" serializeAs=\"String\"><value>1280,1024</value></setting>\n" +
                    "  </ICE.Properties.Settings></userSettings>\n" +
                    "  <applicationSettings><ICE.Properties.Settings>\n      <setting name=\"ApplicationLevel\" serializeAs=\"String\"><value>0</value></setting>\n" +
                    "      <setting name=\"MaxPrimeVolume\" serializeAs=\"String\"><value>1500</value></setting>\n" +
                    "  </ICE.Properties.Settings></applicationSettings>\n</configuration>\n");
            try
            {
                test();
            }
            finally
            {
                if (ownConfig)
                    File.Delete(exe + ".config");
                if (ownExe)
                    File.Delete(exe);
            }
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
    }
}
