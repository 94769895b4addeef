/*
 * Saves, views, prints and validates sale return records on this navigation form, driven by
 * navigator button events and grid events. Saving goes through SaleRtnmstService, then direct SQL
 * updates to the adjustment rows and their linked sales, a journal delete, and an optional print
 * and SMS before the view list is refilled. Viewing sets nSearchId from a parameter combo, a query
 * or a selection dialog, and then awaits FilterSaleRtnMst. Most handlers share bindingSource,
 * bindingSourceDet, bindingSourceSubDet, Entry and Code. Many of them return early while the
 * navigator's Save or Cancel button is checked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;
using Liabrary;
using Transaction.Models.Services;
using Transaction.Models.SaleRtnMst;

namespace Transaction
{
    public partial class frmAgncSaleRtnMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Runs after a save and does its steps in a fixed order: stamp the user, store the record,
        /// patch the adjustment rows, delete the journal, then print, SMS and refill the view
        /// table. Any mode other than Add or Edit leaves both CrtBy and MdfBy untouched.
        /// </summary>
        private async void frmPurcMst_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (SaleRtnmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                SaleRtnmst.CrtBy = GlobalVars.gnUserID;
            }
            else if (SaleRtnmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                SaleRtnmst.MdfBy = GlobalVars.gnUserID;
            }

            // A nonzero SaleRtnId means the record already exists, so it is edited. Zero means it
            // is created, and nSearchId takes the id as it stands after Create, so that later
            // lookups can find the new record.
            if (SaleRtnmst.SaleRtnId != 0)
            {
                SaleRtnmstService.Edit(SaleRtnmst);
            }
            else
            {
                SaleRtnmstService.Create(SaleRtnmst);
                nSearchId = SaleRtnmst.SaleRtnId.ToInt32();
            }
            // Only adjustment rows with a positive AdjAmt are written back. Rows with a zero or
            // negative amount are left as they are in the database.
            foreach(var detail in SaleRtnmst.SaleRtnAdjDet)
            {
                if(detail.AdjAmt.ToDouble() > 0)
                {
                    var nSaleRtnId = detail.SaleRtnId.ToInt32(); 
                    var nSaleRtnAdjDetId = detail.SaleRtnAdjDetId.ToInt32();
                    // The match uses isnull(SaleRtnAdjDetId,0), so a row whose stored key is null
                    // matches when the detail's id converts to 0.
                    BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.SaleRtnAdjDet Set SaleRtnId = " + nSaleRtnId + " Where isnull(SaleRtnAdjDetId,0) = " + nSaleRtnAdjDetId);
                    var nSaleId = detail.Sale.SaleId.ToInt32();
                    var cRemarkSale = detail.Sale.Remarks.Tostring().Trim();
                    // Copies the linked sale's trimmed Remarks onto its SaleMst row. The text is
                    // quoted through v2c with the "C" type.
                    BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.SaleMst Set Remarks = " + BaseClass.v2c(cRemarkSale,"C") + " Where isnull(SaleId,0) = " + nSaleId);
                }
            }

            // The journal delete uses the id of the record currently on bindingSource and the
            // form's Entry. It runs only after the record has been stored above.
            BaseClass.DeleFromJournal(((SaleRtnMst)bindingSource.Current).SaleRtnId, Entry);

            // The prompt appears only when lPrintAlert is set, and Yes is the default button.
            // Answering No skips printing but still goes on to the SMS step.
            if (lPrintAlert == true && MessageBox.Show(this, "Print this transaction ?", "Ledger Works", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                CallPrint(sender);
            }

            // The SMS body depends on whether the form is adding or modifying. An account with
            // IsDnd equal to "Y", a missing account row or a blank body skips the SMS entirely.
            var cSMSBody = BaseClass.GetSMSMsg(nAddEditMode, this, SmsMsgAddNew, SmsMsgModify);
            var cRow = (DataRowView)cboAccId.SelectedItem;
            if (cRow != null && cSMSBody.Trim() != "" && cRow["IsDnd"].Tostring().Trim() != "Y")
            {
                var cMobNo = cRow["MobNo"].Tostring().Trim();
                // Unlike the print prompt, No is the default button here, so pressing Enter does
                // not send.
                if (lSMSAlert == true && MessageBox.Show(this, "Send SMS ?", "Ledger Works", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The mode is passed as "Add" or "Edit", and the template follows it the same
                    // way. The record id is taken from bindingSource.Current.
                    await OnlineFunc.SendSMS(cSMSBody, cMobNo, "", cboAccId.SelectedValue.ToInt32(), Entry, Code, ((SaleRtnMst)bindingSource.Current).SaleRtnId.ToInt32(), nAddEditMode == (int)AddEditMode.Add ? "Add" : "Edit", nAddEditMode == (int)AddEditMode.Add ? SmsTemplateAdd : SmsTemplateModify, "");
                }
            }
            FillViewTable();
        }

        private void frmPurcMst_DeleteBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Cancels the grid's own delete and removes the bound detail through the service and the
        /// binding source instead. A row with no bound item, such as the new-entry row, is not
        /// cancelled, so the grid handles it itself.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (e.Row.DataBoundItem != null)
            {
                e.Cancel = true;
                SaleRtnmstService.DeleteSaleRtnDet((SaleRtnDet)e.Row.DataBoundItem);
                bindingSourceDet.Remove(e.Row.DataBoundItem);
                bindingSourceDet.CurrencyManager.Refresh();

                // Totals are recalculated after every deletion, including the last row.
                UpdateValues();
                CallFooterTotal();
            }
        }

        /// <summary>
        /// Leaves the address and balance boxes untouched while Save or Cancel is checked.
        /// Otherwise both boxes are cleared first, so an empty selection leaves them blank.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            TextAddress.Text = "";
            TextCurBal.Text = "";
            var row = (DataRowView)cboAccId.SelectedItem;
            if (row != null)
            {
                // The parts are joined with no separator. For example, CityName "Town" and BlockNo
                // "12" give "Town12". The balance shows two decimals plus the Cr/Dr mark, so
                // CurBal 1500 and "Cr" give "1500.00 Cr".
                TextAddress.Text = row["CityName"].Tostring() + row["BlockNo"].Tostring() + row["Street"].Tostring() + row["LandMark"].Tostring();
                TextCurBal.Text = row["CurBal"].ToDouble().ToString("0.00") + " " + row["CurCrDr"].Tostring().Trim();
            }
        }

        /// <summary>
        /// Reloads the item column's list before a new record is inserted, but only when
        /// lRefreshAllList is set.
        /// </summary>
        private void frmPurcMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
            if (lRefreshAllList)
            {
                var uow = new UnitOfWork();
                uow.FillCombo(null, colItemId);
            }
        }

        /// <summary>
        /// Picks the record to show in one of three ways. When sender is null or btnView's Tag
        /// holds a condition, the id comes from ParamCombo's third item or, failing that, from a
        /// query. Otherwise the user picks a record from a selection dialog.
        /// </summary>
        private async void frmPurcMst_View_Click(object sender, CancelEventArgs e)
        {
            TextDiffAmt.Enabled = false;
            var cSetCondition = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();

            if (sender == null || cSetCondition != "")
            {
                if (ParamCombo != null)
                {
                    nSearchId = ParamCombo.Items[2].ToInt32();
                }
                else
                {
                    // When the condition ends in ")", the Code filter is put inside that last
                    // parenthesis. For example, " And (SerialNo = 5)" becomes " And (SerialNo = 5
                    // And isnull(SaleRtnMst.Code,'') = <code>)".
                    if (cSetCondition != "" && cSetCondition.Substring(cSetCondition.Trim().Length - 1) == ")")
                    {
                        cSetCondition = cSetCondition.Remove(cSetCondition.Trim().Length - 1);
                        cSetCondition = cSetCondition + " And isnull(SaleRtnMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                    }
                    using (DataTable dt = new DataTable())
                    {
                        string cBranch = "";
                        // The branch filter is added only when a branch is set (gnBranchId > 0).
                        // Otherwise records from every branch with this Code can match.
                        if (GlobalVars.gnBranchId > 0)
                        {
                            cBranch += " And isnull(SaleRtnMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32().ToString();
                        }

                        string cSqlCommand = "Select isnull(SaleRtnMst.SaleRtnId,0) SaleRtnId From "
                                              + " " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst Where 1 = 1 "
                                              + " And isnull(SaleRtnMst.Code,'') = " + BaseClass.v2c(Code, "C") + "" + cBranch + "" + cSetCondition + " Order By isnull(SaleRtnMst.SerialNo,0)";
                        BaseClass.FillTable(dt, cSqlCommand);
                        // Results are ordered by SerialNo, so the lowest matching serial is shown.
                        // If no row matches, nSearchId keeps its previous value.
                        if (dt.Rows.Count > 0)
                        {
                            nSearchId = dt.Rows[0]["SaleRtnId"].ToInt32();
                        }
                    }
                }
            }
            else
            {
                string cPaymentId = "", cName = this.Name, cTableMainId = "", cAlias = ((ToolStripButton)sender).Name;
                frmSelectionList fsl = new frmSelectionList(cPaymentId, cName, cTableMainId, cAlias, null, '\0', default(System.Drawing.Point), null, TblSaleRtnMst, null, "", null, true);
                fsl.ShowDialog();
                // Closing the dialog without a choice leaves nSearchId unchanged, so
                // FilterSaleRtnMst reloads the earlier record.
                if (fsl.Result != null && fsl.Result.Count > 0)
                {
                    nSearchId = fsl.Result[0]["SaleRtnId"].ToInt32();
                }
            }
            // The filter is awaited before focus moves to the Edit button, so the button is
            // selected only after the record has loaded.
            await FilterSaleRtnMst();
            bindingNavigator.Focus(); bindingNavigator.Items["btnEdit"].Select();
        }
        private void cboLocalOgs_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void grdPurc_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        /// <summary>
        /// Totals are recalculated only while the box still holds focus and no save or cancel is
        /// under way.
        /// </summary>
        private void txtLessPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)((ToolStrip)bindingNavigator).Items["btnSave"]).Checked == true || ((ToolStripButton)((ToolStrip)bindingNavigator).Items["btnCancel"]).Checked == true)
            {
                return;
            }

            if (txtLessPer.Focused == true)
            {
                UpdateValues();
            }
        }

        /// <summary>
        /// Works the same way as the less-percent box: it is skipped during save or cancel and
        /// recalculates only while focused.
        /// </summary>
        private void txtAddPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)((ToolStrip)bindingNavigator).Items["btnSave"]).Checked == true || ((ToolStripButton)((ToolStrip)bindingNavigator).Items["btnCancel"]).Checked == true)
            {
                return;
            }
            if (txtAddPer.Focused == true)
            {
                UpdateValues();
            }
        }
        private void txtInvNo_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Pressing Return in the add-amount box recalculates the totals at once, without waiting
        /// for validation.
        /// </summary>
        private void txtAddAmt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                UpdateValues();
            }
        }

        private void frmSaleMst_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }

        /// <summary>
        /// Builds the print data with one row per detail line. The company details are repeated on
        /// every row as quoted literals, and sqlText doubles quotes, so "A'B" becomes "A''B". The
        /// filter is an inclusive SerialNo range for this Entry and Code, ordered by serial.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "")
        {
            DataTable viewTable = new DataTable();
            Func<object, string> sqlText = v => Convert.ToString(v).Replace("'", "''");

            // The dates are formatted on the client with ToShortDateString and sent as text inside
            // convert(...,3). CompLogo is read from CompMst in the common database for the current
            // company.
            string cSqlCommand = "Select isnull(SaleRtnMst.SaleRtnId,0) SaleRtnId, '" + sqlText(GlobalVars.gcCompName) + "' as CompanyName,"
                                + "'" + sqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,"
                                + "'" + sqlText(GlobalVars.gCurrUserName) + "' UserName,"
                                + "'" + sqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,"
                                + "'" + sqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,"
                                + "'" + sqlText(GlobalVars.gcCompCity) + "' as CompCity,"
                                + "'" + sqlText(GlobalVars.gcCompState) + "' as CompState,"
                                + "'" + sqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,"
                                + "'" + sqlText(GlobalVars.gcCompCaption) + "' as CompCaption,"
                                + "'" + sqlText(GlobalVars.gcCompPAN) + "' as CompPAN,"
                                + "'" + sqlText(GlobalVars.gcCompBankName) + "' as CompBankName,"
                                + "'" + sqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,"
                                + "'" + sqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,"
                                + "'" + sqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,"
                                + "'" + sqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,"
                                + "'" + sqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo,"
                                + " convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt,"
                                + "'" + sqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo,"
                                + "'" + sqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo,"
                                + " convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt,"
                                + " convert(varchar(10),'"+ GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString()+ "',3) as CompGstDt,"
                                + " ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString()
                                + ") as CompLogo,"
                                + " isnull(SaleRtnMst.SerialNo,0) SerialNo,convert(varchar(10),SaleRtnMst.SerialDt,3) SerialDt,"
                                + " isnull(BookMst.AccName,'') BookName,isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2,"
                                + " isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName,isnull(AccMst.AccName,'') AccName,"
                                + " isnull(AgentMst.AccName,'') AgentName,"
                                + " isnull(SaleRtnMst.Remarks,'') Remarks,isnull(TransportMst.TransportName,'') TransportName,"
                                + " isnull(SaleRtnMst.CashCredit,'') CashCredit, "
                                + " isnull(SaleRtnMst.TAmt,0) TAmt, isnull(SaleRtnMst.TDiscAmt,0) TDiscAmt,"
                                + " isnull(SaleRtnMst.TVatAmt,0) TVatAmt,isnull(SaleRtnMst.TGAmt,0) TGAmt,"
                                + " isnull(SaleRtnMst.LessPer,0) LessPer,isnull(SaleRtnMst.LessAmt,0) LessAmt,isnull(SaleRtnMst.AddPer,0) AddPer,"
                                + " isnull(SaleRtnMst.AddAmt,0) AddAmt,isnull(SaleRtnMst.NetAmt,0) NetAmt,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode, "
                                + " isnull(LotMst.LotNo,'') LotNo, isnull(GradeMst.GradeName,'') GradeName, "
                                + " isnull(SaleRtnDet.Pcs,0) Pcs,isnull(SaleRtnDet.Cut,0) Cut,isnull(SaleRtnDet.Qty,0) Qty,isnull(SaleRtnDet.Weight,0) Weight,"
                                + "isnull(SaleRtnDet.Rate,0) Rate, isnull(SaleRtnDet.RateApp,'') RateApp,isnull(SaleRtnDet.Amt,0) Amt,isnull(SaleRtnDet.Bale,0) Bale, "
                                + " isnull(SaleRtnDet.Remarks,'') Det_Remarks,"
                                + " isnull(SaleRtnDet.AddPer,0) AddPer,isnull(SaleRtnDet.AddAmt,0) AddAmt,"
                                + " isnull(SaleRtnDet.DiscPer,0) DiscPer, isnull(SaleRtnDet.DiscAmt,0) DiscAmt,isnull(SaleRtnDet.VatPer,0) VatPer,isnull(SaleRtnDet.VatAmt,0) VatAmt, "
                                + " isnull(SaleRtnDet.SGstPer,0) SGstPer,isnull(SaleRtnDet.SGstAmt,0) SGstAmt, isnull(SaleRtnDet.CGstPer,0) CGstPer,isnull(SaleRtnDet.CGstAmt,0) CGstAmt,"
                                + " isnull(SaleRtnDet.IGstPer,0) IGstPer,isnull(SaleRtnDet.IGstAmt,0) IGstAmt,isnull(SaleRtnDet.GstGAmt,0) GstGAmt, "
                                + " isnull(SaleRtnDet.CessPer,0) CessPer, isnull(SaleRtnDet.CessAmt,0) CessAmt,isnull(SaleRtnDet.GAmt,0) GAmt,"
                                + " SumDet.TotPcs,SumDet.TotCut,SumDet.TotQty, SumDet.TotAmt"
                                + " From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst"
                                + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet on SaleRtnDet.SaleRtnId = SaleRtnMst.SaleRtnId"
                                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleRtnMst.BookId"
                                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleRtnMst.AccId"
                                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleRtnMst.AgentId"
                                + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleRtnDet.ItemId "
                                + " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = SaleRtnDet.LotId"
                                + " left join " + GlobalVars.gCurDatabase + ".dbo.GradeMst on GradeMst.GradeId = SaleRtnDet.GradeId"
                                + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId"
                                + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId"
                                + " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleRtnMst.TransportId"
                                + " left join ( select sumDet.SaleRtnId,isnull(sum(SumDet.Pcs),0) TotPcs,isnull(Sum(SumDet.Cut),0) TotCut,isnull(Sum(SumDet.Qty),0) TotQty, "
                                + " isnull(Sum(SumDet.Amt),0) TotAmt"
                                + " From " + GlobalVars.gCurDatabase + ".dbo.SaleRtnDet SumDet "
                                + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst on SaleRtnMst.SaleRtnId = SumDet.SaleRtnId"
                                + " where SumDet.SaleRtnId = SaleRtnMst.SaleRtnId group by SumDet.SaleRtnId)"
                                + " SumDet on SumDet.SaleRtnId = SaleRtnMst.SaleRtnId"
                                + " where isnull(SaleRtnMst.SerialNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString()
                                + " And isnull(SaleRtnMst.Entry,'') = " + BaseClass.v2c(Entry, "C")
                                + " And isnull(SaleRtnMst.Code,'') = " + BaseClass.v2c(Code, "C")
                                + " order by isnull(SaleRtnMst.SerialNo,0)";

            // Because details are left-joined, a return with no detail lines still gives one row,
            // with the item columns defaulting to '' or 0. The SumDet totals are the same on every
            // row of one return.
            BaseClass.FillTable(viewTable, cSqlCommand);
            return viewTable;
        }

        /// <summary>
        /// Goes through each report file configured for this form and menu. Each report gets its
        /// own options dialog, and the dialog's Tag picks mail, e-way bill, PDF, WhatsApp PDF,
        /// preview or print. Returning from inside the loop skips any reports that remain.
        /// </summary>
        private void CallPrint(object sender)
        {
            DataRow row;
            List<string> CrReport = BaseClass.GetPrintFileName(sender, this.Name, this.MenuName, 0, 0).ToList();

            foreach (string crReportFileName in CrReport)
            {
                int nCopy = 1; string cDefPrinter = "";
                row = BaseClass.GetFormExcelRow(this.Name, this.MenuName, crReportFileName);
                // DefPrinter is read only when DefCopy is positive. Otherwise one copy is used
                // with an empty printer name.
                if (row != null && row["DefCopy"].ToInt32() > 0)
                {
                    nCopy = row["DefCopy"].ToInt32();
                    cDefPrinter = row["DefPrinter"].Tostring().Trim();
                }

                // An empty report name ends the whole method, not just this pass of the loop.
                if (crReportFileName == "")
                {
                    return;
                }

                // The dialog starts with the current serial number as both the start and the end
                // of the range. The user can widen the range before confirming.
                frmPrintOption ob = new frmPrintOption(sender, ((ZalverioTextBox)txtSerialNo).Text.ToInt32(), ((ZalverioTextBox)txtSerialNo).Text.ToInt32(), "", "", nCopy);
                ob.ShowDialog();
                // An empty Tag or "Cancel" stops all printing, including any reports not yet
                // handled.
                if (ob.Tag.Tostring().Trim() == "" || ob.Tag.Tostring().Trim() == "Cancel")
                {
                    return;
                }

                bool lPreview = false;
                if (ob.Tag.Tostring().Trim() == "Preview")
                {
                    lPreview = true;
                }

                int nCopies = ob.nCopy;
                // The data is fetched for the range chosen in the dialog, even for the mail and
                // e-way bill paths, which take it or the range from here.
                var DTable = GetPrintTable(ob.nFInvNo, ob.nTInvNo, ob.cInvChr, ob.cTaxType);

                if (ob.Tag.Tostring().Trim() == "Mail")
                {
                    frmeMailStatus mSts = new frmeMailStatus(DTable, crReportFileName, "SaleRtnId");
                    mSts.ShowDialog();
                }
                else if (ob.Tag.Tostring().Trim() == "eWayBill")
                {
                    frmeWayBillStatus ewSts = new frmeWayBillStatus(ob.nFInvNo, ob.nTInvNo, ob.cInvChr, ob.nBookId, crReportFileName, "SaleId", Code);
                    ewSts.ShowDialog();
                }
                else if (DTable.Rows.Count > 0)
                {
                    string cFileName = "";
                    // The PDF file name is built from the current record's Entry and the serial
                    // number box.
                    cFileName = BaseClass.PDF_BillNoChr(((SaleRtnMst)bindingSource.Current).Entry.Tostring(), ((ZalverioTextBox)txtSerialNo).Text.Tostring().Trim(), "");
                    bool lPDF = false;
                    bool lPdfWA = false;
                    string cMobNo = "";
                    if (ob.Tag.Tostring().Trim() == "PDF")
                    {
                        lPDF = true;
                    }
                    else if (ob.Tag.Tostring().Trim().ToUpper() == "PDFWA")
                    {
                        lPdfWA = true;
                        var cRow = (DataRowView)cboAccId.SelectedItem;
                        if (cRow != null)
                        {
                            cMobNo = cRow["MobNo"].Tostring().Trim();
                        }
                        else
                        {
                            MessageBox.Show("Mobile Number not found. ");
                            return;
                        }

                        // A 10-digit number gets "91" in front, giving 12 digits. Numbers of any
                        // other length are passed on unchanged.
                        if (cMobNo.Length.ToInt32() == 10)
                        {
                            cMobNo = "91" + cMobNo;
                        }
                    }

                    // The print call passes the preview flag, copy count, default printer, PDF
                    // flags, mobile number and file name together. The data is keyed on the
                    // SaleRtnId column.
                    PrintExcelFile.OpenExcelPrint(DTable, crReportFileName, "SaleRtnId", lPreview, nCopies, false, "", cDefPrinter, true, lPDF, lPdfWA, false, false, cMobNo, cFileName);
                }
                else
                {
                    // Reached only when the chosen range returns no rows for this Entry and Code.
                    MessageBox.Show("Record Not Found", "Alert Message!");
                }
            }
        }

        private void grdPurc_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Fills the book's address and balance boxes. Unlike the account combo, this runs even
        /// during save or cancel, and the address puts BlockNo first and CityName last.
        /// </summary>
        private void cboBookId_SelectedIndexChanged(object sender, EventArgs e)
        {
            textAddress1.Text = "";
            TextCurBalSal.Text = "";
            var row = (DataRowView)cboBookId.SelectedItem;
            if (row != null)
            {
                textAddress1.Text = row["BlockNo"].Tostring() + row["Street"].Tostring() + row["LandMark"].Tostring() + row["CityName"].Tostring();
                TextCurBalSal.Text = row["CurBal"].ToDouble().ToString("0.00") + " " + row["CurCrDr"].Tostring().Trim();
            }
        }

        /// <summary>
        /// Fills a serial number only when the box is empty or zero. Nothing is done during save or
        /// cancel.
        /// </summary>
        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)((ToolStrip)bindingNavigator).Items["btnSave"]).Checked == true || ((ToolStripButton)((ToolStrip)bindingNavigator).Items["btnCancel"]).Checked == true)
            {
                return;
            }

            if (txtSerialNo.Text.ToInt32() == 0)
            {
                string cCondition = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                // The value comes from GetMaxNumber on SerialNo, scoped to this Entry and Code. It
                // is written to both the text box and the current record, so the binding stays
                // consistent.
                int nMaxNo = BaseClass.GetMaxNumber("SaleRtnMst", "SerialNo", cCondition);
                txtSerialNo.Text = nMaxNo.Tostring();
                ((SaleRtnMst)bindingSource.Current).SerialNo = txtSerialNo.Text.ToInt32();
            }
        }

        private void btnBillAdjustment_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Checks an edited adjustment amount against the balance. Rows without a sale are checked
        /// against the grid's balance cell. Rows with a sale are checked against SaleMst's stored
        /// BalAmt, and the new balance is written back to the grid cell and to the sale.
        /// </summary>
        private void grdAdjBill_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            if (grdAdjBill.IsCurrentCellInEditMode && grdAdjBill.Columns[e.ColumnIndex].Name == ColAdjAmt.Name)
            {
                var nAmt = grdAdjBill.CurrentCell.EditedFormattedValue.ToDouble();
                // Reference is called on the current row before its Sale is examined, so the
                // checks below rely on what it sets.
                SaleRtnmstService.Reference((SaleRtnAdjDet)bindingSourceSubDet.Current);
                // An amount above the balance is rejected and focus stays in the cell. Zero
                // and negative amounts are not checked here. Rows linked to a sale are checked
                // against the stored balance below.
                if (nAmt > 0 && ((SaleRtnAdjDet)bindingSourceSubDet.Current).Sale == null && nAmt > grdAdjBill.CurrentRow.Cells[ColBalAmt.Name].Value.ToDouble())
                {
                    MessageBox.Show("Adjust Amount cannot be > Balance Amount", "Ledger Works");
                    e.Cancel = true;
                    return;
                }

                if (((SaleRtnAdjDet)bindingSourceSubDet.Current).Sale != null)
                {
                    double nBalAmt = 0;
                    using(DataTable dt = new DataTable())
                    {
                        // The balance is read fresh from SaleMst on each edit, so the check uses
                        // the stored value, not the figure already shown in the grid.
                        string cSqlCommand = "Select isnull(SaleMst.BalAmt,0) BalAmt,isnull(SaleMst.PrevRecAmt,0) PrevRecAmt, "
                                           + " isnull(SaleMst.RecAmt,0) RecAmt,isnull(SaleMst.PrevReturnAmt,0) PrevReturnAmt, isnull(SaleMst.ReturnAmt,0) ReturnAmt from " 
                                           + GlobalVars.gCurDatabase + ".dbo.SaleMst "
                                           +"Where isnull(SaleId,0) = " + ((SaleRtnAdjDet)bindingSourceSubDet.Current).SaleId.ToInt32();
                        BaseClass.FillTable(dt, cSqlCommand);
                        // When no SaleMst row is found the balance starts at 0, so any positive
                        // amount is refused.
                        if (dt.Rows.Count > 0)
                        {
                            nBalAmt = dt.Rows[0]["BalAmt"].ToDouble();
                        }
                    }
                    if (nAmt > 0 && nAmt > nBalAmt)
                    {
                        MessageBox.Show("Adjust Amount cannot be > Balance Amount", "Ledger Works");
                        e.Cancel = true;
                        return;
                    }
                    // For example, a stored BalAmt of 1000 with 400 entered leaves 600 and an
                    // unchanged status. Entering 1000 leaves 0, which marks both the cell and the
                    // sale as "C".
                    nBalAmt -= nAmt;

                    grdAdjBill.CurrentRow.Cells[ColBalAmt.Name].Value = nBalAmt;

                    if (nBalAmt <= 0)
                    {
                        grdAdjBill.CurrentRow.Cells[ColStatus.Name].Value = "C";
                        if(((SaleRtnAdjDet)bindingSourceSubDet.Current).Sale != null)
                        {
                            ((SaleRtnAdjDet)bindingSourceSubDet.Current).Sale.Status = "C";
                        }
                    }

                    if (((SaleRtnAdjDet)bindingSourceSubDet.Current).Sale != null)
                    {
                        ((SaleRtnAdjDet)bindingSourceSubDet.Current).Sale.BalAmt = nBalAmt;
                    }
                }
                

                // The difference amount is refreshed after every accepted edit of the adjust
                // column.
                UpdateDiffAmt();
            }
        }

        private void grdAdjBill_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Sums the adjust column over every grid row, with blank cells counted as 0. For example,
        /// 700 + 500 = 1200 against a NetAmt of 1000 shows the warning. e.Cancel is not set, so
        /// focus can still leave the grid.
        /// </summary>
        private void grdAdjBill_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            var nAdjAmt = grdAdjBill.Rows.Cast<DataGridViewRow>().Sum(p =>
            {
                return p.Cells[ColAdjAmt.Name].Value.ToDouble();
            });

            if(nAdjAmt > 0 && nAdjAmt > txtNetAmt.Text.ToDouble())
            {
                MessageBox.Show("Adjust amount cannot be > Net Return Amount","Ledger Works");
            }
        }

        private void txtSerialDt_Enter(object sender, EventArgs e)
        {
            // The order/challan source combo is enabled only when the date box has focus as it is
            // entered.
            if (txtSerialDt.Focused == true)
            {
                cboFromOrdChl.Enabled = true;
            }
        }

        private void cboTransportId_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// btnAdjust is disabled on every validation, even during save or cancel. It is re-enabled
        /// only when the combo has focus and its trimmed text is "INVOICE" in any case.
        /// </summary>
        private void cboFromOrdChl_Validated(object sender, EventArgs e)
        {
            btnAdjust.Enabled = false;
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            if (cboFromOrdChl.Focused == true && cboFromOrdChl.Text.Trim().ToUpper() == "INVOICE")
            {
                btnAdjust.Enabled = true;
                // After the invoice lines are listed, the current cell moves to the item column of
                // the first row, but only if the grid already has a current cell.
                ListFromChallan();
                if (grdPurc.CurrentCell != null)
                {
                    grdPurc.CurrentCell = grdPurc[colItemId.Name, 0];
                }
                return;
            }
        }

        private void txtLrNo_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears the row highlight when focus leaves the grid.
        /// </summary>
        private void grdPurc_Leave(object sender, EventArgs e)
        {
            grdPurc.ClearSelection();
        }

        private void grdAdjBill_Leave(object sender, EventArgs e)
        {
            grdAdjBill.ClearSelection();
        }
    }
}
