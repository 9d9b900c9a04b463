using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ParaLayer;
using Xunit;

namespace Wizard.Tests
{
    /// <summary>
    /// The protocol wizard's pages, each driven through a WizardSheet built by
    /// AddPages over a MainPara and moved by the sheet's own buttons. In the "Utilities" collection,
    /// which also puts Wizard.exe.config into the test host's folder.
    /// </summary>
    [Collection("Utilities")]
    public class PagesTests
    {
        private static PROTOCOL Step(MainPara mp, OperationTypes type, int id)
        {
            PROTOCOL p = new LabelObj("Label " + id, type, mp).Protocol;
            p.nID = id;
            return p;
        }

        // Every page by name, forward and back; the Immunoassay branch has its own pages.
        [Theory]
        [InlineData("Raw Data", "WelcomePage GeneralPage SamplePage MeasurementPage ExportPage PrintPage CompletePage",
                                "CompletePage PrintPage ExportPage MeasurementPage SamplePage GeneralPage WelcomePage")]
        [InlineData("Immunoassay", "WelcomePage GeneralPage SamplePage MeasurementPage CurvePropertiesPage CurvePropertiesPage2 PlateLayoutPage ExportPage PrintPage CompletePage",
                                   "CompletePage PrintPage ExportPage PlateLayoutPage CurvePropertiesPage2 CurvePropertiesPage MeasurementPage SamplePage GeneralPage WelcomePage")]
        public void WizardWalksItsPagesAndFinishesWithOk(string protType, string forward, string back)
        {
            using (var w = new PagesDriver(protType))
            {
                Assert.Equal(forward, string.Join(" ", w.Walk(true)));
                Assert.Equal(back, string.Join(" ", w.Walk(false)));
                w.GoTo("CompletePage");
                w.Finish();
                Assert.Equal(DialogResult.OK, w.Sheet.DialogResult);
                Assert.Empty(w.Closed);
            }
        }

        [Fact]
        public void CancelClosesTheWizardWithCancel()
        {
            using (var w = new PagesDriver("Raw Data"))
            {
                w.GoTo("SamplePage");
                w.Cancel();
                Assert.Equal(DialogResult.Cancel, w.Sheet.DialogResult);
            }
        }

        // Name, read direction with meander, plate speed and temperature go into the protocol.
        [Fact]
        public void GeneralPageStoresItsSettings()
        {
            using (var w = new PagesDriver("Raw Data"))
            {
                w.GoTo("GeneralPage");
                var page = w.Page<GeneralPage>();
                w.Find<TextBox>(page, "textBox_Prot_Name").Text = "Assay";
                w.Find<ComboBox>(page, "comboBox_Meas_Mode").SelectedIndex = 0;
                w.Find<CheckBox>(page, "checkBoxMeander").Checked = true;
                w.Find<RadioButton>(page, "radioButtonHigh").Checked = true;
                w.Find<CheckBox>(page, "checkBoxTemperature").Checked = true;
                w.Find<TextBox>(page, "txtBoxTemperature").Text = (30.5).ToString("f1");
                w.Next();

                Assert.Equal("SamplePage", w.Current);
                Assert.Equal("Assay", w.MainPara.protocol.ProtName);
                Assert.Equal(3, w.MainPara.Para.MeasMode);      // column with meander
                Assert.Equal(0, w.MainPara.protocol.MeasMode);
                Assert.True(w.Sheet.MeasModeChanged);
                Assert.Equal(2, (int)w.MainPara.Para.Refresh);
                Assert.Equal(1, (int)w.MainPara.Para.TempStat);
                Assert.Equal(30.5f, w.MainPara.Para.TempValue);
            }
        }

