using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Transaction.Models;
using Transaction.Models.Services;
using Transaction.Models.SaleMst;
using System.ComponentModel;
using Liabrary;

namespace Transaction
{
    public partial class frmAgncSaleMst : frmNavigation
    {
        /// <summary>
        /// Runs after a save. It stamps the user as creator (mode 1) or modifier (mode 2), writes
        /// the invoice, and clears its journal entries. It then offers printing, SMS and WhatsApp,
        /// and reloads the view table.
        /// </summary>
        private async void frmPurcMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if (Salemst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                Salemst.CrtBy = GlobalVars.gnUserID;
            }
            else if (Salemst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                Salemst.MdfBy = GlobalVars.gnUserID;
            }
            // SaleId 0 marks an unsaved invoice. nSearchId is read after Create so the view can
            // reopen this invoice by whatever id it holds once created.
            if (Salemst.SaleId != 0)
            {
                SalemstService.Edit(Salemst);
            }
            else
            {
                SalemstService.Create(Salemst);
                nSearchId = Salemst.SaleId.ToInt32();
            }
            // Reads the id from the binding source's current row, not from Salemst, so both must
            // point at the same invoice here.
            BaseClass.DeleFromJournal((bindingSource.Current as SaleMst).SaleId, Entry);
            if (lPrintAlert)
            {
                if (MessageBox.Show(this, "Print this transaction ?", "Contoso Billing", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    CallPrint(sender);
                }
            }
            // An empty result means no message text is set up for this add or edit mode. Both SMS
            // and WhatsApp are then skipped.
            string Msg = BaseClass.GetSMSMsg(nAddEditMode, this, SmsMsgAddNew, SmsMsgModify);
            if (lWhatsAppAlert && Msg == "")
            {
                MessageBox.Show("Message Text not Found. Please add in Ctrl + F5.");
            }
            // The company name is added only when WhatsApp alerts are on. The same text is used
            // for the SMS below, so it carries the suffix too.
            if (lWhatsAppAlert && Msg != "")
            {
                Msg = Msg + " From : " + GlobalVars.gcCompName;
            }
            DataRowView row = (DataRowView)cboAccId.SelectedItem;
            // A customer flagged "Y" in IsDnd gets no SMS. The WhatsApp block below does not check
            // this flag.
            if (row != null && Msg.Trim() != "" && row["IsDnd"].Tostring().Trim() != "Y")
            {
                string cMobNo = row["MobNo"].Tostring().Trim();
                if (lSMSAlert && MessageBox.Show(this, "Send SMS ?", "Contoso Billing", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    await OnlineFunc.SendSMS(Msg, cMobNo, "", cboAccId.SelectedValue.ToInt32(), Entry, Code, (bindingSource.Current as SaleMst).SaleId.ToInt32(), nAddEditMode == (int)AddEditMode.Add ? "Add" : "Edit", nAddEditMode == (int)AddEditMode.Add ? SmsTemplateAdd : SmsTemplateModify, "");
                }
            }
            if (row != null && Msg.Trim() != "")
            {
                string sMobNo = row["MobNo"].Tostring().Trim();
                // Returning here also skips FillViewTable at the end of the method.
                if (GlobalVars.IsWhatsAppLicense == "N")
                {
                    return;
                }
                if (lWhatsAppAlert && sMobNo == "")
                {
                    MessageBox.Show("Customer Mobile Number not found. ");
                }
                if (lWhatsAppAlert && sMobNo != "" && MessageBox.Show(this, "Send WhatsApp Message ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // A 10-digit local number gets the country prefix, so "9876543210" becomes
                    // "919876543210". Any other length is sent unchanged.
                    if (sMobNo.Length == 10)
                        sMobNo = "91" + sMobNo;
                    TaxPro.SendWaMsgOnly(sMobNo, Msg);
                }
            }
            FillViewTable();
        }

        private void frmPurcMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            
        }

        /// <summary>
        /// The grid's own delete is cancelled. The row is deleted through the service and then
        /// removed from the detail binding source, so the grid and the data change together.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (e.Row.DataBoundItem != null)
            {
                e.Cancel = true;
                SalemstService.DeleteSaleDet(e.Row.DataBoundItem as SaleDet);
                bindingSourceDet.Remove(e.Row.DataBoundItem);
                bindingSourceDet.CurrencyManager.Refresh();

                // Totals are recomputed only while rows remain. Removing the last row leaves the
                // previous totals on screen.
                if (grdPurc.Rows.Count > 0)
                {
                    UpdateValues();
                    CallFooterTotal();
                }
            }
        }



       

