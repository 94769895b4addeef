/*
 * Runs after a purchase voucher is saved. It stamps the creator or modifier, creates or updates
 * the record through PurcmstService, then deletes and rebuilds every journal line the voucher
 * produces from the current PurcMst in bindingSource. The posting sends separate AddToJournal
 * calls for the main amount, TDS, round-off, VAT and cess, the three GST parts, TCS and each row
 * of the additions/less grid, then writes one AddToAdjBillMst record for the bill. Afterwards it
 * offers barcode and voucher printing, links sale detail rows to their purchase details, moves the
 * party account's last entry date forward, deletes blank detail rows and refreshes rate
 * application. Boolean fields such as lVatAcEffect, lNetAmtRndOff and lVatRoundOff, together with
 * Entry and Code, decide which branches run.
 */
#pragma warning disable CS0465
#pragma warning disable CS0162
#pragma warning disable CS0472

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Microsoft.EntityFrameworkCore;
using Transaction.Models;

namespace Transaction
{
    public partial class frmPurcMst : Liabrary.frmNavigation
    {

        /// <summary>
        /// The CancelEventArgs is never used to cancel here; its only use is the null test that
        /// gates the print prompt. Every step works on the record already saved by the base
        /// navigation form, so the order matters: persist, clear old journal lines, repost, then
        /// the follow-up updates.
        /// </summary>
        private void frmPurcMst_SaveAfter_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {


            // Audit fields are stamped from the global user id and the local clock before the
            // record is persisted. In Add mode only CrtBy/CrtDate change, in Edit mode only
            // MdfBy/MdfDate, so the creation stamp survives later edits.
            if (Purcmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                Purcmst.CrtBy = Liabrary.GlobalVars.gnUserID;
                Purcmst.CrtDate = System.DateTime.Now;
            }
            else if (Purcmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                Purcmst.MdfBy = Liabrary.GlobalVars.gnUserID;
                Purcmst.MdfDate = System.DateTime.Now;
            }

            // The choice between Edit and Create depends only on whether PurcId is already
            // non-zero, not on nAddEditMode. A record in Add mode that already carries an id is
            // therefore updated instead of inserted.
            if (Purcmst.PurcId != 0)
            {
                PurcmstService.Edit(Purcmst);
            }
            else
            {
                PurcmstService.Create(Purcmst);
                // nSearchId is set from PurcId after Create, so whatever id the create call leaves
                // on the entity becomes the form's search id.
                nSearchId = Liabrary.Extension.ToInt32(Purcmst.PurcId);
            }

            // All journal lines of this voucher and Entry are removed before any reposting.
            // Without this, every re-save would add a second set of lines. If the posting block
            // below is skipped (zero NetAmt or the FOPN code), the voucher ends up with no journal
            // lines at all.
            Liabrary.BaseClass.DeleFromJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, Entry);

            int nAccId;
            int nCreditAccId;
            string sInvoiceNoGlobal;
            string sJournalRemarks;
            int nCostProId;

