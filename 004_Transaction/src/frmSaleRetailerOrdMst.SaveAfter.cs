/*
 * Runs after a retail sale order is saved. It stores the sale through SalemstService, then
 * rebuilds the sale's journal and bill-adjustment entries from the header totals and the grdAdLs
 * grid. When AutoPurchase is "Y" it also creates purchase bills that match the detail rows, and it
 * then deletes empty detail rows. Last, it offers printing, SMS and WhatsApp, and moves the
 * party's last entry date forward. All steps share the current SaleMst in bindingSource, the
 * detail rows in grdPurc/bindingSourceDet, the form's combo boxes and flags such as lVatAcEffect
 * and lNetAmtRndOff. The entity save must come first, because every later SQL statement and
 * journal call is keyed on the SaleId it produces.
 */
using Liabrary;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmSaleRetailerOrdMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Handles the form's save-after event. It awaits the SMS sends, and each MessageBox prompt
        /// blocks until the user answers, so the steps run strictly in the order written. The
        /// CancelEventArgs is only tested for null, which decides whether the print prompt appears.
        /// Cancel is never set.
        /// </summary>
        private async void frmPurcMst_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Copies control values into Salemst before the audit fields are stamped and the
            // entity is stored, so the save works from the latest screen values.
            UpdateValues();
            // Add mode stamps the creator and Edit mode stamps the modifier. Both take the global
            // user id and the local clock. Any other mode leaves both pairs as they are.
            if (Salemst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                Salemst.CrtBy = Liabrary.GlobalVars.gnUserID; 
                Salemst.CrtDate = DateTime.Now;
            }
            else if (Salemst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                Salemst.MdfBy = Liabrary.GlobalVars.gnUserID; 
                Salemst.MdfDate = DateTime.Now;
            }

            // Walks the detail rows before the save so that a lot or screen selection of 0 is
            // stored as null, not as the number 0.
            foreach (var detail in Salemst.SaleDet)
            {
                if (detail.LotId != null && detail.LotId.ToInt32() == 0)
                {
                    detail.LotId = null;
                }
                if (detail.ScreenId != null && detail.ScreenId.ToInt32() == 0)
                {
                    detail.ScreenId = null;
                }
            }

            // A nonzero SaleId means the row already exists and is edited. Zero means a new row is
            // created.
            if (Salemst.SaleId != 0)
            {
                SalemstService.Edit(Salemst);
            }
            else
            {
                SalemstService.Create(Salemst);
                // Reads SaleId back after Create. nSearchId becomes nonzero only if Create wrote
                // the new key onto the entity.
                nSearchId = Salemst.SaleId.ToInt32();
            }


            DataRowView row;
            string MobNo;
            string IsDnd;

            // Sales with Code "DRSL" skip every posting below: the journal, bill adjustment and
            // auto-purchase. They go straight to the detail clean-up and the messages.
            if (Code != "DRSL")
            {   
                // Runs before any AddToJournal call for this sale, so the entries for this SaleId
                // and Entry are rebuilt on each save and not piled onto those of an earlier save.
                Liabrary.BaseClass.DeleFromJournal(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId, Entry);
                // Postings need a positive NetAmt, or lLastGridData set. With lLastGridData and a
                // zero NetAmt, the main entry is skipped but the tax, round-off, grid and
                // adjustment steps still run.
                if (((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).NetAmt.ToDouble() > 0 || lLastGridData)
                {
                    // XAcId is the party side of the main entry and may be replaced by the cash
                    // account below. CACId is a separate credit account used only when it is
                    // positive.
                    int XAcId = ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AccId.ToInt32();
                    int CACId = ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).CreditAccId.ToInt32();
                    // The bill number joins the numeric invoice number with its suffix. InvNo 125
                    // and InvChr "A" give "125A", and tblBNo becomes "B.No:125A".
                    string BNo = ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32().Tostring().Trim() + ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim();
                    string tblBNo = "B.No:" + BNo;
                    // The cost-centre id is read once here and passed to every tax and round-off
                    // posting in this block.
                    int CostProId = cboCostProId.SelectedValue.ToInt32();
                    // A cash sale posts against the account id that AddNewAccount returns for
                    // "CASH A/C", not against the customer. The customer's name from cboAccId is
                    // kept in the narration, as in "B.No:125A-" followed by that text.
                    if (((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).CashCredit.Tostring().Trim().ToUpper() == "CASH")
                    {
                        XAcId = Liabrary.BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND");
                        tblBNo = tblBNo + "-" + cboAccId.Text.Tostring().Trim();
                    }
                    if (((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).NetAmt.ToDouble() > 0)
                    {
                        // The main entry posts FinalAmt between XAcId and BookId. The test uses
                        // NetAmt, but the amount posted is FinalAmt, which also carries TCS and
                        // round-off.
                        Liabrary.BaseClass.AddToJournal(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(), XAcId, ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).FinalAmt.ToDouble(), txtRemarks.Text.Trim(), "", "Transaction.frmSaleRetailerOrdMst", tblBNo, "", new DateTime(), 0, 0.00, CostProId);
                    
                    }
                    // Each tax posting below puts BookId first and the tax account second, the
                    // reverse of the main entry's order. VAT and additional VAT are posted at
                    // their exact value, and only when lVatAcEffect is set.
                    if (((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TVatAmt.ToDouble() > 0 && lVatAcEffect == true)
                    {
                        int nAcID = Liabrary.BaseClass.AddNewAccount("VAT A/C", "EXPENSE", "P & L EXPENSE");
                        // AddNewAccount returning 0 or less skips the posting, so a missing tax
                        // account drops that entry without an error.
                        if (nAcID > 0)
                        {
                            Liabrary.BaseClass.AddToJournal(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(), nAcID, ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TVatAmt.ToDouble(), "", "", "Transaction.frmSaleRetailerOrdMst", "", "", new DateTime(), 0, 0.00, CostProId);
                        }

                    }
                    // Works like the VAT block above but uses the TCessAmt total and its own
                    // "ADDITIONAL VAT A/C" account.
                    if (((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TCessAmt.ToDouble() > 0 && lVatAcEffect == true)
                    {
                        int nAcID = Liabrary.BaseClass.AddNewAccount("ADDITIONAL VAT A/C", "EXPENSE", "P & L EXPENSE");
                        if (nAcID > 0)
                        {
                            Liabrary.BaseClass.AddToJournal(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(), nAcID, ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TCessAmt.ToDouble(), "", "", "Transaction.frmSaleRetailerOrdMst", "", "", new DateTime(), 0, 0.00, CostProId);

                        }


                    }

                    // The three GST parts are posted the same way. Only these three may be rounded
                    // to whole units, and only when lVatRoundOff is set.
                    if (((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TSGstAmt.ToDouble() > 0 && lVatAcEffect == true)
                    {

                        int nAcID = Liabrary.BaseClass.AddNewAccount("S-GST A/C", "EXPENSE", "P & L EXPENSE");

                        if (nAcID > 0)
                        {

                            double dAmt;
                            dAmt = ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TSGstAmt.ToDouble();
                            if (lVatRoundOff == true)
                            {
                                // Math.Round with no mode rounds halves to the even number: 45.5
                                // becomes 46 and 44.5 becomes 44. The posted GST can therefore
                                // differ from the stored header total by up to 0.5.
                                dAmt = Math.Round(dAmt, 0);
                            }

                            Liabrary.BaseClass.AddToJournal(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(), nAcID, dAmt, "", "", "Transaction.frmSaleRetailerOrdMst", "", "", new DateTime(), 0, 0.00, CostProId);

                        }

                    }

                    // Works like the S-GST block, using TCGstAmt and the "C-GST A/C" account.
                    if (((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TCGstAmt.ToDouble() > 0 && lVatAcEffect == true)
                    {

                        int nAcID = Liabrary.BaseClass.AddNewAccount("C-GST A/C", "EXPENSE", "P & L EXPENSE");

                        if (nAcID > 0)
                        {

                            double dAmt;
                            dAmt = ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TCGstAmt.ToDouble();
                            if (lVatRoundOff == true)
                            {
                                dAmt = Math.Round(dAmt, 0);
                            }

                            Liabrary.BaseClass.AddToJournal(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(), nAcID, dAmt, "", "", "Transaction.frmSaleRetailerOrdMst", "", "", new DateTime(), 0, 0.00, CostProId);

                        }
                    }

                    // Works like the S-GST block, using TIGstAmt and the "I-GST A/C" account.
                    // Which of the three parts is nonzero comes from the header totals; it is not
                    // decided here.
                    if (((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TIGstAmt.ToDouble() > 0 && lVatAcEffect == true)
                    {
                        int nAcID = Liabrary.BaseClass.AddNewAccount("I-GST A/C", "EXPENSE", "P & L EXPENSE");

                        if (nAcID > 0)
                        {

                            double dAmt;
                            dAmt = ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TIGstAmt.ToDouble();
                            if (lVatRoundOff == true)
                            {
                                dAmt = Math.Round(dAmt, 0);
                            }

                            Liabrary.BaseClass.AddToJournal(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(), nAcID, dAmt, "", "", "Transaction.frmSaleRetailerOrdMst", "", "", new DateTime(), 0, 0.00, CostProId);

                        }
                    }

                    // TCS is posted whenever it is positive, without regard to lVatAcEffect or
                    // lVatRoundOff, to a liability account and not an expense account.
                    if (((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TCSAmt.ToDouble() > 0)
                    {
                        int nAcID = Liabrary.BaseClass.AddNewAccount("TCS PAYABLE A/C", "LIABILITIES", "SUNDRY CREDITORS FOR OTHERS");
                        if (nAcID > 0)
                        {
                            Liabrary.BaseClass.AddToJournal(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(), nAcID, ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TCSAmt.ToDouble(), "", "", "Transaction.frmSaleRetailerOrdMst", "", "", new DateTime(), 0, 0.00, CostProId);
                        }
                    }

                    // With lNetAmtRndOff set, the round-off is whatever FinalAmt holds beyond
                    // NetAmt plus TCS. It is worked out here, not read from the entity.
                    if (lNetAmtRndOff == true)
                    {
                        int nAcID = Liabrary.BaseClass.AddNewAccount("ROUND OFF A/C", "EXPENSE", "P & L EXPENSE");
                        if (nAcID > 0)
                        {
                            // Example: FinalAmt 1000.00, NetAmt 999.40 and TCSAmt 0 give 0.60.
                            // That amount is posted with BookId first and the round-off account
                            // second.
                            double dAmt = (((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).FinalAmt.ToDouble() - (((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).NetAmt.ToDouble() + ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TCSAmt.ToDouble()));
                            if (lNetAmtRndOff == true)
                            {
                                dAmt = System.Math.Round(dAmt, 2);
                                // RndOffAmt is written straight to SaleMst by SQL after the entity
                                // save. The in-memory Salemst keeps its old value until the row is
                                // read again.
                                BaseClass.ExecuteSQL("Update " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst set RndOffAmt = " + dAmt.ToString() + " where isnull(SaleId,0) = " + ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId.ToInt32().ToString());
                            }
                           
                            // A round-off of exactly 0 posts nothing. Only the direction of the
                            // two account ids changes between the positive and negative cases.
                            if (dAmt > 0)
                            {
                                Liabrary.BaseClass.AddToJournal(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(), nAcID, dAmt, "", "", "Transaction.frmSaleRetailerOrdMst", "", "", new DateTime(), 0, 0.00, CostProId);
                            }
                            else if (dAmt < 0)
                            {
                                // A negative round-off goes here. The two accounts swap
                                // places and the amount is made positive, so -0.40 is posted as
                                // 0.40 in the opposite direction.
                                dAmt = Math.Abs(dAmt);
                                // Same call as the positive case, with nAcID and BookId exchanged.
                                Liabrary.BaseClass.AddToJournal(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(), nAcID, ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(), dAmt, "", "", "Transaction.frmSaleRetailerOrdMst", "", "", new DateTime(), 0, 0.00, CostProId);
                            }

                        }
                    }

                    // Cash rows are added up over the whole grid and posted once after the loop,
                    // not row by row.
                    int nCashAcId = 0;
                    double nCashAmt = 0;

                    // This bill reference uses only InvNo, without InvChr: invoice 125 gives
                    // "B.No: S-125".
                    string strBillID = "B.No: S-" + ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvNo.Tostring();
                    // Each grid row is read by cell name. A row with no account id or no positive
                    // amount posts nothing, although a CASH row may still set nCashAcId.
                    foreach (DataGridViewRow dr in grdAdLs.Rows)
                    {
                        double nAdLsAmt = dr.Cells["ColAmount"].Value.ToDouble();
                        int nAdLsAcId = dr.Cells["ColAccId"].Value.ToInt32();
                        string nAdLsSign = dr.Cells["ColSign"].Value.Tostring().Trim();
                        string nAdLsCaption = dr.Cells["ColCaption"].Value.Tostring().Trim().ToUpper();

                        // nCashAcId keeps the account of the last CASH row with an empty sign,
                        // even one whose amount is 0. That account receives the combined cash
                        // posting.
                        if (nAdLsAcId > 0 && nAdLsCaption == "CASH" && nAdLsSign == "")
                        {
                            nCashAcId = nAdLsAcId;
                        }

                        if (nAdLsAcId > 0 && nAdLsAmt > 0 && nAdLsCaption == "CASH" && nAdLsSign == "")
                        {
                            nCashAmt = nCashAmt + nAdLsAmt;
                        }
                        else if (nAdLsAcId > 0 && nAdLsAmt > 0 && nAdLsCaption == "BANK" && nAdLsSign == "")
                        {
                            Liabrary.BaseClass.AddToJournal(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(), "S", ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(), nAdLsAcId, ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AccId.ToInt32(), nAdLsAmt, "", "", "Transaction.frmSaleRetailerOrdMst", strBillID, "", new DateTime(), 0, 0.00, 0);
                        }
                        else if (nAdLsAcId > 0 && nAdLsAmt > 0)
                        {
                            // A "+" row is posted like the tax lines, with BookId first and the
                            // row account second, and keeps the invoice suffix.
                            if (nAdLsSign == "+")
                            {
                                Liabrary.BaseClass.AddToJournal(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(), nAdLsAcId, nAdLsAmt, "", "", "Transaction.frmSaleRetailerOrdMst", strBillID, "", new DateTime(), 0, 0.00, 0);
                            }
                            else
                            {
                                // For rows with any sign other than "+", the row account comes
                                // first. The counter account defaults to BookId with an empty
                                // suffix.
                                int nAcntId = ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32();
                                string nKKChr = "";
                                // Only rows with an empty sign look up RangeAdd. Rows with another
                                // sign, such as "-", always use BookId as the counter account.
                                if (nAdLsSign == "")
                                {
                                    using (DataTable dtCash = new DataTable())
                                    {
                                        string strsqlCash = "Select isnull(RangeAdd,'') RangeAdd From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst Where isnull(AccMst.AccId,0) = " + nAdLsAcId;
                                        Liabrary.BaseClass.FillTable(dtCash, strsqlCash);
                                        if (dtCash.Rows.Count > 0)
                                        {
                                            if (dtCash.Rows[0]["RangeAdd"].Tostring().Trim() != "")
                                            {
                                                // A non-blank RangeAdd on the row's account names a
                                                // cash account, which becomes the counter side. The
                                                // suffix becomes "S", and the amount also counts
                                                // toward the cash total posted after the loop.
                                                nAcntId = BaseClass.AddNewAccount(dtCash.Rows[0]["RangeAdd"].Tostring().Trim().ToUpper(), "CASH", "CASH BALANCE IN HAND");
                                                nKKChr = "S";
                                                nCashAmt = nCashAmt + nAdLsAmt;
                                            }
                                        }

                                    }
                                }
                                // Posts the row with the counter account and suffix chosen above.
                                // If RangeAdd was blank or the account row was not found, that
                                // counter is BookId.
                                Liabrary.BaseClass.AddToJournal(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(), nKKChr, ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(), nAdLsAcId, nAcntId, nAdLsAmt, "", "", "Transaction.frmSaleRetailerOrdMst", strBillID, "", new DateTime(), 0, 0.00, 0);
                            }
                        }
                    }

                    // Both a CASH account and a positive total are needed. Cash rows with no
                    // account id, or with only zero amounts, produce no entry.
                    if (nCashAcId > 0 && nCashAmt > 0)
                    {
                        Liabrary.BaseClass.AddToJournal(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(), "S", ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(), nCashAcId, ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AccId.ToInt32(), nCashAmt, "", "", "Transaction.frmSaleRetailerOrdMst", strBillID, "", new DateTime(), 0, 0.00, 0);
                    }



                   // Despite its name, nPurcDetId takes the colItemId cell of the first grid row.
                   // It stays 0 when the grid is empty or that cell is not positive, and it is
                   // passed to AddToAdjBillMst below.
                   int nPurcDetId = 0;
                   if (grdPurc.Rows.Count > 0 && grdPurc.Rows[0].Cells[colItemId.Name].Value.ToInt32() > 0)
                        {
                            nPurcDetId = grdPurc.Rows[0].Cells[colItemId.Name].Value.ToInt32();
                        }


                   // The totals are looked up by control name in the form's own Controls
                   // collection. A name that is not found there gives 0 for that total.
                   double twt = this.Controls["TextTotcolPcs"] != null ? (this.Controls["TextTotcolPcs"] as ZalverioTextBox).Text.ToDouble() : 0;
                   double tqty = this.Controls["TextTotColQty"] != null ? (this.Controls["TextTotColQty"] as ZalverioTextBox).Text.ToDouble() : 0;
                   double tWeight = this.Controls["TextTotColWeight"] != null ? (this.Controls["TextTotColWeight"] as ZalverioTextBox).Text.ToDouble() : 0;
                   
                   // The order totals are never filled in this method and always reach
                   // AddToAdjBillMst as 0.
                   double tOrdPcs = 0;
                   double tOrdQty = 0;

                    // A positive CreditAccId moves the bill to that account. The adjustment bill
                    // is raised on CACId with TAmt, and a second journal entry carries FinalAmt
                    // from CACId to XAcId under the same tblBNo.
                    if (CACId > 0)
                    {
                        Liabrary.BaseClass.AddToAdjBillMst(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId, Entry, Code, "RCPT", ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(), CACId, ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).FinalAmt.ToDouble(), txtRemarks.Text.Trim(), cboStatus.Text.Trim(), cboTaxType.Text.Trim().ToUpper(), "", "Transaction.frmSaleRetailerOrdMst", "", (int)nPurcDetId, twt, tqty, tWeight, tOrdPcs, tOrdQty, 0.00, ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TAmt.ToDouble(), 0.00, 0.00, 0.00, 0.00);
                        Liabrary.BaseClass.AddToJournal(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(), CACId, XAcId, ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).FinalAmt.ToDouble(), txtRemarks.Text.Trim(), "", "Transaction.frmSaleRetailerOrdMst", tblBNo);
                    }
                    else
                    {
                        // Without a credit account, the adjustment bill goes on XAcId, which may
                        // be the cash account chosen above. It passes TGAmt where the branch above
                        // passes TAmt.
                        Liabrary.BaseClass.AddToAdjBillMst(((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId, Entry, Code, "RCPT", ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvNo.ToInt32(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).InvDt.ToDateTime(), XAcId, ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).BookId.ToInt32(), ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).FinalAmt.ToDouble(), txtRemarks.Text.Trim(), cboStatus.Text.Tostring().Trim(), cboTaxType.Text.Trim().ToUpper(), "", "Transaction.frmSaleRetailerOrdMst", "", (int)nPurcDetId, twt, tqty, tWeight, tOrdPcs, tOrdQty, 0.00, ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TGAmt.ToDouble(), 0.00, 0.00, 0.00, 0.00);
                    }
                }
                // Auto-purchase runs for every non-"DRSL" sale when AutoPurchase is "Y", whether
                // or not any journal entries were posted above.
                if (AutoPurchase.Tostring().Trim().ToUpper() == "Y")
                {
                    string EntryPur = "PURC";
                    string CodePur = "FPRC";

                    //First Delete
                    using (DataTable dtIns = new DataTable())
                    {
                        // Finds every purchase detail linked to this sale's detail rows.
                        // SaleDet.PurcDetId is cleared before each PurcDet row is deleted, so no
                        // SaleDet row is left pointing at a deleted PurcDet row.
                        string strsqlIns = "select isnull(PurcDetId,0) PurcDetId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet where isnull(SaleDetId,0) In ( select isnull(SaleDetId,0) from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleId,0) = " + ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId.ToInt32().ToString() + ")";
                        Liabrary.BaseClass.FillTable(dtIns, strsqlIns);
                        foreach (DataRow drIns in dtIns.Rows)
                        {
                            int purcdetid = drIns["PurcDetId"].ToInt32();
                            Liabrary.BaseClass.ExecuteSQL("Update " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet set PurcDetId = null where isnull(PurcDetId,0) = " + purcdetid.ToString());
                            Liabrary.BaseClass.ExecuteSQL("Delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet Where isnull(PurcDetId,0) = " + purcdetid.ToString());
                        }
                    }
                    using (DataTable dtIns = new DataTable())
                    {
                        // After the detail delete, any PURC/FPRC purchase master with no detail
                        // rows left is removed. This check covers every such master in the
                        // database, not only those of this sale.
                        string strsqlIns = "select isnull(PurcId,0) PurcId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcMst Where isnull(Entry,'') = " + Liabrary.BaseClass.v2c(EntryPur, "C") + " And isnull(Code,'') = " + Liabrary.BaseClass.v2c(CodePur, "C") + " And isnull(PurcId,0) not in ( select isnull(PurcId,0) from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet)";
                        Liabrary.BaseClass.FillTable(dtIns, strsqlIns);
                        foreach (DataRow drIns in dtIns.Rows)
                        {
                            int purcid = drIns["PurcId"].ToInt32();
                            Liabrary.BaseClass.ExecuteSQL("Delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcMst Where isnull(PurcId,0) = " + purcid.ToString());
                        }
                    }
                    // Collects one line per newly created purchase master, shown to the user after
                    // the loop.
                    string strInvMsg = "";
                    foreach (DataGridViewRow dr in grdPurc.Rows)
                    {
                        if (dr.IsNewRow == false)
                        {
                            // Moving the grid's current cell is what moves
                            // bindingSourceDet.Current to this row. Every read below depends on
                            // the grid and that binding source staying in step.
                            grdPurc.CurrentCell = grdPurc[ColSrNo.Name, dr.Index];

                            int nPurcDetId = ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).PurcDetId.ToInt32();
                            int nAccId = ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).AccId.ToInt32();
                            int nMillId = ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).MillId.ToInt32();
                            int nSaleDetId = ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).SaleDetId.ToInt32();
                            // The purchase book account comes from AddNewAccount("ADHAT PURCHASE",
                            // …). It is looked up again for each row.
                            int npBookId = BaseClass.AddNewAccount("ADHAT PURCHASE", "PURCHASE BOOK", "TRADING EXPENSE");
                            string strInvNo = ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).PurInvNo.Tostring().Trim();
                            int nSerialNo = ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).PurSerialNo.ToInt32();
                            string strAdhat = ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Adhat.Tostring().Trim().ToUpper();
                            // These values come from the bound row as loaded, not from the
                            // database. Rows with no purchase link, and rows marked Adhat "Y" by
                            // an earlier save, are rebuilt; the delete step above has already
                            // removed their old PurcDet rows.
                            if (nPurcDetId == 0 || strAdhat == "Y")
                            {
                            // A purchase line needs a supplier invoice number, a party and a mill.
                            // Rows missing any of these are skipped without a message.
                            if (((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).PurInvNo.Tostring().Trim() != "" && nAccId > 0 && nMillId > 0)
                            {
                                int nDesignId = ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).DesignId.ToInt32();
                                int nItemId = ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).ItemId.ToInt32();
                                int nScreenId = ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).ScreenId.ToInt32();
                                int nLotId = ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).LotId.ToInt32();
                                int nGradeId = ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).GradeId.ToInt32();
                                // Transport, LR number and LR date come from the sale header and
                                // are the same for every purchase master created in this save.
                                int nTransportId = cboTransportId.SelectedValue.ToInt32();
                                string strtLrNo = txtLrNo.Text.Tostring().Trim();
                                DateTime nLrDt = txtLrDt.Text.ToDateTime();
                                double dPcs = ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Pcs.ToDouble();
                                double dCut = ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Cut.ToDouble();
                                double dQty = ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Qty.ToDouble();
                                double dWeight = ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Weight.ToDouble();
                                double dRate = ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Rate.ToDouble();
                                string strRateApp = ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).RateApp.Tostring().Trim();
                                double dAmt = ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Amt.ToDouble();
                                double dSGstPer = 0;
                                double dCGstPer = 0;
                                double dIGstPer = 0;
                                double dSGstAmt = 0;
                                double dCGstAmt = 0;
                                double dIGstAmt = 0;
                                double dGAmt = 0;
                                string strTCountry = "";
                                string strTRange = "";
                                using (DataTable dtIns = new DataTable())
                                {
                                    // Reads the supplier's state name and Range. If the account
                                    // row is missing, both stay empty.
                                    string strsqlIns = "Select isnull(StateMst.StateName,'') StateName,isnull(AccMst.Range,'') Range from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId where isnull(AccMst.AccId,0) = " + nAccId.ToString();
                                    Liabrary.BaseClass.FillTable(dtIns, strsqlIns);
                                    if (dtIns.Rows.Count > 0)
                                    {
                                        strTCountry = dtIns.Rows[0]["StateName"].Tostring().Trim().ToUpper();
                                        strTRange = dtIns.Rows[0]["Range"].Tostring().Trim();
                                    }
                                }
                                using (DataTable dtIns = new DataTable())
                                {
                                    string strsqlIns = "Select isnull(GstMst.SGstPer,0) SGstPer,isnull(GstMst.CGstPer,0) CGstPer,isnull(GstMst.IGstPer,0) IGstPer From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ItemMst left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.GstMst on GstMst.GstId = ItemMst.GstId Where isnull(ItemId,0) = " + nItemId.ToString();
                                    Liabrary.BaseClass.FillTable(dtIns, strsqlIns);
                                    if (dtIns.Rows.Count > 0)
                                    {
                                        // Same state and a Range other than "SEZ" give S-GST plus
                                        // C-GST. Anything else, including an empty state, gives
                                        // I-GST only. An item with no GstMst row leaves all three
                                        // rates at 0.
                                        if (strTRange != "SEZ" && strTCountry == Liabrary.GlobalVars.gcCompState.Tostring().Trim().ToUpper())
                                        {
                                            dSGstPer = dtIns.Rows[0]["SGstPer"].ToDouble();
                                            dCGstPer = dtIns.Rows[0]["CGstPer"].ToDouble();
                                        }
                                        else
                                        {
                                            dIGstPer = dtIns.Rows[0]["IGstPer"].ToDouble();
                                        }
                                    }
                                }
                                // Tax is rounded to 2 decimals: an amount of 1000 at 9% gives
                                // 90.00. Rates or amounts of 0 or below leave the tax at 0.
                                if (dAmt > 0 && dSGstPer > 0)
                                {
                                    dSGstAmt = Math.Round((dAmt * dSGstPer / 100), 2);
                                }
                                if (dAmt > 0 &&  dCGstPer > 0)
                                {
                                    dCGstAmt = Math.Round((dAmt * dCGstPer / 100), 2);
                                }
                                if (dAmt > 0 && dIGstPer > 0)
                                {
                                    dIGstAmt = Math.Round((dAmt * dIGstPer / 100), 2);
                                }

                                // The gross amount is copied from the sale row. It is not worked
                                // out from the purchase tax above, so GAmt and the tax columns can
                                // disagree.
                                dGAmt = ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).GAmt.ToDouble();

                                //Purcase Work
                                double dFold = ((Transaction.Models.SaleMst.SaleDet)bindingSourceDet.Current).Fold.ToDouble();
                                int npPurcId = 0;
                                int npSrNo = 0;
                                int npSerialNo = 0;
                                using (DataTable dtPid = new DataTable())
                                {
                                    // Sale rows that share a supplier invoice number and party
                                    // reuse one purchase master, so several rows can become detail
                                    // lines of the same bill.
                                    string strsql = "Select isnull(SerialNo,0) SerialNo, isnull(PurcId,0) PurcId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcMst Where isnull(Entry,'') = " + Liabrary.BaseClass.v2c(EntryPur, "C") + " And isnull(Code,'') = " + Liabrary.BaseClass.v2c(CodePur, "C") + " And isnull(InvNo,'') = " + Liabrary.BaseClass.v2c(strInvNo, "C") + " And isnull(AccId,0) = " + nAccId.ToString() + ""; ;
                                    Liabrary.BaseClass.FillTable(dtPid, strsql);
                                    if (dtPid.Rows.Count > 0)
                                    {
                                        npPurcId = dtPid.Rows[0]["PurcId"].ToInt32();
                                        npSerialNo = dtPid.Rows[0]["SerialNo"].ToInt32();
                                    }
                                }
                                if (npPurcId == 0)
                                {
                                    string strFltr = " Where isnull(Entry,'') = " + Liabrary.BaseClass.v2c(EntryPur, "C") + " And isnull(Code,'') = " + Liabrary.BaseClass.v2c(CodePur, "C") + "";
                                    // The serial number comes from GetMaxNumber over PURC/FPRC
                                    // masters. A positive PurSerialNo already on the sale row
                                    // overrides it, so a row carrying 57 keeps serial 57.
                                    npSerialNo = Liabrary.BaseClass.GetMaxNumber("PurcMst", "SerialNo", strFltr);

                                    if (nSerialNo > 0)
                                    {
                                        npSerialNo = nSerialNo;
                                    }

                                    // The sale's invoice date fills both InvDt and SerialDt of the
                                    // new purchase master.
                                    Liabrary.BaseClass.ExecuteSQL("Insert into " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcMst( Entry,Code,InvDt,SerialNo,SerialDt,InvNo,AccId,BookId,TransportId,LrNo,LrDt)Values(" + Liabrary.BaseClass.v2c(EntryPur, "C")
                                        + "," + Liabrary.BaseClass.v2c(CodePur, "C")
                                        + "," + Liabrary.BaseClass.v2c(txtInvDt.Text.Tostring(), "D")
                                        + "," + npSerialNo.ToString()
                                        + "," + Liabrary.BaseClass.v2c(txtInvDt.Text.Tostring(), "D")
                                        + "," + Liabrary.BaseClass.v2c(strInvNo, "C")
                                        + "," + nAccId.ToString()
                                        + "," + npBookId.ToString()
                                        + "," + Liabrary.BaseClass.v2c(nTransportId.Tostring(), "N")
                                        + "," + Liabrary.BaseClass.v2c(strtLrNo, "C")
                                        + "," + Liabrary.BaseClass.v2c(nLrDt.Tostring(), "D")
                                        + ")");
                                    // Queries the master again with the same filter to get the
                                    // PurcId that the insert produced. Only masters created here
                                    // add a line to strInvMsg.
                                    using (DataTable dtPid = new DataTable())
                                    {
                                        string strsql = "Select isnull(SerialNo,0) SerialNo, isnull(PurcId,0) PurcId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcMst Where isnull(Entry,'') = " + Liabrary.BaseClass.v2c(EntryPur, "C") + " And isnull(Code,'') = " + Liabrary.BaseClass.v2c(CodePur, "C") + " And isnull(InvNo,'') = " + Liabrary.BaseClass.v2c(strInvNo, "C") + " And isnull(AccId,0) = " + nAccId.ToString() + "";
                                        Liabrary.BaseClass.FillTable(dtPid, strsql);
                                        if (dtPid.Rows.Count > 0)
                                        {
                                            npPurcId = dtPid.Rows[0]["PurcId"].ToInt32();
                                            strInvMsg = strInvMsg + "InvNo : "+ strInvNo + " SerialNo : " + dtPid.Rows[0]["SerialNo"].Tostring().Trim() + "\n";
                                        }
                                    }
                                }

                                //Maximum No
                                if (npPurcId > 0)
                                {
                                    using (DataTable dtPid = new DataTable())
                                    {
                                        // The next line number is the highest SrNo plus one. A
                                        // master with no lines gives 0 + 1 = 1.
                                        string strsql = "Select isnull(Max(SrNo),0) SrNo from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet Where PurcId = " + npPurcId.ToString();
                                        Liabrary.BaseClass.FillTable(dtPid, strsql);
                                        if (dtPid.Rows.Count > 0)
                                        {
                                            npSrNo = dtPid.Rows[0]["SrNo"].ToInt32() + 1;
                                        }
                                        else
                                        {
                                            npSrNo = 1;
                                        }
                                    }
                                }

                                if (npPurcId > 0)
                                {
                                    // The purchase line's AccId is the sale customer from
                                    // cboAccId. The supplier nAccId is kept on the master instead.
                                    int nSaleAcId = cboAccId.SelectedValue.ToInt32();

                                    Liabrary.BaseClass.ExecuteSQL("Insert into " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet( SrNo,PurcId,SaleDetId,AccId,MillId,DesignId,ItemId,ScreenId,LotId,GradeId,Pcs,Cut,Qty,Weight,Fold,Rate,RateApp,Amt, SGstPer,SGstAmt,CGstPer,CGstAmt,IGstPer,IGstAmt,GAmt) Values(" + npSrNo.ToString() + "," +
                                    Liabrary.BaseClass.v2c(npPurcId.Tostring(), "N") + "," + Liabrary.BaseClass.v2c(nSaleDetId.Tostring(), "N") + "," + Liabrary.BaseClass.v2c(nSaleAcId.ToString(), "N") + "," + Liabrary.BaseClass.v2c(nMillId.Tostring(), "N") + "," + Liabrary.BaseClass.v2c(nDesignId.Tostring(), "N") + "," + Liabrary.BaseClass.v2c(nItemId.Tostring(), "N") + "," +
                                    Liabrary.BaseClass.v2c(nScreenId.Tostring(), "N") + "," + Liabrary.BaseClass.v2c(nLotId.Tostring(), "N") + "," + Liabrary.BaseClass.v2c(nGradeId.Tostring(), "N") + "," + dPcs.ToString() + "," + dCut.ToString() +
                                    "," + dQty.ToString() + "," + dWeight.ToString() + "," + dFold.ToString() + "," + dRate.ToString() + "," + Liabrary.BaseClass.v2c(strRateApp, "C") + "," + dAmt.ToString()
                                    + "," + dSGstPer.ToString() + "," + dSGstAmt.ToString() + "," + dCGstPer.ToString() + "," + dCGstAmt.ToString() + "," + dIGstPer.ToString() + "," + dIGstAmt.ToString() + "," + dGAmt.ToString()   + ")");

                                    using (DataTable dtPDid = new DataTable())
                                    {
                                        // Finds the new line by its SaleDetId and links it back,
                                        // marks the sale row Adhat "Y" and stores the serial. This
                                        // mark is what lets the next save rebuild the line.
                                        string strsqlPDid = "Select isnull(PurcDetId,0) PurcDetId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet Where isnull(SaleDetId,0) = " + nSaleDetId.ToString();
                                        Liabrary.BaseClass.FillTable(dtPDid, strsqlPDid);
                                        if (dtPDid.Rows.Count > 0)
                                        {
                                            int nPurcDetId1 = dtPDid.Rows[0]["PurcDetId"].ToInt32();
                                            Liabrary.BaseClass.ExecuteSQL("Update " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet set PurcDetId = " + nPurcDetId1.ToString() + ",Adhat = 'Y', PurSerialNo = " + npSerialNo.ToString() + " Where isnull(SaleDetId,0) = " + nSaleDetId.ToString() + "");
                                        }
                                    }

                                    // Update Purcase Amt
                                    using (DataTable dtPDid = new DataTable())
                                    {
                                        // The master totals are summed again from all of its lines
                                        // after each insert, and NetAmt is set equal to TGAmt. The
                                        // last row added to a master therefore leaves the final
                                        // totals.
                                        string strsqlPDid = "Select isnull(sum(Amt),0) Amt,isnull(sum(GAmt),0) GAmt From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet Where isnull(PurcId,0) = " + npPurcId.ToString();
                                        Liabrary.BaseClass.FillTable(dtPDid, strsqlPDid);
                                        if (dtPDid.Rows.Count > 0)
                                        {
                                            double dTAmt = dtPDid.Rows[0]["Amt"].ToDouble();
                                            double dTGAmt = dtPDid.Rows[0]["GAmt"].ToDouble();
                                            Liabrary.BaseClass.ExecuteSQL("Update " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcMst set TAmt = " + dTAmt.ToString() + ",TGAmt = " + dTGAmt.ToString() + ",NetAmt = " + dTGAmt.ToString() + " where isnull(PurcId,0) = " + npPurcId.ToString());

                                            // The purchase journal for this master is cleared and
                                            // posted again on every row added to it, so only the
                                            // postings made after its last line remain.
                                            Liabrary.BaseClass.DeleFromJournal(npPurcId, EntryPur);
                                            double dpTotAmt = Convert.ToDouble(dTGAmt);

                                            foreach (DataGridViewRow dr1 in grdAdLs.Rows)
                                            {
                                                // The column names come from the amount cell's Tag
                                                // by cutting its last three characters. A Tag of
                                                // "AdLsFld1Amt" gives AdLsFld1Perc, AdLsFld1Caption,
                                                // AdLsFld1Sign and AdLsFld1AcId. A Tag shorter than
                                                // three characters makes Substring throw.
                                                string gridField = dr1.Cells["ColAmount"].Tag.Tostring().Trim();
                                                string FldPerc = gridField.Substring(0, gridField.Length - 3) + "Perc";
                                                string FldCaption = gridField.Substring(0, gridField.Length - 3) + "Caption";
                                                string FldSign = gridField.Substring(0, gridField.Length - 3) + "Sign";
                                                string FldAcId = gridField.Substring(0, gridField.Length - 3) + "AcId";
                                                // Only the sale grid's percentage is reused. The
                                                // amount is worked out again on the purchase gross,
                                                // so fixed-amount rows with no percentage add
                                                // nothing here.
                                                double dPer = dr1.Cells["ColPerc"].Value.ToDouble();
                                                double dAdLsAmt1 = 0;
                                                if (dTGAmt > 0 && dPer > 0)
                                                {
                                                    // Rounded to whole units with halves going to even:
                                                    // a gross of 1250 at 1% gives 12.5, which rounds to
                                                    // 12.
                                                    dAdLsAmt1 = Math.Round((dTGAmt * dPer / 100), 0);
                                                }
                                                int nAdlsId = dr1.Cells["ColAccId"].Value.ToInt32();
                                                string strSign = dr1.Cells["ColSign"].Value.Tostring().Trim();
                                                string strCapt = dr1.Cells["ColCaption"].Value.Tostring().Trim();
                                                if (dAdLsAmt1 > 0)
                                                {
                                                    // The field values are written to PurcMst only when
                                                    // the recomputed amount is positive. Fields from an
                                                    // earlier save are not cleared when the amount drops
                                                    // to 0.
                                                    Liabrary.BaseClass.ExecuteSQL("Update " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcMst Set " + FldPerc + " = " + dPer.ToString() + " , " + gridField + " = " + dAdLsAmt1.ToString()
                                                                    + "," + FldCaption + " = " + Liabrary.BaseClass.v2c(strCapt, "C")
                                                                    + "," + FldSign + " = " + Liabrary.BaseClass.v2c(strSign, "C")
                                                                    + "," + FldAcId + " = " + Liabrary.BaseClass.v2c(nAdlsId.Tostring(), "C")
                                                                    + " where PurcId = " + npPurcId.ToString());
                                                }
                                                if (nAdlsId > 0 && dAdLsAmt1 > 0)
                                                {
                                                    // A "+" row puts the book first and adds to the
                                                    // party total. Any other sign reverses the pair and
                                                    // subtracts. With a gross of 10000, +2% gives 10200,
                                                    // and a further -1% on the same gross gives 10100.
                                                    if (strSign == "+")
                                                    {
                                                        Liabrary.BaseClass.AddToJournal(npPurcId, 0, EntryPur, CodePur, npSerialNo, "", txtInvDt.Text.ToDateTime(), npBookId, nAdlsId, dAdLsAmt1, "", "", "Transaction.frmSaleRetailerOrdMst", "", "");
                                                        dpTotAmt = dpTotAmt + dAdLsAmt1;
                                                    }
                                                    else
                                                    {
                                                        Liabrary.BaseClass.AddToJournal(npPurcId, 0, EntryPur, CodePur, npSerialNo.ToInt32(), "", txtInvDt.Text.ToDateTime(), nAdlsId, npBookId, dAdLsAmt1, "", "", "Transaction.frmSaleRetailerOrdMst", "", "");
                                                        dpTotAmt = dpTotAmt - dAdLsAmt1;
                                                    }
                                                }
                                            }
                                            // The supplier posting and the PMNT adjustment bill
                                            // are made only when the adjusted total stays
                                            // positive. The adjustment bill is passed the sale
                                            // header's TGAmt, not the purchase total.
                                            if (dpTotAmt > 0)
                                            {
                                                string pBillID = strInvNo;
                                                string ptblBNo = "B.No:" + pBillID;

                                                Liabrary.BaseClass.AddToJournal(npPurcId, 0, EntryPur, CodePur, npSerialNo, "", txtInvDt.Text.ToDateTime(), npBookId, nAccId, dpTotAmt, "Sale Bill : " + txtInvNo.Text.Tostring().Trim(), pBillID, "Transaction.frmSaleRetailerOrdMst", ptblBNo, "");
                                                Liabrary.BaseClass.AddToAdjBillMst(npPurcId, EntryPur, CodePur, "PMNT", npSerialNo, "", txtInvDt.Text.ToDateTime(), npBookId, nAccId, dpTotAmt, "Sale Bill : " + txtInvNo.Text.Tostring().Trim(), "", cboTaxType.Text.Trim().ToUpper(), pBillID, "Transaction.frmSaleRetailerOrdMst", "", 0, 0.00, 0.00, 0.00, 0.00, 0.00, 0.00, ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).TGAmt.ToDouble(), 0.00, 0.00, 0.00, 0.00);
                                            }
                                        }
                                    }
                                }
                            }
                            }
                        }
                    }
                    if (strInvMsg != "")
                    {
                        // Lists the invoice and serial number of each purchase master created in
                        // this save.
                        MessageBox.Show(strInvMsg, "Alert Message!");
                    }
                }
            }

            // With lLastGridData, a bill-wise balance is worked out from the customer's CurBal
            // column in the cboAccId data row.
            if (lLastGridData)
            {
                DataRowView CreditDt = (DataRowView)cboAccId.SelectedItem;
                if (CreditDt != null)
                {

                    // Sums grid fields 1 and 3 to 9 of the header; field 2 is not included.
                    double MsgAmtt = ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld1Amt.ToDouble() + ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld3Amt.ToDouble() + ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld4Amt.ToDouble() + ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld5Amt.ToDouble() + ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld6Amt.ToDouble() + ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld7Amt.ToDouble() + ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld8Amt.ToDouble() + ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).AdLsFld9Amt.ToDouble();
                    double CurrentBalance = CreditDt["CurBal"].ToDouble();
                    double NeedToPay = ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).FinalAmt.ToDouble() - MsgAmtt;
                    // Example: CurBal 5000, FinalAmt 1200 and grid fields totalling 200 give
                    // NeedToPay 1000 and ActBal 4000, shown as "4000 Dr".
                    double ActBal = CurrentBalance - NeedToPay;
                    lblBillOpBal.Text = ActBal.ToString() + " Dr";
                    // In Add mode, BillOpBal is set on the bound object after Create has already
                    // run. In Edit mode it is written straight to SaleMst by SQL.
                    if (nAddEditMode == (int)AddEditMode.Add)
                    {
                        ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).BillOpBal = Liabrary.Extension.ToDouble(ActBal);
                    }
                    else
                    {
                        BaseClass.ExecuteSQL(" Update " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst  set BillOpBal = " + ActBal.ToString() + " where isnull(SaleMst.SaleId,0) = " + ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId.ToInt32().ToString());
                    }

                }
                // This delete is not limited to the current SaleId. It removes every SaleDet row
                // in the current database whose Qty is 0 or null.
                BaseClass.ExecuteSQL(" Delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet  where isnull(Qty,0) = 0 ");
            }
            else if (lRepeatGridRowValue)
            {
                // With lRepeatGridRowValue, a row is removed only if Pcs, Qty, Weight and Amt are
                // all zero or null. Like the other deletes, it covers the whole table.
                BaseClass.ExecuteSQL(" Delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet  where isnull(Pcs,0) = 0 And isnull(Qty,0) = 0 And isnull(Weight,0) = 0 And isnull(Amt,0) = 0");
            }
            else
            {
                // The default rule also requires Rate to be zero or null, so a row that has only a
                // rate survives.
                BaseClass.ExecuteSQL(" Delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet  where  isnull(Pcs,0) = 0 And isnull(Rate,0) = 0 And isnull(Qty,0) = 0 And isnull(Weight,0) = 0 And isnull(Amt,0) = 0");
            }

            // The print prompt appears only when event args were passed and lPrintAlert is set.
            if (e != null && lPrintAlert == true)
            {
                if (MessageBox.Show(this, "Print this transaction ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    CallPrint(sender);
                }
            }


            // The same message text is used for the customer SMS, the customer WhatsApp and the
            // agent messages. An empty text skips all of them.
            string Msg = Liabrary.BaseClass.GetSMSMsg(nAddEditMode, this, SmsMsgAddNew, SmsMsgModify);
            if (lWhatsAppAlert == true && Msg == "")
            {
                MessageBox.Show("Message Text not Found. Please add in Ctrl + F5.");
            }
            if (lWhatsAppAlert == true && Msg != "")
            {
                // Adds the company name to the text only for WhatsApp use. The SMS below also gets
                // this text when lWhatsAppAlert is set.
                Msg = Msg + "From-" + GlobalVars.gcCompName;
            }
            // The customer row supplies MobNo and IsDnd for both the SMS and the WhatsApp steps.
            row = (DataRowView)cboAccId.SelectedItem;
            DataRowView row1 = (DataRowView)cboBookId.SelectedItem;

            //Send SMS

            if (row != null && Msg.Trim() != "" && row["IsDnd"].Tostring().Trim() != "Y")
            {
                // A customer whose IsDnd is "Y" gets no SMS, but the WhatsApp block below does not
                // check IsDnd.
                MobNo = row["MobNo"].Tostring().Trim();

                if (lSMSAlert == true)
                {
                    if (MessageBox.Show(this, "Send SMS ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        await Liabrary.OnlineFunc.SendSMS(Msg, MobNo, "", cboAccId.SelectedValue.ToInt32(), Entry, Code, ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId.ToInt32(), nAddEditMode == (int)AddEditMode.Add ? "Add" : "Edit", nAddEditMode == (int)AddEditMode.Add ? SmsTemplateAdd : SmsTemplateModify,"");
                    }
                }
                
            }

            //Send Whatsapp 
            if (row != null && Msg.Trim() != "")

            {
                // Reads the mobile number again, because the SMS block is skipped for customers
                // marked IsDnd.
                MobNo = row["MobNo"].Tostring().Trim();
                // A license value of "N" returns from the whole handler. The agent messages, the
                // LastEntryDt update, the rate refresh, the relinking and FillViewTable are then
                // skipped as well.
                if (Liabrary.GlobalVars.IsWhatsAppLicense == "N") { return; }
                if (MobNo == "")
                {
                    MessageBox.Show("Customer Mobile Number not found. ");
                }
                if (lWhatsAppAlert == true && MobNo != "")
                {
                    if (MessageBox.Show(this, "Send WhatsApp Message ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {

                        // Only a 10-digit number gets "91" put in front, giving 12 digits. Numbers
                        // of any other length are sent as typed.
                        if (MobNo.Length == 10)
                        {
                            MobNo = "91" + MobNo;
                        }
                        Liabrary.TaxPro.SendWaMsgOnly(MobNo, Msg);
                    }
                }
            }

            //Send SMS To Agent

            row = (DataRowView)cboAgentId.SelectedItem;
            // Agent messages use the agent combo's own MobNo and IsDnd. Unlike the customer SMS,
            // IsDnd is read here in upper case.
            string AgentMobNo = "";
            IsDnd = "";
            if (row != null && Msg.Trim() != "")
            {
                AgentMobNo = row["MobNo"].Tostring().Trim();
                IsDnd = row["IsDnd"].Tostring().Trim().ToUpper();
                if (lSMSAlertAgent == true && AgentMobNo != "" && IsDnd != "Y" )
                {
                    // Sends only if the user agrees, and only when lSMSAlertAgent is set, the
                    // number is not blank and IsDnd is not "Y".
                    if (MessageBox.Show(this, "Send SMS To Agent ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        await Liabrary.OnlineFunc.SendSMS(Msg, AgentMobNo, "", cboAgentId.SelectedValue.ToInt32(), Entry, Code, ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId.ToInt32(), nAddEditMode == (int)AddEditMode.Add ? "Add" : "Edit", nAddEditMode == (int)AddEditMode.Add ? SmsTemplateAdd : SmsTemplateModify, "");
                    }
                }
                // Same license check as for the customer. It ends the handler before the agent
                // WhatsApp and all the steps after it.
                if (Liabrary.GlobalVars.IsWhatsAppLicense == "N") { return; }
                if (lWhatsAppAlert == true && AgentMobNo == "")
                {
                    MessageBox.Show("Agent Mobile Number not found. ");
                }
                if (lWhatsAppAlert == true && AgentMobNo != "")
                {

                    //Send Whatsapp To Agent
                    if (MessageBox.Show(this, "Send WhatsApp Message To Agent ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {

                        // Same 10-digit rule as for the customer number.
                        if (AgentMobNo.Length == 10)
                        {
                            AgentMobNo = "91" + AgentMobNo;
                        }
                        Liabrary.TaxPro.SendWaMsgOnly(AgentMobNo, Msg);
                    }
                }

            }

            //Update Last Enrty Date in AccMst
            using (DataTable dtIns1 = new DataTable())
            {
                // This lookup uses gComDatabase, while every other query in this handler uses
                // gCurDatabase.
                int nAccId1 = cboAccId.SelectedValue.ToInt32();
                string strsqlIns1 = "Select LastEntryDt from " + Liabrary.GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccId,0) = " + nAccId1.ToString();
                Liabrary.BaseClass.FillTable(dtIns1, strsqlIns1);
                // Moves LastEntryDt forward only. Saving an older invoice leaves a later stored
                // date as it is.
                if (dtIns1.Rows.Count > 0 && dtIns1.Rows[0]["LastEntryDt"].ToDateTime() < txtInvDt.Text.ToDateTime())
                {
                    Liabrary.BaseClass.ExecuteSQL("Update " + Liabrary.GlobalVars.gComDatabase + ".dbo.AccMst set LastEntryDt = " + Liabrary.BaseClass.v2c(txtInvDt.Text.Tostring(),"D") + " Where isnull(AccId,0) = " + nAccId1.ToString());
                }
            }

            // Refreshes the rate-application column and then writes it back to SaleDet by
            // SaleDetId for the grid rows, after the detail rows were cleaned up above.
            BaseClass.FillRateApp(ColRateApp, colPcs, ColCut, ColQty, ColWeight, null, null, null, null);
            BaseClass.UpdateRateAppOnField(ColRateApp, grdPurc, "SaleDet", "SaleDetId");

            // When the PurcDetId column is shown, each sale line's purchase link is copied back
            // onto PurcDet.SaleDetId. This keeps both sides pointing at each other after the
            // deletes and inserts above.
            if (ColPurcDetId.Visible == true && bindingSource.Current != null)
            {
                using (DataTable dtIns = new DataTable())
                {
                    string strsqlIns = "Select isnull(SaleDetId,0) SaleDetId,isnull(PurcDetId,0) PurcDetId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleId,0) = " + ((Transaction.Models.SaleMst.SaleMst)bindingSource.Current).SaleId.ToInt32().ToString();
                    Liabrary.BaseClass.FillTable(dtIns, strsqlIns);
                    if (dtIns.Rows.Count > 0)
                    {
                        foreach (DataRow drIns in dtIns.Rows)
                        {
                            int nSaleDetId = drIns["SaleDetId"].ToInt32();
                            int nPurcDetId = drIns["PurcDetId"].ToInt32();
                            if (nPurcDetId > 0)
                            {
                                Liabrary.BaseClass.ExecuteSQL(" Update " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet set SaleDetId = " + nSaleDetId.ToString() + " where isnull(PurcDetId,0) = " + nPurcDetId.ToString());
                            }
                        }
                    }
                }
            }

            // Reloads the view data last, so the list reflects every database write made directly
            // above, outside the entity save.
            FillViewTable();
        }
    }
}
