/*
 * Windows Forms master form for creating and editing items, built on the frmNavigation base.
 * FillViewTable builds TblItemMst, a list of items from the company database that also exist in
 * the current database, and picks a record id. FilterItemMst then loads that item through
 * ItemMstService, so it must run after FillViewTable. FilterItemMst binds the item, its ItemDet
 * rows and its ItemOtherDet rows to bindingSource and the two detail grids. On save the item is
 * created or edited, and any missing item rows are copied into every database listed in CompMst.
 * When the form is opened from a caller's combo, it starts in insert mode with that text, then
 * refills the combo and closes after saving.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Liabrary.Models.Services;
using Liabrary.Models.ItemMst;
using Liabrary.Models;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace Liabrary
{
    public partial class frmItemMstLooms : frmNavigation
    {
        /// <summary>
        /// Both base flags are set true before the designer builds the controls; the three
        /// overloads further down do the same and also keep the calling control.
        /// </summary>
        public frmItemMstLooms() { lEntityCore = lIsMaster = true; InitializeComponent(); }
        /// <summary>
        /// ItemId of the record to show. 0 means take the alphabetically last row of TblItemMst,
        /// and any value below 1 left after that (insert sets -1) yields a blank new item.
        /// </summary>
        protected int nSearchId { get; set; }
        /// <summary>
        /// Service used to load, create and edit the item entity; FilterItemMst and the save
        /// handler share this one instance.
        /// </summary>
        protected Liabrary.Models.Services.ItemMstService ItemmstService = new Liabrary.Models.Services.ItemMstService();
        /// <summary>
        /// Item list filled by FillViewTable, with a RecordNo column numbered by item name;
        /// FilterItemMst filters it briefly to find the current row and then clears the filter.
        /// </summary>
        protected DataTable TblItemMst = new DataTable();
        /// <summary>
        /// Entity bound to bindingSource; it is replaced whenever FilterItemMst loads another item
        /// or builds a blank one.
        /// </summary>
        protected Liabrary.Models.ItemMst.ItemMst Itemmst = new Liabrary.Models.ItemMst.ItemMst();
        /// <summary>
        /// Itemdet and ItemOtherdet are used only to seed a blank item with one row in each child
        /// collection.
        /// </summary>
        protected Liabrary.Models.ItemMst.ItemDet Itemdet = new Liabrary.Models.ItemMst.ItemDet();
        protected Liabrary.Models.ItemMst.ItemOtherDet ItemOtherdet = new Liabrary.Models.ItemMst.ItemOtherDet();
        /// <summary>
        /// These binding sources are chained to bindingSource in FilterItemMst, so the grids follow
        /// the current item's child collections.
        /// </summary>
        private BindingSource bindingSourceDet = new BindingSource();
        private BindingSource bindingSourceOthDet = new BindingSource();
        /// <summary>
        /// Calling controls for quick-add mode. Each constructor sets at most one of them; a
        /// non-null value makes the load handler start an insert with the caller's text and makes
        /// the save handler refill that control and close the form.
        /// </summary>
        private ZalverioCombo combo;
        private ZalverioComboColumn gridcombo;
        private ZalverioMultiCombo MultiCombo;
        private System.Data.DataRow[] DataDR;
        private ZalverioTabControl zalverioTabControl1;
        private TabPage tabPage1;
        private ZalverioMultiCombo cboDeptId;
        private ZalverioLabel zalverioLabel21;
        private ZalverioMultiCombo cboUnitId;
        private ZalverioMultiCombo cboItemSubGrpID;
        private ZalverioMultiCombo cboItemGrpID;
        private ZalverioMultiCombo cboItemName;
        private ZalverioMultiCombo cboWfItemId;
        private ZalverioMultiCombo cboWpItemId;
        private ZalverioLabel zalverioLabel20;
        private ZalverioLabel zalverioLabel19;
        private ZalverioTextBox txtStdWt;
        private ZalverioLabel zalverioLabel18;
        private ZalverioTextBox txtWfFila;
        private ZalverioLabel zalverioLabel17;
        private ZalverioTextBox txtWfDenier;
        private ZalverioTextBox txtWpFila;
        private ZalverioLabel zalverioLabel16;
        private ZalverioTextBox txtWpDenier;
        private ZalverioLabel zalverioLabel15;
        private ZalverioTextBox txtPick;
        private ZalverioLabel zalverioLabel14;
        private ZalverioTextBox txtWidth;
        private ZalverioLabel zalverioLabel13;
        private ZalverioTextBox txtBSpreadRate;
        private ZalverioLabel zalverioLabel11;
        private ZalverioTextBox txtBMakerRate;
        private ZalverioLabel zalverioLabel4;
        private ZalverioTextBox txtMendRate;
        private ZalverioTextBox txtProdRate;
        private ZalverioLabel zalverioLabel12;
        private ZalverioTextBox txtOpBox;
        private ZalverioLabel zalverioLabel10;
        private ZalverioTextBox txtMargin;
        private ZalverioLabel zalverioLabel9;
        private ZalverioTextBox txtMrp;
        private ZalverioLabel zalverioLabel5;
        private ZalverioTextBox txtPcsPerBox;
        private ZalverioLabel zalverioLabel3;
        private ZalverioTextBox txtOpPcs;
        private ZalverioLabel zalverioLabel2;
        private ZalverioTextBox txtItemCode;
        private ZalverioLabel zalverioLabel1;
        private ZalverioCheckBox chkTaxFree;
        private ZalverioTextBox txtPurchRate;
        private ZalverioLabel lblPurchRate;
        private ZalverioTextBox txtSaleRate;
        private ZalverioLabel lblSaleRate;
        private ZalverioTextBox txtBasicRate;
        private ZalverioLabel lblBasicRate;
        private ZalverioLabel lblUnit;
        private ZalverioLabel lblItemSubGrpName;
        private ZalverioLabel lblItemgrpName;
        private ZalverioLabel lblItemName;
        private TabPage tabPage2;
        private ZalverioDataGridView grdItemDet;
        private ZalverioLabel zalverioLabel22;
        private ZalverioTextBox txtEnds;
        private ZalverioButton btnImport;
        private ZalverioTextBox txtPisarPerEnds;
        private ZalverioLabel zalverioLabel24;
        private ZalverioTextBox txtPisarRate;
        private ZalverioLabel zalverioLabel23;
        private ZalverioTextBox txtMaxStkWt;
        private ZalverioLabel zalverioLabel26;
        private ZalverioTextBox txtMinStkWt;
        private ZalverioLabel zalverioLabel25;
        private ZalverioLabel zalverioLabel27;
        private ZalverioTextBox TextIGSTPer;
        private ZalverioLabel zalverioLabel28;
        private ZalverioTextBox TextCGSTPer;
        private ZalverioLabel zalverioLabel29;
        private ZalverioTextBox TextSGSTPer;
        private TabPage tabPage3;
        private ZalverioDataGridView grdOthDet;
        private ZalverioTextBox txtOpCase;
        private ZalverioLabel zalverioLabel31;
        private ZalverioTextBox txtHSNCode;
        private ZalverioLabel zalverioLabel32;
        private ZalverioLabel zalverioLabel34;
        private ZalverioTextBox txtPackPer;
        private ZalverioMultiCombo cboUQC;
        private ZalverioLabel zalverioLabel35;
        private ZalverioButton btnUpdate;
        private ZalverioMultiCombo cboCommodityId;
        private ZalverioLabel zalverioLabel36;
        private ZalverioMultiCombo cboGstId;
        private ZalverioLabel zalverioLabel30;
        private ZalverioTextBox TextCessPer;
        private ZalverioTextBox TextVatPer;
        private ZalverioMultiCombo cboVatId;
        private ZalverioLabel zalverioLabel8;
        private ZalverioLabel zalverioLabel7;
        private ZalverioLabel zalverioLabel6;
        private ZalverioGroupBox zalverioGroupBox4;
        private ZalverioButton btnRemoveLogo;
        private ZalverioButton btnSelectLogo;
        private ZalverioPictureBox picPhoto;
        private ZalverioLabel zalverioLabel38;
        private ZalverioLabel zalverioLabel37;
        private ZalverioMultiCombo cboProdTypeId;
        private ZalverioLabel zalverioLabel33;
        private ZalverioComboColumn ColItemId;
        private ZalverioTextBoxColumn ColPerc;
        private ZalverioTextBoxColumn ColSrNo;
        private ZalverioComboColumn ColDesignId;
        private ZalverioComboColumn ColColourId;
        private ZalverioMultiCombo cboIsService;
        private ZalverioLabel zalverioLabel39;
        private ZalverioButton btnUploadonWeb;
        private OpenFileDialog dialogCompLogo = new OpenFileDialog();
        /// <summary>
        /// MySQL connection string for the web server, built in frmItemMst_Load.
        /// </summary>
        private string connString = "";
        /// <summary>
        /// Opened from a combo: its text seeds the new item's name, and after saving the combo is
        /// refilled.
        /// </summary>
        public frmItemMstLooms(ZalverioCombo COMBO) { lEntityCore = lIsMaster = true; InitializeComponent(); combo = COMBO; }
        /// <summary>
        /// Opened from a multi-column combo: after saving, the new ItemId is also selected in it.
        /// </summary>
        public frmItemMstLooms(ZalverioMultiCombo MULTICOMBO) { lEntityCore = lIsMaster = true; InitializeComponent(); MultiCombo = MULTICOMBO; }
        /// <summary>
        /// Opened from a grid combo column: the new name is read from its Tag rather than its Text,
        /// and the new ItemId is written back to that Tag.
        /// </summary>
        public frmItemMstLooms(ZalverioComboColumn COMBO) { lEntityCore = lIsMaster = true; InitializeComponent(); gridcombo = COMBO; }
        //*******************************************************//
        private async void frmItemMst_OnLoadNav(EventArgs e)
        {
            // Only the designer columns are shown; without this line the grid would also add a
            // column for each property of the detail entity.
            grdItemDet.AutoGenerateColumns = false;
            bindingNavigator.KeyDown += new KeyEventHandler(bindingNavigator_KeyDown);
            // FillViewTable must run first, because FilterItemMst reads TblItemMst and nSearchId,
            // which FillViewTable sets to the last listed item.
            FillViewTable();
            await FilterItemMst();

            // Quick-add from a combo: RaiseInsert_Click starts a new record, and the caller's text
            // becomes both the entity's ItemName and the name box text.
            if (combo != null)
            {
                RaiseInsert_Click();
                ((Liabrary.Models.ItemMst.ItemMst)bindingSource.Current).ItemName = combo.Text;
                cboItemName.Text = combo.Text;
                cboItemName.Focus();
            }

            if (MultiCombo != null)
            {
                RaiseInsert_Click();
                ((Liabrary.Models.ItemMst.ItemMst)bindingSource.Current).ItemName = MultiCombo.Text;
                cboItemName.Text = MultiCombo.Text;
                cboItemName.Focus();
            }
            // Grid columns carry the typed name in Tag, so Tag is used here; the name box is left
            // to frmItemMst_Load.
            if (gridcombo != null)
            {
                RaiseInsert_Click();
                ((Liabrary.Models.ItemMst.ItemMst)bindingSource.Current).ItemName = gridcombo.Tag.ToString();
            }
        }
        /// <summary>
        /// F8 on the navigator writes a one-column Excel sheet that lists each column of
        /// GetPrintTable as a "#name#" marker, one per row starting at row 1. For example, columns
        /// ItemId and CompanyName become "#ItemId#" in row 1 and "#CompanyName#" in row 2.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Northwind Weaving",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The print query runs against the current record, so it needs a record in
                    // bindingSource; only the column names are used here, never the row values.
                    DataTable dt = GetPrintTable();
                    ExcelReport report = new ExcelReport(false, "", 1);
                    int nRows = dt.Rows.Count;
                    int IRow = 1;
                    foreach (DataColumn uc in dt.Columns)
                    {
                        string ColumnName = "#" + uc.ColumnName + "#";
                        report.addData(IRow, 1, ColumnName, (Image)null, enumAlign.Left, "White", "Black", false, false, 10,
                                       "Arial New", false, false, "", false);
                        IRow = IRow + 1;
                    }
                    report.Open();
                }
                // F8 is fully handled here whether or not the user confirmed; other keys fall
                // through with no action.
                return;
            }
        }
        private void frmItemMst_Load(object sender, EventArgs e)
        {
            // In quick-add mode the caller's text is trimmed and upper-cased into the name box,
            // and a Tab keystroke is queued to move focus on to the next control.
            if (gridcombo != null || combo != null || MultiCombo != null)
            {
                if (combo != null) { cboItemName.Text = combo.Text.Tostring().Trim().ToUpper(); }
                else if (MultiCombo != null) { cboItemName.Text = MultiCombo.Text.Tostring().Trim().ToUpper(); }
                else if (gridcombo != null) { cboItemName.Text = gridcombo.Tag.Tostring().Trim().ToUpper(); }
                SendKeys.Send("{Tab}");
            }
            // A new record starts with no group or subgroup selected, so neither is carried over
            // from the last shown item.
            if (nAddEditMode == (int)AddEditMode.Add) { cboItemGrpID.SelectedIndex = cboItemSubGrpID.SelectedIndex = -1; }
            btnImport.Enabled = true;
            // The import button is placed on the same row as cboWfItemId, 10 pixels to its right.
            btnImport.Top = cboWfItemId.Top;
            btnImport.Left = cboWfItemId.Left + cboWfItemId.Width + 10;
            BaseClass.SetFormFromXML(Name, this);

            // Builds the web database connection on port 3306 with SSL required and pooling off;
            // the user name and password are read from the XML settings.
            MySqlConnectionStringBuilder myBuilder = new MySqlConnectionStringBuilder();

            myBuilder.Server = FileManagement.WebServer;
            myBuilder.Port = 3306;
            myBuilder.UserID = FileManagement.GetXMLValue("WEBUSER");
            myBuilder.Password = FileManagement.GetXMLValue("WEBPASSWORD");
            myBuilder.Database = "<db-name>";
            myBuilder.SslMode = MySqlSslMode.Required;
            myBuilder.Pooling = false;
            // Zero dates stored in MySQL are returned as DateTime.MinValue instead of raising an
            // error on read.
            myBuilder.ConvertZeroDateTime = true;
            connString = myBuilder.ToString();
            // Only the built string is kept in connString; the builder is dropped once it has
            // produced it.
            myBuilder = null;
        }
        private void FillViewTable()
        {
            string str =
              "Select isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.HsnCode,'') HsnCode,isnull(ItemMst.UQC,'') UQC, " +
              " isnull(UnitMst.UnitName,'') UnitName,isnull(CommodityMst.CommodityName,'') CommodityName,isnull(ItemMst.ItemCode,0) ItemCode, " +
              "isnull(CurItemMst.Mrp,0) Mrp, isnull(CurItemMst.SaleRate,0) SaleRate, isnull(CurItemMst.PurchRate,0) PurchRate, isnull(CurItemMst.Margin,0) Margin, " +
              " isnull(CurItemMst.OpPcs,0) OpPcs, isnull(CurItemMst.OpCase,0) OpCase, isnull(CurItemMst.OpBox,0) OpBox,  isnull(CurItemMst.OpNetPcs,0) OpNetPcs, " +
              "isnull(CurItemMst.RatePerUnit,0) RatePerUnit, isnull(CurItemMst.PackPer,0) PackPer, " +
              " isnull(CurItemMst.PcsPerBox,0) PcsPerBox,isnull(CurItemMst.BoxPerCase,0) BoxPerCase, " +
              "isnull(CurItemMst.CommPer,0) CommPer,isnull(CurItemMst.WSaleRate,0) WSaleRate, isnull(CurItemMst.NetPcs,0) NetPcs," +
              "isnull(CurItemMst.CashDisc,0) CashDisc,isnull(CurItemMst.CreditDisc,0) CreditDisc, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName," +
              "isnull(ItemSubGrpMst.ItemSubGrpName,'') ItemSubGrpName, isnull(ItemMst.ItemId,0) ItemId, " +
              " ROW_NUMBER() OVER (ORDER BY ItemMst.ItemName) RecordNo From " + GlobalVars.gComDatabase + ".dbo.ItemMst " +
              " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst CurItemMst on CurItemMst.ItemId = ItemMst.ItemId " +
              " left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
              "left join " + GlobalVars.gComDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
              "left join " + GlobalVars.gComDatabase + ".dbo.ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId " +
              "left join " + GlobalVars.gComDatabase + ".dbo.CommodityMst on CommodityMst.CommodityId = ItemMst.CommodityId " +
              "where isnull(ItemMst.ItemId,0) In ( select isnull(ItemId,0) from " + GlobalVars.gCurDatabase + ".dbo.ItemMst)" +
              " Order By isnull(ItemMst.ItemName,'')";
            // Because RecordNo uses the same name order as the ORDER BY, row k of the table
            // (counting from 0) carries RecordNo k+1.
            BaseClass.FillTable(TblItemMst, str);
            // For example, with 5 rows nLast is 4, and the row at index 4, the last by name,
            // supplies nSearchId; with an empty table nLast is -1 and nSearchId becomes 0.
            int nLast = TblItemMst.Rows.Count - 1;
            if (nLast > -1)
            {
                nSearchId = TblItemMst.Rows[nLast]["ItemId"].ToInt32();
            }
            else
                nSearchId = 0;
        }
        /// <summary>
        /// Loads and binds the item named by nSearchId. For 0 it falls back to the last listed
        /// item; for a positive id it loads through Details and overlays the current database's
        /// figures; for anything below 1, or a failed load, it binds a blank item.
        /// </summary>
        protected async System.Threading.Tasks.Task FilterItemMst()
        {
            if (nSearchId == 0)
            {
                int nLast = TblItemMst.Rows.Count - 1;
                if (nLast > -1)
                {
                    nSearchId = TblItemMst.Rows[nLast]["ItemId"].ToInt32();
                    // nRecordNo is set only when the list has a RecordNo column.
                    if (TblItemMst.Columns["RecordNo"] != null) { nRecordNo = TblItemMst.Rows[nLast]["RecordNo"].ToInt32(); }
                }
            }
            if (nSearchId > 0)
            {
                // Details can return null; the null checks below and the blank-item branch handle
                // that case.
                Itemmst = await ItemmstService.Details(nSearchId);
                // The filter finds this item's list row, which gives RecordNo for the navigator
                // and the current database's rates.
                TblItemMst.DefaultView.RowFilter = "ItemId = " + nSearchId;
                if (TblItemMst.DefaultView.Count > 0)
                {
                    nRecordNo = TblItemMst.DefaultView[0]["RecordNo"].ToInt32();
                    // The current company's rates and opening stock replace the values loaded by
                    // Details. This happens only once the binding source already holds a record and
                    // Details found the item.
                    if (bindingSource.Current != null && Itemmst != null)
                    {
                        Itemmst.Mrp = TblItemMst.DefaultView[0]["Mrp"].ToDouble();
                        Itemmst.SaleRate = TblItemMst.DefaultView[0]["SaleRate"].ToDouble();
                        Itemmst.PurchRate = TblItemMst.DefaultView[0]["PurchRate"].ToDouble();
                        Itemmst.Margin = TblItemMst.DefaultView[0]["Margin"].ToDouble();
                        Itemmst.OpPcs = TblItemMst.DefaultView[0]["OpPcs"].ToDouble();
                        Itemmst.OpCase = TblItemMst.DefaultView[0]["OpCase"].ToDouble();
                        Itemmst.OpBox = TblItemMst.DefaultView[0]["OpBox"].ToDouble();
                        Itemmst.OpNetPcs = TblItemMst.DefaultView[0]["OpNetPcs"].ToDouble();
                        Itemmst.RatePerUnit = TblItemMst.DefaultView[0]["RatePerUnit"].ToDouble();
                        Itemmst.PackPer = TblItemMst.DefaultView[0]["PackPer"].ToDouble();
                        Itemmst.PcsPerBox = TblItemMst.DefaultView[0]["PcsPerBox"].ToDouble();
                        Itemmst.BoxPerCase = TblItemMst.DefaultView[0]["BoxPerCase"].ToDouble();
                        Itemmst.CommPer = TblItemMst.DefaultView[0]["CommPer"].ToDouble();
                        Itemmst.WSaleRate = TblItemMst.DefaultView[0]["WSaleRate"].ToDouble();
                        Itemmst.NetPcs = TblItemMst.DefaultView[0]["NetPcs"].ToDouble();
                        Itemmst.CashDisc = TblItemMst.DefaultView[0]["CashDisc"].ToDouble();
                        Itemmst.CreditDisc = TblItemMst.DefaultView[0]["CreditDisc"].ToDouble();
                    }
                }
                // The filter is removed so the whole list is available again for later lookups.
                TblItemMst.DefaultView.RowFilter = null;
                // The null-conditional gives an empty name when Details found nothing.
                cboItemName.Text = (Itemmst?.ItemName).Tostring().Trim();
            }
            // A blank item always gets one ItemDet and one ItemOtherDet child, so each grid has a
            // row to edit.
            if (Itemmst == null || nSearchId < 1)
            {
                Itemmst = new Liabrary.Models.ItemMst.ItemMst();
                Itemdet = new Liabrary.Models.ItemMst.ItemDet();
                ItemOtherdet = new Liabrary.Models.ItemMst.ItemOtherDet();
                Itemmst.ItemDet.Add(Itemdet);
                Itemmst.ItemOtherDet.Add(ItemOtherdet);
            }
            bindingSource.Position = -1;
            // The source is a single entity, so bindingSource holds just this one item.
            bindingSource.DataSource = Itemmst;
            bindingNavigator.BindingSource = bindingSource;
            //
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "ItemDet";
            grdItemDet.DataSource = bindingSourceDet;
            // The detail grid is given at least one row. An exception from AddNew is swallowed,
            // and the grid is then left empty.
            if (bindingSourceDet.Count == 0)
            {
                try
                {
                    bindingSourceDet.AddNew();
                }
                catch (Exception) { }
            }

            bindingSourceOthDet.DataSource = bindingSource;
            bindingSourceOthDet.DataMember = "ItemOtherDet";
            grdOthDet.DataSource = bindingSourceOthDet;
            if (bindingSourceOthDet.Count == 0)
            {
                // The same one-row minimum applies to the other-details grid, but here an
                // exception from AddNew is not caught.
                bindingSourceOthDet.AddNew();
            }

        }
        /// <summary>
        /// For each print file set up for this form and menu, shows the print options dialog and
        /// then prints, previews or mails the current item's print table. The default copy count
        /// and printer are taken only when the stored DefCopy is above 0; otherwise 1 copy and the
        /// default printer are used.
        /// </summary>
        private void CallPrint(Object sender)
        {
            System.Collections.Generic.List<String> lstPrintFiles = BaseClass.GetPrintFileName(sender, this.Name, MenuName).ToList();
            foreach (String cPrintFileName in lstPrintFiles)
            {
                DataRow drPrintNameOption = BaseClass.GetFormExcelRow(this.Name, MenuName, cPrintFileName);
                String cPrinterName = "";
                Int32 nCopy = 1;
                if (drPrintNameOption != null && drPrintNameOption["DefCopy"].ToInt32() > 0) { nCopy = drPrintNameOption["DefCopy"].ToInt32(); cPrinterName = drPrintNameOption["DefPrinter"].Tostring().Trim(); }
                // An empty file name ends the whole loop, not just this file.
                if (cPrintFileName == "") { return; }

                int nItemId = ((Liabrary.Models.ItemMst.ItemMst)bindingSource.Current).ItemId.ToInt32();
                String Title = "";
                frmPrintOption fPrintOption = new frmPrintOption(sender, cboItemName.SelectedValue.ToInt32(), cboItemName.SelectedValue.ToInt32(), "", "", nCopy, nItemId, Title, 0, 0);
                fPrintOption.ShowDialog();
                // The dialog's Tag carries the choice. An empty Tag or "Cancel" also stops any
                // remaining print files, while "Preview" opens a preview instead of printing.
                if (fPrintOption.Tag.Tostring().Trim() == "" || fPrintOption.Tag.Tostring().Trim() == "Cancel") { return; }
                Boolean lPreview = false;
                if (fPrintOption.Tag.Tostring().Trim() == "Preview") { lPreview = true; }
                Int32 nPrnCopy = fPrintOption.nCopy;
                Int32 nInvToPrn = fPrintOption.nFInvNo;
                DataTable dtPrintTable = GetPrintTable();
                // "Mail" sends the table to the mail status form with ItemId as the key column;
                // any other choice goes to the Excel printer.
                if (fPrintOption.Tag.Tostring().Trim() == "Mail")
                {
                    frmeMailStatus frmMailStatus = new frmeMailStatus(dtPrintTable, cPrintFileName, "ItemId");
                    frmMailStatus.ShowDialog();
                }
                else
                {
                    PrintExcelFile.OpenExcelPrint(dtPrintTable, cPrintFileName, "ItemId", lPreview, nPrnCopy, false, "", cPrinterName, true, false, false, false, false, "", "");
                }
            }
        }

        /// <summary>
        /// Returns a one-row table for the current item. The company header values are placed as
        /// quoted literals, each escaped by SqlText; the logo is read from CompMst for gnCompId,
        /// and all item fields come from the current database. If the item is missing from the
        /// current database, the table has columns but no rows.
        /// </summary>
        private DataTable GetPrintTable()
        {
            int nItemId = ((Liabrary.Models.ItemMst.ItemMst)bindingSource.Current).ItemId.ToInt32();
            DataTable dtPrintTable = new DataTable();
            String Str = "Select isnull(ItemMst.ItemId,0) ItemId, '" + SqlText(GlobalVars.gcCompName)
                   + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlText(GlobalVars.gCurrUserName) + "' UserName,'" + SqlText(GlobalVars.gcCompAdd2)
                   + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlText(GlobalVars.gcCompCity)
                   + "' as CompCity,'" + SqlText(GlobalVars.gcCompState) + "' as CompState,'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlText(GlobalVars.gcCompCaption)
                   + "' as CompCaption,'" + SqlText(GlobalVars.gcCompCountry) + "' as CompCountry,'" + SqlText(GlobalVars.gcCompBankName)
                   + "' as CompBankName,'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlText(GlobalVars.gcCompBankIFSC)
                   + "' as CompBankIFSC,'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + SqlText(GlobalVars.gcCompCstNo)
                   + "' as CompCstNo,'" + SqlText(GlobalVars.gcCompGstNo)
                   + "' as CompGstNo,'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN, "
                   + "( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo, "
                   + "isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.TaxFree,0) TaxFree, " +
                   "isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemSubGrpMst.ItemSubGrpName,'') ItemSubGrpName, " +
                   "isnull(ItemMst.HsnCode,'') HsnCode,isnull(ItemMst.ExciseCode,'') ExciseCode,isnull(VatMst.VatName,'') VatName, " +
                   "isnull(VatMst.VatPer,0) VatPer,isnull(VatMst.CessPer,0) CessPer,isnull(ItemMst.RatePerUnit,0) RatePerUnit,isnull(ItemMst.PackPer,0) PackPer, " +
                   "isnull(ItemMst.MRP,0) MRP, isnull(ItemMst.BasicRate,0) BasicRate, isnull(ItemMst.SaleRate,0) SaleRate, " +
                   " isnull(ItemMst.PurchRate,0) PurcRate, isnull(ItemMst.Disc,0) Disc, isnull(ItemMst.Margin,0) Margin, " +
                   " isnull(ItemMst.OpPcs,0) OpPcs,isnull(ItemMst.OpBox,0) OpBox,isnull(ItemMst.OpCase,0) OpCase, isnull(ItemMst.PcsPerBox,0) PcsPerBox,isnull(ItemMst.BoxPerCase,0) BoxPerCase, " +
                   "isnull(ItemMst.CashDisc,0) CashDisc,isnull(ItemMst.CreditDisc,0) CreditDisc," +
                   "isnull(ItemMst.Pick,0) Pick, isnull(ItemMst.MendRate,0) MendRate,isnull(ItemMst.BMakerRate,0) BMakerRate,isnull(ItemMst.BSpreadRate,0) BSpreadRate, " +
                   "isnull(ItemMst.Ends,0) Ends,isnull(ItemMst.WpDenier,0) WpDenier,isnull(ItemMst.WpFila,0) WpFila, " +
                   "isnull(ItemMst.WFDenier,0) WFDenier,isnull(ItemMst.StdWt,0) StdWt,isnull(WpItemMst.ItemName,'') WpItemName,isnull(WfItemMst.ItemName,'') WfItemName " +
                   " From " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                   "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
                   "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst WpItemMst on WpItemMst.ItemId = ItemMst.WpItemId " +
                   "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst WfItemMst on WfItemMst.ItemId = ItemMst.WfItemId " +
                   "left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId " +
                   "left join " + GlobalVars.gCurDatabase + ".dbo.VatMst on VatMst.VatId = ItemMst.VatId " +
                  "where isnull(ItemMst.ItemId,0) in (" + nItemId.ToString() + ") ";

            BaseClass.FillTable(dtPrintTable, Str); return dtPrintTable;
        }

        /// <summary>
        /// Makes a value safe to place inside a single-quoted SQL literal by doubling each quote,
        /// so A'B becomes A''B. A null value gives an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Runs after the navigator's save. It stamps the creating or modifying user, then persists
        /// the item through the service. New items are created when ItemId is 0, and nSearchId then
        /// takes the id that Create leaves on the entity.
        /// </summary>
        private void frmItemMst_SaveAfter_Click(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Itemmst != null && nAddEditMode == (int)AddEditMode.Add)
                Itemmst.CrtBy = GlobalVars.gnUserID;
            else if (Itemmst != null && nAddEditMode == (int)AddEditMode.Edit)
                Itemmst.MdfBy = GlobalVars.gnUserID;

            if (Itemmst.ItemId != 0)
            {
                ItemmstService.Edit(Itemmst);
            }
            else
            {
                ItemmstService.Create(Itemmst);
                nSearchId = Itemmst.ItemId.ToInt32();
            }

            // Every database named in the company's CompMst is brought in line with the company
            // database, one database per row.
            using (DataTable dtDestination = new DataTable())
            {
                String Str = "Select isnull(DbName,'') DbName from " + GlobalVars.gComDatabase + ".dbo.CompMst";
                BaseClass.FillTable(dtDestination, Str);
                foreach (DataRow drDestination in dtDestination.Rows)
                {

                    String cDataBaseName = drDestination["DbName"].Tostring().Trim();

                    // Other-detail rows whose id no longer exists in the company database are
                    // deleted here, so removals made in this form reach each database.
                    String Del = "Delete from " + cDataBaseName + ".dbo.ItemOtherDet where isnull(ItemOtherDetId,0) not in ( select isnull(ItemOtherDetId,0) from " + GlobalVars.gComDatabase + ".dbo.ItemOtherDet)";
                    BaseClass.ExecuteSQL(Del);

                    // Copies only items whose ItemId is missing in the target database; an item
                    // that already exists there is not updated by this step.
                    String Update = "Insert into " + cDataBaseName + ".dbo.ItemMst(ItemId,ItemName,ItemCode,HsnCode,ExciseCode,SubName,UQC,Remarks,RemarksTwo, " +
                      " ItemGrpId,ItemSubGrpId,VatId,GstId,ProdTypeId,PackingId,CommodityId,SaleRate,WSaleRate,PurchRate,Margin, " +
                      "BasicRate,PackPer,Mrp,SpCessPer,UnitId,PcsPerBox,RatePerUnit,BoxPerCase) " +
                      " Select ItemId,ItemName,ItemCode,HsnCode,ExciseCode,SubName,UQC,Remarks,RemarksTwo, " +
                      "ItemGrpId,ItemSubGrpId,VatId,GstId,ProdTypeId,PackingId,CommodityId,SaleRate,WSaleRate,PurchRate,Margin, " +
                      "BasicRate,PackPer,Mrp,SpCessPer,UnitId,PcsPerBox,RatePerUnit,BoxPerCase from " + GlobalVars.gComDatabase + ".dbo.ItemMst " +
                      "Where isnull(ItemId,0) not in ( select isnull(ItemId,0) from " + cDataBaseName + ".dbo.ItemMst)";

                    // IDENTITY_INSERT lets the copied rows keep the company database's ids, so
                    // ItemId, ItemDetId and ItemOtherDetId match across databases. It is turned
                    // off again in the same batch.
                    String cStrRetData = "SET IDENTITY_INSERT " + cDataBaseName + ".dbo.ItemMst ON;" + Update + "SET IDENTITY_INSERT " + cDataBaseName + ".dbo.ItemMst OFF;";
                    BaseClass.ExecuteSQL(cStrRetData);

                    // Detail rows are copied the same way, matched on ItemDetId.
                    Update = "Insert into " + cDataBaseName + ".dbo.ItemDet(ItemDetId,ItemId,ConsItemId,Perc,Wt,UnitId,Packing,PRate,PCharge,PMrp,SRate,SCharge,SMrp,CrtBy,CrtDate,MdfBy,MdfDate) " +
                       "select ItemDetId,ItemId,ConsItemId,Perc,Wt,UnitId,Packing,PRate,PCharge,PMrp,SRate,SCharge,SMrp,CrtBy,CrtDate,MdfBy,MdfDate from " + GlobalVars.gComDatabase + ".dbo.ItemDet " +
                       "Where isnull(ItemDetId,0) not in ( select isnull(ItemDetId,0) from " + cDataBaseName + ".dbo.ItemDet)";

                     cStrRetData = "SET IDENTITY_INSERT " + cDataBaseName + ".dbo.ItemDet ON;" + Update + "SET IDENTITY_INSERT " + cDataBaseName + ".dbo.ItemDet OFF;";
                    BaseClass.ExecuteSQL(cStrRetData);

                    // Other-detail rows follow, matched on ItemOtherDetId.
                    Update = "Insert into " + cDataBaseName + ".dbo.ItemOtherDet(ItemOtherDetId,ItemId,DesignId,ColourId,Qty,SRate,DiscPer,Date) " +
                       "select ItemOtherDetId,ItemId,DesignId,ColourId,Qty,SRate,DiscPer,Date from " + GlobalVars.gComDatabase + ".dbo.ItemOtherDet " +
                       "Where isnull(ItemOtherDetId,0) not in ( select isnull(ItemOtherDetId,0) from " + cDataBaseName + ".dbo.ItemOtherDet)";

                     cStrRetData = "SET IDENTITY_INSERT " + cDataBaseName + ".dbo.ItemOtherDet ON;" + Update + "SET IDENTITY_INSERT " + cDataBaseName + ".dbo.ItemOtherDet OFF;";
                    BaseClass.ExecuteSQL(cStrRetData);

                }
            }

            // The list is rebuilt so a new item appears, and SetRecordNo is given the saved ItemId
            // to find in it.
            FillViewTable();
            SetRecordNo(TblItemMst, "ItemId", Itemmst.ItemId.ToInt32());
            // Detail rows that have neither a consumed item nor a percentage, such as a blank grid
            // row left untouched, are removed from both the company and the current database.
            String Str1 = "Delete from " + GlobalVars.gComDatabase + ".dbo.ItemDet where isnull(ConsItemId,0) = 0 and isnull(Perc,0) = 0";
            BaseClass.ExecuteSQL(Str1);


            String Str2 = "Delete from " + GlobalVars.gCurDatabase + ".dbo.ItemDet where isnull(ConsItemId,0) = 0 and isnull(Perc,0) = 0";
            BaseClass.ExecuteSQL(Str2);

            // In quick-add mode the caller's control is refilled so the new item is listed, then
            // the form closes. A multi-column combo also gets the new ItemId selected, and a grid
            // column gets it in its Tag.
            if (combo != null)
            {
                UnitOfWork unitofWork = new UnitOfWork();
                unitofWork.FillCombo(combo, null);
                Close();
            }
            if (MultiCombo != null)
            {
                UnitOfWork unitofWork = new UnitOfWork();
                unitofWork.FillCombo(null, null, null, MultiCombo);
                MultiCombo.SelectedValue = ((Liabrary.Models.ItemMst.ItemMst)bindingSource.Current).ItemId.ToInt32();
                Close();
            }
            if (gridcombo != null)
            {
                UnitOfWork unitofWork = new UnitOfWork();
                unitofWork.FillCombo(null, gridcombo, null, null);
                gridcombo.Tag = ((Liabrary.Models.ItemMst.ItemMst)bindingSource.Current).ItemId.ToInt32();
                Close();
            }


        }
        /// <summary>
        /// Prepares the form for a new item, unless the save or cancel button is checked. It binds
        /// a blank item and offers, in the name box, company items not yet in the current database.
        /// </summary>
        private async void frmItemMst_InsertAfter_Click(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked) { return; }
            // nSearchId of -1 skips both loading branches in FilterItemMst, so a blank item with
            // one child row in each grid is bound.
            nSearchId = -1; await FilterItemMst();
            btnImport.TabStop = false;
            cboItemGrpID.SelectedIndex = cboItemSubGrpID.SelectedIndex = -1;
            DataTable dtSubject = new DataTable();
            // Lists company-database items missing from the current database, so an existing
            // company item can be chosen by name for this database.
            String str = "select isnull(ItemMst.ItemName,'') ItemName,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, " +
              " isnull(ItemMst.ItemId,0) ItemId from "
              + GlobalVars.gComDatabase + ".dbo.ItemMst left join "
              + GlobalVars.gComDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
              "where isnull(ItemMst.ItemId,0) not in ( select isnull(ItemMst.ItemId,0) From  " + GlobalVars.gCurDatabase + ".dbo.ItemMst)";
            BaseClass.FillTable(dtSubject, str);
            // ValueMember is ItemName, so SelectedValue here is the name, not an id.
            cboItemName.DataSource = dtSubject; cboItemName.DisplayMember = "ItemName"; cboItemName.ValueMember = "ItemName";
            cboItemName.SelectedIndex = -1; cboItemName.Focus();
            // The VAT, cess and GST percentage boxes are read-only for a new item, and import is
            // disabled until the form leaves insert mode.
            TextVatPer.Enabled = TextCessPer.Enabled = false;
            TextSGSTPer.Enabled = TextCGSTPer.Enabled = TextIGSTPer.Enabled = false;
            btnImport.Enabled = false;
        }
        //*******************************************************//
    }
}
