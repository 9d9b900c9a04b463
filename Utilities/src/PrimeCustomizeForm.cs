/*
 * Lets the user build an ordered list of operations by dragging top-level template nodes from
 * treeView_Operations into treeView_Sequence, where each row is one fixed-width line of text.
 * Template values can be edited in place, and rows can be moved, deleted or cleared. A row carries
 * its template's Name, and every later step picks the row's kind by that Name. sumVolumeDelay
 * keeps two running totals (volume and estimated duration) in step with every add, remove and
 * load; on device 8 the volume total is capped. Saving writes '#' lines that createSequenceList
 * can read back and CLEANUPLIST command lines to a .wge file in m_szParaPath; loading rebuilds the
 * rows from the '#' lines.
 */
using RenvaLin;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using Utilities.Properties;

namespace Utilities
{
    public partial class PrimeCustomizeForm : Form
    {

        #region ========== PRIVATE MEMBERS ==========

        /// <summary>
        /// Template node captured when a drag starts; the drop handler reads it instead of the drag
        /// payload.
        /// </summary>
        private TreeNode sourceNode;
        /// <summary>
        /// One-line row text built from the template's current values at drag start and cleared
        /// after each drop. Rows already in the sequence keep their own copy of the values, so
        /// later template edits only affect new rows.
        /// </summary>
        private string sourceNode_Text = String.Empty;
        /// <summary>
        /// Set by the service save for a single save; createCleanupList reads it and
        /// button_Save_Click resets it once writing is done.
        /// </summary>
        private bool m_bSaveService = false;
        /// <summary>
        /// Running volume total across all sequence rows: an Injection adds volume times repeats, a
        /// Ventilate 120 per repeat and a Prime 100 per repeat.
        /// </summary>
        private int m_nSumVolume = 0;
        /// <summary>
        /// Running estimated duration in seconds; it is written as the '!' first line of a saved
        /// file.
        /// </summary>
        private double m_dSumDelay = 0;
        /// <summary>
        /// Read from configuration on load; the volume cap in the drop handler applies only when
        /// this equals 8.
        /// </summary>
        private int m_nActiveDevice = 0;
        /// <summary>
        /// Node under the pointer at the last mouse down, which NodeMouseClick then opens for
        /// editing.
        /// </summary>
        private TreeNode _selectedNode;
        /// <summary>
        /// Folder that holds the .wge files; it is used both to list files and to build save and
        /// load paths.
        /// </summary>
        private string m_szParaPath = String.Empty;
        /// <summary>
        /// Default cap, replaced in the Load handler by the configured value.
        /// </summary>
        private int m_nMaxPrimeVolume = 1500;
        /// <summary>
        /// Last accepted start and end points. They start equal to the template values 20 and 70 so
        /// that the cross-check in AfterLabelEdit matches the tree from the first edit.
        /// </summary>
        private double m_dStartingPoint = 20;
        private double m_dEndPoint = 70;

        #endregion



        #region ========== CONSTRUCTOR ==========

        /// <summary>
        /// p_paraPath is stored as the folder for all file operations.
        /// </summary>
        public PrimeCustomizeForm(string p_paraPath)
        {
            InitializeComponent();
            m_szParaPath = p_paraPath;

            #region ===== CHANGE APPLICATION ICON =====------------------------------------------------------------

            try
            {
                // The path is relative to the current working directory, so the icon is found only
                // when the app runs from its own folder.
                System.Drawing.Icon appIcon = new System.Drawing.Icon(".\\App.ico");
                this.Icon = appIcon;
            }
            catch (Exception ex)
            {
                // A missing or unreadable icon is only traced, and the form keeps its default
                // icon.
                System.Diagnostics.Trace.WriteLine("The process failed: {0}", ex.ToString());
            }

            #endregion

            // MouseDown Event Handler for operation Customization
            treeView_Operations.MouseDown += new MouseEventHandler(OnMouseDown);

        }

