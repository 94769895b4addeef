/*
 * Lets the user edit a live grid's column layout as table rows and stores it as XML per screen and
 * grid. GridLoad reads the grid's columns into tblColumns, along with each footer total kind from
 * a companion footer grid, and the Load handler binds that table to grdConfigure. Save turns
 * tblColumns into XML and stores it. It then reapplies the layout to the live grid through
 * BaseClass.SetGridFromXML and copies the footer kinds onto the footer grid. Delete stores an
 * empty layout and leaves the live grid unchanged.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// Sets a grid's layout for a screen: per column its caption, width, visibility, order, format and formula. Save keeps it
    /// (UserRepXml, RepName = form, RepStyle = grid) and BaseClass.SetGridFromXML applies it.
    /// </summary>
    public class frmGridConfigure : Form
    {
        string cFormName = "";
        string cGridName = "";
        DataGridView grid;
        DataTable tblColumns = new DataTable();
        DataGridView grdConfigure = new DataGridView();
        Button btnSave = new Button();
        Button btnDelete = new Button();
        Button btnClose = new Button();

        public frmGridConfigure(string FORMNAME, string GRIDNAME, DataGridView GRID)
        {
            cFormName = FORMNAME.Tostring();
            cGridName = GRIDNAME.Tostring();
            grid = GRID;
            Text = "Grid Layout : " + cGridName;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(720, 400);
            grdConfigure.SetBounds(8, 8, 704, 346);
            grdConfigure.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Each row maps to one grid column, so rows can be neither added nor removed here.
            grdConfigure.AllowUserToAddRows = grdConfigure.AllowUserToDeleteRows = false;
            btnSave.Text = "&Save";
            btnSave.SetBounds(475, 364, 75, 27);
            btnDelete.Text = "&Delete";
            btnDelete.SetBounds(556, 364, 75, 27);
            btnClose.Text = "&Close";
            btnClose.SetBounds(637, 364, 75, 27);
            btnSave.Anchor = btnDelete.Anchor = btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.Click += btnSave_Click;
            btnDelete.Click += btnDelete_Click;
            btnClose.Click += (sender, e) => Close();
            Controls.AddRange(new Control[] { grdConfigure, btnSave, btnDelete, btnClose });

            // Save reads these columns back by name; Formula is carried in each grid column's Tag.
            tblColumns.Columns.Add("FieldName", typeof(string));
            tblColumns.Columns.Add("Caption", typeof(string));
            tblColumns.Columns.Add("Width", typeof(int));
            tblColumns.Columns.Add("Visible", typeof(bool));
            tblColumns.Columns.Add("DispIndex", typeof(int));
            tblColumns.Columns.Add("Format", typeof(string));
            tblColumns.Columns.Add("Footer", typeof(string));
            tblColumns.Columns.Add("Formula", typeof(string));
            Load += (sender, e) =>
            {
                // GridLoad runs before binding so the configure grid's columns exist when
                // FieldName is locked. That keeps fixed the key that links a row to its grid
                // column.
                GridLoad();
                grdConfigure.DataSource = tblColumns;
                grdConfigure.Columns["FieldName"].ReadOnly = true;
                grdConfigure.Columns["FieldName"].DefaultCellStyle.BackColor = Color.Linen;
                grdConfigure.Columns["Formula"].Width = 200;
            };
        }

        /// <summary>Lists the grid's columns as they are now, in display order.</summary>
        public void GridLoad()
        {
            tblColumns.Rows.Clear();
            // Sorting by DisplayIndex lists the columns in on-screen order rather than collection
            // order.
            foreach (DataGridViewColumn column in grid.Columns.Cast<DataGridViewColumn>().OrderBy(p => p.DisplayIndex))
            {
                tblColumns.Rows.Add(column.Name, column.HeaderText, column.Width, column.Visible, column.DisplayIndex, column.DefaultCellStyle.Format.Tostring(), FooterKind(column), column.Tag.Tostring());
            }
        }

        /// <summary>The footer total the grid's footer shows for a column (Sum, Count, Avg or "").</summary>
        string FooterKind(DataGridViewColumn column)
        {
            Form frm = grid.FindForm();
            // The footer grid is found by the name grdFooter_ plus the grid's name, searching all
            // nested controls of the form. With no form or no such grid, the footer kind is empty.
            Control footer = frm == null ? null : frm.Controls.Find("grdFooter_" + grid.Name, true).FirstOrDefault();
            if (footer is DataGridView && ((DataGridView)footer).Columns.Contains("txtT" + column.Name))
                return ((DataGridView)footer).Columns["txtT" + column.Name].Tag.Tostring();
            return "";
        }

        public void btnSave_Click(object sender, EventArgs e)
        {
            // Ends a pending cell edit so the typed value is in tblColumns; before binding there
            // is nothing to end.
            if (grdConfigure.DataSource != null)
                grdConfigure.EndEdit();
            if (MessageBox.Show(this, "Are you sure to save the layout ?", "Overwrite Alert", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            StringBuilder sbXml = new StringBuilder();
            // cGridName is the element under grid, and the same name is passed to SaveRepXml and
            // SetGridFromXML.
            sbXml.Append("<grid><" + cGridName + ">");
            foreach (DataRow dr in tblColumns.Rows)
            {
                // Text values go through SecurityElement.Escape so quotes and ampersands cannot
                // break an attribute, e.g. a caption of Amt & Tax is written as Caption='Amt &amp;
                // Tax'. Visible is written as 1 or 0.
                sbXml.AppendFormat("<column name='{0}' Caption='{1}' Width='{2}' Visible='{3}' DispIndex='{4}' Format='{5}' Footer='{6}' Formula='{7}'/>",
                    SecurityElement.Escape(dr["FieldName"].Tostring()), SecurityElement.Escape(dr["Caption"].Tostring()), dr["Width"].ToInt32(),
                    dr["Visible"].ToBool() ? 1 : 0, dr["DispIndex"].ToInt32(), SecurityElement.Escape(dr["Format"].Tostring().Trim()), SecurityElement.Escape(dr["Footer"].Tostring().Trim()), SecurityElement.Escape(dr["Formula"].Tostring().Trim()));
            }
            sbXml.Append("</" + cGridName + "></grid>");
            BaseClass.SaveRepXml(cFormName, cGridName, sbXml.ToString());
            // Reapplies the stored layout at once so the open screen shows the change.
            BaseClass.SetGridFromXML(cFormName, cGridName, grid);
            Form frm = grid.FindForm();
            DataGridView grdFooter = (frm == null ? null : frm.Controls.Find("grdFooter_" + grid.Name, true).FirstOrDefault()) as DataGridView;
            foreach (DataRow dr in tblColumns.Rows)
            {
                // An empty footer kind sets the footer column's Tag to null.
                if (grdFooter != null && grdFooter.Columns.Contains("txtT" + dr["FieldName"].Tostring()))
                    grdFooter.Columns["txtT" + dr["FieldName"].Tostring()].Tag = dr["Footer"].Tostring().Trim() == "" ? null : dr["Footer"].Tostring().Trim();
            }
            MessageBox.Show(this, "Saved successfully", "Save");
        }

        void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Delete this layout ?", "Alert box", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // Stores an empty string in place of the XML; the grid on screen keeps its layout
            // until it is next set from the stored XML.
            BaseClass.SaveRepXml(cFormName, cGridName, "");
            MessageBox.Show(this, "Deleted Successfully", "Deletion alert");
        }
    }
}
