/*
 * A Windows Forms entry screen for branch received challans: each challan is an RcvdMst master
 * with RcvdDet lines shown in the grdPurc grid. On navigation load it fixes Entry to "RCVD", takes
 * Code from Param_NewInstance, gives the item combo columns their stock lookup query, binds the
 * master and detail binding sources, and loads the list of existing challans that match Entry and
 * Code. FilterRcvdMst then loads one challan through RcvdMstService by nSearchId, or builds a
 * blank one, and rebinds the grid. The insert handler forces a blank challan and pre-fills it with
 * values remembered from the last save. The save-before handler checks the GST mix, assigns a
 * serial number in Add mode, renumbers the lines and stamps branch, Entry and Code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models;
using Transaction.Models.RcvdMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmBranchRec : frmNavigation
    {
        private IContainer components;
        // "Y" stops new entries; nothing in this commit sets it.
        string NotAllow = "";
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
        private ZalverioMultiCombo cboFromOrdChl;
        private ZalverioLabel zalverioLabel15;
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

        public frmBranchRec()
        {
            lEntityCore = true;
            InitializeComponent();
        }

        /// <summary>
        /// Id of the challan FilterRcvdMst loads: 0 means take the last row of TblRcvdMst, and any
        /// value below 1 that stays after that step gives a blank challan.
        /// </summary>
        protected int nSearchId { get; set; }

        private BindingSource bindingSourceDet = new BindingSource();
        private BindingSource bindingSourceSubDet = new BindingSource();
        /// <summary>
        /// Built in code rather than in the designer and kept hidden; it receives the selected
        /// driver's MobNo when saving and is shown on a serial-number double-click.
        /// </summary>
        ZalverioTextBox TextDrivMobNo = new ZalverioTextBox();
        /// <summary>
        /// Entry and Code filter the challan list and the serial numbering, so opening entries
        /// (Code "OPEN") and regular receipts stay separate.
        /// </summary>
        string Entry = "", Code = "";

        private void frmPurcOrdMst_OnLoadNav(EventArgs e)
        {
            FillControlCenterArray();
            // The grid stays read-only in effect until the insert or edit handlers enable it.
            grdPurc.Enabled = false;
            Entry = "RCVD";
            Code = Extension.Tostring(Param_NewInstance);
            if (Code == "OPEN")
            {
                this.Text = "Branch Rcvd Opening";
            }

            grdPurc.AutoGenerateColumns = false;
            string strSql = "";
            // Item lookup with one row per item, screen and lot. The balance is opening +
            // purchases + sales returns − (sales + purchase returns). For example, OpPcs 10, PPcs
            // 5, SrtnPcs 1, SPcs 4 and PrtnPcs 2 give BalPcs 10. BalMtr starts from OpBox and
            // BalWt from OpCase. The left join keeps items with no stock movement, and their
            // movements count as 0.
            strSql = "select A.ItemName,A.ItemCode,A.SaleRate,A.WSaleRate,A.PurchRate,A.ScreenName,A.LotNo, A.Mrp,A.RatePerUnit,A.BalPcs,A.BalMtr,A.BalWt,A.Cut,A.CashDisc,A.CreditDisc,A.PackPer,A.PcsPerBox, A.BoxPerCase,A.Disc,A.VatPer,A.CessPer,A.SGstPer,A.CGstPer,A.IGstPer,A.MinStkWt MinStock,A.VatFDate, A.VatTDate,A.GstFDate,A.GstTDate,A.HsnCode,A.ItemGrpName,A.ScreenId,A.LotId,A.ItemId,A.ItemSubGrpId" +
                    " from ( select isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName, isnull(ItemMst.MinStkWt,0) MinStkWt" +
                    ",isnull(ItmStk.ScreenName,'') ScreenName,isnull(ItmStk.LotNo,'') LotNo,isnull(ItemMst.Mrp,0) Mrp, isnull(ItemMst.SaleRate,0) SaleRate,isnull(ItemMst.WSaleRate,0) WSaleRate, isnull(ItemMst.HsnCode,'') HsnCode" +
                    ",isnull(ItemMst.PurchRate,0) PurchRate, isnull(ItemMst.Cut,0) Cut,isnull(ItemMst.RatePerUnit,0) RatePerUnit" +
                    ",( isnull(ItemMst.OpPcs,0) + isnull(ItmStk.PPcs,0)  + isnull(ItmStk.SrtnPcs,0)  - ( isnull(ItmStk.SPcs,0)  + isnull(ItmStk.PrtnPcs,0)  ) ) as BalPcs" +
                    ", ( isnull(ItemMst.OpBox,0) + isnull(ItmStk.PMtr,0)  + isnull(ItmStk.SrtnMtr,0)  - ( isnull(ItmStk.SMtr,0) + isnull(ItmStk.PrtnMtr,0)  ) ) as BalMtr, ( isnull(ItemMst.OpCase,0) + isnull(ItmStk.PWt,0) + isnull(ItmStk.SrtnWt,0)  - ( isnull(ItmStk.SWt,0) + isnull(ItmStk.PrtnWt,0)  ) ) as BalWt" +
                    ", isnull(ItemMst.CashDisc,0) CashDisc,isnull(ItemMst.CreditDisc,0) CreditDisc,isnull(ItemMst.PackPer,0) PackPer,isnull(ItemMst.PcsPerBox,0) PcsPerBox, isnull(ItemMst.BoxPerCase,0) BoxPerCase" +
                    ",isnull(VatMst.VatPer,0) VatPer,isnull(VatMst.CessPer,0) CessPer, isnull(ItemMst.Disc,0) Disc,isnull(GstMst.SGstPer,0) SGstPer, isnull(GstMst.CGstPer,0) CGstPer,isnull(GstMst.IGstPer,0) IGstPer" +
                    ",VatMst.FDate VatFDate,VatMst.TDate VatTDate,GstMst.FDate GstFDate,GstMst.TDate GstTDate, isnull(ItmStk.ScreenId,0) ScreenId,isnull(ItmStk.LotId,0) LotId,isnull(ItemMst.ItemId,0) ItemId,isnull(ItemMst.ItemSubGrpId,0) ItemSubGrpId" +
                    " From CurrDb.ItemMst" +
                    " left join CurrDb.VatMst on VatMst.VatId = ItemMst.VatId" +
                    " left join CurrDb.GstMst on GstMst.GstId = ItemMst.GstId" +
                    " left join CurrDb.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId" +
                    " left join ( select isnull(ItemId,0) ItemId, isnull(ScreenMst.ScreenName,'') ScreenName,isnull(LotNo,'') LotNo" +
                    ",isnull(sum(PPcs),0) PPcs,isnull(Sum(SrtnPcs),0) SrtnPcs, isnull(sum(SPcs),0) SPcs,isnull(sum(PrtnPcs),0) PrtnPcs" +
                    ", isnull(sum(PWt),0) PWt,isnull(Sum(SrtnWt),0) SrtnWt,isnull(sum(SWt),0) SWt,isnull(sum(PrtnWt),0) PrtnWt" +
                    ",isnull(sum(PMtr),0) PMtr,isnull(Sum(SrtnMtr),0) SrtnMtr, isnull(sum(SMtr),0) SMtr,isnull(sum(PrtnMtr),0) PrtnMtr" +
                    ",isnull(ScreenMst.ScreenId,0) ScreenId,isnull(LotMst.LotId,0) LotId From CurrDb.View_ItemStock" +
                    " left join CurrDb.ScreenMst on ScreenMst.ScreenId = CurrDb.View_ItemStock.ScreenId" +
                    " left join CurrDb.LotMst on LotMst.LotId = CurrDb.View_ItemStock.LotId" +
                    " group by isnull(ItemId,0),isnull(ScreenMst.ScreenName,''),isnull(LotMst.LotNo,''),isnull(ScreenMst.ScreenId,0),isnull(LotMst.LotId,0) )ItmStk" +
                    " on ItmStk.ItemId = ItemMst.ItemId) as A" +
                    " order by isnull(A.ItemName,'')";
            // Both the code column and the name column get the same list instance, so each lookup
            // offers the same rows.
            List<string> lstSql = new List<string>();
            lstSql.Add(strSql);
            ColItemId.SQLQuery = lstSql;
            ColItemCode.SQLQuery = lstSql;


            bindingNavigator.KeyDown += bindingNavigator_KeyDown;

            // Positions are reset before the data sources are swapped. The detail source points at
            // the master source with DataMember "RcvdDet", so the grid follows the current
            // master's line collection.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;

            bindingSource.DataSource = Rcvdmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "RcvdDet";
            grdPurc.DataSource = bindingSourceDet;

            // This also presets nSearchId to the latest challan, so the first FilterRcvdMst shows
            // it.
            FillViewTable();
        }

        /// <summary>
        /// Runs before a detail line is added. When the grid has focus and its row count equals the
        /// item count, the last bound item is dropped first. For example, 3 grid rows and 3 items
        /// remove item index 2. This does not happen when no items exist.
        /// </summary>
        private void bindingSourceDet_AddingNew(object sender, AddingNewEventArgs e)
        {
            if (grdPurc.Focused == true)
            {
                if (grdPurc.Rows.Count == bindingSourceDet.Count && bindingSourceDet.Count > 0)
                {
                    bindingSourceDet.RemoveAt(bindingSourceDet.Count - 1);
                }
            }
        }

        /// <summary>
        /// F8 on the navigator builds an Excel sheet from GetPrintTable(0, 0, "", "") after a
        /// Yes/No prompt whose default is No.
        /// </summary>
        private void bindingNavigator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataTable tbl = GetPrintTable(0, 0, "", "");
                    ExcelReport aExcel = new ExcelReport(false, "");
                    int nRows = tbl.Rows.Count;
                    int nCols = 1;

                    // Only header cells are written, in row 1 starting at column 1, each column
                    // name wrapped in '#'. Columns ItemName and Qty, for example, become
                    // "#ItemName#" in column 1 and "#Qty#" in column 2.
                    foreach (DataColumn tCol in tbl.Columns)
                    {
                        string sHead = "#" + tCol.ColumnName + "#";
                        aExcel.addData(nCols, 1, sHead);
                        nCols = nCols + 1;
                    }
                    aExcel.Open();
                    tbl = null;
                    aExcel = null;
                }
            }
        }
        /// <summary>
        /// Values from the last successful save-before pass, reused to pre-fill the next new
        /// challan. LastDate starts at DateTime.MinValue (year 1), so the year check in the insert
        /// handler skips it until a save has set it.
        /// </summary>
        DateTime LastDate = new DateTime();
        int LastBookId = 0;
        int LastAccId = 0;
        int LastTransportId = 0;
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            // With no navigation field configured, records are navigated by SerialNo.
            if (Extension.Tostring(NavigationField).Trim() == "")
            {
                NavigationField = "SerialNo";
            }

            // The hidden driver-mobile box has to be in Controls before the form can show it or
            // bind to it by name.
            TextDrivMobNo.Name = "TextDrivMobNo";
            TextDrivMobNo.Visible = false;
            Controls.Add(TextDrivMobNo);

            // When the challan number evaluates to 0, the account, book, branch and transport
            // combos are cleared so no stale selection shows.
            if (Extension.ToInt32(txtChlNo.Text) == 0)
            {
                cboAccId.SelectedIndex = cboBookId.SelectedIndex = cboToBranchId.SelectedIndex = cboTransportId.SelectedIndex = -1;
            }

            // Lot and sub-group columns are hidden before the saved grid layout and footer are
            // applied.
            ColLotId.Visible = ColItemSubGrpId.Visible = false;
            BaseClass.SetGridFromXML(Name, grdPurc.Name, grdPurc);
            BaseClass.CreateFooter(this, grdPurc);
            // Any column whose Tag holds text adds a (column name, data property, formula text)
            // entry to aFormulas. Columns with an empty Tag are skipped.
            foreach (DataGridViewColumn cCol in grdPurc.Columns)
            {
                string sValue = Extension.Tostring(cCol.Tag).Trim();
                if (sValue != "")
                {
                    aFormulas.Add(new Tuple<string, string, string>(cCol.Name, cCol.DataPropertyName, sValue));
                }
            }
            BaseClass.SetFormFromXML(Name, this);
            BaseClass.FillRateApp(ColRateApp, ColPcs, colQty, ColWeight);
            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();
        }

        /// <summary>
        /// Challan list for navigation, ordered by challan date and number, so its last row is the
        /// latest challan.
        /// </summary>
        protected DataTable TblRcvdMst = new DataTable();
        protected RcvdMstService RcvdmstService = new RcvdMstService();
        protected RcvdMst Rcvdmst = new RcvdMst();
        protected RcvdDet Rcvddet = new RcvdDet();
        /// <summary>
        /// Formula entries taken from grid column tags: column name, bound property, expression.
        /// </summary>
        List<Tuple<String, String, String>> aFormulas = new List<Tuple<string, string, string>>();
        private void FillViewTable()
        {
            // Entry and Code are inserted as quoted literals through v2c with "C". SerialDt is
            // returned with convert style 3, which is dd/mm/yy text.
            string strSql = "Select isnull(RcvdMst.SerialNo,0) SerialNo" +
                ",isnull(RcvdMst.SerialChr,'') SerialChr, convert(varchar(10),RcvdMst.SerialDt,3) SerialDt" +
                ",isnull(RcvdMst.ChlNo,'') ChlNo, isnull(AccMst.AccName,'') AccName, isnull(RcvdMst.LrNo,'') LrNo" +
                ",isnull(RcvdMst.Remarks,'') Remarks" +
                ", isnull(RcvdMst.RcvdId,0) RcvdId From " + GlobalVars.gCurDatabase + ".dbo.RcvdMst " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = RcvdMst.AccId " +
                " where isnull(RcvdMst.Entry,'') = " + BaseClass.v2c(Entry, "C") +
                " And isnull(RcvdMst.Code,'') = " + BaseClass.v2c(Code, "C") +
                " Order By RcvdMst.ChlDt, isnull(RcvdMst.ChlNo,0) ";
            BaseClass.FillTable(TblRcvdMst, strSql);
            // With an empty list nIdx is -1, so nSearchId keeps its current value.
            int nIdx = TblRcvdMst.Rows.Count - 1;
            if (nIdx > -1)
            {
                nSearchId = Extension.ToInt32(TblRcvdMst.Rows[nIdx]["RcvdId"]);
            }
        }

        /// <summary>
        /// Loads the challan for nSearchId and rebinds the master, the detail source and the grid
        /// to it.
        /// </summary>
        protected async System.Threading.Tasks.Task FilterRcvdMst()
        {
            // An id of 0 falls back to the latest listed challan. The insert handler passes -1 to
            // skip this step.
            if (nSearchId==0)
            {
                int nIdx = TblRcvdMst.Rows.Count - 1;
                if (nIdx > -1)
                {
                    nSearchId = Extension.ToInt32(TblRcvdMst.Rows[nIdx]["RcvdId"]);
                }
            }

            if (nSearchId > 0)
            {
                Rcvdmst = await RcvdmstService.Details(nSearchId);
            }

            // Covers both "not found" (Details returned null) and "no id". The blank master gets
            // one empty detail line so the grid has a row to edit.
            if (Rcvdmst == null || nSearchId<1)
            {
                Rcvdmst = new RcvdMst();
                Rcvddet = new RcvdDet();
                Rcvdmst.RcvdDet.Add(Rcvddet);
            }
                
            // Rebinding is the same as in the load handler. Without resetting the detail data
            // member, the grid would keep showing the previous challan's lines.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;

            bindingSource.DataSource = Rcvdmst;
            bindingNavigator.BindingSource = bindingSource;
            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "RcvdDet";
            grdPurc.DataSource = bindingSourceDet;
        }


        /// <summary>
        /// Does nothing while the Save or Cancel button is checked. Otherwise it resets nSearchId
        /// to -1 so FilterRcvdMst builds a blank challan, then enables the grid and fills in
        /// defaults.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            nSearchId = -1;
            await FilterRcvdMst();
            
            grdPurc.Enabled = true;
            grdPurc.ReadOnly = false;
            ColGAmt.ReadOnly = true;
            // The first book is a fallback. LastBookId below overrides it once a save has recorded
            // one.
            if (cboBookId.Items.Count > 0)
            {
                cboBookId.SelectedIndex = 0;
                Rcvdmst.BookId = Extension.ToInt32(cboBookId.SelectedValue);
            }
            if (LastDate.Year > 1911)
            {
                Rcvdmst.ChlDt = LastDate;
            }
            if (LastBookId > 0)
            {
                Rcvdmst.BookId = LastBookId;
            }
            if (LastAccId > 0)
            {
                Rcvdmst.AccId = LastAccId;
            }
            if (LastTransportId > 0)
            {
                Rcvdmst.TransportId = LastTransportId;
            }
            // Footer totals are recomputed so the previous challan's totals don't stay on the
            // blank one.
            CallFooterTotal();
            cboBookId.Focus();
        }


        /// <summary>
        /// Same Save/Cancel guard as insert. On edit, the address box is also disabled.
        /// </summary>
        private void frmPurcChlnMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            grdPurc.Enabled = true;
            grdPurc.ReadOnly = false;
            TextAddress.Enabled = false;
            ColGAmt.ReadOnly = true;
            cboBookId.Focus();
        }


        /// <summary>
        /// Runs before saving, and setting e.Cancel stops the save.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {
                // SGST or CGST together with IGST is rejected. For example, TSGstAmt 9 and
                // TIGstAmt 18 cancel the save, while TSGstAmt 0, TCGstAmt 0 and TIGstAmt 18 pass.
                if (Extension.ToDouble(((Transaction.Models.RcvdMst.RcvdMst)bindingSource.Current).TSGstAmt) > 0 || Extension.ToDouble(((Transaction.Models.RcvdMst.RcvdMst)bindingSource.Current).TCGstAmt) > 0)
                {
                    if (Extension.ToDouble(((Transaction.Models.RcvdMst.RcvdMst)bindingSource.Current).TIGstAmt) > 0)
                    {
                        MessageBox.Show("Invalid Gst Details\nSGst Amount,CGst Amount And IGst Amount not possible in same invoice", "Alert Message!");
                        e.Cancel = true;
                        return;
                    }
                }
            }

            // A serial number is assigned only for new challans whose challan number evaluates to
            // 0. The maximum is scoped to the same Entry and Code, and also to the selected book
            // when BookWise_InvNo is "Y". The value from GetMaxNumber is assigned as it is.
            if (nAddEditMode == (int)AddEditMode.Add && Extension.ToInt32(txtChlNo.Text) == 0)
            {
                string strWhere = " where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") +
                    " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                if (BookWise_InvNo == "Y")
                {
                    strWhere = strWhere + " And isnull(BookId,0) = " + Extension.ToInt32(cboBookId.SelectedValue);
                }
                int nMaxNumber = BaseClass.GetMaxNumber("RcvdMst", "SerialNo", strWhere);
                ((Transaction.Models.RcvdMst.RcvdMst)bindingSource.Current).SerialNo = nMaxNumber;
            }

            // Lines are renumbered by grid position. The current cell moves to each row so
            // bindingSourceDet.Current is that row's RcvdDet. Only rows whose SrNo is above 0
            // change: SrNo values 5, 0, 7 become 1, 0, 3. The current cell ends on the last
            // renumbered row.
            foreach (DataGridViewRow rRow in grdPurc.Rows)
            {
                if (rRow.IsNewRow == false)
                {
                    if (Extension.ToInt32(rRow.Cells[ColSrNo.Name].Value) > 0)
                    {
                        grdPurc.CurrentCell = grdPurc[ColSrNo.Name, rRow.Index];
                        ((Transaction.Models.RcvdMst.RcvdDet)bindingSourceDet.Current).SrNo = grdPurc.CurrentRow.Index + 1;
                    }
                }
            }

            // The currency is stamped only when a global rate currency is set. Otherwise the
            // challan keeps its own CurrencyId.
            if (Extension.ToInt32(GlobalVars.gCurrRateCurrencyId) > 0)
            {
                ((Transaction.Models.RcvdMst.RcvdMst)bindingSource.Current).CurrencyId = Extension.ToInt32(GlobalVars.gCurrRateCurrencyId);
            }

            ((Transaction.Models.RcvdMst.RcvdMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId;
            ((Transaction.Models.RcvdMst.RcvdMst)bindingSource.Current).Entry = Entry;
            ((Transaction.Models.RcvdMst.RcvdMst)bindingSource.Current).Code = Code;

            // The remembered values are read from the controls, not the model, and are kept even
            // if the save later fails.
            LastDate = Extension.ToDateTime(txtChlDt.Text);
            LastBookId = Extension.ToInt32(cboBookId.SelectedValue);
            LastAccId = Extension.ToInt32(cboAccId.SelectedValue);
            LastTransportId = Extension.ToInt32(cboTransportId.SelectedValue);

            // The driver's mobile number comes from the combo's selected DataRowView. The box
            // keeps its old text when no driver is selected.
            DataRowView rw = cboDriverId.SelectedItem as DataRowView;
            if (rw!=null)
            {
                TextDrivMobNo.Text = Extension.Tostring(rw["MobNo"]).Trim();
            }
        }
        /// <summary>
        /// Footer sums cover quantity, weight, pieces, amounts, discounts, VAT, cess and the three
        /// GST amount columns.
        /// </summary>
        private void CallFooterTotal()
        {
            string[] sArray = new string[] {colQty.Name, ColWeight.Name,  ColPcs.Name  ,colAmt.Name
                    , ColGAmt.Name , ColDiscAmt.Name , ColVatAmt.Name , ColCessAmt.Name , ColDisc1Amt.Name , ColDisc2Amt.Name
                    , ColCGstAmt.Name , ColSGstAmt.Name , ColIGstAmt.Name};
            BaseClass.UpdateFooterTotalNew(grdPurc, sArray);
        }


        private void grdPurc_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        private void frmPurcChlnMst_BeforeInsert_Click(object sender, CancelEventArgs e)
        {
            if (NotAllow == "Y")
            {
                MessageBox.Show(this, "New Entry not allow !", "Alert Message!");
                e.Cancel = true;
                return;
            }
        }

        private async void frmPurcChlnMst_AddClick(object sender, CancelEventArgs e)
        {
        }

        private void TextDiscountPer_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the selected driver's mobile number in the hidden box, or keeps the box hidden
        /// when no driver is selected.
        /// </summary>
        private void TextSerialNo_DoubleClick(object sender, EventArgs e)
        {
            TextDrivMobNo.Visible = false;
            DataRowView rw = cboDriverId.SelectedItem as DataRowView;
            if (rw != null)
            {
                TextDrivMobNo.Text = Extension.Tostring(rw["MobNo"]).Trim();
                TextDrivMobNo.Visible = true;
            }
        }

        private void TextSerialNo_MouseHover(object sender, EventArgs e)
        {
        }
    }
}
