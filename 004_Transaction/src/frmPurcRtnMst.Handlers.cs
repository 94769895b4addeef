/*
 * Handles supplier selection, return-line deletion, the delete guard and the work done after a
 * purchase return is saved. After a save, the return is stored through PurcRtnmstService. Each
 * adjusted purchase then gets its ReturnAmt recomputed by SQL, the return's journal is cleared and
 * reposted line by line through PostRtnJournal, and the list is reloaded. The handlers share
 * bindingSource.Current as the return being edited, together with nAddEditMode. They also share
 * the Checked state of the Save and Cancel buttons, which stops handlers from acting while the
 * form is saving or cancelling.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.PurcRtnMst;

namespace Transaction
{
    /// <summary>
    /// Handlers the designer wires and no piece held, written after frmPurcMst's and frmSaleRtnMst's own.
    /// </summary>
    public partial class frmPurcRtnMst : Liabrary.frmNavigation
    {
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returning while Save or Cancel is checked keeps rebinding during those steps from
            // clearing the address fields or overwriting the agent.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            // Both boxes are cleared first, so a null selection or no current return leaves them
            // blank rather than showing the previous party.
            TextAddress.Text = "";
            TextCurBal.Text = "";
            DataRowView drv = (DataRowView)cboAccId.SelectedItem;
            if (drv != null && bindingSource.Current != null)
            {
                // The address parts are joined with no separator. The balance is shown with two
                // decimals followed by the Cr/Dr text, so 1500 and "Dr" give "1500.00 Dr".
                TextAddress.Text = drv["CityName"].Tostring() + drv["BlockNo"].Tostring() + drv["Street"].Tostring() + drv["LandMark"].Tostring();
                TextCurBal.Text = drv["CurBal"].ToDouble().ToString("0.00") + " " + drv["CurCrDr"].Tostring().Trim();

                // The party's agent is taken only while the return has none.
                if (((PurcRtnMst)bindingSource.Current).AgentId.ToInt32() == 0 && drv["AgentId"].ToInt32() > 0)
                {
                    ((PurcRtnMst)bindingSource.Current).AgentId = drv["AgentId"].ToInt32();
                }
            }
        }

        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            // The grid's placeholder new row has no bound item, so Cancel stays false and the grid
            // handles that row itself.
            if (e.Row.DataBoundItem == null)
            {
                return;
            }

            // The row is removed through the service and the binding source, not by the grid.
            e.Cancel = true;
            PurcRtnmstService.DeletePurcRtnDet((PurcRtnDet)e.Row.DataBoundItem);
            bindingSourceDet.Remove(e.Row.DataBoundItem);
            // Refresh redraws the grid after the manual removal. Values and footer totals are
            // recomputed only while rows remain, and that count can include the placeholder new
            // row.
            bindingSourceDet.CurrencyManager.Refresh();
            if (grdPurc.Rows.Count > 0)
            {
                UpdateValues();
                CallFooterTotal();
            }
        }

        /// <summary>A return that bank/cash entries were adjusted against is not deleted (as frmPurcMst cancels, without a message).</summary>
        private void frmPurcMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null && BaseClass.FindRelatedData(((PurcRtnMst)bindingSource.Current).PurcRtnId, "PURCRTNMST", Entry, Code))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs after the return is saved: stamps the user, stores the return, brings the returned amount of the adjusted
        /// purchase bills up to date (as DeleteAfter does), reposts the journal the other way round to a purchase, offers
        /// printing and reloads the list.
        /// </summary>
        private void frmPurcMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            // Creator fields are stamped only in Add mode and modifier fields only in Edit mode,
            // so a save in any other mode leaves both untouched.
            if (PurcRtnmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                PurcRtnmst.CrtBy = GlobalVars.gnUserID;
                PurcRtnmst.CrtDate = DateTime.Now;
            }
            else if (PurcRtnmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                PurcRtnmst.MdfBy = GlobalVars.gnUserID;
                PurcRtnmst.MdfDate = DateTime.Now;
            }
            // A PurcRtnId of 0 means the return has not been stored yet, so Create is used, and
            // the PurcRtnId read after it is kept in nSearchId.
            if (PurcRtnmst.PurcRtnId != 0)
            {
                PurcRtnmstService.Edit(PurcRtnmst);
            }
            else
            {
                PurcRtnmstService.Create(PurcRtnmst);
                nSearchId = PurcRtnmst.PurcRtnId;
            }

            // ReturnAmt is recomputed as the sum of AdjAmt over every PurcRtnAdjDet row for that
            // purchase, not only this return's, so saving again never adds twice. For example, 40
            // from this return and 60 from another give 100.
            foreach (PurcRtnAdjDet detail in PurcRtnmst.PurcRtnAdjDet)
            {
                if (detail.Purc != null)
                {
                    int nId = detail.Purc.PurcId;
                    BaseClass.ExecuteSQL(" Update " + GlobalVars.gCurDatabase + ".dbo.PurcMst set ReturnAmt = ( select isnull(sum(AdjAmt),0) from " + GlobalVars.gCurDatabase + ".dbo.PurcRtnAdjDet where isnull(PurcRtnAdjDet.PurcId,0) = " + nId + " )  where isnull(PurcMst.PurcId,0) = " + nId + "");
                }
            }

            PurcRtnMst oRtn = (PurcRtnMst)bindingSource.Current;
            // Removing this return's journal lines before posting lets a re-saved return replace
            // its lines instead of duplicating them. Nothing is reposted when NetAmt is not above
            // zero.
            BaseClass.DeleFromJournal(oRtn.PurcRtnId, Entry);
            if (oRtn.NetAmt.ToDouble() > 0)
            {
                int nAccId = oRtn.AccId.ToInt32();
                int nBookId = oRtn.BookId.ToInt32();
                int nCostProId = cboCostProId.SelectedValue.ToInt32();
                string cNarr = "S.No:" + oRtn.SerialNo.ToInt32().Tostring() + oRtn.SerialChr.Tostring().Trim();
                // For a cash return, the cash account replaces the party as the debit side and the
                // party name is added to the narration. For example, serial 12, SerialChr "A" and
                // party "X" give "S.No:12A-X".
                if (oRtn.CashCredit.Tostring().Trim().ToUpper() == "CASH")
                {
                    nAccId = BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND", "");
                    cNarr = cNarr + "-" + cboAccId.Text.Tostring().Trim();
                }
                // A return reverses the purchase: the party (or cash) is debited and the book credited.
                PostRtnJournal(oRtn, nAccId, nBookId, oRtn.FinalAmt.ToDouble(), txtRemarks.Text.Trim(), cNarr, nCostProId);
                // Tax lines are posted only when lVatAcEffect is set. Only the GST parts pass
                // through RtnGst, while VAT and cess are posted unrounded.
                if (lVatAcEffect == true)
                {
                    // Tax given back: the book is debited and the tax account credited.
                    PostRtnJournal(oRtn, nBookId, BaseClass.AddNewAccount("VAT RECEIVABLE A/C", "EXPENSE", "P & L EXPENSE", ""), oRtn.TVatAmt.ToDouble(), "", "", nCostProId);
                    PostRtnJournal(oRtn, nBookId, BaseClass.AddNewAccount("ADDITIONAL VAT RECEIVATBLE A/C", "EXPENSE", "P & L EXPENSE", ""), oRtn.TCessAmt.ToDouble(), "", "", nCostProId);
                    PostRtnJournal(oRtn, nBookId, BaseClass.AddNewAccount("S-GST A/C", "EXPENSE", "P & L EXPENSE", ""), RtnGst(oRtn.TSGstAmt.ToDouble()), "", "", nCostProId);
                    PostRtnJournal(oRtn, nBookId, BaseClass.AddNewAccount("C-GST A/C", "EXPENSE", "P & L EXPENSE", ""), RtnGst(oRtn.TCGstAmt.ToDouble()), "", "", nCostProId);
                    PostRtnJournal(oRtn, nBookId, BaseClass.AddNewAccount("I-GST A/C", "EXPENSE", "P & L EXPENSE", ""), RtnGst(oRtn.TIGstAmt.ToDouble()), "", "", nCostProId);
                }
                if (oRtn.TDSAmt.ToDouble() > 0)
                {
                    // A TdsName such as "ABC" gives the ledger "TDS PAYABLE A/C(ABC)". The TDS
                    // line debits that account and credits the party.
                    string cTdsLedger = "TDS PAYABLE A/C";
                    if (TdsName != "")
                    {
                        cTdsLedger = cTdsLedger + "(" + TdsName + ")";
                    }
                    PostRtnJournal(oRtn, BaseClass.AddNewAccount(cTdsLedger, "EXPENSE", "P & L EXPENSE", ""), oRtn.AccId.ToInt32(), oRtn.TDSAmt.ToDouble(), "", cNarr, nCostProId);
                }
                if (oRtn.TCSAmt.ToDouble() > 0)
                {
                    PostRtnJournal(oRtn, nBookId, BaseClass.AddNewAccount("TCS RECEIVABLE A/C", "ASSETS", "SUNDRY DEBTORS FOR OTHERS", ""), oRtn.TCSAmt.ToDouble(), "", "", nCostProId);
                }
                if (lNetAmtRndOff)
                {
                    int nRndAccId = BaseClass.AddNewAccount("ROUND OFF A/C", "EXPENSE", "P & L EXPENSE", "");
                    // The round-off is FinalAmt minus NetAmt plus TCS, rounded to 2 places, and it
                    // is also written to RndOffAmt. For example, 1000 - 999.60 gives 0.40, which
                    // debits the book. A result of -0.40 posts 0.40 with the round-off account
                    // debited instead.
                    double nRndOff = Math.Round(oRtn.FinalAmt.ToDouble() - (oRtn.NetAmt.ToDouble() + oRtn.TCSAmt.ToDouble()), 2);
                    BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst set RndOffAmt = " + nRndOff.ToString() + " where isnull(PurcRtnId,0) = " + oRtn.PurcRtnId);
                    if (nRndOff > 0)
                    {
                        PostRtnJournal(oRtn, nBookId, nRndAccId, nRndOff, "", "", nCostProId);
                    }
                    else
                    {
                        PostRtnJournal(oRtn, nRndAccId, nBookId, Math.Abs(nRndOff), "", "", nCostProId);
                    }
                }
            }

            // The list is reloaded whether or not printing is chosen.
            if (lPrintAlert == true && MessageBox.Show(this, "Print this transaction ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                CallPrint(sender);
            }
            FillViewTable();
        }

        /// <summary>One journal line of this return; an account of 0 or an amount of 0 posts nothing.</summary>
        private void PostRtnJournal(PurcRtnMst oRtn, int nDrAcId, int nCrAcId, double nAmount, string cRemarks, string cNarr, int nCostProId)
        {
            // A negative amount also posts nothing. Each line is tagged with this return's id,
            // Entry, Code, serial and date, so DeleFromJournal can find it again.
            if (nDrAcId > 0 && nCrAcId > 0 && nAmount > 0)
            {
                BaseClass.AddToJournal(oRtn.PurcRtnId, 0, Entry, Code, oRtn.SerialNo.ToInt32(), oRtn.SerialChr.Tostring().Trim(), oRtn.SerialDt.ToDateTime(), nDrAcId, nCrAcId, nAmount, cRemarks, "", "Transaction.frmPurcRtnMst", cNarr, "", default(DateTime), 0, 0, nCostProId);
            }
        }

        /// <summary>A GST part rounded to whole units when lVatRoundOff is set, as the purchase posts it.</summary>
        private double RtnGst(double nAmt)
        {
            // Math.Round here rounds halves to even, so 12.5 becomes 12 and 13.5 becomes 14.
            return lVatRoundOff == true ? Math.Round(nAmt, 0) : nAmt;
        }
    }
}
