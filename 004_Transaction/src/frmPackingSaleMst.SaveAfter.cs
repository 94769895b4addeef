/*
 * Runs after a packing sale is saved. It stamps the audit fields and saves the SaleMst with its
 * SaleDet rows through SalemstService, then rebuilds the sale's journal and AdjBillMst postings
 * from the bound record and the grdAdLs charge grid. When AutoPurchase is "Y" it also recreates
 * PURC/FPRC purchase headers and details from sale rows that carry a purchase invoice number,
 * links each SaleDet to its PurcDet and reposts the purchase journal. It then removes empty
 * SaleDet rows, records the bill opening balance, can print and send SMS or WhatsApp messages,
 * updates the customer's LastEntryDt and reloads the view. The save comes first because later
 * steps look up SaleId and SaleDetId in the database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Liabrary;
using Transaction.Models.SaleMst;

namespace Transaction
{
    public partial class frmPackingSaleMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Handler with a CancelEventArgs signature, declared async void so it can await the SMS
        /// sends near the end. Every step works on the record in bindingSource.Current. A null e is
        /// accepted and only suppresses the print prompt.
        /// </summary>
        private async void frmPurcMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            // UpdateValues runs before anything reads Salemst, so the stamps and the save below
            // work on whatever state it leaves.
            UpdateValues();
            // In Add mode the creator and creation time are stamped, and in Edit mode the modifier
            // and modification time. Any other mode leaves all four fields untouched.
            if (Salemst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                Salemst.CrtBy = GlobalVars.gnUserID;
                Salemst.CrtDate = DateTime.Now;
            }
            else if (Salemst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                Salemst.MdfBy = GlobalVars.gnUserID;
                Salemst.MdfDate = DateTime.Now;
            }

            // Normalises each detail row before the save. A LotId or ScreenId that converts to 0
            // is set to null, so a blank lot or screen is stored as null rather than 0.
            foreach (SaleDet i in Salemst.SaleDet)
            {
                if (i.LotId != null && BaseClass.ToInt32(i.LotId) == 0)
                {
                    i.LotId = null;
                }

                if (i.ScreenId != null && BaseClass.ToInt32(i.ScreenId) == 0)
                {
                    i.ScreenId = null;
                }
            }

            // A non-zero SaleId means the record already exists and is edited. Otherwise it is
            // created, and the new SaleId is read back into nSearchId so the form can find the
            // record again.
            if (Salemst.SaleId != 0)
            {
                SalemstService.Edit(Salemst);
            }
            else
            {
                SalemstService.Create(Salemst);
                nSearchId = Salemst.SaleId.ToInt32();
            }

            // All journal, adjustment and auto-purchase work below is skipped when Code is "DRCT".
            // The blank-row cleanup, messaging and reload after this block still run.
            if (Code != "DRCT")
            {
                // Removes every journal line already posted for this SaleId and Entry, so a
                // re-save rebuilds the postings instead of adding a second set.
                BaseClass.DeleFromJournal(((SaleMst)bindingSource.Current).SaleId, Entry);

                // Postings are built only for a positive NetAmt, or always when lLastGridData is
                // set. Even then, the main sale line itself still needs NetAmt above 0.
                if (((SaleMst)bindingSource.Current).NetAmt.ToDouble() > 0 || lLastGridData)
                {
                    // nAcId starts as the customer account and nAcCrId as the credit account. A
                    // cash sale replaces nAcId below, and nAcCrId later decides which account the
                    // bill adjustment uses.
                    int nAcId = ((SaleMst)bindingSource.Current).AccId.ToInt32();
                    int nAcCrId = ((SaleMst)bindingSource.Current).CreditAccId.ToInt32();
                    // Builds the bill label from the integer invoice number and the trimmed
                    // InvChr. For example, InvNo 125 and InvChr "A" give "125A", so id becomes
                    // "B.No:125A".
                    string nInvNoName = ((SaleMst)bindingSource.Current).InvNo.ToInt32().Tostring().Trim() + ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim();
                    string id = "B.No:" + nInvNoName;
                    int nProId = cboCostProId.SelectedValue.ToInt32();

                    // For a cash sale the posting goes to the account AddNewAccount returns for
                    // "CASH A/C" instead of the customer. The customer's displayed name is
                    // appended to the label, as in "B.No:125A-<cboAccId text>".
                    if (((SaleMst)bindingSource.Current).CashCredit.Tostring().Trim().ToUpper() == "CASH")
                    {
                        nAcId = BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND", "");
                        id = id + "-" + cboAccId.Text.Tostring().Trim();
                    }

                    if (((SaleMst)bindingSource.Current).NetAmt.ToDouble() > 0)
                    {
                        // Main sale line. It posts FinalAmt with nAcId as the first account
                        // argument and the sale BookId as the second, tagged with the remarks, the
                        // label and the cost-project id from cboCostProId.
                        BaseClass.AddToJournal(((SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), nAcId, ((SaleMst)bindingSource.Current).BookId.ToInt32(), ((SaleMst)bindingSource.Current).FinalAmt.ToDouble(), txtRemarks.Text.Trim(), "", "Transaction.frmPackingSaleMst", id, "", new DateTime(), 0, 0, nProId);
                    }

                    // The tax lines below post only when lVatAcEffect is set. Each gets its
                    // account id from AddNewAccount and is skipped when that id is 0 or less. Here
                    // BookId is the first account argument and the tax account the second, the
                    // reverse of the sale line.
                    if (((SaleMst)bindingSource.Current).TVatAmt.ToDouble() > 0 && lVatAcEffect)
                    {
                        int nVatAcId = BaseClass.AddNewAccount("VAT A/C", "EXPENSE", "P & L EXPENSE", "");
                        if (nVatAcId > 0)
                        {
                            BaseClass.AddToJournal(((SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), ((SaleMst)bindingSource.Current).BookId.ToInt32(), nVatAcId, ((SaleMst)bindingSource.Current).TVatAmt.ToDouble(), "", "", "Transaction.frmPackingSaleMst", "", "", new DateTime(), 0, 0, nProId);
                        }
                    }

                    // Cess goes to the "ADDITIONAL VAT A/C" account under the same lVatAcEffect
                    // rule. Like VAT, it is posted unrounded.
                    if (((SaleMst)bindingSource.Current).TCessAmt.ToDouble() > 0 && lVatAcEffect)
                    {
                        int nCessAcId = BaseClass.AddNewAccount("ADDITIONAL VAT A/C", "EXPENSE", "P & L EXPENSE", "");
                        if (nCessAcId > 0)
                        {
                            BaseClass.AddToJournal(((SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), ((SaleMst)bindingSource.Current).BookId.ToInt32(), nCessAcId, ((SaleMst)bindingSource.Current).TCessAmt.ToDouble(), "", "", "Transaction.frmPackingSaleMst", "", "", new DateTime(), 0, 0, nProId);
                        }
                    }

                    if (((SaleMst)bindingSource.Current).TSGstAmt.ToDouble() > 0 && lVatAcEffect)
                    {
                        int nGstAcId = BaseClass.AddNewAccount("S-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                        if (nGstAcId > 0)
                        {
                            double amt = ((SaleMst)bindingSource.Current).TSGstAmt.ToDouble();

                            // With lVatRoundOff the S-GST amount is rounded to a whole number
                            // using Math.Round's default to-even rule. So 12.50 becomes 12 and
                            // 13.50 becomes 14. The C-GST and I-GST lines below apply the same
                            // rule.
                            if (lVatRoundOff)
                            {
                                amt = Math.Round(amt, 0);
                            }

                            BaseClass.AddToJournal(((SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), ((SaleMst)bindingSource.Current).BookId.ToInt32(), nGstAcId, amt, "", "", "Transaction.frmPackingSaleMst", "", "", new DateTime(), 0, 0, nProId);
                        }
                    }

                    if (((SaleMst)bindingSource.Current).TCGstAmt.ToDouble() > 0 && lVatAcEffect)
                    {
                        int nGstAcId = BaseClass.AddNewAccount("C-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                        if (nGstAcId > 0)
                        {
                            double amt = ((SaleMst)bindingSource.Current).TCGstAmt.ToDouble();

                            if (lVatRoundOff)
                            {
                                amt = Math.Round(amt, 0);
                            }

                            BaseClass.AddToJournal(((SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), ((SaleMst)bindingSource.Current).BookId.ToInt32(), nGstAcId, amt, "", "", "Transaction.frmPackingSaleMst", "", "", new DateTime(), 0, 0, nProId);
                        }
                    }

                    if (((SaleMst)bindingSource.Current).TIGstAmt.ToDouble() > 0 && lVatAcEffect)
                    {
                        int nGstAcId = BaseClass.AddNewAccount("I-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                        if (nGstAcId > 0)
                        {
                            double amt = ((SaleMst)bindingSource.Current).TIGstAmt.ToDouble();

                            if (lVatRoundOff)
                            {
                                amt = Math.Round(amt, 0);
                            }

                            BaseClass.AddToJournal(((SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), ((SaleMst)bindingSource.Current).BookId.ToInt32(), nGstAcId, amt, "", "", "Transaction.frmPackingSaleMst", "", "", new DateTime(), 0, 0, nProId);
                        }
                    }

                    // TCS posts to its own liabilities account whenever TCSAmt is positive,
                    // whether or not lVatAcEffect is set.
                    if (((SaleMst)bindingSource.Current).TCSAmt.ToDouble() > 0)
                    {
                        int nCessAcId = BaseClass.AddNewAccount("TCS PAYABLE A/C", "LIABILITIES", "SUNDRY CREDITORS FOR OTHERS", "");
                        if (nCessAcId > 0)
                        {
                            BaseClass.AddToJournal(((SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), ((SaleMst)bindingSource.Current).BookId.ToInt32(), nCessAcId, ((SaleMst)bindingSource.Current).TCSAmt.ToDouble(), "", "", "Transaction.frmPackingSaleMst", "", "", new DateTime(), 0, 0, nProId);
                        }
                    }

                    // The round-off line is only built when lNetAmtRndOff is set. Its amount is
                    // whatever FinalAmt leaves over after NetAmt plus TCSAmt.
                    if (lNetAmtRndOff)
                    {
                        int nRndAcId = BaseClass.AddNewAccount("ROUND OFF A/C", "EXPENSE", "P & L EXPENSE", "");
                        if (nRndAcId > 0)
                        {
                            // Example: FinalAmt 1000, NetAmt 995.40 and TCSAmt 4.30 give rnd =
                            // 1000 - 999.70 = 0.30. If FinalAmt were 999 instead, rnd would be
                            // -0.70.
                            double rnd = ((SaleMst)bindingSource.Current).FinalAmt.ToDouble() - (((SaleMst)bindingSource.Current).NetAmt.ToDouble() + ((SaleMst)bindingSource.Current).TCSAmt.ToDouble());
                            if (lNetAmtRndOff)
                            {
                                rnd = Math.Round(rnd, 2);
                                // The two-decimal difference is written straight into
                                // SaleMst.RndOffAmt for this SaleId, outside the service save that
                                // already ran.
                                BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.SaleMst set RndOffAmt = " + rnd.ToString() + " where isnull(SaleId,0) = " + ((SaleMst)bindingSource.Current).SaleId.ToInt32());
                            }

                            // A positive difference posts with BookId first and the round-off
                            // account second. A negative one posts its absolute value with the two
                            // accounts swapped, so -0.70 posts 0.70 the other way. Exactly 0 posts
                            // nothing.
                            if (rnd > 0)
                            {
                                BaseClass.AddToJournal(((SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), ((SaleMst)bindingSource.Current).BookId.ToInt32(), nRndAcId, rnd, "", "", "Transaction.frmPackingSaleMst", "", "", new DateTime(), 0, 0, nProId);
                            }
                            else if (rnd < 0)
                            {
                                rnd = Math.Abs(rnd);
                                BaseClass.AddToJournal(((SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), nRndAcId, ((SaleMst)bindingSource.Current).BookId.ToInt32(), rnd, "", "", "Transaction.frmPackingSaleMst", "", "", new DateTime(), 0, 0, nProId);
                            }
                        }
                    }

                    // Walks the additional charge grid. Cash rows are collected into one total for
                    // a single posting after the loop, and bank rows and signed charges are posted
                    // row by row. id1 uses the raw InvNo with an "S-" prefix, unlike the sale
                    // label.
                    int nCashAcId = 0;
                    double nCashAmount = 0.0;
                    string id1 = "B.No: S-" + ((SaleMst)bindingSource.Current).InvNo.Tostring();
                    foreach (DataGridViewRow rw in grdAdLs.Rows)
                    {
                        double nAdLsFldAmt = rw.Cells["ColAmount"].Value.ToDouble();
                        int nColAccId = rw.Cells["ColAccId"].Value.ToInt32();
                        string nColSign = rw.Cells["ColSign"].Value.Tostring().Trim();
                        string nColCaption = rw.Cells["ColCaption"].Value.Tostring().Trim().ToUpper();

                        // A CASH row with a blank sign records its account even when its amount is
                        // 0. If several such rows exist, the last one's account is used for the
                        // combined cash posting.
                        if (nColAccId > 0 && nColCaption == "CASH" && nColSign == "")
                        {
                            nCashAcId = nColAccId;
                        }

                        // Rows need a positive account and a positive amount to count. A
                        // blank-sign CASH row only adds to nCashAmount. A blank-sign BANK row
                        // posts at once, with the bank account first, the customer AccId second
                        // and book text "S".
                        if (nColAccId > 0 && nAdLsFldAmt > 0 && nColCaption == "CASH" && nColSign == "")
                        {
                            nCashAmount += nAdLsFldAmt;
                        }
                        else if (nColAccId > 0 && nAdLsFldAmt > 0 && nColCaption == "BANK" && nColSign == "")
                        {
                            BaseClass.AddToJournal(((SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((SaleMst)bindingSource.Current).InvNo.ToInt32(), "S", ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), nColAccId, ((SaleMst)bindingSource.Current).AccId.ToInt32(), nAdLsFldAmt, "", "", "Transaction.frmPackingSaleMst", id1, "", new DateTime(), 0, 0, 0);
                        }
                        else if (nColAccId > 0 && nAdLsFldAmt > 0)
                        {
                            // A "+" charge posts with the sale BookId first and the charge account
                            // second, using InvChr as the book text.
                            if (nColSign == "+")
                            {
                                BaseClass.AddToJournal(((SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), ((SaleMst)bindingSource.Current).BookId.ToInt32(), nColAccId, nAdLsFldAmt, "", "", "Transaction.frmPackingSaleMst", id1, "", new DateTime(), 0, 0, 0);
                            }
                            else
                            {
                                // Any other sign posts with the charge account first. The book
                                // side defaults to the sale BookId with empty book text.
                                int nBookId = ((SaleMst)bindingSource.Current).BookId.ToInt32();
                                string book = "";

                                // For a blank sign only, the charge account's RangeAdd is looked
                                // up. A non-empty value turns that name into a cash account used
                                // as the book side with book text "S", and the amount also joins
                                // nCashAmount.
                                if (nColSign == "")
                                {
                                    using (DataTable TblA = new DataTable())
                                    {
                                        string sqlA = "Select isnull(RangeAdd,'') RangeAdd From " + GlobalVars.gCurDatabase + ".dbo.AccMst Where isnull(AccMst.AccId,0) = " + nColAccId;
                                        BaseClass.FillTable(TblA, sqlA);
                                        if (TblA.Rows.Count > 0)
                                        {
                                            if (TblA.Rows[0]["RangeAdd"].Tostring().Trim() != "")
                                            {
                                                nBookId = BaseClass.AddNewAccount(TblA.Rows[0]["RangeAdd"].Tostring().Trim().ToUpper(), "CASH", "CASH BALANCE IN HAND", "");
                                                book = "S";
                                                nCashAmount += nAdLsFldAmt;
                                            }
                                        }
                                    }
                                }

                                BaseClass.AddToJournal(((SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((SaleMst)bindingSource.Current).InvNo.ToInt32(), book, ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), nColAccId, nBookId, nAdLsFldAmt, "", "", "Transaction.frmPackingSaleMst", id1, "", new DateTime(), 0, 0, 0);
                            }
                        }
                    }

                    // One combined posting for all cash rows: the last recorded CASH account
                    // first, the customer AccId second. It is skipped if there was no cash account
                    // or the total is 0.
                    if (nCashAcId > 0 && nCashAmount > 0)
                    {
                        BaseClass.AddToJournal(((SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((SaleMst)bindingSource.Current).InvNo.ToInt32(), "S", ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), nCashAcId, ((SaleMst)bindingSource.Current).AccId.ToInt32(), nCashAmount, "", "", "Transaction.frmPackingSaleMst", id1, "", new DateTime(), 0, 0, 0);
                    }

                    // Only the first grid row's item id goes to the bill adjustment record. An
                    // empty grid or a non-positive id leaves 0.
                    int nItemId = 0;
                    if (grdPurc.Rows.Count > 0)
                    {
                        if (grdPurc.Rows[0].Cells[colItemId.Name].Value.ToInt32() > 0)
                        {
                            nItemId = grdPurc.Rows[0].Cells[colItemId.Name].Value.ToInt32();
                        }
                    }
                    // The piece, quantity and weight totals are read from footer text boxes found
                    // by name on the form. A box that is not found contributes 0.
                    double totPcs = Controls["TextTotcolPcs"] != null ? (Controls["TextTotcolPcs"] as ZalverioTextBox).Text.ToDouble() : 0;
                    double totQty = Controls["TextTotColQty"] != null ? (Controls["TextTotColQty"] as ZalverioTextBox).Text.ToDouble() : 0;
                    double totWt = Controls["TextTotColWeight"] != null ? (Controls["TextTotColWeight"] as ZalverioTextBox).Text.ToDouble() : 0;

                    // Woven and cut totals are always passed as 0 to AddToAdjBillMst.
                    double totWoven = 0;
                    double totCut = 0;
                    // With a credit account, the bill adjustment is recorded against it using
                    // TAmt. A journal line then moves FinalAmt from the credit account to nAcId
                    // under the sale label.
                    if (nAcCrId > 0)
                    {
                        BaseClass.AddToAdjBillMst(((SaleMst)bindingSource.Current).SaleId, Entry, Code, "RCPT", ((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), nAcCrId, ((SaleMst)bindingSource.Current).BookId.ToInt32(), ((SaleMst)bindingSource.Current).FinalAmt.ToDouble(), txtRemarks.Text.Trim(), cboStatus.Text.Trim(), cboTaxType.Text.Trim().ToUpper(), "", "Transaction.frmPackingSaleMst", "", nItemId, totPcs, totQty, totWt, totWoven, totCut, 0, ((SaleMst)bindingSource.Current).TAmt.ToDouble(), 0, 0, 0, 0);

                        BaseClass.AddToJournal(((SaleMst)bindingSource.Current).SaleId, 0, Entry, Code, ((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), nAcCrId, nAcId, ((SaleMst)bindingSource.Current).FinalAmt.ToDouble(), txtRemarks.Text.Trim(), "", "Transaction.frmPackingSaleMst", id, "", new DateTime(), 0, 0, 0);
                    }
                    else
                    {
                        // Without a credit account, the bill adjustment is recorded against nAcId,
                        // which is the cash account for cash sales, and uses TGAmt instead of
                        // TAmt.
                        BaseClass.AddToAdjBillMst(((SaleMst)bindingSource.Current).SaleId, Entry, Code, "RCPT", ((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), nAcId, ((SaleMst)bindingSource.Current).BookId.ToInt32(), ((SaleMst)bindingSource.Current).FinalAmt.ToDouble(), txtRemarks.Text.Trim(), cboStatus.Text.Tostring().Trim(), cboTaxType.Text.Trim().ToUpper(), "", "Transaction.frmPackingSaleMst", "", nItemId, totPcs, totQty, totWt, totWoven, totCut, 0, ((SaleMst)bindingSource.Current).TGAmt.ToDouble(), 0, 0, 0, 0);
                    }
                }

                // Auto-purchase: each sale row that has a purchase invoice number, account and
                // mill gets a matching purchase detail under an auto-created purchase header.
                if (AutoPurchase.Tostring().Trim().ToUpper() == "Y")
                {
                    // These locals hide the form's Entry and Code only inside this block. The
                    // later SMS calls still use the form's values.
                    string Entry = "PURC";
                    string code = "FPRC";

                    using (DataTable Tbl = new DataTable())
                    {
                        // First removes every PurcDet linked to this sale's SaleDet rows. The
                        // SaleDet back-reference is cleared before each delete, so no SaleDet
                        // points at a removed detail.
                        string sql = "select isnull(PurcDetId,0) PurcDetId from " + GlobalVars.gCurDatabase + ".dbo.PurcDet where isnull(SaleDetId,0) In ( select isnull(SaleDetId,0) from "
                            + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleId,0) = " + ((SaleMst)bindingSource.Current).SaleId.ToInt32() + ")";
                        BaseClass.FillTable(Tbl, sql);
                        foreach (DataRow rw in Tbl.Rows)
                        {
                            BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.SaleDet set PurcDetId = null where isnull(PurcDetId,0) = " + rw["PurcDetId"].ToInt32());
                            BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcDet Where isnull(PurcDetId,0) = " + rw["PurcDetId"].ToInt32());
                        }
                    }

                    using (DataTable Tbl = new DataTable())
                    {
                        // Then deletes every PURC/FPRC header that has no details left. This
                        // covers all such headers in the database, not only those of this sale.
                        string sql = "select isnull(PurcId,0) PurcId from " + GlobalVars.gCurDatabase + ".dbo.PurcMst Where isnull(Entry,'') = " +
                             BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(code, "C") +
                             " And isnull(PurcId,0) not in ( select isnull(PurcId,0) from " + GlobalVars.gCurDatabase + ".dbo.PurcDet)";
                        BaseClass.FillTable(Tbl, sql);
                        foreach (DataRow rw in Tbl.Rows)
                        {
                            BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcMst Where isnull(PurcId,0) = " + rw["PurcId"].ToInt32());
                        }
                    }

                    string alertmsg = "";
                    // Setting CurrentCell moves the grid's current row, and the reads below take
                    // the row values from bindingSourceDet.Current. So each pass depends on that
                    // binding following the grid. The grid's new-row placeholder is skipped.
                    foreach (DataGridViewRow rw in grdPurc.Rows)
                    {
                        if (!rw.IsNewRow)
                        {
                            grdPurc.CurrentCell = grdPurc[ColSrNo.Name, rw.Index];

                            int nPurcDetId = ((SaleDet)bindingSourceDet.Current).PurcDetId.ToInt32();
                            int nAcId = ((SaleDet)bindingSourceDet.Current).AccId.ToInt32();
                            int nMillId = ((SaleDet)bindingSourceDet.Current).MillId.ToInt32();
                            int nSaleDetId = ((SaleDet)bindingSourceDet.Current).SaleDetId.ToInt32();
                            // The purchase book account "ADHAT PURCHASE" is fetched through
                            // AddNewAccount for every row, and its id is used as the book side of
                            // the purchase postings.
                            int nBookId = BaseClass.AddNewAccount("ADHAT PURCHASE", "PURCHASE BOOK", "TRADING EXPENSE", "");
                            string nPurcInvNo = ((SaleDet)bindingSourceDet.Current).PurInvNo.Tostring().Trim();
                            int nSerialNo = ((SaleDet)bindingSourceDet.Current).PurSerialNo.ToInt32();
                            string nAdhat = ((SaleDet)bindingSourceDet.Current).Adhat.Tostring().Trim().ToUpper();

                            // A row is processed if its in-memory PurcDetId is 0 or its Adhat flag
                            // is "Y". A value set by an earlier run of this code sets both, so
                            // such rows are rebuilt on every save.
                            if (nPurcDetId == 0 || nAdhat == "Y")
                            {
                                // Rows without a purchase invoice number, a positive account or a
                                // positive mill are skipped entirely.
                                if (((SaleDet)bindingSourceDet.Current).PurInvNo.Tostring().Trim() != "" && nAcId > 0 && nMillId > 0)
                                {
                                    int nDesignId = ((SaleDet)bindingSourceDet.Current).DesignId.ToInt32();
                                    int nItemId = ((SaleDet)bindingSourceDet.Current).ItemId.ToInt32();
                                    int nScreenId = ((SaleDet)bindingSourceDet.Current).ScreenId.ToInt32();
                                    int nLotId = ((SaleDet)bindingSourceDet.Current).LotId.ToInt32();
                                    int nGradeId = ((SaleDet)bindingSourceDet.Current).GradeId.ToInt32();
                                    int nTransportId = cboTransportId.SelectedValue.ToInt32();
                                    string nLrNo = txtLrNo.Text.Tostring().Trim();
                                    DateTime nLrDt = txtLrDt.Text.ToDateTime();
                                    double nPcs = ((SaleDet)bindingSourceDet.Current).Pcs.ToDouble();
                                    double nCut = ((SaleDet)bindingSourceDet.Current).Cut.ToDouble();
                                    double nQty = ((SaleDet)bindingSourceDet.Current).Qty.ToDouble();
                                    double nWeight = ((SaleDet)bindingSourceDet.Current).Weight.ToDouble();
                                    double nRate = ((SaleDet)bindingSourceDet.Current).Rate.ToDouble();
                                    string nRateApp = ((SaleDet)bindingSourceDet.Current).RateApp.Tostring().Trim();
                                    double nAmt = ((SaleDet)bindingSourceDet.Current).Amt.ToDouble();
                                    double SGstPer = 0, SGstAmt = 0;
                                    double IGstPer = 0, IGstAmt = 0;
                                    double CGstPer = 0, CGstAmt = 0;
                                    string nState = "";
                                    string nRange = "";
                                    using (DataTable Tbl = new DataTable())
                                    {
                                        // Reads the row account's state name and Range. If no
                                        // account row is found, both stay empty.
                                        string sql = "Select isnull(StateMst.StateName,'') StateName,isnull(AccMst.Range,'') Range from " + GlobalVars.gCurDatabase + ".dbo.AccMst left join "
                                            + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId where isnull(AccMst.AccId,0) = " + nAcId;
                                        BaseClass.FillTable(Tbl, sql);
                                        if (Tbl.Rows.Count > 0)
                                        {
                                            nState = Tbl.Rows[0]["StateName"].Tostring().Trim().ToUpper();
                                            nRange = Tbl.Rows[0]["Range"].Tostring().Trim();
                                        }
                                    }
                                    using (DataTable Tbl = new DataTable())
                                    {
                                        string sql = "Select isnull(GstMst.SGstPer,0) SGstPer,isnull(GstMst.CGstPer,0) CGstPer,isnull(GstMst.IGstPer,0) IGstPer From " + GlobalVars.gCurDatabase + ".dbo.ItemMst left join "
                                            + GlobalVars.gCurDatabase + ".dbo.GstMst on GstMst.GstId = ItemMst.GstId Where isnull(ItemId,0) = " + nItemId;

                                        BaseClass.FillTable(Tbl, sql);
                                        if (Tbl.Rows.Count > 0)
                                        {
                                            // Intra-state rule: same state as
                                            // GlobalVars.gcCompState and Range not "SEZ" gives
                                            // SGST plus CGST rates; any other case gives only the
                                            // IGST rate. An item with no GstMst row leaves all
                                            // rates at 0.
                                            if (nRange != "SEZ" && nState == GlobalVars.gcCompState.Tostring().Trim().ToUpper())
                                            {
                                                SGstPer = Tbl.Rows[0]["SGstPer"].ToDouble();
                                                CGstPer = Tbl.Rows[0]["CGstPer"].ToDouble();
                                            }
                                            else
                                            {
                                                IGstPer = Tbl.Rows[0]["IGstPer"].ToDouble();
                                            }
                                        }
                                    }

                                    // Each tax amount is the row Amt times its rate, rounded to
                                    // two decimals. For example, Amt 1000 at SGstPer 2.5 gives
                                    // 25.00. A zero amount or rate keeps the tax at 0.
                                    if (nAmt > 0 && SGstPer > 0)
                                    {
                                        SGstAmt = Math.Round((nAmt * SGstPer / 100), 2);
                                    }
                                    if (nAmt > 0 && CGstPer > 0)
                                    {
                                        CGstAmt = Math.Round((nAmt * CGstPer / 100), 2);
                                    }
                                    if (nAmt > 0 && IGstPer > 0)
                                    {
                                        IGstAmt = Math.Round((nAmt * IGstPer / 100), 2);
                                    }

                                    double nGAmt = ((SaleDet)bindingSourceDet.Current).GAmt.ToDouble();
                                    double nFold = ((SaleDet)bindingSourceDet.Current).Fold.ToDouble();

                                    int nPurcId = 0;
                                    int nSrNo = 0;
                                    int nSerial = 0;

                                    using (DataTable Tbl = new DataTable())
                                    {
                                        // Reuses a header that matches Entry, Code, purchase
                                        // invoice number and account. Sale rows sharing an invoice
                                        // and supplier therefore go under one purchase header.
                                        string sql = "Select isnull(SerialNo,0) SerialNo, isnull(PurcId,0) PurcId from " + GlobalVars.gCurDatabase + ".dbo.PurcMst Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") +
                                            " And isnull(Code,'') = " + BaseClass.v2c(code, "C") + " And isnull(InvNo,'') = " + BaseClass.v2c(nPurcInvNo, "C") + " And isnull(AccId,0) = " + nAcId;
                                        BaseClass.FillTable(Tbl, sql);
                                        if (Tbl.Rows.Count > 0)
                                        {
                                            nPurcId = Tbl.Rows[0]["PurcId"].ToInt32();
                                            nSerial = Tbl.Rows[0]["SerialNo"].ToInt32();
                                        }
                                    }

                                    if (nPurcId == 0)
                                    {
                                        string expr = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(code, "C");
                                        // A new header takes its serial from GetMaxNumber over
                                        // PURC/FPRC headers, unless the sale row already carries a
                                        // positive PurSerialNo, which then wins.
                                        nSerial = BaseClass.GetMaxNumber("PurcMst", "SerialNo", expr);
                                        if (nSerialNo > 0)
                                        {
                                            nSerial = nSerialNo;
                                        }

                                        // Inserts the header dated from the sale's txtInvDt for
                                        // both InvDt and SerialDt, with transport and LR details
                                        // taken from the form.
                                        BaseClass.ExecuteSQL("Insert into " + GlobalVars.gCurDatabase + ".dbo.PurcMst( Entry,Code,InvDt,SerialNo,SerialDt,InvNo,AccId,BookId,TransportId,LrNo,LrDt)"
                                            + "Values(" + BaseClass.v2c(Entry, "C") + "," + BaseClass.v2c(code, "C") + "," + BaseClass.v2c(txtInvDt.Text.Tostring(), "D")
                                            + "," + nSerial + "," + BaseClass.v2c(txtInvDt.Text.Tostring(), "D") + "," + BaseClass.v2c(nPurcInvNo, "C") + "," + nAcId + "," + nBookId + "," + BaseClass.v2c(nTransportId.Tostring(), "N") + "," + BaseClass.v2c(nLrNo, "C") + "," + BaseClass.v2c(nLrDt.Tostring(), "D") + ")");
                                        // The new PurcId is found by querying the same keys again.
                                        // Each newly created header adds a line such as "InvNo :
                                        // P12 SerialNo : 45" to the alert shown at the end.
                                        using (DataTable Tbl = new DataTable())
                                        {
                                            string sql = "Select isnull(SerialNo,0) SerialNo, isnull(PurcId,0) PurcId from " + GlobalVars.gCurDatabase + ".dbo.PurcMst Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") +
                                                " And isnull(Code,'') = " + BaseClass.v2c(code, "C") + " And isnull(InvNo,'') = " + BaseClass.v2c(nPurcInvNo, "C") + " And isnull(AccId,0) = " + nAcId;
                                            BaseClass.FillTable(Tbl, sql);
                                            if (Tbl.Rows.Count > 0)
                                            {
                                                nPurcId = Tbl.Rows[0]["PurcId"].ToInt32();
                                                alertmsg = alertmsg + "InvNo : " + nPurcInvNo + " SerialNo : " + Tbl.Rows[0]["SerialNo"].Tostring().Trim() + "\n";
                                            }
                                        }
                                    }

                                    if (nPurcId > 0)
                                    {
                                        using (DataTable Tbl = new DataTable())
                                        {
                                            // Next serial within the header. The aggregate always
                                            // returns one row, so an empty header gives 0 + 1 = 1.
                                            string sql = "Select isnull(Max(SrNo),0) SrNo from " + GlobalVars.gCurDatabase + ".dbo.PurcDet Where PurcId = " + nPurcId;
                                            BaseClass.FillTable(Tbl, sql);
                                            if (Tbl.Rows.Count > 0)
                                            {
                                                nSrNo = Tbl.Rows[0]["SrNo"].ToInt32() + 1;
                                            }
                                            else
                                            {
                                                nSrNo = 1;
                                            }
                                        }
                                    }

                                    if (nPurcId > 0)
                                    {
                                        // The detail's AccId is the sale customer from cboAccId.
                                        // The row's own AccId is already used as the header
                                        // account.
                                        int nRefAccId = cboAccId.SelectedValue.ToInt32();
                                        BaseClass.ExecuteSQL("Insert into " + GlobalVars.gCurDatabase + ".dbo.PurcDet( SrNo,PurcId,SaleDetId,AccId,MillId,DesignId,ItemId,ScreenId,LotId,GradeId,Pcs,Cut,Qty,Weight,Fold,Rate,RateApp,Amt," +
                                            " SGstPer,SGstAmt,CGstPer,CGstAmt,IGstPer,IGstAmt,GAmt) Values("
                                            + nSrNo + "," + BaseClass.v2c(nPurcId.Tostring(), "N") + "," + BaseClass.v2c(nSaleDetId.Tostring(), "N") + "," + BaseClass.v2c(nRefAccId.Tostring(), "N") + "," + BaseClass.v2c(nMillId.Tostring(), "N") + "," + BaseClass.v2c(nDesignId.Tostring(), "N") + "," + BaseClass.v2c(nItemId.Tostring(), "N")
                                            + "," + BaseClass.v2c(nScreenId.Tostring(), "N") + "," + BaseClass.v2c(nLotId.Tostring(), "N") + "," + BaseClass.v2c(nGradeId.Tostring(), "N") + "," + nPcs + "," + nCut + "," + nQty + "," + nWeight + "," + nFold + "," + nRate + "," + BaseClass.v2c(nRateApp, "C")
                                            + "," + nAmt + "," + SGstPer + "," + SGstAmt + "," + CGstPer + "," + CGstAmt + "," + IGstPer + "," + IGstAmt + "," + nGAmt + ")");

                                        using (DataTable Tbl = new DataTable())
                                        {
                                            // Finds the inserted detail by SaleDetId and writes
                                            // its id, Adhat 'Y' and the purchase serial back onto
                                            // the SaleDet. This link is what the cleanup at the
                                            // start of this block uses on the next save.
                                            string sql = "Select isnull(PurcDetId,0) PurcDetId from " + GlobalVars.gCurDatabase + ".dbo.PurcDet Where isnull(SaleDetId,0) = " + nSaleDetId;
                                            BaseClass.FillTable(Tbl, sql);
                                            if (Tbl.Rows.Count > 0)
                                            {
                                                int nPurcDetIdA = Tbl.Rows[0]["PurcDetId"].ToInt32();
                                                BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.SaleDet set PurcDetId = " + nPurcDetIdA + ",Adhat = 'Y', PurSerialNo = " + nSerial + " Where isnull(SaleDetId,0) = " + nSaleDetId);
                                            }
                                        }

                                        using (DataTable Tbl = new DataTable())
                                        {
                                            // Header totals are recomputed from all of its details
                                            // on every row, and NetAmt is set equal to TGAmt.
                                            string sql = "Select isnull(sum(Amt),0) Amt,isnull(sum(GAmt),0) GAmt From " + GlobalVars.gCurDatabase + ".dbo.PurcDet Where isnull(PurcId,0) = " + nPurcId;
                                            BaseClass.FillTable(Tbl, sql);
                                            if (Tbl.Rows.Count > 0)
                                            {
                                                double nPurcAmt = Tbl.Rows[0]["Amt"].ToDouble();
                                                double nPurcGAmt = Tbl.Rows[0]["GAmt"].ToDouble();

                                                BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.PurcMst set TAmt = " + nPurcAmt + ",TGAmt = " + nPurcGAmt + ",NetAmt = " + nPurcGAmt + " where isnull(PurcId,0) = " + nPurcId);

                                                // The purchase journal is deleted and rebuilt each
                                                // time a row is added to the header. Once the last
                                                // row of that header is done, its postings reflect
                                                // all of its details.
                                                BaseClass.DeleFromJournal(nPurcId, Entry);

                                                double totAmtPurc = nPurcGAmt;
                                                foreach (DataGridViewRow rwA in grdAdLs.Rows)
                                                {
                                                    // The column Tag holds a header field name ending in
                                                    // "Amt". Dropping the last three characters gives
                                                    // the stem, so "AdLsFld3Amt" yields AdLsFld3Perc,
                                                    // AdLsFld3Caption, AdLsFld3Sign and AdLsFld3AcId. A
                                                    // Tag shorter than three characters makes Substring
                                                    // throw.
                                                    string nColAmount=rwA.Cells["ColAmount"].Tag.Tostring().Trim();
                                                    string nColPerc = nColAmount.Substring(0, nColAmount.Length - 3) + "Perc";
                                                    string nColCaption = nColAmount.Substring(0, nColAmount.Length - 3) + "Caption";
                                                    string nColSign = nColAmount.Substring(0, nColAmount.Length - 3) + "Sign";
                                                    string nColAccId = nColAmount.Substring(0, nColAmount.Length - 3) + "AcId";
                                                    double nAdLsFldPerc = rwA.Cells["ColPerc"].Value.ToDouble();
                                                    double nAdLsFldAmt =0;
                                                    
                                                    // The sale grid's percentage is applied to the
                                                    // purchase GAmt and rounded to a whole number. For
                                                    // example, 10000 at 1.5 gives 150, and 1234 at 1.5
                                                    // gives 18.51, which rounds to 19.
                                                    if (nPurcGAmt > 0 && nAdLsFldPerc > 0)
                                                    {
                                                        nAdLsFldAmt = Math.Round(nPurcGAmt * nAdLsFldPerc / 100, 0);
                                                    }

                                                    int nAdLsFldAccId = rwA.Cells["ColAccId"].Value.ToInt32();
                                                    string nAdLsFldSign = rwA.Cells["ColSign"].Value.Tostring().Trim();
                                                    string nAdLsFldCaption = rwA.Cells["ColCaption"].Value.Tostring().Trim();

                                                    if (nAdLsFldAmt > 0)
                                                    {
                                                        // Only charges with a positive computed amount are
                                                        // written onto the header. Their fields are built
                                                        // from the Tag stem above.
                                                        BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.PurcMst Set " + nColPerc + " = " + nAdLsFldPerc + " , " + nColAmount + " = " + nAdLsFldAmt + "," + nColCaption + " = " + BaseClass.v2c(nAdLsFldCaption, "C") + "," + nColSign + " = "
                                                            + BaseClass.v2c(nAdLsFldSign, "C") + "," + nColAccId + " = " + BaseClass.v2c(nAdLsFldAccId.Tostring(), "C") + " where PurcId = "
                                                            + nPurcId.ToString());
                                                    }

                                                    if (nAdLsFldAccId > 0 && nAdLsFldAmt > 0)
                                                    {
                                                        // A "+" charge posts book then charge account and
                                                        // raises the purchase total; any other sign posts
                                                        // the reverse and lowers it. For example, GAmt 10000
                                                        // with +1% and -2% gives 10000 + 100 - 200 = 9900.
                                                        if (nAdLsFldSign == "+")
                                                        {
                                                            BaseClass.AddToJournal(nPurcId, 0, Entry, code, nSerial, "", txtInvDt.Text.ToDateTime(), nBookId, nAdLsFldAccId, nAdLsFldAmt, "", "", "Transaction.frmPackingSaleMst", "", "", new DateTime(), 0, 0, 0);
                                                            totAmtPurc = totAmtPurc + nAdLsFldAmt;
                                                        }
                                                        else
                                                        {
                                                            BaseClass.AddToJournal(nPurcId, 0, Entry, code, nSerial.ToInt32(), "", txtInvDt.Text.ToDateTime(), nAdLsFldAccId, nBookId, nAdLsFldAmt, "", "", "Transaction.frmPackingSaleMst", "", "", new DateTime(), 0, 0, 0);
                                                            totAmtPurc = totAmtPurc - nAdLsFldAmt;
                                                        }
                                                    }
                                                }

                                                // A positive total is posted from the purchase book
                                                // to the supplier account and recorded as a "PMNT"
                                                // bill adjustment. Both carry the sale bill number
                                                // in their remarks and the purchase invoice as the
                                                // label.
                                                if (totAmtPurc > 0)
                                                {
                                                    string nInvNoName = nPurcInvNo;
                                                    string id = "B.No:" + nInvNoName;
                                                    BaseClass.AddToJournal(nPurcId, 0, Entry, code, nSerial, "", txtInvDt.Text.ToDateTime(), nBookId, nAcId, totAmtPurc, "Sale Bill : " + txtInvNo.Text.Tostring().Trim(), nInvNoName, "Transaction.frmPackingSaleMst", id, "", new DateTime(), 0, 0, 0);

                                                    BaseClass.AddToAdjBillMst(nPurcId, Entry, code, "PMNT", nSerial, "", txtInvDt.Text.ToDateTime(), nBookId, nAcId, totAmtPurc, "Sale Bill : " + txtInvNo.Text.Tostring().Trim(), "", cboTaxType.Text.Trim().ToUpper(), nInvNoName, "Transaction.frmPackingSaleMst", "", 0, 0, 0, 0, 0, 0, 0, ((SaleMst)bindingSource.Current).TGAmt.ToDouble(), 0, 0, 0, 0);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Lists every purchase header created in this save, one line each.
                    if (alertmsg != "")
                    {
                        MessageBox.Show(alertmsg, "Alert Message!");
                    }
                }
            }

            // In last-grid mode the customer's bill opening balance is worked out from the account
            // row selected in cboAccId.
            if (lLastGridData)
            {
                DataRowView view = (DataRowView)cboAccId.SelectedItem;

                if (view != null)
                {
                    // Adds up additional charge fields 1 and 3 to 9 from the sale record.
                    double totaladdammt = ((SaleMst)bindingSource.Current).AdLsFld1Amt.ToDouble() + ((SaleMst)bindingSource.Current).AdLsFld3Amt.ToDouble() + ((SaleMst)bindingSource.Current).AdLsFld4Amt.ToDouble() +
                          ((SaleMst)bindingSource.Current).AdLsFld5Amt.ToDouble() + ((SaleMst)bindingSource.Current).AdLsFld6Amt.ToDouble() + ((SaleMst)bindingSource.Current).AdLsFld7Amt.ToDouble() +
                         ((SaleMst)bindingSource.Current).AdLsFld8Amt.ToDouble() + ((SaleMst)bindingSource.Current).AdLsFld9Amt.ToDouble();
                    double CurBal = view["CurBal"].ToDouble();

                    // Example: CurBal 5000, FinalAmt 1200 and charges 200 give 5000 - (1200 - 200)
                    // = 4000, shown as "4000 Dr".
                    double billop = view["CurBal"].ToDouble() - (((SaleMst)bindingSource.Current).FinalAmt.ToDouble() - totaladdammt);
                    lblBillOpBal.Text = billop.ToString() + " Dr";

                    // In Add mode the value is only set on the bound record. In Edit mode it is
                    // written directly to SaleMst for this SaleId.
                    if (nAddEditMode == (int)AddEditMode.Add)
                    {
                        ((SaleMst)bindingSource.Current).BillOpBal = billop.ToDouble();
                    }
                    else
                    {
                        BaseClass.ExecuteSQL(" Update " + GlobalVars.gCurDatabase + ".dbo.SaleMst  set BillOpBal = " + billop + " where isnull(SaleMst.SaleId,0) = " + ((SaleMst)bindingSource.Current).SaleId.ToInt32());
                    }
                }
                // Deletes SaleDet rows whose Qty is 0 or null across every sale in the current
                // database, since the filter has no SaleId.
                BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleDet  where isnull(Qty,0) = 0 ");
            }
            else if (lRepeatGridRowValue)
            {
                // Outside last-grid mode the blank-row test is stricter. With lRepeatGridRowValue
                // a row must have no pieces, quantity, weight or amount, and the else branch also
                // requires a zero rate. Both filters span all sales.
                BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleDet  where isnull(Pcs,0) = 0 And isnull(Qty,0) = 0 And isnull(Weight,0) = 0 And isnull(Amt,0) = 0");
            }
            else
            {
                BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleDet  where  isnull(Pcs,0) = 0 And isnull(Rate,0) = 0 And isnull(Qty,0) = 0 And isnull(Weight,0) = 0 And isnull(Amt,0) = 0");
            }

            // The print prompt appears only when a real event argument was passed and lPrintAlert
            // is set.
            if (e != null && lPrintAlert)
            {
                if (MessageBox.Show(this,"Print this transaction ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    CallPrint(sender);
                }
            }

            {
                // Picks the add or modify message text for the current mode. When WhatsApp alerts
                // are on, a missing text is reported and an existing text gets "From-" and the
                // company name appended.
                string Msg = BaseClass.GetSMSMsg(nAddEditMode, this, SmsMsgAddNew, SmsMsgModify);
                if (lWhatsAppAlert && Msg == "")
                {
                    MessageBox.Show("Message Text not Found. Please add in Ctrl + F5.");
                }

                if (lWhatsAppAlert && Msg != "")
                {
                    Msg = Msg + "From-" + GlobalVars.gcCompName;
                }

                DataRowView drv = (DataRowView)cboAccId.SelectedItem;
                DataRowView drb = (DataRowView)cboBookId.SelectedItem;
                // The customer SMS needs a selected account, a non-empty message and an IsDnd flag
                // other than "Y", plus lSMSAlert and a Yes answer. The send is awaited.
                if (drv != null && Msg.Trim() != "" && drv["IsDnd"].Tostring().Trim() != "Y")
                {
                    string MobNo = drv["MobNo"].Tostring().Trim();

                    if (lSMSAlert)
                    {
                        if (MessageBox.Show(this,"Send SMS ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            await OnlineFunc.SendSMS(Msg, MobNo, "", cboAccId.SelectedValue.ToInt32(), Entry, Code, ((SaleMst)bindingSource.Current).SaleId.ToInt32(), nAddEditMode == (int)AddEditMode.Add ? "Add" : "Edit", nAddEditMode == (int)AddEditMode.Add ? SmsTemplateAdd : SmsTemplateModify);
                        }
                    }
                }

                if (drv != null && Msg.Trim() != "")
                {
                    string MobNo = drv["MobNo"].Tostring().Trim();
                    // Without a WhatsApp licence this returns from the whole handler. The agent
                    // messages, the LastEntryDt update, the rate-app refresh, the purchase link
                    // sync and FillViewTable are then skipped.
                    if (GlobalVars.IsWhatsAppLicense == "N") { return; }
                    if (lWhatsAppAlert && MobNo == "") { MessageBox.Show("Customer Mobile Number not found. "); }
                    if (lWhatsAppAlert && MobNo != "")
                    {
                        if (MessageBox.Show(this,"Send WhatsApp Message ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // A 10-digit number gets "91" prepended before sending, so 10 digits
                            // become 12. Other lengths are sent unchanged.
                            if (MobNo.Length == 10)
                            {
                                MobNo = "91" + MobNo;
                            }
                            TaxPro.SendWaMsgOnly(MobNo, Msg);
                        }
                    }
                }

                // The agent gets the same message text. Agent SMS needs lSMSAlertAgent, a mobile
                // number and an IsDnd flag other than "Y".
                DataRowView drAgent = (DataRowView)cboAgentId.SelectedItem;
                string AgentMobNo = "";
                string isdnd = "";
                if (drAgent != null && Msg.Trim() != "")
                {
                    AgentMobNo = drAgent["MobNo"].Tostring().Trim();
                    isdnd = drAgent["IsDnd"].Tostring().Trim().ToUpper();

                    if (lSMSAlertAgent && AgentMobNo != "" && isdnd != "Y")
                    {
                        if (MessageBox.Show(this,"Send SMS To Agent ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            await OnlineFunc.SendSMS(Msg, AgentMobNo, "", cboAgentId.SelectedValue.ToInt32(), Entry, Code, ((SaleMst)bindingSource.Current).SaleId.ToInt32(), nAddEditMode == (int)AddEditMode.Add ? "Add" : "Edit", nAddEditMode == (int)AddEditMode.Add ? SmsTemplateAdd : SmsTemplateModify);
                        }
                    }
                    // As with the customer, a missing WhatsApp licence ends the handler here.
                    if (GlobalVars.IsWhatsAppLicense == "N") { return; }
                    if (lWhatsAppAlert && AgentMobNo == "")
                    {
                        MessageBox.Show("Agent Mobile Number not found. ");
                    }
                    if (lWhatsAppAlert && AgentMobNo != "")
                    {
                        // This prompt defaults to No (Button2), unlike the customer WhatsApp
                        // prompt, which defaults to Yes.
                        if (MessageBox.Show(this,"Send WhatsApp Message To Agent ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            if (AgentMobNo.Length == 10)
                            {
                                AgentMobNo = "91" + AgentMobNo;
                            }
                            TaxPro.SendWaMsgOnly(AgentMobNo, Msg);
                        }
                    }
                }
            }

            {
                // The customer's LastEntryDt in the GlobalVars.gComDatabase account table is only
                // moved forward, when the invoice date is later than the stored date.
                using (DataTable Tbl = new DataTable())
                {
                    int nCusAcId = cboAccId.SelectedValue.ToInt32();
                    string sql = "Select LastEntryDt from " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccId,0) = " + nCusAcId;
                    BaseClass.FillTable(Tbl, sql);
                    if (Tbl.Rows.Count > 0)
                    {
                        if (Tbl.Rows[0]["LastEntryDt"].ToDateTime() < txtInvDt.Text.ToDateTime())
                        {
                            BaseClass.ExecuteSQL("Update " + GlobalVars.gComDatabase + ".dbo.AccMst set LastEntryDt = " + BaseClass.v2c(txtInvDt.Text.Tostring(), "D")
                                + " Where isnull(AccId,0) = " + nCusAcId);
                        }
                    }
                }
            }

            // Refreshes the rate-applies-on column and then its stored values for the grid's
            // SaleDet rows keyed by SaleDetId.
            BaseClass.FillRateApp(ColRateApp, colPcs, ColCut, ColQty, ColWeight, null, null, null, null);
            BaseClass.UpdateRateAppOnField(ColRateApp, grdPurc, "SaleDet", "SaleDetId");

            // When the purchase-link column is shown, each SaleDet of this sale that holds a
            // PurcDetId has that PurcDet pointed back at its SaleDetId, keeping the two-way link
            // aligned.
            if (ColPurcDetId.Visible && bindingSource.Current != null)
            {
                using (DataTable Tbl = new DataTable())
                {
                    string sql = "Select isnull(SaleDetId,0) SaleDetId,isnull(PurcDetId,0) PurcDetId from " + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleId,0) = " + ((SaleMst)bindingSource.Current).SaleId.ToInt32();
                    BaseClass.FillTable(Tbl, sql);
                    foreach (DataRow rw in Tbl.Rows)
                    {
                        int nSaleDetId = rw["SaleDetId"].ToInt32();
                        int nPurcDetId = rw["PurcDetId"].ToInt32();
                        if (nPurcDetId > 0)
                        {
                            BaseClass.ExecuteSQL(" Update " + GlobalVars.gCurDatabase + ".dbo.PurcDet set SaleDetId = " + nSaleDetId + " where isnull(PurcDetId,0) = " + nPurcDetId);
                        }
                    }
                }
            }

            // Reloads the form's view data once all the database changes above are done.
            FillViewTable();
        }
    }
}
