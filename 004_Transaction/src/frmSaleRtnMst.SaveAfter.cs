using System;
using System.ComponentModel;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.SaleRtnMst;

namespace Transaction
{
    public partial class frmSaleRtnMst : frmNavigation
    {
        /// <summary>
        /// Runs after the return is saved (the designer wires it; no piece held it). Written after frmAgncSaleRtnMst's and
        /// frmSaleMst's save: stamps the user, stores the return, brings the returned amount of the adjusted sale bills up
        /// to date (as DeleteAfter does), reposts the journal the other way round to a sale, offers printing, reloads the list.
        /// </summary>
        private void frmPurcMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if (SaleRtnmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                SaleRtnmst.CrtBy = GlobalVars.gnUserID;
                SaleRtnmst.CrtDate = DateTime.Now;
            }
            else if (SaleRtnmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                SaleRtnmst.MdfBy = GlobalVars.gnUserID;
                SaleRtnmst.MdfDate = DateTime.Now;
            }
            if (SaleRtnmst.SaleRtnId != 0)
            {
                SaleRtnmstService.Edit(SaleRtnmst);
            }
            else
            {
                SaleRtnmstService.Create(SaleRtnmst);
                nSearchId = SaleRtnmst.SaleRtnId;
            }

            // ReturnAmt of each adjusted sale bill is the sum of all adjustments left against it.
            foreach (SaleRtnAdjDet detail in SaleRtnmst.SaleRtnAdjDet)
            {
                if (detail.Sale != null)
                {
                    int nSaleId = detail.Sale.SaleId;
                    BaseClass.ExecuteSQL(" Update " + GlobalVars.gCurDatabase + ".dbo.SaleMst set ReturnAmt = " +
                        "( select isnull(sum(AdjAmt),0) from " + GlobalVars.gCurDatabase + ".dbo.SaleRtnAdjDet where isnull(SaleRtnAdjDet.SaleId,0) = " + nSaleId + " ) " +
                        " where isnull(SaleMst.SaleId,0) = " + nSaleId + "");
                }
            }

            SaleRtnMst oRtn = (SaleRtnMst)bindingSource.Current;
            BaseClass.DeleFromJournal(oRtn.SaleRtnId, Entry);
            if (oRtn.NetAmt.ToDouble() > 0)
            {
                int nAccId = oRtn.AccId.ToInt32();
                int nBookId = oRtn.BookId.ToInt32();
                int nCostProId = cboCostProId.SelectedValue.ToInt32();
                string cNarr = "S.No:" + oRtn.SerialNo.ToInt32().Tostring() + oRtn.SerialChr.Tostring().Trim();
                if (oRtn.CashCredit.Tostring().Trim().ToUpper() == "CASH")
                {
                    nAccId = BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND", "");
                    cNarr = cNarr + "-" + cboAccId.Text.Tostring().Trim();
                }
                // A return reverses the sale: the book is debited and the party (or cash) credited.
                PostRtnJournal(oRtn, nBookId, nAccId, oRtn.FinalAmt.ToDouble(), txtRemarks.Text.Trim(), cNarr, nCostProId);
                if (lVatAcEffect == true)
                {
                    // Tax taken back: the tax account is debited and the book credited.
                    PostRtnJournal(oRtn, BaseClass.AddNewAccount("VAT A/C", "EXPENSE", "P & L EXPENSE", ""), nBookId, oRtn.TVatAmt.ToDouble(), "", "", nCostProId);
                    PostRtnJournal(oRtn, BaseClass.AddNewAccount("ADDITIONAL VAT A/C", "EXPENSE", "P & L EXPENSE", ""), nBookId, oRtn.TCessAmt.ToDouble(), "", "", nCostProId);
                    PostRtnJournal(oRtn, BaseClass.AddNewAccount("S-GST A/C", "EXPENSE", "P & L EXPENSE", ""), nBookId, RtnGst(oRtn.TSGstAmt.ToDouble()), "", "", nCostProId);
                    PostRtnJournal(oRtn, BaseClass.AddNewAccount("C-GST A/C", "EXPENSE", "P & L EXPENSE", ""), nBookId, RtnGst(oRtn.TCGstAmt.ToDouble()), "", "", nCostProId);
                    PostRtnJournal(oRtn, BaseClass.AddNewAccount("I-GST A/C", "EXPENSE", "P & L EXPENSE", ""), nBookId, RtnGst(oRtn.TIGstAmt.ToDouble()), "", "", nCostProId);
                }
                if (oRtn.TCSAmt.ToDouble() > 0)
                {
                    PostRtnJournal(oRtn, BaseClass.AddNewAccount("TCS PAYABLE A/C", "LIABILITIES", "SUNDRY CREDITORS FOR OTHERS", ""), nBookId, oRtn.TCSAmt.ToDouble(), "", "", nCostProId);
                }
                if (lNetAmtRndOff)
                {
                    int nRndAccId = BaseClass.AddNewAccount("ROUND OFF A/C", "EXPENSE", "P & L EXPENSE", "");
                    double nRndOff = Math.Round(oRtn.FinalAmt.ToDouble() - (oRtn.NetAmt.ToDouble() + oRtn.TCSAmt.ToDouble()), 2);
                    BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.SaleRtnMst set RndOffAmt = " + nRndOff.ToString() + " where isnull(SaleRtnId,0) = " + oRtn.SaleRtnId);
                    if (nRndOff > 0)
                    {
                        PostRtnJournal(oRtn, nRndAccId, nBookId, nRndOff, "", "", nCostProId);
                    }
                    else
                    {
                        PostRtnJournal(oRtn, nBookId, nRndAccId, Math.Abs(nRndOff), "", "", nCostProId);
                    }
                }
            }

            if (lPrintAlert == true && MessageBox.Show(this, "Print this transaction ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                CallPrint(sender);
            }
            FillViewTable();
        }

        /// <summary>One journal line of this return; an account of 0 or an amount of 0 posts nothing.</summary>
        private void PostRtnJournal(SaleRtnMst oRtn, int nDrAcId, int nCrAcId, double nAmount, string cRemarks, string cNarr, int nCostProId)
        {
            if (nDrAcId > 0 && nCrAcId > 0 && nAmount > 0)
            {
                BaseClass.AddToJournal(oRtn.SaleRtnId, 0, Entry, Code, oRtn.SerialNo.ToInt32(), oRtn.SerialChr.Tostring().Trim(), oRtn.SerialDt.ToDateTime(), nDrAcId, nCrAcId, nAmount, cRemarks, "", "Transaction.frmSaleRtnMst", cNarr, "", default(DateTime), 0, 0, nCostProId);
            }
        }

        /// <summary>A GST part rounded to whole units when lVatRoundOff is set, as the sale posts it.</summary>
        private double RtnGst(double nAmt)
        {
            return lVatRoundOff == true ? Math.Round(nAmt, 0) : nAmt;
        }
    }
}