            // Posting happens only for a positive NetAmt and a Code other than "FOPN". Every
            // journal and bill entry down to the end of this block depends on this test.
            if (Liabrary.Extension.ToDouble(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).NetAmt) > 0 && Code != "FOPN")
            {
                // nAccId starts as the party account and is replaced below by the cash account for
                // cash vouchers. nCreditAccId chooses which bill-register branch runs at the end
                // of the block.
                nAccId = Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AccId);
                nCreditAccId = Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).CreditAccId);
                sInvoiceNoGlobal = Liabrary.Extension.Tostring(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).InvNo).Trim();
                // Remarks are built as "S.No:" plus the serial number, with " B.No:" plus the
                // invoice number only when an invoice number exists. For example, serial 15 and
                // invoice A-77 give "S.No:15 B.No:A-77", and a blank invoice gives just "S.No:15".
                sJournalRemarks = "S.No:" + Liabrary.Extension.Tostring(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo).Trim();
                nCostProId = Liabrary.Extension.ToInt32(cboCostProId.SelectedValue);

                if (sInvoiceNoGlobal != "")
                {
                    sJournalRemarks = sJournalRemarks + " B.No:" + sInvoiceNoGlobal;
                }

                // For a CASH voucher the main line is posted to the account id returned for the
                // "CASH A/C" ledger instead of the party. The party's display name from cboAccId
                // is appended to the remarks, e.g. "S.No:15 B.No:A-77-" followed by that name.
                if (Liabrary.Extension.Tostring(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).CashCredit).Trim().ToUpper() == "CASH")
                {
                    nAccId = Liabrary.BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND", "");
                    sJournalRemarks = sJournalRemarks + "-" + Liabrary.Extension.Tostring(cboAccId.Text).Trim();
                }

                // The main line carries FinalAmt, the amount after tax, round-off and TCS. Its two
                // account arguments are BookId and nAccId, an order the later tax lines reverse.
                double baseValue = Liabrary.Extension.ToDouble(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).FinalAmt);
                Liabrary.BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo), Liabrary.Extension.Tostring(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr), Liabrary.Extension.ToDateTime(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialDt), Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BookId), nAccId, baseValue, txtRemarks.Text.Trim(), sInvoiceNoGlobal, "Transaction.frmPurcMst", sJournalRemarks, "", default(DateTime), 0, 0, nCostProId);

                // TDS is posted between the party account (AccId, not the cash-substituted nAccId)
                // and a TDS ledger. When TdsName is set, its value is appended in parentheses to
                // the ledger name, so each TDS name gets its own ledger. This line's own remark
                // text is "Sr No " plus the serial number, a comma and the invoice number.
                if (Liabrary.Extension.ToDouble(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TDSAmt) > 0)
                {
                    string sNameLedger = "TDS PAYABLE A/C";

                    if (TdsName != "")
                    {
                        sNameLedger = sNameLedger + "(" + TdsName + ")";
                    }

                    int nTdsAccId = Liabrary.BaseClass.AddNewAccount(sNameLedger, "EXPENSE", "P & L EXPENSE", "");
                    Liabrary.BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo), Liabrary.Extension.Tostring(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr), Liabrary.Extension.ToDateTime(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialDt), Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).AccId), nTdsAccId, Liabrary.Extension.ToDouble(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TDSAmt), "Sr No " + Liabrary.Extension.Tostring(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo) + ", " + Liabrary.Extension.Tostring(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).InvNo) + "", "", "Transaction.frmPurcMst", sJournalRemarks, "", default(DateTime), 0, 0, nCostProId);
                }

                // Round-off is the gap between the final amount and the net amount plus TCS. The
                // difference is written back to PurcMst.RndOffAmt and posted against a "ROUND OFF
                // A/C" ledger.
                if (lNetAmtRndOff == true)
                {
                    int nNetAmtRndOffAccId = Liabrary.BaseClass.AddNewAccount("ROUND OFF A/C", "EXPENSE", "P & L EXPENSE", "");

                    if (nNetAmtRndOffAccId > 0)
                    {
                        // Worked example: FinalAmt 1000.00, NetAmt 990.40 and TCSAmt 9.90 give
                        // 1000.00 - 1000.30 = -0.30. Rounding to two places keeps -0.3, which then
                        // takes the negative branch.
                        double nRndOff = Liabrary.Extension.ToDouble(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).FinalAmt) - (Liabrary.Extension.ToDouble(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).NetAmt) + Liabrary.Extension.ToDouble(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TCSAmt));

                        if (lNetAmtRndOff == true)
                        {
                            nRndOff = System.Math.Round(nRndOff, 2);
                            // The rounded value is stored straight into PurcMst by SQL after the
                            // entity was saved above. RndOffAmt in the database can therefore
                            // differ from the value held in bindingSource until the view is
                            // refilled.
                            Liabrary.BaseClass.ExecuteSQL("Update " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcMst set RndOffAmt = " + nRndOff + " where isnull(PurcId,0) = " + Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId));

                        }

                        // The sign of the difference decides the order of the two account
                        // arguments: round-off ledger then book when positive, book then round-off
                        // ledger when negative. The amount passed is always positive. A difference
                        // of exactly zero posts nothing.
                        if (nRndOff > 0)
                        {
                            Liabrary.BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo), Liabrary.Extension.Tostring(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr).Trim(), Liabrary.Extension.ToDateTime(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialDt), nNetAmtRndOffAccId, Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BookId), nRndOff, "", "", "Transaction.frmPurcMst", "", "", default(DateTime), 0, 0, nCostProId);
                        }
                        else if (nRndOff < 0)
                        {
                            // The amount is made positive because the direction is already
                            // expressed by the swapped account order. For the -0.3 example, the
                            // line is posted as 0.3 from BookId to the round-off ledger.
                            nRndOff = System.Math.Abs(nRndOff);
                            Liabrary.BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo), Liabrary.Extension.Tostring(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr).Trim(), Liabrary.Extension.ToDateTime(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialDt), Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BookId), nNetAmtRndOffAccId, nRndOff, "", "", "Transaction.frmPurcMst", "", "", default(DateTime), 0, 0, nCostProId);
                        }
                    }
                }

                // VAT and cess lines are posted only when lVatAcEffect is true, each against
                // BookId with the tax ledger as the first account argument. A zero or negative tax
                // amount, or a ledger id of zero or less, skips the line.
                if (Liabrary.Extension.ToDouble(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TVatAmt) > 0 && lVatAcEffect == true)
                {
                    int nVatAccId = Liabrary.BaseClass.AddNewAccount("VAT RECEIVABLE A/C", "EXPENSE", "P & L EXPENSE", "");

                    if (nVatAccId > 0)
                    {
                        Liabrary.BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo), Liabrary.Extension.Tostring(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr).Trim(), Liabrary.Extension.ToDateTime(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialDt), nVatAccId, Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BookId), Liabrary.Extension.ToDouble(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TVatAmt), "", sInvoiceNoGlobal, "Transaction.frmPurcMst", sJournalRemarks, "", default(DateTime), 0, 0, nCostProId);
                    }
                }

                if (Liabrary.Extension.ToDouble(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TCessAmt) > 0 && lVatAcEffect == true)
                {
                    int nVatAccId = Liabrary.BaseClass.AddNewAccount("ADDITIONAL VAT RECEIVATBLE A/C", "EXPENSE", "P & L EXPENSE", "");

                    if (nVatAccId > 0)
                    {
                        Liabrary.BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo), Liabrary.Extension.Tostring(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr).Trim(), Liabrary.Extension.ToDateTime(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialDt), nVatAccId, Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BookId), Liabrary.Extension.ToDouble(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TCessAmt), "", sInvoiceNoGlobal, "Transaction.frmPurcMst", sJournalRemarks, "", default(DateTime), 0, 0, nCostProId);
                    }
                }

                // The RCM ledger id is looked up once, before the GST blocks, and shared by the
                // S-GST, C-GST and I-GST branches. This happens even when no GST is present or the
                // voucher is not reverse-charge.
                int RcmAccId = Liabrary.BaseClass.AddNewAccount("RCM A/C", "LIABILITIES", "SUNDRY CREDITORS FOR OTHERS", "");

                // Each GST part follows the same pattern. It picks the normal or the "RCM" tax
                // ledger by the IsRcm flag, optionally rounds the amount to whole units, then
                // posts against the RCM ledger for reverse-charge vouchers or against BookId
                // otherwise.
                if (Liabrary.Extension.ToDouble(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TSGstAmt) > 0 && lVatAcEffect == true)
                {
                    int nSGstAccId = Liabrary.BaseClass.AddNewAccount("S-GST A/C", "EXPENSE", "P & L EXPENSE", "");

                    // IsRcm is compared after trimming and upper-casing, so "y" and " Y " also
                    // count as reverse charge. Any other value, including null, selects the normal
                    // ledger.
                    if (Liabrary.Extension.Tostring(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).IsRcm).Trim().ToUpper() == "Y")
                    {
                        nSGstAccId = Liabrary.BaseClass.AddNewAccount("S-GST RCM A/C", "EXPENSE", "P & L EXPENSE", "");
                    }

                    if (nSGstAccId > 0)
                    {
                        double SGst = Liabrary.Extension.ToDouble(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TSGstAmt);

                        if (lVatRoundOff)
                        {
                            // Math.Round with no mode rounds midpoints to the even neighbour. For
                            // example, 45.5 becomes 46 but 44.5 becomes 44, so a posted GST amount
                            // can differ from a half-up rounding.
                            SGst = System.Math.Round(SGst, 0);
                        }
                        // A reverse-charge GST line falls back to the BookId posting when the RCM
                        // ledger id is not positive, so the tax is still posted.
                        if ((Liabrary.Extension.Tostring(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).IsRcm).Trim().ToUpper() == "Y") && RcmAccId > 0)
                        {
                            Liabrary.BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo), Liabrary.Extension.Tostring(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr).Trim(), Liabrary.Extension.ToDateTime(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialDt), nSGstAccId, RcmAccId, SGst, "", sInvoiceNoGlobal, "Transaction.frmPurcMst", sJournalRemarks, "", default(DateTime), 0, 0, nCostProId);
                        }
                        else
                        {
                            Liabrary.BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo), Liabrary.Extension.Tostring(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr).Trim(), Liabrary.Extension.ToDateTime(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialDt), nSGstAccId, Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BookId), Liabrary.Extension.ToDouble(SGst), "", sInvoiceNoGlobal, "Transaction.frmPurcMst", sJournalRemarks, "", default(DateTime), 0, 0, nCostProId);
                        }
                    }
                }


                // The C-GST block mirrors the S-GST block, with the C-GST ledgers and TCGstAmt.
                // Any change to the RCM or rounding rules has to be repeated in all three GST
                // blocks.
                if (Liabrary.Extension.ToDouble(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TCGstAmt) > 0 && lVatAcEffect == true)
                {
                    int nCGstAccId = Liabrary.BaseClass.AddNewAccount("C-GST A/C", "EXPENSE", "P & L EXPENSE", "");


                    if (Liabrary.Extension.Tostring(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).IsRcm).Trim().ToUpper() == "Y")
                    {
                        nCGstAccId = Liabrary.BaseClass.AddNewAccount("C-GST RCM A/C", "EXPENSE", "P & L EXPENSE", "");
                    }

                    if (nCGstAccId > 0)
                    {
                        double CGst = Liabrary.Extension.ToDouble(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TCGstAmt);

                        if (lVatRoundOff)
                        {
                            CGst = System.Math.Round(CGst, 0);
                        }

                        if ((Liabrary.Extension.Tostring(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).IsRcm).Trim().ToUpper() == "Y") && RcmAccId > 0)
                        {
                            Liabrary.BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo), Liabrary.Extension.Tostring(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr).Trim(), Liabrary.Extension.ToDateTime(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialDt), nCGstAccId, RcmAccId, CGst, "", sInvoiceNoGlobal, "Transaction.frmPurcMst", sJournalRemarks, "", default(DateTime), 0, 0, nCostProId);
                        }
                        else
                        {
                            Liabrary.BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo), Liabrary.Extension.Tostring(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr).Trim(), Liabrary.Extension.ToDateTime(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialDt), nCGstAccId, Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BookId), Liabrary.Extension.ToDouble(CGst), "", sInvoiceNoGlobal, "Transaction.frmPurcMst", sJournalRemarks, "", default(DateTime), 0, 0, nCostProId);
                        }

                    }
                }


                // The I-GST block follows the same RCM and rounding rules, using TIGstAmt.
                if (Liabrary.Extension.ToDouble(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TIGstAmt) > 0 && lVatAcEffect == true)
                {
                    int nIGstAccId = Liabrary.BaseClass.AddNewAccount("I-GST A/C", "EXPENSE", "P & L EXPENSE", "");


                    if (Liabrary.Extension.Tostring(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).IsRcm).Trim().ToUpper() == "Y")
                    {
                        nIGstAccId = Liabrary.BaseClass.AddNewAccount("I-GST RCM A/C", "EXPENSE", "P & L EXPENSE", "");
                    }

                    if (nIGstAccId > 0)
                    {
                        double IGst = Liabrary.Extension.ToDouble(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TIGstAmt);

                        if (lVatRoundOff)
                        {
                            IGst = System.Math.Round(IGst, 0);
                        }

                        if ((Liabrary.Extension.Tostring(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).IsRcm).Trim().ToUpper() == "Y") && RcmAccId > 0)
                        {
                            Liabrary.BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo), Liabrary.Extension.Tostring(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr).Trim(), Liabrary.Extension.ToDateTime(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialDt), nIGstAccId, RcmAccId, IGst, "", sInvoiceNoGlobal, "Transaction.frmPurcMst", sJournalRemarks, "", default(DateTime), 0, 0, nCostProId);
                        }
                        else
                        {
                            Liabrary.BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo), Liabrary.Extension.Tostring(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr).Trim(), Liabrary.Extension.ToDateTime(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialDt), nIGstAccId, Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BookId), Liabrary.Extension.ToDouble(IGst), "", sInvoiceNoGlobal, "Transaction.frmPurcMst", sJournalRemarks, "", default(DateTime), 0, 0, nCostProId);
                        }

                    }
                }

                // TCS is posted whether or not lVatAcEffect is set. This line is dated with InvDt
                // rather than SerialDt and carries no remarks, so its date can differ from the
                // other lines of the same voucher.
                if (Liabrary.Extension.ToDouble(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TCSAmt) > 0)
                {
                    int nTCSPayableAccId = Liabrary.BaseClass.AddNewAccount("TCS RECEIVABLE A/C", "ASSETS", "SUNDRY DEBTORS FOR OTHERS", "");

                    if (nTCSPayableAccId > 0)
                    {
                        Liabrary.BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo), Liabrary.Extension.Tostring(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr).Trim(), Liabrary.Extension.ToDateTime(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).InvDt), nTCSPayableAccId, Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BookId), Liabrary.Extension.ToDouble(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TCSAmt), "", "", "Transaction.frmPurcMst", "", "", default(DateTime), 0, 0, nCostProId);
                    }
                }

                // Each additions/less grid row with a positive account id and a positive amount
                // becomes one journal line. Rows failing either test, including blank trailing
                // rows, are skipped.
                foreach (DataGridViewRow dr in grdAdLs.Rows)
                {
                    double AdLsAmt = Liabrary.Extension.ToDouble(dr.Cells["ColAmount"].Value);
                    int AccId = Liabrary.Extension.ToInt32(dr.Cells["ColAccId"].Value);
                    string Sign = Liabrary.Extension.Tostring(dr.Cells["ColSign"].Value).Trim();

                    if (AccId > 0 && AdLsAmt > 0)
                    {
                        // A "+" sign posts account then BookId; any other sign, including an empty
                        // cell, posts BookId then account. These lines pass an empty serial
                        // character and cost centre 0, unlike the tax lines.
                        if (Sign == "+")
                        {
                            Liabrary.BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo), "", Liabrary.Extension.ToDateTime(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialDt), AccId, Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BookId), AdLsAmt, "", sInvoiceNoGlobal, "Transaction.frmPurcMst", sJournalRemarks, "", default(DateTime), 0, 0, 0);
                        }
                        else
                        {
                            Liabrary.BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo), "", Liabrary.Extension.ToDateTime(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialDt), Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BookId), AccId, AdLsAmt, "", sInvoiceNoGlobal, "Transaction.frmPurcMst", sJournalRemarks, "", default(DateTime), 0, 0, 0);
                        }
                    }
                }

                // Only the first purchase grid row supplies the item id for the bill record. It
                // stays 0 when the grid is empty or the first row has no item.
                int nItemId = 0;

                if (grdPurc.Rows.Count > 0 && Liabrary.Extension.ToInt32(grdPurc.Rows[0].Cells[colItemId.Name].Value) > 0)
                {
                    nItemId = Liabrary.Extension.ToInt32(grdPurc.Rows[0].Cells[colItemId.Name].Value);
                }

                // The piece, quantity and weight totals are read from footer text boxes found by
                // name on the form. A total falls to 0 when its box is not present.
                double nTotal = (Controls["TextTotcolPcs"] != null) ? Liabrary.Extension.ToDouble(((Liabrary.ZalverioTextBox)Controls["TextTotcolPcs"]).Text) : 0;
                double nTotal2 = (Controls["TextTotColQty"] != null) ? Liabrary.Extension.ToDouble(((Liabrary.ZalverioTextBox)Controls["TextTotColQty"]).Text) : 0;
                double nTotal3 = (Controls["TextTotColWeight"] != null) ? Liabrary.Extension.ToDouble(((Liabrary.ZalverioTextBox)Controls["TextTotColWeight"]).Text) : 0;
                double nTotal4 = 0;
                double nTotal5 = 0;

                // When a separate credit account is set, the bill record goes to that account with
                // TAmt and the invoice date. An extra journal line then moves FinalAmt from nAccId
                // to nCreditAccId. Otherwise the bill record goes to nAccId with TGAmt and the
                // serial date, and no extra journal line is posted.
                if (nCreditAccId > 0)
                {
                    Liabrary.BaseClass.AddToAdjBillMst(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, Entry, Code, "PMNT", Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo), Liabrary.Extension.Tostring(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr).Trim(), Liabrary.Extension.ToDateTime(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).InvDt), Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BookId), nCreditAccId, Liabrary.Extension.ToDouble(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PaybleAmt), txtRemarks.Text.Trim(), cboStatus.Text.Trim(), cboTaxType.Text.Trim().ToUpper(), sInvoiceNoGlobal, "Transaction.frmPurcMst", "", nItemId, nTotal, nTotal2, nTotal3, nTotal4, nTotal5, 0, Liabrary.Extension.ToDouble(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TAmt), 0, 0, 0, 0);
                    Liabrary.BaseClass.AddToJournal(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, 0, Entry, Code, Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo), Liabrary.Extension.Tostring(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr).Trim(), Liabrary.Extension.ToDateTime(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).InvDt), nAccId, nCreditAccId, Liabrary.Extension.ToDouble(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).FinalAmt), txtRemarks.Text.Trim(), sInvoiceNoGlobal, "Transaction.frmPurcMst", sJournalRemarks, "", default(DateTime), 0, 0, 0);
                }
                else
                {
                    Liabrary.BaseClass.AddToAdjBillMst(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId, Entry, Code, "PMNT", Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo), Liabrary.Extension.Tostring(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr).Trim(), Liabrary.Extension.ToDateTime(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialDt), Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).BookId), nAccId, Liabrary.Extension.ToDouble(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PaybleAmt), txtRemarks.Text.Trim(), Liabrary.Extension.Tostring(cboStatus.Text).Trim(), cboTaxType.Text.Trim().ToUpper(), sInvoiceNoGlobal, "Transaction.frmPurcMst", "", nItemId, nTotal, nTotal2, nTotal3, nTotal4, nTotal5, 0, Liabrary.Extension.ToDouble(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).TGAmt), 0, 0, 0, 0);
                }

            }

            // The barcode prompt is independent of the event args. The print prompt below also
            // requires a non-null e, so a call with e == null can still print barcodes but never
            // prints the voucher.
            if (lBrcdPrintAlert == true && MessageBox.Show(this, "Barcode print for this transaction detail ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                BarCodeCallPrint(sender);
            }

            if (e != null && lPrintAlert == true && MessageBox.Show(this, "Print this transaction ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                CallPrint(sender);
            }

            // This loop walks every saved purchase row and, where a row came from a sale detail,
            // writes the link back into SaleDet. The grid's uncommitted new row is skipped.
            foreach (DataGridViewRow dr in grdPurc.Rows)
            {

                if (!dr.IsNewRow)
                {

                    // Setting CurrentCell moves the grid to this row so that
                    // bindingSourceDet.Current, read next, refers to it when the grid is bound to
                    // that source. If neither column is visible, the current row does not move and
                    // the previous row's SaleDetId is read again.
                    if (ColSrNo.Visible)
                    {
                        grdPurc.CurrentCell = grdPurc[ColSrNo.Name, dr.Index];
                    }
                    else if (colItemId.Visible)
                    {
                        grdPurc.CurrentCell = grdPurc[colItemId.Name, dr.Index];
                    }

                    int SaleDetId = Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcDet)bindingSourceDet.Current).SaleDetId);

                    if (SaleDetId > 0)
                    {
                        using (DataTable dt = new DataTable())
                        {
                            // The lookup takes the first PurcDet row whose SaleDetId matches, so
                            // when several purchase rows share one sale detail, only the first one
                            // returned is linked.
                            string strSql = "Select isnull(PurcDetId,0) PurcDetId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet Where isnull(SaleDetId,0) = " + SaleDetId + "";
                            Liabrary.BaseClass.FillTable(dt, strSql);

                            if (dt.Rows.Count > 0)
                            {
                                int PurcDetId = Liabrary.Extension.ToInt32(dt.Rows[0]["PurcDetId"]);
                                // The sale detail gets the purchase detail id, Adhat = 'Y' and the
                                // serial number from txtSerialNo, parsed as an integer. Nothing is
                                // written when no PurcDet row matches.
                                Liabrary.BaseClass.ExecuteSQL("Update " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleDet set PurcDetId = " + PurcDetId + ",Adhat = 'Y', PurSerialNo = " + Liabrary.Extension.ToInt32(txtSerialNo.Text) + " Where isnull(SaleDetId,0) = " + SaleDetId + "");
                            }
                        }
                    }

                }
            }

            using (DataTable dt = new DataTable())
            {
                // The party's LastEntryDt in the company database only moves forward. It is
                // updated when the stored date is earlier than the voucher date typed in
                // txtSerialDt, and left unchanged when it is later or when the account row is not
                // found.
                int AccId = Liabrary.Extension.ToInt32(cboAccId.SelectedValue);
                string strSql = "Select LastEntryDt from " + Liabrary.GlobalVars.gComDatabase + ".dbo.AccMst Where isnull(AccId,0) = " + AccId + "";
                Liabrary.BaseClass.FillTable(dt, strSql);

                if (dt.Rows.Count > 0 && Liabrary.Extension.ToDateTime(dt.Rows[0]["LastEntryDt"]) < Liabrary.Extension.ToDateTime(txtSerialDt.Text))
                {
                    Liabrary.BaseClass.ExecuteSQL("Update " + Liabrary.GlobalVars.gComDatabase + ".dbo.AccMst set LastEntryDt = " + Liabrary.BaseClass.v2c(Liabrary.Extension.Tostring(txtSerialDt.Text.ToString()), "D") + " Where isnull(AccId,0) = " + AccId + "");
                }
            }

            // Blank detail rows are deleted according to the grid mode. With lLastGridData, any
            // row with zero quantity goes; with lRepeatGridRowValue, rows with zero pieces,
            // quantity, weight and amount go; otherwise rate must also be zero. None of the
            // deletes filters by PurcId, so they apply to matching rows of every purchase in the
            // table.
            if (lLastGridData == true)
            {
                Liabrary.BaseClass.ExecuteSQL(" Delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet  where isnull(Qty,0) = 0 ");
            }
            else if (lRepeatGridRowValue == true)
            {
                Liabrary.BaseClass.ExecuteSQL(" Delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet  where isnull(Pcs,0) = 0 And isnull(Qty,0) = 0 And isnull(Weight,0) = 0 And isnull(Amt,0) = 0");
            }
            else
            {
                Liabrary.BaseClass.ExecuteSQL(" Delete from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.PurcDet  where  isnull(Pcs,0) = 0 And isnull(Rate,0) = 0 And isnull(Qty,0) = 0 And isnull(Weight,0) = 0 And isnull(Amt,0) = 0");
            }

            // Rate-application values are rebuilt from the piece, cut, quantity and weight columns
            // and then written to PurcDet by PurcDetId. This runs after the blank-row delete.
            Liabrary.BaseClass.FillRateApp(ColRateApp, colPcs, ColCut, ColQty, ColWeight);
            Liabrary.BaseClass.UpdateRateAppOnField(ColRateApp, grdPurc, "PurcDet", "PurcDetId");

            if (lAttachDocAlert == true && MessageBox.Show(this, "Any Document Attachment for this transaction ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // The attachment dialog is keyed by Entry, Code, the purchase id, serial number
                // and character, and the table name "PurcMst". ShowDialog blocks until the user
                // closes it.
                int PurcId = Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).PurcId);
                int SerialNo = Liabrary.Extension.ToInt32(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialNo);
                string SerialChr = Liabrary.Extension.Tostring(((Transaction.Models.PurcMst.PurcMst)bindingSource.Current).SerialChr);

                Liabrary.frmAttachDocs frmAttachDoc_Obj = new Liabrary.frmAttachDocs(Entry, Code, PurcId, SerialNo, SerialChr, "PurcMst");
                frmAttachDoc_Obj.ShowDialog();
            }

            // The view table is refilled last, so it reflects the round-off update, the
            // sale-detail links and the deleted rows made directly in the database above.
            FillViewTable();
        }
    }

}
