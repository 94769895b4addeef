/*
 * Runs SQLQuery through BaseClass.FillTable, binds the rows' DefaultView to a read-only grid, and
 * narrows that same view with a prefix filter as the user types. Load clears Result and the search
 * text, reloads rows when there are none or RefreshData is set, and sets up the columns and the
 * position. The form's KeyDown (KeyPreview is on) handles Enter, Escape and the arrows.
 * SelectCurrent fills Result and closes, so callers set the public fields, show the dialog and
 * then read Result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// A pick list for one row of SQLQuery. DisplayFields names the columns shown, each "Field, width, caption"; the others
    /// stay in the rows. Typing filters on the first shown column; Enter or a double click picks the current row into Result,
    /// Escape closes with Result empty. The list opens under LinkControl when one is given.
    /// </summary>
    public class frmSearchList : Form
    {
        public string SQLQuery = "";
        public List<string> DisplayFields = new List<string>();
        public Control LinkControl;
        /// <summary>Runs SQLQuery again on every ShowDialog; otherwise the rows of the first showing are kept.</summary>
        public bool RefreshData = true;
        public List<DataRowView> Result = new List<DataRowView>();

        DataTable TblList = null;
        private TextBox txtSearch;
        private DataGridView grdList;

        public frmSearchList()
        {
            InitializeComponent();
        }

        private void frmSearchList_Load(object sender, EventArgs e)
        {
            Result.Clear();
            txtSearch.Text = "";
            if (TblList == null || RefreshData)
            {
                TblList = new DataTable();
                BaseClass.FillTable(TblList, SQLQuery);
            }
            grdList.DataSource = TblList.DefaultView;
            foreach (DataGridViewColumn col in grdList.Columns)
            {
                // With no DisplayFields every column is shown; otherwise all columns start hidden
                // and only the listed ones are turned back on below.
                col.Visible = DisplayFields.Count == 0;
                col.ReadOnly = true;
            }
            int nOrder = 0;
            foreach (string cField in DisplayFields)
            {
                // Example: "AccName, 200, Account" shows AccName first, 200 pixels wide, with the
                // header "Account". Names the grid lacks are skipped without using up a position.
                // A width of zero or less keeps the default. A caption cannot contain a comma,
                // because only the third part is read.
                string[] aParts = cField.Split(',');
                string cName = aParts[0].Trim();
                if (!grdList.Columns.Contains(cName))
                {
                    continue;
                }
                DataGridViewColumn col = grdList.Columns[cName];
                col.Visible = true;
                col.DisplayIndex = nOrder++;
                if (aParts.Length > 1 && aParts[1].ToInt32() > 0)
                {
                    col.Width = aParts[1].ToInt32();
                }
                if (aParts.Length > 2)
                {
                    col.HeaderText = aParts[2].Trim();
                }
            }
            if (LinkControl != null && LinkControl.Parent != null)
            {
                StartPosition = FormStartPosition.Manual;
                // Converts the link control's bottom-left corner from its parent's coordinates to
                // screen coordinates, so the list opens just below it.
                Location = LinkControl.Parent.PointToScreen(new Point(LinkControl.Left, LinkControl.Bottom));
            }
            txtSearch.Focus();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Filters on the first DisplayFields name, or on the table's first column when none
            // are listed.
            string cColumn = DisplayFields.Count > 0 ? DisplayFields[0].Split(',')[0].Trim() : (TblList.Columns.Count > 0 ? TblList.Columns[0].ColumnName : "");
            if (cColumn == "" || !TblList.Columns.Contains(cColumn))
            {
                return;
            }
            // Quotes are doubled for the filter's string literal, and [, * and % are bracketed so
            // LIKE takes them literally; Convert lets numeric columns match as text too. Typing
            // O'K* against AccName gives Convert([AccName], 'System.String') Like 'O''K[*]%'.
            string cText = txtSearch.Text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            TblList.DefaultView.RowFilter = cText == "" ? "" : "Convert([" + cColumn + "], 'System.String') Like '" + cText + "%'";
        }

        private void SelectCurrent()
        {
            // The form closes even when there is no current row, leaving Result empty, which is
            // the same outcome as Escape.
            if (grdList.CurrentRow != null && grdList.CurrentRow.DataBoundItem is DataRowView)
            {
                Result.Add((DataRowView)grdList.CurrentRow.DataBoundItem);
            }
            Close();
        }

        private void frmSearchList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Suppressing the key stops the textbox and the grid from also acting on Enter.
                e.Handled = e.SuppressKeyPress = true;
                SelectCurrent();
            }
            else if ((e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && txtSearch.Focused && grdList.Rows.Count > 0)
            {
                // The arrows move through the list while the search box keeps the focus.
                int nRow = grdList.CurrentRow == null ? 0 : grdList.CurrentRow.Index + (e.KeyCode == Keys.Down ? 1 : -1);
                // Clamped to the rows present: Up on row 0 gives -1 and stays at 0. With no
                // current row, either arrow goes to row 0.
                nRow = Math.Max(0, Math.Min(grdList.Rows.Count - 1, nRow));
                // CurrentCell must be in a visible column, so the first shown column by display
                // order is used.
                DataGridViewColumn col = grdList.Columns.Cast<DataGridViewColumn>().Where(p => p.Visible).OrderBy(p => p.DisplayIndex).FirstOrDefault();
                if (col != null)
                {
                    grdList.CurrentCell = grdList.Rows[nRow].Cells[col.Index];
                }
                e.Handled = true;
            }
        }

        private void grdList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, so a double click on the header picks nothing.
            if (e.RowIndex >= 0)
            {
                SelectCurrent();
            }
        }

        private void InitializeComponent()
        {
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.grdList = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSearch
            // 
            this.txtSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // grdList
            // 
            this.grdList.AllowUserToAddRows = false;
            this.grdList.AllowUserToDeleteRows = false;
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.MultiSelect = false;
            this.grdList.Name = "grdList";
            this.grdList.ReadOnly = true;
            this.grdList.RowHeadersVisible = false;
            this.grdList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdList.TabIndex = 1;
            this.grdList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdList_CellDoubleClick);
            // 
            // frmSearchList
            // 
            this.ClientSize = new System.Drawing.Size(370, 300);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.txtSearch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "frmSearchList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select";
            this.Load += new System.EventHandler(this.frmSearchList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSearchList_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
