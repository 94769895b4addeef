/*
 * Loads and saves the print-file list for one screen, menu and company, kept as FormExcel rows in
 * the common database. The constructor builds the dialog in code and wires Load and Save. Load
 * fills tblFiles, which the grid edits in place, and Save writes tblFiles back. FilesSql and
 * FilesParams give the read and the delete the same filter, so Save replaces the set of rows that
 * Load read. Save deletes and then inserts inside one transaction, so the stored list changes all
 * at once or not at all.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>Sets the print files of a screen (FormExcel in the common database): file, book, copies, printer, rows and columns per page.</summary>
    public class frmFormExcel : BaseForm
    {
        /// <summary>
        /// Together with GlobalVars.gnCompId, cFormName and cMenu select the rows; cEntry is only
        /// written on insert and is not part of the filter.
        /// </summary>
        string cFormName = "";
        string cEntry = "";
        string cMenu = "";
        DataTable tblFiles = new DataTable();
        ZalverioDataGridView grdFiles = new ZalverioDataGridView();
        Button btnSave = new Button();
        Button btnClose = new Button();

        public frmFormExcel(string FORMNAME, string ENTRY, string MENUNAME)
        {
            cFormName = FORMNAME.Tostring();
            cEntry = ENTRY.Tostring();
            cMenu = MENUNAME.Tostring();
            Text = "Print Files : " + cFormName;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(760, 320);
            grdFiles.SetBounds(8, 8, 744, 266);
            grdFiles.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnSave.Text = "&Save";
            btnSave.SetBounds(596, 284, 75, 27);
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.Click += btnSave_Click;
            btnClose.Text = "&Close";
            btnClose.SetBounds(677, 284, 75, 27);
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.Click += (sender, e) => Close();
            Controls.AddRange(new Control[] { grdFiles, btnSave, btnClose });
            Load += frmFormExcel_Load;
        }

        string FilesSql(string cSelect)
        {
            // cSelect is the statement head placed before the from clause, e.g. FilesSql("delete")
            // gives "delete from <common db>.dbo.FormExcel where ...". The isnull wrappers let a
            // stored null match an empty name or company 0.
            return cSelect + " from " + GlobalVars.gComDatabase + ".dbo.FormExcel where isnull(cFormName,'') = @FormName And isnull(MenuName,'') = @MenuName And isnull(CompId,0) = @CompId";
        }

        SqlParameter[] FilesParams()
        {
            // Builds new parameters on each call, because a SqlParameter can belong to only one
            // command's collection; Save needs them for the delete and again for each insert.
            return new SqlParameter[] { new SqlParameter("@FormName", cFormName), new SqlParameter("@MenuName", cMenu), new SqlParameter("@CompId", GlobalVars.gnCompId) };
        }

        void frmFormExcel_Load(object sender, EventArgs e)
        {
            // The isnull defaults give every grid cell a value, e.g. a null DefCopy shows as 1 and
            // a null DefFile as N. The aliases become the grid column names used below and in
            // Save.
            using (SqlConnection con = new SqlConnection(BaseClass.GetConnectionString(GlobalVars.gComDatabase)))
            using (SqlCommand cmd = new SqlCommand(FilesSql("select isnull(cFileName,'') cFileName, isnull(BookId,0) BookId, isnull(DefCopy,1) DefCopy, isnull(DefPrinter,'') DefPrinter," +
                " isnull(DefFile,'N') DefFile, isnull(DefPrint,0) DefPrint, isnull(PrintRows,0) PrintRows, isnull(PrintCols,0) PrintCols") + " order by FormExcelId", con))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                cmd.Parameters.AddRange(FilesParams());
                da.Fill(tblFiles);
            }
            grdFiles.DataSource = tblFiles;
            grdFiles.Columns["cFileName"].HeaderText = "Print File";
            grdFiles.Columns["cFileName"].Width = 200;
            grdFiles.Columns["DefPrinter"].Width = 160;
        }

        void btnSave_Click(object sender, EventArgs e)
        {
            grdFiles.EndEdit();
            using (SqlConnection con = new SqlConnection(BaseClass.GetConnectionString(GlobalVars.gComDatabase)))
            {
                con.Open();
                using (SqlTransaction trn = con.BeginTransaction())
                {
                    using (SqlCommand cmd = new SqlCommand(FilesSql("delete"), con, trn))
                    {
                        cmd.Parameters.AddRange(FilesParams());
                        // Clears all stored rows for this screen, menu and company before the loop
                        // inserts the current list.
                        cmd.ExecuteNonQuery();
                    }
                    foreach (DataRow dr in tblFiles.Rows)
                    {
                        // RowState is tested first because a deleted row's fields cannot be read.
                        // Rows with a blank file name are skipped too, so clearing the name
                        // removes the row.
                        if (dr.RowState == DataRowState.Deleted || dr["cFileName"].Tostring().Trim() == "")
                            continue;
                        using (SqlCommand cmd = new SqlCommand("insert into " + GlobalVars.gComDatabase + ".dbo.FormExcel (cFormName, Entry, MenuName, cFileName, CompId, BookId, DefCopy, DefPrinter, DefFile, DefPrint, PrintRows, PrintCols)" +
                            " values (@FormName, @Entry, @MenuName, @FileName, @CompId, @BookId, @DefCopy, @DefPrinter, @DefFile, @DefPrint, @PrintRows, @PrintCols)", con, trn))
                        {
                            cmd.Parameters.AddRange(FilesParams());
                            cmd.Parameters.AddWithValue("@Entry", cEntry);
                            cmd.Parameters.AddWithValue("@FileName", dr["cFileName"].Tostring().Trim());
                            cmd.Parameters.AddWithValue("@BookId", dr["BookId"].ToInt32());
                            cmd.Parameters.AddWithValue("@DefCopy", dr["DefCopy"].ToInt32());
                            cmd.Parameters.AddWithValue("@DefPrinter", dr["DefPrinter"].Tostring().Trim());
                            // Anything other than y or Y after trimming is stored as N, e.g. " y"
                            // gives Y and "X" gives N.
                            cmd.Parameters.AddWithValue("@DefFile", dr["DefFile"].Tostring().Trim().ToUpper() == "Y" ? "Y" : "N");
                            cmd.Parameters.AddWithValue("@DefPrint", dr["DefPrint"].ToInt32());
                            cmd.Parameters.AddWithValue("@PrintRows", dr["PrintRows"].ToInt32());
                            cmd.Parameters.AddWithValue("@PrintCols", dr["PrintCols"].ToInt32());
                            cmd.ExecuteNonQuery();
                        }
                    }
                    // Without Commit, disposing the transaction rolls the delete back, so a
                    // failing insert leaves the old list in place.
                    trn.Commit();
                }
            }
            MessageBox.Show(this, "Saved successfully", "Save");
        }
    }
}
