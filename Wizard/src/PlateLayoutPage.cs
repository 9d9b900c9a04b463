using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using RenvaLin;

using ParaLayer;
using Wizard.UI;
using Utilities;
using Wizard.Properties;

namespace Wizard
{
    /// <summary>
    /// Wizard page that edits the plate layout. It reads and writes the protocol object it is given
    /// directly rather than keeping its own copy of the layout. All cell positions are linear
    /// indexes column + row * m_nMaxCols into protocol.PlateLayout, PlateLayoutToolTips,
    /// PlateLayoutFlags and mainPara.Para.KaviStat, so those arrays must hold at least m_nMaxRows *
    /// m_nMaxCols entries.
    /// </summary>
    public class PlateLayoutPage : InternalWizardPage
    {
        #region init
        /// <summary>
        /// Set only by the object constructor. Init, the fill methods, ClearAll and the drag-drop
        /// handler all dereference it, so the page can only be shown or filled when it was built
        /// through that constructor.
        /// </summary>
        private MainPara mainPara;

        /// <summary>
        /// Taken from mainPara.protocol in the constructor. The code reads and writes protocol
        /// settings and layout arrays through either name.
        /// </summary>
        private Protocol protocol;

        // drag and drop events
        System.IO.MemoryStream stream1 = new System.IO.MemoryStream();
        System.IO.MemoryStream stream2 = new System.IO.MemoryStream();
        /// <summary>
        /// Drag threshold box centred on the mouse-down point. Rectangle.Empty means the press was
        /// not on a data cell, and MouseMove then never starts a drag.
        /// </summary>
        private Rectangle dragBoxFromMouseDown;
        /// <summary>
        /// Row and column of the cell under the last mouse-down. HitTest gives -1 for either one
        /// when the press lands on a header or outside the cells.
        /// </summary>
        private int rowIndexFromMouseDown;
        private int colIndexFromMouseDown;
        /// <summary>
        /// Row and column of the cell under the drop point, taken by HitTest in DragDrop; -1 means
        /// the drop was not on a data cell.
        /// </summary>
        private int rowIndexOfItemUnderMouseToDrop;
        private int colIndexOfItemUnderMouseToDrop;

        /// <summary>
        /// Scratch fields that GetMyData reuses for each column and row it adds to table.
        /// </summary>
        private DataColumn column;
        private DataRow row;
        /// <summary>
        /// The grid is bound to table through this binding source, so cell values are the table's
        /// string fields.
        /// </summary>
        private BindingSource bindingSource1 = new BindingSource();
        /// <summary>
        /// Replaced by a new DataTable before each GetMyData call. GetMyData adds columns to this
        /// field, and adding the same column names twice to one DataTable throws.
        /// </summary>
        private DataTable table = new DataTable();
        /// <summary>
        /// The defaults of 12 columns and 8 rows hold only until Init or ClearSamples reads the
        /// real size from Constants. With 12 columns, the well in row 1, column 2 has index 2 + 1 *
        /// 12 = 14.
        /// </summary>
        private int m_nMaxCols = 12;
        private int m_nMaxRows = 8;
        #endregion

        #region construction and destruction

        /// <summary>
        /// Builds only the controls. mainPara and protocol stay null, so SetActive and the fill
        /// methods cannot run on a page made this way.
        /// </summary>
        public PlateLayoutPage(): base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Expects a MainPara. A different type makes the cast throw InvalidCastException before
        /// protocol is taken from it.
        /// </summary>
        public PlateLayoutPage(object o): base()
        {
            InitializeComponent();

            mainPara = (MainPara)o;
            protocol = mainPara.protocol;
		}

        /// <summary>
        /// Sizes the plate for the current orientation and rebinds the grid to a fresh, empty
        /// table. SetActive, SetPlateLayout and SetPlateLayoutEx call it before they load or fill,
        /// so every run starts from an empty grid of the right size. It then strips the flag words
        /// down to their low byte, so LoadPlateLayout or a fill can set the type bits again without
        /// stale ones left over.
        /// </summary>
        private void Init()
        {
            /* get the plate size */
            m_nMaxCols = Constants.ctPlateSizeX[(int)mainPara.Para.PlateOrientation];
            m_nMaxRows = Constants.ctPlateSizeY[(int)mainPara.Para.PlateOrientation];
            
            /* get the dataTable (12-8) */
            table = new DataTable();
            // GetMyData fills the table that was just created, and binding it to the grid gives
            // one grid column per table column.
            bindingSource1.DataSource = GetMyData();
            dataGridView1.DataSource = bindingSource1;

            /* fix size of table columns */
            foreach (DataGridViewColumn col in dataGridView1.Columns)
            {
                // Fill shares the width evenly. NotSortable stops a header click from reordering
                // rows, which would break the fixed mapping from grid row to plate row that every
                // index calculation here depends on.
                col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // PlateLayoutFlags can still be null before the protocol is set up. The mask is
            // applied only when the array exists.
            if (mainPara.protocol.PlateLayoutFlags != null)
            {
                /* delete all but the lowest 8 bits (to clear old information) */
                for (int i = 0; i < mainPara.protocol.PlateLayoutFlags.Length; i++)
                    mainPara.protocol.PlateLayoutFlags[i] &= 0x000000ff;
            }
        }

        /// <summary>
        /// Adds one string column per plate column, named "1", "2" and so on, then one row per
        /// plate row. For a 12 by 8 plate that gives 96 cells, all starting as "".
        /// </summary>
        private DataTable GetMyData()
        {
            // A short counter is enough here, because the plate sizes are small.
            for (short i = 1; i <= m_nMaxCols; i++)
            {
                column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = i.ToString();
                // The "" default matters. The fill methods test Value.ToString() == "" to find
                // free wells, and ClearCells casts Value to string before calling Contains. A
                // DBNull cell would make that cast throw.
                column.DefaultValue = "";
                table.Columns.Add(column);
            }

            // NewRow takes the column defaults, so each new row starts with "" in every cell.
            for (short i = 0; i < m_nMaxRows; i++)
            {
                row = table.NewRow();
                table.Rows.Add(row);
            }

            return table;
        }
        #endregion

        #region events

        /// <summary>
        /// Nothing is set up on Load. All layout work is done in the SetActive handler instead.
        /// </summary>
        private void PlateLayoutPage_Load(object sender, System.EventArgs e)
        {
			
        }/*<<PlateLayoutPage_Load>>*/

        /// <summary>
        /// Runs when the page becomes active. It rebuilds the empty grid and labels and sizes the
        /// rows, then adapts the context menu to the protocol type. It restores the saved layout,
        /// and refills the plate only when protocol.SomethingChanged is set. It finishes by
        /// offering both Next and Back.
        /// </summary>
        private void PlateLayoutPage_SetActive(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Init();
            // Space kept for the column header before the height is split between rows. With the
            // grid's designed height of 507 and 8 rows, each row gets (507 - 20) / 8 = 60 pixels
            // (integer division drops the 0.875).
            int h = 20;

            // Set the row names to letters
            int intValue = 65;
            // Row 0 gets header 'A' (65) and row 7 gets 'H'. Each row's height is set from the
            // grid height at the time the page is shown.
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                row.HeaderCell.Value = ((char)(row.Index + intValue)).ToString();
                int dgh = dataGridView1.Height;
                row.Height = (dataGridView1.Height - h) / dataGridView1.RowCount; // this adjusts the row Height to scale with formsize
                int rh = row.Height;
            }

            #region settings for raw data type
            // Raw Data hides every type menu and every clear-type menu, leaving only the measuring
            // mode, the samples menu and Clear all.
            if (this.protocol.ProtType == "Raw Data")
            {
                this.standardsToolStripMenuItem.Visible = false;
                this.clearStandardsToolStripMenuItem.Visible = false;
                this.calibratorsToolStripMenuItem.Visible = false;
                this.clearCalibratorsToolStripMenuItem.Visible = false;
                this.controlsToolStripMenuItem.Visible = false;
                this.clearControlsToolStripMenuItem.Visible = false;
                this.blanksToolStripMenuItem.Visible = false;
                this.clearBlanksToolStripMenuItem.Visible = false;
            }
            #endregion

            #region settings for Cut-Off type
            else if (this.protocol.ProtType == "Cut-Off")
            {
                // In Cut-Off the standards menu places negative controls and the controls menu
                // places positive controls, so both are renamed from resources. Their submenus
                // become by column and by row, which matches the handlers: own row fills by column
                // and continuous fills by row.
                this.standardsToolStripMenuItem.Text = Resources.NegControls;
                this.clearStandardsToolStripMenuItem.Text = Resources.clearNegControls;
                this.controlsToolStripMenuItem.Text = Resources.PosControls;
                this.clearControlsToolStripMenuItem.Text = Resources.clearPosControls;
                this.stdOwnRowToolStripMenuItem.Text = Resources.byColumn;
                this.stdContinuousToolStripMenuItem.Text = Resources.byRow;

                // Cut-Off uses neither calibrators nor blanks, so those menus are hidden.
                this.calibratorsToolStripMenuItem.Visible = false;
                this.clearCalibratorsToolStripMenuItem.Visible = false;
                this.blanksToolStripMenuItem.Visible = false;
                this.clearBlanksToolStripMenuItem.Visible = false;
                this.standardsToolStripMenuItem.Enabled = false;
            }
            #endregion

            #region settings for Immunoassay type
            else if (this.protocol.ProtType == "Immunoassay")
            {
                // For Immunoassay, a type with a count of zero loses its menus. StdType 0 keeps
                // the standards menus, and any other value keeps the calibrators menus instead.
                if (protocol.NoBlanks == 0)
                {
                    this.blanksToolStripMenuItem.Visible = false;
                    this.clearBlanksToolStripMenuItem.Visible = false;
                }
                if (protocol.NoControls == 0)
                {
                    this.controlsToolStripMenuItem.Visible = false;
                    this.clearControlsToolStripMenuItem.Visible = false;
                }
                if (protocol.StdType == 0)
                {
                    this.calibratorsToolStripMenuItem.Visible = false;
                    this.clearCalibratorsToolStripMenuItem.Visible = false;
                }
                else
                {
                    this.standardsToolStripMenuItem.Visible = false;
                    this.clearStandardsToolStripMenuItem.Visible = false;
                }
            }
            #endregion

            #region init ctxMenu.
            // Init Context-Menu.
            if (this.protocol.MeasMode == 0)
            {
                // MeasMode 0 means by column and 1 means by row. Any other value leaves both check
                // marks as the designer set them.
                byColumnToolStripMenuItem.Checked = true;
                byRowToolStripMenuItem.Checked = false;
            }
            else if (this.protocol.MeasMode == 1)
            {
                byColumnToolStripMenuItem.Checked = false;
                byRowToolStripMenuItem.Checked = true;
            }
            #endregion

            // Copies the saved labels into the empty grid that Init built. For Raw Data and
            // Cut-Off the refill below always starts with ClearAll, so what is loaded here is
            // wiped when protocol.SomethingChanged is set. For Immunoassay, the loaded wells
            // survive unless one of the WizardSheet change flags forces a ClearAll, and later
            // fills only use the wells still empty.
            LoadPlateLayout();

            // fill layout only if something is changed in noOfRepetitions or no. of Samples and
            // first time called by control
            if (protocol.SomethingChanged)
            {
                #region Raw Data
                // Raw Data has only samples, so the plate is cleared and samples fill every free
                // enabled well in the measuring mode's order. MeasModeSamples is set to the same
                // mode.
                if (this.protocol.ProtType == "Raw Data")
                {
                    ClearAll();
                    // Disabling the samples menu marks the samples as placed until a clear enables
                    // it again.
                    patientSamplesToolStripMenuItem.Enabled = false;

                    if (this.protocol.MeasMode == 0) // by column
                    {
                        this.byColumnToolStripMenuItem.Checked = true;
                        this.byRowToolStripMenuItem.Checked = false;
                        protocol.MeasModeSamples = 0;
                        FillbyColumn( Protocol.eSampleType.eSample, protocol.NoSamples, protocol.SamplesRepl);
                    }
                    else if (this.protocol.MeasMode == 1) // by row
                    {
                        this.byRowToolStripMenuItem.Checked = true;
                        this.byColumnToolStripMenuItem.Checked = false;
                        protocol.MeasModeSamples = 1;
                        FillbyRow(Protocol.eSampleType.eSample, protocol.NoSamples, protocol.SamplesRepl);
                    }
                }
                #endregion

                #region Immunoassay
                else if (this.protocol.ProtType == "Immunoassay")
                {
                    // Set when only the samples were cleared and refilled, so the full refill
                    // further down is skipped and the other types stay where they are.
                    bool bSamplesRefilled = false;
                    // A change to blanks, controls, standards, any non-sample replicate count,
                    // StdType or the measuring mode wipes the whole plate. ClearAll also resets
                    // those flags, so one change causes only one wipe. A change only to the sample
                    // count or sample replicates clears just the "Sample" wells.
                    if (((WizardSheet)ParentForm).NoControlsChanged
                     || ((WizardSheet)ParentForm).NoBlanksChanged
                     || ((WizardSheet)ParentForm).NoStandardsChanged
                     || ((WizardSheet)ParentForm).ControlsReplChanged
                     || ((WizardSheet)ParentForm).StandardsReplChanged
                     || ((WizardSheet)ParentForm).CalibratorsReplChanged
                     || ((WizardSheet)ParentForm).StdTypeChanged
                     || ((WizardSheet)ParentForm).MeasModeChanged)
                    {
                        ClearAll();
                        patientSamplesToolStripMenuItem.Enabled = false;
                    }
                    else if (((WizardSheet)ParentForm).NoSamplesChanged
                          || ((WizardSheet)ParentForm).SamplesReplChanged)
                    {
                        // ClearCells("Sample") removes only sample wells and also resets
                        // NoSamplesChanged and SamplesReplChanged.
                        ClearCells("Sample");
                        patientSamplesToolStripMenuItem.Enabled = false;
                        bSamplesRefilled = true;

                        // fill only samples
                        switch (this.protocol.MeasModeSamples)
                        {
                            // Samples are refilled in the style last chosen for them: 0 by column,
                            // 1 by row, 2 own row. Any other value places no samples.
                            case 0:
                                FillbyColumn( Protocol.eSampleType.eSample, protocol.NoSamples, protocol.SamplesRepl);
                                break;

                            case 1:
                                FillbyRow( Protocol.eSampleType.eSample, protocol.NoSamples, protocol.SamplesRepl);
                                break;

                            // The own-row fill starts at the grid's current cell rather than at
                            // the first well of the plate.
                            case 2:
                                FillReplicatesOwnRow(Protocol.eSampleType.eSample, protocol.NoSamples, protocol.SamplesRepl);
                                break;
                        }
                    }

                    // Cleared here so showing the page again does not refill the layout unless a
                    // setting changes once more.
                    this.protocol.SomethingChanged = false;

                    #region StdType dependend activation
                    // The place-menus are disabled because the fills below put these types on the
                    // plate. The clear items that the fills enable are the record CheckPlateLayout
                    // reads later.
                    standardsToolStripMenuItem.Enabled = false;
                    patientSamplesToolStripMenuItem.Enabled = false;
                    if (protocol.StdType == 0)
                    {
                        calibratorsToolStripMenuItem.Visible = false;
                        clearStandardsToolStripMenuItem.Enabled = true;
                        clearCalibratorsToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        standardsToolStripMenuItem.Visible = false;
                        clearStandardsToolStripMenuItem.Visible = false;
                        calibratorsToolStripMenuItem.Enabled = false;
                        clearCalibratorsToolStripMenuItem.Visible = true;
                    }
                    #endregion

                    // An own-row sample layout (mode 2), or samples just refilled alone, are kept
                    // as they are. Otherwise the whole plate is refilled in the measuring mode's
                    // order.
                    if ((protocol.MeasModeSamples != 2) && !bSamplesRefilled)
                    {
                        // Fill order fixes position: blanks first, then standards or calibrators,
                        // then controls, then samples. Each fill takes the first free enabled
                        // wells in the walk order, so swapping two calls would move the types on
                        // the plate.
                        if (this.protocol.MeasMode == 0) // by column
                        {
                            this.byColumnToolStripMenuItem.Checked = true;
                            this.byRowToolStripMenuItem.Checked = false;
                            protocol.MeasModeSamples = 0;

                            // Fill all fields
                            if (protocol.NoBlanks > 0)
                            {
                                // Blanks always have one replicate, so each blank takes one well.
                                FillbyColumn( Protocol.eSampleType.eBlank, protocol.NoBlanks, 1);
                                blanksToolStripMenuItem.Visible = true;
                                blanksToolStripMenuItem.Enabled = false;
                                clearBlanksToolStripMenuItem.Enabled = true;
                            }
                            else
                            {
                                blanksToolStripMenuItem.Visible = false;
                                clearBlanksToolStripMenuItem.Visible = false;
                            }
                            // StdType 0 places standards with StandardsRepl replicates. Any other
                            // value places calibrators with CalibratorsRepl.
                            if (this.protocol.StdType == 0)
                                FillbyColumn( Protocol.eSampleType.eStd, protocol.NoStandards, protocol.StandardsRepl);
                            else
                                FillbyColumn( Protocol.eSampleType.eCali, protocol.NoCalibrators, protocol.CalibratorsRepl);
                            if (protocol.NoControls > 0)
                            {
                                FillbyColumn( Protocol.eSampleType.eCtrl, protocol.NoControls, protocol.ControlsRepl);
                                controlsToolStripMenuItem.Visible = true;
                                controlsToolStripMenuItem.Enabled = false;
                                clearControlsToolStripMenuItem.Visible = true;
                            }
                            else
                            {
                                controlsToolStripMenuItem.Visible = false;
                                clearControlsToolStripMenuItem.Visible = false;
                            }
                            // Samples come last. A sample fill has no count limit and takes every
                            // remaining free enabled well, then writes the number of complete
                            // positions back into protocol.NoSamples.
                            FillbyColumn( Protocol.eSampleType.eSample, protocol.NoSamples, protocol.SamplesRepl);
                        }
                        else if (this.protocol.MeasMode == 1) // by row
                        {
                            this.byRowToolStripMenuItem.Checked = true;
                            this.byColumnToolStripMenuItem.Checked = false;
                            protocol.MeasModeSamples = 1;

                            // Fill all fields
                            if (protocol.NoBlanks > 0)
                            {
                                FillbyRow( Protocol.eSampleType.eBlank, protocol.NoBlanks, 1);
                                blanksToolStripMenuItem.Visible = true;
                                blanksToolStripMenuItem.Enabled = false;
                                clearBlanksToolStripMenuItem.Enabled = true;
                            }
                            else
                            {
                                blanksToolStripMenuItem.Visible = false;
                                clearBlanksToolStripMenuItem.Visible = false;
                            }
                            if (this.protocol.StdType == 0)
                                FillbyRow( Protocol.eSampleType.eStd, protocol.NoStandards, protocol.StandardsRepl);
                            else
                                FillbyRow( Protocol.eSampleType.eCali, protocol.NoCalibrators, protocol.CalibratorsRepl);
                            if (protocol.NoControls > 0)
                            {
                                FillbyRow( Protocol.eSampleType.eCtrl, protocol.NoControls, protocol.ControlsRepl);
                                controlsToolStripMenuItem.Visible = true;
                                controlsToolStripMenuItem.Enabled = false;
                                clearControlsToolStripMenuItem.Enabled = true;
                            }
                            else
                            {
                                controlsToolStripMenuItem.Visible = false;
                                clearControlsToolStripMenuItem.Visible = false;
                            }
                            // Same as the by-column branch, but each fill walks the plate row by
                            // row.
                            FillbyRow( Protocol.eSampleType.eSample, protocol.NoSamples, protocol.SamplesRepl);
                        }
                    }
                } // immunoassay
                #endregion

                #region Cut-Off
                else if (this.protocol.ProtType == "Cut-Off")
                {
                    // Cut-Off always starts from an empty plate. Only one negative-control
                    // position and one positive-control position are placed, each with its own
                    // replicate count.
                    ClearAll();
                    patientSamplesToolStripMenuItem.Enabled = false;

                    if (this.protocol.MeasMode == 0) // by column
                    {
                        // In Cut-Off the sample style simply follows the measuring mode.
                        protocol.MeasModeSamples = 0;

                        // Fill all fields
                        if (protocol.NegControl)
                        {
                            // One position with NegControlsRepl replicates. With 3 replicates this
                            // gives "NCtrl 1/1" to "NCtrl 1/3" down the first free enabled wells
                            // of column 1.
                            FillbyColumn( Protocol.eSampleType.eNegCtrl, 1, protocol.NegControlsRepl);
                            standardsToolStripMenuItem.Visible = true;
                            standardsToolStripMenuItem.Enabled = false;
                            clearStandardsToolStripMenuItem.Visible = true;
                            clearStandardsToolStripMenuItem.Enabled = true;
                        }
                        else
                        {
                            standardsToolStripMenuItem.Visible = false;
                            clearStandardsToolStripMenuItem.Visible = false;
                        }
                        if (protocol.NoPosControls > 0)
                        {
                            // Only the first entry of PosControlsRepl is used, because a single
                            // positive-control position is placed.
                            FillbyColumn( Protocol.eSampleType.ePosCtrl, 1, protocol.PosControlsRepl[0]);
                            controlsToolStripMenuItem.Visible = true;
                            controlsToolStripMenuItem.Enabled = false;
                            clearControlsToolStripMenuItem.Enabled = true;
                        }
                        else
                        {
                            controlsToolStripMenuItem.Visible = false;
                            clearControlsToolStripMenuItem.Visible = false;
                        }
                        // Samples fill whatever wells the controls left free.
                        FillbyColumn( Protocol.eSampleType.eSample, protocol.NoSamples, protocol.SamplesRepl);
                    }
                    else if (this.protocol.MeasMode == 1) // by row
                    {
                        protocol.MeasModeSamples = 1;

                        // Fill all fields
                        if (protocol.NegControl)
                        {
                            FillbyRow( Protocol.eSampleType.eNegCtrl, 1, protocol.NegControlsRepl);
                            standardsToolStripMenuItem.Visible = true;
                            standardsToolStripMenuItem.Enabled = false;
                            clearStandardsToolStripMenuItem.Enabled = true;
                        }
                        else
                        {
                            standardsToolStripMenuItem.Visible = false;
                            clearStandardsToolStripMenuItem.Visible = false;
                        }
                        if (protocol.NoPosControls > 0)
                        {
                            FillbyColumn( Protocol.eSampleType.ePosCtrl, 1, protocol.PosControlsRepl[0]);
                            controlsToolStripMenuItem.Visible = true;
                            controlsToolStripMenuItem.Enabled = false;
                            clearControlsToolStripMenuItem.Enabled = true;
                        }
                        else
                        {
                            controlsToolStripMenuItem.Visible = false;
                            clearControlsToolStripMenuItem.Visible = false;
                        }
                        FillbyRow( Protocol.eSampleType.eSample, protocol.NoSamples, protocol.SamplesRepl);
                    }
                } // cut off
                #endregion
            } // something changed == true

            // Both Next and Back are offered whatever the fill outcome. The checks run only when
            // one of them is pressed.
            this.SetWizardButtons(WizardButtons.Next | WizardButtons.Back);
        }/*<<PlateLayoutPage_SetActive>>*/
      