        /// <summary>
        /// Shows the chosen customer's balance and address, and fills agent and station from the
        /// customer's master record.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bindingSource.Current == null) { return; }
            TextAddress.Text = "";
            TextCurBal.Text = "";
            DataRowView drv = (DataRowView)cboAccId.SelectedItem;
            if (drv != null)
            { 
                // The balance is shown with two decimals and its side, for example 1234.5 with
                // "Dr" shows "1234.50 Dr".
                TextCurBal.Text = drv["CurBal"].ToDouble().ToString("0.00") + " " + drv["CurCrDr"].Tostring().Trim();
                TextAddress.Text = drv["BlockNo"].Tostring() + drv["Street"].Tostring() + drv["LandMark"].Tostring() + drv["CityName"].Tostring();
                // The agent is replaced only when the customer has a positive AgentId that differs
                // from the invoice's. A zero id leaves the current agent in place.
                if (drv["AgentId"].ToInt32() > 0 && drv["AgentId"].ToInt32() != (bindingSource.Current as Transaction.Models.SaleMst.SaleMst).AgentId.ToInt32())
                {
                    cboAgentId.SelectedValue = drv["AgentId"].ToInt32();
                    (bindingSource.Current as Transaction.Models.SaleMst.SaleMst).AgentId = drv["AgentId"].ToInt32();
                }

                // The same rule applies to the station: the customer's CityId is copied only when
                // positive and different.
                if (drv["CityId"].ToInt32() > 0 && drv["CityId"].ToInt32() != (bindingSource.Current as Transaction.Models.SaleMst.SaleMst).StationId.ToInt32())
                {
                    cboStationId.SelectedValue = drv["CityId"].ToInt32();
                    (bindingSource.Current as Transaction.Models.SaleMst.SaleMst).StationId = drv["CityId"].ToInt32();
                }
            }
        }

        private void frmPurcMst_InsertBefore_Click(object sender, CancelEventArgs e)
        {
            if (this.lRefreshAllList)
            {
                UnitOfWork unitOfWork = new UnitOfWork();
                unitOfWork.FillCombo(null, colItemId, null, null, null);
            }
        }

        /// <summary>
        /// Finds the invoice to show. A button click with no stored filter opens the selection
        /// list. Otherwise the id comes from item 2 of ParamCombo. Failing both, the button's Tag
        /// SQL filter is used.
        /// </summary>
        private async void frmPurcMst_View_Click(object sender, CancelEventArgs e)
        {
            string cSqlS = ((ToolStripButton)bindingNavigator.Items["btnView"]).Tag.Tostring().Trim();
            if (sender != null && cSqlS == "")
            {
                
                frmSelectionList slist = new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, null, '\0', default(System.Drawing.Point), null, TblSaleMst, null, "", null, true);
                    slist.ShowDialog();
                    if (slist.Result != null && slist.Result.Count > 0)
                        nSearchId = slist.Result[0]["SaleId"].ToInt32();
            }
            else if (ParamCombo != null)
            {
                nSearchId = ((ComboBox)ParamCombo).Items[2].ToInt32();
            }
            else
            {
                if (cSqlS != "")
                {
                    // When the stored filter ends in ")", the Code condition goes inside the
                    // parenthesis. For example "... And (X = 1)" becomes "... And (X = 1 And
                    // isnull(SaleMst.Code,'') = <code>)".
                    if (cSqlS.Substring(cSqlS.Trim().Length - 1) == ")")
                    {
                        cSqlS = cSqlS.Remove(cSqlS.Trim().Length - 1);
                        cSqlS = cSqlS + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                    }
                }
                using (DataTable TblSaleMst_Find = new DataTable())
                {
                    string cBranchSql = "";
                    // A branch filter is added only when a branch is selected (id above 0).
                    if (Liabrary.GlobalVars.gnBranchId > 0)
                    {
                        cBranchSql = cBranchSql + " And isnull(SaleMst.BranchId,0) = " + Liabrary.GlobalVars.gnBranchId.ToInt32().ToString();
                    }
                    // Rows are ordered by SerialNo, so the first match taken below is the one with
                    // the lowest serial number. If nothing matches, nSearchId keeps its earlier
                    // value.
                    string cSqlText = "Select isnull(SaleMst.SaleId,0) SaleId " +
                                      "From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                                      "Where 1 = 1  And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") + cBranchSql + cSqlS + " " +
                                      "Order By isnull(SaleMst.SerialNo,0)";

                    BaseClass.FillTable(TblSaleMst_Find, cSqlText);
                    if (TblSaleMst_Find.Rows.Count > 0)
                    {
                        nSearchId = TblSaleMst_Find.Rows[0]["SaleId"].ToInt32();
                    }
                }
            }