        // The counts go into the protocol, and only the changed ones raise the sheet's flags.
        [Fact]
        public void SamplePageStoresCountsAndFlagsTheChangedOnes()
        {
            using (var w = new PagesDriver("Immunoassay"))
            {
                w.GoTo("SamplePage");
                var page = w.Page<SamplePage>();
                w.Find<NumericUpDown>(page, "numericUpDown_NoBlanks").Value = 2;
                w.Find<NumericUpDown>(page, "numericUpDown_ControlsRepl").Value = 3;
                w.Next();

                Assert.Equal(2, w.MainPara.protocol.NoBlanks);
                Assert.Equal(3, w.MainPara.protocol.ControlsRepl);
                Assert.Equal(-1, w.MainPara.protocol.NoSamples);   // left alone, still unset
                Assert.True(w.Sheet.NoBlanksChanged && w.Sheet.ControlsReplChanged);
                Assert.False(w.Sheet.NoSamplesChanged || w.Sheet.SamplesReplChanged || w.Sheet.NoControlsChanged);
                Assert.True(w.MainPara.protocol.SomethingChanged);
            }
        }

        // A device with luminescence, fluorescence, absorbance, AlphaScreen and FP, set where
        // DeviceOptions reads it (HKCU registry; the page reads section Device32Nrm<ActiveDevice of
        // Wizard.exe.config> on Load and Device32Nrm<Constants.ActiveDevice> on SetActive). The driver
        // sets no Constants.Ident, so the older Dialog-based dialogs open where the page has both, and
        // neither Refresh nor StartTimer is offered. Every kind offered is added from the template tree
        // through its dialog (closed by its OK); kinetics, scans, repeated and FP ones are deleted
        // again (scans, repeated and FP must stand alone, kinetics lock plate repeats). The rest are
        // reopened, one is moved to the top and one deleted, plate repeats set; Next stores the
        // sequence in RPARA, StartTimer in the free slots.
        [Fact]
        public void MeasurementPageBuildsTheSequenceThroughTheStepDialogs()
        {
            string[] alone = new[] { "Luminescence/", "Fluorescence/", "Absorbance/" }.SelectMany(f => new[] { f + "Kinetic", f + "Scanning", f + "Repeated" })
                .Concat(new[] { "AlphaScreen (TM)/Kinetic", "AlphaScreen (TM)/Repeated", "Fluorescence Polarisation/Endpoint",
                                "Fluorescence Polarisation/Kinetic", "Fluorescence Polarisation/Repeated" }).ToArray();
            string[] sequence = { "Delay", "Shake", "Dispense", "Luminescence/Endpoint", "Fluorescence/Endpoint", "Absorbance/Endpoint",
                                  "AlphaScreen (TM)/Endpoint", "Unload" };
            string[] dialogs = { "KineticsDlg", "ScanDlg", "RepeatedDlg", "FluorKineticsDlg", "FluorScanDlg", "FluorRepeatedDlg",
                                 "AbsorbanceKineticsDlg", "AbsorbanceScanDlg", "AbsorbanceRepeatedDlg", "AlphaScreenKineticsDlgEx",
                                 "AlphaScreenRepeatedDlgEx", "FpLabelDlgEx", "FpKineticsDlgEx", "FpRepeatedDlgEx",
                                 "DelayDlg", "ShakeDlg", "DispenseDlg", "LabelDlg", "FluorLabelDlg", "AbsorbanceDlg", "AlphaScreenDlgEx", "UnloadDlg" };
            OperationTypes[] stored = { OperationTypes.MOT_UNLOAD, OperationTypes.MOT_WAIT, OperationTypes.MOT_DISPENSE, OperationTypes.MOT_LABEL,
                                        OperationTypes.MOT_FLUORO_LABEL, OperationTypes.MOT_ABSORBANCE, OperationTypes.MOT_ALPHASCREEN,
                                        OperationTypes.MOT_START_TIMER };
            // Injector 1 on every well (KaviStat 0x10) lets the page offer Dispense.
            using (var w = new PagesDriver("Raw Data", mp => { for (int i = 0; i < 96; i++) mp.Para.KaviStat[i] = 0x11; }))
            using (PagesDriver.DeviceOptions(new[] { "Device32Nrm0", "Device32Nrm1" }, "HasLuminometry", "HasFluorometry", "HasPhotometry", "HasAlphaScreen",
                                   "HasFluorescencePolarisation"))
            using (w.Catalogue("[FilterSlide]\r\nSlideID1=1,Emission filter wheel A,1,65,8\r\nSlideID2=2,Excitation filter slide A,2,65,5\r\n" +
                               "[Filter]\r\nFilterID1=1,Emission 460 nm,Em460,0,1,1,49\r\nFilterID2=2,Excitation 485 nm,Ex485,1,2,2,18\r\n" +
                               "FilterID3=3,Absorbance 405 nm,Abs405,1,2,3,66\r\n"))
            {
                w.GoTo("MeasurementPage");
                var page = w.Page<MeasurementPage>();
                var template = w.Find<TreeView>(page, "tvMeasSequence");
                var steps = w.Find<TreeView>(page, "tvOperations");
                Assert.Equal(new[] { "Delay", "Shake", "Dispense", "Luminescence", "Fluorescence", "Absorbance", "AlphaScreen (TM)",
                                     "Fluorescence Polarisation", "Unload" },
                             template.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Tag));
                Action<string> add = path => w.Raise(template, "OnNodeMouseDoubleClick", new TreeNodeMouseClickEventArgs(
                    All(template.Nodes[0].Nodes).First(n => path == (n.Parent == template.Nodes[0] ? "" : n.Parent.Tag + "/") + n.Tag), MouseButtons.Left, 2, 0, 0));
                Action<int> delete = i => { steps.SelectedNode = steps.Nodes[0].Nodes[i]; w.Raise(steps, "OnKeyDown", new KeyEventArgs(Keys.Delete)); };
                foreach (string path in alone)
                {
                    add(path);
                    Assert.Single(page.measOperations);
                    delete(0);
                }
                Assert.Empty(steps.Nodes[0].Nodes);
                foreach (string path in sequence)
                    add(path);
                foreach (TreeNode node in steps.Nodes[0].Nodes)
                {
                    steps.SelectedNode = node;
                    w.Raise(steps, "OnNodeMouseDoubleClick", new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, node.Bounds.X, node.Bounds.Y));
                }
                Assert.Equal(dialogs.Concat(dialogs.Skip(alone.Length)), w.Closed.Select(c => c.Substring(0, c.IndexOf(':'))));

