/*
 * Windows Forms screen for entering and browsing branch issue documents: a header IssueMst with
 * IssueDet line items shown in grdPurc. On navigation load it fixes the Entry and Code pair that
 * scopes every query, binds the header and detail sources as master and detail, and fills
 * TblIssueMst with the matching documents. FilterIssueMst swaps the bound IssueMst according to
 * nSearchId. The insert and edit handlers unlock the grid. SaveBefore stamps serial and line
 * numbers, branch, Entry and Code, and records the date, book, account and transport that the next
 * insert reuses.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Transaction.Models.IssueMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmBranchIssue : frmNavigation
    {
        /// <summary>
        /// Values remembered in SaveBefore and copied onto the next new record in InsertAfter; they
        /// stay at their defaults until the first save.
        /// </summary>
        private DateTime LastDate;
        private int LastBookId;
        private int LastAccId;
        private int LastTransportId;

        private IContainer components;
        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboAccId;
        private ZalverioTextBox txtRemarks;
        private ZalverioLabel zalverioLabel3;
        private ZalverioDataGridView grdPurc;
        private ZalverioMultiCombo cboToBranchId;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel7;
        private ZalverioMaskTextBox txtChlDt;
        private ZalverioTextBox txtChlNo;
        private ZalverioLabel zalverioLabel8;
        private ZalverioMultiCombo cboBookId;
        private ZalverioLabel zalverioLabel17;
        private ZalverioTextBox TextAddress;
        private ZalverioMultiCombo cboTransportId;
        private ZalverioLabel zalverioLabel35;
        private ZalverioMaskTextBox txtLrDt;
        private ZalverioTextBox txtLrNo;
        private ZalverioLabel zalverioLabel25;
        private ZalverioMultiCombo cboVehicleId;
        private ZalverioLabel zalverioLabel10;
        private ZalverioLabel zalverioLabel45;
        private ZalverioMultiCombo cboDriverId;
        private ZalverioTextBox txtSerialChr;
        private ZalverioLabel zalverioLabel5;
        private ZalverioMaskTextBox txtSerialDt;
        private ZalverioTextBox txtSerialNo;
        private ZalverioLabel zalverioLabel6;
        private ZalverioTextBoxColumn ColSrNo;
        private ZalverioComboColumn ColItemCode;
        private ZalverioComboColumn ColItemId;
        private ZalverioComboColumn ColItemSubGrpId;
        private ZalverioComboColumn ColLotId;
        private ZalverioTextBoxColumn ColPcs;
        private ZalverioTextBoxColumn colQty;
        private ZalverioTextBoxColumn ColWeight;
        private ZalverioTextBoxColumn ColRate;
        private ZalverioComboColumn ColRateApp;
        private ZalverioTextBoxColumn colAmt;
        private ZalverioTextBoxColumn ColDiscPer;
        private ZalverioTextBoxColumn ColDiscAmt;
        private ZalverioTextBoxColumn ColDisc1Per;
        private ZalverioTextBoxColumn ColDisc1Amt;
        private ZalverioTextBoxColumn ColDisc2Per;
        private ZalverioTextBoxColumn ColDisc2Amt;
        private ZalverioTextBoxColumn ColVatPer;
        private ZalverioTextBoxColumn ColVatAmt;
        private ZalverioTextBoxColumn ColCessPer;
        private ZalverioTextBoxColumn ColCessAmt;
        private ZalverioTextBoxColumn ColSGstPer;
        private ZalverioTextBoxColumn ColSGstAmt;
        private ZalverioTextBoxColumn ColCGstPer;
        private ZalverioTextBoxColumn ColCGstAmt;
        private ZalverioTextBoxColumn ColIGstPer;
        private ZalverioTextBoxColumn ColIGstAmt;
        private ZalverioTextBoxColumn ColGAmt;
        private ZalverioTextBoxColumn ColRemarks;
        private ZalverioTextBoxColumn ColGstGAmt;
        private ZalverioTextBoxColumn ColVatGAmt;
        private ZalverioTextBoxColumn ColItemGrpId;

        /// <summary>
        /// Detail source chained to bindingSource with DataMember "IssueDet", so the grid always
        /// shows the lines of the current header.
        /// </summary>
        private BindingSource bindingSourceDet = new BindingSource();
        private BindingSource bindingSourceSubDet = new BindingSource();
        private ZalverioTextBox TextDrivMobNo = new ZalverioTextBox();
        /// <summary>
        /// Entry and Code are written onto every saved header and filter both the list query and
        /// the serial-number lookup; they are set in the navigation load handler.
        /// </summary>
        private string Entry = "";
        private string Code = "";
        /// <summary>
        /// One tuple per grid column whose Tag is non-empty: column name, bound property and the
        /// Tag text; filled in the Load handler.
        /// </summary>
        private List<Tuple<string, string, string>> aFormulas = new List<Tuple<string, string, string>>();

        //Classes
        protected IssueMstService IssuemstService = new IssueMstService();
        /// <summary>
        /// List of documents for the current Entry and Code, ordered by challan date and number;
        /// its last row picks the record shown when nSearchId is 0.
        /// </summary>
        protected DataTable TblIssueMst = new DataTable();//For Serial Number

        /// <summary>
        /// The constructor sets lEntityCore before InitializeComponent.
        /// </summary>
        public frmBranchIssue()
        {
            lEntityCore = true;
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the screen on navigation load: it fixes the Entry and Code scope, gives the
        /// item columns their lookup query, binds an empty IssueMst and loads the document list.
        /// </summary>
        private void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            // The grid stays disabled until the insert or edit handlers enable it.
            grdPurc.Enabled = false;
            this.Entry = "ISSU";
            // Code comes from the instance parameter; the value "OPEN" only changes the window
            // title here, but it also separates these documents in every Entry and Code filter.
            this.Code = Param_NewInstance.Tostring();
            if (this.Code == "OPEN")
                this.Text = "Branch Issue Opening";

            grdPurc.AutoGenerateColumns = false;

            // Item lookup with the current stock per item, screen and lot. Pieces balance = OpPcs
            // + PPcs + SrtnPcs - (SPcs + PrtnPcs); for example 10 + 5 + 1 - (4 + 2) = 10. Meter
            // and weight balances use the OpBox and OpCase opening columns in the same pattern.
            var sqlPurchase = "select A.ItemName,A.ItemCode,A.SaleRate,A.WSaleRate,A.PurchRate,A.ScreenName,A.LotNo, A.Mrp,A.RatePerUnit,A.BalPcs,A.BalMtr,A.BalWt,A.Cut,A.CashDisc,A.CreditDisc,A.PackPer,A.PcsPerBox, A.BoxPerCase,A.Disc,A.VatPer,A.CessPer,A.SGstPer,A.CGstPer,A.IGstPer,A.MinStkWt MinStock,A.VatFDate, A.VatTDate,A.GstFDate,A.GstTDate,A.HsnCode,A.ItemGrpName,A.ScreenId,A.LotId,A.ItemId,A.ItemSubGrpId from ( select isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, isnull(ItemMst.MinStkWt,0) MinStkWt,isnull(ItmStk.ScreenName,'') ScreenName,isnull(ItmStk.LotNo,'') LotNo,isnull(ItemMst.Mrp,0) Mrp, isnull(ItemMst.SaleRate,0) SaleRate,isnull(ItemMst.WSaleRate,0) WSaleRate, isnull(ItemMst.HsnCode,'') HsnCode,isnull(ItemMst.PurchRate,0) PurchRate, isnull(ItemMst.Cut,0) Cut,isnull(ItemMst.RatePerUnit,0) RatePerUnit,( isnull(ItemMst.OpPcs,0) + isnull(ItmStk.PPcs,0)  + isnull(ItmStk.SrtnPcs,0)  - ( isnull(ItmStk.SPcs,0)  + isnull(ItmStk.PrtnPcs,0)  ) ) as BalPcs, ( isnull(ItemMst.OpBox,0) + isnull(ItmStk.PMtr,0)  + isnull(ItmStk.SrtnMtr,0)  - ( isnull(ItmStk.SMtr,0) + isnull(ItmStk.PrtnMtr,0)  ) ) as BalMtr, ( isnull(ItemMst.OpCase,0) + isnull(ItmStk.PWt,0) + isnull(ItmStk.SrtnWt,0)  - ( isnull(ItmStk.SWt,0) + isnull(ItmStk.PrtnWt,0)  ) ) as BalWt, isnull(ItemMst.CashDisc,0) CashDisc,isnull(ItemMst.CreditDisc,0) CreditDisc,isnull(ItemMst.PackPer,0) PackPer,isnull(ItemMst.PcsPerBox,0) PcsPerBox, isnull(ItemMst.BoxPerCase,0) BoxPerCase,isnull(VatMst.VatPer,0) VatPer,isnull(VatMst.CessPer,0) CessPer, isnull(ItemMst.Disc,0) Disc,isnull(GstMst.SGstPer,0) SGstPer, isnull(GstMst.CGstPer,0) CGstPer,isnull(GstMst.IGstPer,0) IGstPer,VatMst.FDate VatFDate,VatMst.TDate VatTDate,GstMst.FDate GstFDate,GstMst.TDate GstTDate, isnull(ItmStk.ScreenId,0) ScreenId,isnull(ItmStk.LotId,0) LotId,isnull(ItemMst.ItemId,0) ItemId,isnull(ItemMst.ItemSubGrpId,0) ItemSubGrpId From "
            + "CurrDb.ItemMst left join "
            + "CurrDb.VatMst on VatMst.VatId = ItemMst.VatId left join "
            + "CurrDb.GstMst on GstMst.GstId = ItemMst.GstId left join "
            + "CurrDb.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId left join "
            + "( select isnull(ItemId,0) ItemId, isnull(ScreenMst.ScreenName,'') ScreenName,isnull(LotNo,'') LotNo,isnull(sum(PPcs),0) PPcs,isnull(Sum(SrtnPcs),0) SrtnPcs, isnull(sum(SPcs),0) SPcs,isnull(sum(PrtnPcs),0) PrtnPcs, isnull(sum(PWt),0) PWt,isnull(Sum(SrtnWt),0) SrtnWt,isnull(sum(SWt),0) SWt,isnull(sum(PrtnWt),0) PrtnWt,isnull(sum(PMtr),0) PMtr,isnull(Sum(SrtnMtr),0) SrtnMtr, isnull(sum(SMtr),0) SMtr,isnull(sum(PrtnMtr),0) PrtnMtr,isnull(ScreenMst.ScreenId,0) ScreenId,isnull(LotMst.LotId,0) LotId From "
            + "CurrDb.View_ItemStock left join "
            + "CurrDb.ScreenMst on ScreenMst.ScreenId = CurrDb.View_ItemStock.ScreenId left join "
            + "CurrDb.LotMst on LotMst.LotId = CurrDb.View_ItemStock.LotId group by isnull(ItemId,0),isnull(ScreenMst.ScreenName,''),isnull(LotMst.LotNo,''),isnull(ScreenMst.ScreenId,0),isnull(LotMst.LotId,0) )ItmStk on ItmStk.ItemId = ItemMst.ItemId) as A order by isnull(A.ItemName,'')";

            var ListSql = new List<string>();
            ListSql.Add(sqlPurchase);

            // Both item columns receive the same list instance, so picking by name or by code runs
            // the same query.
            this.ColItemId.SQLQuery = ListSql;
            this.ColItemCode.SQLQuery = ListSql;

            this.bindingNavigator.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bindingNavigator_KeyDown);

            // Positions are reset before the data sources are replaced, the same order
            // FilterIssueMst uses when it rebinds.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;

            bindingSource.DataSource = Issuemst;
            this.bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "IssueDet";
            grdPurc.DataSource = bindingSourceDet;
            // Runs last so nSearchId already holds the newest IssueId when a record is first
            // loaded.
            FillViewTable();
        }
        /// <summary>
        /// Works only while the grid has focus and every grid row maps to a list item, with no
        /// spare placeholder row. It then drops the last detail item before the new one is added.
        /// For example, 3 items with 3 rows leave 2 items and the new one.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {
             if (grdPurc.Focused && grdPurc.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
            {
                bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
            }
        }
        /// <summary>
        /// F8 on the navigator writes a header template: each column of the print table becomes
        /// "#Name#" in its own cell. nColCnt advances 1, 2, 3 and the other coordinate stays 1, so
        /// columns SerialNo and ChlNo give "#SerialNo#" then "#ChlNo#".
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                // The default button is No, so pressing Enter does not create a file.
                if (MessageBox.Show(this, "Generate new excel file ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    var dt = GetPrintTable(0, 0, "", "");
                    var ExcelReport = new Liabrary.ExcelReport(false, "", 1);
                    int nColCnt = 1;
                    foreach (DataColumn aCol in dt.Columns)
                    {
                        string ColName = "#" + aCol.ColumnName + "#";
                        ExcelReport.addData(nColCnt, 1, ColName, null, Liabrary.enumAlign.Left, "White", "Black", false, false, 10, "Arial New", false, false, "", false);
                        nColCnt += 1;
                    }
                    ExcelReport.Open();
                }
            }
        }
        /// <summary>
        /// Runs on form load and sets the navigation field, the hidden driver-mobile box, grid
        /// layout, footer, column formulas and rate options.
        /// </summary>
        private void  frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            if (NavigationField.Tostring().Trim() == "")
            {
                // A blank NavigationField falls back to SerialNo.
                this.NavigationField = "SerialNo";
            }
            // The box is never shown; SaveBefore puts the selected driver's MobNo in it so the
            // value sits among the form's controls under this name.
            TextDrivMobNo.Name = "TextDrivMobNo";
            TextDrivMobNo.Visible = false;
            this.Controls.Add(TextDrivMobNo);

            // When no challan number is loaded, the combos start with no selection instead of
            // their first item.
            if (txtChlNo.Text.ToInt32() == 0)
            {
                this.cboAccId.SelectedIndex = cboBookId.SelectedIndex = this.cboToBranchId.SelectedIndex = this.cboTransportId.SelectedIndex = -1;
            }
            this.ColLotId.Visible = this.ColItemSubGrpId.Visible = false;

            Liabrary.BaseClass.SetGridFromXML(this.Name, grdPurc.Name, grdPurc);
            Liabrary.BaseClass.CreateFooter(this, grdPurc);

            // Tags are read after SetGridFromXML has applied the saved grid layout.
            foreach (DataGridViewColumn aCol in grdPurc.Columns)
            {
                var aColTag = aCol.Tag.Tostring().Trim();
                if (aColTag != "")
                {
                    aFormulas.Add(new Tuple<string, string, string>(aCol.Name, aCol.DataPropertyName, aColTag));
                }
            }

            Liabrary.BaseClass.SetFormFromXML(this.Name, this);
            Liabrary.BaseClass.FillRateApp(ColRateApp, colQty, ColWeight, ColPcs, null, null, null, null, null);

            bindingNavigator.Focus();            
            bindingNavigator.Items["btnAdd"].Select();
        }
        /// <summary>
        /// Builds and runs the list query scoped by Entry and Code through v2c, then points
        /// nSearchId at the last row's IssueId. On an empty result RowCnt is -1 and nSearchId keeps
        /// its value.
        /// </summary>
        private void FillViewTable()
        {
            var sql = "Select isnull(IssueMst.SerialNo,0) SerialNo," +
            " isnull(IssueMst.SerialChr,'') SerialChr," +
            " convert(varchar(10),IssueMst.SerialDt,3) SerialDt," +
            " isnull(IssueMst.ChlNo,'') ChlNo," +
            " isnull(AccMst.AccName,'') AccName," +
            " isnull(IssueMst.LrNo,'') LrNo," +
            " isnull(IssueMst.Remarks,'') Remarks, " +
            " isnull(IssueMst.IssueId,0) IssueId" +
            " From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.IssueMst" +
            " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = IssueMst.AccId" +
            " where isnull(IssueMst.Entry,'') = " + Liabrary.BaseClass.v2c(Entry, "C") +
            " And isnull(IssueMst.Code,'') = " + Liabrary.BaseClass.v2c(Code, "C") +
            " Order By IssueMst.ChlDt, isnull(IssueMst.ChlNo,0) ";

            Liabrary.BaseClass.FillTable(TblIssueMst, sql);

            int RowCnt = TblIssueMst.Rows.Count - 1;
            if (RowCnt > -1)
            {
                this.nSearchId = TblIssueMst.Rows[RowCnt]["IssueId"].ToInt32();
            }
        }

        /// <summary>
        /// 0 selects the last listed document, -1 forces a new blank record, and any positive value
        /// loads that IssueId.
        /// </summary>
        protected int nSearchId { get; set; }
        protected IssueMst Issuemst = new IssueMst();
        protected IssueDet Issuedet = new IssueDet();
        /// <summary>
        /// Resolves nSearchId to an IssueMst and rebinds the form to it. Without an id, or when
        /// Details returns null, it builds a new header with one empty detail line so the grid has
        /// a row to edit.
        /// </summary>
        protected async Task FilterIssueMst()
        {
            if (nSearchId == 0)
            {
                int RowCnt = TblIssueMst.Rows.Count - 1;
                if (RowCnt > -1)
                {
                    this.nSearchId = TblIssueMst.Rows[RowCnt]["IssueId"].ToInt32();
                }
            }
            // Kept so a record from another branch can be rejected without losing the record
            // already on screen.
            var oPrevIssuemst = Issuemst;
            if (nSearchId > 0)
            {
                Issuemst = await IssuemstService.Details(this.nSearchId);
            }
            if (Issuemst == null || nSearchId < 1)
            {
                Issuemst = new IssueMst();
                Issuedet = new IssueDet();
                Issuemst.IssueDet.Add(Issuedet);
            }
            // Rejects only when both the session branch and the record's branch are positive and
            // they differ. For example, gnBranchId 2 with BranchId 3 shows the alert and returns
            // before rebinding; a record with BranchId 0 passes.
            if (Liabrary.GlobalVars.gnBranchId.ToInt32() > 0 && Issuemst != null && Issuemst.BranchId.ToInt32() > 0 && Issuemst.BranchId.ToInt32() != Liabrary.GlobalVars.gnBranchId.ToInt32())
            {
                MessageBox.Show("Branch differ", "Alert Message!");
                Issuemst = oPrevIssuemst;
                return;
            }

            this.bindingSource.Position = -1;
            this.bindingSourceDet.Position = -1;

            this.bindingSource.DataSource = this.Issuemst;
            this.bindingNavigator.BindingSource = this.bindingSource;
            this.bindingSourceDet.DataSource = this.bindingSource;
            this.bindingSourceDet.DataMember = "IssueDet";
            this.grdPurc.DataSource = this.bindingSourceDet;
        }
        /// <summary>
        /// Starts a new document unless Save or Cancel is checked. Setting nSearchId to -1 makes
        /// FilterIssueMst bind a blank header, which then receives defaults from the previous save.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            nSearchId = -1;
            await FilterIssueMst();

            this.grdPurc.Enabled = true;
            this.grdPurc.ReadOnly = false;
            this.ColGAmt.ReadOnly = true;

            // The first book is applied first, so a positive LastBookId below overrides it.
            if (this.cboBookId.Items.Count > 0)
            {
                this.cboBookId.SelectedIndex = 0;
                ((IssueMst)bindingSource.Current).BookId = cboBookId.SelectedValue.ToInt32();
            }

            // Only a date after year 1911 is copied, so the default DateTime (year 1) left before
            // any save is ignored.
            if (this.LastDate.Year > 1911)
            {
                ((IssueMst)bindingSource.Current).ChlDt = this.LastDate;
            }

            if (LastBookId > 0)
            {
                ((IssueMst)bindingSource.Current).BookId = this.LastBookId;
            }

            if (LastAccId > 0)
            {
                ((IssueMst)bindingSource.Current).AccId = this.LastAccId;
            }

            if (LastTransportId > 0)
            {
                ((IssueMst)bindingSource.Current).TransportId = this.LastTransportId;
            }

            // Recomputes the footer for the fresh, empty grid.
            CallFooterTotal();
            this.cboBookId.Focus();
        }

        /// <summary>
        /// Unlocks the grid for editing the loaded document, with the same Save and Cancel guard as
        /// insert. The address box is disabled and the gross amount column stays read-only.
        /// </summary>
        private void frmPurcChlnMst_EditAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            this.grdPurc.Enabled = true;
            this.grdPurc.ReadOnly = false;
            this.TextAddress.Enabled = false;
            this.ColGAmt.ReadOnly = true;

            this.cboBookId.Focus();
        }

        /// <summary>
        /// Fills derived header fields before saving. A new document without a challan number gets
        /// the next SerialNo within its Entry and Code. When BookWise_InvNo is "Y", the number is
        /// also counted within the selected book.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (nAddEditMode == (int)AddEditMode.Add && txtChlNo.Text.ToInt32() == 0)
            {
                string query_Para = " where isnull(Entry,'') = " + Liabrary.BaseClass.v2c(Entry, "C") +
                    " And isnull(Code,'') = " + Liabrary.BaseClass.v2c(Code, "C");

                if (this.BookWise_InvNo == "Y")
                {
                    query_Para += " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32();
                }

                var SerialNo = Liabrary.BaseClass.GetMaxNumber("IssueMst", "SerialNo", query_Para);

                ((IssueMst)bindingSource.Current).SerialNo = SerialNo;
            }
            // Line numbers are rewritten through the binding: each row is made current so
            // bindingSourceDet.Current points at its IssueDet, then SrNo becomes the row index +
            // 1. For example, rows with SrNo 5, 7, 0 become 1, 2, 0. Zero rows are skipped but
            // still use up an index.
            foreach (DataGridViewRow aRow in grdPurc.Rows)
            {
                if (!aRow.IsNewRow && aRow.Cells[ColSrNo.Name].Value.ToInt32() > 0)
                {
                    grdPurc.CurrentCell = grdPurc[ColSrNo.Name, aRow.Index];
                    ((IssueDet)bindingSourceDet.Current).SrNo = grdPurc.CurrentRow.Index + 1;
                }
            }

            // The currency is set only when a positive session currency exists, so a blank session
            // currency leaves the existing one in place.
            if (Liabrary.GlobalVars.gCurrRateCurrencyId.ToInt32() > 0)
            {
                ((IssueMst)bindingSource.Current).CurrencyId = Liabrary.GlobalVars.gCurrRateCurrencyId.ToInt32();
            }

            ((IssueMst)bindingSource.Current).BranchId = Liabrary.GlobalVars.gnBranchId;

            ((IssueMst)bindingSource.Current).Entry = this.Entry;
            ((IssueMst)bindingSource.Current).Code = this.Code;
            // Recorded here so the next InsertAfter can prefill date, book, account and transport.
            LastDate = txtChlDt.Text.ToDateTime();
            LastBookId = cboBookId.SelectedValue.ToInt32();
            LastAccId = cboAccId.SelectedValue.ToInt32();
            LastTransportId = cboTransportId.SelectedValue.ToInt32();

            // SelectedItem is a DataRowView only when the driver combo is bound to a table with a
            // MobNo column; otherwise the hidden box keeps its old text.
            var drdv = cboDriverId.SelectedItem as DataRowView;
            if (drdv != null)
            {
                TextDrivMobNo.Text = drdv["MobNo"].Tostring().Trim();
            }
        }

        /// <summary>
        /// Passes the quantity, weight, pieces, amount, discount and tax amount columns to
        /// UpdateFooterTotalNew to refresh the footer totals under grdPurc.
        /// </summary>
        private void CallFooterTotal()
        {
            var aColumns = new string[] { this.colQty.Name, this.ColWeight.Name, this.ColPcs.Name, this.colAmt.Name, this.ColGAmt.Name, this.ColDiscAmt.Name,
                                            this.ColVatAmt.Name, this.ColCessAmt.Name,this.ColDisc1Amt.Name,this.ColDisc2Amt.Name,this.ColCGstAmt.Name,this.ColSGstAmt.Name ,this.ColIGstAmt.Name};

            Liabrary.BaseClass.UpdateFooterTotalNew(grdPurc, aColumns);
        }


    }
}
