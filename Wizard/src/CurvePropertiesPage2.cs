/*
 * A wizard page that edits a protocol's standards and quality-control limits in two grids. Each
 * grid is backed by an in-memory DataTable. The constructor builds the table schemas. Each
 * activation adjusts the protocol title, binds the protocol once, and rebuilds both tables from
 * the protocol arrays. Moving Next checks that control limits are ordered and that concentrations
 * increase, copies grid values back into the protocol, and on an error stays on this page. The
 * first offending row is remembered so that the next activation reopens that cell for editing.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Wizard.UI;
using ParaLayer;
using RenvaLin;
using Utilities;
using System.ComponentModel;
using Wizard.Properties;

namespace Wizard
{
    /// <summary>
    /// Summary description for CurvePropertiesPage
    /// </summary>
    public class CurvePropertiesPage2 : WizardPage
    {
        #region Class Members
        /// <summary>
        /// Supplies Para.Technology, which selects the RLU array and the Standards column header.
        /// </summary>
        private MainPara mainPara;
        /// <summary>
        /// Shared protocol object that this page both reads into the grids and writes back to in
        /// storeValues.
        /// </summary>
        private Protocol protocol;

        /// <summary>
        /// Set by Load and cleared by the first SetActive, so BindControls runs once per page
        /// instance.
        /// </summary>
        private Boolean m_bInit = false;

        /// <summary>
        /// Set by WizardNext when concentrations do not strictly increase; CreateStandards then
        /// puts the remembered row's Concentrations cell into edit mode.
        /// </summary>
        private Boolean m_bConcError = false;
        private int m_nConcErrRowIndex;

        /// <summary>
        /// Set by WizardNext when a high limit is below its low limit; CreateControls then opens
        /// that row's High limit cell for editing.
        /// </summary>
        private Boolean m_bControlsError = false;
        private int m_nControlsErrRowIndex;

        // Declare DataTable objects
        private DataColumn columnStandards;
        /// <summary>
        /// Scratch row reused by GetConcData; each row is added to the table before it is
        /// overwritten.
        /// </summary>
        private DataRow rowStandards;

        private DataColumn columnControls;
        private DataRow rowControls;

        private BindingSource bsCurveFitting = new BindingSource();
        private BindingSource bsStandards = new BindingSource();
        /// <summary>
        /// One table instance for the page's lifetime, cleared and refilled on every activation
        /// rather than replaced.
        /// </summary>
        private DataTable tableStandards = new DataTable();
        private BindingSource bsControls = new BindingSource();
        private DataTable tableControls = new DataTable();
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource bs;
        private System.Windows.Forms.Panel panel_Controls;
        private RenvaLin.BtPictureBox pictureBox_Info_ctrls;
        private RenvaLin.BtDataGridView dataGridView_Controls;
        private RenvaLin.BtDataGridView dataGridView_Std_Conc;
        private RenvaLin.BtPictureBox pictureBox_Info_stds;

        #region Constructors and Destructors

        public CurvePropertiesPage2()
        {
            InitializeComponent();
        }

		/// <summary>
		/// The argument must be a MainPara, or the cast throws. Column order matters:
		/// GetControlsData fills controls rows by position 0, 1, 2, so it assumes Control Id, Low
		/// limit, High limit in that order.
		/// </summary>
		public CurvePropertiesPage2(Object o) : this()
		{
            this.mainPara = (MainPara)o;
            this.protocol = mainPara.protocol;

            
            // Define DataColumn instance and set properties.
            columnStandards = new DataColumn();
            // Standards is a string column, so numeric RLU values placed in it are held as text
            // and parsed back in storeValues.
            columnStandards.DataType = System.Type.GetType("System.String");
            columnStandards.ColumnName = "Standards";
            columnStandards.DefaultValue = "";

            // Add column to collection
            tableStandards.Columns.Add(columnStandards);

            // Define DataColumn instance and set properties.
            columnStandards = new DataColumn();
            columnStandards.DataType = System.Type.GetType("System.Double");
            columnStandards.ColumnName = "Concentrations";
            columnStandards.DefaultValue = 0.0;

            // Add column to collection
            tableStandards.Columns.Add(columnStandards);
        
            // Define DataColumn instance and set properties.
            columnControls = new DataColumn();
            columnControls.DataType = System.Type.GetType("System.String");
            columnControls.ColumnName = "Control Id";
            columnControls.DefaultValue = "";

            // Add column to collection
            tableControls.Columns.Add(columnControls);

            // Define DataColumn instance and set properties.
            columnControls = new DataColumn();
            columnControls.DataType = System.Type.GetType("System.Double");
            columnControls.ColumnName = "Low limit";
            columnControls.DefaultValue = 0.0;

            // Add column to collection
            tableControls.Columns.Add(columnControls);

            // Define DataColumn instance and set properties.
            columnControls = new DataColumn();
            columnControls.DataType = System.Type.GetType("System.Double");
            columnControls.ColumnName = "High limit";
            columnControls.DefaultValue = 0.0;

            // Add column to collection
            tableControls.Columns.Add(columnControls);
        }

        #endregion

        //---------------------------------------------------------------------
        private void CurvePropertiesPage2_Load(object sender, System.EventArgs e)
        {
            // Flag-up init here; the first SetActive afterwards binds the controls.
            m_bInit = true;
        }

        //---------------------------------------------------------------------
        private void CurvePropertiesPage2_SetActive(object sender, CancelEventArgs e)
        {
            
            int curveFittingMethod = 0;
            // A missing or non-numeric setting leaves the value at 0; only a value of 1 has an
            // effect, forcing CurveFitType to 1 below.
            Int32.TryParse(AppConfiguration.Read("applicationSettings", "ApplicationLevel"), out curveFittingMethod);
            // Example: Title "Abc" and ProtName "Abc" become ProtName "Abc_full" and Title
            // "AbcAbc_full". Later activations then find "_full" in the title and skip this block,
            // so the suffix is added once.
            if (!protocol.Title.Contains("_full") && 
                !protocol.Title.Contains("_refs") && 
                !protocol.Title.Contains("_mast"))
            {
                if (!protocol.ProtName.Contains("_full") &&
                !protocol.ProtName.Contains("_refs") &&
                !protocol.ProtName.Contains("_mast"))
                    protocol.ProtName += "_full";
                protocol.Title += protocol.ProtName;
            }
            this.Banner.Title = Wizard.Properties.Resources.Banner_Title_CurvePropPage + protocol.Title;
            this.Banner.Subtitle = Wizard.Properties.Resources.Banner_Subtitle_CurvePropPage;
            
            // Binding happens only on the first display, so repeated Back/Next visits do not
            // rebind the protocol.
            if (m_bInit) // Only on first wizard-page display
            {
                m_bInit = false;
                
                // Bind all the controls to a business object
                BindControls();
            }
            if(curveFittingMethod == 1)
            {
                protocol.CurveFitType = 1;
            }
            // Refreshes the bound controls from protocol values, including a CurveFitType just
            // forced above; false means only values are re-read, not the property schema.
            bs.ResetBindings(false);

            // Check standardization type
            CheckStdType();

            // With no controls defined, the whole controls grid is disabled rather than hidden.
            if (protocol.NoControls == 0)
                this.panel_Controls.Enabled = false;
            else
                this.panel_Controls.Enabled = true;
            
            // Must run before CreateStandards, which creates one row per NoStandards. Example:
            // NoStandards 4 and MinStandardsSpline 6 give a six-row grid. StdConc must hold at
            // least that many entries.
            if (protocol.CurveFitType == 0)  // Spline fit
                if (protocol.NoStandards < protocol.MinStandardsSpline)
                    protocol.NoStandards = protocol.MinStandardsSpline;

            // Both grids are rebuilt from the protocol on every activation, so grid edits not yet
            // stored by WizardNext are discarded.
            CreateStandards();
            CreateControls();
            
            SetWizardButtons(WizardButtons.Back | WizardButtons.Next);
        }

        //---------------------------------------------------------------------
        private void CurvePropertiesPage2_WizardNext(object sender, WizardPageEventArgs e)
        {
            // Reset on every Next, so only the current attempt's first bad row is reported. The
            // flag also limits the message box to one per attempt.
            m_bControlsError = false;
            // Error check the high and low limit data in the controls data grid
            for (short i = 0; i < protocol.NoControls; i++)
            {
                // A cell whose value is not a Double makes the cast throw; that row is then
                // skipped without a message.
                try
                {
                    if ((Double)tableControls.Rows[i]["High limit"] < (Double)tableControls.Rows[i]["Low limit"])
                    {
                        if (!m_bControlsError)
                        {
                            MessageBox.Show(Wizard.Properties.Resources.Error_low_high_limit + "\n" + Wizard.Properties.Resources.check_control + " " + (i + 1), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Naming this page as the target keeps the wizard on it instead of
                            // advancing.
                            e.NewPage = "CurvePropertiesPage2";
                            m_bControlsError = true;
                            m_nControlsErrRowIndex = i;
                        }
                    }

                }
                catch (Exception)
                {
                    // 'if invalid number in grid'
                }
            }

            // Runs whether or not a control error was found, so the protocol receives grid values
            // even when the wizard stays here.
            storeValues();

            m_bConcError = false;
            // Error check the concentration data in the standards data grid
            for (short i = 1; i < protocol.NoStandards; i++)
            {
                try
                {
                    if ((Double)tableStandards.Rows[i]["Concentrations"] <= (Double)tableStandards.Rows[i - 1]["Concentrations"])
                    {
                        if (!m_bConcError)
                        {
                            MessageBox.Show("Concentrations must increase.\nPlease check concentration of standard " + (i + 1), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            e.NewPage = "CurvePropertiesPage2";
                            m_bConcError = true;
                            m_nConcErrRowIndex = i;
                        }
                    }

                }
                catch (Exception)
                {
                    // 'if invalid number in grid'
                }
            }
        }

        //---------------------------------------------------------------------
        private void CurvePropertiesPage2_WizardBack(object sender, WizardPageEventArgs e)
        {
            // Back always returns to the first curve properties page, regardless of how this page
            // was reached.
            e.NewPage = "CurvePropertiesPage";
        }

        //---------------------------------------------------------------------
        private void BindControls()
        {
            // A failure here is only written to the console, and the page continues unbound.
            try
            {
                // Bind the business obejct to the binding source so the
                // text boxes get updated through binding
                bs.DataSource = protocol;

                // This is only to make design-time binding available.
                bsCurveFitting.DataSource = this;
            }
            catch (Exception e)
            {
                Console.WriteLine("The process failed: {0}", e.ToString());
            }
        }

        //---------------------------------------------------------------------
        private void CheckStdType()
        {
            switch (protocol.StdType)
            {
                case 0: // Full standard curve is being measured

                    break;

                case 1: // Synthetic calibration inporting reference standards measurment - standrad concentrations are not known
             
                    break;
                    
                case 2:
                    

                    break; 
            }
        }

        //---------------------------------------------------------------------
        private void CreateStandards()
        {
            // Clear all the row from the table standards
            tableStandards.Rows.Clear();

            // GetConcData refills the same tableStandards instance cleared just above; DataSource
            // is reassigned each time so that the grid regenerates its columns.
            bsStandards.DataSource = GetConcData();
            dataGridView_Std_Conc.DataSource = bsStandards;

            dataGridView_Std_Conc.Columns["Standards"].HeaderText = Wizard.Properties.Resources.Standards;
            dataGridView_Std_Conc.Columns["Concentrations"].HeaderText = Wizard.Properties.Resources.Concentrations;

            foreach (DataGridViewColumn column in dataGridView_Std_Conc.Columns)
            {
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            foreach (DataGridViewRow row in dataGridView_Std_Conc.Rows)
            {
                // Row headers show 1-based numbers that match the standard numbers used in
                // WizardNext's messages.
                row.HeaderCell.Value = (row.Index + 1).ToString();
            }
            
            String strCellFormat;
            
            // Example: NoDecimals 2 gives "0.00", so 1.5 displays as 1.50. Any value other than 1
            // to 3 falls back to "0", which shows whole numbers. Only the display changes; the
            // stored Double keeps full precision.
            switch (protocol.NoDecimals)
            {
                case 1:
                    strCellFormat = "0.0";
                    break;

                case 2:
                    strCellFormat = "0.00";
                    break;

                case 3:
                    strCellFormat = "0.000";
                    break;

                default:
                    strCellFormat = "0";
                    break;
            }

             dataGridView_Std_Conc.Columns["Concentrations"].DefaultCellStyle.Format = strCellFormat;

            // The Standards column is editable only when RLUs of standards are entered manually
            dataGridView_Std_Conc.Columns["Standards"].ReadOnly = true;
            // For StdType 2 the Standards column holds numeric readings that the user types, so it
            // becomes editable and gets an RLU header.
            if (protocol.StdType == 2)
            {
                dataGridView_Std_Conc.Columns["Standards"].HeaderText = Wizard.Properties.Resources.RlusOfStandards;
                dataGridView_Std_Conc.Columns["Standards"].ReadOnly = false;
            }
            // Applied after the StdType check, so for technologies 2 and 6 the OD header replaces
            // the RLU header.
            if (mainPara.Para.Technology == 2 || mainPara.Para.Technology == 6) // If Endpoint or Amon  
            {
                dataGridView_Std_Conc.Columns["Standards"].HeaderText = Wizard.Properties.Resources.ODofStandards;
            }
            // Reopens the first non-increasing concentration found by WizardNext so the user lands
            // on the cell to correct.
            if (m_bConcError == true)
            {
                dataGridView_Std_Conc.CurrentCell = dataGridView_Std_Conc["Concentrations", m_nConcErrRowIndex];
                dataGridView_Std_Conc.BeginEdit(true);    
            }
        }

        //---------------------------------------------------------------------
        private void CreateControls()
        {
            // Clear all the row from the table controls
            tableControls.Rows.Clear();

            // The same pattern as CreateStandards: the table cleared above is refilled and rebound
            // so that grid columns regenerate.
            bsControls.DataSource = GetControlsData();
            dataGridView_Controls.DataSource = bsControls;

            dataGridView_Controls.Columns["Control Id"].HeaderText = Wizard.Properties.Resources.Control_Id;
            dataGridView_Controls.Columns["Low limit"].HeaderText = Wizard.Properties.Resources.low_limit;
            dataGridView_Controls.Columns["High limit"].HeaderText = Wizard.Properties.Resources.high_limit;

            foreach (DataGridViewColumn column in dataGridView_Controls.Columns)
            {
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            foreach (DataGridViewRow row in dataGridView_Controls.Rows)
            {
                row.HeaderCell.Value = (row.Index + 1).ToString();
            }            
            String strCellFormat;

            switch (protocol.NoDecimals)
            {
                case 1:
                    strCellFormat = "0.0";
                    break;

                case 2:
                    strCellFormat = "0.00";
                    break;

                case 3:
                    strCellFormat = "0.000";
                    break;

                default:
                    strCellFormat = "0";
                    break;
            }

            // Both limit columns share one format, derived from NoDecimals exactly as for
            // concentrations.
            dataGridView_Controls.Columns["Low limit"].DefaultCellStyle.Format = strCellFormat;
            dataGridView_Controls.Columns["High limit"].DefaultCellStyle.Format = strCellFormat;     

            if (m_bControlsError == true)
            {
                // Column index 2 is High limit, the value WizardNext found to be below the low
                // limit.
                dataGridView_Controls.CurrentCell = dataGridView_Controls[2, m_nControlsErrRowIndex];
                dataGridView_Controls.BeginEdit(true);
            }
        }

        //---------------------------------------------------------------------
        private DataTable GetConcData()
        {
            // ProtName-independent branch on StdType: type 2 shows stored RLU readings in the
            // Standards column, and all other types show standard identifiers.
            if (protocol.StdType == 2) // If RLUs of Reference standards provided manually
            {
                for (short i = 0; i < protocol.NoStandards; i++)
                {
                    // Create new DataRow objects and add to DataTable.
                    rowStandards = tableStandards.NewRow();

                    if (mainPara.Para.Technology == 2 || mainPara.Para.Technology == 6) // If Endpoint or Amon  
                    {
                        // Only column 0 of the two-dimensional readings array is shown and edited
                        // on this page.
                        rowStandards["Standards"] = protocol.StdRluEx[i, 0];
                    }
                    else
                    {
                        rowStandards["Standards"] = protocol.StdRlu[i, 0];
                    }

                    rowStandards["Concentrations"] = protocol.StdConc[i];
                    tableStandards.Rows.Add(rowStandards);
                }
            }
            else
            {
                // Requires StdsId and StdConc to hold at least NoStandards entries, or indexing
                // throws.
                for (short i = 0; i < protocol.NoStandards; i++)
                {
                    // Create new DataRow objects and add to DataTable.
                    rowStandards = tableStandards.NewRow();
                    rowStandards["Standards"] = protocol.StdsId[i];
                    rowStandards["Concentrations"] = protocol.StdConc[i];
                    tableStandards.Rows.Add(rowStandards);
                }
            }

            return tableStandards;
        }

        //---------------------------------------------------------------------
        private DataTable GetControlsData()
        {
            // Fills by column position, relying on the order set in the constructor; the explicit
            // casts throw if the protocol arrays hold other types.
            for (short i = 0; i < protocol.NoControls; i++)
            {
                // Create new DataRow objects and add to DataTable.
                rowControls = tableControls.NewRow();
                rowControls[0] = (string)(protocol.ControlsId[i]);
                rowControls[1] = (double)(protocol.ControlsLowLimit[i]);
                rowControls[2] = (double)(protocol.ControlsHighLimit[i]);
                
                tableControls.Rows.Add(rowControls);
            }

            return tableControls;
        }

        //---------------------------------------------------------------------
        private void storeValues()
        {
            // Copies each standard's grid values back into the protocol. Each value is inside its
            // own try, so one unreadable cell leaves that protocol entry unchanged without
            // stopping the rest.
            for (short i = 0; i < (short)(protocol.NoStandards); i++)
            {
                // Store the values from the datagridview
                try
                {
                    // Tells the hosting WizardSheet that a concentration changed; this requires
                    // the page's parent form to be a WizardSheet. The flag is only ever set here,
                    // never cleared.
                    if (protocol.StdConc[i] != (Double)tableStandards.Rows[i]["Concentrations"])
                        ((WizardSheet)this.ParentForm).NoStandardsChanged = true;

                    protocol.StdConc[i] = (Double)tableStandards.Rows[i]["Concentrations"];
                }
                catch (Exception)
                {
                    // 'if invalid number in grid'
                }


                if (protocol.StdType == 2) // If RLUs of Reference standards provided manually
                {
                    // Store the values from the datagridview
                    try
                    {
                        if (mainPara.Para.Technology == 2 || mainPara.Para.Technology == 6) // If Endpoint or Amon  
                        {
                            // Text is parsed with Convert, which follows the current culture's
                            // number format.
                            protocol.StdRluEx[i, 0] = Convert.ToDouble(tableStandards.Rows[i]["Standards"]);
                        }
                        else
                        {
                            protocol.StdRlu[i, 0] = Convert.ToInt32(tableStandards.Rows[i]["Standards"]);
                        }
                    }
                    catch (Exception)
                    {
                        // 'if invalid number in grid'
                    }
                }
            }

            // Each control field has its own try, so an unreadable low limit still lets the id and
            // high limit be stored.
            for (short i = 0; i < protocol.NoControls; i++)
            {
                // Store the values from the datagridview
                try
                {
                    // A cleared cell holding DBNull fails this cast, and the previous id is kept.
                    protocol.ControlsId[i] = (string)tableControls.Rows[i]["Control Id"];
                }
                catch (Exception)
                {
                    // 'if invalid number in grid'
                }

                try
                {
                    protocol.ControlsLowLimit[i] = (Double)tableControls.Rows[i]["Low limit"];
                }
                catch (Exception)
                {
                    // 'if invalid number in grid'
                }

                try
                {
                    protocol.ControlsHighLimit[i] = (Double)tableControls.Rows[i]["High limit"];
                }
                catch (Exception)
                {
                    // 'if invalid number in grid'
                }

            }
 
        }
        #region Designer Generated
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer-created components are disposed only on an explicit Dispose call, not
            // during finalization.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

                #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CurvePropertiesPage2));
            RenvaLin.BtDataGridHeaderStyle btDataGridHeaderStyle1 = new RenvaLin.BtDataGridHeaderStyle();
            RenvaLin.BtDataGridCellStyle btDataGridCellStyle1 = new RenvaLin.BtDataGridCellStyle();
            RenvaLin.BtDataGridHeaderStyle btDataGridHeaderStyle2 = new RenvaLin.BtDataGridHeaderStyle();
            RenvaLin.BtDataGridHeaderStyle btDataGridHeaderStyle3 = new RenvaLin.BtDataGridHeaderStyle();
            RenvaLin.BtDataGridCellStyle btDataGridCellStyle2 = new RenvaLin.BtDataGridCellStyle();
            RenvaLin.BtDataGridHeaderStyle btDataGridHeaderStyle4 = new RenvaLin.BtDataGridHeaderStyle();
            this.panel_Controls = new System.Windows.Forms.Panel();
            this.pictureBox_Info_ctrls = new RenvaLin.BtPictureBox();
            this.dataGridView_Controls = new RenvaLin.BtDataGridView();
            this.dataGridView_Std_Conc = new RenvaLin.BtDataGridView();
            this.pictureBox_Info_stds = new RenvaLin.BtPictureBox();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            this.panel_Controls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Info_ctrls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Controls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Std_Conc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Info_stds)).BeginInit();
            this.SuspendLayout();
            // 
            // Banner
            // 
            this.Banner.Size = new System.Drawing.Size(1090, 80);
            this.Banner.Subtitle = "Insert standardization type and define properties of curve.";
            this.Banner.Title = "Curve Properties";
            // 
            // panel_Controls
            // 
            this.panel_Controls.Controls.Add(this.pictureBox_Info_ctrls);
            this.panel_Controls.Controls.Add(this.dataGridView_Controls);
            this.panel_Controls.Location = new System.Drawing.Point(21, 103);
            this.panel_Controls.Name = "panel_Controls";
            this.panel_Controls.Size = new System.Drawing.Size(1047, 218);
            this.panel_Controls.TabIndex = 11;
            // 
            // pictureBox_Info_ctrls
            // 
            this.pictureBox_Info_ctrls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.pictureBox_Info_ctrls.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_Info_ctrls.Image")));
            this.pictureBox_Info_ctrls.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox_Info_ctrls.IsHelp = false;
            this.pictureBox_Info_ctrls.Location = new System.Drawing.Point(1009, 3);
            this.pictureBox_Info_ctrls.Name = "pictureBox_Info_ctrls";
            this.pictureBox_Info_ctrls.Size = new System.Drawing.Size(35, 35);
            this.pictureBox_Info_ctrls.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_Info_ctrls.TabIndex = 34;
            this.pictureBox_Info_ctrls.TabStop = false;
            // 
            // dataGridView_Controls
            // 
            this.dataGridView_Controls.AllowUserToAddRows = false;
            this.dataGridView_Controls.AllowUserToDeleteRows = false;
            this.dataGridView_Controls.AllowUserToResizeColumns = false;
            this.dataGridView_Controls.AllowUserToResizeRows = false;
            this.dataGridView_Controls.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridView_Controls.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.dataGridView_Controls.BorderStyle = System.Windows.Forms.BorderStyle.None;
            btDataGridHeaderStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            btDataGridHeaderStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            btDataGridHeaderStyle1.Font = new System.Drawing.Font("Open Sans", 12F);
            btDataGridHeaderStyle1.ForeColor = System.Drawing.Color.White;
            this.dataGridView_Controls.ColumnHeadersDefaultCellStyle = btDataGridHeaderStyle1;
            this.dataGridView_Controls.ColumnHeadersHeight = 30;
            this.dataGridView_Controls.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            btDataGridCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            btDataGridCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            btDataGridCellStyle1.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btDataGridCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            btDataGridCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            btDataGridCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            btDataGridCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_Controls.DefaultCellStyle = btDataGridCellStyle1;
            this.dataGridView_Controls.EnableHeadersVisualStyles = false;
            this.dataGridView_Controls.GridColor = System.Drawing.SystemColors.Control;
            this.dataGridView_Controls.GridThickness = 3;
            this.dataGridView_Controls.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Controls.Name = "dataGridView_Controls";
            btDataGridHeaderStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            btDataGridHeaderStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            btDataGridHeaderStyle2.Font = new System.Drawing.Font("Open Sans", 12F);
            btDataGridHeaderStyle2.ForeColor = System.Drawing.Color.White;
            this.dataGridView_Controls.RowHeadersDefaultCellStyle = btDataGridHeaderStyle2;
            this.dataGridView_Controls.RowHeadersWidth = 23;
            this.dataGridView_Controls.RowTemplate.Height = 40;
            this.dataGridView_Controls.Size = new System.Drawing.Size(922, 218);
            this.dataGridView_Controls.TabIndex = 0;
            // 
            // dataGridView_Std_Conc
            // 
            this.dataGridView_Std_Conc.AllowUserToAddRows = false;
            this.dataGridView_Std_Conc.AllowUserToDeleteRows = false;
            this.dataGridView_Std_Conc.AllowUserToResizeColumns = false;
            this.dataGridView_Std_Conc.AllowUserToResizeRows = false;
            this.dataGridView_Std_Conc.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.dataGridView_Std_Conc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            btDataGridHeaderStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            btDataGridHeaderStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            btDataGridHeaderStyle3.Font = new System.Drawing.Font("Open Sans", 12F);
            btDataGridHeaderStyle3.ForeColor = System.Drawing.Color.White;
            this.dataGridView_Std_Conc.ColumnHeadersDefaultCellStyle = btDataGridHeaderStyle3;
            this.dataGridView_Std_Conc.ColumnHeadersHeight = 30;
            this.dataGridView_Std_Conc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            btDataGridCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            btDataGridCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            btDataGridCellStyle2.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btDataGridCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            btDataGridCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            btDataGridCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            btDataGridCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_Std_Conc.DefaultCellStyle = btDataGridCellStyle2;
            this.dataGridView_Std_Conc.EnableHeadersVisualStyles = false;
            this.dataGridView_Std_Conc.GridThickness = 3;
            this.dataGridView_Std_Conc.Location = new System.Drawing.Point(21, 349);
            this.dataGridView_Std_Conc.Name = "dataGridView_Std_Conc";
            btDataGridHeaderStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            btDataGridHeaderStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            btDataGridHeaderStyle4.Font = new System.Drawing.Font("Open Sans", 12F);
            btDataGridHeaderStyle4.ForeColor = System.Drawing.Color.White;
            this.dataGridView_Std_Conc.RowHeadersDefaultCellStyle = btDataGridHeaderStyle4;
            this.dataGridView_Std_Conc.RowHeadersWidth = 23;
            this.dataGridView_Std_Conc.RowTemplate.Height = 40;
            this.dataGridView_Std_Conc.Size = new System.Drawing.Size(619, 258);
            this.dataGridView_Std_Conc.TabIndex = 60;
            // 
            // pictureBox_Info_stds
            // 
            this.pictureBox_Info_stds.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.pictureBox_Info_stds.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_Info_stds.Image")));
            this.pictureBox_Info_stds.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox_Info_stds.IsHelp = false;
            this.pictureBox_Info_stds.Location = new System.Drawing.Point(657, 351);
            this.pictureBox_Info_stds.Name = "pictureBox_Info_stds";
            this.pictureBox_Info_stds.Size = new System.Drawing.Size(35, 36);
            this.pictureBox_Info_stds.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_Info_stds.TabIndex = 61;
            this.pictureBox_Info_stds.TabStop = false;
            // 
            // CurvePropertiesPage2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.Controls.Add(this.dataGridView_Std_Conc);
            this.Controls.Add(this.pictureBox_Info_stds);
            this.Controls.Add(this.panel_Controls);
            this.Name = "CurvePropertiesPage2";
            this.Size = new System.Drawing.Size(1090, 660);
            this.SetActive += new System.ComponentModel.CancelEventHandler(this.CurvePropertiesPage2_SetActive);
            this.WizardNext += new Wizard.UI.WizardPageEventHandler(this.CurvePropertiesPage2_WizardNext);
            this.WizardBack += new Wizard.UI.WizardPageEventHandler(this.CurvePropertiesPage2_WizardBack);
            this.Load += new System.EventHandler(this.CurvePropertiesPage2_Load);
            this.Controls.SetChildIndex(this.panel_Controls, 0);
            this.Controls.SetChildIndex(this.Banner, 0);
            this.Controls.SetChildIndex(this.pictureBox_Info_stds, 0);
            this.Controls.SetChildIndex(this.dataGridView_Std_Conc, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            this.panel_Controls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Info_ctrls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Controls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Std_Conc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Info_stds)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

    }
}
