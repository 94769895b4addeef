/*
 * Copies ticked master tables from one company database to another on the same server. For each
 * table it runs an insert over a connection to the target that reads the source through three-part
 * names. The Load handler fills the source list and ticks tables by mode. Import walks aMasters in
 * its fixed order, uses the columns present in both databases and inserts only rows whose id the
 * target lacks, keeping the source ids. Each table runs as its own statement with no enclosing
 * transaction, so an error stops the loop while tables already copied keep their rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Copies master records (accounts, groups, items, units, places ...) between company-year databases: into the database
    /// named by Param_NewInstance from the current one (the transfer to next year), or, without it, into the current database
    /// from a company the user picks. A record whose id the target already holds is left as it is, so ids stay the same in
    /// both years. cMode "T" (stock transfer) and "L" (item master) tick the item masters, "N" ticks them all.
    /// </summary>
    public class frmImportMasters : BaseForm
    {
        /// <summary>The masters offered, each with its id column, parents before children.</summary>
        static readonly string[,] aMasters =
        {
            { "CountryMst", "CountryId" }, { "StateMst", "StateId" }, { "CityMst", "CityId" }, { "AreaMst", "AreaId" },
            { "AcGrpMst", "AcGrpId" }, { "TransportMst", "TransportId" }, { "AccMst", "AccId" },
            { "ItemGrpMst", "ItemGrpId" }, { "ItemSubGrpMst", "ItemSubGrpId" }, { "UnitMst", "UnitId" }, { "CommodityMst", "CommodityId" },
            { "GstMst", "GstId" }, { "DesignMst", "DesignId" }, { "ColourMst", "ColourId" }, { "ItemMst", "ItemId" },
        };
        /// <summary>
        /// Ticked by default in every mode except N and empty, which tick all tables.
        /// </summary>
        static readonly string[] aItemMasters = { "ItemGrpMst", "ItemSubGrpMst", "UnitMst", "CommodityMst", "GstMst", "DesignMst", "ColourMst", "ItemMst" };

        string cMode = "";
        private Label lblFrom;
        private ComboBox cboFromDb;
        private Label lblTo;
        private Label lblToDb;
        private CheckedListBox lstMasters;
        private Button btnImport;
        private Button btnClose;
        private Label lblStatus;

        public frmImportMasters(string cMODE)
        {
            InitializeComponent();
            cMode = cMODE.Tostring().Trim().ToUpper();
        }

        /// <summary>
        /// The trimmed Param_NewInstance when it is not blank, otherwise the current database. Load
        /// and Import both read it, so the target shown is the target used.
        /// </summary>
        string TargetDb
        {
            get { return Param_NewInstance.Tostring().Trim() != "" ? Param_NewInstance.Trim() : GlobalVars.gCurDatabase; }
        }

        private void frmImportMasters_Load(object sender, EventArgs e)
        {
            lblToDb.Text = TargetDb;
            DataTable dtComp = new DataTable();
            dtComp.Columns.Add("CompName");
            dtComp.Columns.Add("DbName");
            if (Param_NewInstance.Tostring().Trim() != "")
            {
                // The transfer to next year always takes the masters of the year in use.
                dtComp.Rows.Add(GlobalVars.gcCompName + " (" + GlobalVars.gCurDatabase + ")", GlobalVars.gCurDatabase);
                cboFromDb.Enabled = false;
            }
            else
            {
                DataTable dt = new DataTable();
                // Style 3 in convert gives dd/mm/yy text for each company's period; companies
                // without a database name are left out.
                BaseClass.FillTable(dt, "Select isnull(CompMst.CompName,'') CompName, convert(varchar(10),CompMst.FromDate,3) FromDate, convert(varchar(10),CompMst.ToDate,3) ToDate, isnull(CompMst.DbName,'') DbName From " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(CompMst.DbName,'') <> '' Order By isnull(CompMst.CompName,''), CompMst.FromDate");
                foreach (DataRow dr in dt.Rows)
                {
                    // The target is dropped from the list, compared without case, so a company is
                    // never offered as its own source.
                    if (!dr["DbName"].Tostring().Trim().Equals(TargetDb, StringComparison.OrdinalIgnoreCase))
                    {
                        dtComp.Rows.Add(dr["CompName"].Tostring().Trim() + " " + dr["FromDate"].Tostring() + " - " + dr["ToDate"].Tostring() + " (" + dr["DbName"].Tostring().Trim() + ")", dr["DbName"].Tostring().Trim());
                    }
                }
            }
            cboFromDb.DisplayMember = "CompName";
            cboFromDb.ValueMember = "DbName";
            // DataSource is set after DisplayMember and ValueMember, so SelectedValue returns
            // DbName.
            cboFromDb.DataSource = dtComp;

            lstMasters.Items.Clear();
            for (int i = 0; i < aMasters.GetLength(0); i++)
            {
                // A table is ticked when cMode is N or empty, or when it is an item master; any
                // other mode, T and L included, ticks only the item masters.
                lstMasters.Items.Add(aMasters[i, 0], cMode == "N" || cMode == "" || aItemMasters.Contains(aMasters[i, 0]));
            }
        }

        /// <summary>The column names of a table in a database.</summary>
        static List<string> GetColumns(SqlConnection con, string cDb, string cTable)
        {
            // Top 0 returns no rows but fills the schema, which yields the column names.
            using (DataTable dt = new DataTable())
            using (SqlDataAdapter da = new SqlDataAdapter("Select Top 0 * From " + cDb + ".dbo." + cTable, con))
            {
                da.Fill(dt);
                return dt.Columns.Cast<DataColumn>().Select(p => p.ColumnName).ToList();
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            string cFromDb = cboFromDb.SelectedValue.Tostring().Trim();
            string cToDb = TargetDb;
            if (cFromDb == "" || cToDb == "" || cFromDb.Equals(cToDb, StringComparison.OrdinalIgnoreCase))
            {
                MessageBox.Show(this, "Select the company to import from.", "Alert Message!");
                return;
            }
            if (lstMasters.CheckedItems.Count == 0)
            {
                return;
            }
            Cursor = Cursors.WaitCursor;
            int nTotal = 0;
            try
            {
                using (SqlConnection con = new SqlConnection(BaseClass.GetConnectionString(cToDb)))
                {
                    con.Open();
                    // Tables run in aMasters order, not in ticked order, so a parent is filled
                    // before the tables that refer to it.
                    for (int i = 0; i < aMasters.GetLength(0); i++)
                    {
                        string cTable = aMasters[i, 0];
                        string cId = aMasters[i, 1];
                        if (!lstMasters.CheckedItems.Contains(cTable))
                        {
                            continue;
                        }
                        lblStatus.Text = cTable + " ...";
                        // Refresh repaints the label now, because the loop keeps the UI thread
                        // busy until it ends.
                        lblStatus.Refresh();
                        List<string> lstFrom = GetColumns(con, cFromDb, cTable);
                        // Lists only target columns that also exist in the source, matched without
                        // case and bracketed. E.g. target Id,Name,Code and source ID,Name give
                        // [Id],[Name]; Code is left to its default or null.
                        string cCols = string.Join(",", GetColumns(con, cToDb, cTable).Where(p => lstFrom.Contains(p, StringComparer.OrdinalIgnoreCase)).Select(p => "[" + p + "]"));
                        // IDENTITY_INSERT lets copied rows keep their source ids and requires the
                        // explicit column list. Not Exists on the id skips rows the target already
                        // has, so a second run adds nothing.
                        string sql = "SET IDENTITY_INSERT " + cToDb + ".dbo." + cTable + " ON;" +
                            " Insert Into " + cToDb + ".dbo." + cTable + " (" + cCols + ") Select " + cCols + " From " + cFromDb + ".dbo." + cTable + " S" +
                            " Where Not Exists (Select 1 From " + cToDb + ".dbo." + cTable + " D Where D." + cId + " = S." + cId + ");" +
                            " SET IDENTITY_INSERT " + cToDb + ".dbo." + cTable + " OFF;";
                        using (SqlCommand cmd = new SqlCommand(sql, con))
                        {
                            cmd.CommandTimeout = 0;
                            // Math.Max turns a -1 (no count reported) into 0, e.g. results of 10,
                            // -1 and 5 total 15.
                            nTotal += Math.Max(cmd.ExecuteNonQuery(), 0);
                        }
                    }
                }
                lblStatus.Text = nTotal.ToString() + " records imported.";
                MessageBox.Show(this, nTotal.ToString() + " records imported into " + cToDb + ".", "Import Masters");
            }
            catch (Exception ex)
            {
                lblStatus.Text = "Import failed.";
                MessageBox.Show(this, ex.Message, "Alert Message!");
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds the fixed dialog layout; CancelButton set to btnClose lets Escape close it, and
        /// Load is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFrom = new System.Windows.Forms.Label();
            this.cboFromDb = new System.Windows.Forms.ComboBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblToDb = new System.Windows.Forms.Label();
            this.lstMasters = new System.Windows.Forms.CheckedListBox();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblFrom, cboFromDb
            // 
            this.lblFrom.Location = new System.Drawing.Point(12, 15);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(80, 20);
            this.lblFrom.Text = "Import From";
            this.cboFromDb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFromDb.Location = new System.Drawing.Point(98, 12);
            this.cboFromDb.Name = "cboFromDb";
            this.cboFromDb.Size = new System.Drawing.Size(330, 22);
            this.cboFromDb.TabIndex = 0;
            // 
            // lblTo, lblToDb
            // 
            this.lblTo.Location = new System.Drawing.Point(12, 43);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(80, 20);
            this.lblTo.Text = "Import Into";
            this.lblToDb.Location = new System.Drawing.Point(98, 43);
            this.lblToDb.Name = "lblToDb";
            this.lblToDb.Size = new System.Drawing.Size(330, 20);
            // 
            // lstMasters
            // 
            this.lstMasters.CheckOnClick = true;
            this.lstMasters.Location = new System.Drawing.Point(98, 68);
            this.lstMasters.MultiColumn = true;
            this.lstMasters.ColumnWidth = 110;
            this.lstMasters.Name = "lstMasters";
            this.lstMasters.Size = new System.Drawing.Size(330, 110);
            this.lstMasters.TabIndex = 1;
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(262, 186);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(80, 28);
            this.btnImport.TabIndex = 2;
            this.btnImport.Text = "&Import";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(348, 186);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 222);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(416, 20);
            // 
            // frmImportMasters
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 248);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.cboFromDb);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.lblToDb);
            this.Controls.Add(this.lstMasters);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportMasters";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Masters";
            this.Load += new System.EventHandler(this.frmImportMasters_Load);
            this.ResumeLayout(false);
        }
    }
}
