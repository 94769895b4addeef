/*
 * Handles the agency sale order form's events. It saves and deletes order headers through
 * SaleOrdmstService, deletes detail rows from the grid, fills address and related fields when a
 * party is picked, checks serial and order numbers for duplicates, and prints, mails or exports
 * orders. Navigation runs through nSearchId: saving a new order, the view button and the selection
 * list set it, and FilterSaleOrdMst or FillViewTable reload the form from it. The Validating
 * handlers skip their checks while the Save or Cancel navigator button is checked. Printing builds
 * a flat table with GetPrintTable and hands it to the output the user picks.
 */
using Transaction.Models;
using Transaction.Models.Services;
using Transaction.Models.SaleOrdMst;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using Liabrary;
using MySql.Data.MySqlClient;
using System.Threading.Tasks;

namespace Transaction
{
    public partial class frmAgncSaleOrdMst : frmNavigation
    {
        /// <summary>
        /// Runs after the form has saved. It stamps the user id on the record, sends the record to
        /// the service, and refreshes the view table.
        /// </summary>
        private void frmPurcMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            // The user id goes into CrtBy in Add mode and into MdfBy in Edit mode. In any other
            // mode neither field is touched.
            if (SaleOrdmst != null && nAddEditMode == (int)AddEditMode.Add) { SaleOrdmst.CrtBy = GlobalVars.gnUserID; }
            else if (SaleOrdmst != null && nAddEditMode == (int)AddEditMode.Edit) { SaleOrdmst.MdfBy = GlobalVars.gnUserID; }
            // A SaleOrdId of 0 marks a record that has never been stored, so it goes to Create.
            // Any other id goes to Edit.
            if (SaleOrdmst.SaleOrdId != 0) { SaleOrdmstService.Edit(SaleOrdmst); }
            else
            {
                SaleOrdmstService.Create(SaleOrdmst);
                // The id is read after Create, so the key assigned while creating becomes the
                // search id. Navigation then stays on the new order.
                nSearchId = SaleOrdmst.SaleOrdId.ToInt32();
            }
            FillViewTable();
        }

