/*
 * The base report form: a filter panel over an Xceed grid, with buttons to show, preview, export,
 * edit settings and save a style. Before a run, btnShow_BaseClick clears the titles and totals and
 * removes the rows this form added. The derived report then fills the grid and calls the helpers
 * that group it, add computed fields, totals and header rows. Layouts are XML stored in UserRepXml
 * rows keyed by report name, user, company and style: LoadLayout reads them, and GetLayoutXml with
 * SaveLayout writes them. aFooterRows, aHeaderRows and aLayoutGroups record what this form put
 * into the grid, so later steps remove only those. Preview through GridPrintDocument and export
 * through ExcelReport both read VisibleColumns, PrintTitleRows and PrintRows, so print and
 * workbook share one row order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Liabrary
{
    /// <summary>
    /// The base of the Rep* reports: a filter panel (the report's own controls) over an Xceed grid. Show runs the
    /// report (its DataTable is bound to the grid); the report sets TitleRows and SumRowFieldNames, and the base
    /// applies the user's saved layout (UserRepXml, one per user, company, report and style), adds the grand total,
    /// previews and prints the grid with its titles and totals, and exports it to Excel.
    /// </summary>
    public partial class RepOptions : BaseForm
    {
        protected IContainer components;
        public SplitContainer splitContainer1;
        public Xceed.Grid.GridControl gridControl1;
        public Xceed.Grid.DataRow dataRowTemplate1;
        public Xceed.Grid.ColumnManagerRow columnManagerRow1;
        public Xceed.Grid.GroupByRow groupByRow1;
        public Xceed.Grid.VisualGridElementStyle visualGridElementStyle1;
        public Button btnShow;
        public Button btnPreview;
        public Button btnExcel;
        public Button btnSettings;
        public Button btnSaveSettings;
        public Button btnHelp;
        public Label zalverioLabel5;
        public ComboBox cboStyle;
        public CheckBox chkPrintAddress;
        public CheckBox chkEachPage;
        public CheckBox chkSummary;

        /// <summary>Title lines of the print and the export: text, font name, size, colour name, alignment
        /// (Left/Center/Right, blank = Center), style (Bold/Italic/blank).</summary>
        public List<string[]> TitleRows = new List<string[]>();

        /// <summary>Totalled columns: field, "Sum" or "Avg", number format.</summary>
        public List<string[]> SumRowFieldNames = new List<string[]>();

        /// <summary>
        /// SumRowGroupColorName colours the grand total row on screen, in print and in Excel.
        /// SumRowColorName colours the header rows that GetColumnHeaderRow adds.
        /// </summary>
        public string SumRowGroupColorName = "LightBlue";
        public string SumRowColorName = "LightGray";
        /// <summary>
        /// Font name and size apply only to the on-screen total row; print and Excel use their own
        /// fonts and take only the bold setting from SumRowBold.
        /// </summary>
        public string SumRowGroupFontName = "Arial";
        public float SumRowGroupFontSize = 9F;
        public bool SumRowBold = true;

        /// <summary>The title saved with the chosen style ("" when none).</summary>
        public string RepTitleXML = "";

        /// <summary>The row filter the report set on its view.</summary>
        public string DefaultFilter = "";

        /// <summary>The filter panel's height before it was collapsed, and its collapsed height.</summary>
        public int SplitDistance = 90;
        public int nCollapseUpTo = 30;

        /// <summary>The last workbook written by Excel export.</summary>
        public string ExcelFileName = "";

        // The saved layout of the chosen style, as last read.
        private XmlDocument oLayout;
        // The footer and header rows this form added.
        private readonly List<Xceed.Grid.Row> aFooterRows = new List<Xceed.Grid.Row>();
        private readonly List<Xceed.Grid.Row> aHeaderRows = new List<Xceed.Grid.Row>();
        // The group templates the saved layout added.
        private readonly List<Xceed.Grid.Group> aLayoutGroups = new List<Xceed.Grid.Group>();

        public RepOptions()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls by hand. BeginInit/EndInit and SuspendLayout/ResumeLayout make the
        /// docking and sizes apply once at the end. The buttons sit in a block from x 830 to 980,
        /// and the check boxes at x 700.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            splitContainer1 = new SplitContainer();
            gridControl1 = new Xceed.Grid.GridControl();
            dataRowTemplate1 = new Xceed.Grid.DataRow();
            columnManagerRow1 = new Xceed.Grid.ColumnManagerRow();
            groupByRow1 = new Xceed.Grid.GroupByRow();
            visualGridElementStyle1 = new Xceed.Grid.VisualGridElementStyle();
            btnShow = new Button();
            btnPreview = new Button();
            btnExcel = new Button();
            btnSettings = new Button();
            btnSaveSettings = new Button();
            btnHelp = new Button();
            zalverioLabel5 = new Label();
            cboStyle = new ComboBox();
            chkPrintAddress = new CheckBox();
            chkEachPage = new CheckBox();
            chkSummary = new CheckBox();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            SuspendLayout();

            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Name = "gridControl1";
            gridControl1.DataRowTemplate = dataRowTemplate1;
            gridControl1.FixedHeaderRows.Add(groupByRow1);
            gridControl1.FixedHeaderRows.Add(columnManagerRow1);

            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Orientation = Orientation.Horizontal;
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Size = new Size(1070, 542);
            splitContainer1.SplitterDistance = 90;
            splitContainer1.Panel2.Controls.Add(gridControl1);
            splitContainer1.Panel1.DoubleClick += new EventHandler(Panel1_DoubleClick);

            SetButton(btnShow, "btnShow", "&Show", 830, 4, 20);
            SetButton(btnPreview, "btnPreview", "&Preview", 905, 4, 21);
            SetButton(btnExcel, "btnExcel", "&Excel", 980, 4, 22);
            SetButton(btnSettings, "btnSettings", "Se&ttings", 830, 28, 23);
            SetButton(btnSaveSettings, "btnSaveSettings", "Sa&ve Style", 905, 28, 24);
            SetButton(btnHelp, "btnHelp", "&Help", 980, 28, 25);
            btnShow.Click += new EventHandler(btnShow_BaseClick);
            btnPreview.Click += new EventHandler(btnPreview_Click);
            btnExcel.Click += new EventHandler(btnExcel_Click);
            btnSettings.Click += new EventHandler(btnSettings_Click);
            btnSaveSettings.Click += new EventHandler(btnSaveSettings_Click);

            zalverioLabel5.AutoSize = true;
            zalverioLabel5.Location = new Point(830, 56);
            zalverioLabel5.Name = "zalverioLabel5";
            zalverioLabel5.Text = "Style :";
            cboStyle.Location = new Point(874, 52);
            cboStyle.Name = "cboStyle";
            cboStyle.Size = new Size(180, 21);
            cboStyle.TabIndex = 26;

            SetCheck(chkPrintAddress, "chkPrintAddress", "Print Address", 700, 4, 27);
            chkPrintAddress.Checked = true;
            SetCheck(chkEachPage, "chkEachPage", "Title Each Page", 700, 28, 28);
            SetCheck(chkSummary, "chkSummary", "Summary", 700, 52, 29);

            splitContainer1.Panel1.Controls.Add(btnShow);
            splitContainer1.Panel1.Controls.Add(btnPreview);
            splitContainer1.Panel1.Controls.Add(btnExcel);
            splitContainer1.Panel1.Controls.Add(btnSettings);
            splitContainer1.Panel1.Controls.Add(btnSaveSettings);
            splitContainer1.Panel1.Controls.Add(btnHelp);
            splitContainer1.Panel1.Controls.Add(zalverioLabel5);
            splitContainer1.Panel1.Controls.Add(cboStyle);
            splitContainer1.Panel1.Controls.Add(chkPrintAddress);
            splitContainer1.Panel1.Controls.Add(chkEachPage);
            splitContainer1.Panel1.Controls.Add(chkSummary);

            ClientSize = new Size(1070, 542);
            Controls.Add(splitContainer1);
            Name = "RepOptions";
            Text = "Report";
            ((ISupportInitialize)gridControl1).EndInit();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Shared setup for the panel buttons, each 72 by 23.
        /// </summary>
        private static void SetButton(Button btn, string cName, string cText, int nX, int nY, int nTab)
        {
            btn.Name = cName;
            btn.Text = cText;
            btn.Location = new Point(nX, nY);
            btn.Size = new Size(72, 23);
            btn.TabIndex = nTab;
            btn.UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// Shared setup for the panel check boxes, which size themselves to their text.
        /// </summary>
        private static void SetCheck(CheckBox chk, string cName, string cText, int nX, int nY, int nTab)
        {
            chk.Name = cName;
            chk.Text = cText;
            chk.AutoSize = true;
            chk.Location = new Point(nX, nY);
            chk.TabIndex = nTab;
        }

        // A double click on the filter panel collapses it to nCollapseUpTo or opens it again.
        private void Panel1_DoubleClick(object sender, EventArgs e)
        {
            if (splitContainer1.SplitterDistance > nCollapseUpTo)
            {
                // The open height is remembered only when collapsing, so reopening restores the
                // height the panel had last.
                SplitDistance = splitContainer1.SplitterDistance;
                splitContainer1.SplitterDistance = nCollapseUpTo;
            }
            else
            {
                splitContainer1.SplitterDistance = SplitDistance;
            }
        }

        // Runs before the report's own Show handler: each run starts with no titles, totals or footer rows.
        private void btnShow_BaseClick(object sender, EventArgs e)
        {
            TitleRows.Clear();
            SumRowFieldNames.Clear();
            RemoveFooterRows();
            // Only the header rows from GetColumnHeaderRow are removed. groupByRow1 and
            // columnManagerRow1 are not in aHeaderRows and stay.
            foreach (Xceed.Grid.Row row in aHeaderRows)
            {
                gridControl1.FixedHeaderRows.Remove(row);
            }
            aHeaderRows.Clear();
            DefaultFilter = "";
        }

        #region Helpers the reports call

        /// <summary>The ids ticked in a multi-combo (ColChk = 1) as an IN list ("3,7", or "'A','B'" for text);
        /// with none ticked, the selected value; "" when nothing is chosen.</summary>
        public string GetIds(ComboBox cboBox, bool IsString = false)
        {
            string Ids = "";
            // DataSource may be a DataTable or a DataView over one. Any other source leaves table
            // null, and the result then comes from the selected value alone.
            DataTable table = cboBox.DataSource as DataTable;
            if (table == null && cboBox.DataSource is DataView)
            {
                table = ((DataView)cboBox.DataSource).Table;
            }
            if (table != null && table.Columns.Contains("ColChk"))
            {
                foreach (DataRow r in table.Rows)
                {
                    // Deleted rows are skipped, because reading their fields throws.
                    if (r.RowState != DataRowState.Deleted && r["ColChk"].ToInt32() == 1)
                    {
                        // Text ids are quoted with embedded apostrophes doubled, so A'B becomes
                        // 'A''B'. Numeric ids go in as integers.
                        if (IsString == true)
                            Ids = Ids + "'" + r[cboBox.ValueMember].Tostring().Trim().Replace("'", "''") + "',";
                        else
                            Ids = Ids + r[cboBox.ValueMember].ToInt32() + ",";
                    }
                }
            }
            // Removes the trailing comma, so "3,7," becomes "3,7". With nothing ticked, a numeric
            // selection counts only when it is positive: 0 gives "".
            if (Ids != "")
                Ids = Ids.Substring(0, Ids.Length - 1);
            else if (IsString == false && cboBox.SelectedValue.ToInt32() > 0)
                Ids += cboBox.SelectedValue.ToInt32();
            else if (IsString == true && cboBox.SelectedValue.Tostring().Trim() != "")
                Ids = "'" + cboBox.SelectedValue.Tostring().Replace("'", "''") + "'";
            return Ids;
        }

        /// <summary>Fills the style list with the styles this user saved for the report (value UserRepXmlId);
        /// a blank style (the report's own layout) comes first unless lNoBlank.</summary>
        public void FillComboFromXml(bool lNoBlank = false)
        {
            DataTable table = new DataTable();
            table.Columns.Add("RepStyle", typeof(string));
            table.Columns.Add("UserRepXmlId", typeof(int));
            if (!lNoBlank)
            {
                // The blank style carries id 0, and LoadLayout treats a blank name as no saved
                // layout, so it means the report's own layout.
                table.Rows.Add("", 0);
            }
            // Rows with an empty style name are excluded, so none of them can look like the blank
            // entry. The key values are passed as parameters.
            string cSql = "Select isnull(RepStyle,'') RepStyle, isnull(UserRepXmlId,0) UserRepXmlId From " + GlobalVars.gComDatabase + ".dbo.UserRepXml" +
                          " Where isnull(RepName,'') = @RepName And isnull(UserId,0) = @UserId And isnull(CompId,0) = @CompId And isnull(RepStyle,'') <> ''" +
                          " Order by isnull(RepStyle,'')";
            foreach (DataRow dr in QueryCommon(cSql, RepKeyParameters("")).Rows)
            {
                table.Rows.Add(dr["RepStyle"].Tostring().Trim(), dr["UserRepXmlId"].ToInt32());
            }
            // DisplayMember and ValueMember are set before the new table is bound, so it binds
            // with both in place.
            cboStyle.DataSource = null;
            cboStyle.DisplayMember = "RepStyle";
            cboStyle.ValueMember = "UserRepXmlId";
            cboStyle.DataSource = table;
        }

        /// <summary>Applies the chosen style's saved layout: its title (RepTitleXML) and grouping, and after the
        /// grid is bound (lBeforeBinding false) its columns: shown or hidden, order, width and format.</summary>
        public void SetGridLayoutFromXMLString(bool lBeforeBinding = false)
        {
            // The style is looked up by the combo's text, not by its selected value.
            oLayout = LoadLayout(cboStyle.Text.Tostring().Trim());
            // Reset first, so that a blank style or a missing or unreadable layout leaves no title
            // from the previous style.
            RepTitleXML = "";
            // The grouping of the style chosen before goes.
            foreach (Xceed.Grid.Group group in aLayoutGroups)
            {
                gridControl1.GroupTemplates.Remove(group);
            }
            aLayoutGroups.Clear();
            if (oLayout == null || oLayout.DocumentElement == null)
            {
                return;
            }
            XmlElement root = oLayout.DocumentElement;
            RepTitleXML = root.GetAttribute("Title").Tostring().Trim();

            XmlNodeList groups = root.SelectNodes("Group");
            // All group templates, including the report's, are cleared only when the layout has
            // Group nodes. A layout without groups keeps the current grouping.
            if (groups.Count > 0)
            {
                gridControl1.GroupTemplates.Clear();
                foreach (XmlElement node in groups)
                {
                    Xceed.Grid.Group group = new Xceed.Grid.Group(node.GetAttribute("Name"));
                    gridControl1.GroupTemplates.Add(group);
                    aLayoutGroups.Add(group);
                }
            }
            // Called with true, it stops after the title and grouping. The columns are applied by
            // a later call after the grid is bound.
            if (lBeforeBinding)
            {
                return;
            }
            // Nodes are applied in ascending Index order, so Index values 2, 0, 1 are processed as
            // 0, 1, 2.
            foreach (XmlElement node in root.SelectNodes("Column").Cast<XmlElement>().OrderBy(n => n.GetAttribute("Index").ToInt32()))
            {
                // A column the layout names but the grid lacks is skipped.
                Xceed.Grid.Column col = gridControl1.Columns[node.GetAttribute("Name")];
                if (col == null)
                {
                    continue;
                }
                // Only "0" hides a column. GetAttribute returns "" for a missing attribute, so
                // such a column shows.
                col.Visible = node.GetAttribute("Visible") != "0";
                col.VisibleIndex = node.GetAttribute("Index").ToInt32();
                // A width of 0, or none at all, keeps the grid's own width. The same goes for a
                // blank format below.
                if (node.GetAttribute("Width").ToInt32() > 0)
                {
                    col.Width = node.GetAttribute("Width").ToInt32();
                }
                if (node.GetAttribute("Format") != "")
                {
                    col.FormatSpecifier = node.GetAttribute("Format");
                }
            }
        }

        /// <summary>Starts a run's grouping afresh: group templates on fields that dt (or lFields) does not hold are dropped,
        /// and the footer rows are removed.</summary>
        public void ResetGroupBy(ref DataTable dt, List<string> lFields = null)
        {
            // Walks backwards so that RemoveAt does not shift templates still to be visited. A
            // template stays when its field is a column of dt or is in lFields; a null dt drops
            // every one. Example: a group on Region, with dt lacking that column and lFields null,
            // is removed.
            for (int i = gridControl1.GroupTemplates.Count - 1; i >= 0; i--)
            {
                string cField = gridControl1.GroupTemplates[i].GroupBy.Tostring();
                if (dt == null || (!dt.Columns.Contains(cField) && (lFields == null || !lFields.Contains(cField))))
                {
                    gridControl1.GroupTemplates.RemoveAt(i);
                }
            }
            RemoveFooterRows();
        }

        /// <summary>Adds the computed fields of the chosen style (Field nodes: Name, Expression, Type) to the report's table.</summary>
        public void GetCustomFields(DataTable dt)
        {
            // The layout is read again from the database rather than taken from oLayout, so this
            // works before SetGridLayoutFromXMLString has run.
            XmlDocument layout = LoadLayout(cboStyle.Text.Tostring().Trim());
            if (dt == null || layout == null || layout.DocumentElement == null)
            {
                return;
            }
            foreach (XmlElement node in layout.DocumentElement.SelectNodes("Field"))
            {
                string cName = node.GetAttribute("Name").Trim();
                // Blank names and names the table already holds are skipped, so calling this twice
                // on one table adds no duplicate column.
                if (cName == "" || dt.Columns.Contains(cName))
                {
                    continue;
                }
                // A blank type means string, and a type name that Type.GetType cannot resolve also
                // falls back to string. System.Decimal, for example, resolves.
                Type type = Type.GetType(node.GetAttribute("Type").Trim() == "" ? "System.String" : node.GetAttribute("Type").Trim()) ?? typeof(string);
                // Adding a column with an expression makes a computed DataColumn, whose values the
                // DataTable works out from that expression.
                dt.Columns.Add(cName, type, node.GetAttribute("Expression"));
            }
        }

        /// <summary>Adds the grand total row under the grid: SumRowFieldNames' columns summed or averaged over the shown rows.</summary>
        public void SetGrandTotalRow()
        {
            // The previous total is removed first, so repeated calls leave a single total row.
            RemoveFooterRows();
            // Only entries naming a column the grid holds are totalled; when none remain, no row
            // is added.
            var fields = SumRowFieldNames.Where(a => a.Length > 0 && gridControl1.Columns[a[0]] != null).ToList();
            if (fields.Count == 0)
            {
                return;
            }
            Xceed.Grid.ValueRow row = new Xceed.Grid.ValueRow();
            gridControl1.FooterRows.Add(row);
            // Recording the row lets RemoveFooterRows take out this row and no other footer row.
            aFooterRows.Add(row);
            row.CanBeSelected = false;
            row.BackColor = Color.FromName(SumRowGroupColorName);
            row.Font = new Font(SumRowGroupFontName, SumRowGroupFontSize, SumRowBold ? FontStyle.Bold : FontStyle.Regular);
            List<Xceed.Grid.DataRow> rows = gridControl1.DataRows.ToList();
            foreach (string[] aField in fields)
            {
                // A missing function part means SUM, and anything other than AVG sums.
                string cFunc = aField.Length > 1 ? aField[1].Tostring().Trim().ToUpper() : "SUM";
                // Sums over gridControl1.DataRows; a row without the cell counts as 0.
                double nTotal = rows.Sum(r => r.Cells[aField[0]] == null ? 0 : r.Cells[aField[0]].Value.ToDouble());
                if (cFunc == "AVG")
                {
                    // Values 10, 20 and 30 sum to 60 and average 20. With zero rows the average is
                    // 0, not a division by zero.
                    nTotal = rows.Count == 0 ? 0 : nTotal / rows.Count;
                }
                if (aField.Length > 2 && aField[2].Tostring() != "")
                {
                    // Rounds to the number of characters after the dot in the format, so 0.00
                    // gives 2 and #,##0 gives 0. The column's format is taken from the entry only
                    // when the column has none.
                    nTotal = Math.Round(nTotal, Decimals(aField[2]));
                    if (gridControl1.Columns[aField[0]].FormatSpecifier.Tostring() == "")
                    {
                        gridControl1.Columns[aField[0]].FormatSpecifier = aField[2];
                    }
                }
                row.Cells[aField[0]].Value = nTotal;
            }
            // The first shown column that holds no total says what the row is.
            Xceed.Grid.Column first = VisibleColumns().FirstOrDefault(c => !fields.Any(a => string.Equals(a[0], c.FieldName, StringComparison.OrdinalIgnoreCase)));
            // Column names are compared ignoring case. When every visible column holds a total, no
            // label is written.
            if (first != null)
            {
                row.Cells[first.FieldName].Value = "Grand Total";
            }
        }

        /// <summary>Adds a header row over the column headers: each entry is field, span, caption.</summary>
        public void GetColumnHeaderRow(List<string[]> aHeaders)
        {
            Xceed.Grid.ValueRow row = new Xceed.Grid.ValueRow();
            row.CanBeSelected = false;
            row.BackColor = Color.FromName(SumRowColorName);
            // Inserted just above the column manager row. When IndexOf finds no such row it
            // returns -1, which clamps to 0, the top.
            gridControl1.FixedHeaderRows.Insert(Math.Max(gridControl1.FixedHeaderRows.IndexOf(columnManagerRow1), 0), row);
            // Recorded so that the next Show removes it.
            aHeaderRows.Add(row);
            foreach (string[] aHeader in aHeaders)
            {
                // Entries with fewer than three parts, or naming a field the row lacks, are
                // skipped.
                if (aHeader.Length > 2 && row.Cells[aHeader[0]] != null)
                {
                    row.Cells[aHeader[0]].Value = aHeader[2];
                }
            }
        }

        #endregion

        #region Layout (UserRepXml)

        // The values that key a layout: this report, user and company, and the style.
        private SqlParameter[] RepKeyParameters(string cStyle)
        {
            // The form's Name property keys the report, so each report form keeps its own styles
            // for each user and company.
            return new SqlParameter[]
            {
                new SqlParameter("@RepName", SqlDbType.NVarChar, 100) { Value = Name },
                new SqlParameter("@RepStyle", SqlDbType.NVarChar, 50) { Value = cStyle },
                new SqlParameter("@UserId", SqlDbType.Int) { Value = GlobalVars.gnUserID },
                new SqlParameter("@CompId", SqlDbType.Int) { Value = GlobalVars.gnCompId }
            };
        }

        /// <summary>
        /// Builds a fresh connection per query, and Fill opens and closes it as needed. The
        /// database name is joined into the SQL text, while the values go in as parameters.
        /// </summary>
        private static DataTable QueryCommon(string cSql, SqlParameter[] aParams)
        {
            DataTable table = new DataTable();
            using (SqlConnection con = new SqlConnection(BaseClass.GetConnectionString(GlobalVars.gComDatabase)))
            using (SqlDataAdapter da = new SqlDataAdapter(cSql, con))
            {
                da.SelectCommand.Parameters.AddRange(aParams);
                da.Fill(table);
                // A SqlParameter can belong to only one command at a time, so the parameters are
                // detached before the command is disposed.
                da.SelectCommand.Parameters.Clear();
            }
            return table;
        }

        /// <summary>
        /// Same pattern as QueryCommon, but for statements with no result set; here the connection
        /// is opened explicitly.
        /// </summary>
        private static void ExecuteCommon(string cSql, SqlParameter[] aParams)
        {
            using (SqlConnection con = new SqlConnection(BaseClass.GetConnectionString(GlobalVars.gComDatabase)))
            using (SqlCommand cmd = new SqlCommand(cSql, con))
            {
                con.Open();
                cmd.Parameters.AddRange(aParams);
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
            }
        }

        /// <summary>The saved layout of a style, or null for the blank style or none saved.</summary>
        private XmlDocument LoadLayout(string cStyle)
        {
            // A blank style never queries the database.
            if (cStyle == "")
            {
                return null;
            }
            string cSql = "Select isnull(XmlText,'') XmlText From " + GlobalVars.gComDatabase + ".dbo.UserRepXml" +
                          " Where isnull(RepName,'') = @RepName And isnull(RepStyle,'') = @RepStyle And isnull(UserId,0) = @UserId And isnull(CompId,0) = @CompId";
            DataTable table = QueryCommon(cSql, RepKeyParameters(cStyle));
            // No row, or empty text, means no layout. Malformed XML below also returns null, so
            // callers see all three cases the same way.
            if (table.Rows.Count == 0 || table.Rows[0]["XmlText"].Tostring().Trim() == "")
            {
                return null;
            }
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.LoadXml(table.Rows[0]["XmlText"].Tostring());
            }
            catch (XmlException)
            {
                return null;
            }
            return doc;
        }

        /// <summary>The grid's present layout as XML: title, columns in order, grouping and computed fields.</summary>
        public string GetLayoutXml(string cTitle)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Layout");
            doc.AppendChild(root);
            root.SetAttribute("Title", cTitle.Tostring());
            // All columns are written in VisibleIndex order, hidden ones included with Visible 0,
            // so a later load can restore their order too.
            foreach (Xceed.Grid.Column col in gridControl1.Columns.OrderBy(c => c.VisibleIndex))
            {
                XmlElement node = doc.CreateElement("Column");
                node.SetAttribute("Name", col.FieldName);
                node.SetAttribute("Visible", col.Visible ? "1" : "0");
                node.SetAttribute("Index", col.VisibleIndex.ToString());
                node.SetAttribute("Width", col.Width.ToString());
                node.SetAttribute("Format", col.FormatSpecifier.Tostring());
                root.AppendChild(node);
            }
            foreach (Xceed.Grid.Group group in gridControl1.GroupTemplates)
            {
                XmlElement node = doc.CreateElement("Group");
                node.SetAttribute("Name", group.GroupBy.Tostring());
                root.AppendChild(node);
            }
            // Field nodes are copied from the last-read layout, so the computed fields survive a
            // save under the same or a new style. ImportNode is needed because a node can only be
            // appended to a document that owns it.
            if (oLayout != null && oLayout.DocumentElement != null)
            {
                foreach (XmlElement field in oLayout.DocumentElement.SelectNodes("Field"))
                {
                    root.AppendChild(doc.ImportNode(field, true));
                }
            }
            return doc.OuterXml;
        }

        /// <summary>Saves the grid's layout for this user under the style name.</summary>
        public void SaveLayout(string cStyle, string cXml)
        {
            string cSql = "Select isnull(UserRepXmlId,0) UserRepXmlId From " + GlobalVars.gComDatabase + ".dbo.UserRepXml" +
                          " Where isnull(RepName,'') = @RepName And isnull(RepStyle,'') = @RepStyle And isnull(UserId,0) = @UserId And isnull(CompId,0) = @CompId";
            // Looks up an existing row for the same report, style, user and company. If one exists
            // its XML is updated by id; otherwise a new row is inserted. Both statements get the
            // same parameter set.
            DataTable table = QueryCommon(cSql, RepKeyParameters(cStyle));
            SqlParameter[] aParams = RepKeyParameters(cStyle).Concat(new SqlParameter[]
            {
                new SqlParameter("@XmlText", SqlDbType.NText) { Value = cXml },
                new SqlParameter("@UserRepXmlId", SqlDbType.Int) { Value = table.Rows.Count > 0 ? table.Rows[0]["UserRepXmlId"].ToInt32() : 0 }
            }).ToArray();
            if (table.Rows.Count > 0)
            {
                ExecuteCommon("Update " + GlobalVars.gComDatabase + ".dbo.UserRepXml Set XmlText = @XmlText Where UserRepXmlId = @UserRepXmlId", aParams);
            }
            else
            {
                ExecuteCommon("Insert into " + GlobalVars.gComDatabase + ".dbo.UserRepXml (UserId,CompId,RepName,RepStyle,XmlText) Values (@UserId,@CompId,@RepName,@RepStyle,@XmlText)", aParams);
            }
        }

        private void btnSaveSettings_Click(object sender, EventArgs e)
        {
            // The style name is whatever is typed or selected in the combo.
            string cStyle = cboStyle.Text.Tostring().Trim();
            if (cStyle == "")
            {
                MessageBox.Show("Enter a style name", "Alert Message!");
                cboStyle.Focus();
                return;
            }
            SaveLayout(cStyle, GetLayoutXml(RepTitleXML));
            // Refilling the combo resets its selection, so the saved name is put back into its
            // text.
            FillComboFromXml(false);
            cboStyle.Text = cStyle;
            MessageBox.Show("Style " + cStyle + " saved", "Information");
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            // The dialog writes to the grid itself when Ok is pressed, so its result is not
            // checked here.
            using (frmRepSettings frm = new frmRepSettings(this))
            {
                frm.ShowDialog(this);
            }
        }

        #endregion

        #region Print, preview and Excel

        /// <summary>The shown columns, left to right.</summary>
        public List<Xceed.Grid.Column> VisibleColumns()
        {
            // Hidden columns are left out, and the rest are sorted by VisibleIndex.
            return gridControl1.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
        }

        /// <summary>The title lines that print: all of TitleRows, without the address line (the second) when
        /// Print Address is off.</summary>
        public List<string[]> PrintTitleRows()
        {
            List<string[]> rows = new List<string[]>();
            for (int i = 0; i < TitleRows.Count; i++)
            {
                // Index 1 is the address line. Every other title row is always kept.
                if (i == 1 && !chkPrintAddress.Checked)
                {
                    continue;
                }
                rows.Add(TitleRows[i]);
            }
            return rows;
        }

        /// <summary>The grid's rows as they print: the data rows, then the footer rows.</summary>
        public List<Xceed.Grid.CellRow> PrintRows()
        {
            List<Xceed.Grid.CellRow> rows = new List<Xceed.Grid.CellRow>();
            rows.AddRange(gridControl1.DataRows);
            // Only footer rows that are CellRows are kept. Data rows come first, which
            // GridPrintDocument and ExportToExcel rely on to find where the footer rows begin.
            rows.AddRange(gridControl1.FooterRows.OfType<Xceed.Grid.CellRow>());
            return rows;
        }

        /// <summary>Writes the titles, column headers, rows and totals to an .xlsx; returns the file.</summary>
        public string ExportToExcel(string cFileName = "")
        {
            List<Xceed.Grid.Column> cols = VisibleColumns();
            ExcelReport report = new ExcelReport(false, cFileName, 1);
            int nRow = 1;
            // At least 1, so each title still merges over one cell when no column is visible.
            int nCols = Math.Max(cols.Count, 1);
            foreach (string[] aTitle in PrintTitleRows())
            {
                // Each title line is merged across all the columns of its own sheet row, starting
                // at row 1.
                report.addMergeData(nRow, 1, nCols, TitlePart(aTitle, 0), TitleAlign(aTitle), "White", TitlePart(aTitle, 3, "Black"),
                    TitlePart(aTitle, 5).ToUpper() == "BOLD", TitlePart(aTitle, 5).ToUpper().StartsWith("ITALIC"),
                    TitlePart(aTitle, 2).ToInt32() > 0 ? TitlePart(aTitle, 2).ToInt32() : 10, TitlePart(aTitle, 1, "Arial"), false, 0, "");
                nRow++;
            }
            for (int i = 0; i < cols.Count; i++)
            {
                report.addData(nRow, i + 1, cols[i].FieldName, null, enumAlign.Center, "LightBlue", "Black", true, false, 10, "Arial", false, true, "", false);
            }
            nRow++;
            // With two title rows, the headers go on row 3 and the data starts on row 4. With 50
            // data rows, nFooterFrom is 54, so rows 54 and below are footer rows.
            int nFooterFrom = nRow + gridControl1.DataRows.Count;
            foreach (Xceed.Grid.CellRow row in PrintRows())
            {
                bool lFooter = nRow >= nFooterFrom;
                for (int i = 0; i < cols.Count; i++)
                {
                    Xceed.Grid.Cell cell = row.Cells[cols[i].FieldName];
                    object value = cell == null || cell.Value == DBNull.Value ? null : cell.Value;
                    // Primitive types and decimal count as numbers. They align right and take the
                    // column's format, while dates take day/month/year.
                    bool lNumber = value != null && value.GetType().IsPrimitive || value is decimal;
                    report.addData(nRow, i + 1, value, null, lNumber ? enumAlign.Right : enumAlign.Left,
                        lFooter ? SumRowGroupColorName : "White", "Black", lFooter && SumRowBold, false, 10, "Arial", false, false,
                        lNumber ? cols[i].FormatSpecifier.Tostring() : (value is DateTime ? "dd/MM/yyyy" : ""), false);
                }
                nRow++;
            }
            // Save returns the written file, which is kept in ExcelFileName and returned.
            ExcelFileName = report.Save();
            return ExcelFileName;
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // A null DataSource means no run has bound the grid yet.
            if (gridControl1.DataSource == null)
            {
                MessageBox.Show("Show the report first", "Alert Message!");
                return;
            }
            PrintExcelFile.ShowInExcel(ExportToExcel());
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (gridControl1.DataSource == null)
            {
                MessageBox.Show("Show the report first", "Alert Message!");
                return;
            }
            // Stops before the preview opens when the machine has no printer installed.
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count == 0)
            {
                MessageBox.Show("No printer is installed", "Alert Message!");
                return;
            }
            // Both the document and the dialog are disposed when the preview closes.
            using (GridPrintDocument doc = new GridPrintDocument(this))
            using (PrintPreviewDialog dlg = new PrintPreviewDialog())
            {
                dlg.Document = doc;
                dlg.WindowState = FormWindowState.Maximized;
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// A missing or blank part gives the default. For example, a title {"Sales", ""} asked for
        /// part 1 with default Arial gives Arial.
        /// </summary>
        internal static string TitlePart(string[] aTitle, int nIndex, string cDefault = "")
        {
            return aTitle.Length > nIndex && aTitle[nIndex].Tostring().Trim() != "" ? aTitle[nIndex].Trim() : cDefault;
        }

        internal static enumAlign TitleAlign(string[] aTitle)
        {
            string cAlign = TitlePart(aTitle, 4).ToUpper();
            // Anything other than LEFT or RIGHT, blank included, is centred.
            return cAlign == "LEFT" ? enumAlign.Left : cAlign == "RIGHT" ? enumAlign.Right : enumAlign.Center;
        }

        /// <summary>
        /// Counts the characters after the first dot: #,##0.000 gives 3, and a format with no dot
        /// gives 0.
        /// </summary>
        private static int Decimals(string cFormat)
        {
            int nDot = cFormat.IndexOf('.');
            return nDot < 0 ? 0 : cFormat.Length - nDot - 1;
        }

        /// <summary>
        /// Only rows recorded in aFooterRows are removed, so footer rows this form did not add stay
        /// in the grid.
        /// </summary>
        private void RemoveFooterRows()
        {
            foreach (Xceed.Grid.Row row in aFooterRows)
            {
                gridControl1.FooterRows.Remove(row);
            }
            aFooterRows.Clear();
        }

        #endregion
    }
}