            // Focus moves to the Edit button so the found invoice can be opened for editing
            // straight away.
            await FilterSaleMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
        }

        private void cboLocalOgs_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void grdPurc_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        private void txtLessPer_Validated(object sender, EventArgs e)
        {
            // Recalculation is skipped while Save or Cancel is pressed, so leaving the field
            // through those buttons does not change the totals.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // UpdateValues runs only if the field still has focus when validation ends.
            bool flag = this.txtLessPer.Focused;
            if (flag)
            {
                this.UpdateValues();
            }
        }

        private void txtAddPer_Validated(object sender, EventArgs e)
        {
            // Same guard as the less-percent field: no recalculation during Save or Cancel.
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            bool flag = this.txtAddPer.Focused;
            if (flag)
            {
                this.UpdateValues();
            }
        }

        private void txtInvNo_Enter(object sender, EventArgs e)
        {
            
        }

        private void txtAddAmt_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void frmSaleMst_Print_Click(object sender, CancelEventArgs e)
        {
            this.CallPrint(sender);
        }

        /// <summary>
        /// Returns one row per detail line, for every invoice whose SerialNo falls in the inclusive
        /// range nFInvNo..nTInvNo for this Entry and Code. Company and header columns repeat on
        /// each row.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "")
        {
            string cMLGst = "";
            string cSubLedger = "";
            List<string> cSubLedgerFields = new List<string>();
            // GetGSTString fills the extra GST and sub-ledger column lists. They are spliced into
            // the select just before the final TotAmt column, so each fragment must end with a
            // comma.
            BaseClass.GetGSTString(ref cMLGst, ref cSubLedger, ref cSubLedgerFields, "SaleDet");
            DataTable TblSaleMst_Print = new DataTable();

            // Company values are embedded as SQL string literals, so each passes through
            // SqlLiteral to escape quotes.
            string cSqlText = "Select isnull(SaleMst.SaleId,0) SaleId, " +
                 "'" + SqlLiteral(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlLiteral(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlLiteral(GlobalVars.gCurrUserName) + "' UserName, '" + SqlLiteral(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlLiteral(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlLiteral(GlobalVars.gcCompCity) + "' as CompCity,'" +
                 SqlLiteral(GlobalVars.gcCompState) + "' as CompState,'" + SqlLiteral(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlLiteral(GlobalVars.gcCompCaption) + "' as CompCaption,'" + SqlLiteral(GlobalVars.gcCompPAN) + "' as CompPAN,'" + SqlLiteral(GlobalVars.gcCompBankName) + "' as CompBankName,'" + SqlLiteral(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + SqlLiteral(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo," +
                 "'" + SqlLiteral(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlLiteral(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + SqlLiteral(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt,'" + SqlLiteral(GlobalVars.gcCompGstNo) + "' as CompGstNo,'" + SqlLiteral(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt, convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt,"+
                 "( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo, " +
                 "isnull(SaleMst.SerialNo,0) SerialNo, convert(varchar(10),SaleMst.SerialDt,3) SerialDt, isnull(SaleMst.InvNo,0) InvNo, isnull(SaleMst.InvChr,'') InvChr," +
                 "convert(varchar(10),SaleMst.InvDt,3) InvDt, isnull(HasteMst.HasteName,'') HasteName, isnull(AccMst.AccName,'') Buyer, isnull(AccMst.BlockNo,'') B_Add1, " +
                 "isnull(AccMst.Street,'') B_Add2, isnull(AccMst.TinNo,'') B_TinNo,isnull(AccMst.GstNo,'') B_GstNo, isnull(AccMst.NewGstNo,'') B_NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) B_NewGstDate, isnull(AccMst.PhoneNo,'') B_AccPhoneNo,isnull(AccMst.MobNo,'') B_AccMobNo, isnull(AccMst.AccName,'') AccName,isnull(AccMst.eMail,'') eMail, isnull(AreaMst.AreaName,'') B_AreaName," +
                 "isnull(CityMst.CityName,'') B_CityName, isnull(StateMst.StateName, '') B_StateName,  isnull(AgentMst.AccName,'') AgentName,  isnull(BookMst.AccName,'') Saller, isnull(BookMst.BlockNo,'') S_Add1, isnull(BookMst.Street,'') S_Add2, " +
                 "isnull(BookMst.TinNo,'') S_TinNo,isnull(BookMst.GstNo,'') S_GstNo,isnull(BookMst.NewGstNo,'') S_NewGstNo, isnull(BookMst.PhoneNo,'') S_AccPhoneNo,isnull(BookMst.MobNo,'') S_AccMobNo, isnull(SAreaMst.AreaName,'') S_AreaName," +
                 "isnull(SCityMst.CityName,'') S_CityName,isnull(SStateMst.StateName,'') S_StateName, isnull(SaleMst.Remarks,'') Remarks,isnull(TransportMst.TransportName,'') TransportName,isnull(SaleMst.CashCredit,'') CashCredit, isnull(SaleMst.RdUrd,'') RdUrd,isnull(SaleMst.LocalOgs,'') LocalOgs,isnull(SaleMst.LrNo,'') LrNo, " +
                 "isnull(StationMst.CityName, '') Station,isnull(StationMst.Distance, 0) Distance,  convert(varchar(10),SaleMst.LrDt,3) LrDt,isnull(SaleMst.TAmt,0) TAmt, isnull(SaleMst.TDiscAmt,0) TDiscAmt,isnull(SaleMst.TVatAmt,0) TVatAmt,isnull(SaleMst.TGAmt,0) TGAmt, isnull(SaleMst.LessPer,0) LessPer,isnull(SaleMst.LessAmt,0) LessAmt,isnull(SaleMst.AddPer,0) AddPer, " +
                 "isnull(SaleMst.AddAmt,0) AddAmt,isnull(SaleMst.NetAmt,0) NetAmt,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode, isnull(SaleMst.LessPer,0) LessPer,isnull(SaleMst.LessAmt,0) LessAmt, isnull(SaleMst.TSGstAmt,0) TSGstAmt,isnull(SaleMst.TCGstAmt,0) TCGstAmt,isnull(SaleMst.TIGstAmt,0) TIGstAmt, " +
                 "isnull(ItemMst.HSNCode,'') HSNCode, isnull(LotMst.LotNo,'') LotNo, isnull(GradeMst.GradeName,'') Grade,  " +
                 "isnull(SaleDet.SrNo,0) SrNo, isnull(SaleDet.Pcs,0) Pcs,isnull(SaleDet.Cut,0) Cut,isnull(SaleDet.Qty,0) Qty,isnull(SaleDet.Weight,0) Weight,isnull(SaleDet.Rate,0) Rate, isnull(SaleDet.RateApp,'') RateApp,isnull(SaleDet.Amt,0) Amt,isnull(SaleDet.DiscPer,0) DiscPer, isnull(SaleDet.DiscAmt,0) DiscAmt,isnull(SaleDet.VatPer,0) VatPer,isnull(SaleDet.VatAmt,0) VatAmt,isnull(SaleDet.CessPer,0) CessPer, " +
                 "isnull(SaleDet.SGstPer,0) SGstPer,isnull(SaleDet.CGstPer,0) CGstPer,isnull(SaleDet.IGstPer,0) IGstPer, isnull(SaleDet.CessAmt,0) CessAmt,isnull(SaleDet.GAmt,0) GAmt, isnull(SaleDet.Bale,0) Bale, isnull(SaleDet.Remarks,'') Det_Remarks, " +
                 "SumDet.TotPcs,SumDet.TotCut,SumDet.TotQty," +
                 cMLGst + cSubLedger +
                 " SumDet.TotAmt " +
                 "From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst " +
                 "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId " +
                 "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId " +
                 "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId " +
                 "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId " +
                 "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.HasteMst HasteMst on HasteMst.HasteId = SaleMst.HasteId " +
                 "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleDet.ItemId " +
                 "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = SaleDet.LotId " +
                 "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.GradeMst on GradeMst.GradeId = SaleDet.GradeId " +
                 "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                 "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                 "left join " + Liabrary.GlobalVars.gComDatabase + ".dbo.CityMst StationMst on StationMst.CityId = SaleMst.StationId " +
                 "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AreaMst SAreaMst on SAreaMst.AreaId = BookMst.AreaId " +
                 "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = BookMst.AreaId " +
                 "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.StateMst SStateMst on SStateMst.StateId = BookMst.AreaId " +
                 "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CityMst SCityMst on SCityMst.CityId = BookMst.CityId " +
                 "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleMst.TransportId " +
                 "left join ( select sumDet.SaleId,isnull(sum(SumDet.Pcs),0) TotPcs,isnull(Sum(SumDet.Cut),0) TotCut,isnull(Sum(SumDet.Qty),0) TotQty, " +
                 "isnull(Sum(SumDet.Amt),0) TotAmt From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet SumDet " +
                 "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SumDet.SaleId " +
                 "where SumDet.SaleId = SaleMst.SaleId group by SumDet.SaleId) " +
                 "SumDet on SumDet.SaleId = SaleMst.SaleId " +
                 "where isnull(SaleMst.SerialNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() + " " +
                 "And isnull(SaleMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(SaleMst.Code,'') = " + BaseClass.v2c(Code, "C") + " order by isnull(SaleMst.SerialNo,0)";

            BaseClass.FillTable(TblSaleMst_Print, cSqlText);
            return TblSaleMst_Print;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a SQL string literal, for example O'Neil
        /// becomes O''Neil. Null becomes an empty string.
        /// </summary>
        private static string SqlLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Runs once per print layout set up for this form and menu. The option chosen in the print
        /// dialog decides whether to print, preview, send PDF, PDF to WhatsApp, e-mail or e-way
        /// bill.
        /// </summary>
        private void CallPrint(object sender)
        {
            List<string> PrintFile = BaseClass.GetPrintFileName(sender, this.Name, this.MenuName, 0, 0).ToList();

            foreach (string cFileName in PrintFile)
            {
                DataRow ExcRow = BaseClass.GetFormExcelRow(this.Name, this.MenuName, cFileName);
                string cPrinter = "";
                int nDefCopy = 1;
                // The default printer is read only when a positive default copy count is set.
                // Otherwise one copy goes to the default device.
                if (ExcRow != null && ExcRow["DefCopy"].ToInt32() > 0)
                {
                    nDefCopy = ExcRow["DefCopy"].ToInt32();
                    cPrinter = ExcRow["DefPrinter"].Tostring().Trim();
                }
                // An empty file name ends the whole loop, not just this layout.
                if (cFileName == "")
                {
                    return;
                }
                frmPrintOption frm = new frmPrintOption(sender, txtSerialNo.Text.ToInt32(), txtSerialNo.Text.ToInt32(), "", "", nDefCopy);
                frm.ShowDialog();
                // Closing the dialog without a choice or with Cancel stops all remaining layouts.
                if (frm.Tag.Tostring().Trim() == "" || frm.Tag.Tostring().Trim() == "Cancel")
                {
                    return;
                }
                bool lShowPreview = false;
                if (frm.Tag.Tostring().Trim() == "Preview")
                {
                    lShowPreview = true;
                }
                int nCopy = frm.nCopy;
                // The print table is built before the mode is checked, because the e-mail path
                // needs it too. The e-way-bill path uses only the serial range.
                DataTable PrintTable = GetPrintTable(frm.nFInvNo, frm.nTInvNo, frm.cInvChr, frm.cTaxType);
                if (frm.Tag.Tostring().Trim() == "Mail")
                {
                    frmeMailStatus meil = new frmeMailStatus(PrintTable, cFileName, "SaleId");
                    meil.ShowDialog();
                }
                else if (frm.Tag.Tostring().Trim() == "eWayBill")
                {
                    frmeWayBillStatus Bill = new frmeWayBillStatus(frm.nFInvNo, frm.nTInvNo, frm.cInvChr, frm.nBookId, cFileName, "SaleId", Code);
                    Bill.ShowDialog();
                }
                else if (PrintTable.Rows.Count > 0)
                {
                    string cPDF_BillNo = "";
                    // The PDF bill number is built from the current invoice's Entry and serial
                    // number, even when a range of serials is printed.
                    cPDF_BillNo = BaseClass.PDF_BillNoChr((bindingSource.Current as SaleMst).Entry.Tostring(), txtSerialNo.Text.Tostring().Trim());
                    bool lPdf = false;
                    bool lPdfWA = false;
                    string cWhatsAppNumber = "";
                    if (frm.Tag.Tostring().Trim() == "PDF")
                    {
                        lPdf = true;
                    }
                    else if (frm.Tag.Tostring().Trim().ToUpper() == "PDFWA")
                    {
                        lPdfWA = true;
                        DataRowView drv = (DataRowView)cboAccId.SelectedItem;
                        if (drv != null)
                        {
                            cWhatsAppNumber = drv["MobNo"].ToString().Trim();
                        }
                        else
                        {
                            MessageBox.Show("Mobile Number not found. ");
                            return;
                        }
                        // The same country-prefix rule as the WhatsApp message: only 10-digit
                        // numbers get "91" added.
                        if (cWhatsAppNumber != null && cWhatsAppNumber.Length == 10)
                            cWhatsAppNumber = "91" + cWhatsAppNumber;
                    }
                    PrintExcelFile.OpenExcelPrint(PrintTable, cFileName, "SaleId", lShowPreview, nCopy,  false, "",
                                                    DefaultPrinter: cPrinter, lCheckDefPrinter: true, lPdf: lPdf,lWhatsApp:lPdfWA,AlwaysPrint:false,lWAttachment:false,cWhatsAppNumber,cPDF_BillNo);

                }
                else
                {
                    MessageBox.Show("Record Not Found", "Alert Message!");
                }
            }
        }

        private void grdPurc_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        /// <summary>
        /// Shows the seller's comma-separated address and current balance. Both fields are cleared
        /// first so an empty selection leaves them blank.
        /// </summary>
        private void cboBookId_SelectedIndexChanged(object sender, EventArgs e)
        {
            textAddress1.Text = "";
            TextCurBalSal.Text = "";

            DataRowView drv = (DataRowView)cboBookId.SelectedItem;
            if (drv != null)
            {
                textAddress1.Text = drv["BlockNo"].Tostring() + ", " + drv["Street"].Tostring() + ", " + drv["LandMark"].Tostring() + ", " + drv["CityName"].Tostring();
                TextCurBalSal.Text = drv["CurBal"].ToDouble().ToString("0.00") + " " + drv["CurCrDr"].Tostring().Trim();
            }
        }

        /// <summary>
        /// A new invoice with serial 0 gets the next number for this Entry and Code when the field
        /// is entered. The number is written to the bound record as well as the box.
        /// </summary>
        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            if (txtSerialNo.Text.ToInt32() == 0)
            {
                string cFilterFld = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                int nSerialNo = BaseClass.GetMaxNumber("SaleMst", "SerialNo", cFilterFld);
                txtSerialNo.Text = nSerialNo.Tostring();
                (bindingSource.Current as SaleMst).SerialNo = txtSerialNo.Text.ToInt32();
            }
        }

        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter commits the remarks to the bound record and moves focus to Save, as the last
            // field of the entry sequence.
            if (e.KeyCode == Keys.Return)
            {
                (bindingSource.Current as SaleMst).Remarks = txtRemarks.Text.Tostring().Trim();

                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }

        private void txtInvDt_Validated(object sender, EventArgs e)
        {
            

        }

        /// <summary>
        /// Skipped during Save or Cancel, and runs only while the field has focus.
        /// </summary>
        private void txtLrDt_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            bool flag = this.txtLrDt.Focused;
            if (flag)
            {
                DateTime date = ((ZalverioMaskTextBox)sender).Text.ToDateTime();
                // Dates with year 1911 or earlier are treated as unset. They are neither
                // reformatted nor stored, so the record keeps its previous LrDt.
                bool flag2 = date.Year > 1911;
                if (flag2)
                {
                    this.txtLrDt.Text = date.ToShortDateString();
                    bool flag3 = date.ToDateTime().Year > 1911;
                    if (flag3)
                    {
                        (this.bindingSource.Current as SaleMst).LrDt = new DateTime?(date.ToDateTime());
                    }
                }
            }
        }

        private void frmAgncSaleMst_KeyDown(object sender, KeyEventArgs e)
        {
            
        }
    }
}