        /// <summary>
        /// Raw Data layouts are saved with no check. Other types are saved only when
        /// CheckPlateLayout accepts them.
        /// </summary>
        private void PlateLayoutPage_WizardNext(object sender, Wizard.UI.WizardPageEventArgs e)
        {
            if (this.protocol.ProtType == "Raw Data")
            {
                SavePlateLayout();
            }
            else
            {
                if (CheckPlateLayout())
                {
                    SavePlateLayout();
                }
                else
                {
                    // Naming this page as the next page keeps the wizard here so the user can fix
                    // the layout. Nothing is saved in this case.
                    e.NewPage = "PlateLayoutPage";
                }
            }
        }/*<<PlateLayoutPage_WizardNext>>*/
        
        /// <summary>
        /// Back saves and checks the same way as Next. In addition, some Raw Data cases jump
        /// straight to "GeneralPage" instead of the wizard's default previous page.
        /// </summary>
        private void PlateLayoutPage_WizardBack(object sender, Wizard.UI.WizardPageEventArgs e)
        {
            if (this.protocol.ProtType == "Raw Data")
            {
                SavePlateLayout();

                // The jump applies only when RawDataType is 0, 2, 3 or 5 and the device is AD340,
                // AD600 or simulation. Every other combination leaves NewPage unchanged.
                if (((protocol.RawDataType == 0) || (protocol.RawDataType == 5) || (protocol.RawDataType == 2)||(protocol.RawDataType == 3))
                     && (
                         (protocol.Device == (short)Utilities.Constants.eDevice.AD340) ||
                         (protocol.Device == (short)Utilities.Constants.eDevice.AD600) ||
                         (protocol.Device == (short)Utilities.Constants.eDevice.simulation)
                        )
                    )
                {
                    e.NewPage = "GeneralPage";
                }
            }
            else
            {
                // An invalid Immunoassay or Cut-Off layout blocks going back as well as going
                // forward.
                if (CheckPlateLayout())
                {
                    SavePlateLayout();
                }
                else
                {
                    e.NewPage = "PlateLayoutPage";
                }
            }
        }/*<<PlateLayoutPage_WizardBack>>*/

        /* reload Samples */
        public void ClearSamples()
        {
            /* get the plate size */
            m_nMaxCols = Constants.ctPlateSizeX[(int)mainPara.Para.PlateOrientation];
            // Rebuilds an empty grid of the current plate size, then walks the saved layout. Every
            // saved entry that contains "Sample" is removed from the protocol, and every other
            // saved entry's text is copied back into the grid. Only the text is copied back here,
            // not tooltips or colours.
            m_nMaxRows = Constants.ctPlateSizeY[(int)mainPara.Para.PlateOrientation];
            
            /* get the dataTable (12-8) */
            table = new DataTable();
            // GetMyData needs the fresh table just created. Reusing the old one would add its
            // column names a second time.
            bindingSource1.DataSource = GetMyData();
            dataGridView1.DataSource = bindingSource1;

            // Return if PlateLayoutFlags is not yet initialized!
            if (mainPara.protocol.PlateLayoutFlags == null)
                return;

            //clear the Plate first
            int pos = 0;

            for (int iRow = 0; iRow < m_nMaxRows; iRow++)
            {
                for (int iCol = 0; iCol < m_nMaxCols; iCol++)
                {
                    // Linear index of the well. With 12 columns, row 2 column 5 gives 5 + 2 * 12 =
                    // 29.
                    pos = iCol + iRow * m_nMaxCols;
                    // Matches any saved label holding "Sample", such as "Sample 4/2".
                    if (mainPara.protocol.PlateLayout[pos].Contains("Sample"))
                    {
                        mainPara.protocol.PlateLayoutFlags[pos] &= 0x000000ff;
                        // Setting KaviStat to 0 clears bit 0 as well, which the fills test. Later
                        // fills therefore skip this well until KaviStat is set again elsewhere.
                        mainPara.Para.KaviStat[pos] = 0;
                        protocol.PlateLayout[pos] = "";
                        protocol.PlateLayoutToolTips[pos] = "";
                    }
                    else
                    {
                        // Non-sample wells are put back so that a following SetSamples sees them
                        // as occupied and places samples only around them.
                        dataGridView1[iCol, iRow].Value = protocol.PlateLayout[pos];
                    }
                }
            }
        }/*<<ClearSamples>>*/
        
        /// <summary>
        /// Places only samples into the wells left empty, in the sample style the protocol records,
        /// and then saves the whole grid to the protocol. It does not clear anything first; after
        /// ClearSamples the grid holds only the kept non-sample labels.
        /// </summary>
        public void SetSamples()
        {
            //this fills the Samples depending on MeasMode and fills the protocol and screen
            if (mainPara.protocol.PlateLayoutFlags == null)
                return;

            // Fill all fields
            if (protocol.MeasMode == 0)
            {
                // For by-column measuring, MeasModeSamples picks by column (0), by row (1) or own
                // row (2). For by-row measuring, samples always go by row.
                if (protocol.MeasModeSamples == 0)
                {
                    FillbyColumn( Protocol.eSampleType.eSample, protocol.NoSamples, protocol.SamplesRepl);
                }
                else if (protocol.MeasModeSamples == 1)
                {
                    FillbyRow( Protocol.eSampleType.eSample, protocol.NoSamples, protocol.SamplesRepl);
                }
                else if (protocol.MeasModeSamples == 2)
                {
                    FillReplicatesOwnRow( Protocol.eSampleType.eSample, protocol.NoSamples, protocol.SamplesRepl);
                }
            }
            else if (this.protocol.MeasMode == 1)
            {
                FillbyRow( Protocol.eSampleType.eSample, protocol.NoSamples, protocol.SamplesRepl);
            }

            // Saving also clears protocol.SomethingChanged, so the page will not refill this
            // layout when it is next shown. An early return on null flags skips the save.
            SavePlateLayout();
        }/*<<SetSamples>>*/
        
