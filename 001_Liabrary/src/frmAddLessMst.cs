/*
 * Edits one add/less setting record per module (Payment, Receipt, JV); each record holds five
 * fields, and each field has a visible flag, caption, percent, sign, account and formula. On
 * navigation load the form creates any missing module record, lists every record in TblAddLessMst
 * and binds the last one through FilterAddLessMst, which later view, save and import steps call
 * again to reload. Insert and delete are always cancelled, so records are only edited. Formula
 * boxes open a floating field list on F2 that inserts a "#name#" token at the caret. Import copies
 * one module's values from another company's database into the record on screen.
 */
using Liabrary.Models.AddLessMst;
using Liabrary.Models.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace Liabrary
{
    public partial class frmAddLessMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Floating pick list created in code and shared by all five formula boxes; its Tag holds
        /// the text box that opened it, so a pick goes back to the right box.
        /// </summary>
        DataGridView grd = new DataGridView();
        protected AddLessMstService AddLessmstService = new AddLessMstService();
        /// <summary>
        /// Holds Module, AddLessId and RecordNo for every record; it feeds the view list and maps a
        /// record id to its navigator record number.
        /// </summary>
        protected DataTable TblAddLessMst = new DataTable();

        /// <summary>
        /// Id of the record FilterAddLessMst loads next; 0 means take the last row of
        /// TblAddLessMst.
        /// </summary>
        protected int nSearchId { get; set; }

        protected AddLessMst AddLessmst = new AddLessMst();

        public frmAddLessMst()
        {
            this.lEntityCore = true;
            InitializeComponent();


        }

        private void frmAddLessMst_Load(object sender, EventArgs e)
        {
            // Wired here rather than in the designer because grd is built in code, not on the
            // design surface.
            grd.LostFocus += new System.EventHandler(grd_LostFocus);
            grd.KeyDown += new System.Windows.Forms.KeyEventHandler(grd_KeyDown);
            // These names become the pick list rows; choosing one inserts it wrapped in '#' into a
            // formula.
            List<string> lstFldNames = new List<string>();
            lstFldNames.Add("ColAdjAmt");
            lstFldNames.Add("ColTGAmt");
            lstFldNames.Add("ColNetOsAmt");
            lstFldNames.Add("ColFld1Perc");
            lstFldNames.Add("ColFld1Amount");
            lstFldNames.Add("ColFld2Perc");
            lstFldNames.Add("ColFld2Amount");
            lstFldNames.Add("ColFld3Perc");
            lstFldNames.Add("ColFld3Amount");
            lstFldNames.Add("ColFld4Perc");
            lstFldNames.Add("ColFld4Amount");
            lstFldNames.Add("ColFld5Perc");
            lstFldNames.Add("ColFld5Amount");


            // The only column, so Cells[0] in grd_KeyDown is always this one.
            grd.Columns.Add("FieldName", "FieldName");

            int i = 0;
            foreach (string stritem in lstFldNames)
            {
                // AllowUserToAddRows is still on at this point, so Rows.Add places each row before
                // the trailing blank row and index i is the row just added.
                grd.Rows.Add();
                grd.Rows[i].Cells["FieldName"].Value = stritem;
                i++;
            }

            // Turning off user row adding removes the trailing blank row, leaving exactly the
            // thirteen names.
            grd.AllowUserToAddRows = grd.AllowUserToDeleteRows = grd.AllowUserToOrderColumns = grd.AllowUserToResizeColumns = grd.AllowUserToResizeRows = false;
            grd.ReadOnly = true;
            grd.ColumnHeadersVisible = grd.RowHeadersVisible = false;
            grd.BackgroundColor = Color.Linen;
            grd.Width = 125;
            grd.Height = 250;
            // Stays hidden until F2 in a formula box shows it.
            grd.Visible = false;
            Controls.Add(grd);
            // Records are seeded automatically and never added or deleted here, so these buttons
            // are hidden; the same five are hidden again after cancel and after view.
            this.bindingNavigator.Items["btnAdd"].Visible = false;
            this.bindingNavigator.Items["btnDelete"].Visible = false;
            this.bindingNavigator.Items["btnView"].Visible = false;
            this.bindingNavigator.Items["btnPrint"].Visible = false;
            this.bindingNavigator.Items["btnPrinting"].Visible = false;
            btnImport.Enabled = true;

        }

        /// <summary>
        /// Enter hides the list and inserts the chosen name at the caret of the box in Tag; e.g.
        /// text "A+" with caret at 2 and ColTGAmt picked gives "A+#ColTGAmt#".
        /// </summary>
        private void grd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DataGridView DG = (DataGridView)sender;
                DG.Visible = false;
                if (grd.Tag != null)
                {
                    TextBox T1 = (TextBox)grd.Tag;
                    T1.Text = T1.Text.Insert(T1.SelectionStart, "#" + grd.CurrentRow.Cells[0].Value.Tostring() + "#");
                    T1.Focus();
                }
            }
        }


        /// <summary>
        /// Any move of focus away dismisses the list without inserting anything.
        /// </summary>
        private void grd_LostFocus(object sender, EventArgs e)
        {
            DataGridView DG = (DataGridView)sender;
            DG.Visible = false;
        }

        private async void frmAddLessMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            List<string> lstmodule = new List<string>();
            lstmodule.Add("Payment");
            lstmodule.Add("Receipt");
            lstmodule.Add("JV");

            foreach (string strmodule in lstmodule)
            {
                cboModule.Items.Add(strmodule);
            }

            // All rows are read once and the context is disposed before any Create call, so the
            // checks below work on that single snapshot.
            AddLessMstContext context = new AddLessMstContext(GlobalVars.connectionString);
            var dialogs = context.AddLessMst.ToList();
            context.Dispose();
            // An empty table gets all three modules; otherwise only a module with no row is
            // created, so each module ends with at least one record, while existing duplicates are
            // left as they are.
            if (dialogs == null || dialogs.Count == 0)
            {
                AddLessmst = new AddLessMst();
                AddLessmst.Module = "Payment";
                AddLessmstService.Create(AddLessmst);

                AddLessmst = new AddLessMst();
                AddLessmst.Module = "Receipt";
                AddLessmstService.Create(AddLessmst);

                AddLessmst = new AddLessMst();
                AddLessmst.Module = "JV";
                AddLessmstService.Create(AddLessmst);

            }
            else
            {
                List<AddLessMst> lstpaymentmodule = dialogs.Where(p => p.Module == "Payment").ToList();
                if (lstpaymentmodule == null || lstpaymentmodule.Count == 0)
                {
                    AddLessmst = new AddLessMst();
                    AddLessmst.Module = "Payment";
                    AddLessmstService.Create(AddLessmst);
                }

                List<AddLessMst> lstreceiptmodule = dialogs.Where(p => p.Module == "Receipt").ToList();
                if (lstreceiptmodule == null || lstreceiptmodule.Count == 0)
                {
                    AddLessmst = new AddLessMst();
                    AddLessmst.Module = "Receipt";
                    AddLessmstService.Create(AddLessmst);
                }

                List<AddLessMst> lstJVmodule = dialogs.Where(p => p.Module == "JV").ToList();
                if (lstJVmodule == null || lstJVmodule.Count == 0)
                {
                    AddLessmst = new AddLessMst();
                    AddLessmst.Module = "JV";
                    AddLessmstService.Create(AddLessmst);
                }

            }
            // Must run after seeding so new records appear in the table; it picks the last row by
            // Module order (JV, Payment, Receipt sorts to Receipt), which FilterAddLessMst then
            // loads.
            FillViewTable();
            await FilterAddLessMst();

        }

        private void FillViewTable()
        {
            // RecordNo is the 1-based position in Module order and becomes the navigator's record
            // number.
            string strsql = "Select isnull(AddLessMst.Module,'') Module,isnull(AddLessMst.AddLessId,0) AddLessId, ";
            strsql += "ROW_NUMBER() OVER (ORDER BY AddLessMst.Module) RecordNo From " + GlobalVars.gCurDatabase + ".dbo.AddLessMst  Order By isnull(AddLessMst.Module,'')";
            BaseClass.FillTable(TblAddLessMst, strsql);
            // Index of the last row, -1 when the table is empty.
            int nRows = TblAddLessMst.Rows.Count - 1;
            if (nRows > -1)
            {
                nSearchId = TblAddLessMst.Rows[nRows]["AddLessId"].ToInt32();
            }
            else
            {
                nSearchId = 0;
            }
        }

        protected async Task FilterAddLessMst()
        {

            // Without an explicit id, fall back to the last listed record and take its record
            // number too.
            if (nSearchId == 0)
            {
                int nRows = TblAddLessMst.Rows.Count - 1;
                if (nRows > -1)
                {
                    nSearchId = TblAddLessMst.Rows[nRows]["AddLessId"].ToInt32();
                    if (TblAddLessMst.Columns["RecordNo"] != null)
                    {
                        nRecordNo = TblAddLessMst.Rows[nRows]["RecordNo"].ToInt32();
                    }
                }
            }
            if (nSearchId > 0)
            {
                AddLessmst = await AddLessmstService.Details(nSearchId);

                // The filter is used only to find this id's RecordNo and is cleared at once, so
                // the view list later sees the whole table.
                TblAddLessMst.DefaultView.RowFilter = "AddLessId = " + nSearchId.ToString();
                if (TblAddLessMst.DefaultView.Count > 0)
                {
                    nRecordNo = ((DataRowView)TblAddLessMst.DefaultView[0])["RecordNo"].ToInt32();
                }
                TblAddLessMst.DefaultView.RowFilter = null;
            }
            // A missing entity or no id still binds a blank object, so the controls always have a
            // data source.
            if (AddLessmst == null || nSearchId < 1)
            {
                AddLessmst = new AddLessMst();
            }
            // The binding source is pointed at the freshly loaded object and the navigator rebound
            // to it, so every bound control shows that record.
            bindingSource.Position = -1;
            bindingSource.DataSource = AddLessmst;
            bindingNavigator.BindingSource = bindingSource;

        }

        /// <summary>
        /// Re-hides the same buttons hidden at load, so cancelling leaves the toolbar as load left
        /// it.
        /// </summary>
        private void frmAddLessMst_CancelAfter_Click(object sender, CancelEventArgs e)
        {
            this.bindingNavigator.Items["btnAdd"].Visible = false;
            this.bindingNavigator.Items["btnDelete"].Visible = false;
            this.bindingNavigator.Items["btnView"].Visible = false;
            this.bindingNavigator.Items["btnPrint"].Visible = false;
            this.bindingNavigator.Items["btnPrinting"].Visible = false;
        }

        /// <summary>
        /// Once editing starts, import and module choice are locked so the record being edited
        /// keeps its module.
        /// </summary>
        private void frmAddLessMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            btnImport.Enabled = false;
            this.cboModule.Enabled = false;
        }

        private void cboFld2AccId_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared by all five formula boxes: Enter in the field 5 box jumps to Save, Enter
        /// elsewhere does nothing here, and F2 opens the field list over the box that sent it.
        /// </summary>
        private void txtFld5Formula_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox M1 = (TextBox)sender;
            if (e.KeyCode == Keys.Return && M1.Name.Contains("Fld5"))
            {
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
                return;
            }

            if (e.KeyCode == Keys.F2)
            {
                // Both the box and grd are direct children of the form, so copying Top and Left
                // lays the list over the box.
                grd.Top = M1.Top;
                grd.Left = M1.Left;
                grd.Visible = true;
                grd.BringToFront();
                grd.Tag = M1;
                grd.Focus();
                return;
            }

        }

        /// <summary>
        /// Shared by all Visible boxes: Space flips Y to N; any other content, including empty,
        /// becomes Y.
        /// </summary>
        private void txtFld1Visible_KeyDown_1(object sender, KeyEventArgs e)
        {
            TextBox M1 = (TextBox)sender;
            if (e.KeyCode == Keys.Space)
            {
                if (M1.Text.Trim() == "Y")
                {
                    M1.Text = "N";
                }
                else
                {
                    M1.Text = "Y";
                }
            }
        }

        /// <summary>
        /// Blocks every typed character except space; with MaxLength 1 and the box already holding
        /// the toggled letter, the space adds nothing.
        /// </summary>
        private void txtFld1Visible_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != ' ')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shared by all Sign boxes: Space flips "-" to "+"; any other content, including empty,
        /// becomes "-".
        /// </summary>
        private void txtFld1AdLsSign_KeyDown_1(object sender, KeyEventArgs e)
        {
            TextBox M1 = (TextBox)sender;
            if (e.KeyCode == Keys.Space)
            {
                if (M1.Text.Trim() == "-")
                {
                    M1.Text = "+";
                }
                else
                {
                    M1.Text = "-";
                }
            }
        }

        /// <summary>
        /// Same typing block as the Visible boxes: only space passes, and MaxLength 1 keeps it from
        /// being added.
        /// </summary>
        private void txtFld1AdLsSign_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != ' ')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// A field with a caption must have an account; the fields are checked in order and the
        /// first one whose selected value converts to 0 cancels the save, e.g. caption "TDS" with
        /// no account chosen.
        /// </summary>
        private void frmAddLessMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            bool lSave = true;
            if (txtFld1Caption.Text.Trim() != "" && cboFld1AccId.SelectedValue.ToInt32() == 0)
            {
                lSave = false;
            }
            else if (txtFld2Caption.Text.Trim() != "" && cboFld2AccId.SelectedValue.ToInt32() == 0)
            {
                lSave = false;
            }
            else if (txtFld3Caption.Text.Trim() != "" && cboFld3AccId.SelectedValue.ToInt32() == 0)
            {
                lSave = false;
            }
            else if (txtFld4Caption.Text.Trim() != "" && cboFld4AccId.SelectedValue.ToInt32() == 0)
            {
                lSave = false;
            }
            else if (txtFld5Caption.Text.Trim() != "" && cboFld5AccId.SelectedValue.ToInt32() == 0)
            {
                lSave = false;
            }
            if (lSave == false)
            {
                MessageBox.Show("Invalid Account", "Alert Box");
                e.Cancel = true;
                return;
            }

        }

        /// <summary>
        /// When the text is cleared, the selection is reset and Fld1AccId on the bound entity is
        /// set to null directly; the next four handlers do the same for fields 2 to 5.
        /// </summary>
        private void cboFld1AccId_Validated(object sender, EventArgs e)
        {
            if (cboFld1AccId.Text.Trim() == "")
            {
                cboFld1AccId.SelectedIndex = -1;
                if (bindingSource.Current != null)
                {
                    ((AddLessMst)bindingSource.Current).Fld1AccId = null;
                }

            }
        }

        private void cboFld2AccId_Validated(object sender, EventArgs e)
        {
            if (cboFld2AccId.Text.Trim() == "")
            {
                cboFld2AccId.SelectedIndex = -1;
                if (bindingSource.Current != null)
                {
                    ((AddLessMst)bindingSource.Current).Fld2AccId = null;
                }
            }
        }

        private void cboFld3AccId_Validated(object sender, EventArgs e)
        {
            if (cboFld3AccId.Text.Trim() == "")
            {
                cboFld3AccId.SelectedIndex = -1;
                if (bindingSource.Current != null)
                {
                    ((AddLessMst)bindingSource.Current).Fld3AccId = null;
                }
            }
        }

        private void cboFld4AccId_Validated(object sender, EventArgs e)
        {
            if (cboFld4AccId.Text.Trim() == "")
            {
                cboFld4AccId.SelectedIndex = -1;
                if (bindingSource.Current != null)
                {
                    ((AddLessMst)bindingSource.Current).Fld4AccId = null;
                }
            }
        }

        private void cboFld5AccId_Validated(object sender, EventArgs e)
        {
            if (cboFld5AccId.Text.Trim() == "")
            {
                cboFld5AccId.SelectedIndex = -1;
                if (bindingSource.Current != null)
                {
                    ((AddLessMst)bindingSource.Current).Fld5AccId = null;
                }

            }

        }

        /// <summary>
        /// Lets the user pick another company, reads the first row for the current module from that
        /// company's database, and copies its numeric and string columns into the record on screen.
        /// </summary>
        private async void btnImport_Click(object sender, EventArgs e)
        {

            List<string> lstFlds = new List<string>();
            lstFlds.Add("CompName, 100, Company Name");
            lstFlds.Add("FromDate, 100, From Date");
            lstFlds.Add("ToDate, 100, To Date");

            frmSearchList frmlist = new frmSearchList();
            frmlist.LinkControl = btnImport;
            frmlist.DisplayFields = lstFlds;
            frmlist.RefreshData = false;
            frmlist.Width = 370;
            frmlist.SQLQuery = "Select isnull(CompMst.CompName,'') CompName,convert(varchar(10),CompMst.FromDate,3) FromDate, ";
            frmlist.SQLQuery += "convert(varchar(10),CompMst.ToDate,3) ToDate,isnull(CompMst.DbName,'') DbName, ";
            // The current company is excluded, so the import cannot read from the open database.
            frmlist.SQLQuery += "isnull(CompMst.CompId,0) CompId From " + GlobalVars.gComDatabase + ".dbo.CompMst  Where isnull(CompId,0) <> " + GlobalVars.gnCompId.ToString() + " Order By isnull(CompMst.CompName,'')";

            frmlist.ShowDialog();
            if (frmlist.Result != null && frmlist.Result.Count > 0)
            {
                // DbName of the chosen company becomes the database prefix of the read query.
                string strProcessDb = frmlist.Result[0]["DbName"].Tostring().Trim();

                using (DataTable Tbladdless = new DataTable())
                {
                    // Only one row is read, matching the module shown in cboModule; if there are
                    // several, the query decides which.
                    string sqlstr = "Select top 1 * from " + strProcessDb + ".dbo.AddLessMst where isnull(Module,'') = " + BaseClass.v2c(cboModule.Text, "C");
                    BaseClass.FillTable(Tbladdless, sqlstr);
                    string stradd = "";
                    if (Tbladdless.Rows.Count > 0)
                    {

                        foreach (DataColumn dc in Tbladdless.Columns)
                        {
                            // The key and module are never copied, and columns that are not
                            // double, int or string are skipped entirely.
                            if (!(dc.ColumnName.ToUpper() == "ADDLESSID" || dc.ColumnName.ToUpper() == "MODULE"))
                            {
                                if (dc.DataType == typeof(double) || dc.DataType == typeof(int))
                                {
                                    if (stradd.Trim() != "")
                                    {
                                        stradd += ",";
                                    }
                                    // Numbers are written as plain literals, e.g. "Fld1Perc =
                                    // 2.5", with commas separating the pairs.
                                    stradd +=dc.ColumnName + " = " + Tbladdless.Rows[0][dc.ColumnName].ToDouble().ToString();
                                }
                                else if (dc.DataType == typeof(string))
                                {
                                    if (stradd.Trim() != "")
                                    {
                                        stradd += ",";
                                    }
                                    // String values are formatted by BaseClass.v2c in "C" mode,
                                    // the same call that builds the module filter above.
                                    stradd +=dc.ColumnName + " = " + BaseClass.v2c(Tbladdless.Rows[0][dc.ColumnName].Tostring(), "C");
                                }
                            }
                        }
                    }
                    // When no row was found or no column qualified, nothing is updated and no
                    // message appears.
                    if (stradd.Trim() != "")
                    {
                        // The update targets the record bound on screen, not the module chosen in
                        // the search list. The bound entity is reloaded after the update, so the
                        // screen shows the imported values.
                        int addlessid = ((AddLessMst)bindingSource.Current).AddLessId.ToInt32();
                        string UpdtStr = "Update " + GlobalVars.gCurDatabase + $".dbo.AddLessMst Set {stradd} Where isnull(AddLessMst.AddLessId,0) = " + addlessid.ToString();
                        BaseClass.ExecuteSQL(UpdtStr);
                        nSearchId = addlessid;
                        await FilterAddLessMst();
                        MessageBox.Show("Import Data completed", "Alert Message!");
                    }

                }

            }
        }

        #region "Main Code"
        /// <summary>
        /// Opens the selection list over TblAddLessMst and reloads whichever record is chosen; a
        /// null sender returns before anything is shown.
        /// </summary>
        private async void frmAddLessMst_View_Click(object sender, CancelEventArgs e)
        {
            if (sender == null)
            {
                return;
            }
            string strcaption = "";
            string strformName = this.Name;
            string strFilterCondition = "";
            string stringToolStripButton = ((ToolStripButton)sender).Name;
            char cType = '\0';
            frmSelectionList F = new frmSelectionList(strcaption, strformName, strFilterCondition, stringToolStripButton, null, cType, new Point(), null, TblAddLessMst, null, "");
            F.ShowDialog();
            // When the list closes without a choice, nSearchId is unchanged and the current record
            // is simply reloaded.
            if (F.Result != null && F.Result.Count > 0)
            {
                nSearchId = F.Result[0]["AddLessId"].ToInt32();
                if (TblAddLessMst.Columns["RecordNo"] != null)
                {
                    nRecordNo = F.Result[0]["RecordNo"].ToInt32();
                }
            }
            await FilterAddLessMst();
            // Focus goes to Edit, and the buttons hidden at load are hidden again.
            this.bindingNavigator.Focus();
            this.bindingNavigator.Items["btnEdit"].Select();
            this.bindingNavigator.Items["btnAdd"].Visible = false;
            this.bindingNavigator.Items["btnDelete"].Visible = false;
            this.bindingNavigator.Items["btnView"].Visible = false;
            this.bindingNavigator.Items["btnPrint"].Visible = false;
            this.bindingNavigator.Items["btnPrinting"].Visible = false;
        }

        /// <summary>
        /// Stamps the creating or modifying user according to the base form's mode, then saves
        /// through the service only when the record already has an id.
        /// </summary>
        private async void FrmAddLessMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if (AddLessmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                AddLessmst.CrtBy = GlobalVars.gnUserID;
            }
            else if (AddLessmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                AddLessmst.MdfBy = GlobalVars.gnUserID;
            }
            if (AddLessmst.AddLessId != 0)
            {
                AddLessmstService.Edit(AddLessmst);
                // Keeps the saved record as the one FilterAddLessMst reloads.
                nSearchId = AddLessmst.AddLessId.ToInt32();
            }

            await FilterAddLessMst();

        }

        private void FrmAddLessMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            // Deleting is always refused, so module records cannot be removed from this screen.
            e.Cancel = true;
        }

        private void FrmAddLessMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
            // Inserting is always refused; new records come only from the seeding in
            // frmAddLessMst_OnLoadNav.
            e.Cancel = true;
        }

        #endregion

        private void FrmAddLessMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
        }
    }
}
