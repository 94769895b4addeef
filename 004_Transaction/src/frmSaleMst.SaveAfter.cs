/*
 * Saves a sale and then builds the records that depend on it: journal postings, adjustment bills,
 * optional automatic purchase records, removal of empty detail rows, and customer or agent
 * notifications. The handler stamps audit fields and saves Salemst through SalemstService, then
 * reads almost every value back from bindingSource.Current and writes the dependent rows with
 * BaseClass SQL helpers. Journal lines for the sale are removed with DeleFromJournal before new
 * ones are added, so each save rebuilds the postings. Form fields such as Entry, Code,
 * nAddEditMode and the l-prefixed flags decide which sections run. When the messaging section
 * meets a WhatsApp license of "N", it returns early and skips every step after it.
 */
using System;
using System.Data;
using Liabrary;
using Transaction.Models.SaleMst;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;

namespace Transaction
{
    public partial class frmSaleMst: frmNavigation
    {
        /// <summary>
        /// The handler receives a CancelEventArgs that may be null. It is async void, so the caller
        /// resumes at the first awaited SMS send, and the rest of the handler continues afterwards
        /// on the UI thread.
        /// </summary>
        private async void frmPurcMst_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
		{
            // UpdateValues is called before any field of Salemst is set or read below.
            UpdateValues();
            // Add mode stamps only the creator fields and Edit mode stamps only the modifier
            // fields. Any other mode, or a null Salemst, leaves both untouched.
            if (Salemst != null && nAddEditMode == (int) AddEditMode.Add)
            {
                Salemst.CrtBy = GlobalVars.gnUserID;
                Salemst.CrtDate = DateTime.Now;
            }
            else if (Salemst != null && nAddEditMode == (int) AddEditMode.Edit)
            {
                Salemst.MdfBy = GlobalVars.gnUserID;
                Salemst.MdfDate = DateTime.Now;
            }
            // A LotId or ScreenId that converts to 0 is replaced by null before saving, so "no
            // lot" or "no screen" is stored as null rather than as id 0. A value that is already
            // null is left as it is.
            foreach (SaleDet row in Salemst.SaleDet)
            {
                if (row.LotId != null && row.LotId.ToInt32() == 0)
                {
                    row.LotId = null;
                }
                if (row.ScreenId != null && row.ScreenId.ToInt32() == 0)
                {
                    row.ScreenId = null;
                }
            }
            // A SaleId of 0 marks a sale that is not yet stored. After Create, SaleId is read back
            // into nSearchId, so later lookups use the id the new row received.
            if (Salemst.SaleId != 0)
            {
                SalemstService.Edit(Salemst);
            }
            else
            {
                SalemstService.Create(Salemst);
                nSearchId = Salemst.SaleId.ToInt32();
            }
            // Sales with Code "DRCT" skip this whole section, so no journal lines, adjustment
            // bills or automatic purchase records are written for them. The detail-row deletes and
            // the notifications further down still run.
            if (Code != "DRCT")
            {
                // DeleFromJournal removes this sale's lines for this Entry before any AddToJournal
                // below. It runs even when the amount test that follows posts nothing new.
                BaseClass.DeleFromJournal(((SaleMst)bindingSource.Current).SaleId, this.Entry);
                // Postings need a positive NetAmt or a set lLastGridData. With lLastGridData set
                // and NetAmt at zero, the main sale line is skipped, but tax, round-off,
                // adjustment-grid and bill postings are still considered.
                if (((SaleMst)bindingSource.Current).NetAmt.ToDouble() > 0 || lLastGridData == true)
                {
                    int nAccId = ((SaleMst)bindingSource.Current).AccId.ToInt32();
                    int nCreditAccId = ((SaleMst)bindingSource.Current).CreditAccId.ToInt32();
                    // The bill number joins the integer invoice number and its suffix. For
                    // example, InvNo 125 with InvChr "A" gives "125A", and the narration becomes
                    // "B.No:125A".
                    string invNo = ((SaleMst)bindingSource.Current).InvNo.ToInt32().Tostring().Trim() + ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim();
                    string narr = "B.No:" + invNo;
                    int nCostProId = cboCostProId.SelectedValue.ToInt32();
                    // For a cash sale, the party account is replaced by the id AddNewAccount
                    // returns for "CASH A/C", and the party's displayed name is appended to the
                    // narration. This replaced nAccId is also used by the credit-account line and
                    // the receipt adjustment bill further down.
                    if (((SaleMst)bindingSource.Current).CashCredit.Tostring().Trim().ToUpper() == "CASH")
                    {
                        nAccId = BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND", "");
                        narr = narr + "-" + cboAccId.Text.Tostring().Trim();
                    }
                    if (((SaleMst)bindingSource.Current).NetAmt.ToDouble() > 0)
                    {
                        // The main sale line posts FinalAmt with nAccId in the first account
                        // position and the book in the second. The tax and charge lines below put
                        // the book first and their own account second.
                        BaseClass.AddToJournal(((SaleMst)bindingSource.Current).SaleId, 0, this.Entry, this.Code, ((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), nAccId, ((SaleMst)bindingSource.Current).BookId.ToInt32(), ((SaleMst)bindingSource.Current).FinalAmt.ToDouble(), txtRemarks.Text.Trim(), "", "Transaction.frmSaleMst", narr, "", default(DateTime), 0, 0, nCostProId);
                    }
                    // Each tax line is posted only when its total is above zero, lVatAcEffect is
                    // set and AddNewAccount returns an id above zero. VAT and additional-VAT
                    // amounts are posted unrounded.
                    if (((SaleMst)bindingSource.Current).TVatAmt.ToDouble() > 0 && lVatAcEffect == true)
                    {
                        int nVATAccId = BaseClass.AddNewAccount("VAT A/C", "EXPENSE", "P & L EXPENSE", "");
                        if (nVATAccId > 0)
                        {
                            BaseClass.AddToJournal(((SaleMst)bindingSource.Current).SaleId, 0, this.Entry, this.Code, ((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), ((SaleMst)bindingSource.Current).BookId.ToInt32(), nVATAccId, ((SaleMst)bindingSource.Current).TVatAmt.ToDouble(), "", "", "Transaction.frmSaleMst", "", "", default(DateTime), 0, 0, nCostProId);
                        }
                    }
                    if (((SaleMst)bindingSource.Current).TCessAmt.ToDouble() > 0 && lVatAcEffect == true)
                    {
                        int nVATAccId = BaseClass.AddNewAccount("ADDITIONAL VAT A/C", "EXPENSE", "P & L EXPENSE", "");
                        if (nVATAccId > 0)
                        {
                            BaseClass.AddToJournal(((SaleMst)bindingSource.Current).SaleId, 0, this.Entry, this.Code, ((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), ((SaleMst)bindingSource.Current).BookId.ToInt32(), nVATAccId, ((SaleMst)bindingSource.Current).TCessAmt.ToDouble(), "", "", "Transaction.frmSaleMst", "", "", default(DateTime), 0, 0, nCostProId);
                        }
                    }
                    if (((SaleMst)bindingSource.Current).TSGstAmt.ToDouble() > 0 && lVatAcEffect == true)
                    {
                        int nVATAccId = BaseClass.AddNewAccount("S-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                        if (nVATAccId > 0)
                        {
                            double dVatAmt = ((SaleMst)bindingSource.Current).TSGstAmt.ToDouble();
                            // With lVatRoundOff set, the GST total is rounded to a whole amount by
                            // Math.Round's default to-even rule. For example, 44.5 becomes 44 and
                            // 45.5 becomes 46.
                            if (lVatRoundOff == true)
                            {
                                dVatAmt = Math.Round(dVatAmt, 0);
                            }
                            BaseClass.AddToJournal(((SaleMst)bindingSource.Current).SaleId, 0, this.Entry, this.Code, ((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), ((SaleMst)bindingSource.Current).BookId.ToInt32(), nVATAccId, dVatAmt, "", "", "Transaction.frmSaleMst", "", "", default(DateTime), 0, 0, nCostProId);
                        }
                    }
                    if (((SaleMst)bindingSource.Current).TCGstAmt.ToDouble() > 0 && lVatAcEffect == true)
                    {
                        int nVATAccId = BaseClass.AddNewAccount("C-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                        if (nVATAccId > 0)
                        {
                            double dVatAmt = ((SaleMst)bindingSource.Current).TCGstAmt.ToDouble();
                            // C-GST uses the same optional whole-amount rounding as S-GST.
                            if (lVatRoundOff == true)
                            {
                                dVatAmt = Math.Round(dVatAmt, 0);
                            }
                            BaseClass.AddToJournal(((SaleMst)bindingSource.Current).SaleId, 0, this.Entry, this.Code, ((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), ((SaleMst)bindingSource.Current).BookId.ToInt32(), nVATAccId, dVatAmt, "", "", "Transaction.frmSaleMst", "", "", default(DateTime), 0, 0, nCostProId);
                        }
                    }
                    if (((SaleMst)bindingSource.Current).TIGstAmt.ToDouble() > 0 && lVatAcEffect == true)
                    {
                        int nVATAccId = BaseClass.AddNewAccount("I-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                        if (nVATAccId > 0)
                        {
                            double dVatAmt = ((SaleMst)bindingSource.Current).TIGstAmt.ToDouble();
                            // I-GST uses the same optional whole-amount rounding as S-GST.
                            if (lVatRoundOff == true)
                            {
                                dVatAmt = Math.Round(dVatAmt, 0);
                            }
                            BaseClass.AddToJournal(((SaleMst)bindingSource.Current).SaleId, 0, this.Entry, this.Code, ((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), ((SaleMst)bindingSource.Current).BookId.ToInt32(), nVATAccId, dVatAmt, "", "", "Transaction.frmSaleMst", "", "", default(DateTime), 0, 0, nCostProId);
                        }
                    }
                    // TCS is posted whenever its total is above zero, whether or not lVatAcEffect
                    // is set. The book is in the first position and the payable account in the
                    // second.
                    if (((SaleMst)bindingSource.Current).TCSAmt.ToDouble() > 0)
                    {
                        int nAcId = BaseClass.AddNewAccount("TCS PAYABLE A/C", "LIABILITIES", "SUNDRY CREDITORS FOR OTHERS", "");
                        if (nAcId > 0)
                        {
                            BaseClass.AddToJournal(((SaleMst)bindingSource.Current).SaleId, 0, this.Entry, this.Code, ((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), ((SaleMst)bindingSource.Current).BookId.ToInt32(), nAcId, ((SaleMst)bindingSource.Current).TCSAmt.ToDouble(), "", "", "Transaction.frmSaleMst", "", "", default(DateTime), 0, 0, nCostProId);
                        }
                    }
                    // The round-off difference is what FinalAmt holds beyond NetAmt plus TCS. For
                    // example, FinalAmt 1000 with NetAmt 999.62 and TCS 0 gives 0.38. Rounding to
                    // two places drops floating-point residue before the value is stored and
                    // posted.
                    if (lNetAmtRndOff)
                    {
                        int nAcId = BaseClass.AddNewAccount("ROUND OFF A/C", "EXPENSE", "P & L EXPENSE", "");
                        if (nAcId > 0)
                        {
                            double amt = ((SaleMst)bindingSource.Current).FinalAmt.ToDouble() - (((SaleMst)bindingSource.Current).NetAmt.ToDouble() + ((SaleMst)bindingSource.Current).TCSAmt.ToDouble());
                            if (lNetAmtRndOff)
                            {
                                amt = Math.Round(amt, 2);
                                // RndOffAmt is written to the sale row even when the difference is
                                // 0, so a re-save overwrites any earlier value.
                                BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.SaleMst set RndOffAmt = " + amt.ToString() + " where isnull(SaleId,0) = " + ((SaleMst)bindingSource.Current).SaleId.ToInt32());
                            }
                            // A positive difference posts book to round-off. A negative
                            // difference posts its absolute value the other way round, round-off
                            // to book. A difference of exactly 0 posts no line.
                            if (amt > 0)
                            {
                                BaseClass.AddToJournal(((SaleMst)bindingSource.Current).SaleId, 0, this.Entry, this.Code, ((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), ((SaleMst)bindingSource.Current).BookId.ToInt32(), nAcId, amt, "", "", "Transaction.frmSaleMst", "", "", default(DateTime), 0, 0, nCostProId);
                            }
                            else if (amt < 0)
                            {
                                amt = Math.Abs(amt);
                                BaseClass.AddToJournal(((SaleMst)bindingSource.Current).SaleId, 0, this.Entry, this.Code, ((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), nAcId, ((SaleMst)bindingSource.Current).BookId.ToInt32(), amt, "", "", "Transaction.frmSaleMst", "", "", default(DateTime), 0, 0, nCostProId);
                            }
                        }
                    }
                    // Adjustment grid rows are posted one by one, except blank-sign CASH rows,
                    // whose amounts are pooled into one cash line after the loop. nCashId keeps
                    // the account of the last such row, even a row with a zero amount.
                    int nCashId = 0;
                    double nCashAmt = 0;
                    // The narration for these lines uses the invoice number as text without
                    // InvChr, for example "B.No: S-125".
                    string str1 = "B.No: S-" + ((SaleMst)bindingSource.Current).InvNo.Tostring();
                    foreach (DataGridViewRow row in grdAdLs.Rows)
                    {
                        double amt = row.Cells["ColAmount"].Value.ToDouble();
                        int nAcId = row.Cells["ColAccId"].Value.ToInt32();
                        string sign = row.Cells["ColSign"].Value.Tostring().Trim();
                        string col = row.Cells["ColCaption"].Value.Tostring().Trim().ToUpper();
                        if (nAcId > 0 && col == "CASH" && sign == "")
                        {
                            nCashId = nAcId;
                        }
                        if (nAcId > 0 && amt > 0 && col == "CASH" && sign == "")
                        {
                            nCashAmt = nCashAmt + amt;
                        }
                        else if (nAcId > 0 && amt > 0 && col == "BANK" && sign == "")
                        {
                            // A BANK row with a blank sign posts the bank account first and the
                            // party second, with "S" in the suffix position instead of InvChr.
                            BaseClass.AddToJournal(((SaleMst)bindingSource.Current).SaleId, 0, this.Entry, this.Code, ((SaleMst)bindingSource.Current).InvNo.ToInt32(), "S", ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), nAcId, ((SaleMst)bindingSource.Current).AccId.ToInt32(), amt, "", "", "Transaction.frmSaleMst", str1);
                        }
                        else if (nAcId > 0 && amt > 0)
                        {
                            // A "+" row posts the book first and the row account second. Any other
                            // sign posts the row account first and the book second.
                            if (sign == "+")
                            {
                                BaseClass.AddToJournal(((SaleMst)bindingSource.Current).SaleId, 0, this.Entry, this.Code, ((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), ((SaleMst)bindingSource.Current).BookId.ToInt32(), nAcId, amt, "", "", "Transaction.frmSaleMst", str1);
                            }
                            else
                            {
                                int bookId = ((SaleMst)bindingSource.Current).BookId.ToInt32();
                                string CR = "";
                                // For a blank-sign row whose account has a non-empty RangeAdd, the
                                // book side is replaced by the id AddNewAccount returns for that
                                // RangeAdd name. The suffix becomes "S", and the amount is also
                                // added to the pooled cash total.
                                if (sign == "")
                                {
                                    using (DataTable dt = new DataTable())
                                    {
                                        string strSql = "Select isnull(RangeAdd,'') RangeAdd From " + GlobalVars.gCurDatabase + ".dbo.AccMst Where isnull(AccMst.AccId,0) = " + nAcId.ToString();
                                        BaseClass.FillTable(dt, strSql);
                                        if (dt.Rows.Count > 0 && dt.Rows[0]["RangeAdd"].Tostring().Trim() != "")
                                        {
                                            bookId = BaseClass.AddNewAccount(dt.Rows[0]["RangeAdd"].Tostring().Trim().ToUpper(), "CASH", "CASH BALANCE IN HAND", "");
                                            CR = "S";
                                            nCashAmt = nCashAmt + amt;
                                        }
                                    }
                                }
                                BaseClass.AddToJournal(((SaleMst)bindingSource.Current).SaleId, 0, this.Entry, this.Code, ((SaleMst)bindingSource.Current).InvNo.ToInt32(), CR, ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), nAcId, bookId, amt, "", "", "Transaction.frmSaleMst", str1);
                            }
                        }
                    }
                    // The pooled cash line posts the cash account first and the party second. For
                    // example, blank-sign CASH rows of 200 and 300 give one line of 500. It needs
                    // both an account and a positive total.
                    if (nCashId > 0 && nCashAmt > 0)
                    {
                        BaseClass.AddToJournal(((SaleMst)bindingSource.Current).SaleId, 0, this.Entry, this.Code, ((SaleMst)bindingSource.Current).InvNo.ToInt32(), "S", ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), nCashId, ((SaleMst)bindingSource.Current).AccId.ToInt32(), nCashAmt, "", "", "Transaction.frmSaleMst", str1);
                    }
                    //-----------------Add to Adjustment Bill Manage-------------------
                    int nItemId = 0;
                    // Only the first grid row's item is passed to the adjustment bill. An empty
                    // grid, or an item id of 0 in that row, gives 0.
                    if (grdPurc.Rows.Count > 0 && grdPurc.Rows[0].Cells[colItemId.Name].Value.ToInt32() > 0)
                    {
                        nItemId = grdPurc.Rows[0].Cells[colItemId.Name].Value.ToInt32();
                    }
                    // Totals are read from named text boxes when the form contains them, and a
                    // missing control gives 0. The GST percent and amount are always sent as 0.
                    double nTotColpcs = this.Controls["TextTotcolPcs"] != null ? ((ZalverioTextBox)this.Controls["TextTotcolPcs"]).Text.ToDouble() : 0;
                    double nTotColQty = this.Controls["TextTotColQty"] != null ? ((ZalverioTextBox)this.Controls["TextTotColQty"]).Text.ToDouble() : 0;
                    double nTotColWt = this.Controls["TextTotColWeight"] != null ? ((ZalverioTextBox)this.Controls["TextTotColWeight"]).Text.ToDouble() : 0;
                    double nGstPer = 0;
                    double nGstAmt = 0;
                    // With a separate credit account, the receipt bill is raised against that
                    // account using TAmt, and one journal line posts FinalAmt with the credit
                    // account first and nAccId second. Without one, the bill is raised against
                    // nAccId using TGAmt and no extra line is posted.
                    if (nCreditAccId > 0)
                    {
                        BaseClass.AddToAdjBillMst(((SaleMst)bindingSource.Current).SaleId, this.Entry, this.Code, "RCPT", ((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), nCreditAccId, ((SaleMst)bindingSource.Current).BookId.ToInt32(), ((SaleMst)bindingSource.Current).FinalAmt.ToDouble(), txtRemarks.Text.Trim(), cboStatus.Text.Trim(), cboTaxType.Text.Trim().ToUpper(), "", "Transaction.frmSaleMst", "", nItemId, nTotColpcs, nTotColQty, nTotColWt, nGstPer, nGstAmt, 0, ((SaleMst)bindingSource.Current).TAmt.ToDouble(), 0, 0, 0, 0);
                        BaseClass.AddToJournal(((SaleMst)bindingSource.Current).SaleId, 0, this.Entry, this.Code, ((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), nCreditAccId, nAccId, ((SaleMst)bindingSource.Current).FinalAmt.ToDouble(), txtRemarks.Text.Trim(), "", "Transaction.frmSaleMst", narr);
                    }
                    else
                    {
                        BaseClass.AddToAdjBillMst(((SaleMst)bindingSource.Current).SaleId, this.Entry, this.Code, "RCPT", ((SaleMst)bindingSource.Current).InvNo.ToInt32(), ((SaleMst)bindingSource.Current).InvChr.Tostring().Trim(), ((SaleMst)bindingSource.Current).InvDt.ToDateTime(), nAccId, ((SaleMst)bindingSource.Current).BookId.ToInt32(), ((SaleMst)bindingSource.Current).FinalAmt.ToDouble(), txtRemarks.Text.Trim(), cboStatus.Text.Trim().Tostring().Trim(), cboTaxType.Text.Trim().ToUpper(), "", "Transaction.frmSaleMst", "", nItemId, nTotColpcs, nTotColQty, nTotColWt, nGstPer, nGstAmt, 0, ((SaleMst)bindingSource.Current).TGAmt.ToDouble(), 0, 0, 0, 0);
                    }
                }
                // When AutoPurchase is "Y", each eligible sale detail row gets a matching purchase
                // detail under a header keyed by supplier and supplier invoice number. Inside this
                // block the local Entry and Code hide the form fields, so every purchase query and
                // posting here uses "PURC" and "FPRC".
                if (AutoPurchase.Tostring().Trim().ToUpper() == "Y")
                {
                    string Entry = "PURC";
                    string Code = "FPRC";
                    using (DataTable dt = new DataTable())
                    {
                        // Purchase details linked to this sale's detail rows are removed first.
                        // The SaleDet link is cleared before each delete, so no sale row is left
                        // pointing at a removed PurcDetId.
                        string StrAdhat = "select isnull(PurcDetId,0) PurcDetId from " + GlobalVars.gCurDatabase + ".dbo.PurcDet where isnull(SaleDetId,0) In ( select isnull(SaleDetId,0) from " + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleId,0) = " + ((SaleMst)bindingSource.Current).SaleId.ToInt32() + ")";
                        BaseClass.FillTable(dt, StrAdhat);
                        foreach (DataRow dr in dt.Rows)
                        {
                            int nPurcDetId = dr["PurcDetId"].ToInt32();
                            BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.SaleDet set PurcDetId = null where isnull(PurcDetId,0) = " + nPurcDetId.ToString());
                            BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcDet Where isnull(PurcDetId,0) = " + nPurcDetId.ToString());
                        }
                    }
                    using (DataTable dt = new DataTable())
                    {
                        // Every PURC/FPRC header left with no detail rows is then deleted,
                        // whichever sale created it.
                        string StrAdhat = "select isnull(PurcId,0) PurcId from " + GlobalVars.gCurDatabase + ".dbo.PurcMst Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(PurcId,0) not in ( select isnull(PurcId,0) from " + GlobalVars.gCurDatabase + ".dbo.PurcDet)";
                        BaseClass.FillTable(dt, StrAdhat);
                        foreach (DataRow dr in dt.Rows)
                        {
                            int nPurcId = dr["PurcId"].ToInt32();
                            BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcMst Where isnull(PurcId,0) = " + nPurcId.ToString());
                        }
                    }
                    // strSrNoList gathers one line for each purchase header created in this pass.
                    // It is shown to the user after the loop.
                    string strSrNoList = "";
                    foreach (DataGridViewRow dgRow in grdPurc.Rows)
                    {
                        if (!dgRow.IsNewRow)
                        {
                            // The values below are read through bindingSourceDet.Current, not from
                            // dgRow. Moving the grid's current cell to this row is what selects
                            // its detail object.
                            grdPurc.CurrentCell = grdPurc[ColSrNo.Name, dgRow.Index];
                            int nPurcDetId = ((SaleDet)bindingSourceDet.Current).PurcDetId.ToInt32();
                            int nAcId = ((SaleDet)bindingSourceDet.Current).AccId.ToInt32();
                            int nMillId = ((SaleDet)bindingSourceDet.Current).MillId.ToInt32();
                            int nSaleDetId = ((SaleDet)bindingSourceDet.Current).SaleDetId.ToInt32();
                            // The adhat purchase account id serves as the book of a new header and
                            // as one side of every purchase journal line.
                            int nAdhatAcId = BaseClass.AddNewAccount("ADHAT PURCHASE", "PURCHASE BOOK", "TRADING EXPENSE", "");
                            string strInvNo = ((SaleDet)bindingSourceDet.Current).PurInvNo.Tostring().Trim();
                            int nPsrno = ((SaleDet)bindingSourceDet.Current).PurSerialNo.ToInt32();
                            string stradhat = ((SaleDet)bindingSourceDet.Current).Adhat.Tostring().Trim().ToUpper();
                            // A row is rebuilt when its loaded PurcDetId is 0 or its Adhat flag is
                            // "Y". Both values come from the bound object, not from the database
                            // rows cleared above. A row also needs a supplier invoice number, a
                            // supplier account and a mill.
                            if (nPurcDetId == 0 || stradhat == "Y")
                            {
                                if (((SaleDet)bindingSourceDet.Current).PurInvNo.Tostring().Trim() != "" && nAcId > 0 && nMillId > 0)
                                {
                                    int nDesignId = ((SaleDet)bindingSourceDet.Current).DesignId.ToInt32();
                                    int nItemId = ((SaleDet)bindingSourceDet.Current).ItemId.ToInt32();
                                    int nScreenId = ((SaleDet)bindingSourceDet.Current).ScreenId.ToInt32();
                                    int nLotId = ((SaleDet)bindingSourceDet.Current).LotId.ToInt32();
                                    int nGradeId = ((SaleDet)bindingSourceDet.Current).GradeId.ToInt32();
                                    int nTransportId = cboTransportId.SelectedValue.ToInt32();
                                    string strLrNo = txtLrNo.Text.Tostring().Trim();
                                    DateTime dtLrDt = txtLrDt.Text.ToDateTime();
                                    double nPcs = ((SaleDet)bindingSourceDet.Current).Pcs.ToDouble();
                                    double nCut = ((SaleDet)bindingSourceDet.Current).Cut.ToDouble();
                                    double nQty = ((SaleDet)bindingSourceDet.Current).Qty.ToDouble();
                                    double nWeight = ((SaleDet)bindingSourceDet.Current).Weight.ToDouble();
                                    double nFold = ((SaleDet)bindingSourceDet.Current).Fold.ToDouble();
                                    double nRate = ((SaleDet)bindingSourceDet.Current).Rate.ToDouble();
                                    string strRateApp = ((SaleDet)bindingSourceDet.Current).RateApp.Tostring().Trim();
                                    double nAmt = ((SaleDet)bindingSourceDet.Current).Amt.ToDouble();
                                    double nSGstPer = 0;
                                    double nSGstAmt = 0;
                                    double nCGstPer = 0;
                                    double nCGstAmt = 0;
                                    double nIGstPer = 0;
                                    double nIGstAmt = 0;
                                    string strTaxState = "";
                                    string strTaxRange = "";
                                    using (DataTable dt = new DataTable())
                                    {
                                        string strSGst = "Select isnull(StateMst.StateName,'') StateName,isnull(AccMst.Range,'') Range from " + GlobalVars.gCurDatabase + ".dbo.AccMst left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId where isnull(AccMst.AccId,0) = " + nAcId.ToString();
                                        BaseClass.FillTable(dt, strSGst);
                                        if (dt.Rows.Count > 0)
                                        {
                                            strTaxState = dt.Rows[0]["StateName"].Tostring().Trim().ToUpper();
                                            strTaxRange = dt.Rows[0]["Range"].Tostring().Trim();
                                        }
                                    }
                                    using (DataTable dt = new DataTable())
                                    {
                                        string strSGst = "Select isnull(GstMst.SGstPer,0) SGstPer,isnull(GstMst.CGstPer,0) CGstPer,isnull(GstMst.IGstPer,0) IGstPer From " + GlobalVars.gCurDatabase + ".dbo.ItemMst left join " + GlobalVars.gCurDatabase + ".dbo.GstMst on GstMst.GstId = ItemMst.GstId Where isnull(ItemId,0) = " + nItemId.ToString();
                                        BaseClass.FillTable(dt, strSGst);
                                        if (dt.Rows.Count > 0)
                                        {
                                            // A supplier whose range is not "SEZ" and whose state
                                            // matches the company state gets the item's S-GST and
                                            // C-GST rates. Any other supplier gets the I-GST rate.
                                            // If the item query returns no row, all rates stay 0.
                                            if (strTaxRange != "SEZ" && strTaxState == GlobalVars.gcCompState.Tostring().Trim().ToUpper())
                                            {
                                                nSGstPer = dt.Rows[0]["SGstPer"].ToDouble();
                                                nCGstPer = dt.Rows[0]["CGstPer"].ToDouble();
                                            }
                                            else
                                            {
                                                nIGstPer = dt.Rows[0]["IGstPer"].ToDouble();
                                            }
                                        }
                                    }
                                    if (nAmt > 0 && nSGstPer > 0)
                                    {
                                        // Tax amounts are rounded to two places. For example, Amt
                                        // 1234.50 at 2.5% gives 30.8625, which is stored as 30.86.
                                        nSGstAmt = Math.Round(nAmt * nSGstPer / 100, 2);
                                    }
                                    if (nAmt > 0 && nCGstPer > 0)
                                    {
                                        nCGstAmt = Math.Round(nAmt * nCGstPer / 100, 2);
                                    }
                                    if (nAmt > 0 && nIGstPer > 0)
                                    {
                                        nIGstAmt = Math.Round(nAmt * nIGstPer / 100, 2);
                                    }
                                    // GAmt is copied from the sale row as it is, not recomputed
                                    // from the purchase taxes above.
                                    double nGAmt = ((SaleDet)bindingSourceDet.Current).GAmt.ToDouble();
                                    int nPurcId = 0;
                                    int nSrNo = 0;
                                    int nPurcSrNo = 0;
                                    using (DataTable dt = new DataTable())
                                    {
                                        // Rows with the same supplier invoice number and supplier
                                        // account attach to one header. That header may come from
                                        // an earlier save or from an earlier row of this loop.
                                        string str = "Select isnull(SerialNo,0) SerialNo, isnull(PurcId,0) PurcId from " + GlobalVars.gCurDatabase + ".dbo.PurcMst Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(InvNo,'') = " + BaseClass.v2c(strInvNo, "C") + " And isnull(AccId,0) = " + nAcId.ToString();
                                        BaseClass.FillTable(dt, str);
                                        if (dt.Rows.Count > 0)
                                        {
                                            nPurcId = dt.Rows[0]["PurcId"].ToInt32();
                                            nPurcSrNo = dt.Rows[0]["SerialNo"].ToInt32();
                                        }
                                    }
                                    if (nPurcId == 0)
                                    {
                                        string SerialWhere = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                                        // A new header takes its serial from GetMaxNumber over
                                        // PURC/FPRC headers. If the sale row already carries a
                                        // PurSerialNo above 0, that number is used instead, so a
                                        // rebuilt purchase keeps its serial.
                                        nPurcSrNo = BaseClass.GetMaxNumber("PurcMst", "SerialNo", SerialWhere);
                                        if (nPsrno > 0)
                                        {
                                            nPurcSrNo = nPsrno;
                                        }
                                        // The header is dated with the sale's invoice date and
                                        // booked to the adhat purchase account. Its PurcId is then
                                        // obtained by reading it back by the same key.
                                        BaseClass.ExecuteSQL("Insert into " + GlobalVars.gCurDatabase + ".dbo.PurcMst( Entry,Code,InvDt,SerialNo,SerialDt,InvNo,AccId,BookId,TransportId,LrNo,LrDt)Values(" + BaseClass.v2c(Entry, "C") + "," + BaseClass.v2c(Code, "C") + "," + BaseClass.v2c(txtInvDt.Text.Tostring(), "D") + "," + nPurcSrNo.ToString() + "," + BaseClass.v2c(txtInvDt.Text.Tostring(), "D") + "," + BaseClass.v2c(strInvNo, "C") + "," + nAcId.ToString() + "," + nAdhatAcId.ToString() + "," + BaseClass.v2c(nTransportId.Tostring(), "N") + "," + BaseClass.v2c(strLrNo, "C") + "," + BaseClass.v2c(dtLrDt.Tostring(), "D") + ")");
                                        using (DataTable dt = new DataTable())
                                        {
                                            string str = "Select isnull(SerialNo,0) SerialNo, isnull(PurcId,0) PurcId from " + GlobalVars.gCurDatabase + ".dbo.PurcMst Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " And isnull(InvNo,'') = " + BaseClass.v2c(strInvNo, "C") + " And isnull(AccId,0) = " + nAcId.ToString();
                                            BaseClass.FillTable(dt, str);
                                            if (dt.Rows.Count > 0)
                                            {
                                                nPurcId = dt.Rows[0]["PurcId"].ToInt32();
                                                strSrNoList = strSrNoList + "InvNo : " + strInvNo + " SerialNo : " + dt.Rows[0]["SerialNo"].Tostring().Trim() + "\n";
                                            }
                                        }
                                    }
                                    if (nPurcId > 0)
                                    {
                                        using (DataTable dt = new DataTable())
                                        {
                                            // The next line number is one past the header's
                                            // highest SrNo. A header with no lines yields 0
                                            // through isnull, so its first line is 1.
                                            string str = "Select isnull(Max(SrNo),0) SrNo from " + GlobalVars.gCurDatabase + ".dbo.PurcDet Where PurcId = " + nPurcId.ToString();
                                            BaseClass.FillTable(dt, str);
                                            if (dt.Rows.Count > 0)
                                            {
                                                nSrNo = dt.Rows[0]["SrNo"].ToInt32() + 1;
                                            }
                                            else
                                            {
                                                nSrNo = 1;
                                            }
                                        }
                                    }
                                    if (nPurcId > 0)
                                    {
                                        // The detail's AccId column receives the sale party
                                        // selected in cboAccId, while the header's AccId is the
                                        // row's supplier.
                                        int nBookId = cboAccId.SelectedValue.ToInt32();
                                        BaseClass.ExecuteSQL("Insert into " + GlobalVars.gCurDatabase + ".dbo.PurcDet( SrNo,PurcId,SaleDetId,AccId,MillId,DesignId,ItemId,ScreenId,LotId,GradeId,Pcs,Cut,Qty,Weight,Fold,Rate,RateApp,Amt, SGstPer,SGstAmt,CGstPer,CGstAmt,IGstPer,IGstAmt,GAmt) Values(" + nSrNo.ToString() + "," + BaseClass.v2c(nPurcId.Tostring(), "N") + "," + BaseClass.v2c(nSaleDetId.Tostring(), "N") + "," + BaseClass.v2c(nBookId.Tostring(), "N") + "," + BaseClass.v2c(nMillId.Tostring(), "N") + "," + BaseClass.v2c(nDesignId.Tostring(), "N") + "," + BaseClass.v2c(nItemId.Tostring(), "N") + "," + BaseClass.v2c(nScreenId.Tostring(), "N") + "," + BaseClass.v2c(nLotId.Tostring(), "N") + "," + BaseClass.v2c(nGradeId.Tostring(), "N") + "," + nPcs.ToString() + "," + nCut.ToString() + "," + nQty.ToString() + "," + nWeight.ToString() + "," + nFold.ToString() + "," + nRate.ToString() + "," + BaseClass.v2c(strRateApp, "C") + "," + nAmt.ToString() + "," + nSGstPer.ToString() + "," + nSGstAmt.ToString() + "," + nCGstPer.ToString() + "," + nCGstAmt.ToString() + "," + nIGstPer.ToString() + "," + nIGstAmt.ToString() + "," + nGAmt.ToString() + ")");
                                        using (DataTable dt = new DataTable())
                                        {
                                            // After the insert, the new PurcDetId, an Adhat flag
                                            // of "Y" and the purchase serial are written back to
                                            // the sale row. On the next save, the Adhat test above
                                            // then picks this row for rebuilding.
                                            string str = "Select isnull(PurcDetId,0) PurcDetId from " + GlobalVars.gCurDatabase + ".dbo.PurcDet Where isnull(SaleDetId,0) = " + nSaleDetId.ToString();
                                            BaseClass.FillTable(dt, str);
                                            if (dt.Rows.Count > 0)
                                            {
                                                int nPurc = dt.Rows[0]["PurcDetId"].ToInt32();
                                                BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.SaleDet set PurcDetId = " + nPurc.ToString() + ",Adhat = 'Y', PurSerialNo = " + nPurcSrNo.ToString() + " Where isnull(SaleDetId,0) = " + nSaleDetId.ToString());
                                            }
                                        }
                                        using (DataTable dt = new DataTable())
                                        {
                                            // After each insert, the header totals are recomputed
                                            // from all its lines: TAmt is the sum of Amt, and
                                            // TGAmt and NetAmt are the sum of GAmt. The purchase
                                            // journal is then removed and rebuilt, so a header
                                            // shared by several rows ends with postings for its
                                            // final total.
                                            string str = "Select isnull(sum(Amt),0) Amt,isnull(sum(GAmt),0) GAmt From " + GlobalVars.gCurDatabase + ".dbo.PurcDet Where isnull(PurcId,0) = " + nPurcId.ToString();
                                            BaseClass.FillTable(dt, str);
                                            if (dt.Rows.Count > 0)
                                            {
                                                double nNetAmt = dt.Rows[0]["Amt"].ToDouble();
                                                double nFNetAmt = dt.Rows[0]["GAmt"].ToDouble();
                                                BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.PurcMst set TAmt = " + nNetAmt.ToString() + ",TGAmt = " + nFNetAmt.ToString() + ",NetAmt = " + nFNetAmt.ToString() + " where isnull(PurcId,0) = " + nPurcId.ToString());
                                                BaseClass.DeleFromJournal(nPurcId, Entry);
                                                double nRemainAmt = nFNetAmt;
                                                foreach (DataGridViewRow row in grdAdLs.Rows)
                                                {
                                                    // Each adjustment row's ColAmount Tag holds a header
                                                    // column name, and its last three characters are
                                                    // replaced to name the sibling columns. For example,
                                                    // a Tag of "AdLsFld1Amt" yields "AdLsFld1Perc",
                                                    // "AdLsFld1Caption", "AdLsFld1Sign" and
                                                    // "AdLsFld1AcId". The Tag needs at least three
                                                    // characters.
                                                    string strColName = row.Cells["ColAmount"].Tag.Tostring().Trim();
                                                    string strcaptionperc2 = strColName.Substring(0, strColName.Length - 3) + "Perc";
                                                    string strcaption2 = strColName.Substring(0, strColName.Length - 3) + "Caption";
                                                    string strsign2 = strColName.Substring(0, strColName.Length - 3) + "Sign";
                                                    string strAcId2 = strColName.Substring(0, strColName.Length - 3) + "AcId";
                                                    double nPerc = row.Cells["ColPerc"].Value.ToDouble();
                                                    double nAmt2 = 0;
                                                    // Purchase charges are the row's percentage of the
                                                    // purchase total, rounded to whole units; for
                                                    // example, 2% of 10,000 is 200. The sale's own
                                                    // charge amounts are not reused.
                                                    if (nFNetAmt > 0 && nPerc > 0)
                                                    {
                                                        nAmt2 = Math.Round(nFNetAmt * nPerc / 100, 0);
                                                    }
                                                    int nAcId22 = row.Cells["ColAccId"].Value.ToInt32();
                                                    string strsign22 = row.Cells["ColSign"].Value.Tostring().Trim();
                                                    string strcaption22 = row.Cells["ColCaption"].Value.Tostring().Trim();
                                                    if (nAmt2 > 0)
                                                    {
                                                        BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.PurcMst Set " + strcaptionperc2 + " = " + nPerc.ToString() + " , " + strColName + " = " + nAmt2.ToString() + "," + strcaption2 + " = " + BaseClass.v2c(strcaption22, "C") + "," + strsign2 + " = " + BaseClass.v2c(strsign22, "C") + "," + strAcId2 + " = " + BaseClass.v2c(nAcId22.Tostring(), "C") + " where PurcId = " + nPurcId.ToString());
                                                    }
                                                    if (nAcId22 > 0 && nAmt2 > 0)
                                                    {
                                                        // A "+" charge posts the adhat account first and the
                                                        // charge account second, and raises the remaining
                                                        // amount. Any other sign posts the reverse and
                                                        // lowers it. For example, a total of 10,000 with a
                                                        // "+" 200 and a "-" 100 leaves 10,100.
                                                        if (strsign22 == "+")
                                                        {
                                                            BaseClass.AddToJournal(nPurcId, 0, Entry, Code, nPurcSrNo, "", txtInvDt.Text.ToDateTime(), nAdhatAcId, nAcId22, nAmt2, "", "", "Transaction.frmSaleMst");
                                                            nRemainAmt = nRemainAmt + nAmt2;
                                                        }
                                                        else
                                                        {
                                                            BaseClass.AddToJournal(nPurcId, 0, Entry, Code, nPurcSrNo.ToInt32(), "", txtInvDt.Text.ToDateTime(), nAcId22, nAdhatAcId, nAmt2, "", "", "Transaction.frmSaleMst");
                                                            nRemainAmt = nRemainAmt - nAmt2;
                                                        }
                                                    }
                                                }
                                                // A positive remainder is posted from the adhat
                                                // account to the supplier, with the sale invoice
                                                // number in the remark, and is also raised as a
                                                // payment adjustment bill. A remainder of 0 or less
                                                // writes neither.
                                                if (nRemainAmt > 0)
                                                {
                                                    string narr1 = "B.No:" + strInvNo;
                                                    BaseClass.AddToJournal(nPurcId, 0, Entry, Code, nPurcSrNo, "", txtInvDt.Text.ToDateTime(), nAdhatAcId, nAcId, nRemainAmt, "Sale Bill : " + txtInvNo.Text.Tostring().Trim(), strInvNo, "Transaction.frmSaleMst", narr1);
                                                    //-----------------Add to Adjustment Bill Manage-------------------
                                                    BaseClass.AddToAdjBillMst(nPurcId, Entry, Code, "PMNT", nPurcSrNo, "", txtInvDt.Text.ToDateTime(), nAdhatAcId, nAcId, nRemainAmt, "Sale Bill : " + txtInvNo.Text.Tostring().Trim(), "", cboTaxType.Text.Trim().ToUpper(), strInvNo, "Transaction.frmSaleMst", "", 0, 0, 0, 0, 0, 0, 0, ((SaleMst)bindingSource.Current).TGAmt.ToDouble(), 0, 0, 0, 0);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    if (strSrNoList != "")
                    {
                        // Only newly created headers are listed; headers that were reused are not.
                        MessageBox.Show(strSrNoList, "Alert Message!");
                    }
                }
            }
            //----------------Extra Details----------------------
            if (lLastGridData)
            {
                // With lLastGridData set, the bill opening balance is derived from the party's
                // CurBal in the combo row: CurBal minus (FinalAmt less adjustment fields 1 and 3
                // to 9). For example, CurBal 5000, FinalAmt 1200 and adjustments of 200 give 4000,
                // shown as "4000 Dr".
                DataRowView drL1 = (DataRowView)cboAccId.SelectedItem;
                if (drL1 != null)
                {
                    double nAdLsAmt = ((SaleMst)bindingSource.Current).AdLsFld1Amt.ToDouble() + ((SaleMst)bindingSource.Current).AdLsFld3Amt.ToDouble() + ((SaleMst)bindingSource.Current).AdLsFld4Amt.ToDouble() + ((SaleMst)bindingSource.Current).AdLsFld5Amt.ToDouble() + ((SaleMst)bindingSource.Current).AdLsFld6Amt.ToDouble() + ((SaleMst)bindingSource.Current).AdLsFld7Amt.ToDouble() + ((SaleMst)bindingSource.Current).AdLsFld8Amt.ToDouble() + ((SaleMst)bindingSource.Current).AdLsFld9Amt.ToDouble();
                    double nTmpBal = drL1["CurBal"].ToDouble() - (((SaleMst)bindingSource.Current).FinalAmt.ToDouble() - nAdLsAmt);
                    lblBillOpBal.Text = nTmpBal.ToString() + " Dr";
                    // In Add mode the value is set on the bound object. In Edit mode it is written
                    // directly to the stored sale row.
                    if (nAddEditMode == (int)AddEditMode.Add)
                    {
                        ((SaleMst)bindingSource.Current).BillOpBal = nTmpBal.ToDouble();
                    }
                    else
                    {
                        BaseClass.ExecuteSQL(" Update " + GlobalVars.gCurDatabase + ".dbo.SaleMst  set BillOpBal = " + nTmpBal.ToString() + " where isnull(SaleMst.SaleId,0) = " + ((SaleMst)bindingSource.Current).SaleId.ToInt32());
                    }
                }
                // These deletes clear empty detail rows of this sale only. Which fields must all
                // be zero depends on the grid mode.
                BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleDet  where isnull(Qty,0) = 0 And isnull(SaleId,0) = " + ((SaleMst)bindingSource.Current).SaleId.ToInt32());
            }
            else if (lRepeatGridRowValue)
            {
                // In this mode a row is deleted only when Pcs, Qty, Weight and Amt are all zero or
                // null. Rate is not checked.
                BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleDet  where isnull(Pcs,0) = 0 And isnull(Qty,0) = 0 And isnull(Weight,0) = 0 And isnull(Amt,0) = 0 And isnull(SaleId,0) = " + ((SaleMst)bindingSource.Current).SaleId.ToInt32());
            }
            else
            {
                // The default mode also requires Rate to be zero or null before a row is deleted.
                BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleDet  where  isnull(Pcs,0) = 0 And isnull(Rate,0) = 0 And isnull(Qty,0) = 0 And isnull(Weight,0) = 0 And isnull(Amt,0) = 0 And isnull(SaleId,0) = " + ((SaleMst)bindingSource.Current).SaleId.ToInt32());
            }
            // A null e skips the print prompt. Otherwise lPrintAlert must be set and the user must
            // answer Yes.
            if (e != null && lPrintAlert && MessageBox.Show(this, "Print this transaction ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
				CallPrint(sender);
            }
            // The message text comes from GetSMSMsg for the current mode and the add or modify
            // templates. An empty result turns off every SMS and WhatsApp step below.
            string Msg = BaseClass.GetSMSMsg(nAddEditMode, this, SmsMsgAddNew, SmsMsgModify);
            if(lWhatsAppAlert == true && Msg == "")
            {
                MessageBox.Show("Message Text not Found. Please add in Ctrl + F5.");
            }
            if (lWhatsAppAlert == true && Msg != "")
            {
                // The company-name suffix is appended only when WhatsApp alerts are on, and the
                // customer and agent SMS sent below then carry it as well.
                Msg = Msg + "From-" + GlobalVars.gcCompName;
            }
            DataRowView drAcName = (DataRowView)cboAccId.SelectedItem;
            DataRowView drBookId1 = (DataRowView)cboBookId.SelectedItem;
            // A customer SMS needs a selected party whose IsDnd is not "Y", lSMSAlert set, and a
            // Yes answer.
            if (drAcName != null && Msg.Trim() != "" && drAcName["IsDnd"].Tostring().Trim() != "Y")
            {
                string MobNo = drAcName["MobNo"].Tostring().Trim();
                if (lSMSAlert == true)
                {
                    if (MessageBox.Show(this, "Send SMS ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Entry and Code here are the form's own values, because the PURC/FPRC
                        // locals are out of scope.
                        await OnlineFunc.SendSMS(Msg, MobNo, "", cboAccId.SelectedValue.ToInt32(), Entry, Code, ((SaleMst)bindingSource.Current).SaleId.ToInt32(), nAddEditMode == (int)AddEditMode.Add ? "Add" : "Edit", nAddEditMode == (int)AddEditMode.Add ? SmsTemplateAdd : SmsTemplateModify, "");
                    }
                }
            }
            if(drAcName != null && Msg.Trim() != "")
            {
                // When reached, a WhatsApp license of "N" returns from the whole handler. Agent
                // messages, the LastEntryDt update, the rate refresh, the PurcDet relinking and
                // FillViewTable are then all skipped for that save.
                if(GlobalVars.IsWhatsAppLicense == "N")
                {
                    return;
                }
                string MobNo = drAcName["MobNo"].Tostring().Trim();
                if (lWhatsAppAlert == true && MobNo == "")
                {
                    MessageBox.Show("Customer Mobile Number not found. ");
                }
                if (lWhatsAppAlert == true)
                {
                    if (MobNo != "")
                    {
                        if (MessageBox.Show(this, "Send WhatsApp Message ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // A 10-digit mobile number gets the 91 prefix, giving 12 digits.
                            // Numbers of any other length are sent as stored.
                            if (MobNo.Length == 10)
                            {
                                MobNo = "91" + MobNo;
                            }
                            TaxPro.SendWaMsgOnly(MobNo, Msg);
                        }
                    }
                }
            }
            DataRowView drAg = (DataRowView)cboAgentId.SelectedItem;
            string AgentMobNo = "";
            string isAgentIsDnd = "";
            // Agent messages need a selected agent and a non-empty message. The agent's IsDnd is
            // upper-cased before the comparison, unlike the customer's.
            if (drAg != null && Msg.Trim() != "")
            {
                AgentMobNo = drAg["MobNo"].Tostring().Trim();
                isAgentIsDnd = drAg["IsDnd"].Tostring().Trim().ToUpper();
                if (lSMSAlertAgent == true && AgentMobNo != "" && isAgentIsDnd != "Y")
                {
                    if (MessageBox.Show(this, "Send SMS To Agent ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        await OnlineFunc.SendSMS(Msg, AgentMobNo, "", cboAgentId.SelectedValue.ToInt32(), Entry, Code, ((SaleMst)bindingSource.Current).SaleId.ToInt32(), nAddEditMode == (int)AddEditMode.Add ? "Add" : "Edit", nAddEditMode == (int)AddEditMode.Add ? SmsTemplateAdd : SmsTemplateModify, "");
                    }
                }
                // This is the same early return: with a license of "N", none of the steps after
                // this block run.
                if (GlobalVars.IsWhatsAppLicense == "N")
                {
                    return;
                }
                if (lWhatsAppAlert == true)
                {
                    if (AgentMobNo == "")
                    {
                        MessageBox.Show("Agent Mobile Number not found. ");
                    }
                    if (AgentMobNo != "")
                    {
                        // The agent WhatsApp prompt defaults to No (Button2), while the customer
                        // prompts default to Yes.
                        if (MessageBox.Show(this, "Send WhatsApp Message To Agent ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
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
            using (DataTable dt1 = new DataTable())
            {
                int nAcId = cboAccId.SelectedValue.ToInt32();
                // LastEntryDt is read from and written to AccMst in gComDatabase rather than
                // gCurDatabase. It is only moved forward, to a later invoice date, and never back.
                string str = "Select LastEntryDt from " + GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccId,0) = " + nAcId.ToString();
                BaseClass.FillTable(dt1, str);
                if (dt1.Rows.Count > 0)
                {
                    if (dt1.Rows[0]["LastEntryDt"].ToDateTime() < txtInvDt.Text.ToDateTime())
                    {
                        BaseClass.ExecuteSQL("Update " + GlobalVars.gComDatabase + ".dbo.AccMst set LastEntryDt = " + BaseClass.v2c(txtInvDt.Text.Tostring(), "D") + " Where isnull(AccId,0) = " + nAcId.ToString());
                    }
                }
            }

            // FillRateApp and UpdateRateAppOnField run on the grid's rate columns and the SaleDet
            // table after the empty-row deletes above.
            BaseClass.FillRateApp(ColRateApp, colPcs, ColCut, ColQty, ColWeight);
            BaseClass.UpdateRateAppOnField(ColRateApp, grdPurc, "SaleDet", "SaleDetId");
            // When the PurcDetId column is visible, each stored sale row that points at a purchase
            // detail writes its SaleDetId onto that detail, so the link is set in both tables.
            if (ColPurcDetId.Visible == true && bindingSource.Current != null)
            {
                using (DataTable dt = new DataTable())
                {
                    string str = "Select isnull(SaleDetId,0) SaleDetId,isnull(PurcDetId,0) PurcDetId from " + GlobalVars.gCurDatabase + ".dbo.SaleDet where isnull(SaleId,0) = " + ((SaleMst)bindingSource.Current).SaleId.ToInt32();
                    BaseClass.FillTable(dt, str);
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            int nSaleDetId = dr["SaleDetId"].ToInt32();
                            int nPurcDetId = dr["PurcDetId"].ToInt32();
                            if (nPurcDetId > 0)
                            {
                                BaseClass.ExecuteSQL(" Update " + GlobalVars.gCurDatabase + ".dbo.PurcDet set SaleDetId = " + nSaleDetId.ToString() + " where isnull(PurcDetId,0) = " + nPurcDetId.ToString());
                            }
                        }
                    }
                }
            }
            // FillViewTable runs last, after every database write of the save.
            FillViewTable();
        }
    }
}