                w.Drag(steps, steps.Nodes[0].Nodes[7], steps.Nodes[0].Nodes[0]);
                delete(2);
                w.Find<NumericUpDown>(page, "numericUpDown_Plate_Repeats").Value = 3;
                w.Next();

                Assert.Equal("ExportPage", w.Current);
                Assert.Equal(stored, w.MainPara.Para.Protocol.Take(stored.Length).Select(p => p.OperationType).ToArray());
                Assert.Equal(3, w.MainPara.Para.PlateRepeats);
            }
        }

        // A moved step stays counted: two labels, the second dragged to the top, are still a
        // multilabel sequence, so Next leads to the DLA type page.
        [Fact]
        public void MeasurementPageKeepsAMovedStepCounted()
        {
            using (var w = new PagesDriver("Raw Data", mp =>
            {
                mp.Para.Protocol[0] = Step(mp, OperationTypes.MOT_LABEL, 1);
                mp.Para.Protocol[1] = Step(mp, OperationTypes.MOT_LABEL, 2);
            }))
            {
                w.GoTo("MeasurementPage");
                var page = w.Page<MeasurementPage>();
                var steps = w.Find<TreeView>(page, "tvOperations");
                w.Drag(steps, steps.Nodes[0].Nodes[1], steps.Nodes[0].Nodes[0]);
                w.Next();

                Assert.Equal(new[] { "Label 2", "Label 1" }, page.measOperations.Select(o => o.Name));
                Assert.Equal("DLATypePage", w.Current);
            }
        }

        // A step already in the sequence closes the entries the page's rules refuse, and a
        // double-click on such an entry adds nothing: Fluorescence Polarisation stands alone (no
        // label beside it), and no Dispense goes with a repeated step.
        [Theory]
        [InlineData(OperationTypes.MOT_LABEL, "Fluorescence Polarisation/Endpoint")]
        [InlineData(OperationTypes.MOT_LABEL, "Fluorescence Polarisation/Kinetic")]
        [InlineData(OperationTypes.MOT_REPEATED, "Dispense")]
        public void MeasurementPageAddsNoEntryItsRulesClose(OperationTypes present, string path)
        {
            // Injector 1 on every well (KaviStat 0x10) lets the page offer Dispense.
            using (var w = new PagesDriver("Raw Data", mp =>
            {
                for (int i = 0; i < 96; i++) mp.Para.KaviStat[i] = 0x11;
                mp.Para.Protocol[0] = Step(mp, present, 1);
            }))
            using (PagesDriver.DeviceOptions(new[] { "Device32Nrm0", "Device32Nrm1" }, "HasLuminometry", "HasFluorescencePolarisation"))
            {
                w.GoTo("MeasurementPage");
                var page = w.Page<MeasurementPage>();
                var template = w.Find<TreeView>(page, "tvMeasSequence");
                TreeNode entry = All(template.Nodes[0].Nodes).First(n => path == (n.Parent == template.Nodes[0] ? "" : n.Parent.Tag + "/") + n.Tag);
                Assert.False(entry.Checked);
                w.Raise(template, "OnNodeMouseDoubleClick", new TreeNodeMouseClickEventArgs(entry, MouseButtons.Left, 2, 0, 0));

                Assert.Empty(w.Closed);
                Assert.Single(page.measOperations);
            }
        }

        // Only a whole step moves or goes back to the left tree: a step's detail line dragged onto
        // another step or onto the left tree changes nothing, the step itself dropped on the left
        // tree leaves the sequence.
        [Fact]
        public void MeasurementPageMovesAndDeletesOnlyWholeSteps()
        {
            using (var w = new PagesDriver("Raw Data", mp =>
            {
                mp.Para.Protocol[0] = Step(mp, OperationTypes.MOT_LABEL, 1);
                mp.Para.Protocol[1] = Step(mp, OperationTypes.MOT_LABEL, 2);
            }))
            {
                w.GoTo("MeasurementPage");
                var page = w.Page<MeasurementPage>();
                var template = w.Find<TreeView>(page, "tvMeasSequence");
                var steps = w.Find<TreeView>(page, "tvOperations");
                TreeNode detail1 = steps.Nodes[0].Nodes[0].Nodes[0], detail2 = steps.Nodes[0].Nodes[1].Nodes[0];
                w.Drag(steps, detail2, steps.Nodes[0].Nodes[0]);
                w.Drag(template, detail1, template.Nodes[0]);

                Assert.Equal(new[] { "Label 1", "Label 2" }, page.measOperations.Select(o => o.Name));
                Assert.Equal(2, steps.Nodes[0].Nodes.Count);

                w.Drag(template, steps.Nodes[0].Nodes[0], template.Nodes[0]);
                Assert.Equal(new[] { "Label 2" }, page.measOperations.Select(o => o.Name));
                Assert.Equal(1, steps.Nodes[0].Nodes.Count);
            }
        }

        // On device 15 (the ActiveDevice setting) a repeated step pins plate repeats to 1, and the
        // protocol's repeats stay its cycle count: 60 s over a 10 s cycle, 7 reads.
        [Fact]
        public void MeasurementPageOnDevice15KeepsOnePlateRepeatBesideARepeatedStep()
        {
            using (var w = new PagesDriver("Raw Data", mp =>
            {
                PROTOCOL p = new RepeatedObj("Repeated 1", OperationTypes.MOT_REPEATED, mp) { TotalTime = 60, CycleTime = 10 }.Protocol;
                p.nID = 1;
                mp.Para.Protocol[0] = p;
            }))
            {
                w.GoTo("SamplePage");
                // The measurement page reads the setting when it is first shown.
                string config = Path.Combine(Application.StartupPath, "Wizard.exe.config");
                string settings = File.ReadAllText(config);
                File.WriteAllText(config, Regex.Replace(settings, "(\"ActiveDevice\"[^<]*<value>)1<", "${1}15<"));
                try
                {
                    w.Next();
                }
                finally
                {
                    File.WriteAllText(config, settings);
                }
                w.Next();

                Assert.Equal("ExportPage", w.Current);
                Assert.Equal(1, w.MainPara.Para.PlateRepeats);
                Assert.Equal(7, w.MainPara.Para.Repeats);
            }
        }

        // A Shake duration that is no number, confirmed with OK, is refused without an error: the
        // dialog does not end with OK, and no step is added.
        [Fact]
        public void MeasurementPageShakeDialogRefusesADurationThatIsNoNumber()
        {
            using (var w = new PagesDriver("Raw Data"))
            {
                w.GoTo("MeasurementPage");
                var page = w.Page<MeasurementPage>();
                var template = w.Find<TreeView>(page, "tvMeasSequence");
                w.BeforeOk = form => form.Controls.Find("txtBoxDuration", true).Single().Text = "one";
                w.Raise(template, "OnNodeMouseDoubleClick", new TreeNodeMouseClickEventArgs(
                    template.Nodes[0].Nodes.Cast<TreeNode>().Single(n => (string)n.Tag == "Shake"), MouseButtons.Left, 2, 0, 0));

                Assert.Equal(new[] { "ShakeDlg" }, w.Closed.Select(c => c.Substring(0, c.IndexOf(':'))).Distinct());
                Assert.Empty(page.measOperations);
            }
        }

        private static System.Collections.Generic.IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (TreeNode c in All(n.Nodes))
                    yield return c;
            }
        }

        // Two labels lead to the multilabel page, whose choice is stored; Export's Back returns to it.
        [Fact]
        public void DlaTypePageFollowsTwoLabelsAndStoresTheCalculation()
        {
            using (var w = new PagesDriver("Raw Data", mp =>
            {
                mp.Para.Protocol[0] = Step(mp, OperationTypes.MOT_LABEL, 1);
                mp.Para.Protocol[1] = Step(mp, OperationTypes.MOT_LABEL, 2);
            }))
            {
                w.GoTo("DLATypePage");
                w.Find<RadioButton>(w.Page<DLATypePage>(), "radioButton_Lab2_sub_Lab1").Checked = true;
                w.Next();

                Assert.Equal("ExportPage", w.Current);
                Assert.Equal(3, w.MainPara.protocol.DLAType);
                Assert.Equal(1, w.MainPara.Para.Calculate);
                w.Back();
                Assert.Equal("DLATypePage", w.Current);
            }
        }

        // Curve model and standards on page 1, rising concentrations on page 2 (a falling one
        // keeps page 2 with a message).
        [Fact]
        public void CurvePropertiesPagesStoreTheCurveAndTheConcentrations()
        {
            using (var w = new PagesDriver("Immunoassay"))
            {
                w.GoTo("CurvePropertiesPage");
                var page = w.Page<CurvePropertiesPage>();
                w.Find<RadioButton>(page, "radioButton_PointToPoint").Checked = true;
                w.Find<NumericUpDown>(page, "numericUpDown_NoStandards").Value = 3;
                w.Find<NumericUpDown>(page, "numericUpDown_StandardsRepl").Value = 2;
                w.Next();

                Assert.Equal("CurvePropertiesPage2", w.Current);
                Assert.Equal((short)Protocol.m_eCurveFitType.ePointToPoint, w.MainPara.protocol.CurveFitType);
                Assert.Equal(3, w.MainPara.protocol.NoStandards);
                Assert.EndsWith("_full", w.MainPara.protocol.ProtName);
                Assert.True(w.Sheet.NoStandardsChanged && w.Sheet.StandardsReplChanged && !w.Sheet.StdTypeChanged);

                var grid = w.Find<DataGridView>(w.Page<CurvePropertiesPage2>(), "dataGridView_Std_Conc");
                DataTable table = (DataTable)((BindingSource)grid.DataSource).DataSource;
                Assert.Equal(3, table.Rows.Count);
                double[] conc = { 10, 5, 30 };
                for (int i = 0; i < 3; i++)
                    table.Rows[i]["Concentrations"] = conc[i];
                w.Next();
                Assert.Equal("CurvePropertiesPage2", w.Current);
                Assert.Single(w.Closed);

                table.Rows[1]["Concentrations"] = 20.0;
                w.Next();
                Assert.Equal("PlateLayoutPage", w.Current);
                Assert.Equal(new[] { 10.0, 20.0, 30.0 }, w.MainPara.protocol.StdConc.Take(3));
            }
        }

        // The layout is filled from the counts (blanks, standards, controls, then samples)
        // and stored on Next.
        [Fact]
        public void PlateLayoutPageFillsTheCountsAndStoresTheLayout()
        {
            using (var w = new PagesDriver("Immunoassay"))
            {
                w.GoTo("SamplePage");
                w.Find<NumericUpDown>(w.Page<SamplePage>(), "numericUpDown_NoBlanks").Value = 1;
                w.GoTo("PlateLayoutPage");
                var grid = w.Find<DataGridView>(w.Page<PlateLayoutPage>(), "dataGridView1");
                var cells = PagesDriver.Texts(grid);

                Assert.Equal("Blank 1/1", grid[0, 0].Value);
                Assert.Equal(1, cells.Count(c => c.StartsWith("Blank")));
                Assert.Equal(w.MainPara.protocol.NoStandards * w.MainPara.protocol.StandardsRepl, cells.Count(c => c.StartsWith("Std")));
                Assert.Equal(1, cells.Count(c => c.StartsWith("Ctrl")));
                Assert.Equal(96 - 2 - w.MainPara.protocol.NoStandards * w.MainPara.protocol.StandardsRepl, cells.Count(c => c.StartsWith("Sample")));
                w.Next();

                Assert.Equal("ExportPage", w.Current);
                Assert.StartsWith("Blank", w.MainPara.protocol.PlateLayout[0]);
            }
        }

        // With a blank, a plate without standards, or with controls measured before them, keeps
        // the page with a message on each Next; refilled in the usual order it leaves.
        [Theory]
        [InlineData("clearStandardsToolStripMenuItem")]
        [InlineData("clearToolStripMenuItem ctrlContinuousToolStripMenuItem stdContinuousToolStripMenuItem samplesByColumnToolStripMenuItem")]
        public void PlateLayoutPageKeepsAPlateWithoutStandardsFirst(string items)
        {
            using (var w = new PagesDriver("Immunoassay"))
            {
                w.GoTo("SamplePage");
                w.Find<NumericUpDown>(w.Page<SamplePage>(), "numericUpDown_NoBlanks").Value = 1;
                w.GoTo("PlateLayoutPage");
                var grid = w.Find<DataGridView>(w.Page<PlateLayoutPage>(), "dataGridView1");
                foreach (string item in items.Split(' '))
                    w.Menu(grid, item);
                w.Next();
                w.Next();

                Assert.Equal("PlateLayoutPage", w.Current);
                Assert.Equal(2, w.Closed.Count);
                w.Menu(grid, "byColumnToolStripMenuItem");
                w.Next();
                Assert.Equal("ExportPage", w.Current);
            }
        }

        // Controls missing from the plate and kept in the protocol (No to dropping them) keep
        // the page on each Next; refilled in the usual order it leaves with them.
        [Fact]
        public void PlateLayoutPageKeepsAPlateWithoutTheControlsKept()
        {
            using (var w = new PagesDriver("Immunoassay"))
            {
                w.GoTo("PlateLayoutPage");
                var grid = w.Find<DataGridView>(w.Page<PlateLayoutPage>(), "dataGridView1");
                w.Menu(grid, "clearControlsToolStripMenuItem");
                w.BeforeOk = form => form.Controls.OfType<Button>().Single(b => b.Text == "No").PerformClick();
                w.Next();
                w.Next();

                Assert.Equal("PlateLayoutPage", w.Current);
                Assert.Equal(2, w.Closed.Count);
                w.Menu(grid, "byColumnToolStripMenuItem");
                w.Next();
                Assert.Equal("ExportPage", w.Current);
                Assert.Equal(1, w.MainPara.protocol.NoControls);
            }
        }

        // A drop onto a column header, or one that would carry part of the selection off the
        // plate, leaves the layout as it was; a drop within the plate moves the cells.
        [Fact]
        public void PlateLayoutPageMovesOnlyADropOnThePlate()
        {
            using (var w = new PagesDriver("Immunoassay"))
            {
                w.GoTo("PlateLayoutPage");
                var grid = w.Find<DataGridView>(w.Page<PlateLayoutPage>(), "dataGridView1");
                Func<int, int, System.Drawing.Point> at = (col, row) =>
                {
                    System.Drawing.Rectangle r = grid.GetCellDisplayRectangle(col, row, false);
                    return new System.Drawing.Point(r.X + r.Width / 2, r.Y + r.Height / 2);
                };
                Func<string> cells = () => string.Join(",", PagesDriver.Texts(grid));
                string before = cells();
                object moved = grid[0, 6].Value;
                grid.ClearSelection();
                grid[0, 6].Selected = true;
                grid[0, 7].Selected = true;
                w.Drop(grid, at(0, -1));
                w.Drop(grid, at(0, 7));

                Assert.Equal(before, cells());
                w.Drop(grid, at(1, 6));
                Assert.Equal(moved, grid[1, 6].Value);
            }
        }

        // In a Cut-Off protocol (switched to on the page the Immunoassay walk shows), positive
        // controls placed in their own row take one cell per replicate from the chosen well on.
        // The stored layout read again gives positive- and negative-control wells their own flag
        // and not the control flag.
        [Fact]
        public void PlateLayoutPagePlacesCutOffPositiveControlsInTheirOwnRow()
        {
            using (var w = new PagesDriver("Immunoassay"))
            {
                w.GoTo("PlateLayoutPage");
                var grid = w.Find<DataGridView>(w.Page<PlateLayoutPage>(), "dataGridView1");
                w.MainPara.protocol.ProtType = "Cut-Off";
                w.MainPara.protocol.PosControlsRepl[0] = 2;
                w.MainPara.protocol.NegControl = true;
                w.Menu(grid, "clearToolStripMenuItem");
                w.Menu(grid, "stdContinuousToolStripMenuItem");
                grid.CurrentCell = grid[3, 1];
                w.Menu(grid, "ctrlOwnRowToolStripMenuItem");

                Assert.Equal(new object[] { "PCtrl 1/1", "PCtrl 1/2", "" }, new[] { grid[3, 1].Value, grid[4, 1].Value, grid[5, 1].Value });
                w.Back();
                Array.Clear(w.MainPara.protocol.PlateLayoutFlags, 0, 96);
                w.GoTo("PlateLayoutPage");
                const uint kinds = (uint)(Utilities.ePlateLayout.ePosCtrl | Utilities.ePlateLayout.eNegCtrl | Utilities.ePlateLayout.eCtrl);
                Assert.Equal("NCtrl 1/1", grid[0, 0].Value);
                Assert.Equal((uint)Utilities.ePlateLayout.eNegCtrl, w.MainPara.protocol.PlateLayoutFlags[0] & kinds);
                Assert.Equal((uint)Utilities.ePlateLayout.ePosCtrl, w.MainPara.protocol.PlateLayoutFlags[15] & kinds);
            }
        }

        // Cut-Off negative controls placed again from their menu (by column or by row) after
        // clearing the plate count as on it: Next leaves without offering to drop them.
        [Theory]
        [InlineData("stdOwnRowToolStripMenuItem")]
        [InlineData("stdContinuousToolStripMenuItem")]
        public void PlateLayoutPageCountsCutOffNegativeControlsPlacedAgain(string item)
        {
            using (var w = new PagesDriver("Immunoassay"))
            {
                w.GoTo("PlateLayoutPage");
                var grid = w.Find<DataGridView>(w.Page<PlateLayoutPage>(), "dataGridView1");
                w.MainPara.protocol.ProtType = "Cut-Off";
                w.MainPara.protocol.NegControl = true;
                w.Menu(grid, "clearToolStripMenuItem");
                w.Menu(grid, item);
                w.Next();

                Assert.Equal("ExportPage", w.Current);
                Assert.Empty(w.Closed);
                Assert.True(w.MainPara.protocol.NegControl);
            }
        }

        // Samples placed in their own row take as many positions as the protocol counts; placed
        // again, the count stays.
        [Fact]
        public void PlateLayoutPagePlacesOwnRowSamplesToTheirCount()
        {
            using (var w = new PagesDriver("Immunoassay"))
            {
                w.GoTo("PlateLayoutPage");
                var grid = w.Find<DataGridView>(w.Page<PlateLayoutPage>(), "dataGridView1");
                w.MainPara.protocol.NoSamples = 2;
                for (int n = 0; n < 2; n++)
                {
                    w.Menu(grid, "clearSamplesToolStripMenuItem");
                    grid.CurrentCell = grid[6, 2];
                    w.Menu(grid, "replicatesOwnRowToolStripMenuItem");

                    Assert.Equal(2, w.MainPara.protocol.NoSamples);
                    Assert.Equal(2 * w.MainPara.protocol.SamplesRepl, PagesDriver.Texts(grid).Count(c => c.StartsWith("Sample")));
                }
            }
        }

        // A new sample count refills the free wells with samples, and the protocol counts the
        // positions placed.
        [Fact]
        public void PlateLayoutPageCountsTheSamplesOfANewSampleCount()
        {
            using (var w = new PagesDriver("Immunoassay"))
            {
                w.GoTo("PlateLayoutPage");
                while (w.Current != "SamplePage")
                    w.Back();
                w.Find<NumericUpDown>(w.Page<SamplePage>(), "numericUpDown_NoSamples").Value = 5;
                w.GoTo("PlateLayoutPage");
                var grid = w.Find<DataGridView>(w.Page<PlateLayoutPage>(), "dataGridView1");
                int placed = PagesDriver.Texts(grid).Count(c => c.StartsWith("Sample"));

                Assert.NotEqual(0, placed);
                Assert.Equal(placed / w.MainPara.protocol.SamplesRepl, w.MainPara.protocol.NoSamples);
            }
        }

        // Header, the export kind picked from the steps (one label: label export) and the
        // selected items are stored.
        [Fact]
        public void ExportPageStoresHeaderKindAndItems()
        {
            using (var w = new PagesDriver("Raw Data", mp => mp.Para.Protocol[0] = Step(mp, OperationTypes.MOT_LABEL, 1)))
            {
                w.GoTo("ExportPage");
                var page = w.Page<ExportPage>();
                Assert.True(w.Find<CheckBox>(page, "checkBoxLabelExport").Checked);
                w.Find<TextBox>(page, "txtBoxHeader").Text = "Head";
                w.Next();

                Assert.Equal("PrintPage", w.Current);
                Assert.Equal("Head", w.MainPara.Export.Header);
                Assert.True(w.MainPara.Export.LabelExport);
                Assert.Equal(new[] { Utilities.Properties.Resources.strPrintObjMeasurementData, Utilities.Properties.Resources.strPrintObjStatistics },
                             w.MainPara.Export.SelectedItems);
            }
        }

        // Content, orientation, margins and the selected items go into mainPara.Print.
        [Fact]
        public void PrintPageStoresThePrintSettings()
        {
            using (var w = new PagesDriver("Raw Data"))
            {
                w.GoTo("PrintPage");
                var page = w.Page<PrintPage>();
                w.Find<CheckBox>(page, "checkBoxPageHeader").Checked = true;
                w.Find<CheckBox>(page, "checkBoxAutomaticPrint").Checked = true;
                w.Find<RadioButton>(page, "radioButtonLandscape").Checked = true;
                w.Find<NumericUpDown>(page, "numericUpDownMarginLeft").Value = 20;
                w.Next();

                PrintObj print = w.MainPara.Print;
                Assert.Equal("CompletePage", w.Current);
                Assert.True(print.PageHeader && print.AutomaticPrint && w.MainPara.protocol.AutomaticReportPrint);
                Assert.Equal((int)PrintOrientation.Landscape, print.Orientation);
                Assert.Equal(20.0, print.Left);
                Assert.Equal(new[] { Utilities.Properties.Resources.strPrintObjMeasurementData }, print.SelectedItems);
                Assert.True(print.MeasurementData && !print.Statistics);
            }
        }

        // The last page offers Back and Finish; Finish marks the protocol for saving.
        [Fact]
        public void CompletePageFinishesAndMarksTheProtocolForSaving()
        {
            using (var w = new PagesDriver("Raw Data"))
            {
                w.GoTo("CompletePage");
                Assert.True(w.Enabled("< &Back") && w.Enabled("&Finish") && !w.Enabled("&Next >"));
                w.MainPara.protocol.SomethingChanged = false;
                w.Finish();

                Assert.Equal(DialogResult.OK, w.Sheet.DialogResult);
                Assert.True(w.MainPara.protocol.SomethingChanged);
            }
        }
    }
}
