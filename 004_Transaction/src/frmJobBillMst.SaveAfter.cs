/*
 * Saves a job bill and rewrites its journal postings, and also handles the form's grid, lookup and
 * field-validation events. The save-after handler first stores the current PurcMst through
 * PurcmstService. It then deletes the bill's existing "PURC" journal rows and posts new ones: the
 * main amount, TDS, round-off, a payable bill adjustment, and S/C/I-GST lines. All of these read
 * the record through bindingSource.Current, so that must be the record just saved. Validated
 * handlers recompute totals through UpdateValues unless the Save or Cancel toolbar button is
 * checked, and Validating handlers reject duplicate serial or invoice numbers by cancelling the
 * event. The view handler works out nSearchId from a selection dialog, a parameter combo or a
 * query, then loads the record with FilterPurcMst.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Transaction.Models.PurcMst;
using Transaction.Models.Services;
using System.Linq;

namespace Transaction
{
    public partial class frmJobBillMst : frmNavigation
    {
        /// <summary>
        /// Runs after a save: it stores the record and then rebuilds every journal and
        /// bill-adjustment entry for it from the saved amounts.
        /// </summary>
        private void frmPurcMst_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Totals are recomputed first so the stored record and the amounts posted below agree.
            UpdateValues();
            // Add mode stamps the creator and Edit mode stamps the modifier; any other mode stamps
            // neither.
            if (Purcmst != null && nAddEditMode == (int)AddEditMode.Add) Purcmst.CrtBy = GlobalVars.gnUserID;
            else if (Purcmst != null && nAddEditMode == (int)AddEditMode.Edit) Purcmst.MdfBy = GlobalVars.gnUserID;

            // A nonzero PurcId means the row already exists and is edited in place; zero means it
            // is new and must be created.
            if (Purcmst.PurcId != 0)
                PurcmstService.Edit(Purcmst);
            else
            {
                PurcmstService.Create(Purcmst);
                // Create fills in PurcId, and that value is kept in nSearchId, the same field the
                // view handler sets before it loads a record.
                nSearchId = (Purcmst.PurcId).ToInt32();
            }
            // Clearing this bill's "PURC" journal rows first means a repeated save rewrites the
            // postings instead of adding a second set.
            BaseClass.DeleFromJournal(((PurcMst)bindingSource.Current).PurcId, "PURC");
            // The invoice number doubles as the reference number on every posting below.
            string refno = (((PurcMst)bindingSource.Current).InvNo).Tostring().Trim();
            // Example: SerialNo 15 and InvNo "A-7" give "S.No:15 B.No:A-7"; with a blank InvNo it
            // stays "S.No:15".
            string refDesc = "S.No:" + (((PurcMst)bindingSource.Current).SerialNo).Tostring().Trim();
            // The party account is the default counter ledger; a cash bill replaces it just below.
            int cashLedId = (((PurcMst)bindingSource.Current).AccId).ToInt32();
            if (refno != "") refDesc = refDesc + " B.No:" + refno;

            if ((((PurcMst)bindingSource.Current).CashCredit).Tostring().Trim().ToUpper() == "CASH")
            {
                // For cash bills the cash ledger id is used instead of the party, and the party
                // name from cboAccId is added to the description so it is still traceable, e.g.
                // "S.No:15 B.No:A-7-<party name>".
                cashLedId = BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND", "");
                refDesc = refDesc + "-" + (cboAccId).Text.Tostring().Trim();
            }

            // A zero or negative final amount posts no main entry.
            if ((((PurcMst)bindingSource.Current).FinalAmt).ToDouble() > 0)
            {
                double expAmt = (((PurcMst)bindingSource.Current).FinalAmt).ToDouble();
                // Example with TDS not on net amount and RCM "Y": FinalAmt 1180, SGST 90, CGST 90,
                // IGST 0 gives Math.Round(1180 - 180) = 1000, rounded to a whole number. The GST
                // then posts separately below.
                if ((txtTdsOnNetAmt).Text.ToString().Trim().ToUpper() == "N" && (txtIsRcm).Text.Tostring().Trim().ToUpper() == "Y")
                    expAmt = Math.Round(expAmt - ((((PurcMst)bindingSource.Current).TSGstAmt).ToDouble() + (((PurcMst)bindingSource.Current).TCGstAmt).ToDouble()
                                + (((PurcMst)bindingSource.Current).TIGstAmt).ToDouble()));

                // BookId and cashLedId are passed as the entry's two ledgers; the round-off block
                // swaps this order by sign, so argument position decides which side each ledger
                // takes.
                BaseClass.AddToJournal(((PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, ((PurcMst)bindingSource.Current).SerialNo.ToInt32(),
               "", ((PurcMst)bindingSource.Current).SerialDt.ToDateTime(), ((PurcMst)bindingSource.Current).BookId.ToInt32(), cashLedId,
               expAmt, (txtRemarks).Text.Trim(), refno, "Transaction.frmJobBillMst", refDesc);
            }

            //TDS tax type impact in journal
            if ((((PurcMst)bindingSource.Current).TDSAmt).ToDouble() > 0)
            {
                // Example: TdsName "ABC" gives the ledger "TDS PAYABLE A/C(ABC)"; a blank TdsName
                // keeps the plain name.
                string tdsSName = "TDS PAYABLE A/C";
                if (TdsName != "")
                    tdsSName = tdsSName + "(" + TdsName + ")";

                // The returned id is used as the TDS ledger for the entry below.
                int tdsLedId = BaseClass.AddNewAccount(tdsSName, "EXPENSE", "P & L EXPENSE", "");

                // TDS pairs the party account AccId with the TDS ledger, using AccId rather than
                // cashLedId even on a cash bill.
                BaseClass.AddToJournal(((PurcMst)bindingSource.Current).PurcId, 0, Entry, Code,
                ((PurcMst)bindingSource.Current).SerialNo.ToInt32(),
                "",
                ((PurcMst)bindingSource.Current).SerialDt.ToDateTime(),
                ((PurcMst)bindingSource.Current).AccId.ToInt32(), tdsLedId,
                (((PurcMst)bindingSource.Current).TDSAmt).ToDouble(),
                "",
                refno, "Transaction.frmJobBillMst", refDesc);
            }

            //Round off impact
            if (lNetAmtRndOff)
            {
                // Posting happens only if a positive ledger id comes back.
                int roundId = BaseClass.AddNewAccount("ROUND OFF A/C", "EXPENSE", "P & L EXPENSE", "");
                if (roundId > 0)
                {
                    // Round-off is the final amount minus the net amount; for example, FinalAmt
                    // 1000.00 and NetAmt 999.60 give 0.40.
                    double amt = (((PurcMst)bindingSource.Current).FinalAmt).ToDouble() - (((PurcMst)bindingSource.Current).NetAmt).ToDouble();

                    if (lNetAmtRndOff)
                    {
                        amt = Math.Round(amt, 2);
                        // The rounded difference is written straight to PurcMst.RndOffAmt. This
                        // happens after Edit/Create has run, so the stored value reflects this
                        // save.
                        BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.PurcMst set RndOffAmt = " +
                        amt.ToString() + " where isnull(PurcId,0) = " +
                        ((PurcMst)bindingSource.Current).PurcId.ToInt32().ToString());
                    }

                    // A positive difference, such as 0.40, puts roundId first and BookId second. A
                    // negative one, such as 1000.00 - 1000.30 = -0.30, posts 0.30 with the two
                    // ledgers swapped. A difference of exactly zero posts nothing.
                    if (amt > 0)
                    {
                        BaseClass.AddToJournal(((PurcMst)bindingSource.Current).PurcId, 0, Entry, Code,
                        ((PurcMst)bindingSource.Current).SerialNo.ToInt32(),
                        ((PurcMst)bindingSource.Current).SerialChr.Tostring().Trim(),
                        ((PurcMst)bindingSource.Current).SerialDt.ToDateTime(),
                        roundId, ((PurcMst)bindingSource.Current).BookId.ToInt32(), amt, "", "", "Transaction.frmJobBillMst");
                    }
                    else if (amt < 0)
                    {
                        amt = Math.Abs(amt);
                        BaseClass.AddToJournal(((PurcMst)bindingSource.Current).PurcId, 0, Entry, Code,
                        ((PurcMst)bindingSource.Current).SerialNo.ToInt32(),
                        ((PurcMst)bindingSource.Current).SerialChr.Tostring().Trim(),
                        ((PurcMst)bindingSource.Current).SerialDt.ToDateTime(),
                        ((PurcMst)bindingSource.Current).BookId.ToInt32(), roundId, amt, "", "", "Transaction.frmJobBillMst");
                    }
                }
            }

            // Final Amount
            if ((((PurcMst)bindingSource.Current).PaybleAmt).ToDouble() > 0)
            {
                // A positive payable amount opens a "PMNT" bill adjustment against cashLedId, so a
                // cash bill registers against the cash ledger and a credit bill against the party.
                // The status text from cboStatus is passed along with it.
                BaseClass.AddToAdjBillMst(((PurcMst)bindingSource.Current).PurcId, Entry, Code,
                "PMNT",
                ((PurcMst)bindingSource.Current).SerialNo.ToInt32(), ((PurcMst)bindingSource.Current).SerialChr.ToString(),
                ((PurcMst)bindingSource.Current).SerialDt.ToDateTime(),
                ((PurcMst)bindingSource.Current).BookId.ToInt32(), cashLedId,
                (((PurcMst)bindingSource.Current).PaybleAmt).ToDouble(),
                (txtRemarks).Text.Trim(), (cboStatus).Text.Tostring(), "",
                refno, "Transaction.frmJobBillMst");
            }

            // The RCM liability ledger is looked up once and shared by all three GST blocks below.
            int rcmLedId = BaseClass.AddNewAccount("RCM A/C", "LIABILITIES", "SUNDRY CREDITORS FOR OTHERS", "");

            //SGST Tax Amount
            if ((((PurcMst)bindingSource.Current).TSGstAmt).ToDouble() > 0)
            {
                // GST posts only when the tax-account setting lVatAcEffect is on or the bill is
                // marked RCM; otherwise the tax stays folded into the main amount.
                if (lVatAcEffect || (((PurcMst)bindingSource.Current).IsRcm).Tostring().Trim().ToUpper() == "Y")
                {
                    // The plain ledger is fetched first and then replaced by the RCM ledger for
                    // RCM bills, so both lookups run in that case.
                    int igstAmt = BaseClass.AddNewAccount("S-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                    if ((((PurcMst)bindingSource.Current).IsRcm).Tostring().Trim().ToUpper() == "Y")
                    {
                        igstAmt = BaseClass.AddNewAccount("S-GST RCM A/C", "EXPENSE", "P & L EXPENSE", "");
                    }
                    if (igstAmt > 0)
                    {
                        double amt = (((PurcMst)bindingSource.Current).TSGstAmt).ToDouble();
                        // With lVatRoundOff on, the tax is rounded to a whole number using .NET's
                        // default midpoint rule (round half to even): 45.5 becomes 46 but 44.5
                        // becomes 44.
                        if (lVatRoundOff) amt = Math.Round(amt, 0);
                        // RCM bills pair the tax ledger with the RCM liability ledger; other bills
                        // pair it with the book. Unlike the main entry, both variants are dated by
                        // InvDt.
                        if ((((PurcMst)bindingSource.Current).IsRcm).Tostring().Trim().ToUpper() == "Y" && rcmLedId > 0)
                        {
                            BaseClass.AddToJournal(((PurcMst)bindingSource.Current).PurcId, 0, Entry, Code,
                            ((PurcMst)bindingSource.Current).SerialNo.ToInt32(),
                            ((PurcMst)bindingSource.Current).SerialChr.Tostring().Trim(),
                            ((PurcMst)bindingSource.Current).InvDt.ToDateTime(),
                            igstAmt, rcmLedId, amt, "", refno, "Transaction.frmPurcMst", refDesc);
                        }
                        else
                            BaseClass.AddToJournal(((PurcMst)bindingSource.Current).PurcId, 0, Entry, Code,
                            ((PurcMst)bindingSource.Current).SerialNo.ToInt32(),
                            ((PurcMst)bindingSource.Current).SerialChr.Tostring().Trim(),
                            ((PurcMst)bindingSource.Current).InvDt.ToDateTime(),
                            igstAmt, ((PurcMst)bindingSource.Current).BookId.ToInt32(), amt, "", refno, "Transaction.frmPurcMst", refDesc);
                    }
                }
            }

            //CGST Tax Amount
            if ((((PurcMst)bindingSource.Current).TCGstAmt).ToDouble() > 0)
            {
                // Same rule as the SGST block: CGST posts only with lVatAcEffect or an RCM bill.
                if (lVatAcEffect || (((PurcMst)bindingSource.Current).IsRcm).Tostring().Trim().ToUpper() == "Y")
                {
                    // Plain CGST ledger first, replaced by the RCM CGST ledger for RCM bills.
                    int cgstAmt = BaseClass.AddNewAccount("C-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                    if ((((PurcMst)bindingSource.Current).IsRcm).Tostring().Trim().ToUpper() == "Y")
                    {
                        cgstAmt = BaseClass.AddNewAccount("C-GST RCM A/C", "EXPENSE", "P & L EXPENSE", "");
                    }
                    if (cgstAmt > 0)
                    {
                        // Rounded to a whole number under lVatRoundOff, with the same half-to-even
                        // midpoint behaviour as SGST.
                        double amt = (((PurcMst)bindingSource.Current).TCGstAmt).ToDouble();
                        if (lVatRoundOff) amt = Math.Round(amt, 0);
                        // RCM with a valid RCM ledger credits that ledger; otherwise the book is
                        // the counter ledger.
                        if ((((PurcMst)bindingSource.Current).IsRcm).Tostring().Trim().ToUpper() == "Y" && rcmLedId > 0)
                        {
                            BaseClass.AddToJournal(((PurcMst)bindingSource.Current).PurcId, 0, Entry, Code,
                            ((PurcMst)bindingSource.Current).SerialNo.ToInt32(),
                            ((PurcMst)bindingSource.Current).SerialChr.Tostring().Trim(),
                            ((PurcMst)bindingSource.Current).InvDt.ToDateTime(),
                            cgstAmt, rcmLedId, amt, "", refno, "Transaction.frmPurcMst", refDesc);
                        }
                        else
                            BaseClass.AddToJournal(((PurcMst)bindingSource.Current).PurcId, 0, Entry, Code,
                            ((PurcMst)bindingSource.Current).SerialNo.ToInt32(),
                            ((PurcMst)bindingSource.Current).SerialChr.Tostring().Trim(),
                            ((PurcMst)bindingSource.Current).InvDt.ToDateTime(),
                            cgstAmt, ((PurcMst)bindingSource.Current).BookId.ToInt32(), amt, "", refno, "Transaction.frmPurcMst", refDesc);
                    }
                }
            }


            //IGST Tax Amount
            if ((((PurcMst)bindingSource.Current).TIGstAmt).ToDouble() > 0)
            {
                // IGST follows the same gate, ledger choice and rounding as SGST and CGST.
                if (lVatAcEffect || (((PurcMst)bindingSource.Current).IsRcm).Tostring().Trim().ToUpper() == "Y")
                {
                    int igstAmt = BaseClass.AddNewAccount("I-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                    if ((((PurcMst)bindingSource.Current).IsRcm).Tostring().Trim().ToUpper() == "Y")
                    {
                        igstAmt = BaseClass.AddNewAccount("I-GST RCM A/C", "EXPENSE", "P & L EXPENSE", "");
                    }
                    if (igstAmt > 0)
                    {
                        // The IGST amount is posted as it is unless lVatRoundOff rounds it to a
                        // whole number.
                        double amt = (((PurcMst)bindingSource.Current).TIGstAmt).ToDouble();
                        if (lVatRoundOff) amt = Math.Round(amt, 0);
                        // RCM bills pair with rcmLedId; others pair with the book.
                        if ((((PurcMst)bindingSource.Current).IsRcm).Tostring().Trim().ToUpper() == "Y" && rcmLedId > 0)
                        {
                            BaseClass.AddToJournal(((PurcMst)bindingSource.Current).PurcId, 0, Entry, Code,
                            ((PurcMst)bindingSource.Current).SerialNo.ToInt32(),
                            ((PurcMst)bindingSource.Current).SerialChr.Tostring().Trim(),
                            ((PurcMst)bindingSource.Current).InvDt.ToDateTime(),
                            igstAmt, rcmLedId, amt, "", refno, "Transaction.frmPurcMst", refDesc);
                        }
                        else
                            BaseClass.AddToJournal(((PurcMst)bindingSource.Current).PurcId, 0, Entry, Code,
                            ((PurcMst)bindingSource.Current).SerialNo.ToInt32(),
                            ((PurcMst)bindingSource.Current).SerialChr.Tostring().Trim(),
                            ((PurcMst)bindingSource.Current).InvDt.ToDateTime(),
                            igstAmt, ((PurcMst)bindingSource.Current).BookId.ToInt32(), amt, "", refno, "Transaction.frmPurcMst", refDesc);
                    }
                }
            }

            // When lPrintAlert is on, answering Yes prints through CallPrint with the same sender.
            if (lPrintAlert)
                if (MessageBox.Show(this, "Print this transaction ?", "Brightline Systems", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes) CallPrint(sender);

            // The view table is refreshed only after all postings are written.
            FillViewTable();
        }

        /// <summary>
        /// Deletes a detail line from the database and the binding source instead of letting the
        /// grid remove the row itself.
        /// </summary>
        private void grdPurc_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            // New rows with no bound item fall through, and the grid's own deletion proceeds for
            // them.
            if (e.Row.DataBoundItem != null)
            {
                // Cancelling the grid's delete leaves removal to the service call and the binding
                // source, so the row disappears exactly once.
                e.Cancel = true;
                PurcmstService.DeletePurcDet((PurcDet)e.Row.DataBoundItem);
                bindingSourceDet.Remove(e.Row.DataBoundItem);
                bindingSourceDet.CurrencyManager.Refresh();
                // Totals are recomputed only while rows remain; deleting the last row leaves the
                // totals as they were.
                if ((grdPurc).Rows.Count > 0)
                {
                    UpdateValues();
                    CallFooterTotal();
                }
            }
        }

        /// <summary>
        /// Shows the selected party's address and current balance.
        /// </summary>
        private void cboAccId_SelectedIndexChanged(object sender, EventArgs e)
        {
            (TextAddress).Text = "";
            (TextCurBal).Text = "";
            // Both boxes are cleared first so a cleared selection leaves them empty rather than
            // stale.
            DataRowView rowView = (DataRowView)(cboAccId).SelectedItem;
            // The address parts are joined with no separator. The balance is formatted to two
            // decimals with its Cr/Dr text, e.g. 1234.5 with "Cr" shows "1234.50 Cr".
            if (rowView != null)
            {
                (TextAddress).Text = Extension.Tostring(rowView["CityName"]) + Extension.Tostring(rowView["BlockNo"]) +
                Extension.Tostring(rowView["Street"]) + Extension.Tostring(rowView["LandMark"]);
                (TextCurBal).Text = Extension.ToDouble(rowView["CurBal"]).ToString("0.00") + " " + Extension.Tostring(rowView["CurCrDr"]).Trim();
            }
        }

        /// <summary>
        /// Before a new record starts, the item combos are refilled when lRefreshAllList is set, so
        /// items added elsewhere show up.
        /// </summary>
        private void frmPurcMst_InsertBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lRefreshAllList)
            {
                UnitOfWork uwork = new UnitOfWork();
                // The item-code column is filled only while it is visible; the item-id column is
                // always filled.
                if ((ColItemCode).Visible)
                    uwork.FillCombo(null, ColItemCode, null, null, null);
                uwork.FillCombo(null, colItemId, null, null, null);

            }
        }

        /// <summary>
        /// Works out which record to show, loads it with FilterPurcMst, then leaves the form in
        /// read-only browse mode.
        /// </summary>
        private async void frmPurcMst_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Extra filter text can be stored in the View button's Tag; a blank tag together with
            // a real sender opens the selection dialog.
            string ss2 = Extension.Tostring(((ToolStripButton)bindingNavigator.Items["btnView"]).Tag).Trim();
            if (sender != null && ss2 == "")
            {
                // The dialog lists TblPurcMst; the PurcId of the first selected row becomes the
                // search id, and cancelling leaves nSearchId unchanged.
                frmSelectionList frmSelect = new frmSelectionList("", this.Name, "", ((ToolStripButton)sender).Name, null, '\0', new Point(), null,
                TblPurcMst, null, "", null, true);
                frmSelect.ShowDialog();
                if (frmSelect.Result != null)
                {
                    if (frmSelect.Result.Count > 0)
                    {
                        nSearchId = (frmSelect.Result[0]["PurcId"]).ToInt32();
                    }
                }
            }
            else
            {
                if (ParamCombo != null)
                {
                    // A parameter combo supplies the record id as its third item.
                    nSearchId = ((ComboBox)ParamCombo).Items[2].ToInt32();
                }
                else
                {
                    if (ss2 != "")
                    {
                        // If the tag filter ends in ")", the code condition is inserted before
                        // that parenthesis, e.g. " And (X)" becomes " And (X And
                        // isnull(PurcMst.Code,'') = <code>)".
                        if (ss2.Substring(ss2.Trim().Length - 1) == ")")
                        {
                            ss2 = ss2.Remove(ss2.Trim().Length - 1);
                            ss2 = ss2 + " And isnull(PurcMst.Code,'') = " + BaseClass.v2c(Code, "C") + ")";
                        }
                    }
                    using (DataTable dt = new DataTable())
                    {
                        string sbranch = "";
                        // The branch filter is added only when a branch is set (gnBranchId > 0).
                        if (GlobalVars.gnBranchId > 0) sbranch = sbranch + " And isnull(PurcMst.BranchId,0) = " + GlobalVars.gnBranchId.ToInt32();
                        string search = "Select isnull(PurcMst.PurcId,0) PurcId From " + GlobalVars.gCurDatabase + ".dbo.PurcMst Where 1 = 1 " +
                        " And isnull(PurcMst.Code,'') = " + BaseClass.v2c(Code, "C") + sbranch + ss2 + " Order By isnull(PurcMst.SerialNo,0)";
                        BaseClass.FillTable(dt, search);
                        // The lowest SerialNo that matches wins; with no match, nSearchId keeps
                        // its earlier value.
                        if (dt.Rows.Count > 0)
                            nSearchId = (dt.Rows[0]["PurcId"]).ToInt32();
                    }
                }
            }
            // The form controls are set only after the record has finished loading.
            await FilterPurcMst();
            bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
            (grdPurc).Enabled = true;
            (grdPurc).ReadOnly = true;
            (TextAddress).Enabled = false;
            // Footer totals are recalculated for the loaded record's lines.
            CallFooterTotal();
        }

        private void cboLocalOgs_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Recalculates after the discount percent is edited. Like the other Validated handlers, it
        /// skips while Save or Cancel is checked and runs only if the box still has focus.
        /// </summary>
        private void txtLessPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true
            || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;
            if ((txtLessPer).Focused) UpdateValues();
        }

        private void txtAddPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true
            || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;
            if ((txtAddPer).Focused) UpdateValues();
        }

        /// <summary>
        /// A zero or blank serial number is filled with the value GetMaxNumber returns for this
        /// entry and code, and the bound record is updated too.
        /// </summary>
        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            if ((txtSerialNo).Text.ToInt32() == 0)
            {
                string subqry = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") +
                " And isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                // With book-wise numbering, each book keeps its own sequence, so the selected book
                // joins the filter.
                if (BookWise_InvNo == "Y")
                    subqry = subqry + " And isnull(BookId,0) = " + (cboBookId).SelectedValue.ToInt32().ToString();
                int smax = BaseClass.GetMaxNumber("PurcMst", "SerialNo", subqry);
                (txtSerialNo).Text = Extension.Tostring(smax);
                ((PurcMst)bindingSource.Current).SerialNo = (txtSerialNo).Text.ToInt32();
            }
        }

        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtAddAmt_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtTDSPer_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Recomputes after the total discount amount changes, under the same Save/Cancel and focus
        /// guard.
        /// </summary>
        private void txtTDiscAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true
            || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;
            if ((txtTDiscAmt).Focused) UpdateValues();
        }

        /// <summary>
        /// Recomputes after the tax percent changes.
        /// </summary>
        private void txtVatavPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true
            || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;
            if ((txtVatavPer).Focused) UpdateValues();
        }

        /// <summary>
        /// Recomputes after the tax amount changes.
        /// </summary>
        private void txtVatavAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true
            || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;
            if ((txtVatavAmt).Focused) UpdateValues();
        }

        /// <summary>
        /// Recomputes after the TDS percent changes, which feeds the TDS posting on save.
        /// </summary>
        private void txtTDSPer_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true
            || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;
            if ((txtTDSPer).Focused) UpdateValues();
        }

        /// <summary>
        /// Recomputes after the claim amount changes.
        /// </summary>
        private void txtClaimAmt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true
            || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;

            if ((txtClaimAmt).Focused) UpdateValues();
        }

        /// <summary>
        /// Rejects a serial number plus suffix that another bill with the same entry and code
        /// already uses.
        /// </summary>
        private void txtSerialChr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true
            || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;

            string strIn = ((ZalverioTextBox)sender).Text.Tostring().Trim();
            // The check runs only while the suffix box has focus and the serial number is
            // positive.
            if ((txtSerialChr).Focused && (txtSerialNo).Text.ToInt32() > 0)
            {
                // SerialChr is part of the key, so 12 "A" and 12 "B" do not clash. The current
                // PurcId is excluded so that editing a bill does not match itself.
                string subqry = " And isnull(Entry,'') =   " + BaseClass.v2c(Entry, "C") +
                       " And isnull(Code,'') = " + BaseClass.v2c(Code, "C") +
                       " And isnull(SerialChr,'') = " + BaseClass.v2c(strIn, "C") +
                       " And isnull(SerialNo,0) = " + (txtSerialNo).Text.ToInt32().ToString() +
                       " And isnull(PurcId,0) <>  " + ((PurcMst)bindingSource.Current).PurcId.ToInt32().ToString();
                var OHelp = BaseClass.FindByPrimKey("PurcMst", "SerialNo", (txtSerialNo).Text.ToInt32(),
                    GlobalVars.gCurDatabase, subqry);
                if (OHelp != null)
                {
                    System.Windows.Forms.MessageBox.Show("Same Serial No alreay exists...", "Brightline Systems : Alert box");
                    // Cancelling keeps focus in the box until the value is changed.
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void txtInvNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked == true
            || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true) return;

            string strIn = ((ZalverioTextBox)sender).Text.Tostring().Trim();
            // Invoice numbers must be unique per supplier within this entry and code. The check is
            // skipped when the number is blank or no supplier is selected, and the record itself is
            // left out.
            if ((txtInvNo).Focused && strIn != "" && (cboAccId).SelectedValue.ToInt32() > 0)
            {
                string subqry = " And isnull(Entry,'') =   " + BaseClass.v2c(Entry, "C") +
                       " And isnull(Code,'') =   " + BaseClass.v2c(Code, "C") +
                       " And isnull(InvNo,'') = " + BaseClass.v2c(strIn, "C") +
                       " And isnull(AccId,0) = " + (cboAccId).SelectedValue.ToInt32().ToString() +
                       " And isnull(PurcId,0) <>  " + ((PurcMst)bindingSource.Current).PurcId.ToInt32().ToString();
                // A non-null result means another bill for this supplier already uses the invoice
                // number.
                var OHelp = BaseClass.FindByPrimKey("PurcMst", "InvNo", strIn,
                    GlobalVars.gCurDatabase, subqry);
                if (OHelp != null)
                {
                    System.Windows.Forms.MessageBox.Show("Same Invoice No alreay exists...", "Brightline Systems : Alert box");
                    // The cancelled event keeps the user in the invoice box until a unique number
                    // is entered.
                    e.Cancel = true;
                    return;
                }
            }
        }
    }
}