        /// <summary>
        /// Runs before the form is shown: it lists saved files, picks the first, and reads the
        /// device number and volume cap from configuration.
        /// </summary>
        private void PrimeCustomizeForm_Load(object sender, EventArgs e)
        {
            string sPathName = m_szParaPath;
            fillComboBox_Load(sPathName);

            if (comboBox_Load.Items.Count > 0)
            {
                // Preselecting the first file lets Load work without the user picking one.
                comboBox_Load.SelectedIndex = 0;
            }
            // An empty label means the list has not been saved or loaded. Every change to the list
            // clears it again.
            label_SavePath.Text = String.Empty;

            string sActiveDevice = AppConfiguration.Read("userSettings", "ActiveDevice");
            if (!String.IsNullOrEmpty(sActiveDevice))
            {
                m_nActiveDevice = Convert.ToInt32(sActiveDevice);
            }

            // There is no try block here, so a non-numeric configured value makes Convert.ToInt32
            // throw out of the Load handler.
            m_nMaxPrimeVolume = Convert.ToInt32(AppConfiguration.Read("applicationSettings", "MaxPrimeVolume"));

            button_Save_Service.Visible = false;
        }



        #endregion


        #region ========== DRAG AND DROP ==========

        /// <summary>
        /// Only top-level nodes whose Name matches one of the five templates start a drag; dragging
        /// a label or value node does nothing. Each branch walks the fixed layout of its template:
        /// label nodes in order, each with one value child.
        /// </summary>
        private void treeView_Operations_ItemDrag(object sender, ItemDragEventArgs e)
        {
            this.sourceNode = (TreeNode)e.Item;

            if (this.sourceNode.Name == "Injection")
            {
                TreeNode volume_node = this.sourceNode.FirstNode;
                String s_volume = volume_node.Text;

                TreeNode s_volume_value = volume_node.FirstNode;
                String s_volume_txt = s_volume_value.Text;

                TreeNode delay_node = s_volume_value.Parent.NextNode;
                String s_delay = delay_node.Text;

                TreeNode s_delay_value = delay_node.FirstNode;
                String s_delay_txt = s_delay_value.Text;

                TreeNode speed_node = s_delay_value.Parent.NextNode;
                String s_speed = speed_node.Text;

                TreeNode s_speed_value = speed_node.FirstNode;
                String s_speed_txt = s_speed_value.Text;

                TreeNode repeats_node = s_speed_value.Parent.NextNode;
                String s_repeats = repeats_node.Text;
                String s_repeats_txt = repeats_node.FirstNode.Text;

                // The texts are padded to fixed widths so rows line up in the monospaced sequence
                // tree. Each label holds exactly one ':', and each part is followed by a tab, so
                // splitting on ':' and '\t' puts the values at odd indexes 1, 3, 5 and 7 (volume,
                // delay, speed, repeats). Example: "Volume [%]:" padded to 20 plus "  100" gives
                // values[1] = "  100" after the colon, which trims to "100".
                this.sourceNode_Text =
                this.sourceNode.Text.PadRight(12) +
                s_volume.PadRight(20) + s_volume_txt.PadLeft(5) + "    \t" +
                s_delay.PadRight(15) + s_delay_txt.PadLeft(5) + "    \t" +
                s_speed.PadRight(6) + s_speed_txt.PadLeft(3) + "    \t" +
                s_repeats.PadRight(8) + s_repeats_txt.PadLeft(3)
                ;

                // DoDragDrop blocks until the drop ends, so sourceNode_Text must be set before
                // this call. The payload is only the node's string form; it just has to be text so
                // DragEnter accepts it.
                this.DoDragDrop(e.Item.ToString(), DragDropEffects.Copy | DragDropEffects.Move);
            }
            else if (this.sourceNode.Name == "Delay")
            {
                TreeNode delay_node = this.sourceNode.FirstNode;
                String s_delay = delay_node.Text;

                String s_delay_txt = delay_node.FirstNode.Text;

                // This template has a single parameter. Padding the name to 41 moves its label
                // toward the second column, and the split gives the delay at values[1].
                this.sourceNode_Text =
                this.sourceNode.Text.PadRight(41) +
                s_delay.PadRight(15) + s_delay_txt.PadLeft(5)
                ;
                this.DoDragDrop(e.Item.ToString(), DragDropEffects.Copy | DragDropEffects.Move);
            }
            else if (this.sourceNode.Name == "Shake")
            {
                TreeNode startingPoint_node = this.sourceNode.FirstNode;
                String s_startingPoint = startingPoint_node.Text;

                TreeNode s_startingPoint_value = startingPoint_node.FirstNode;
                String s_startingPoint_txt = s_startingPoint_value.Text;

                TreeNode endPoint_node = s_startingPoint_value.Parent.NextNode;
                String s_endPoint = endPoint_node.Text;

                TreeNode s_endPoint_value = endPoint_node.FirstNode;
                String s_endPoint_txt = s_endPoint_value.Text;

                TreeNode speed_node = s_endPoint_value.Parent.NextNode;
                String s_speed = speed_node.Text;

                TreeNode s_speed_value = speed_node.FirstNode;
                String s_speed_txt = s_speed_value.Text;

                TreeNode repeats_node = s_speed_value.Parent.NextNode;
                String s_repeats = repeats_node.Text;
                String s_repeats_txt = repeats_node.FirstNode.Text;

                // Same layout as Injection: start, end, speed and repeats at values[1], [3], [5]
                // and [7].
                this.sourceNode_Text =
                this.sourceNode.Text.PadRight(12) +
                s_startingPoint.PadRight(20) + s_startingPoint_txt.PadLeft(5) + "    \t" +
                s_endPoint.PadRight(15) + s_endPoint_txt.PadLeft(5) + "    \t" +
                s_speed.PadRight(6) + s_speed_txt.PadLeft(3) + "    \t" +
                s_repeats.PadRight(8) + s_repeats_txt.PadLeft(3)
                ;

                this.DoDragDrop(e.Item.ToString(), DragDropEffects.Copy | DragDropEffects.Move);
            }
            else if (this.sourceNode.Name == "Ventilate")
            {
                TreeNode delay_node = this.sourceNode.FirstNode;
                String s_delay = delay_node.Text;

                TreeNode s_delay_value = delay_node.FirstNode;
                String s_delay_txt = s_delay_value.Text;

                TreeNode speed_node = s_delay_value.Parent.NextNode;
                String s_speed = speed_node.Text;

                TreeNode s_speed_value = speed_node.FirstNode;
                String s_speed_txt = s_speed_value.Text;

                TreeNode repeats_node = s_speed_value.Parent.NextNode;
                String s_repeats = repeats_node.Text;
                String s_repeats_txt = repeats_node.FirstNode.Text;

                // Delay, speed and repeats end up at values[1], [3] and [5]; createCleanupList and
                // sumVolumeDelay read Ventilate and Prime rows at those indexes.
                this.sourceNode_Text =
                this.sourceNode.Text.PadRight(41) +
                s_delay.PadRight(15) + s_delay_txt.PadLeft(5) + "    \t" +
                s_speed.PadRight(6) + s_speed_txt.PadLeft(3) + "    \t" +
                s_repeats.PadRight(8) + s_repeats_txt.PadLeft(3)
                ;
                this.DoDragDrop(e.Item.ToString(), DragDropEffects.Copy | DragDropEffects.Move);
            }
            else if (this.sourceNode.Name == "Prime")
            {
                TreeNode delay_node = this.sourceNode.FirstNode;
                String s_delay = delay_node.Text;

                TreeNode s_delay_value = delay_node.FirstNode;
                String s_delay_txt = s_delay_value.Text;

                TreeNode speed_node = s_delay_value.Parent.NextNode;
                String s_speed = speed_node.Text;

                TreeNode s_speed_value = speed_node.FirstNode;
                String s_speed_txt = s_speed_value.Text;

                TreeNode repeats_node = s_speed_value.Parent.NextNode;
                String s_repeats = repeats_node.Text;
                String s_repeats_txt = repeats_node.FirstNode.Text;

                this.sourceNode_Text =
                this.sourceNode.Text.PadRight(41) +
                s_delay.PadRight(15) + s_delay_txt.PadLeft(5) + "    \t" +
                s_speed.PadRight(6) + s_speed_txt.PadLeft(3) + "    \t" +
                s_repeats.PadRight(8) + s_repeats_txt.PadLeft(3)
                ;
                this.DoDragDrop(e.Item.ToString(), DragDropEffects.Copy | DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Any text payload turns on the Move cursor; other data formats are refused.
        /// </summary>
        private void treeView_Sequence_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// The row is counted first and the total then tested. If it exceeds the cap, the same
        /// amounts are subtracted again. Example: cap 1500, total 1450, dropping an Injection of
        /// 100 × 1 gives 1550, which is undone back to 1450 with a warning, and no row is added.
        /// </summary>
        private void treeView_Sequence_DragDrop(object sender, DragEventArgs e)
        {
            sumVolumeDelay(sourceNode, sourceNode_Text, true);

            if ((m_nActiveDevice == 8)
                && (m_nSumVolume > m_nMaxPrimeVolume))
            {
                sumVolumeDelay(sourceNode, sourceNode_Text, false);
                MessageBox.Show(Properties.Resources.strMaxVolumeReached,
                                Application.ProductName,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }
            else
            {
                // The row takes the template's Name (for example "Shake" for the Oscillate
                // template) and its icons; saving, loading and totals all dispatch on this Name.
                treeView_Sequence.Nodes.Add(sourceNode.Name, sourceNode_Text, sourceNode.ImageIndex, sourceNode.SelectedImageIndex);
            }
            this.sourceNode_Text = string.Empty;
            label_SavePath.Text = string.Empty;

            
        }

        #endregion

        /// <summary>
        /// Hooked up in the constructor; it runs before NodeMouseClick, which uses the node stored
        /// here.
        /// </summary>
        private void OnMouseDown(object sender, MouseEventArgs mouseEventArgs)
        {
            // Remember the node under the mouse pointer.
            _selectedNode = treeView_Operations.GetNodeAt(mouseEventArgs.X, mouseEventArgs.Y);
        }

        private void treeView_Operations_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Value nodes sit at level 2 (template → label → value). Label editing is turned on
            // only for them, so template names and labels stay fixed.
            if (e.Node.Level == 2) // Level 2 values are editable fields
            {
                // Null reference check
                if (_selectedNode != null && _selectedNode.Parent != null)
                {
                    treeView_Operations.SelectedNode = _selectedNode;
                    this.treeView_Operations.LabelEdit = true;
                    if (!_selectedNode.IsEditing)
                    {
                        _selectedNode.BeginEdit();
                    }
                }
            }
            else
            {
                this.treeView_Operations.LabelEdit = false;
            }
        }

        #region ========== UP / DOWN ==========------------------------------------------------------------------------------------/

        /// <summary>
        /// The row is cloned, removed and the clone inserted one place higher, then the clone is
        /// selected so repeated clicks keep moving it. Example: rows A, B, C with C (index 2)
        /// selected become A, C, B. The first row does not move.
        /// </summary>
        private void button_Up_Click(object sender, EventArgs e)
        {
            TreeNode sourceNode = treeView_Sequence.SelectedNode;
            if (sourceNode != null)
            {
                TreeNode nodeCopy = (TreeNode)sourceNode.Clone();
                int index = treeView_Sequence.SelectedNode.Index;
                if ((nodeCopy != null) && (index > 0))
                {
                    treeView_Sequence.Nodes.Remove(sourceNode);
                    index = index - 1;
                    treeView_Sequence.Nodes.Insert(index, nodeCopy);
                    treeView_Sequence.SelectedNode = nodeCopy;
                    treeView_Sequence.Invalidate();
                    label_SavePath.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Mirror of button_Up_Click; the last row (index Count - 1) does not move.
        /// </summary>
        private void button_Down_Click(object sender, EventArgs e)
        {
            TreeNode sourceNode = treeView_Sequence.SelectedNode;
            if (sourceNode != null)
            {
                TreeNode nodeCopy = (TreeNode)sourceNode.Clone();
                int index = treeView_Sequence.SelectedNode.Index;
                if ((nodeCopy != null) && (index < (treeView_Sequence.Nodes.Count - 1)))
                {
                    treeView_Sequence.Nodes.Remove(sourceNode);
                    index = index + 1;
                    treeView_Sequence.Nodes.Insert(index, nodeCopy);
                    treeView_Sequence.SelectedNode = nodeCopy;
                    treeView_Sequence.Invalidate();
                    label_SavePath.Text = string.Empty;
                }
            }
        }

        #endregion


        #region ========== DELETE ==========

        /// <summary>
        /// The row's amounts are subtracted using its own text before it is removed, so the totals
        /// keep matching the remaining rows.
        /// </summary>
        private void button_Delete_Click(object sender, EventArgs e)
        {
            if (treeView_Sequence.SelectedNode != null)
            {
                sumVolumeDelay(treeView_Sequence.SelectedNode, treeView_Sequence.SelectedNode.Text, false);

                treeView_Sequence.Nodes.Remove(treeView_Sequence.SelectedNode);
                treeView_Sequence.Invalidate();
                label_SavePath.Text = string.Empty;
            }
        }

        /// <summary>
        /// The totals are reset directly rather than subtracted per row, since the list becomes
        /// empty.
        /// </summary>
        private void button_clearList_Click(object sender, EventArgs e)
        {
            treeView_Sequence.Nodes.Clear();
            label_SavePath.Text = string.Empty;
            m_nSumVolume = 0;
            m_dSumDelay = 0;
        }

        #endregion

        /// <summary>
        /// Marks this save as a service save and runs the normal save path.
        /// </summary>
        private void button_Save_Service_Click(object sender, EventArgs e)
        {
            m_bSaveService = true;
            button_Save_Click(sender, e);
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            string sPathName = m_szParaPath + "\\" + textBox_FileName.Text + ".wge";
            
            if (m_bSaveService)
            {
                textBox_FileName.Text = "Service_" + textBox_FileName.Text;
            }

            // Answering No leaves the file untouched and nothing is written.
            if (File.Exists(sPathName))
            {
                if (MessageBox.Show(Properties.Resources.strOverWrite + "\n" + Path.GetFileName(sPathName),
                                    Application.ProductName,
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.No)
                    return;
            }

            // An empty name is refused with a warning before any file is opened.
            if (String.IsNullOrEmpty(textBox_FileName.Text))
            {
                MessageBox.Show(Properties.Resources.strEnterName,
                                Application.ProductName,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // FileMode.Create creates the file or truncates an existing one.
                FileStream fs = new FileStream(sPathName, FileMode.Create);
                bool bWritten;
                // Disposing the writer also closes fs. This frees the file before File.Delete
                // below runs on a failed write.
                using (StreamWriter sw = new StreamWriter(fs))
                {
                    bWritten = createCleanupList(sw);
                    m_bSaveService = false;
                }
                // A full write shows the path as saved; a failed one removes the partly written
                // file.
                if (bWritten)
                    label_SavePath.Text = sPathName;
                else
                    File.Delete(sPathName);

                // The stream is already closed by the writer, so this call has no further effect.
                fs.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }
            // The file list is rebuilt so a newly created file shows up, and the box then selects
            // the name in the file name box.
            sPathName = m_szParaPath;
            fillComboBox_Load(sPathName);
            comboBox_Load.SelectedItem = textBox_FileName.Text;
        }

        /// <summary>
        /// Writes the estimated duration, then one command line per sequence row, then a closing
        /// command. A normal save also writes a '#' line before each command so createSequenceList
        /// can rebuild the row; a service save omits those, so reloading such a file gives an empty
        /// list. A row that cannot be written is reported and false returned, and the caller
        /// removes the part written.
        /// </summary>
        private bool createCleanupList(StreamWriter sw)
        {
            // Same separators that the drag handler's layout and sumVolumeDelay depend on.
            char[] separator = new char[] { ':', '\t' };
            string[] values;

            try
            {
                // The total comes from sumVolumeDelay, so it matches the rows only if every add
                // and remove went through that method.
                sw.WriteLine("!" + m_dSumDelay);

                foreach (TreeNode node in treeView_Sequence.Nodes)
                {
                    if (!m_bSaveService)
                    {
                        sw.WriteLine("#" + node.Name + "#" + node.ImageIndex + "#" + node.SelectedImageIndex + "#" + node.Text);
                    }

                    // Values sit at odd indexes of the split; see the drag handler for the layout
                    // of each kind.
                    values = node.Text.Split(separator);

                    if (node.Name == "Injection")
                    {
                        // Field order: repeats, delay in milliseconds, speed, volume. Example:
                        // volume 100, delay 0.1, speed 10, repeats 1 gives "CLEANUPLIST 2 12 1 100
                        // 10 100". The cast to int truncates, so 0.0125 s becomes 12.
                        sw.WriteLine("CLEANUPLIST 2 12 " + values[7].Trim() + " " + ((int)(Convert.ToDouble(values[3].Trim()) * 1000)).ToString() + " " + values[5].Trim() + " " + values[1].Trim());
                    }
                    else if (node.Name == "Delay")
                    {
                        // Delay in milliseconds only: 0.1 s gives "CLEANUPLIST 2 8 100".
                        sw.WriteLine("CLEANUPLIST 2 8 " + ((int)(Convert.ToDouble(values[1].Trim()) * 1000)).ToString());
                    }
                    else if (node.Name == "Shake")
                    {
                        // A start point of 0 writes no move-to-start line. Example: start 20, end
                        // 70, speed 10, repeats 10 gives "CLEANUPLIST 2 10 20 0 10" then
                        // "CLEANUPLIST 2 11 50 10 10"; with start 0 only the second line is
                        // written, carrying 70.
                        if (Convert.ToInt32(values[1].Trim()) >= 1)
                        {
                            sw.WriteLine("CLEANUPLIST 2 10 " + values[1].Trim() + " 0 " + values[5].Trim());
                        }
                        // The first field is end minus start. Edits made in this form keep start
                        // below end, so this difference is positive.
                        sw.WriteLine("CLEANUPLIST 2 11 " + ((Convert.ToInt32(values[3].Trim()) - Convert.ToInt32(values[1].Trim())).ToString()) + " " + values[7].Trim() + " " + values[5].Trim());
                    }
                    else if (node.Name == "Ventilate")
                    {
                        // Field order: repeats, delay in milliseconds, speed. Defaults 0.1, 10 and
                        // 1 give "CLEANUPLIST 2 4 1 100 10". Prime below uses the same layout with
                        // code 5.
                        sw.WriteLine("CLEANUPLIST 2 4 " + values[5].Trim() + " " + ((int)(Convert.ToDouble(values[1].Trim()) * 1000)).ToString() + " " + values[3].Trim());
                    }
                    else if (node.Name == "Prime")
                    {
                        sw.WriteLine("CLEANUPLIST 2 5 " + values[5].Trim() + " " + ((int)(Convert.ToDouble(values[1].Trim()) * 1000)).ToString() + " " + values[3].Trim());
                    }
                }
                // A fixed closing line, written after all rows even when the list is empty.
                sw.WriteLine("CLEANUPLIST 2 1 0 0 10");
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Lists .wge files in the folder by name without extension. GetFiles runs before Clear, so
        /// a failure (for example a missing folder) is reported and leaves the old entries in
        /// place.
        /// </summary>
        private void fillComboBox_Load(String sPathName)
        {
            try
            {
                string[] allfiles;
                string fname = "";

                allfiles = Directory.GetFiles(sPathName, "*.wge");
                comboBox_Load.Items.Clear();
                foreach (string file in allfiles)
                {
                    fname = Path.GetFileNameWithoutExtension(file);
                    comboBox_Load.Items.Add(fname);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The file name comes from the combo box text. A missing file makes FileMode.Open throw,
        /// and the error is reported.
        /// </summary>
        private void button_Load_Click(object sender, EventArgs e)
        {
            string sPathName = m_szParaPath + "\\" + comboBox_Load.Text + ".wge";

            try
            {
                FileStream fs = new FileStream(sPathName, FileMode.Open);
                using (StreamReader sr = new StreamReader(fs))
                {
                    createSequenceList(sr);
                }
                fs.Close();

                if (comboBox_Load.Items.Count > 0)
                {
                    // Copies the loaded name into the file name box, so a later Save writes back
                    // to the same file.
                    textBox_FileName.Text = comboBox_Load.SelectedItem.ToString();
                }
                label_SavePath.Text = sPathName;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Clears the rows and both totals, then rebuilds each from the file's '#' lines. The '!'
        /// line and the CLEANUPLIST lines are skipped, so the totals are recomputed from the rows
        /// rather than read back.
        /// </summary>
        private void createSequenceList(StreamReader sr)
        {
            TreeNode node;
            char[] separator = new char[] { '#' };
            string[] values;
            String nextLine;

            treeView_Sequence.Nodes.Clear();
            m_dSumDelay = 0;
            m_nSumVolume = 0;

            while ((nextLine = sr.ReadLine()) != null)
            {
                Console.WriteLine(nextLine);

                if (nextLine.StartsWith("#"))
                {
                    try
                    {
                        // The line starts with '#', so values[0] is empty, followed by Name,
                        // ImageIndex, SelectedImageIndex and Text in the order createCleanupList
                        // writes them.
                        values = nextLine.Split(separator);
                        node = new TreeNode(values[4], Convert.ToInt32(values[2]),
                                                       Convert.ToInt32(values[3]));
                        node.Name = values[1];
                        treeView_Sequence.Nodes.Add(node);
                        // Each rebuilt row is counted exactly as a dropped one would be.
                        sumVolumeDelay(node, node.Text, true);
                    }
                    catch (Exception ex)
                    {
                        // A bad line is reported and skipped, and reading goes on with the next
                        // line.
                        MessageBox.Show(ex.Message, Application.ProductName,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Accepted ranges: volume 1-100, delay 0.01-600 s, speed 1-10, repeats 1-99. Volume,
        /// repeats and the shake points are whole numbers, as sumVolumeDelay and createCleanupList
        /// read them. Other input throws, is reported, and the edit is cancelled.
        /// </summary>
        private void treeView_Operations_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // The label is null when the value was left unchanged: there is nothing to check.
            if (e.Label == null)
                return;

            // Held as a double so that both the whole-number and the decimal conversions can use
            // it; Convert.ToInt32 throws on input such as "1.5", which the catch reports and
            // cancels.
            double ival = 0;
            try
            {
                if (e.Node.Name == "Volume") // Volume        
                {
                    ival = Convert.ToInt32(e.Label);
                    if ((ival >= 1) && (ival <= 100))
                    {
                        // Accepting the edit keeps the new text on the template node; rows already
                        // in the sequence are unaffected.
                        e.Node.EndEdit(false);
                    }
                    else
                    {
                        e.CancelEdit = true;
                    }
                }
                else if ((e.Node.Name == "Delay_Time") ||// Delay_Time
                         (e.Node.Name == "Vent_Delay") ||// Vent_Delay
                           (e.Node.Name == "Prime_Delay"))// Prime_Delay
                {
                    ival = Convert.ToDouble(e.Label);
                    if ((ival >= 0.01) && (ival <= 600))
                    {
                        e.Node.EndEdit(false);
                    }
                    else
                    {
                        e.CancelEdit = true;
                    }
                }
                else if (e.Node.Name == "StartingPoint") // StartingPoint       
                {
                    ival = Convert.ToInt32(e.Label);
                    // The start must stay below the last accepted end. With the end at 70,
                    // entering 70 is refused and 69 accepted.
                    if ((ival >= 0) && (ival <= 100) && (ival < m_dEndPoint))
                    {
                        m_dStartingPoint = ival;
                        e.Node.EndEdit(false);
                    }
                    else
                    {
                        e.CancelEdit = true;
                    }
                }
                else if (e.Node.Name == "EndPoint") // EndPoint       
                {
                    ival = Convert.ToInt32(e.Label);
                    // The end must stay above the last accepted start, so the shake distance
                    // written by createCleanupList stays positive.
                    if ((ival >= 1) && (ival <= 100) && (ival > m_dStartingPoint))
                    {
                        m_dEndPoint = ival;
                        e.Node.EndEdit(false);
                    }
                    else
                    {
                        e.CancelEdit = true;
                    }
                }
                else if ((e.Node.Name == "Inj_Speed") ||// Inj_Speed
                            (e.Node.Name == "Shake_Speed") ||// Shake_Speed
                            (e.Node.Name == "Vent_Speed") ||// Vent_Speed
                            (e.Node.Name == "Prime_Speed"))// Prime_Speed
                {
                    ival = Convert.ToDouble(e.Label);
                    if ((ival >= 1) && (ival <= 10))
                    {
                        e.Node.EndEdit(false);
                    }
                    else
                    {
                        e.CancelEdit = true;
                    }
                }
                else if ((e.Node.Name == "Inj_Repeats") ||// Inj_Repeats
                            (e.Node.Name == "Shake_Repeats") ||// Shake_Repeats
                            (e.Node.Name == "Vent_Repeats") ||// Vent_Repeats
                            (e.Node.Name == "Prime_Repeats"))// Prime_Repeats
                {
                    ival = Convert.ToInt32(e.Label);
                    if ((ival >= 1) && (ival <= 99))
                    {
                        e.Node.EndEdit(false);
                    }
                    else
                    {
                        e.CancelEdit = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                // Cancelling puts the node's previous text back.
                e.CancelEdit = true;
            }
        }



        /// <summary>
        /// p_bSum true adds a row's amounts and false subtracts the same amounts, so an add
        /// followed by a remove with the same text restores the totals. Values are read from the
        /// text, not from the node, which lets the drop handler count a row before it exists.
        /// </summary>
        private void sumVolumeDelay(TreeNode p_tnNode, string p_sNodeText, bool p_bSum)
        {
            char[] separator = new char[] { ':', '\t' };
            string[] values;
            // The default of 1 applies only to Delay rows, which have no repeats field.
            int cleanups = 1;

            values = p_sNodeText.Split(separator);

            try
            {
                if (p_tnNode.Name == "Injection")
                {
                    cleanups = Convert.ToInt32(values[7].Trim());
                    if (p_bSum)
                    {
                        // Example: volume 100, delay 0.1, repeats 1 adds 100 to the volume and 1.1
                        // to the duration (1 s fixed plus the delay, per repeat).
                        m_nSumVolume += Convert.ToInt32(values[1].Trim()) * cleanups;
                        m_dSumDelay += (1 + Convert.ToDouble(values[3].Trim())) * cleanups;
                    }
                    else
                    {
                        m_nSumVolume -= Convert.ToInt32(values[1].Trim()) * cleanups;
                        m_dSumDelay -= (1 + Convert.ToDouble(values[3].Trim())) * cleanups;
                    }
                }
                else if (p_tnNode.Name == "Delay")
                {
                    if (p_bSum)
                    {
                        m_dSumDelay += Convert.ToDouble(values[1].Trim());
                    }
                    else
                    {
                        m_dSumDelay -= Convert.ToDouble(values[1].Trim());
                    }
                }
                else if (p_tnNode.Name == "Shake")
                {
                    cleanups = Convert.ToInt32(values[7].Trim());
                    if (p_bSum)
                    {
                        // Each repeat counts as 0.5 s; the default 10 repeats add 5 s. A shake
                        // does not change the volume.
                        m_dSumDelay += 0.5 * cleanups;
                    }
                    else
                    {
                        m_dSumDelay -= 0.5 * cleanups;
                    }
                }
                else if (p_tnNode.Name == "Ventilate")
                {
                    cleanups = Convert.ToInt32(values[5].Trim());
                    if (p_bSum)
                    {
                        // Example: delay 0.1, repeats 1 adds 120 to the volume and 1.6 s to the
                        // duration.
                        m_nSumVolume += 120 * cleanups;
                        m_dSumDelay += (1.5 + Convert.ToDouble(values[1].Trim())) * cleanups;
                    }
                    else
                    {
                        m_nSumVolume -= 120 * cleanups;
                        m_dSumDelay -= (1.5 + Convert.ToDouble(values[1].Trim())) * cleanups;
                    }
                }
                else if (p_tnNode.Name == "Prime")
                {
                    cleanups = Convert.ToInt32(values[5].Trim());
                    if (p_bSum)
                    {
                        // Example: delay 0.1, repeats 1 adds 100 to the volume and 1.1 s to the
                        // duration.
                        m_nSumVolume += 100 * cleanups;
                        m_dSumDelay += (1 + Convert.ToDouble(values[1].Trim())) * cleanups;
                    }
                    else
                    {
                        m_nSumVolume -= 100 * cleanups;
                        m_dSumDelay -= (1 + Convert.ToDouble(values[1].Trim())) * cleanups;
                    }
                }
            }
            catch (Exception ex)
            {
                // A parse error is reported and the rest of that update is skipped.
                MessageBox.Show(ex.Message, Application.ProductName,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }
        }
        private void textBox_FileName_MouseDown(object sender, MouseEventArgs e)
        {

        }
    }
}