        private void frmPurcMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Replaces the grid's own row deletion. The detail is deleted through the service and
        /// removed from the detail binding source instead.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The blank new-entry row has no bound item, so deleting it does nothing here.
            if (e.Row.DataBoundItem != null)
            {
                // The grid's own removal is cancelled so the row goes away only once, through
                // bindingSourceDet below.
                e.Cancel = true;
                SaleOrdmstService.DeleteSaleOrdDet((SaleOrdDet)e.Row.DataBoundItem);
                bindingSourceDet.Remove(e.Row.DataBoundItem);
                this.bindingSourceDet.CurrencyManager.Refresh();
                // Footer totals are recomputed only while rows remain. After the last row is
                // deleted they are left as they were.
                if (grdPurc.Rows.Count > 0) { CallFooterTotal(); }
            }
        }

        /// <summary>
        /// Fills the buyer's address, agent, transport and station from the chosen account row.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Focused test limits this to selections the user makes in the box. Selection
            // changes made in code while the box has no focus leave the fields alone.
            if (cboAccId.Focused == true)
            {
                TextAddress.Text = "";
                var row = (DataRowView)cboAccId.SelectedItem;
                if (row != null)
                {
                    // The four parts are joined with no separator. For example, CityName "Pune"
                    // and BlockNo "12" give "Pune12" followed by Street and LandMark.
                    TextAddress.Text = row["CityName"].Tostring() + row["BlockNo"].Tostring() + row["Street"].Tostring() + row["LandMark"].Tostring();
                    // Each id is set on its combo for display and written straight into the
                    // current SaleOrdMst as well. The record therefore holds the values the
                    // account row supplies.
                    cboAgentId.SelectedValue = row["AgentId"].ToInt32();
                    ((SaleOrdMst)bindingSource.Current).AgentId = row["AgentId"].ToInt32();
                    cboTransportId.SelectedValue = row["TransportId"].ToInt32(); // Transport Name show
                    ((SaleOrdMst)bindingSource.Current).TransportId = row["TransportId"].ToInt32();
                    cboStationId.SelectedValue = row["StationId"].ToInt32();   // Station Name  show
                    ((SaleOrdMst)bindingSource.Current).StationId = row["StationId"].ToInt32();
                }
            }
        }

        /// <summary>
        /// Before a new record is added, the item column's list is reloaded, but only when
        /// lRefreshAllList is set.
        /// </summary>
        private void frmPurcMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
            if (lRefreshAllList == true)
            {
                var oUnitofWork = new UnitOfWork();
                oUnitofWork.FillCombo(null, colItemId);
            }
        }
        /// <summary>
        /// Chooses which order to show, stores its id in nSearchId, then reloads the form with
        /// FilterSaleOrdMst.
        /// </summary>
        private async void frmPurcMst_View_Click(object sender, CancelEventArgs e)
        {
            string cSelectSql;
            string cIdCode = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            // This branch runs when the handler is called from code (null sender) or when the View
            // button carries a filter in its Tag. Otherwise the user picks from a list.
            if (sender == null || cIdCode != "")
            {
                // When a parameter combo is supplied, its third item holds the order id to open.
                if (ParamCombo != null) { nSearchId = ((ComboBox)ParamCombo).Items[2].ToInt32(); }
                else
                {

                    // A Tag ending in ")" gets the Code condition inserted before that closing
                    // bracket. The extra filter is then also limited to this form's Code.
                    if (cIdCode != "" && (cIdCode.Substring(cIdCode.Trim().Length - 1) == ")"))
                    {
                        cIdCode = cIdCode.Remove(cIdCode.Trim().Length - 1);
                        cIdCode = cIdCode + " And isnull(SaleOrdMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                    }
                    using (DataTable tblRefreshList = new DataTable())
                    {
                        string cCondition = "";
                        // A branch id above zero limits the search to that branch. With 0 or less,
                        // all branches are searched.
                        if (GlobalVars.gnBranchId > 0) { cCondition = cCondition + " And isnull(SaleOrdMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString(); }
                        // Orders by SerialNo so the first row is the lowest serial number matching
                        // the filter. With no match, nSearchId keeps its previous value.
                        cSelectSql = "Select isnull(SaleOrdMst.SaleOrdId,0) SaleOrdId From " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst Where 1 = 1 " +
                            " And isnull(SaleOrdMst.Code,'') = " + BaseClass.v2c(Code, "C") + cCondition + cIdCode + " Order By isnull(SaleOrdMst.SerialNo,0)";
                        BaseClass.FillTable(tblRefreshList, cSelectSql);
                        if (tblRefreshList.Rows.Count > 0) { nSearchId = tblRefreshList.Rows[0]["SaleOrdId"].ToInt32(); }
                    }
                }
            }
            else
            {
                string cTitle = "";
                string cFormCaption = this.Name;
                string cColType = "";
                string cSenderName = ((ToolStripButton)sender).Name;
                frmSelectionList oSelectionList;
                // The selection list is fed the form's own TblSaleOrdMst. The first chosen row
                // supplies SaleOrdId, and closing with no choice leaves nSearchId unchanged.
                DataTable dtTemp = TblSaleOrdMst;

                oSelectionList = new frmSelectionList(cTitle, cFormCaption, cColType, cSenderName, null, '\0', new Point(), null, dtTemp, null, "", null, true);
                oSelectionList.ShowDialog();
                if (oSelectionList.Result != null && oSelectionList.Result.Count > 0)
                {
                    nSearchId = oSelectionList.Result[0]["SaleOrdId"].ToInt32();
                }
            }
            await FilterSaleOrdMst();
            // After loading, focus goes to the Edit button so the shown order can be edited next.
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }

        private void cboLocalOgs_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void grdPurc_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        private void txtInvNo_Enter(object sender, EventArgs e)
        {
        }

        private void txtAddAmt_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// When lPrintAlert is set, the user must confirm with Yes before printing. Answering No
        /// ends the handler without printing.
        /// </summary>
        private void frmSaleOrdMst_Print_Click(object sender, CancelEventArgs e)
        {
            if (lPrintAlert)
            {
                if (MessageBox.Show(this, "Print this transaction ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    return;
                }
            }
            CallPrint(sender);
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a SQL string literal. For example,
        /// O'Neil becomes O''Neil, and null becomes an empty string.
        /// </summary>
        private static string SqlText(string cValue)
        {
            return (cValue ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Builds one row per detail line for every order whose InvNo lies in the inclusive range
        /// nFInvNo to nTInvNo and whose InvChr, Entry and Code match. Company details and the user
        /// name are added as constant columns on every row.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "")
        {
            DataTable dtTemp = new DataTable();
            // Because the details are left-joined, an order with no detail lines still yields one
            // row, with its item columns defaulted to 0 or an empty string.
            string cSelectSql = "Select isnull(SaleOrdMst.SaleOrdId,0) SaleOrdId, " +
                        "'" + SqlText(GlobalVars.gcCompName) + "' as CompanyName," +
                        "'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1," +
                        "'" + SqlText(GlobalVars.gCurrUserName) + "' UserName," +
                        "'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2," +
                        "'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3," +
                        "'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity," +
                        "'" + SqlText(GlobalVars.gcCompState) + "' as CompState," +
                        "'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks," +
                        "'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption," +
                        "'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN," +
                        "'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName," +
                        "'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch," +
                        "'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo," +
                        "'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC," +
                        "'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone," +
                        "'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt," +
                        "'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo,'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt, " +
                        "convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt, " +
                        "( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo, " +
                        "isnull(SaleOrdMst.InvNo,0) InvNo,isnull(SaleOrdMst.InvChr,'') InvChr,convert(varchar(10),SaleOrdMst.OrdDt,3) OrdDt, isnull(BookMst.AccName,'') BookName,isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, " +
                        "isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName,isnull(AccMst.AccName,'') AccName, isnull(AgentMst.AccName,'') AgentName, isnull(SaleOrdMst.Remarks,'') Remarks," +
                        "isnull(TransportMst.TransportName,'') TransportName,isnull(SaleOrdMst.CashCredit,'') CashCredit, isnull(SaleOrdMst.RdUrd,'') RdUrd,isnull(SaleOrdMst.LocalOgs,'') LocalOgs,isnull(SaleOrdMst.LrNo,'') LrNo,isnull(SaleOrdMst.TAmt,0) TAmt, " +
                        "isnull(SaleOrdMst.TDiscAmt,0) TDiscAmt,isnull(SaleOrdMst.TVatAmt,0) TVatAmt,isnull(SaleOrdMst.TGAmt,0) TGAmt, " +
                        "isnull(SaleOrdMst.LessPer,0) LessPer,isnull(SaleOrdMst.LessAmt,0) LessAmt,isnull(SaleOrdMst.AddPer,0) AddPer, " +
                        "isnull(SaleOrdMst.AddAmt,0) AddAmt,isnull(SaleOrdMst.NetAmt,0) NetAmt,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode, " +
                        "isnull(SaleOrdDet.Pcs,0) Pcs,isnull(SaleOrdDet.Cut,0) Cut,isnull(SaleOrdDet.Qty,0) Qty,isnull(SaleOrdDet.Weight,0) Weight,isnull(SaleOrdDet.Rate,0) Rate, " +
                        "isnull(SaleOrdDet.RateApp,'') RateApp,isnull(SaleOrdDet.Amt,0) Amt,isnull(SaleOrdDet.DiscPer,0) DiscPer, " +
                        "isnull(SaleOrdDet.DiscAmt,0) DiscAmt,isnull(SaleOrdDet.VatPer,0) VatPer,isnull(SaleOrdDet.VatAmt,0) VatAmt,isnull(SaleOrdDet.CessPer,0) CessPer, " +
                        "isnull(SaleOrdDet.CessAmt,0) CessAmt,isnull(SaleOrdDet.GAmt,0) GAmt,SumDet.TotPcs,SumDet.TotCut,SumDet.TotQty, SumDet.TotAmt " +
                        "From " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet on SaleOrdDet.SaleOrdId = SaleOrdMst.SaleOrdId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleOrdMst.BookId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = SaleOrdMst.AccId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleOrdMst.AgentId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = SaleOrdDet.ItemId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleOrdMst.TransportId left join " +
                        "( select sumDet.SaleOrdId,isnull(sum(SumDet.Pcs),0) TotPcs,isnull(Sum(SumDet.Cut),0) TotCut,isnull(Sum(SumDet.Qty),0) TotQty, " +
                        "isnull(Sum(SumDet.Amt),0) TotAmt " +
                        "              From " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet SumDet " +
                        "              left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SumDet.SaleOrdId " +
                        "              where SumDet.SaleOrdId = SaleOrdMst.SaleOrdId group by SumDet.SaleOrdId) " +
                        "              SumDet on SumDet.SaleOrdId = SaleOrdMst.SaleOrdId " +
                        "where isnull(SaleOrdMst.InvNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() + " And isnull(SaleOrdMst.InvChr,'') = " + BaseClass.v2c(cInvChr, "C") +
                        " And isnull(SaleOrdMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(SaleOrdMst.Code,'') = " + BaseClass.v2c(Code, "C") +
                        " order by isnull(SaleOrdMst.InvNo,0)";
            // The SumDet subquery totals Pcs, Cut, Qty and Amt per order. Those totals repeat on
            // every detail row of the same order.
            BaseClass.FillTable(dtTemp, cSelectSql);
            return dtTemp;
        }

        /// <summary>
        /// For each print file the form is set up with, this asks how to output the orders and then
        /// previews, prints, mails or sends them to the e-way bill screen.
        /// </summary>
        private void CallPrint(object sender)
        {
            string[] cFileList = BaseClass.GetPrintFileName(sender, this.Name, this.MenuName, 0, 0);
            foreach (string cFileName in cFileList)
            {
                DataRow drCopy = BaseClass.GetFormExcelRow(this.Name, this.MenuName, cFileName);
                string cPrinter = "";
                int nCopy = 1;
                // The stored copy count and printer are used only when DefCopy is above zero.
                // Otherwise one copy goes to an unnamed printer.
                if (drCopy != null && drCopy["DefCopy"].ToInt32() > 0)
                {
                    nCopy = drCopy["DefCopy"].ToInt32();
                    cPrinter = drCopy["DefPrinter"].Tostring().Trim();
                }
                // An empty file name ends the whole method, not just this pass, so later files in
                // the list are not handled.
                if (cFileName == "") { return; }
                // The dialog opens with the current order number as both ends of the range and the
                // current order character. The user can widen the range there.
                frmPrintOption oPrintOption = new frmPrintOption(sender, ((TextBox)txtOrdNo).Text.ToInt32(), ((TextBox)txtOrdNo).Text.ToInt32(), ((TextBox)txtOrdChr).Text.Trim(), "", nCopy);

                oPrintOption.ShowDialog();
                // A blank or Cancel result also returns from the method, which skips any remaining
                // files.
                if (oPrintOption.Tag.Tostring().Trim() == "" || oPrintOption.Tag.Tostring().Trim() == "Cancel") { return; }
                bool lView = false;
                // A Preview result makes the Excel output open for viewing. Otherwise it prints
                // with the chosen copy count and the stored printer.
                if (oPrintOption.Tag.Tostring().Trim() == "Preview") { lView = true; }
                int nCopyNos = oPrintOption.nCopy;
                // The print table is built from the range and character returned by the dialog,
                // not from the values it was opened with.
                DataTable tblPrint = GetPrintTable(oPrintOption.nFInvNo, oPrintOption.nTInvNo, oPrintOption.cInvChr, oPrintOption.cTaxType);
                if (oPrintOption.Tag.Tostring().Trim() == "Mail")
                {
                    frmeMailStatus ofrmeMailStatus = new frmeMailStatus(tblPrint, cFileName, "SaleOrdId");
                    ofrmeMailStatus.ShowDialog();
                }
                else if (oPrintOption.Tag.Tostring().Trim() == "eWayBill")
                {
                    frmeWayBillStatus ofrmeWayBillStatus = new frmeWayBillStatus(oPrintOption.nFInvNo, oPrintOption.nTInvNo, oPrintOption.cInvChr, oPrintOption.nBookId, cFileName, "SaleId", Code, "");
                    ofrmeWayBillStatus.ShowDialog();
                }
                else { PrintExcelFile.OpenExcelPrint(tblPrint, cFileName, "SaleOrdId", lView, nCopyNos, false, "", cPrinter, true); }
            }
        }

        private void grdPurc_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Shows the seller's address when the user picks a book account.
        /// </summary>
        private void cboBookId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboBookId.Focused == true)
            {
                textAddress1.Text = "";
                var row = (DataRowView)cboBookId.SelectedItem;
                if (row != null)
                {
                    // Unlike the buyer address, the parts are joined with ", " and the city comes
                    // last, as in "12, Main Road, Near Park, Pune".
                    textAddress1.Text = row["BlockNo"].Tostring() + ", " + row["Street"].Tostring() + ", " + row["LandMark"].Tostring() + ", " + row["CityName"].Tostring();
                }
            }
        }

        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            // A number is filled in only when the box reads as zero. A serial the user has already
            // typed is kept.
            if (((TextBox)txtSerialNo).Text.ToInt32() == 0)
            {
                string cCondition = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                // The next number is taken from SerialNo within the same Entry and Code, and it is
                // written to both the box and the current record.
                int nMaxNumber = BaseClass.GetMaxNumber("SaleOrdMst", "SerialNo", cCondition);
                ((TextBox)txtSerialNo).Text = nMaxNumber.Tostring();
                ((SaleOrdMst)bindingSource.Current).SerialNo = ((TextBox)txtSerialNo).Text.ToInt32();
            }
        }
        /// <summary>
        /// Enter commits the trimmed remarks to the current record and moves focus to Save, so the
        /// order can be saved from the keyboard.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ((SaleOrdMst)bindingSource.Current).Remarks = ((TextBox)txtRemarks).Text.Tostring().Trim();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }
        /// <summary>
        /// F2 offers to create an Excel sheet listing every print column as a #ColumnName#
        /// placeholder, one per row in column 1.
        /// </summary>
        private void frmAgncSaleOrdMst_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                if (MessageBox.Show(this, "Generate new excel file ?", "Contoso Traders... : Information ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The range 0 to 0 with an empty character is passed only to get the column
                    // layout. The rows returned are not written out.
                    DataTable dtTemp = GetPrintTable(0, 0, "");
                    ExcelReport oReport = new ExcelReport();
                    int nRows = 1;
                    int nCount = dtTemp.Rows.Count;
                    int nCR = 1;
                    foreach (DataColumn dc in dtTemp.Columns)
                    {
                        string cItem = "#" + dc.ColumnName + "#";
                        oReport.addData(nCR, 1, cItem, null, Liabrary.enumAlign.Left, "White", "Black", false, false, 10, "Arial New");
                        nCR = nCR + 1;
                    }
                    oReport.Open();
                }
                return;
            }
        }

        private void txtInvNo_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rejects an order number and character pair already used by another order for the same
        /// buyer and seller.
        /// </summary>
        private void txtOrdChr_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) { return; }
            string cValStr = ((ZalverioTextBox)sender).Text.Tostring().Trim();
            // The check runs only while this box has focus, the order number is above zero and
            // both accounts are chosen. Otherwise there is no complete key to compare.
            if (txtOrdChr.Focused == true && ((TextBox)txtOrdNo).Text.ToInt32() > 0 && cboAccId.SelectedValue.ToInt32() > 0 && cboBookId.SelectedValue.ToInt32() > 0)
            {
                // The SaleOrdId exclusion stops a stored order from matching itself when edited. A
                // new order has id 0, so every stored order is compared.
                string cCondition = " And isnull(AccId,0) =   " + cboAccId.SelectedValue.ToInt32().ToString() + " And isnull(BookId,0) =  " + cboBookId.SelectedValue.ToInt32().ToString() +
                          " And isnull(OrdNo,0) =   " + ((TextBox)txtOrdNo).Text.ToInt32().ToString() + " And isnull(OrdChr,'') = " + BaseClass.v2c(cValStr, "C") +
                          " And isnull(SaleOrdId,0) <> " + ((SaleOrdMst)bindingSource.Current).SaleOrdId.ToInt32().ToString();
                if (BaseClass.FindByPrimKey("SaleOrdMst", "OrdNo", ((TextBox)txtOrdNo).Text.ToInt32(), GlobalVars.gCurDatabase, cCondition) != null)
                {
                    MessageBox.Show("Order No alreay exists...", "Contoso Traders : Alert box");
                    // Cancelling the event keeps focus in the box until a free combination is
                    // entered.
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Rejects a serial number already used by another order with the same Entry and Code. A
        /// value of zero or below is not checked.
        /// </summary>
        private void txtSerialNo_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) { return; }
            int nVal = ((ZalverioTextBox)sender).Text.ToInt32();
            if (txtSerialNo.Focused == true && nVal > 0)
            {
                // As with the order number, the current record's SaleOrdId is excluded so
                // re-validating an edited order passes.
                string cCondition = " And isnull(Entry,'') =  " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') =   " + BaseClass.v2c(Code, "C") +
                          " And isnull(SerialNo,0) =   " + nVal.ToString() +
                          " And isnull(SaleOrdId,0) <> " + ((SaleOrdMst)bindingSource.Current).SaleOrdId.ToInt32().ToString();
                if (BaseClass.FindByPrimKey("SaleOrdMst", "SerialNo", nVal, GlobalVars.gCurDatabase, cCondition) != null)
                {
                    MessageBox.Show("Serial No alreay exists...", "Contoso Traders : Alert box");
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// The cheque number, advance amount, cheque bank and cheque date are enabled only when the
        /// advance box reads exactly "Y". This comparison is case-sensitive, unlike the blacklist
        /// check.
        /// </summary>
        private void cboisAdv_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) { return; }
            if (((ComboBox)cboisAdv).Text == "Y")
            {
                txtChqNo.Enabled = txtAdvAmt.Enabled = cboChqBankId.Enabled = txtChqDt.Enabled = true;
            }
            else
            {
                txtChqNo.Enabled = txtAdvAmt.Enabled = cboChqBankId.Enabled = txtChqDt.Enabled = false;
            }
        }

        /// <summary>
        /// When the buyer is left, it warns about a blacklisted party and refuses a blank buyer.
        /// Cancelling the event keeps focus on the box.
        /// </summary>
        private void cboAccId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) { return; }
            if (cboAccId.Focused == true)
            {
                var drBlackList = (System.Data.DataRowView)cboAccId.SelectedItem;

                // The blacklist flag is trimmed and upper-cased, so "y" and " Y" also count.
                if (drBlackList != null && drBlackList["BlackList"].Tostring().Trim().ToUpper() == "Y")
                {
                    // Yes is the default button, so pressing Enter continues with the blacklisted
                    // party. Only No cancels.
                    if (MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?", "Alert Message!",
                          MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }

                // The blank check comes after the blacklist prompt. A box left empty is refused
                // even if no row is selected.
                if (((ComboBox)cboAccId).Text.Tostring() == "")
                {
                    MessageBox.Show(this, "Buyer should not be blank...", "Alert Message!",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Same checks as the buyer box, applied to the seller (book) account.
        /// </summary>
        private void cboBookId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) { return; }
            if (cboBookId.Focused == true)
            {
                var drBlackList = (System.Data.DataRowView)cboBookId.SelectedItem;
                if (drBlackList != null && drBlackList["BlackList"].Tostring().Trim().ToUpper() == "Y")
                {
                    if (MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?", "Alert Message!",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }

                if (((ComboBox)cboBookId).Text.Tostring() == "")
                {
                    MessageBox.Show(this, "Saller should not be blank...", "Alert Message!",
                         MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void txtOrdDt_Validated(object sender, EventArgs e)
        {
            return;
        }

        /// <summary>
        /// Runs after a delete has been confirmed. It deletes the order through the service,
        /// refreshes the view, then removes detail rows whose order no longer exists.
        /// </summary>
        private async void frmAgncSaleOrdMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) { return; }
            // The service delete runs on a worker thread. Because of the await, FillViewTable and
            // the cleanup below run only after it finishes.
            await Task.Run(() =>
            {
                SaleOrdmstService.Delete(SaleOrdmst.SaleOrdId.ToInt32());
            });
            FillViewTable();
            string cSelectSql;
            using (DataTable tblTemp = new DataTable())
            {
                // Finds every SaleOrdDet row whose SaleOrdId has no header, which covers the
                // details of the order just deleted as well as any left from earlier deletes.
                cSelectSql = "Select isnull(SaleOrdDet.SaleOrdDetId,0) SaleOrdDetId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleOrdDet" +
                   " where isnull(SaleOrdDet.SaleOrdId,0) not in    (Select isnull(SaleOrdMst.SaleOrdId,0) from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleOrdMst)";
                BaseClass.FillTable(tblTemp, cSelectSql);
                foreach (DataRow dr in tblTemp.Rows)
                {
                    int nSaleOrdDetId = dr["SaleOrdDetId"].ToInt32();
                    // Each orphaned detail is removed with its own statement, one row per pass.
                    BaseClass.ExecuteSQL("Delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleOrdDet where isnull(SaleOrdDetId,0) = " + nSaleOrdDetId);
                }
            }
        }
    }
}