        /// <summary>
        /// Rebuilds and saves the full layout from protocol settings alone, with no user input.
        /// Init empties and resizes the grid. ClearAll is still needed after it, because ClearAll
        /// paints the row stripes, strips the flag words, resets the menus and resets the
        /// WizardSheet change flags.
        /// </summary>
        public void SetPlateLayout() 
        {
            // Init runs before the null check because ClearAll and the fills need the plate size
            // it sets.
            Init();

            // Return if PlateLayoutFlags is not yet initialized!
            if (mainPara.protocol.PlateLayoutFlags == null)
                return;

            //clear the Plate first
            ClearAll();

            // Fill all fields
            #region Raw Data
            if (protocol.ProtType == "Raw Data")
            {
                // Raw Data: samples only, in the measuring mode's order, and MeasModeSamples is
                // made to match.
                if (protocol.MeasMode == 0)
                {
                    protocol.MeasModeSamples = 0;
                    FillbyColumn( Protocol.eSampleType.eSample, protocol.NoSamples, protocol.SamplesRepl);
                }
                else if (protocol.MeasMode == 1)
                {
                    protocol.MeasModeSamples = 1;
                    FillbyRow( Protocol.eSampleType.eSample, protocol.NoSamples, protocol.SamplesRepl);
                }
            }
            #endregion

            #region Immunoassay
            else if (protocol.ProtType == "Immunoassay")
            {
                // For by-column measuring, the sample style stored in MeasModeSamples decides the
                // style for every type, not only for samples.
                if (protocol.MeasMode == 0)
                {
                    // Style 0: every type goes by column, in the order blanks, standards or
                    // calibrators, controls, samples.
                    if (protocol.MeasModeSamples == 0)
                    {
                        if (protocol.NoBlanks > 0)
                            FillbyColumn( Protocol.eSampleType.eBlank, protocol.NoBlanks, 1);

                        if (protocol.StdType == 0)
                            FillbyColumn( Protocol.eSampleType.eStd, protocol.NoStandards, protocol.StandardsRepl);
                        else
                            FillbyColumn( Protocol.eSampleType.eCali, protocol.NoCalibrators, protocol.CalibratorsRepl);
                        if (protocol.NoControls > 0)
                            FillbyColumn( Protocol.eSampleType.eCtrl, protocol.NoControls, protocol.ControlsRepl);

                        FillbyColumn( Protocol.eSampleType.eSample, protocol.NoSamples, protocol.SamplesRepl);
                    }
                    else if (protocol.MeasModeSamples == 1)
                    {
                        if (protocol.NoBlanks > 0)
                            FillbyRow( Protocol.eSampleType.eBlank, protocol.NoBlanks, 1);

                        if (protocol.StdType == 0)
                            FillbyRow( Protocol.eSampleType.eStd, protocol.NoStandards, protocol.StandardsRepl);
                        else
                            FillbyRow( Protocol.eSampleType.eCali, protocol.NoCalibrators, protocol.CalibratorsRepl);
                        if (protocol.NoControls > 0)
                            FillbyRow( Protocol.eSampleType.eCtrl, protocol.NoControls, protocol.ControlsRepl);

                        FillbyRow( Protocol.eSampleType.eSample, protocol.NoSamples, protocol.SamplesRepl);
                    }
                    else if (protocol.MeasModeSamples == 2)
                    {
                        // Style 2: blanks still go by column, while standards or calibrators,
                        // controls and samples each start their own-row block at the grid's
                        // current cell.
                        if (protocol.NoBlanks > 0)
                            FillbyColumn( Protocol.eSampleType.eBlank, protocol.NoBlanks, 1);

                        if (protocol.StdType == 0)
                            FillReplicatesOwnRow( Protocol.eSampleType.eStd, protocol.NoStandards, protocol.StandardsRepl);
                        else
                            FillReplicatesOwnRow( Protocol.eSampleType.eCali, protocol.NoCalibrators, protocol.CalibratorsRepl);
                        if (protocol.NoControls > 0)
                            FillReplicatesOwnRow( Protocol.eSampleType.eCtrl, protocol.NoControls, protocol.ControlsRepl);

                        FillReplicatesOwnRow( Protocol.eSampleType.eSample, protocol.NoSamples, protocol.SamplesRepl);
                    }
                }
                else if (this.protocol.MeasMode == 1)
                {
                    // By-row measuring forces every type and the sample style to by row.
                    protocol.MeasModeSamples = 1;
                    if (protocol.NoBlanks > 0)
                        FillbyRow( Protocol.eSampleType.eBlank, protocol.NoBlanks, 1);

                    if (protocol.StdType == 0)
                        FillbyRow( Protocol.eSampleType.eStd, protocol.NoStandards, protocol.StandardsRepl);
                    else
                        FillbyRow( Protocol.eSampleType.eCali, protocol.NoCalibrators, protocol.CalibratorsRepl);
                    if (protocol.NoControls > 0)
                        FillbyRow( Protocol.eSampleType.eCtrl, protocol.NoControls, protocol.ControlsRepl);

                    FillbyRow( Protocol.eSampleType.eSample, protocol.NoSamples, protocol.SamplesRepl);
                }
            }
            #endregion

            #region Cut-Off
            else if (protocol.ProtType == "Cut-Off")
            {
                if (protocol.MeasMode == 0)
                {
                    protocol.MeasModeSamples = 0;
                    if (protocol.NegControl)
                        FillbyColumn( Protocol.eSampleType.eNegCtrl, 1, protocol.NegControlsRepl);
                    if (protocol.NoPosControls > 0)
                        FillbyColumn( Protocol.eSampleType.ePosCtrl, 1, protocol.PosControlsRepl[0]);
                    FillbyColumn( Protocol.eSampleType.eSample, protocol.NoSamples, protocol.SamplesRepl);
                }
                else if (this.protocol.MeasMode == 1)
                {
                    protocol.MeasModeSamples = 1;
                    if (protocol.NegControl)
                        FillbyRow( Protocol.eSampleType.eNegCtrl, 1, protocol.NegControlsRepl);
                    if (protocol.NoPosControls > 0)
                        FillbyColumn( Protocol.eSampleType.ePosCtrl, 1, protocol.PosControlsRepl[0]);
                    FillbyRow( Protocol.eSampleType.eSample, protocol.NoSamples, protocol.SamplesRepl);
                }
            }
            #endregion
            // The rebuilt layout is written back to protocol.PlateLayout and its tooltips.
            SavePlateLayout();
        }/*<<SetPlateLayout>>*/

        /// <summary>
        /// Builds one of two plate layouts when the protocol uses a last curve. With bLastCurve
        /// false, an Immunoassay plate gets only standards or calibrators. With bLastCurve true, it
        /// gets blanks, controls and samples but no standards. Raw Data and Cut-Off ignore the
        /// flag. There is no null check on PlateLayoutFlags here, and ClearAll reads its Length, so
        /// the flags must already exist.
        /// </summary>
        public void SetPlateLayoutEx(bool bLastCurve)
        {
            // Init sizes and empties the grid before ClearAll and the fills index into it.
            Init();
            //clear the Plate first
            ClearAll();

            // Fill all fields
            #region Raw Data
            if (protocol.ProtType == "Raw Data")
            {
                if (protocol.MeasMode == 0)
                {
                    protocol.MeasModeSamples = 0;
                    FillbyColumn( Protocol.eSampleType.eSample, protocol.NoSamples, protocol.SamplesRepl);
                }
                else if (protocol.MeasMode == 1)
                {
                    protocol.MeasModeSamples = 1;
                    FillbyRow( Protocol.eSampleType.eSample, protocol.NoSamples, protocol.SamplesRepl);
                }
            }
            #endregion

            #region Immunoassay
            else if (protocol.ProtType == "Immunoassay")
            {
                // MeasModeSamples is set to the measuring mode here rather than read, so an
                // own-row sample style is not used by this method.
                if (protocol.MeasMode == 0)
                {
                    protocol.MeasModeSamples = 0;
                    // Blanks are placed only on the last-curve plate.
                    if (bLastCurve)
                    {
                        if (protocol.NoBlanks > 0)
                            FillbyColumn( Protocol.eSampleType.eBlank, protocol.NoBlanks, 1);
                    }
                    if(!bLastCurve)
                    {
                        // StdType 0 and 1 both place standards. Calibrators are placed only for
                        // the other StdType values.
                        if (protocol.StdType == 0)
                            FillbyColumn( Protocol.eSampleType.eStd, protocol.NoStandards, protocol.StandardsRepl);
                        else if (protocol.StdType == 1) //standard and last curve is programmed
                            FillbyColumn( Protocol.eSampleType.eStd, protocol.NoStandards, protocol.StandardsRepl);
                        else
                            FillbyColumn( Protocol.eSampleType.eCali, protocol.NoCalibrators, protocol.CalibratorsRepl);
                    }
                    // Controls and then samples complete the last-curve plate. Samples take every
                    // well left free.
                    if (bLastCurve)
                    {
                        if (protocol.NoControls > 0)
                            FillbyColumn( Protocol.eSampleType.eCtrl, protocol.NoControls, protocol.ControlsRepl);

                        FillbyColumn( Protocol.eSampleType.eSample, protocol.NoSamples, protocol.SamplesRepl);
                    }
                }
                else if (this.protocol.MeasMode == 1)
                {
                    // Same split as above, but each type is placed row by row.
                    protocol.MeasModeSamples = 1;
                    // blank only on last curve
                    if (bLastCurve)
                    {
                        if (protocol.NoBlanks > 0)
                            FillbyRow( Protocol.eSampleType.eBlank, protocol.NoBlanks, 1);
                    }
                    // add std or calibrators only on first curve call
                    if (!bLastCurve)
                    {
                        if (protocol.StdType == 0)
                            FillbyRow( Protocol.eSampleType.eStd, protocol.NoStandards, protocol.StandardsRepl);
                        else if (protocol.StdType == 1) //standard and last curve is programmed
                            FillbyRow( Protocol.eSampleType.eStd, protocol.NoStandards, protocol.StandardsRepl);
                        else
                            FillbyRow( Protocol.eSampleType.eCali, protocol.NoCalibrators, protocol.CalibratorsRepl);
                    }
                    // controls and samples only on last curve
                    if (bLastCurve)
                    {
                        if (protocol.NoControls > 0)
                            FillbyRow( Protocol.eSampleType.eCtrl, protocol.NoControls, protocol.ControlsRepl);
                        FillbyRow( Protocol.eSampleType.eSample, protocol.NoSamples, protocol.SamplesRepl);
                    }
                }
            }
            #endregion

            #region Cut-Off
            else if (protocol.ProtType == "Cut-Off")
            {
                if (protocol.MeasMode == 0)
                {
                    protocol.MeasModeSamples = 0;
                    if (protocol.NegControl)
                        FillbyColumn( Protocol.eSampleType.eNegCtrl, 1, protocol.NegControlsRepl);
                    if (protocol.NoPosControls > 0)
                        FillbyColumn( Protocol.eSampleType.ePosCtrl, 1, protocol.PosControlsRepl[0]);
                    FillbyColumn( Protocol.eSampleType.eSample, protocol.NoSamples, protocol.SamplesRepl);
                }
                else if (this.protocol.MeasMode == 1)
                {
                    protocol.MeasModeSamples = 1;
                    if (protocol.NegControl)
                        FillbyRow( Protocol.eSampleType.eNegCtrl, 1, protocol.NegControlsRepl);
                    if (protocol.NoPosControls > 0)
                        FillbyColumn( Protocol.eSampleType.ePosCtrl, 1, protocol.PosControlsRepl[0]);
                    FillbyRow( Protocol.eSampleType.eSample, protocol.NoSamples, protocol.SamplesRepl);
                }
            }
            #endregion
            // Saving also clears protocol.SomethingChanged.
            SavePlateLayout();
        }/*<<SetPlateLayoutEx>>*/

        /// <summary>
        /// Switches the whole plate to by-column placement. It clears everything, marks every type
        /// as placed in the menus, records mode 0, and refills all types in the fixed order.
        /// </summary>
        private void byColumnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ClearAll enables the place-menus. The lines that follow disable them again and
            // enable the clear items, because every type is refilled just below.
            ClearAll();
            clearToolStripMenuItem.Enabled = true;
            byColumnToolStripMenuItem.Checked = true;
            byRowToolStripMenuItem.Checked = false;

            blanksToolStripMenuItem.Enabled = false;
            clearBlanksToolStripMenuItem.Enabled = true;
            standardsToolStripMenuItem.Enabled = false;
            clearStandardsToolStripMenuItem.Enabled = true;
            calibratorsToolStripMenuItem.Enabled = false;
            clearCalibratorsToolStripMenuItem.Enabled = true;
            controlsToolStripMenuItem.Enabled = false;
            clearControlsToolStripMenuItem.Enabled = true;
            patientSamplesToolStripMenuItem.Enabled = false;
            clearSamplesToolStripMenuItem.Enabled = true;
            // MeasModeSamples follows the measuring mode, so a later samples-only refill in
            // SetActive or SetSamples also goes by column.
            protocol.MeasMode = 0;
            protocol.MeasModeSamples = 0;

            // The Para value is read into a local, changed and assigned back through the property.
            // Para gets MeasMode 1 here while protocol gets 0, and the by-row handler sets the
            // reverse pair.
            RPARA tmpPara = mainPara.Para;
            tmpPara.MeasMode = 1;
            mainPara.Para = tmpPara;

            // Raw Data has no blanks, standards or controls, so only the sample fill at the end
            // applies to it.
            if (this.protocol.ProtType == "Immunoassay")
            {
                if (protocol.NoBlanks > 0)
                    FillbyColumn( Protocol.eSampleType.eBlank, protocol.NoBlanks, 1);

                if (protocol.StdType == 0)
                    FillbyColumn( Protocol.eSampleType.eStd, protocol.NoStandards, protocol.StandardsRepl);
                else
                    FillbyColumn( Protocol.eSampleType.eCali, protocol.NoCalibrators, protocol.CalibratorsRepl);
                if (protocol.NoControls > 0)
                    FillbyColumn( Protocol.eSampleType.eCtrl, protocol.NoControls, protocol.ControlsRepl);

            }
            else if (this.protocol.ProtType == "Cut-Off")
            {
                if (protocol.NegControl)
                    FillbyColumn( Protocol.eSampleType.eNegCtrl, 1, protocol.NegControlsRepl);
                if (protocol.NoPosControls > 0)
                    FillbyColumn( Protocol.eSampleType.ePosCtrl, 1, protocol.PosControlsRepl[0]);
            }

            // Samples come last and take every remaining free enabled well.
            FillbyColumn( Protocol.eSampleType.eSample, (short)protocol.NoSamples, protocol.SamplesRepl);
        }

        /// <summary>
        /// Mirror of the by-column handler. It clears the plate, records mode 1 on the protocol and
        /// 0 on Para, and refills every type row by row.
        /// </summary>
        private void byRowToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            ClearAll();
            clearToolStripMenuItem.Enabled = true;  
            byRowToolStripMenuItem.Checked = true;
            byColumnToolStripMenuItem.Checked = false;

            blanksToolStripMenuItem.Enabled = false;
            clearBlanksToolStripMenuItem.Enabled = true;
            standardsToolStripMenuItem.Enabled = false;
            clearStandardsToolStripMenuItem.Enabled = true;
            calibratorsToolStripMenuItem.Enabled = false;
            clearCalibratorsToolStripMenuItem.Enabled = true;
            controlsToolStripMenuItem.Enabled = false;
            clearControlsToolStripMenuItem.Enabled = true;
            patientSamplesToolStripMenuItem.Enabled = false;
            clearSamplesToolStripMenuItem.Enabled = true;
            // By-row measuring also fixes the sample style to by row.
            protocol.MeasMode = 1;
            protocol.MeasModeSamples = 1;

            RPARA tmpPara = mainPara.Para;
            tmpPara.MeasMode = 0;
            mainPara.Para = tmpPara;

            if (this.protocol.ProtType == "Immunoassay")
            {
                if (protocol.NoBlanks > 0)
                    FillbyRow( Protocol.eSampleType.eBlank, protocol.NoBlanks, 1);

                if (protocol.StdType == 0)
                    FillbyRow( Protocol.eSampleType.eStd, protocol.NoStandards, protocol.StandardsRepl);
                else
                    FillbyRow( Protocol.eSampleType.eCali, protocol.NoCalibrators, protocol.CalibratorsRepl);
                if (protocol.NoControls > 0)
                    FillbyRow( Protocol.eSampleType.eCtrl, protocol.NoControls, protocol.ControlsRepl);
            }
            else if (this.protocol.ProtType == "Cut-Off")
            {
                if (protocol.NegControl)
                    FillbyRow( Protocol.eSampleType.eNegCtrl, 1, protocol.NegControlsRepl);
                if (protocol.NoPosControls > 0)
                    FillbyRow( Protocol.eSampleType.ePosCtrl, 1, protocol.PosControlsRepl[0]);
            }

