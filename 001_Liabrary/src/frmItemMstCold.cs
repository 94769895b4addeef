/*
 * Maintains the item master of the current database against a shared company database. It looks up
 * items in GlobalVars.gComDatabase and links them into GlobalVars.gCurDatabase. FillViewTable
 * builds TblItemMst, the numbered list of items present in both, and FilterItemMst loads one item
 * through ItemmstService and binds it and its ItemDet rows to the controls and grid. The navigator
 * handlers (insert, edit, view, save, delete) move nSearchId and nRecordNo and then call
 * FilterItemMst again, and each handler first returns if the navigator's Save or Cancel button is
 * checked. When the form is opened from a combo, it starts a new record with the combo's text,
 * refills that combo after saving and closes. Two bulk paths sit beside this: a CSV import that
 * creates or links items and their masters, and an upload that inserts chosen items into a MySQL
 * database through the connection string built in Load.
 */
using Liabrary.Models.Services;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Liabrary
{
    public partial class frmItemMstCold : frmNavigation
    {
        /// <summary>
        /// At most one of these three caller controls is set, by the matching constructor. When one
        /// is non-null, load starts a new record carrying the control's text, and save refills that
        /// control and closes the form.
        /// </summary>
        ZalverioCombo combo = null;
        ZalverioComboColumn gridcombo = null;
        ZalverioMultiCombo MultiCombo = null;
        /// <summary>
        /// Rows of the web item table whose ItemId matches the item being uploaded. An empty result
        /// is what lets an item into the insert statement.
        /// </summary>
        private DataRow[] DataDR;
        /// <summary>
        /// Item to show. Zero means take the last row of TblItemMst, -1 means start a blank record,
        /// and a positive value is loaded through ItemmstService.Details.
        /// </summary>
        protected int nSearchId { get; set; }
        /// <summary>
        /// Chained to bindingSource with DataMember "ItemDet", so the grid always shows the detail
        /// list of whichever ItemMst is current.
        /// </summary>
        private BindingSource bindingSourceDet = new BindingSource();
        /// <summary>
        /// The record bound to the form. FilterItemMst replaces it, and the CSV import also
        /// reassigns it for each new row it creates.
        /// </summary>
        protected Models.ItemMst.ItemMst Itemmst = new Models.ItemMst.ItemMst();
        protected Models.ItemMst.ItemDet Itemdet = new Models.ItemMst.ItemDet();
        protected Models.Services.ItemMstService ItemmstService = new Models.Services.ItemMstService();
        /// <summary>
        /// Items present in both databases, ordered by name, each with a RecordNo from 1 to the row
        /// count. Navigation finds neighbouring items by RecordNo, not by row index.
        /// </summary>
        protected DataTable TblItemMst = new DataTable();
        /// <summary>
        /// Set once in frmItemMst_Load and read by FillTablePHPSwift and ExecutePHPSwift; both need
        /// Load to have run first.
        /// </summary>
        private string connString = "";

        #region FORM EVENTS

        /// <summary>
        /// Each constructor sets the base flags lEntityCore and lIsMaster before the designer
        /// controls are built.
        /// </summary>
        public frmItemMstCold()
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
        }

        /// <summary>
        /// Remembers the calling combo so that load starts a new item with its text and save
        /// refills it.
        /// </summary>
        public frmItemMstCold(ZalverioCombo COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            combo = COMBO;
        }

        /// <summary>
        /// Same as the combo constructor, for a multi-column combo.
        /// </summary>
        public frmItemMstCold(ZalverioMultiCombo MULTICOMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            MultiCombo = MULTICOMBO;
        }

        /// <summary>
        /// For a grid combo column, whose typed text is read from its Tag rather than from Text.
        /// </summary>
        public frmItemMstCold(ZalverioComboColumn COMBO)
        {
            lEntityCore = lIsMaster = true;
            InitializeComponent();
            gridcombo = COMBO;
        }
        /// <summary>
        /// AutoGenerateColumns is turned off so the grid shows only the designer columns, which
        /// bind by DataPropertyName to ItemDet fields. The list must be filled before
        /// FilterItemMst, because FilterItemMst falls back on its last row.
        /// </summary>
        private async void frmItemMst_OnLoadNav(EventArgs e)
        {
            grdItemDet.AutoGenerateColumns = false;
            FillViewTable();
            await FilterItemMst();
            //*** For to add New Item directly for ZalverioCombo 
            if (combo != null)
            {
                // The name is written only after the insert is raised, so it goes onto the record
                // that insert leaves current and is not wiped by it.
                this.RaiseInsert_Click();
                ((Models.ItemMst.ItemMst)bindingSource.Current).ItemName = combo.Text;
                cboItemName.Text = combo.Text;
                cboItemName.Focus();
            }
            if (MultiCombo != null)
            {
                this.RaiseInsert_Click();
                ((Models.ItemMst.ItemMst)bindingSource.Current).ItemName = MultiCombo.Text;
                cboItemName.Text = MultiCombo.Text;
                cboItemName.Focus();
            }
            if (gridcombo != null)
            {
                // A grid column carries its text in Tag. Only the bound record is set here;
                // frmItemMst_Load copies the text into cboItemName.
                this.RaiseInsert_Click();
                ((Models.ItemMst.ItemMst)bindingSource.Current).ItemName = gridcombo.Tag.ToString();
            }
        }
        /// <summary>
        /// When opened from a combo, the name field is filled with the trimmed, upper-cased text. A
        /// Tab keystroke is then queued so focus moves on as if the user had tabbed out of the
        /// field.
        /// </summary>
        private void frmItemMst_Load(object sender, EventArgs e)
        {
            if (gridcombo != null || combo != null || MultiCombo != null)
            {
                if (combo != null) { cboItemName.Text = combo.Text.Tostring().Trim().ToUpper(); }
                else if (MultiCombo != null) { cboItemName.Text = MultiCombo.Text.Tostring().Trim().ToUpper(); }
                else if (gridcombo != null) { cboItemName.Text = gridcombo.Tag.Tostring().Trim().ToUpper(); }
                SendKeys.Send("{Tab}");
            }

            // Group and subgroup selections are cleared in Add mode so a new item does not inherit
            // the previous selection.
            if (nAddEditMode == (int)AddEditMode.Add) { cboItemGrpID.SelectedIndex = cboItemSubGrpID.SelectedIndex = -1; }
            btnImport.Enabled = true;
            // Builds the MySQL connection string for the web server. The user and password come
            // from FileManagement.GetXMLValue. SSL is required, pooling is off, and zero dates are
            // converted instead of raising an error when read.
            MySqlConnectionStringBuilder Builder = new MySqlConnectionStringBuilder();
            Builder.Server = FileManagement.WebServer;
            Builder.Port = 3306;
            Builder.UserID = FileManagement.GetXMLValue("SHOPUSER");
            Builder.Password = FileManagement.GetXMLValue("SHOPPASSWORD");
            Builder.Database = "shop_web";
            Builder.SslMode = MySqlSslMode.Required;
            Builder.Pooling = false;
            Builder.ConvertZeroDateTime = true;
            connString = Builder.ToString();
        }
        /// <summary>
        /// The query lists items from the common database whose ItemId also exists in the current
        /// database. ROW_NUMBER numbers them by name, for example three items A, B, C get RecordNo
        /// 1, 2, 3.
        /// </summary>
        private void FillViewTable()
        {
            string cSql = "Select isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,0) ItemCode,isnull(ItemMst.ItemId,0) ItemId,isnull(ItemMst.Mrp,0) Mrp, isnull(ItemMst.SaleRate,0) SaleRate,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, ROW_NUMBER() OVER (ORDER BY ItemMst.ItemName) RecordNo " +
                          "From " + GlobalVars.gComDatabase + ".dbo.ItemMst " +
                          " left join " + GlobalVars.gComDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                          "where isnull(ItemMst.ItemId,0) In ( select isnull(ItemId,0) from " + GlobalVars.gCurDatabase + ".dbo.ItemMst) " +
                          "Order By isnull(ItemMst.ItemName,'')";

            // nSearchId is left on the last listed item, or 0 when nothing is listed. Callers that
            // call this after a save or delete therefore lose any nSearchId they set earlier.
            BaseClass.FillTable(TblItemMst, cSql);
            // Index of the last row; -1 when the table is empty, for example 3 rows give 2.
            int nCount = TblItemMst.Rows.Count - 1;
            if (nCount > -1)
            {
                nSearchId = TblItemMst.Rows[nCount]["ItemId"].ToInt32();
            }
            else { nSearchId = 0; }
        }
        /// <summary>
        /// Resolves nSearchId to an item and rebinds everything. Zero falls back to the last listed
        /// row and takes its RecordNo too. A positive id is loaded through the service and its
        /// RecordNo is found in TblItemMst. Anything else, or an id the service returns null for,
        /// yields a blank item with one empty detail row.
        /// </summary>
        protected async Task FilterItemMst()
        {
            if (nSearchId == 0)
            {
                int nCount = TblItemMst.Rows.Count - 1;
                if (nCount > -1)
                {
                    nSearchId = TblItemMst.Rows[nCount]["ItemId"].ToInt32();
                    // RecordNo is copied only when the column exists, so nRecordNo stays unchanged
                    // for a table without it.
                    if (TblItemMst.Columns["RecordNo"] != null) { nRecordNo = TblItemMst.Rows[nCount]["RecordNo"].ToInt32(); }
                }
            }
            //***** For "-1" Record is already inserted .so Skip Below one and Refresh
            //*****  To Get Added Item To View Item Name in control
            if (nSearchId > 0)
            {
                Itemmst = await ItemmstService.Details(nSearchId);
                // RowFilter is used here only as a lookup by ItemId. It is reset to null right
                // after, because navigation and the selection list read the same DefaultView.
                TblItemMst.DefaultView.RowFilter = "ItemId = " + nSearchId.ToString();
                if (TblItemMst.DefaultView.Count > 0)
                {
                    // Keeps nRecordNo in step with the loaded item, so the next or previous
                    // buttons move from here. An item not in the list leaves nRecordNo unchanged.
                    nRecordNo = TblItemMst.DefaultView[0]["RecordNo"].ToInt32();
                    if (bindingSource.Current != null) { cboItemName.Text = TblItemMst.DefaultView[0]["ItemName"].Tostring(); }
                }
                TblItemMst.DefaultView.RowFilter = null;
                // The name shown finally comes from the loaded record itself, even when the list
                // lookup above found no row.
                cboItemName.Text = (Itemmst?.ItemName).Tostring().Trim();
            }

            // Covers the -1 set by insert, a 0 still left on an empty list, and an id the service
            // did not find. The single empty ItemDet gives the grid one row to type into.
            if (Itemmst == null || nSearchId < 1)
            {
                Itemmst = new Models.ItemMst.ItemMst();
                Itemdet = new Models.ItemMst.ItemDet();
                Itemmst.ItemDet.Add(Itemdet);
            }
            // DataSource is one ItemMst object, so bindingSource holds just that item. The detail
            // source follows its ItemDet list through DataMember, and the grid binds to the detail
            // source.
            bindingSource.Position = -1;
            bindingSource.DataSource = Itemmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "ItemDet";
            grdItemDet.DataSource = bindingSourceDet;
        }
        /// <summary>
        /// Stamps the user id as creator in Add mode or modifier in Edit mode. It then edits or
        /// creates the item, reloads the list and repositions on the saved ItemId with SetRecordNo.
        /// If a combo opened the form, the combo is refilled and the form closed.
        /// </summary>
        private void frmItemMst_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Itemmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                Itemmst.CrtBy = GlobalVars.gnUserID;
            }
            else if (Itemmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                Itemmst.MdfBy = GlobalVars.gnUserID;
            }
            // Create or edit is chosen by ItemId, not by nAddEditMode. A record with a non-zero id
            // is edited even if the mode says Add.
            if (Itemmst.ItemId != 0)
            {
                ItemmstService.Edit(Itemmst);
            }
            else
            {
                ItemmstService.Create(Itemmst);
                // nSearchId takes the ItemId held on the record after Create, so later loads find
                // the new item.
                nSearchId = Itemmst.ItemId.ToInt32();
            }
            FillViewTable();
            // Must come after FillViewTable, because the saved item's RecordNo only exists in the
            // reloaded list.
            SetRecordNo(TblItemMst, "ItemId", Itemmst.ItemId.ToInt32());
            // The position of the non-null argument in FillCombo selects which kind of control is
            // refilled: plain combo first, grid column second, multi-column combo fourth.
            UnitOfWork _unitWork = new UnitOfWork();
            if (combo != null)
            {
                _unitWork.FillCombo(combo, null, null, null, null);
                Close();
            }
            if (MultiCombo != null)
            {
                _unitWork.FillCombo(null, null, null, MultiCombo, null);
                Close();
            }
            if (gridcombo != null)
            {
                _unitWork.FillCombo(null, gridcombo, null, null, null);
                Close();
            }
            // Close does not end this method, so this dialog opens after every save, including
            // saves that closed the form above.
            frmImportMasters Fm = new frmImportMasters("L");
            Fm.ShowDialog();

        }
        /// <summary>
        /// Starts a new item. nSearchId -1 makes FilterItemMst bind a blank record. The tax
        /// percentage boxes are locked because they are filled from the Vat and GST combos. The
        /// name combo is reloaded with items that exist in the common database but not yet in the
        /// current one, so the user can pick one to bring across or type a new name.
        /// </summary>
        private async void frmItemMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }

            nSearchId = -1;
            await FilterItemMst();
            TextVatPer.Enabled = TextCessPer.Enabled = false;
            TextSGSTPer.Enabled = TextCGSTPer.Enabled = TextIGSTPer.Enabled = false;
            cboItemGrpID.SelectedIndex = cboItemSubGrpID.SelectedIndex = -1;
            DataTable Tbl = new DataTable();
            string cSql = "select isnull(ItemMst.ItemName,'') ItemName,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, isnull(ItemMst.ItemId,0) ItemId " +
                          "from " + GlobalVars.gComDatabase + ".dbo.ItemMst " +
                          " left join " + GlobalVars.gComDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                          "where isnull(ItemMst.ItemId,0) Not In ( select isnull(ItemMst.ItemId,0) From  " + GlobalVars.gCurDatabase + ".dbo.ItemMst)";
            // Replaces the designer query's result with the same set of not-yet-linked items, read
            // through the dbo schema names used elsewhere in this form.
            BaseClass.FillTable(Tbl, cSql);
            cboItemName.DataSource = Tbl;
            cboItemName.DisplayMember = "ItemName";
            cboItemName.ValueMember = "ItemName";
            // Index -1 leaves the name box empty, so nothing is chosen until the user types or
            // picks.
            cboItemName.SelectedIndex = -1;
            cboItemName.Focus();
            // Import stays disabled while adding or editing; only frmItemMst_Load turns it back
            // on.
            btnImport.Enabled = false;
        }
        /// <summary>
        /// The tag on btnView names a move: MASTER-0 first, MASTER-1 previous, MASTER-2 next,
        /// MASTER-3 last. Any other non-empty tag re-resolves the current nRecordNo. A null sender
        /// takes the same branch. With an empty tag and a real sender, a selection list over
        /// TblItemMst lets the user pick an item.
        /// </summary>
        private async void frmItemMst_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string Search = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (sender == null || Search != "")
            {
                // When ParamCombo is set, the id is read from its third item and the navigation
                // tags are not consulted.
                if (ParamCombo != null)
                    nSearchId = ParamCombo.Items[2].ToInt32();
                else if (Search.Trim().ToUpper() == "MASTER-0")
                {
                    nRecordNo = 1;
                    // RecordNo starts at 1, so first is always RecordNo 1; an empty list matches
                    // nothing and nSearchId keeps its value.
                    TblItemMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblItemMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblItemMst.DefaultView[0]["ItemId"].ToInt32();
                    }
                    TblItemMst.DefaultView.RowFilter = null;
                }
                else if (Search.Trim().ToUpper() == "MASTER-1")
                {
                    // Example: from RecordNo 3 it goes to 2. From 1 it becomes 0, which matches no
                    // row, so nSearchId keeps its value and the same item is shown again.
                    nRecordNo--;
                    if (nRecordNo < 0) { nRecordNo = 1; }
                    TblItemMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblItemMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblItemMst.DefaultView[0]["ItemId"].ToInt32();
                    }
                    TblItemMst.DefaultView.RowFilter = null;
                }
                else if (Search.Trim().ToUpper() == "MASTER-2")
                {
                    nRecordNo++;
                    // Clamped at the row count. Example with 5 rows: from 5 it becomes 6, is
                    // clamped back to 5, and the last item is shown again.
                    if (nRecordNo > TblItemMst.Rows.Count) { nRecordNo = TblItemMst.Rows.Count; }
                    TblItemMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblItemMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblItemMst.DefaultView[0]["ItemId"].ToInt32();
                    }
                    TblItemMst.DefaultView.RowFilter = null;
                }
                else if (Search.Trim().ToUpper() == "MASTER-3")
                {
                    // The last RecordNo equals the row count because ROW_NUMBER numbers every row
                    // from 1.
                    nRecordNo = TblItemMst.Rows.Count;
                    if (nRecordNo > TblItemMst.Rows.Count) { nRecordNo = TblItemMst.Rows.Count; }
                    TblItemMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblItemMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblItemMst.DefaultView[0].Row["ItemId"].ToInt32();
                    }
                    TblItemMst.DefaultView.RowFilter = null;
                }
                else
                {
                    // This branch looks up the item for the existing nRecordNo without changing
                    // it.
                    TblItemMst.DefaultView.RowFilter = "RecordNo = " + nRecordNo.ToString();
                    if (TblItemMst.DefaultView.Count > 0)
                    {
                        nSearchId = TblItemMst.DefaultView[0].Row["ItemId"].ToInt32();
                    }
                }
            }
            else
            {
                //__ This block is worked when only parent called and click view
                frmSelectionList oSelectionList;
                // TblItemMst is handed to the list as its data, so a returned row carries both
                // ItemId and RecordNo.
                oSelectionList = new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, null, (char)0, new Point(), null, TblItemMst, null, "");
                oSelectionList.ShowDialog();
                if (oSelectionList.Result != null && oSelectionList.Result.Count > 0)
                {
                    nSearchId = oSelectionList.Result[0]["ItemId"].ToInt32();
                    // RecordNo is taken from the chosen row so that later next and previous moves
                    // start from it.
                    if (TblItemMst.Columns["RecordNo"] != null) { nRecordNo = oSelectionList.Result[0]["RecordNo"].ToInt32(); }

                }
            }
            // One reload serves every branch. Focus then goes to the Edit button so the shown item
            // can be edited next.
            await FilterItemMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();

        }
        private void chkTaxFree_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// In edit mode the tax percentages stay read-only, because the Vat and GST combo handlers
        /// fill them; import is locked too.
        /// </summary>
        private void frmItemMst_EditAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextVatPer.Enabled = TextCessPer.Enabled = false;
            TextSGSTPer.Enabled = TextCGSTPer.Enabled = TextIGSTPer.Enabled = false;
            btnImport.Enabled = false;
        }
        /// <summary>
        /// After confirmation, reads a CSV file with a header row. Each row with a name resolves or
        /// creates its group, subgroup, unit, commodity, VAT and GST masters by name in the common
        /// database, and copies missing ones into the current database. It then creates the item,
        /// or links an existing item of the same name into the current database. The progress form
        /// is shown before the file dialog and disposed at the end.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Are you sure to Import ?", "Update Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {

                frmProgBar oWl = new frmProgBar("Account Import");
                oWl.Show();
                string cSql = "";
                string cSaveFilePath = ""; OpenFileDialog fileopen = new OpenFileDialog();
                fileopen.FileName = Application.StartupPath;
                // A cancelled dialog leaves the path empty; File.Exists is false for it, so
                // nothing is imported.
                if (fileopen.ShowDialog(this) == DialogResult.OK) { cSaveFilePath = fileopen.FileName; }
                if (File.Exists(cSaveFilePath))
                {
                    DataTable Table = BaseClass.GetDataTableFromCsv(cSaveFilePath, true);
                    // All 22 named columns must be present, in any order, or the message below is
                    // shown and the method returns.
                    if (Table.Columns["ItemName"] == null || Table.Columns["Code"] == null || Table.Columns["ItemGrp"] == null || Table.Columns["ItemSubGrp"] == null || Table.Columns["Mrp"] == null || Table.Columns["SalesRate"] == null || Table.Columns["OpPcs"] == null || Table.Columns["PurcRate"] == null || Table.Columns["Vat"] == null || Table.Columns["Unit"] == null || Table.Columns["Commodity"] == null || Table.Columns["HsnCode"] == null || Table.Columns["UQC"] == null || Table.Columns["CashDisc"] == null || Table.Columns["CreditDisc"] == null || Table.Columns["Cut"] == null || Table.Columns["RatePerUnit"] == null || Table.Columns["PackPer"] == null || Table.Columns["PcsPerBox"] == null || Table.Columns["BoxPerCase"] == null || Table.Columns["NetPcs"] == null || Table.Columns["Gst"] == null)
                    { MessageBox.Show("         Excel file Must have Columns in Below Order\n" + "ItemName" + " Commodity " + " HsnCode " + "UQC " + " Code(10) ItemGrp  ItemSubGrp " + " SalesRate " + "    OpPcs " + "   PurcRate " + "   Vat " + " Gst " + " Unit" +
                    "CashDisc " + "CreditDisc " + "Cut " + " RatePerUnit " + "PackPer " + " PcsPerBox "  + "BoxPerCase " + "NetPcs"); return; }

                    // Rows with an empty ItemName are left out of both the loop and the progress
                    // count.
                    Table.DefaultView.RowFilter = "ItemName <> ''";
                    // The progress bar maximum matches the filtered row count, so value i stays in
                    // range as i runs from 1 to TableCount.
                    int TableCount = Table.DefaultView.Count; oWl.progressBar1.Maximum = TableCount;
                    oWl.progressBar1.Value = 0;
                    int i = 0;
                    foreach (DataRowView row in Table.DefaultView)
                    {
                        i++;
                        oWl.progressBar1.Value = i;
                        oWl.lblProgBar.Text = "Import " + i +" Out Of " + TableCount;
                        oWl.Refresh(); oWl.lblProgBar.Refresh();
                        // Names and codes are trimmed and upper-cased, so names that differ only
                        // in case or outer spaces map to the same master or item.
                        string cItemName = row["ItemName"].Tostring().Trim().ToUpper();
                        string cCodeNo = row["Code"].Tostring().Trim().ToUpper();
                        string cHSN = row["HsnCode"].Tostring().Trim().ToUpper();
                        string cItemGrp = row["ItemGrp"].Tostring().Trim().ToUpper();
                        string cItemSubGrp = row["ItemSubGrp"].Tostring().Trim().ToUpper();
                        double nMrp = row["Mrp"].ToDouble();
                        double nSaleRate = row["SalesRate"].ToDouble();
                        double nOpPcs = row["OpPcs"].ToDouble();
                        double nPurcRate = row["PurcRate"].ToDouble();
                        double nVatPer = row["Vat"].ToDouble();
                        double nGstPer = row["Gst"].ToDouble();
                        double nDics = row["CashDisc"].ToDouble();
                        double nCreditDisc = row["CreditDisc"].ToDouble();
                        double nCut = row["Cut"].ToDouble();
                        double nRatePerUnit = row["RatePerUnit"].ToDouble();
                        double nPcsPerBox = row["PcsPerBox"].ToDouble();
                        double nBoxperCase = row["BoxPerCase"].ToDouble();
                        // NetPcs is derived here rather than read, for example 12 pieces per box
                        // times 10 boxes per case gives 120.
                        double nNetPcs = Math.Round(row["PcsPerBox"].ToDouble() * row["BoxPerCase"].ToDouble(), 2);
                        double nPackPer = row["PackPer"].ToDouble();
                        string cUnitName = row["Unit"].Tostring().Trim();
                        string cCommodityName = row["Commodity"].Tostring().Trim();
                        string cUQC = row["UQC"].Tostring().Trim().ToUpper();

                        string cVatName = "";
                        // Only two VAT rates are recognised by exact value: 12.5 gives VAT12 and 4
                        // gives VAT4; every other value, including 0, gives VAT0.
                        if (nVatPer == 12.5) { cVatName = "VAT12"; }
                        else if (nVatPer == 4) { cVatName = "VAT4"; }
                        else { cVatName = "VAT0"; }

                        //// GSTID
                        DateTime pdFDate = GlobalVars.FyStartDate;
                        // The financial-year bounds become the FDate and TDate of any GST master
                        // inserted below.
                        DateTime pdTDate = GlobalVars.FyEndDate;
                        string cGstName = "";
                        double nSGST = 0;
                        double nCGST = 0;
                        // The rate is split evenly into SGST and CGST, for example 18 gives GST18
                        // with 9 and 9, and 5 gives GST5 with 2.5 and 2.5. A rate of 0 or less
                        // leaves the name empty and both halves 0.
                        if (nGstPer > 0)
                        {
                            cGstName = "GST" + nGstPer.ToInt32().ToString();
                            nSGST = Math.Round(nGstPer / 2, 3);
                            nCGST = Math.Round(nGstPer / 2, 3);
                        }

                        // ItemGrpId
                        int ItemGrpId = 0;
                        // Lookup-or-insert loop. If the name exists in the common database, its id
                        // is taken, copied into the current database when missing there, and the
                        // loop ends. Otherwise the name is inserted and the loop repeats, so the
                        // id is read back from the database rather than assumed.
                        while (true)
                        {
                            using (DataTable TblItemGrp = new DataTable())
                            {
                                cSql = "select isnull(ItemGrpId,0) ItemGrpId from " + GlobalVars.gComDatabase + ".dbo.ItemGrpMst Where isnull(ItemGrpName,'') = " + BaseClass.v2c(cItemGrp, "C") + "";
                                BaseClass.FillTable(TblItemGrp, cSql);
                                if (TblItemGrp.Rows.Count > 0)
                                {
                                    ItemGrpId = TblItemGrp.Rows[0]["ItemGrpId"].ToInt32();
                                    using (DataTable TblCurGrp = new DataTable())
                                    {
                                        cSql = "Select isnull(ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst Where isnull(ItemGrpId,0) = " + ItemGrpId + "";
                                        BaseClass.FillTable(TblCurGrp, cSql);
                                        if (TblCurGrp.Rows.Count == 0)
                                        {
                                            // Called only when the id is absent from the current
                                            // database, with the table name, key column and id.
                                            BaseClass.UpdateInCurrent("ItemGrpMst", "ItemGrpId", ItemGrpId);
                                        }
                                        break;
                                    }
                                }
                                else
                                {
                                    cSql = "Insert into " + GlobalVars.gComDatabase + ".dbo.ItemGrpMst(ItemGrpName)" +
                                       "Values(" + BaseClass.v2c(cItemGrp, "C") + ");";
                                    BaseClass.ExecuteSQL(cSql);
                                    // The next pass reads the row just inserted and leaves through
                                    // the found branch.
                                    continue;
                                }
                            }
                        }
                        //ItemSubGrpId
                        int ItemSubGrpId = 0;
                        // Same lookup-or-insert loop for the subgroup name.
                        while (true)
                        {
                            using (DataTable TblItemSubGrp = new DataTable())
                            {
                                cSql = "select isnull(ItemSubGrpId,0) ItemSubGrpId from " + GlobalVars.gComDatabase + ".dbo.ItemSubGrpMst Where isnull(ItemSubGrpName,'') = " + BaseClass.v2c(cItemSubGrp, "C") + "";
                                BaseClass.FillTable(TblItemSubGrp, cSql);
                                if (TblItemSubGrp.Rows.Count > 0)
                                {
                                    ItemSubGrpId = TblItemSubGrp.Rows[0]["ItemSubGrpId"].ToInt32();
                                    using (DataTable TblCurSubGrp = new DataTable())
                                    {
                                        cSql = "Select isnull(ItemSubGrpId,0) ItemSubGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst Where isnull(ItemSubGrpId,0) = " + ItemSubGrpId + "";
                                        BaseClass.FillTable(TblCurSubGrp, cSql);
                                        if (TblCurSubGrp.Rows.Count == 0)
                                        {
                                            BaseClass.UpdateInCurrent("ItemSubGrpMst", "ItemSubGrpId", ItemSubGrpId);
                                        }
                                        break;
                                    }
                                }
                                else
                                {
                                    cSql = "Insert into " + GlobalVars.gComDatabase + ".dbo.ItemSubGrpMst(ItemSubGrpName)" +
                                       "Values(" + BaseClass.v2c(cItemSubGrp, "C") + ");";
                                    BaseClass.ExecuteSQL(cSql);
                                    continue;
                                }
                            }
                        }

                        //// UnitId
                        int UnitId = 0;
                        // Same lookup-or-insert loop for the unit name; it is trimmed but not
                        // upper-cased.
                        while (true)
                        {
                            using (DataTable TblItemUnit = new DataTable())
                            {
                                cSql = "select isnull(UnitId,0) UnitId from " + GlobalVars.gComDatabase + ".dbo.UnitMst Where isnull(UnitName,'') = " + BaseClass.v2c(cUnitName, "C") + "";
                                BaseClass.FillTable(TblItemUnit, cSql);
                                if (TblItemUnit.Rows.Count > 0)
                                {
                                    UnitId = TblItemUnit.Rows[0]["UnitId"].ToInt32();
                                    using (DataTable TblCurUnit = new DataTable())
                                    {
                                        cSql = "Select isnull(UnitId,0) UnitId from " + GlobalVars.gCurDatabase + ".dbo.UnitMst Where isnull(UnitId,0) = " + UnitId + "";
                                        BaseClass.FillTable(TblCurUnit, cSql);
                                        if (TblCurUnit.Rows.Count == 0)
                                        {
                                            BaseClass.UpdateInCurrent("UnitMst", "UnitId", UnitId);
                                        }
                                        break;
                                    }
                                }
                                else
                                {
                                    cSql = "Insert into " + GlobalVars.gComDatabase + ".dbo.UnitMst(UnitName)" +
                                       "Values(" + BaseClass.v2c(cUnitName, "C") + ");";
                                    BaseClass.ExecuteSQL(cSql);
                                    continue;
                                }
                            }
                        }
                        //// CommodityId
                        int CommodityId = 0;
                        // Same lookup-or-insert loop for the commodity name.
                        while (true)
                        {
                            using (DataTable TblItemCommodity = new DataTable())
                            {
                                cSql = "select isnull(CommodityId,0) CommodityId from " + GlobalVars.gComDatabase + ".dbo.CommodityMst Where isnull(CommodityName,'') = " + BaseClass.v2c(cCommodityName, "C") + "";
                                BaseClass.FillTable(TblItemCommodity, cSql);
                                if (TblItemCommodity.Rows.Count > 0)
                                {
                                    CommodityId = TblItemCommodity.Rows[0]["CommodityId"].ToInt32();
                                    using (DataTable TblCurCommodity = new DataTable())
                                    {
                                        cSql = "Select isnull(CommodityId,0) CommodityId from " + GlobalVars.gCurDatabase + ".dbo.CommodityMst Where isnull(CommodityId,0) = " + CommodityId + "";
                                        BaseClass.FillTable(TblCurCommodity, cSql);
                                        if (TblCurCommodity.Rows.Count == 0)
                                        {
                                            BaseClass.UpdateInCurrent("CommodityMst", "CommodityId", CommodityId);
                                        }
                                        break;
                                    }
                                }
                                else
                                {
                                    cSql = "Insert into " + GlobalVars.gComDatabase + ".dbo.CommodityMst(CommodityName)" +
                                       "Values(" + BaseClass.v2c(cCommodityName, "C") + ");";
                                    BaseClass.ExecuteSQL(cSql);
                                    continue;
                                }
                            }
                        }
                        //// VatId
                        int VatId = 0;
                        // Same loop for the VAT name chosen above. A newly inserted VAT master
                        // carries only its name.
                        while (true)
                        {
                            using (DataTable TblItemVat = new DataTable())
                            {
                                cSql = "select isnull(VatId,0) VatId from " + GlobalVars.gComDatabase + ".dbo.VatMst Where isnull(VatName,'') = " + BaseClass.v2c(cVatName, "C") + "";
                                BaseClass.FillTable(TblItemVat, cSql);
                                if (TblItemVat.Rows.Count > 0)
                                {
                                    VatId = TblItemVat.Rows[0]["VatId"].ToInt32();
                                    using (DataTable TblCurVat = new DataTable())
                                    {
                                        cSql = "Select isnull(VatId,0) VatId from " + GlobalVars.gCurDatabase + ".dbo.VatMst Where isnull(VatId,0) = " + VatId + "";
                                        BaseClass.FillTable(TblCurVat, cSql);
                                        if (TblCurVat.Rows.Count == 0)
                                        {
                                            BaseClass.UpdateInCurrent("VatMst", "VatId", VatId);
                                        }
                                        break;
                                    }
                                }
                                else
                                {
                                    cSql = "Insert into " + GlobalVars.gComDatabase + ".dbo.VatMst(VatName)" +
                                       "Values(" + BaseClass.v2c(cVatName, "C") + ");";
                                    BaseClass.ExecuteSQL(cSql);
                                    continue;
                                }
                            }
                        }

                        //// GstId
                        int GstId = 0;
                        // Same loop for the GST name. Unlike the other masters, a new GST row is
                        // inserted with its rates and validity dates.
                        while (true)
                        {
                            using (DataTable TblItemvat = new DataTable())
                            {
                                cSql = "select isnull(GstId,0) GstId from " + GlobalVars.gComDatabase + ".dbo.GstMst Where isnull(GstName,'') = " + BaseClass.v2c(cGstName, "C") + "";
                                BaseClass.FillTable(TblItemvat, cSql);
                                if (TblItemvat.Rows.Count > 0)
                                {
                                    GstId = TblItemvat.Rows[0]["GstId"].ToInt32();
                                    using (DataTable TblCurVat = new DataTable())
                                    {
                                        cSql = "Select isnull(GstId,0) GstId from " + GlobalVars.gCurDatabase + ".dbo.GstMst Where isnull(GstId,0) = " + GstId + "";
                                        BaseClass.FillTable(TblCurVat, cSql);
                                        if (TblCurVat.Rows.Count == 0)
                                        {
                                            BaseClass.UpdateInCurrent("GstMst", "GstId", GstId);
                                        }
                                        break;
                                    }
                                }
                                else
                                {
                                    // IGstPer gets the full rate and the SGST and CGST columns the
                                    // halves. For example 12 inserts 12, 6, 6 with the current
                                    // financial-year dates.
                                    cSql = "Insert into " + GlobalVars.gComDatabase + ".dbo.GstMst(GstName,IGstPer,SGstPer,CGstPer,FDate,TDate)" +
                                       "Values(" + BaseClass.v2c(cGstName, "C") + "," + nGstPer + "," + nSGST + "," + nCGST + ","+BaseClass.v2c((pdFDate).Tostring(), "D")+ "," + BaseClass.v2c((pdTDate).Tostring(), "D") + ");";
                                    BaseClass.ExecuteSQL(cSql);
                                    continue;
                                }
                            }
                        }
                        
                        // The item is matched by name in the common database, which decides
                        // between creating it and linking it.
                        using (DataTable tblitemexto = new DataTable())
                        {
                            cSql = "Select isnull(ItemId,0) ItemId From " + GlobalVars.gComDatabase + ".dbo.ItemMst " +
                                "Where isnull(ItemName,'') = " + BaseClass.v2c(cItemName, "C") + "";

                            BaseClass.FillTable(tblitemexto, cSql);
                            // A new item gets every CSV value. Master ids are assigned only when
                            // positive, so a zero id leaves that property at its default.
                            if (tblitemexto.Rows.Count == 0)
                            {
                                ////// New Entry
                                Itemmst = new Models.ItemMst.ItemMst();
                                // The HsnCode column is stored in ExciseCode.
                                Itemmst.ItemName = cItemName;
                                Itemmst.ItemCode = cCodeNo;
                                Itemmst.ExciseCode = cHSN;
                                Itemmst.UQC = cUQC;
                                if (ItemGrpId > 0) { Itemmst.ItemGrpID = ItemGrpId; }
                                if (VatId > 0) { Itemmst.VatId = VatId; }
                                if (GstId > 0) { Itemmst.GstId = GstId; }
                                if (UnitId > 0) { Itemmst.UnitID = UnitId; }
                                if (CommodityId > 0) { Itemmst.CommodityId = CommodityId; }
                                if (ItemSubGrpId > 0) { Itemmst.ItemSubGrpID = ItemSubGrpId; }
                                Itemmst.Mrp = nMrp;
                                Itemmst.SaleRate = nSaleRate;
                                Itemmst.PurchRate = nPurcRate;
                                Itemmst.OpPcs = nOpPcs;
                                Itemmst.CashDisc = nDics;
                                Itemmst.CreditDisc = nCreditDisc;
                                Itemmst.Cut = nCut;
                                Itemmst.PackPer = nPackPer;
                                Itemmst.RatePerUnit = nRatePerUnit;
                                Itemmst.PcsPerBox = nPcsPerBox;
                                Itemmst.BoxPerCase = nBoxperCase;
                                Itemmst.NetPcs = nNetPcs;

                                // Created through the same service the form's save uses. Itemmst
                                // now refers to this imported item, not the record still bound on
                                // screen.
                                ItemmstService.Create(Itemmst);

                            }
                            else
                            {
                                ////// For Update
                               int nItemId = tblitemexto.Rows[0]["ItemId"].ToInt32();
                                // An existing item is only linked into the current database when
                                // missing there; its stored values are not changed by the CSV row.
                                using (DataTable TblCurItem = new DataTable())
                                {
                                    cSql = "Select isnull(ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst Where isnull(ItemId,0) = " + nItemId + "";
                                    BaseClass.FillTable(TblCurItem, cSql);
                                    if (TblCurItem.Rows.Count == 0)
                                    {
                                        BaseClass.UpdateInCurrent("ItemMst", "ItemId", nItemId);
                                    }
                                }
                            }
                        }
                    }
                    // Shown once after all rows are processed.
                    MessageBox.Show("Transferred successfully", "Alert Message!");
                }
                oWl.Dispose();
            }
        }
        
        /// <summary>
        /// Enter in the HSN field moves focus to the Save button.
        /// </summary>
        private void txtHSNCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (e.KeyCode == Keys.Return)
            {
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }
        /// <summary>
        /// Runs when focus leaves the name field outside View mode. A blank name is refused. A name
        /// already used by another item in the current database is refused, and the box reverts to
        /// the record's name. In Add mode, a name found only in the common database can be linked
        /// in instead of creating a duplicate. Otherwise the trimmed text is written to the bound
        /// record.
        /// </summary>
        private void cboItemName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            if (nAddEditMode != (int)AddEditMode.View)
            {
                string cText = ((ZalverioMultiCombo)sender).Text.Trim().ToUpper();
                if (cText != "")
                {
                    using (DataTable TblItm = new DataTable())
                    {
                        string cSql = "Select isnull(ItemId,0) ItemId From " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                                        "Where isnull(ItemName,'') = " + BaseClass.v2c(cboItemName.Text.Trim(), "C") +
                                        " And isnull(ItemId,0) <> " + ((Models.ItemMst.ItemMst)bindingSource.Current).ItemId.ToInt32().ToString() + "";
                        BaseClass.FillTable(TblItm, cSql);
                        if (TblItm.Rows.Count > 0)
                        {
                            MessageBox.Show("Item already exists", "Alert Message!");
                            // Cancelling the validation keeps focus in the name field.
                            e.Cancel = true;
                            cboItemName.Text = ((Models.ItemMst.ItemMst)bindingSource.Current).ItemName.Tostring().ToUpper();
                            return;
                        }
                        using (DataTable TblExtoItm = new DataTable())
                        {
                            //---When Add Mode
                            if (nAddEditMode == (int)AddEditMode.Add)
                            {
                                cSql = "Select isnull(ItemId,0) ItemId From " + GlobalVars.gComDatabase + ".dbo.ItemMst " +
                                       "Where isnull(ItemName,'') = " + BaseClass.v2c(cboItemName.Text.Trim(), "C") + "";
                                BaseClass.FillTable(TblExtoItm, cSql);
                                if (TblExtoItm.Rows.Count > 0)
                                {
                                    if (MessageBox.Show(this, "This Item found in other firm\n Want to Add this Item in current firm ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        // The existing common-database item is used instead of
                                        // creating a new one.
                                        nSearchId = TblExtoItm.Rows[0]["ItemId"].ToInt32();
                                        // Each master id already set on the record being entered
                                        // is brought into the current database before the item
                                        // itself; ids of 0 are skipped.
                                        if (((Models.ItemMst.ItemMst)bindingSource.Current).ItemSubGrpID.ToInt32() > 0)
                                        {
                                            int lItemSubGrpID = ((Models.ItemMst.ItemMst)bindingSource.Current).ItemSubGrpID.ToInt32();
                                            BaseClass.UpdateInCurrent("ItemSubGrpMst", "ItemSubGrpId", lItemSubGrpID);
                                        }
                                        if (((Models.ItemMst.ItemMst)bindingSource.Current).ItemGrpID.ToInt32() > 0)
                                        {
                                            int lItemGrpID = ((Models.ItemMst.ItemMst)bindingSource.Current).ItemGrpID.ToInt32();
                                            BaseClass.UpdateInCurrent("ItemGrpMst", "ItemGrpId", lItemGrpID);
                                        }
                                        if (((Models.ItemMst.ItemMst)bindingSource.Current).UnitID.ToInt32() > 0)
                                        {
                                            int lUnitID = ((Models.ItemMst.ItemMst)bindingSource.Current).UnitID.ToInt32();
                                            BaseClass.UpdateInCurrent("UnitMst", "UnitId", lUnitID);
                                        }
                                        if (((Models.ItemMst.ItemMst)bindingSource.Current).GstId.ToInt32() > 0)
                                        {
                                            int lGst = ((Models.ItemMst.ItemMst)bindingSource.Current).GstId.ToInt32();
                                            BaseClass.UpdateInCurrent("GstMst", "GstId", lGst);
                                        }
                                        if (((Models.ItemMst.ItemMst)bindingSource.Current).PackingId.ToInt32() > 0)
                                        {
                                            int lPacking = ((Models.ItemMst.ItemMst)bindingSource.Current).PackingId.ToInt32();
                                            BaseClass.UpdateInCurrent("PackingMst", "PackingId", lPacking);
                                        }
                                        if (((Models.ItemMst.ItemMst)bindingSource.Current).ProdTypeId.ToInt32() > 0)
                                        {
                                            int lProdType = ((Models.ItemMst.ItemMst)bindingSource.Current).ProdTypeId.ToInt32();
                                            BaseClass.UpdateInCurrent("ProdTypeMst", "ProdTypeId", lProdType);
                                        }
                                        if (((Models.ItemMst.ItemMst)bindingSource.Current).CommodityId.ToInt32() > 0)
                                        {
                                            int lCommodityId = ((Models.ItemMst.ItemMst)bindingSource.Current).CommodityId.ToInt32();
                                            BaseClass.UpdateInCurrent("CommodityMst", "CommodityId", lCommodityId);
                                        }
                                        // The item is linked last, after the masters it refers to.
                                        BaseClass.UpdateInCurrent("ItemMst", "ItemId", nSearchId);
                                        // The form switches straight to View and focus moves to
                                        // Cancel, so the half-entered new record is not saved.
                                        nAddEditMode = (int)AddEditMode.View;
                                        bindingNavigator.Focus();
                                        bindingNavigator.Items["btnCancel"].Select();
                                        // The reloaded list now includes the linked item.
                                        // FillViewTable also resets nSearchId to the last listed
                                        // item.
                                        FillViewTable();
                                    }
                                }
                            }
                        }
                        ((Models.ItemMst.ItemMst)bindingSource.Current).ItemName = cboItemName.Text.Trim();
                    }
                }
                else
                {
                    MessageBox.Show("Item name cannot be blank", "Alert Message!"); e.Cancel = true; return;
                }
            }
        }
        /// <summary>
        /// Fills the VAT and cess percentages from the chosen row's VatPer and CessPer columns. The
        /// boxes are cleared first, so an empty selection leaves them blank. For example 12.5 is
        /// shown as "12.50".
        /// </summary>
        private void cboVatId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            TextVatPer.Text = TextCessPer.Text = "";
            DataRowView drv = (DataRowView)((ComboBox)sender).SelectedItem;
            if (drv != null && ((ComboBox)sender).Text.Trim() != "")
            {
                TextVatPer.Text = drv["VatPer"].ToDouble().ToString("0.00");
                TextCessPer.Text = drv["CessPer"].ToDouble().ToString("0.00");
            }
        }
        /// <summary>
        /// Fills SGST, CGST and IGST from the chosen GST row. The boxes are cleared first, so an
        /// empty selection leaves them blank.
        /// </summary>
        private void cboGstId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            TextSGSTPer.Text = TextCGSTPer.Text = TextIGSTPer.Text = "";
            DataRowView drv = (DataRowView)((ComboBox)sender).SelectedItem;
            if (drv != null && ((ComboBox)sender).Text.Trim() != "")
            {
                TextSGSTPer.Text = drv["SGstPer"].ToDouble().ToString("0.00");
                TextCGSTPer.Text = drv["CGstPer"].ToDouble().ToString("0.00");
                TextIGSTPer.Text = drv["IGstPer"].ToDouble().ToString("0.00");
            }
        }

        /// <summary>
        /// Does the same fill as the Validated handler, so the percentages update while the user is
        /// still choosing.
        /// </summary>
        private void cboGstId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            TextSGSTPer.Text = TextCGSTPer.Text = TextIGSTPer.Text = "";
            DataRowView drv = (DataRowView)((ComboBox)sender).SelectedItem;
            if (drv != null && ((ComboBox)sender).Text.Trim() != "")
            {
                TextSGSTPer.Text = drv["SGstPer"].ToDouble().ToString("0.00");
                TextCGSTPer.Text = drv["CGstPer"].ToDouble().ToString("0.00");
                TextIGSTPer.Text = drv["IGstPer"].ToDouble().ToString("0.00");
            }
        }

        /// <summary>
        /// Does the same fill as cboVatId_Validated, on each selection change.
        /// </summary>
        private void cboVatId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            TextVatPer.Text = TextCessPer.Text = "";
            DataRowView drv = (DataRowView)((ComboBox)sender).SelectedItem;
            if (drv != null && ((ComboBox)sender).Text.Trim() != "")
            {
                TextVatPer.Text = drv["VatPer"].ToDouble().ToString("0.00");
                TextCessPer.Text = drv["CessPer"].ToDouble().ToString("0.00");
            }
        }

        /// <summary>
        /// Deletes the current item on a worker thread and then reloads the list back on the UI
        /// thread. The reload moves nSearchId to the last remaining item.
        /// </summary>
        private async void FrmItemMstCold_DeleteAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            // The id is read from Itemmst when the task starts, so it is the record shown at the
            // time of the click.
            await Task.Run(() => { ItemmstService.Delete(Itemmst.ItemId.ToInt32()); });
            FillViewTable();
        }
        #endregion      

        #region MYSQL UPLOAD
        /// <summary>
        /// Finds the company row in the common database that has a non-empty ExRCMCNo and looks up
        /// the matching web company by that value and the database name. It lets the user pick
        /// items from the current database and inserts into the web item table those whose ItemId
        /// is not already stored for the company's email. Any exception is shown in a message box.
        /// </summary>
        private void btnUploadonWeb_Click(object sender, EventArgs e)
        {

            try
            {
                using (DataTable Tbl = new DataTable())
                {
                    string cExRCMCNo = "";
                    string cDBName = "";
                    string cCompName = "";
                    string pcSql = " Select isnull(ExRCMCNo,'') ExRCMCNo,isnull(DbName,'') DbName,isnull(CompName,'') CompName" +
                                                 "  from " + GlobalVars.gComDatabase + ".dbo.CompMst " +
                                                 "  where isnull(EXRCMCNo,'') <> '' ";
                    // Only the first matching company row is used.
                    BaseClass.FillTable(Tbl, pcSql);
                    if (Tbl.Rows.Count > 0)
                    {
                        cExRCMCNo = Tbl.Rows[0]["ExRCMCNo"].ToString();
                        cDBName = Tbl.Rows[0]["DbName"].ToString();
                        cCompName = Tbl.Rows[0]["CompName"].ToString();
                        using (DataTable TblCont = new DataTable())
                        {
                            string lcSql = " Select * from compmst where entryemail = @entryemail  and compyeardbname = @compyeardbname ";
                            // Both web queries here are parameterised, unlike the item insert
                            // built below.
                            FillTablePHPSwift(TblCont, lcSql, new MySqlParameter("@entryemail", cExRCMCNo), new MySqlParameter("@compyeardbname", cDBName));
                            if (TblCont.Rows.Count > 0)
                            {
                                int NetCompId = 0;
                                // NetCompId stays 0 unless the web row carries a positive compid.
                                if (TblCont.Rows[0]["compid"].ToInt32() > 0) { NetCompId = TblCont.Rows[0]["compid"].ToInt32(); }
                                string edemail = TblCont.Rows[0]["entryemail"].ToString();
                                string compname = TblCont.Rows[0]["compname"].ToString();
                                string compyeardbname = TblCont.Rows[0]["compyeardbname"].ToString();
                                string compmaindb = TblCont.Rows[0]["compmaindb"].ToString();

                                // The email returned by the web lookup must equal ExRCMCNo before
                                // any item is offered.
                                if (cExRCMCNo == edemail)
                                {
                                    string cSql = " Select isnull(ItemMst.ItemId,0) ItemId, isnull(ItemMst.ItemName,'') ItemName, isnull(ItemGrpMst.ItemGrpname,'') ItemGrpname, isnull(ItemGrpMst.ItemCode,'') ItemCode, isnull(UnitMst.UnitName,'') UnitName " +
                                                " From " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                                                "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                                                " left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst on UnitMst.UnitId = ItemMst.UnitId ";

                                    // The SQL passed to the selection list defines its rows; each
                                    // chosen row becomes a DataRowView in Result.
                                    frmSelectionList oF = new frmSelectionList(cSql, this.Name, "", "ITEM", null, default(Char), new Point(0, 0), null, null, null, "", null, true);
                                    oF.ShowDialog();
                                    if (oF.Result != null && oF.Result.Count > 0)
                                    {
                                        using (DataTable Table = new DataTable())
                                        {
                                            // Existing web ItemIds for this email are read once,
                                            // then checked in memory for each chosen item.
                                            string exCSql = " Select itemmst.ItemId  From itemmst where Entryemail = @entryemail ";
                                            FillTablePHPSwift(Table, exCSql, new MySqlParameter("@entryemail", edemail));
                                            string qry = "";
                                            // One multi-row INSERT is built; each new item adds a
                                            // "(...)," tuple.
                                            qry = "Insert into itemmst(ItemId,ItemName,ItemGrpname,ItemCode,Mrp,PackPer,RatePerUnit,SaleRate,Disc,SGSTPer,CGSTPer,IGSTPer,UnitName,EntryEmail,CompId) Values ";
                                            // All price, discount and tax values go up as 0; only
                                            // id, names, code, unit, email and company id vary.
                                            double nMRP = 0; double nSave = 0; double nDisc = 0; double nSGST = 0; double nCGST = 0; double nIGST = 0; double nPackPer = 0; double nNetPcs = 0; string cUnitName = "PCS";
                                            foreach (DataRowView drv in oF.Result)
                                            {
                                                int nItemId = drv["ItemId"].ToInt32();
                                                // The unit default must be already quoted, because
                                                // v2c values are placed in the VALUES list without
                                                // added quotes.
                                                cUnitName = "'PCS'";
                                                string citemname = BaseClass.v2c(drv["ItemName"].Tostring().Trim(), "C");
                                                string citemgrpname = BaseClass.v2c(drv["ItemGrpname"].Tostring().Trim(), "C");
                                                string citmCode = BaseClass.v2c(drv["ItemCode"].Tostring().Trim(), "C");
                                                if (drv["UnitName"].ToString().Trim() != "") { cUnitName = BaseClass.v2c(drv["UnitName"].Tostring().Trim(), "C"); }
                                                if (Table.Rows.Count >= 0)
                                                {
                                                    // A match means the web already holds this ItemId
                                                    // for the email, so the item is skipped.
                                                    DataDR = Table.Select("ItemId= '" + nItemId + "'");
                                                    if (DataDR.Length == 0)
                                                    {
                                                        qry = qry + "(" + nItemId + "," + citemname + "," + citemgrpname + "," + citmCode + "," + nMRP + "," + nPackPer + "," + nNetPcs + "," + nSave + "," + nDisc + "," + nSGST + "," + nCGST + "," + nIGST + "," + cUnitName + "," + BaseClass.v2c(edemail, "C") + "," + NetCompId + "),";
                                                    }
                                                }
                                            }
                                            // The check passes only when at least one tuple was
                                            // appended. Remove then drops the final comma, for
                                            // example "Values (1,...),(2,...)," becomes "Values
                                            // (1,...),(2,...)".
                                            if (qry.EndsWith("),"))
                                            {
                                                string Qry1 = qry.Remove(qry.Length - 1);
                                                // On failure the error has already been shown by
                                                // ExecutePHPSwift, and the success message is
                                                // skipped.
                                                if (!ExecutePHPSwift(Qry1)) { return; }
                                            }
                                            MessageBox.Show("Upload Items Successfully.");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Alert Message!"); }
        }
        /// <summary>
        /// Clears the table and fills it from the web database; the adapter opens and closes the
        /// connection itself. A timeout of 0 means no limit. A MySqlException is swallowed, so
        /// callers see an empty table and take their no-rows path.
        /// </summary>
        private void FillTablePHPSwift(DataTable Table, string cSQL, params MySqlParameter[] parameters)
        {
            Table.Clear();
            using (MySqlConnection Conn = new MySqlConnection(connString))
            {
                using (MySqlDataAdapter myDataAdapter = new MySqlDataAdapter(cSQL, Conn))
                {
                    try
                    {
                        myDataAdapter.SelectCommand.CommandTimeout = 0;
                        // The parameters are bound to the select command so the caller's @ names
                        // resolve.
                        if (parameters != null) { myDataAdapter.SelectCommand.Parameters.AddRange(parameters); }
                        myDataAdapter.Fill(Table);
                        return;
                    }
                    catch (MySqlException) { return; }
                }
            }
        }
        /// <summary>
        /// Runs one statement on the web database. It returns true for empty SQL or success, and
        /// false after showing the MySQL error with the statement text. Other exception types
        /// propagate to the caller.
        /// </summary>
        private bool ExecutePHPSwift(string cSQL)
        {

            bool lIsFalse = true;
            if (cSQL.Trim() != "")
            {
                using (MySqlConnection Conn = new MySqlConnection(connString))
                {
                    using (MySqlCommand myCommand = new MySqlCommand(cSQL, Conn))
                    {
                        try
                        {
                            Conn.Open();
                            myCommand.CommandTimeout = 0;
                            myCommand.ExecuteNonQuery();
                            myCommand.Dispose();
                            Conn.Close();
                        }
                        catch (MySqlException e) { MessageBox.Show(e.Message + "\n" + cSQL); lIsFalse = false; }
                    }
                }
            }
            return lIsFalse;
        }
        #endregion
    }


}