            FillbyRow( Protocol.eSampleType.eSample, (short)protocol.NoSamples, protocol.SamplesRepl);
        }

        /// <summary>
        /// Places blanks into the free wells by column without removing earlier blanks. Disabling
        /// the Blanks menu blocks a second placement until Clear blanks, through
        /// ClearCells("Blank"), enables it again.
        /// </summary>
        private void blanksbyColumnToolStripMenuItem_Click(object sender, EventArgs e)
        {          
            clearToolStripMenuItem.Enabled = true;
            blanksToolStripMenuItem.Enabled = false;
            FillbyColumn( Protocol.eSampleType.eBlank, protocol.NoBlanks, 1);
        }

        /// <summary>
        /// Same as above, but row by row.
        /// </summary>
        private void blanksbyRowToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            clearToolStripMenuItem.Enabled = true;
            blanksToolStripMenuItem.Enabled = false;
            FillbyRow( Protocol.eSampleType.eBlank, protocol.NoBlanks, 1);
        }

        /// <summary>
        /// For Immunoassay this places standards in the measuring mode's order. In Cut-Off the item
        /// is labelled by row and places the single negative-control position row by row.
        /// </summary>
        private void stdContinuousToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clearToolStripMenuItem.Enabled = true;
            standardsToolStripMenuItem.Enabled = false;
            if (this.protocol.ProtType == "Immunoassay")
            {
                if (protocol.MeasMode == 0)
                    FillbyColumn( Protocol.eSampleType.eStd, protocol.NoStandards, protocol.StandardsRepl);
                else if (protocol.MeasMode == 1)
                    FillbyRow( Protocol.eSampleType.eStd, protocol.NoStandards, protocol.StandardsRepl);
            }
            else if (this.protocol.ProtType == "Cut-Off")
            {
                FillbyRow( Protocol.eSampleType.eNegCtrl, 1, protocol.NegControlsRepl);
            }
        }

        /// <summary>
        /// For Immunoassay this places standards as an own-row block from the current cell. In
        /// Cut-Off the item is labelled by column and places the negative control by column.
        /// </summary>
        private void stdOwnRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clearToolStripMenuItem.Enabled = true;
            standardsToolStripMenuItem.Enabled = false;
            if (this.protocol.ProtType == "Immunoassay")
            {
                FillReplicatesOwnRow( Protocol.eSampleType.eStd, protocol.NoStandards, protocol.StandardsRepl);
            }
            else if (this.protocol.ProtType == "Cut-Off")
            {
                FillbyColumn( Protocol.eSampleType.eNegCtrl, 1, protocol.NegControlsRepl);
            }
        }

        /// <summary>
        /// Places controls in the measuring mode's order. Cut-Off places one positive-control
        /// position with the first replicate count.
        /// </summary>
        private void ctrlContinuousToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clearToolStripMenuItem.Enabled = true;
            controlsToolStripMenuItem.Enabled = false;
            
            if (protocol.MeasMode == 0)
            {
                if (this.protocol.ProtType == "Immunoassay")
                {
                    FillbyColumn( Protocol.eSampleType.eCtrl, protocol.NoControls, protocol.ControlsRepl);
                }
                else if (this.protocol.ProtType == "Cut-Off")
                {
                    FillbyColumn( Protocol.eSampleType.ePosCtrl, 1, protocol.PosControlsRepl[0]);
                }
            }
            else if (protocol.MeasMode == 1)
            {
                if (this.protocol.ProtType == "Immunoassay")
                {
                    FillbyRow( Protocol.eSampleType.eCtrl, protocol.NoControls, protocol.ControlsRepl);
                }
                else if (this.protocol.ProtType == "Cut-Off")
                {
                    FillbyRow( Protocol.eSampleType.ePosCtrl, 1, protocol.PosControlsRepl[0]);
                }
            }
        }

        /// <summary>
        /// Own-row placement of controls, starting at the current cell. For Cut-Off the count is
        /// fixed at one position.
        /// </summary>
        private void ctrlOwnRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clearToolStripMenuItem.Enabled = true;
            controlsToolStripMenuItem.Enabled = false;

            if (this.protocol.ProtType == "Immunoassay")
            {
                FillReplicatesOwnRow( Protocol.eSampleType.eCtrl, protocol.NoControls, protocol.ControlsRepl);
            }
            else if (this.protocol.ProtType == "Cut-Off")
            {
                FillReplicatesOwnRow( Protocol.eSampleType.ePosCtrl, 1, protocol.PosControlsRepl[0]);
            }
        }

        /// <summary>
        /// Places calibrators in the measuring mode's order. MeasMode values other than 0 and 1
        /// place nothing.
        /// </summary>
        private void caliContinuousToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clearToolStripMenuItem.Enabled = true;
            calibratorsToolStripMenuItem.Enabled = false;

            if (protocol.MeasMode == 0)
            {
                FillbyColumn( Protocol.eSampleType.eCali, protocol.NoCalibrators, protocol.CalibratorsRepl);
            }
            else if (this.protocol.MeasMode == 1)
            {
                FillbyRow( Protocol.eSampleType.eCali, protocol.NoCalibrators, protocol.CalibratorsRepl);
            }
        }

        /// <summary>
        /// Places calibrators as an own-row block from the current cell. FillOwnRow then writes the
        /// number of positions it reached into NoCalibrators.
        /// </summary>
        private void caliOwnRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clearToolStripMenuItem.Enabled = true;
            calibratorsToolStripMenuItem.Enabled = false;
            FillReplicatesOwnRow( Protocol.eSampleType.eCali, protocol.NoCalibrators, protocol.CalibratorsRepl);
        }

        /// <summary>
        /// Recording style 0 lets SetActive and SetSamples refill samples the same way after a
        /// sample count or replicate change.
        /// </summary>
        private void samplesByColumnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clearToolStripMenuItem.Enabled = true;
            patientSamplesToolStripMenuItem.Enabled = false;
            protocol.MeasModeSamples = 0;
            FillbyColumn( Protocol.eSampleType.eSample, protocol.NoSamples, protocol.SamplesRepl);
    }

        private void samplesByRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clearToolStripMenuItem.Enabled = true;
            patientSamplesToolStripMenuItem.Enabled = false;
            protocol.MeasModeSamples = 1;
            FillbyRow( Protocol.eSampleType.eSample, protocol.NoSamples, protocol.SamplesRepl);
        }

        /// <summary>
        /// Style 2 also makes SetActive skip its full refill, so an own-row layout is not
        /// overwritten.
        /// </summary>
        private void samplesOwnRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clearToolStripMenuItem.Enabled = true;
            patientSamplesToolStripMenuItem.Enabled = false;
            protocol.MeasModeSamples = 2;
            FillReplicatesOwnRow( Protocol.eSampleType.eSample, protocol.NoSamples, protocol.SamplesRepl);
        }

        /// <summary>
        /// Removes every well whose label contains "Blank" and re-enables the Blanks menu.
        /// </summary>
        private void clearBlanksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearCells("Blank");
        }

        /// <summary>
        /// In Cut-Off the standards slot holds negative controls, so their "NCtrl" label is cleared
        /// instead.
        /// </summary>
        private void clearStandardsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clearToolStripMenuItem.Enabled = true;
            if (this.protocol.ProtType == "Immunoassay")
            {
                ClearCells("Std");
            }
            else if (this.protocol.ProtType == "Cut-Off")
            {
                ClearCells("NCtrl");
            }
        }

        /// <summary>
        /// For Immunoassay "Ctrl" is a substring match, so it would also clear any "PCtrl" or
        /// "NCtrl" wells. In Cut-Off only "PCtrl" wells are cleared.
        /// </summary>
        private void clearControlsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clearToolStripMenuItem.Enabled = true;
            if (this.protocol.ProtType == "Immunoassay")
            {
                ClearCells("Ctrl");
            }
            else if (this.protocol.ProtType == "Cut-Off")
            {
                ClearCells("PCtrl");
            }
        }

        private void clearCalibratorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clearToolStripMenuItem.Enabled = true;
            ClearCells("Cali");
        }

        /// <summary>
        /// Sample wells may hold either label form, "Spl" or "Sample", which LoadPlateLayout also
        /// accepts. Only the "Sample" call resets the sample change flags on the wizard sheet.
        /// </summary>
        private void clearSamplesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clearToolStripMenuItem.Enabled = true;
            ClearCells("Spl");
            ClearCells("Sample");
        }

        /// <summary>
        /// Every other clear and fill handler enables this item again, so it stays disabled only
        /// until the next change.
        /// </summary>
        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clearToolStripMenuItem.Enabled = false;
            ClearAll();
        }
        #endregion

        #region dragndrop support
        // This event occurs when the user presses a mouse button anywhere in the DataGridView.
        // Used to set the drag-target rectangle.
        private void dataGridView1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Get the indexes of the mouse down.
            rowIndexFromMouseDown = dataGridView1.HitTest(e.X, e.Y).RowIndex;
            // HitTest gives -1 for the row or the column when the press is on a header or outside
            // the cells.
            colIndexFromMouseDown = dataGridView1.HitTest(e.X, e.Y).ColumnIndex;

            // A drag box is stored only when both indexes are real cells.
            if (rowIndexFromMouseDown != -1 && colIndexFromMouseDown != -1)
            {
                // Remember the point where the mouse down occurred.
                // The DragSize indicates the size that the mouse can move
                // before a drag event should be started.
                Size dragSize = SystemInformation.DragSize;

                // Store this point.
                dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2), e.Y - (dragSize.Height / 2)), dragSize);
            }
            else
            {
                // Store an empty Rectangle that will indicate **not** to drag if empty.
                dragBoxFromMouseDown = Rectangle.Empty;
            }
        }/*<<dataGridView1_MouseDown>>*/

        // This event occurs when the user moves the mouse pointer anywhere in the DataGridView.
        // Used to start the drag-and-drop action if appropriate.
        private void dataGridView1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Start a drag-and-drop action if the mouse has moved outside
            // the drag rectangle and the drag-rectangle is not empty.
            if (rowIndexFromMouseDown != -1 && colIndexFromMouseDown != -1)
            {
                string szData = (string)dataGridView1[colIndexFromMouseDown, rowIndexFromMouseDown].Value;
            }
            // A drag starts only while the left button is held, after a mouse-down on a cell, and
            // once the pointer leaves the drag box. The cell passed as drag data is not read on
            // drop; the drop moves the current selection instead.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
                if (dragBoxFromMouseDown != Rectangle.Empty)
                    if (!dragBoxFromMouseDown.Contains(e.X, e.Y))
                        dataGridView1.DoDragDrop(dataGridView1[colIndexFromMouseDown, rowIndexFromMouseDown], DragDropEffects.Move);
        }/*<<dataGridView1_MouseMove>>*/

        // This event occurs when the user drops an item onto a DataGridView.
        // Completes the drag-and-drop action.
        private void dataGridView1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // The mouse locations are relative to the screen, so they must be converted to client coordinates                       
            Point clientPoint = dataGridView1.PointToClient(new Point(e.X, e.Y));

            // Get the row and column index of the drop location.
            rowIndexOfItemUnderMouseToDrop = dataGridView1.HitTest(clientPoint.X, clientPoint.Y).RowIndex;
            // Both indexes come from the same client point, so either can be -1 on its own when
            // the drop lands on a header.
            colIndexOfItemUnderMouseToDrop = dataGridView1.HitTest(clientPoint.X, clientPoint.Y).ColumnIndex;

            // These start at the grid size so that any selected cell lowers them. They end up at
            // the top-left row and column of the selection; the end points at its bottom-right.
            int startPointRow = m_nMaxRows;
            // Starting the minimum at the grid size and the maximum at 0 means the first selected
            // cell always replaces them. With no selection they stay unchanged and nothing is
            // moved.
            int startPointCol = m_nMaxCols;
            int endPointRow = 0;
            int endPointCol = 0;

            for (int i = 0; i < dataGridView1.SelectedCells.Count; i++)
            {
                if (dataGridView1.SelectedCells[i].RowIndex < startPointRow)
                    startPointRow = dataGridView1.SelectedCells[i].RowIndex;
                if (dataGridView1.SelectedCells[i].ColumnIndex < startPointCol)
                    startPointCol = dataGridView1.SelectedCells[i].ColumnIndex;
                if (dataGridView1.SelectedCells[i].RowIndex > endPointRow)
                    endPointRow = dataGridView1.SelectedCells[i].RowIndex;
                if (dataGridView1.SelectedCells[i].ColumnIndex > endPointCol)
                    endPointCol = dataGridView1.SelectedCells[i].ColumnIndex;
            }

            // The shift is measured from the selection's top-left cell, not from the cell that was
            // dragged. For example, a selection over rows 1 to 2 and columns 0 to 1 dropped on row
            // 4, column 3 gets offset (3, 3). Its bottom-right cell lands at (5, 4), which is
            // inside an 8 by 12 plate, so the move is allowed.
            int offsetRow = rowIndexOfItemUnderMouseToDrop - startPointRow;
            // The top-left cell lands exactly on the drop cell, which is at least 0. So only the
            // bottom-right edge has to be checked against the plate size.
            int offsetCol = colIndexOfItemUnderMouseToDrop - startPointCol;
            
            // the drop occurred; a drop on a header or past the cells, or one that would carry
            // part of the selection off the plate, moves nothing
            if (e.Effect == DragDropEffects.Move && rowIndexOfItemUnderMouseToDrop != -1 && colIndexOfItemUnderMouseToDrop != -1
                && endPointRow + offsetRow < m_nMaxRows && endPointCol + offsetCol < m_nMaxCols)
            {
                // move all selected cells
                for (int i = 0; i < dataGridView1.SelectedCells.Count; i++)
                {
                    // Each selected cell is swapped with its target one at a time, in the order
                    // SelectedCells lists them. The text, tooltip, colour and flag word all travel
                    // together.
                    int j = dataGridView1.SelectedCells[i].RowIndex;
                    int k = dataGridView1.SelectedCells[i].ColumnIndex;
                    int x = j + offsetRow;
                    int y = k + offsetCol;

                    // Save destination data.
                    // exchange source and destination positions
                    string szTempData = dataGridView1[y, x].Value.ToString();
                    string szTempDataToolTip = dataGridView1[y, x].ToolTipText;
                    Color destColor = dataGridView1[y, x].Style.BackColor;
                    string szData = dataGridView1[k, j].Value.ToString();
                    dataGridView1[y, x].Value = dataGridView1[k, j].Value;
                    dataGridView1[k, j].Value = szTempData;
                    dataGridView1[y, x].ToolTipText = dataGridView1[k, j].ToolTipText;
                    dataGridView1[k, j].ToolTipText = szTempDataToolTip;

                    // Colours are swapped too. When the target was empty, the source well is then
                    // repainted with its row stripe after the flag swap.
                    dataGridView1[y, x].Style.BackColor = dataGridView1[k, j].Style.BackColor;
                    dataGridView1[k, j].Style.BackColor = destColor;

                    // also exchange plate layout flags
                    int iTempFrom = k + j * m_nMaxCols;
                    int iTempTo = y + x * m_nMaxCols;
                    uint iTemp = mainPara.protocol.PlateLayoutFlags[iTempTo];
                    mainPara.protocol.PlateLayoutFlags[iTempTo] = mainPara.protocol.PlateLayoutFlags[iTempFrom];
                    mainPara.protocol.PlateLayoutFlags[iTempFrom] = iTemp;

                    // clean the source field
                    if (szTempData == "")
                        dataGridView1[k, j].Style.BackColor = (j % 2) == 0 ? System.Drawing.Color.White : System.Drawing.Color.Gainsboro;
                }
            }
        }/*<<dataGridView1_DragDrop>>*/

        // This event occurs when an item is dragged within the boundaries of a DataGridView.
        // This event controls the appearance of the mouse pointer.
        private void dataGridView1_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Always offering Move is what lets DragDrop pass its Effect test.
            e.Effect = DragDropEffects.Move;
        }/*<<dataGridView1_DragOver>>*/
        #endregion

        #region Misc

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when called with disposing true.
            if(disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }/*<<Dispose>>*/

        #region misc:viewcode
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>

        /// <summary>
        /// View Designer code
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Plate grid. It is bound to table at run time; rows get letter headers and columns the
        /// names "1" to m_nMaxCols.
        /// </summary>
        private RenvaLin.BtDataGridView dataGridView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Parent of the by-column and by-row items. Its text is "All" because these two items
        /// refill every type.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem measuringModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem byColumnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem byRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem blanksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blanksbyColumnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blanksbyRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem standardsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stdOwnRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stdContinuousToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem controlsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ctrlOwnRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ctrlContinuousToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calibratorsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem caliOwnRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem caliContinuousToolStripMenuItem;
        /// <summary>
        /// Samples menu. It is disabled while samples are on the plate and enabled again by
        /// ClearAll or ClearCells.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem patientSamplesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem samplesByColumnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem samplesByRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem clearBlanksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearStandardsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearControlsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearCalibratorsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearSamplesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        /// <summary>
        /// Third samples item. Its Click runs samplesOwnRowToolStripMenuItem_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem replicatesOwnRowToolStripMenuItem;
        
        /// <summary>
        /// Builds the read-only grid with cell selection, dropping allowed and no user-added rows,
        /// plus the context menu. It wires the grid's mouse and drag events and the page's
        /// SetActive, Next, Back and Load handlers. The Blanks, Standards, Controls, Calibrators
        /// and Samples menus start disabled, so nothing can be placed until ClearAll or ClearCells
        /// enables them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            RenvaLin.BtDataGridHeaderStyle btDataGridHeaderStyle1 = new RenvaLin.BtDataGridHeaderStyle();
            RenvaLin.BtDataGridHeaderStyle btDataGridHeaderStyle2 = new RenvaLin.BtDataGridHeaderStyle();
            this.dataGridView1 = new RenvaLin.BtDataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.measuringModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.byColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.byRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.blanksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blanksbyColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blanksbyRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.standardsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stdOwnRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stdContinuousToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.controlsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctrlOwnRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctrlContinuousToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calibratorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.caliOwnRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.caliContinuousToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.patientSamplesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.samplesByColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.samplesByRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.replicatesOwnRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.clearBlanksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearStandardsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearControlsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearCalibratorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearSamplesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Banner
            // 
            this.Banner.Size = new System.Drawing.Size(1090, 80);
            this.Banner.Subtitle = "Choose your preferable plate layout by selecting position and doing a right click or by        drag && drop.";
            this.Banner.Title = "Plate Layout Page";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowDrop = true;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            btDataGridHeaderStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            btDataGridHeaderStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            btDataGridHeaderStyle1.Font = new System.Drawing.Font("Open Sans", 12F);
            btDataGridHeaderStyle1.ForeColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = btDataGridHeaderStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.GridThickness = 3;
            this.dataGridView1.Location = new System.Drawing.Point(30, 104);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            btDataGridHeaderStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            btDataGridHeaderStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            btDataGridHeaderStyle2.Font = new System.Drawing.Font("Open Sans", 12F);
            btDataGridHeaderStyle2.ForeColor = System.Drawing.Color.White;
            this.dataGridView1.RowHeadersDefaultCellStyle = btDataGridHeaderStyle2;
            this.dataGridView1.RowHeadersWidth = 23;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView1.RowTemplate.Height = 33;
            this.dataGridView1.RowTemplate.ReadOnly = true;
            this.dataGridView1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1041, 507);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.dataGridView1_DragDrop);
            this.dataGridView1.DragOver += new System.Windows.Forms.DragEventHandler(this.dataGridView1_DragOver);
            this.dataGridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDown);
            this.dataGridView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseMove);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.measuringModeToolStripMenuItem,
            this.toolStripSeparator2,
            this.blanksToolStripMenuItem,
            this.standardsToolStripMenuItem,
            this.controlsToolStripMenuItem,
            this.calibratorsToolStripMenuItem,
            this.patientSamplesToolStripMenuItem,
            this.toolStripSeparator1,
            this.clearBlanksToolStripMenuItem,
            this.clearStandardsToolStripMenuItem,
            this.clearControlsToolStripMenuItem,
            this.clearCalibratorsToolStripMenuItem,
            this.clearSamplesToolStripMenuItem,
            this.clearToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(160, 280);
            // 
            // measuringModeToolStripMenuItem
            // 
            this.measuringModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.byColumnToolStripMenuItem,
            this.byRowToolStripMenuItem});
            this.measuringModeToolStripMenuItem.Name = "measuringModeToolStripMenuItem";
            this.measuringModeToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.measuringModeToolStripMenuItem.Text = "All";
            // 
            // byColumnToolStripMenuItem
            // 
            this.byColumnToolStripMenuItem.Checked = true;
            this.byColumnToolStripMenuItem.CheckOnClick = true;
            this.byColumnToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.byColumnToolStripMenuItem.Name = "byColumnToolStripMenuItem";
            this.byColumnToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.byColumnToolStripMenuItem.Text = "by column";
            this.byColumnToolStripMenuItem.Click += new System.EventHandler(this.byColumnToolStripMenuItem_Click);
            // 
            // byRowToolStripMenuItem
            // 
            this.byRowToolStripMenuItem.CheckOnClick = true;
            this.byRowToolStripMenuItem.Name = "byRowToolStripMenuItem";
            this.byRowToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.byRowToolStripMenuItem.Text = "by row";
            this.byRowToolStripMenuItem.Click += new System.EventHandler(this.byRowToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(156, 6);
            // 
            // blanksToolStripMenuItem
            // 
            this.blanksToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.blanksbyColumnToolStripMenuItem,
            this.blanksbyRowToolStripMenuItem});
            this.blanksToolStripMenuItem.Enabled = false;
            this.blanksToolStripMenuItem.Name = "blanksToolStripMenuItem";
            this.blanksToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.blanksToolStripMenuItem.Text = "Blanks";
            // 
            // blanksbyColumnToolStripMenuItem
            // 
            this.blanksbyColumnToolStripMenuItem.Name = "blanksbyColumnToolStripMenuItem";
            this.blanksbyColumnToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.blanksbyColumnToolStripMenuItem.Text = "by column";
            this.blanksbyColumnToolStripMenuItem.Click += new System.EventHandler(this.blanksbyColumnToolStripMenuItem_Click);
            // 
            // blanksbyRowToolStripMenuItem
            // 
            this.blanksbyRowToolStripMenuItem.Name = "blanksbyRowToolStripMenuItem";
            this.blanksbyRowToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.blanksbyRowToolStripMenuItem.Text = "by row";
            this.blanksbyRowToolStripMenuItem.Click += new System.EventHandler(this.blanksbyRowToolStripMenuItem_Click);
            // 
            // standardsToolStripMenuItem
            // 
            this.standardsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stdOwnRowToolStripMenuItem,
            this.stdContinuousToolStripMenuItem});
            this.standardsToolStripMenuItem.Enabled = false;
            this.standardsToolStripMenuItem.Name = "standardsToolStripMenuItem";
            this.standardsToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.standardsToolStripMenuItem.Text = "Standards";
            // 
            // stdOwnRowToolStripMenuItem
            // 
            this.stdOwnRowToolStripMenuItem.Name = "stdOwnRowToolStripMenuItem";
            this.stdOwnRowToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.stdOwnRowToolStripMenuItem.Text = "own row";
            this.stdOwnRowToolStripMenuItem.Click += new System.EventHandler(this.stdOwnRowToolStripMenuItem_Click);
            // 
            // stdContinuousToolStripMenuItem
            // 
            this.stdContinuousToolStripMenuItem.Name = "stdContinuousToolStripMenuItem";
            this.stdContinuousToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.stdContinuousToolStripMenuItem.Text = "continuous";
            this.stdContinuousToolStripMenuItem.Click += new System.EventHandler(this.stdContinuousToolStripMenuItem_Click);
            // 
            // controlsToolStripMenuItem
            // 
            this.controlsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctrlOwnRowToolStripMenuItem,
            this.ctrlContinuousToolStripMenuItem});
            this.controlsToolStripMenuItem.Enabled = false;
            this.controlsToolStripMenuItem.Name = "controlsToolStripMenuItem";
            this.controlsToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.controlsToolStripMenuItem.Text = "Controls";
            // 
            // ctrlOwnRowToolStripMenuItem
            // 
            this.ctrlOwnRowToolStripMenuItem.Name = "ctrlOwnRowToolStripMenuItem";
            this.ctrlOwnRowToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.ctrlOwnRowToolStripMenuItem.Text = "own row";
            this.ctrlOwnRowToolStripMenuItem.Click += new System.EventHandler(this.ctrlOwnRowToolStripMenuItem_Click);
            // 
            // ctrlContinuousToolStripMenuItem
            // 
            this.ctrlContinuousToolStripMenuItem.Name = "ctrlContinuousToolStripMenuItem";
            this.ctrlContinuousToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.ctrlContinuousToolStripMenuItem.Text = "continuous";
            this.ctrlContinuousToolStripMenuItem.Click += new System.EventHandler(this.ctrlContinuousToolStripMenuItem_Click);
            // 
            // calibratorsToolStripMenuItem
            // 
            this.calibratorsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.caliOwnRowToolStripMenuItem,
            this.caliContinuousToolStripMenuItem});
            this.calibratorsToolStripMenuItem.Enabled = false;
            this.calibratorsToolStripMenuItem.Name = "calibratorsToolStripMenuItem";
            this.calibratorsToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.calibratorsToolStripMenuItem.Text = "Calibrators";
            // 
            // caliOwnRowToolStripMenuItem
            // 
            this.caliOwnRowToolStripMenuItem.Name = "caliOwnRowToolStripMenuItem";
            this.caliOwnRowToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.caliOwnRowToolStripMenuItem.Text = "own row";
            this.caliOwnRowToolStripMenuItem.Click += new System.EventHandler(this.caliOwnRowToolStripMenuItem_Click);
            // 
            // caliContinuousToolStripMenuItem
            // 
            this.caliContinuousToolStripMenuItem.Name = "caliContinuousToolStripMenuItem";
            this.caliContinuousToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.caliContinuousToolStripMenuItem.Text = "continuous";
            this.caliContinuousToolStripMenuItem.Click += new System.EventHandler(this.caliContinuousToolStripMenuItem_Click);
            // 
            // patientSamplesToolStripMenuItem
            // 
            this.patientSamplesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.samplesByColumnToolStripMenuItem,
            this.samplesByRowToolStripMenuItem,
            this.replicatesOwnRowToolStripMenuItem});
            this.patientSamplesToolStripMenuItem.Enabled = false;
            this.patientSamplesToolStripMenuItem.Name = "patientSamplesToolStripMenuItem";
            this.patientSamplesToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.patientSamplesToolStripMenuItem.Text = "Samples";
            // 
            // samplesByColumnToolStripMenuItem
            // 
            this.samplesByColumnToolStripMenuItem.Name = "samplesByColumnToolStripMenuItem";
            this.samplesByColumnToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.samplesByColumnToolStripMenuItem.Text = "by column";
            this.samplesByColumnToolStripMenuItem.Click += new System.EventHandler(this.samplesByColumnToolStripMenuItem_Click);
            // 
            // samplesByRowToolStripMenuItem
            // 
            this.samplesByRowToolStripMenuItem.Name = "samplesByRowToolStripMenuItem";
            this.samplesByRowToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.samplesByRowToolStripMenuItem.Text = "by row";
            this.samplesByRowToolStripMenuItem.Click += new System.EventHandler(this.samplesByRowToolStripMenuItem_Click);
            // 
            // replicatesOwnRowToolStripMenuItem
            // 
            this.replicatesOwnRowToolStripMenuItem.Name = "replicatesOwnRowToolStripMenuItem";
            this.replicatesOwnRowToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.replicatesOwnRowToolStripMenuItem.Text = "replicates own row";
            this.replicatesOwnRowToolStripMenuItem.Click += new System.EventHandler(this.samplesOwnRowToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(156, 6);
            // 
            // clearBlanksToolStripMenuItem
            // 
            this.clearBlanksToolStripMenuItem.Name = "clearBlanksToolStripMenuItem";
            this.clearBlanksToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.clearBlanksToolStripMenuItem.Text = "Clear blanks";
            this.clearBlanksToolStripMenuItem.Click += new System.EventHandler(this.clearBlanksToolStripMenuItem_Click);
            // 
            // clearStandardsToolStripMenuItem
            // 
            this.clearStandardsToolStripMenuItem.Name = "clearStandardsToolStripMenuItem";
            this.clearStandardsToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.clearStandardsToolStripMenuItem.Text = "Clear standards";
            this.clearStandardsToolStripMenuItem.Click += new System.EventHandler(this.clearStandardsToolStripMenuItem_Click);
            // 
            // clearControlsToolStripMenuItem
            // 
            this.clearControlsToolStripMenuItem.Name = "clearControlsToolStripMenuItem";
            this.clearControlsToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.clearControlsToolStripMenuItem.Text = "Clear controls";
            this.clearControlsToolStripMenuItem.Click += new System.EventHandler(this.clearControlsToolStripMenuItem_Click);
            // 
            // clearCalibratorsToolStripMenuItem
            // 
            this.clearCalibratorsToolStripMenuItem.Name = "clearCalibratorsToolStripMenuItem";
            this.clearCalibratorsToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.clearCalibratorsToolStripMenuItem.Text = "Clear calibrators";
            this.clearCalibratorsToolStripMenuItem.Click += new System.EventHandler(this.clearCalibratorsToolStripMenuItem_Click);
            // 
            // clearSamplesToolStripMenuItem
            // 
            this.clearSamplesToolStripMenuItem.Name = "clearSamplesToolStripMenuItem";
            this.clearSamplesToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.clearSamplesToolStripMenuItem.Text = "Clear samples";
            this.clearSamplesToolStripMenuItem.Click += new System.EventHandler(this.clearSamplesToolStripMenuItem_Click);
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.clearToolStripMenuItem.Text = "Clear all";
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // PlateLayoutPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView1);
            this.Name = "PlateLayoutPage";
            this.Size = new System.Drawing.Size(1090, 660);
            this.SetActive += new System.ComponentModel.CancelEventHandler(this.PlateLayoutPage_SetActive);
            this.WizardNext += new Wizard.UI.WizardPageEventHandler(this.PlateLayoutPage_WizardNext);
            this.WizardBack += new Wizard.UI.WizardPageEventHandler(this.PlateLayoutPage_WizardBack);
            this.Load += new System.EventHandler(this.PlateLayoutPage_Load);
            this.Controls.SetChildIndex(this.Banner, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }/*<<InitializeComponent>>*/
        #endregion
        #endregion

        #region Functions
        #region FillbyColumn overloads

        /// <summary>
        /// Public by-column fill that never stops early after a position. It is the form every
        /// caller in this class uses.
        /// </summary>
        public void FillbyColumn(Protocol.eSampleType eType, int nNoSamples, int nSamplesRepl)
        {
            FillbyColumn(eType, nNoSamples, nSamplesRepl, false);
        }/*<<FillbyColumn>>*/

        #endregion

        #region FillbyRow overloads

        /// <summary>
        /// Public by-row fill, likewise with bBreak false.
        /// </summary>
        public void FillbyRow(Protocol.eSampleType eType, int nNoSamples, int nSamplesRepl)
        {
            FillbyRow(eType, nNoSamples, nSamplesRepl, false);
        }/*<<FillbyRow>>*/

        #endregion

        #region FillReplicatesOwnRow
        /// <summary>
        /// Own-row fill; the replicates of each position go side by side in one row, starting at
        /// the current cell.
        /// </summary>
        private void FillReplicatesOwnRow(Protocol.eSampleType eType, int nNoSamples, int nSamplesRepl)
        {
            FillOwnRow(eType, nNoSamples, nSamplesRepl);
        }/*<<FillReplicatesOwn>>*/

        #endregion

        #region FillbyColumn
        /// <summary>
        /// Walks the plate column by column, top to bottom (A1, B1, ... H1, then A2), and writes
        /// only wells that are enabled (KaviStat bit 0) and empty. Occupied or disabled wells are
        /// skipped without using up a replicate. With 2 standards of 3 replicates on an empty
        /// plate, A1 to C1 get "Std 1/1" to "Std 1/3" and D1 to F1 get "Std 2/1" to "Std 2/3". At
        /// G1 the position counter reaches 3, which is more than 2, so the fill stops.
        /// </summary>
        private void FillbyColumn(Protocol.eSampleType eType, int nNoSamples, int nSamplesRepl, bool bBreak)
        {
            // Position number placed next. It moves up only after a position's last replicate has
            // been placed.
            int iSamplePos = 1;
            // Replicate number within the current position, counting 1 up to nSamplesRepl.
            int iMinRepl = 1;
            int i = 0;
            Color InsertColor = Color.Khaki;
            string szInsertToolTip = "";
            string szInsertString = "";
            // Type bit ORed into the flag word of every well this call fills. An eType not listed
            // below leaves it 0 and the label empty.
            ePlateLayout ePlateFlag = (ePlateLayout)0;
            // Each case sets the label, tooltip, colour and flag bit, and enables the matching
            // clear item as the record that this type is now on the plate.
            switch (eType)
            {
                case Protocol.eSampleType.eBlank:
                    InsertColor = Color.Wheat;
                    szInsertToolTip = szInsertString = "Blank";
                    clearBlanksToolStripMenuItem.Enabled = true;
                    ePlateFlag = ePlateLayout.eBlank;
                    break;

                case Protocol.eSampleType.eStd:
                    InsertColor = Color.LightGreen;
                    szInsertToolTip = "Standard";
                    szInsertString = "Std";
                    clearStandardsToolStripMenuItem.Enabled = true;
                    ePlateFlag = ePlateLayout.eStd;
                    break;

                case Protocol.eSampleType.eCali:
                    InsertColor = Color.LightBlue;
                    szInsertToolTip = "Calibrator";
                    szInsertString = "Cali";
                    clearCalibratorsToolStripMenuItem.Enabled = true;
                    ePlateFlag = ePlateLayout.eCali;
                    break;

                case Protocol.eSampleType.eCtrl:
                    InsertColor = Color.LightCoral;
                    szInsertToolTip = "Control";
                    szInsertString = "Ctrl";
                    clearControlsToolStripMenuItem.Enabled = true;
                    ePlateFlag = ePlateLayout.eCtrl;
                    break;

                // Sample tooltips come from a shared resource string, so they can be localised;
                // the other types use fixed English text.
                case Protocol.eSampleType.eSample:
                    InsertColor = Color.Khaki;
                    szInsertToolTip = Utilities.Properties.Resources.strPatientSample;
                    szInsertString = "Sample";
                    clearSamplesToolStripMenuItem.Enabled = true;
                    ePlateFlag = ePlateLayout.eSample;
                    break;
                case Protocol.eSampleType.ePosCtrl:
                    InsertColor = Color.LightCoral;
                    szInsertToolTip = "Positive Control";
                    szInsertString = "PCtrl";
                    clearControlsToolStripMenuItem.Enabled = true;
                    ePlateFlag = ePlateLayout.ePosCtrl;
                    break;
                // The negative control enables the standards clear item, because in Cut-Off the
                // standards menus stand for negative controls.
                case Protocol.eSampleType.eNegCtrl:
                    InsertColor = Color.LightGreen;
                    szInsertToolTip = "Negative Control";
                    szInsertString = "NCtrl";
                    clearStandardsToolStripMenuItem.Enabled = true;
                    ePlateFlag = ePlateLayout.eNegCtrl;
                    break;
            }

            // Any exception inside the walk removes every well already labelled with this type and
            // shows the message.
            try
            {
                // Column is the outer loop, which gives the top-to-bottom, then left-to-right
                // order.
                for (int iCol = 0; iCol < m_nMaxCols; iCol++)
                {
                    for (int iRow = 0; iRow < m_nMaxRows; iRow++)
                    {
                        // Linear index shared by KaviStat and PlateLayoutFlags. With 12 columns,
                        // row 3 of column 2 is 2 + 3 * 12 = 38.
                        i = iCol + iRow * m_nMaxCols;

                        // stop if not enabled in plate layout
                        if ((mainPara.Para.KaviStat[i] & 0x1) == 0x1)
                        {
                            // Only non-sample types stop at their count. This break leaves only
                            // the row loop; each later column breaks again at its first enabled
                            // well, so nothing more is written. Samples have no limit and fill
                            // every free enabled well.
                            if ((eType != Protocol.eSampleType.eSample) && (iSamplePos > nNoSamples))
                                break;

                            // Check if field is filled
                            if (dataGridView1[iCol, iRow].Value.ToString() == "")
                            {
                                // single replication
                                if (this.protocol.ProtType == "Raw Data")
                                {
                                    // Raw Data labels show only the type, but the counters still
                                    // advance, so NoSamples is still worked out.
                                    dataGridView1[iCol, iRow].ToolTipText = szInsertToolTip;
                                    dataGridView1[iCol, iRow].Value = szInsertString;
                                }
                                else
                                {
                                    // The label "Ctrl 2/3" means position 2, replicate 3.
                                    // ClearCells and LoadPlateLayout rely on the type word being
                                    // in it.
                                    dataGridView1[iCol, iRow].ToolTipText = szInsertToolTip + " " + iSamplePos + "/" + iMinRepl;
                                    dataGridView1[iCol, iRow].Value = szInsertString + " " + iSamplePos + "/" + iMinRepl;
                                }
                                // Each type's colour is the same one LoadPlateLayout gives labels
                                // of that type.
                                dataGridView1[iCol, iRow].Style.BackColor = InsertColor;

                                // fill the plate layout array with flags
                                if ((mainPara.protocol.PlateLayoutFlags[i] & (uint)ePlateFlag) != (uint)ePlateFlag)
                                    mainPara.protocol.PlateLayoutFlags[i] |= (uint)ePlateFlag;

                                // After the last replicate the replicate number wraps to 1, and
                                // the position number moves up below.
                                if (iMinRepl < nSamplesRepl)
                                    iMinRepl++;
                                else
                                {
                                    iMinRepl = 1;
                                    // bBreak ends the current column after a complete position,
                                    // before the position number moves up. It is false for every
                                    // call in this class.
                                    if (bBreak)
                                        break;
                                    iSamplePos++;
                                }
                            }
                        }
                    }
                }

                // Counts only complete positions. With 10 free wells and 3 replicates, wells 1 to
                // 9 hold samples 1 to 3 and well 10 holds "Sample 4/1". iSamplePos is then 4, so
                // NoSamples becomes 3.
                if (eType == Protocol.eSampleType.eSample)
                    this.protocol.NoSamples = (short)(iSamplePos-1);
            }
            catch (Exception e)
            {
                // The type's label word is used as the search text, so the rollback removes every
                // well of this type, including ones placed by earlier calls.
                ClearCells(szInsertString);
                MessageBox.Show(e.Message, Application.ProductName);
            }
        }/*<<FillbyColumn>>*/

        #endregion
        #region FillbyRow
        /// <summary>
        /// Same placement rules as FillbyColumn, but rows are the outer loop (A1, A2, ... A12, then
        /// B1). With 2 blanks on an empty plate, A1 gets "Blank 1/1" and A2 gets "Blank 2/1". At A3
        /// the count of 2 is passed and the fill stops.
        /// </summary>
        private void FillbyRow(Protocol.eSampleType eType, int nNoSamples, int nSamplesRepl, bool bBreak)
        {
            int iSamplePos = 1;
            int iMinRepl = 1;
            int i = 0;
            Color InsertColor = System.Drawing.Color.Khaki;
            string szInsertToolTip = "";
            string szInsertString = "";
            ePlateLayout ePlateFlag = (ePlateLayout)0;
            // The cases match FillbyColumn, except the sample tooltip gets a trailing space before
            // the position text is added.
            switch (eType)
            {
                case Protocol.eSampleType.eBlank:
                    InsertColor = Color.Wheat;
                    szInsertToolTip = szInsertString = "Blank";
                    clearBlanksToolStripMenuItem.Enabled = true;
                    ePlateFlag = ePlateLayout.eBlank;
                    break;

                case Protocol.eSampleType.eStd:
                    InsertColor = Color.LightGreen;
                    szInsertToolTip = "Standard";
                    szInsertString = "Std";
                    clearStandardsToolStripMenuItem.Enabled = true;
                    ePlateFlag = ePlateLayout.eStd;
                    break;

                case Protocol.eSampleType.eCali:
                    InsertColor = Color.LightBlue;
                    szInsertToolTip = "Calibrator";
                    szInsertString = "Cali";
                    clearCalibratorsToolStripMenuItem.Enabled = true;
                    ePlateFlag = ePlateLayout.eCali;
                    break;

                case Protocol.eSampleType.eCtrl:
                    InsertColor = Color.LightCoral;
                    szInsertToolTip = "Control";
                    szInsertString = "Ctrl";
                    clearControlsToolStripMenuItem.Enabled = true;
                    ePlateFlag = ePlateLayout.eCtrl;
                    break;

                case Protocol.eSampleType.eSample:
                    InsertColor = Color.Khaki;
                    szInsertToolTip = Utilities.Properties.Resources.strPatientSample + " ";
                    szInsertString = "Sample";
                    clearSamplesToolStripMenuItem.Enabled = true;
                    ePlateFlag = ePlateLayout.eSample;
                    break;
                case Protocol.eSampleType.ePosCtrl:
                    InsertColor = Color.LightCoral;
                    szInsertToolTip = "Positive Control";
                    szInsertString = "PCtrl";
                    clearControlsToolStripMenuItem.Enabled = true;
                    ePlateFlag = ePlateLayout.ePosCtrl;
                    break;
                case Protocol.eSampleType.eNegCtrl:
                    InsertColor = Color.LightGreen;
                    szInsertToolTip = "Negative Control";
                    szInsertString = "NCtrl";
                    clearStandardsToolStripMenuItem.Enabled = true;
                    ePlateFlag = ePlateLayout.eNegCtrl;
                    break;
            }

            try
            {
                // Row is the outer loop, so positions run left to right across each row.
                for (int iRow = 0; iRow < m_nMaxRows; iRow++)
                {
                    for (int iCol = 0; iCol < m_nMaxCols; iCol++)
                    {
                        i = iCol + iRow * m_nMaxCols;

                        // stop if not enabled in plate layout
                        if ((mainPara.Para.KaviStat[i] & 0x1) == 0x1)
                        {
                            // Non-sample types stop at their count. This break leaves only the
                            // column loop; every later row breaks again at its first enabled well.
                            if ((eType != Protocol.eSampleType.eSample) && (iSamplePos > nNoSamples))
                                break;

                            // Check if field is filled
                            if (dataGridView1[iCol, iRow].Value.ToString() == "")
                            {
                                if (this.protocol.ProtType == "Raw Data")
                                {
                                    dataGridView1[iCol, iRow].ToolTipText = szInsertToolTip;
                                    dataGridView1[iCol, iRow].Value = szInsertString;
                                }
                                else
                                {
                                    dataGridView1[iCol, iRow].ToolTipText = szInsertToolTip + " " + iSamplePos + "/" + iMinRepl;
                                    dataGridView1[iCol, iRow].Value = szInsertString + " " + iSamplePos + "/" + iMinRepl;
                                }
                                dataGridView1[iCol, iRow].Style.BackColor = InsertColor;

                                // fill the plate layout array
                                if ((mainPara.protocol.PlateLayoutFlags[i] & (uint)ePlateFlag) != (uint)ePlateFlag)
                                    mainPara.protocol.PlateLayoutFlags[i] |= (uint)ePlateFlag;

                                if (iMinRepl < nSamplesRepl)
                                    iMinRepl++;
                                else
                                {
                                    iMinRepl = 1;
                                    // Unlike FillbyColumn, the position number moves up before the
                                    // optional bBreak. Every caller here passes false, so no run
                                    // stops early.
                                    iSamplePos++;
                                    if (bBreak)
                                        break;
                                }
                            }
                        }
                    }
                }

                // As in FillbyColumn, a position still missing replicates is not counted in
                // NoSamples.
                if (eType == Protocol.eSampleType.eSample)
                    this.protocol.NoSamples = (short)(iSamplePos - 1);
            }
            catch (Exception e)
            {
                // Removes all wells carrying this type's label, then reports the error.
                ClearCells(szInsertString);
                MessageBox.Show(e.Message, Application.ProductName);
            }
        }/*<<FillbyRow>>*/

        #endregion

        #region FillOwnRow
        /// <summary>
        /// Places each position's replicates side by side in one row, starting at the grid's
        /// current cell, with one position per row going down. For example, starting at B3 with 6
        /// standards of 3 replicates, B3 to B5 get "Std 1/1" to "Std 1/3", C3 to C5 get standard 2,
        /// and so on down to G3 to G5 for standard 6.
        /// </summary>
        private void FillOwnRow(Protocol.eSampleType eType, int nNoSamples, int nSamplesRepl)
        {/* fills one replication only in the own row*/
            int iSamplePos = 1;
            int iMinRepl = 1;
            // Cursor row and column, moved by hand rather than by nested loops, so a position can
            // wrap to the next row.
            int iRow = 0;
            int iCol = 0;
            // Replicates per position. It is read from the protocol for standards, calibrators,
            // controls and samples, and from nSamplesRepl for positive controls.
            int sum = 0;
            // Number of positions wanted, later used to cap how many are tried.
            int presentRepl = 0;
            int i = 0;

            Color InsertColor = System.Drawing.Color.Khaki;
            string szInsertToolTip = "";
            string szInsertString = "";
            ePlateLayout ePlateFlag = (ePlateLayout)0;
            switch (eType)
            {
                case Protocol.eSampleType.eBlank:
                    InsertColor = Color.Wheat;
                    szInsertToolTip = szInsertString = "Blank";
                    clearBlanksToolStripMenuItem.Enabled = true;
                    ePlateFlag = ePlateLayout.eBlank;
                    break;

                // The counts come from protocol fields here, not from the arguments. The callers
                // in this class pass the same fields.
                case Protocol.eSampleType.eStd:
                    presentRepl = mainPara.protocol.NoStandards;
                    sum = mainPara.protocol.StandardsRepl;
                    InsertColor = Color.LightGreen;
                    szInsertToolTip = "Standard";
                    szInsertString = "Std";
                    clearStandardsToolStripMenuItem.Enabled = true;
                    ePlateFlag = ePlateLayout.eStd;
                    break;

                case Protocol.eSampleType.eCali:
                    presentRepl = mainPara.protocol.NoCalibrators;
                    sum = mainPara.protocol.CalibratorsRepl;
                    InsertColor = Color.LightBlue;
                    szInsertToolTip = "Calibrator";
                    szInsertString = "Cali";
                    clearCalibratorsToolStripMenuItem.Enabled = true;
                    ePlateFlag = ePlateLayout.eCali;
                    break;

                case Protocol.eSampleType.eCtrl:
                    presentRepl = mainPara.protocol.NoControls;
                    sum = mainPara.protocol.ControlsRepl;
                    InsertColor = Color.LightCoral;
                    szInsertToolTip = "Control";
                    szInsertString = "Ctrl";
                    clearControlsToolStripMenuItem.Enabled = true;
                    ePlateFlag = ePlateLayout.eCtrl;
                    break;

                case Protocol.eSampleType.eSample:
                    presentRepl = mainPara.protocol.NoSamples;
                    sum = mainPara.protocol.SamplesRepl;
                    InsertColor = Color.Khaki;
                    szInsertToolTip = Utilities.Properties.Resources.strPatientSample + " ";
                    szInsertString = "Sample";
                    clearSamplesToolStripMenuItem.Enabled = true;
                    ePlateFlag = ePlateLayout.eSample;
                    break;
                // A single positive-control position and its replicate count are passed in.
                case Protocol.eSampleType.ePosCtrl:
                    // The caller gives the one position and its replicates.
                    presentRepl = nNoSamples;
                    sum = nSamplesRepl;
                    InsertColor = Color.LightCoral;
                    szInsertToolTip = "Positive Control";
                    szInsertString = "PCtrl";
                    clearControlsToolStripMenuItem.Enabled = true;
                    ePlateFlag = ePlateLayout.ePosCtrl;
                    break;
                case Protocol.eSampleType.eNegCtrl:
                    InsertColor = Color.LightGreen;
                    szInsertToolTip = "Negative Control";
                    szInsertString = "NCtrl";
                    clearControlsToolStripMenuItem.Enabled = true;
                    ePlateFlag = ePlateLayout.eNegCtrl;
                    break;
            }

            // Get actual cell
            int startRow = dataGridView1.CurrentCell.RowIndex;
            // The current cell is the top-left corner of the block. Every wrap goes back to this
            // column and, past the bottom row, back to this row.
            int startCol = dataGridView1.CurrentCell.ColumnIndex;

            iRow = startRow;
            iCol = startCol;

            // calculate available space
            i = m_nMaxRows * m_nMaxCols;
            System.Console.WriteLine("FillOwnRow - Number of Samples: {0}",protocol.NoSamples);
            // Estimates how many positions fit from the start cell to the end of the plate. For
            // example, start index 14 on a 96-well plate with 3 replicates gives (96 - 14) / 3 =
            // 27.
            int available = (i - (iRow * m_nMaxCols + iCol)) / sum;

            try
            {
                // Zero fitting positions throws Resources.Error_Min_Stds inside the try, so it
                // ends in the message box. A surplus is capped at the wanted count. A shortfall
                // lowers NoSamples only for samples.
                if (available == 0)
                    throw new Exception(Resources.Error_Min_Stds);
                else if (available > presentRepl) // if available > #of Patient Samples
                    available = presentRepl;
                else if ((available < presentRepl) && (eType == Protocol.eSampleType.eSample))
                    this.protocol.NoSamples = (short)available;
                // Standards, calibrators, controls, samples and positive controls take this
                // branch.
                if (eType != Protocol.eSampleType.eBlank)
                {/* fill only samples, standards, calibrators, controls in ctxMenu.own row */
                    // One pass per position that fits. Non-sample types also stop after
                    // nNoSamples positions, and every type at the end of the plate.
                    for (int iPos = 1; iPos <= available; iPos++)
                    {
                        // One pass per replicate. A skipped well decrements iMinRepl so the same
                        // replicate is tried at the next cell.
                        for (iMinRepl = 1; iMinRepl <= sum; iMinRepl++)
                        {
                            // calculate
                            i = iCol + iRow * m_nMaxCols;
                            // Safety stop once the cursor index passes the last well.
                            if (i >= m_nMaxRows * m_nMaxCols)
                                break;
                            // stop if not enabled in plate layout
                            if ((mainPara.Para.KaviStat[i] & 0x1) == 0x1)
                            {
                                // Non-sample types also stop after nNoSamples positions. The break
                                // leaves only the replicate loop, and the next position breaks
                                // again at once.
                                if ((eType != Protocol.eSampleType.eSample) && (iPos > nNoSamples))
                                    break;

                                // Check if field is filled
                                if (dataGridView1[iCol, iRow].Value.ToString() == "")
                                {
                                    // iSamplePos ends as the last position that actually got a
                                    // well, and that value is written back below.
                                    iSamplePos = iPos;
                                    // single replication
                                    if (this.protocol.ProtType == "Raw Data")
                                    {
                                        dataGridView1[iCol, iRow].ToolTipText = szInsertToolTip;
                                        dataGridView1[iCol, iRow].Value = szInsertString;
                                    }
                                    else
                                    {
                                        dataGridView1[iCol, iRow].ToolTipText = szInsertToolTip + " " + iSamplePos + "/" + iMinRepl;
                                        dataGridView1[iCol, iRow].Value = szInsertString + " " + iSamplePos + "/" + iMinRepl;
                                    }
                                    dataGridView1[iCol, iRow].Style.BackColor = InsertColor;

                                    // fill the plate layout array with flags
                                    if ((mainPara.protocol.PlateLayoutFlags[i] & (uint)ePlateFlag) != (uint)ePlateFlag)
                                        mainPara.protocol.PlateLayoutFlags[i] |= (uint)ePlateFlag;
                                }
                                else
                                    iMinRepl--;
                                // After each well the cursor moves one column right. Once the last
                                // replicate is placed it jumps back to the start column on the
                                // next row, wrapping to startRow below the bottom row.
                                iCol++;
                                if (iMinRepl >= sum)
                                {
                                    iCol = startCol;
                                    iRow++;
                                    if (iRow >= m_nMaxRows)
                                        iRow = startRow;
                                }

                                // When the cursor runs off the right edge mid-position, the
                                // remaining replicates continue at the start column of the next
                                // row. Past the bottom row the cursor goes back to startRow and
                                // the replicate loop ends.
                                if (iCol < m_nMaxCols)
                                    continue;


                                iCol = startCol;
                                iRow++;
                                if (iRow < m_nMaxRows)
                                    continue;

                                iRow = startRow;
                                break;
                            }
                            else
                            {
                                // A disabled well is skipped like an occupied one: the replicate
                                // number is not used up and the cursor moves on.
                                iMinRepl--;
                                iCol++;
                                if (iMinRepl >= sum)
                                {
                                    iCol = startCol;
                                    iRow++;
                                    if (iRow >= m_nMaxRows)
                                        iRow = startRow;
                                }

                                if (iCol < m_nMaxCols)
                                    continue;


                                iCol = startCol;
                                iRow++;
                                if (iRow < m_nMaxRows)
                                    continue;

                                iRow = startRow;
                                break;
                            }
                        }
                    }
                }
                /* fill blanks only in ctxMenu.own row - rest is equal to FillbyRow() */
                else
                {
                    iRow = 0; iCol = 0;
                    // find first and last empty cell on measeuring field
                    int firstRow = m_nMaxRows, firstCol = m_nMaxCols, lastRow = 0, lastCol = 0, availableBlanks = 0;

                    for (i = 0; i < m_nMaxRows * m_nMaxCols; i++)
                    {
                        // The first available cell on the plate
                        if (((mainPara.Para.KaviStat[i] & 0x1) == 0x1) && (dataGridView1[iCol, iRow].Value.ToString() == ""))
                        {
                            if (firstRow > iRow) firstRow = iRow;
                            if (firstCol > iCol) firstCol = iCol;
                            if (lastRow < iRow) lastRow = iRow;
                            if (lastCol < iCol) lastCol = iCol;
                            availableBlanks++;
                        }

                        iCol++;
                        if (iCol >= m_nMaxCols)
                        {
                            iCol = 0;
                            iRow++;
                            if (iRow >= m_nMaxRows)
                                break;
                        }
                    }
                    System.Console.WriteLine("FirstRow: {0}\tFirstCol: {1}\tLastRow: {2}\tLastCol: {3}", firstRow, firstCol, lastRow, lastCol);
                    iRow = firstRow; iCol = firstCol;
                    iSamplePos = 1; iMinRepl = 1;

                    int modulo = availableBlanks % sum;
                    availableBlanks /= sum;

                    if (modulo != 0)
                        availableBlanks--;

                    for (int iFirstRow = firstRow; iFirstRow <= lastRow; iFirstRow++)
                    {
                        for (int iFirstCol = firstCol; iFirstCol <= lastCol; iFirstCol++)
                        {
                            i = iFirstCol + iFirstRow * m_nMaxCols;

                            // stop if not enabled in plate layout
                            if (((mainPara.Para.KaviStat[i] & 0x1) == 0x1) && (dataGridView1[iFirstCol, iFirstRow].Value.ToString() == ""))
                            {
                                // clear unused spaces before
                                if ((iFirstCol + 1 > lastCol) && (iMinRepl == 1)) //last cell on plate
                                {
                                    mainPara.protocol.PlateLayoutFlags[i] = 0;
                                    mainPara.Para.KaviStat[i] = 0;
                                    continue;
                                }
                                else if (iSamplePos > availableBlanks)
                                {
                                    mainPara.protocol.PlateLayoutFlags[i] = 0;
                                    mainPara.Para.KaviStat[i] = 0;
                                    continue;
                                }


                                // single replication
                                if (this.protocol.ProtType == "Raw Data")
                                {
                                    dataGridView1[iFirstCol, iFirstRow].ToolTipText = szInsertToolTip;
                                    dataGridView1[iFirstCol, iFirstRow].Value = szInsertString;
                                }
                                else
                                {
                                    dataGridView1[iFirstCol, iFirstRow].ToolTipText = szInsertToolTip + " " + iSamplePos + "/" + iMinRepl;
                                    dataGridView1[iFirstCol, iFirstRow].Value = szInsertString + " " + iSamplePos + "/" + iMinRepl;
                                }
                                dataGridView1[iFirstCol, iFirstRow].Style.BackColor = InsertColor;

                                // fill the plate layout array with flags
                                if ((mainPara.protocol.PlateLayoutFlags[i] & (uint)ePlateFlag) != (uint)ePlateFlag)
                                    mainPara.protocol.PlateLayoutFlags[i] |= (uint)ePlateFlag;

                                if (iMinRepl < nSamplesRepl)
                                    iMinRepl++;
                                else
                                {
                                    iMinRepl = 1;
                                    if ((iFirstCol < lastCol) || (iFirstRow < lastRow))
                                    {
                                        iSamplePos++;
                                        if (iFirstRow < lastRow)
                                            break;
                                        else
                                            iFirstRow = firstRow - 1;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    for (int iFirstRow = firstRow; iFirstRow <= lastRow; iFirstRow++)
                    {
                        for (int iFirstCol = firstCol; iFirstCol <= lastCol; iFirstCol++)
                        {
                            i = iFirstCol + iFirstRow * m_nMaxCols;

                            if (dataGridView1[iFirstCol, iFirstRow].Value.ToString() == "")
                            {
                                mainPara.protocol.PlateLayoutFlags[i] = 0;
                                mainPara.Para.KaviStat[i] = 0;
                            }
                        }
                    }
                }
                // The position count reached is written back for each type counted from the
                // protocol. iSamplePos starts at 1, so a run that places nothing still writes 1.
                // Positive controls are not written back.
                if (eType == Protocol.eSampleType.eStd)
                    this.protocol.NoStandards = (short)iSamplePos;

                if (eType == Protocol.eSampleType.eCali)
                    this.protocol.NoCalibrators = (short)iSamplePos;

                if (eType == Protocol.eSampleType.eCtrl)
                    this.protocol.NoControls = (short)iSamplePos;

                if (eType == Protocol.eSampleType.eSample)
                {
                    this.protocol.NoSamples = (short)iSamplePos;
                    System.Console.WriteLine("FillOwnRow - Number of Samples: {0}", protocol.NoSamples);
                }
            }
            catch (Exception e)
            {
                // Any failure, including the no-space exception, removes this type's wells and
                // shows the message.
                ClearCells(szInsertString);
                MessageBox.Show(e.Message, Application.ProductName);
            }
        }/*<<FillOwnRow>>*/
        #endregion

        #region [RE]Action Functions

        #region ClearAll
        /// <summary>
        /// Empties every cell and paints alternate row stripes. It strips each flag word to its low
        /// byte and puts the menus back in the nothing-placed state. It also clears the WizardSheet
        /// change flags except the two sample ones. PlateLayoutFlags must not be null, because its
        /// Length is read. KaviStat is left unchanged.
        /// </summary>
        private void ClearAll()
        {
            // Clear the screen:
            int iCol = 0;
            // Even rows (A, C, ...) become White and odd rows Gainsboro; ClearCells and drag and
            // drop use the same stripe rule.
            for (int iRow = 0; iRow < m_nMaxRows; iRow++)
            {
                iCol = 0;
                for (; iCol < m_nMaxCols; iCol++)
                {
                    dataGridView1[iCol, iRow].Value = "";
                    dataGridView1[iCol, iRow].ToolTipText = "";
                    dataGridView1[iCol, iRow].Style.BackColor = (iRow % 2) == 0 ? System.Drawing.Color.White : System.Drawing.Color.Gainsboro;
                }
            }

            // Clear plate layout with no flags
            for (int i = 0; i < mainPara.protocol.PlateLayoutFlags.Length; i++)
                mainPara.protocol.PlateLayoutFlags[i] &= 0x000000ff;

            // menu control settings
            blanksToolStripMenuItem.Enabled = true;
            // Every place-menu is enabled and every clear item disabled. The clear items are the
            // record CheckPlateLayout reads to tell whether a type is on the plate.
            clearBlanksToolStripMenuItem.Enabled = false;
            standardsToolStripMenuItem.Enabled = true;
            clearStandardsToolStripMenuItem.Enabled = false;
            // Calibrators are offered only for an Immunoassay protocol with a non-zero StdType,
            // the case where they replace standards.
            if ((this.protocol.ProtType == "Immunoassay") && (this.protocol.StdType != 0))
            {
                calibratorsToolStripMenuItem.Enabled = true;
                clearCalibratorsToolStripMenuItem.Enabled = false;
            }
            patientSamplesToolStripMenuItem.Enabled = true;
            clearSamplesToolStripMenuItem.Enabled = false;

            // Controls are offered when the protocol has controls, and always in Cut-Off, where
            // this menu places positive controls.
            if ((protocol.NoControls > 0) || (this.protocol.ProtType == "Cut-Off"))
            {
                controlsToolStripMenuItem.Enabled = true;
                clearControlsToolStripMenuItem.Enabled = false;
            }
            #region reset eventflags
            // ParentForm is null until the page is hosted, and then there are no flags to reset.
            // Otherwise it is cast to WizardSheet.
            if (ParentForm != null)
            {
                ((WizardSheet)ParentForm).NoControlsChanged = false;
                ((WizardSheet)ParentForm).NoBlanksChanged = false;
                ((WizardSheet)ParentForm).NoStandardsChanged = false;
                ((WizardSheet)ParentForm).ControlsReplChanged = false;
                ((WizardSheet)ParentForm).StandardsReplChanged = false;
                ((WizardSheet)ParentForm).CalibratorsReplChanged = false;
                ((WizardSheet)ParentForm).StdTypeChanged = false;
                ((WizardSheet)ParentForm).MeasModeChanged = false;
            }
            #endregion
        }/*<<ClearAll>>*/
        #endregion

        #region ClearCells
        /// <summary>
        /// Empties every well whose label contains the search text, strips its flag word to the low
        /// byte, and repaints its row stripe. It then updates the menus for the first type the
        /// search text names. The match is a substring test, so "Ctrl" also hits "PCtrl" and
        /// "NCtrl" wells.
        /// </summary>
        private void ClearCells(string p_nSearchString)
        {
            int i = 0;
            int iCol = 0;
            for (int iRow = 0; iRow < m_nMaxRows; iRow++)
            {
                iCol = 0;
                for (; iCol < m_nMaxCols; iCol++)
                {
                    // Linear index into PlateLayoutFlags, matching the grid cell.
                    i = (iCol + iRow * m_nMaxCols);
                    // The cast needs a string value, which the "" column default provides.
                    if (((string)dataGridView1[iCol, iRow].Value).Contains(p_nSearchString))
                    {
                        mainPara.protocol.PlateLayoutFlags[i] &= 0x000000ff;
                        dataGridView1[iCol, iRow].Value = "";
                        dataGridView1[iCol, iRow].ToolTipText = "";
                        dataGridView1[iCol, iRow].Style.BackColor = (iRow % 2) == 0 ? System.Drawing.Color.White : System.Drawing.Color.Gainsboro;
                    }
                }
            }

            // menu control settings
            if (p_nSearchString.Contains("Blank"))
            {
                // Branches are tested in order, so "NCtrl" reaches the standards branch before the
                // general "Ctrl" test. "PCtrl" falls through to the controls branch.
                blanksToolStripMenuItem.Enabled = true;
                clearBlanksToolStripMenuItem.Enabled = false;
                if (ParentForm != null)
                    ((WizardSheet)ParentForm).NoBlanksChanged = false;
            }
            else if (p_nSearchString.Contains("Std"))
            {
                standardsToolStripMenuItem.Enabled = true;
                clearStandardsToolStripMenuItem.Enabled = false;
                if (ParentForm != null)
                {
                    ((WizardSheet)ParentForm).NoStandardsChanged = false;
                    ((WizardSheet)ParentForm).StandardsReplChanged = false;
                }
            }
            else if (p_nSearchString.Contains("NCtrl"))
            {
                // Negative controls live in the standards menu slot, so those menus are reset. The
                // control change flags on the wizard sheet are reset as well.
                standardsToolStripMenuItem.Enabled = true;
                clearStandardsToolStripMenuItem.Enabled = false;
                if (ParentForm != null)
                {
                    ((WizardSheet)ParentForm).NoControlsChanged = false;
                    ((WizardSheet)ParentForm).ControlsReplChanged = false;
                }
            }
            else if (p_nSearchString.Contains("Ctrl"))
            {
                controlsToolStripMenuItem.Enabled = true;
                clearControlsToolStripMenuItem.Enabled = false;
                if (ParentForm != null)
                {
                    ((WizardSheet)ParentForm).NoControlsChanged = false;
                    ((WizardSheet)ParentForm).ControlsReplChanged = false;
                }
            }
            else if (p_nSearchString.Contains("Spl"))
            {
                // "Spl" resets only the menus. The "Sample" branch also resets the sample change
                // flags.
                patientSamplesToolStripMenuItem.Enabled = true;
                clearSamplesToolStripMenuItem.Enabled = false;
            }
            else if (p_nSearchString.Contains("Sample"))
            {
                patientSamplesToolStripMenuItem.Enabled = true;
                clearSamplesToolStripMenuItem.Enabled = false;
                if (ParentForm != null)
                {
                    ((WizardSheet)ParentForm).NoSamplesChanged = false;
                    ((WizardSheet)ParentForm).SamplesReplChanged = false;
                }
            }
            else if (p_nSearchString.Contains("Cali"))
            {
                // Calibrators reset only their replicate change flag on the wizard sheet.
                calibratorsToolStripMenuItem.Enabled = true;
                clearCalibratorsToolStripMenuItem.Enabled = false;
                if (ParentForm != null)
                    ((WizardSheet)ParentForm).CalibratorsReplChanged = false;
            }
        }/*<<ClearCells>>*/
        #endregion
        #endregion

        #region LoadPlateLayout
        /// <summary>
        /// Copies the saved labels and tooltips into the grid in row order, so i equals column +
        /// row * m_nMaxCols. It picks each well's colour and ORs the type bit into its flag word
        /// from the label text. The menus are not changed here.
        /// </summary>
        private void LoadPlateLayout()
        {                                 
            int i = 0;
            string szTemp;
            for (int iRow = 0; iRow < m_nMaxRows; iRow++)
            {
                for (int iCol = 0; iCol < m_nMaxCols; iCol++)
                {
                    // PlateLayout and PlateLayoutToolTips must hold a non-null entry for every
                    // well, because Contains is called on each label.
                    szTemp = protocol.PlateLayout[i];
                    dataGridView1[iCol, iRow].Value = szTemp;
                    dataGridView1[iCol, iRow].ToolTipText = protocol.PlateLayoutToolTips[i];
                    // The first matching test wins. An empty label matches none of them and gets
                    // no colour or flag.
                    if (szTemp.Contains("Blank"))
                    {
                        dataGridView1[iCol, iRow].Style.BackColor = Color.Wheat;
                        mainPara.protocol.PlateLayoutFlags[i] |= (uint)ePlateLayout.eBlank;
                    }
                    else if (szTemp.Contains("Std"))
                    {
                        dataGridView1[iCol, iRow].Style.BackColor = Color.LightGreen;
                        mainPara.protocol.PlateLayoutFlags[i] |= (uint)ePlateLayout.eStd;
                    }
                    else if (szTemp.StartsWith("Ctrl"))
                    {
                        // StartsWith keeps "PCtrl" and "NCtrl" labels out of the plain control
                        // case, which a Contains test would catch.
                        dataGridView1[iCol, iRow].Style.BackColor = Color.LightCoral;
                        mainPara.protocol.PlateLayoutFlags[i] |= (uint)ePlateLayout.eCtrl;
                    }
                    else if (szTemp.Contains("PCtrl"))
                    {
                        dataGridView1[iCol, iRow].Style.BackColor = Color.LightCoral;
                        mainPara.protocol.PlateLayoutFlags[i] |= (uint)ePlateLayout.ePosCtrl;
                    }
                    else if (szTemp.Contains("Spl"))
                    {
                        // The two sample label forms get the same colour and flag.
                        dataGridView1[iCol, iRow].Style.BackColor = Color.Khaki;
                        mainPara.protocol.PlateLayoutFlags[i] |= (uint)ePlateLayout.eSample;
                    }
                    else if (szTemp.Contains("Sample"))
                    {
                        dataGridView1[iCol, iRow].Style.BackColor = Color.Khaki;
                        mainPara.protocol.PlateLayoutFlags[i] |= (uint)ePlateLayout.eSample;
                    }
                    else if (szTemp.Contains("Cali"))
                    {
                        dataGridView1[iCol, iRow].Style.BackColor = Color.LightBlue;
                        mainPara.protocol.PlateLayoutFlags[i] |= (uint)ePlateLayout.eCali;
                    }
                    // A "NCtrl" cell matches none of the tests above and gets the negControl bit
                    // here.
                    if (szTemp.Contains("NCtrl"))
                    {
                        dataGridView1[iCol, iRow].Style.BackColor = Color.LightGreen;
                        mainPara.protocol.PlateLayoutFlags[i] |= (uint)ePlateLayout.eNegCtrl;
                    }
                    // Advancing i once per cell keeps it equal to the linear index, because
                    // columns are the inner loop.
                    i++;
                }
            }
        }/*<<LoadPlateLayout>>*/
        #endregion

        #region CheckPlateLayout
        /// <summary>
        /// Returns true when the layout can be saved; otherwise it shows a message, puts the
        /// relevant menus back and returns false. It reads the Enabled state of the clear items as
        /// the record of which types are placed. Raw Data and unknown protocol types always pass.
        /// </summary>
        private bool CheckPlateLayout()
        {
            if (this.protocol.ProtType == "Immunoassay")
            {
                // StdType 0 needs standards on the plate. They must also come first in measuring
                // order, with only blanks allowed ahead of them.
                if (protocol.StdType == 0)
                {
                    // A disabled clear item means no standards are placed. This is a hard error
                    // with no option to go on.
                    if (clearStandardsToolStripMenuItem.Enabled == false)
                    {
                        standardsToolStripMenuItem.Enabled = true;
                        clearStandardsToolStripMenuItem.Enabled = false;
                        MessageBox.Show(Resources.Error_no_stds, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        return false;
                    }

                    // Rejects a layout whose first filled well in measuring order is neither a
                    // blank nor a standard.
                    if (searchPlateLayout("Std") == false)
                    {
                        MessageBox.Show(Resources.Error_stds_first, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        return false;
                    }
                }
                else if ((protocol.StdType == 2) || (protocol.StdType == 1))
                {
                    // StdType 1 or 2 needs calibrators, with the same first-in-order rule. Other
                    // StdType values skip both checks.
                    if (clearCalibratorsToolStripMenuItem.Enabled == false)
                    {
                        MessageBox.Show(Resources.Error_no_calis, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        return false;
                    }

                    if (searchPlateLayout("Cali") == false)
                    {
                        MessageBox.Show(Resources.Error_calis_first, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        return false;
                    }
                }
                // Missing controls are allowed only if the user agrees. Yes sets NoControls to 0
                // and the check passes; No re-enables the controls menu and fails.
                if (clearControlsToolStripMenuItem.Enabled == false)
                {
                    if (MessageBox.Show(Resources.Error_no_ctrls + "\n" + Resources.Error_delete, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                        protocol.NoControls = 0;
                    else
                    {
                        clearControlsToolStripMenuItem.Enabled = false;
                        controlsToolStripMenuItem.Enabled = true;
                        return false;
                    }
                }
            }
            else if (this.protocol.ProtType == "Cut-Off")
            {
                // In Cut-Off, a protocol that wants a negative control must have it placed, unless
                // the user agrees to drop it. Yes sets NegControl to false.
                if (protocol.NegControl == true)
                {
                    if (clearStandardsToolStripMenuItem.Enabled == false)
                    {
                        if (MessageBox.Show(Resources.Error_no_nctrls + "\n" + Resources.Error_delete, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                            protocol.NegControl = false;
                        else
                        {
                            clearStandardsToolStripMenuItem.Enabled = false;
                            standardsToolStripMenuItem.Enabled = true;
                            return false;
                        }
                    }
                }
                // Missing positive controls are handled the same way; Yes sets NoPosControls to 0.
                if (protocol.NoPosControls > 0)
                {
                    if (clearControlsToolStripMenuItem.Enabled == false)
                    {
                        if (MessageBox.Show(Resources.Error_no_pctrls + "\n" + Resources.Error_delete, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                            protocol.NoPosControls = 0;
                        else
                        {
                            clearControlsToolStripMenuItem.Enabled = false;
                            controlsToolStripMenuItem.Enabled = true;
                            return false;
                        }
                    }
                }
            }
            return true;
        }/*<<CheckPlateLayout>>*/
        #endregion

        #region SavePlateLayout
        /// <summary>
        /// Copies every cell's text and tooltip into the protocol arrays in row order, at the same
        /// linear index used elsewhere. It then clears protocol.SomethingChanged, so the page keeps
        /// this layout the next time it is shown.
        /// </summary>
        private void SavePlateLayout()
        {
            int i = 0;
            int iFlag = 0;
            for (int iRow = 0; iRow < m_nMaxRows; iRow++)
            {
                for (int iCol = 0; iCol < m_nMaxCols; iCol++)
                {
                    // The cell text is saved as the layout string that LoadPlateLayout reads back
                    // and that ClearSamples searches for "Sample".
                    protocol.PlateLayout[i] = dataGridView1[iCol, iRow].Value.ToString();
                    protocol.PlateLayoutToolTips[i++] = dataGridView1[iCol, iRow].ToolTipText;

                    // Make sure that empty PlateLayout has no PlateLayout flag!!
                    if (string.IsNullOrEmpty(dataGridView1[iCol, iRow].Value.ToString()) && protocol.UseLastCurve && protocol.StdType == 1)
                    {
                        // When UseLastCurve is set and StdType is 1, every empty well gets
                        // KaviStat 0. That clears bit 0, so later fills skip those wells.
                        iFlag = iCol + iRow * m_nMaxCols;
                        mainPara.Para.KaviStat[iFlag] = 0;
                    }
                }
            }
            protocol.SomethingChanged = false;
        }/*<<SavePlateLayout<<*/
        #endregion

        #region searchPlateLayout
        /// <summary>
        /// Finds the first filled well in measuring order: row by row for MeasMode 1, column by
        /// column for MeasMode 0. Returns true when that well holds a blank or the search text. For
        /// example, with MeasMode 0, if A1 is empty and B1 holds "Sample 1/1", searching "Std"
        /// returns false.
        /// </summary>
        private bool searchPlateLayout(string p_szSearchString)
        {
            string szValue = "";

            if (protocol.MeasMode == 1)
            {
                for (int iRow = 0; iRow < m_nMaxRows; iRow++)
                {
                    for (int iCol = 0; iCol < m_nMaxCols; iCol++)
                    {
                        // Only the first non-empty well decides the result; the search stops
                        // there.
                        szValue = dataGridView1[iCol, iRow].Value.ToString();
                        if (szValue != "") // found my content, where the layout is set
                        {
                            if ((szValue.Contains("Blank")) || (szValue.Contains(p_szSearchString)))
                                return true;
                            else
                            {
                                // A failed check sets SomethingChanged, so the next SetActive
                                // rebuilds the layout.
                                protocol.SomethingChanged = true;
                                return false;
                            }
                        }
                    }
                }
            }
            else if (protocol.MeasMode == 0)
            {
                for (int iCol = 0; iCol < m_nMaxCols; iCol++)
                {
                    for (int iRow = 0; iRow < m_nMaxRows; iRow++)
                    {
                        szValue = dataGridView1[iCol, iRow].Value.ToString();
                        if (szValue != "") // found my content, where the layout is set
                        {
                            if ((szValue.Contains("Blank")) || (szValue.Contains(p_szSearchString)))
                                return true;
                            else
                            {
                                protocol.SomethingChanged = true;
                                return false;
                            }
                        }
                    }
                }
            }
            // An empty plate, or a MeasMode other than 0 or 1, passes the check.
            return true;
        }/*<<searchPlateLayout>>*/
        #endregion
        #endregion

        #endregion
    }
}
