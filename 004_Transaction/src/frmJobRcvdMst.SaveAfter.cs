/*
 * Runs after a job-received document is saved. It stores the document through MillRcvdmstService,
 * deletes detail rows that have no finished metres or weight, and removes any purchase bill
 * already generated from the document, together with that bill's journal and bill-adjustment rows.
 * When the form's IsBilled field is "Y", it builds the bill again: it picks a serial number,
 * inserts a PurcMst header from the current bound record, copies the MillRcvdDet lines into
 * PurcDet, and posts journal entries for the net amount, TDS, round-off and each GST part.
 * Whatever IsBilled holds, it ends by refreshing the view table and the rate-app grid columns.
 * Because the old bill is always removed first, saving again replaces the bill instead of
 * duplicating it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using Liabrary;
using Transaction.Models;
using Transaction.Models.Services;
using Transaction.Models.MillRcvdMst;

namespace Transaction
{
    public partial class frmJobRcvdMst : frmNavigation
    {
        /// <summary>
        /// Handler that runs after the save, with the form's record already in
        /// bindingSource.Current. It mixes the entity service for the document itself with raw SQL
        /// through BaseClass for every purchase-bill table, so the two kinds of writes happen as
        /// separate calls and not as one unit.
        /// </summary>
        private void frmMillRcvdMst_SaveAfter_Click(Object sender,CancelEventArgs e)
        {

            // Stamps the current user as creator in Add mode or as modifier in Edit mode. In any
            // other mode neither audit field is touched.
            if (MillRcvdmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                MillRcvdmst.CrtBy = GlobalVars.gnUserID;
            }
            else if (MillRcvdmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                MillRcvdmst.MdfBy = GlobalVars.gnUserID;
            }

            // A nonzero MillRcvdId means the document already exists, so it is edited. Zero means
            // it is new and gets created.
            if (MillRcvdmst.MillRcvdId != 0)
            {
                MillRcvdmstService.Edit(MillRcvdmst);
            }
            else
            {
                MillRcvdmstService.Create(MillRcvdmst);
                // Takes the id from the entity once Create has run, so the form can find the new
                // record again through nSearchId.
                nSearchId = MillRcvdmst.MillRcvdId.ToInt32();
            }

            // These two deletes have no document filter. They clear every sub-detail and tp-detail
            // row in the table whose finished metres and finished weight are both null or zero,
            // not only this document's rows.
            BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.MillRcvdSubDet where isnull(FMtr,0) = 0 and isnull(FWt,0) = 0 ");
            BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.MillRcvdTpDet where isnull(FMtr,0) = 0 and isnull(FWt,0) = 0 ");

            // Looks up any purchase bill linked to this document before that bill is deleted at
            // the PurcMst delete below. Its PurcId is needed to clear the bill's journal and
            // adjustment rows first.
            using (DataTable dt = new DataTable())
            {
                string sSql = "Select isnull(PurcId,0) PurcId from " + GlobalVars.gCurDatabase + ".dbo.PurcMst where isnull(MillRcvdId,0) = " + (((MillRcvdMst)bindingSource.Current).MillRcvdId.ToInt32()).ToString() + "";
                BaseClass.FillTable(dt, sSql);
                if (dt.Rows.Count > 0)
                {
                    // Only the first matching bill's journal and AdjBillMst rows are cleared here,
                    // while the PurcMst delete below removes every row with this MillRcvdId.
                    int purcId = dt.Rows[0]["PurcId"].ToInt32();
                    BaseClass.DeleFromJournal(purcId, "PURC");
                    // Removes the payment adjustment that AddToAdjBillMst wrote for this bill on
                    // an earlier save. The lookup is keyed by the bill id and the PURC entry.
                    BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst Where isnull(RecordId,0) = " + purcId + " And isnull(Entry,'') = 'PURC'");
                }
            }

            // The old bill header is dropped whether or not the document is still billed. If
            // IsBilled is not "Y", the document is left with no purchase bill.
            BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcMst where isnull(MillRcvdId,0) = " + (((MillRcvdMst)bindingSource.Current).MillRcvdId.ToInt32()).ToString() + "");

            // Only a document marked as billed gets a purchase bill, with its journal postings,
            // rebuilt.
            if (this.IsBilled.Text.Tostring().Trim() == "Y")
            {
                string entry = "PURC";
                string code = "JBIL";
                string cashCredit = ((MillRcvdMst)bindingSource.Current).CashCredit.Tostring().Trim();
                int MillRcvdId = ((MillRcvdMst)bindingSource.Current).MillRcvdId.ToInt32();
                int bookId = ((MillRcvdMst)bindingSource.Current).BookID.ToInt32();
                int acId = ((MillRcvdMst)bindingSource.Current).AccID.ToInt32();
                int agentId = ((MillRcvdMst)bindingSource.Current).AgentId.ToInt32();
                string serialChr = ((MillRcvdMst)bindingSource.Current).SerialChr.Tostring().Trim();
                string isRCM = ((MillRcvdMst)bindingSource.Current).IsRcm.Tostring().Trim();
                // Serial numbers are scoped to the PURC entry and the JBIL code. For example, the
                // clause becomes " Where isnull(Entry,'') = <PURC> And isnull(Code,'') = <JBIL>"
                // as quoted by v2c.
                string sWhere = " Where isnull(Entry,'') = " + BaseClass.v2c(entry, "C") + " And isnull(Code,'') = " + BaseClass.v2c(code, "C");
                // With book-wise invoice numbering on, the scope is narrowed to the book selected
                // in cboBookID. The bill row itself takes BookID from the bound record.
                if (this.BookWise_InvNo == "Y")
                {
                    sWhere = sWhere + " And isnull(BookId,0) = " + this.cboBookID.SelectedValue.ToInt32() + "";
                }
                // Zero here means "not yet chosen". It stays zero unless the document's own serial
                // number is free.
                int serialNo = 0;
                using (DataTable dt = new DataTable())
                {
                    // Checks whether another PURC/JBIL bill in the same scope already uses this
                    // document's SerialNo and SerialChr. The old bill for this document was
                    // deleted above, so on a resave its own number does not block reuse.
                    string sSql = "Select isnull(PurcId,0) PurcId from " + GlobalVars.gCurDatabase + ".dbo.PurcMst" + sWhere + " And isnull(SerialNo,0) = " + (((MillRcvdMst)bindingSource.Current).SerialNo.ToInt32()).ToString() + " And isnull(SerialChr,'') = " + BaseClass.v2c(serialChr, "C") + "";
                    if (this.BookWise_InvNo == "Y")
                    {
                        sWhere = sWhere + " And isnull(BookId,0) = " + this.cboBookID.SelectedValue.ToInt32() + "";
                    }
                    BaseClass.FillTable(dt, sSql);
                    // No clash means the document keeps its own number. For example, SerialNo 15
                    // with no other row at 15 gives serialNo 15.
                    if (dt.Rows.Count == 0)
                    {
                        serialNo = ((MillRcvdMst)bindingSource.Current).SerialNo.ToInt32();
                    }
                }
                // When the document's number is taken, or was zero to begin with, the next number
                // comes from GetMaxNumber over PurcMst.SerialNo within the scope in sWhere.
                if (serialNo == 0)
                {
                    serialNo = BaseClass.GetMaxNumber("PurcMst", "SerialNo", sWhere);
                }
                // The serial date comes from the text box, not from the bound record. It is
                // written as both SerialDt and InvDt on the bill.
                DateTime serialDt = this.txtSerialDt.Text.ToDateTime();
                // The document's GPNo becomes the bill's InvNo and later appears in the narration
                // text bNo.
                string invNo = ((MillRcvdMst)bindingSource.Current).GPNo.Tostring().Trim();
                string remarks = ((MillRcvdMst)bindingSource.Current).Remarks.Tostring().Trim();

                // Snapshot of the header totals from the bound record. Later steps post these
                // local copies, except where the GST amounts are rounded in place further down.
                string taxType = (((MillRcvdMst)bindingSource.Current).TaxType).Tostring();
                int transportId = (((MillRcvdMst)bindingSource.Current).TransportId).ToInt32();
                double tAmt = (((MillRcvdMst)bindingSource.Current).TAmt).ToDouble();
                double tgAmt = (((MillRcvdMst)bindingSource.Current).TGAmt).ToDouble();
                double lessPer = (((MillRcvdMst)bindingSource.Current).LessPer).ToDouble();
                double lessAmt = (((MillRcvdMst)bindingSource.Current).LessAmt).ToDouble();
                double addPer = (((MillRcvdMst)bindingSource.Current).AddPer).ToDouble();
                double addAmt = (((MillRcvdMst)bindingSource.Current).AddAmt).ToDouble();
                double vatavPer = (((MillRcvdMst)bindingSource.Current).VatavPer).ToDouble();
                double vatavAmt = (((MillRcvdMst)bindingSource.Current).VatavAmt).ToDouble();
                double tDiscAmt = (((MillRcvdMst)bindingSource.Current).TDiscAmt).ToDouble();
                double claimAmt = (((MillRcvdMst)bindingSource.Current).ClaimAmt).ToDouble();
                double tdsPer = (((MillRcvdMst)bindingSource.Current).TDSPer).ToDouble();
                double tdsAmt = (((MillRcvdMst)bindingSource.Current).TDSAmt).ToDouble();
                double netAmt = (((MillRcvdMst)bindingSource.Current).NetAmt).ToDouble();
                double payAmt = (((MillRcvdMst)bindingSource.Current).PaybleAmt).ToDouble();
                double tSgstAmt = (((MillRcvdMst)bindingSource.Current).TSGstAmt).ToDouble();
                double tcgstAmt = (((MillRcvdMst)bindingSource.Current).TCGstAmt).ToDouble();
                double tIgstAmt = (((MillRcvdMst)bindingSource.Current).TIGstAmt).ToDouble();

                // Writes the new bill header. v2c quotes each value by its type flag ("C", "N" or
                // "D"), while the amounts are concatenated with plain ToString.
                BaseClass.ExecuteSQL("Insert into " + GlobalVars.gCurDatabase + ".dbo.PurcMst(Entry, Code," +
                                     "CashCredit, MillRcvdId,  BookId, AccId, AgentId," +
                                     "SerialNo, SerialChr, SerialDt, InvNo, InvDt," +
                                    "TaxType,   Remarks," +
                                    "TransportId,TAmt,TGAmt,LessPer,LessAmt,AddPer,AddAmt, " +
                                    "VatavPer,VatavAmt,TDiscAmt,ClaimAmt,TdsPer,TdsAmt, " +
                                    "TSGstAmt,TCGstAmt,TIGstAmt, NetAmt,PaybleAmt,IsRcm ) Values " +
                                    "(" + BaseClass.v2c(entry, "C") + ", " + BaseClass.v2c(code, "C") + "," +
                                    "" + BaseClass.v2c(cashCredit, "C") + "," + MillRcvdId.ToString() + "," +
                                    "" + BaseClass.v2c(bookId.ToString(), "N") + "," + acId.ToString() + "," +
                                    "" + BaseClass.v2c(agentId.ToString(), "N") + "," + serialNo.ToString() + "," +
                                    "" + BaseClass.v2c(serialChr, "C") + "," + BaseClass.v2c(serialDt.Tostring().Trim(), "D") + "," +
                                    "" + BaseClass.v2c(invNo, "C") + "," + BaseClass.v2c(serialDt.Tostring().Trim(), "D") + "," +
                                    "" + BaseClass.v2c(taxType, "C") + "," + BaseClass.v2c(remarks, "C") + "," +
                                    "" + BaseClass.v2c(transportId.ToString(), "N") + "," + tAmt.ToString() + "," +
                                    "" + tgAmt.ToString() + "," + lessPer.ToString() + "," +
                                    "" + lessAmt.ToString() + "," + addPer.ToString() + "," +
                                    "" + addAmt.ToString() + ", " + vatavPer.ToString() + "," +
                                    "" + vatavAmt.ToString() + "," + tDiscAmt.ToString() + ", " + claimAmt.ToString() + "," +
                                    "" + tdsPer.ToString() + "," + tdsAmt.ToString() + "," + tSgstAmt.ToString() + "," + tcgstAmt.ToString() + "," +
                                    "" + tIgstAmt.ToString() + "," + netAmt.ToString() + "," + payAmt.ToString() + ", " + BaseClass.v2c(isRCM, "C") + ")");

                // The insert does not return the new key, so the bill is found again by
                // MillRcvdId. The first matching row's PurcId is used for the details and every
                // posting.
                using (DataTable dt = new DataTable())
                {
                    string sSql = "Select isnull(PurcId,0) PurcId from " + GlobalVars.gCurDatabase + ".dbo.PurcMst Where isnull(MillRcvdId,0) = " + MillRcvdId.ToString() + "";
                    BaseClass.FillTable(dt, sSql);

                    if (dt.Rows.Count > 0)
                    {
                        int purcId = dt.Rows[0]["PurcId"].ToInt32();

                        // Copies every detail line of this document into PurcDet under the new
                        // PurcId. INSERT ... SELECT maps by position, so the select list has to
                        // stay in the same order as the column list. Each null becomes 0, or ''
                        // for RateApp, and MillRcvdDetId is kept as the link back to the source
                        // line.
                        BaseClass.ExecuteSQL("Insert into " + GlobalVars.gCurDatabase + ".dbo.PurcDet (" +
                                             " PurcId,ItemId,FItemId,ProcessId,DesignId,Pcs,Mtr,Wt, " +
                                             "FPcs,FMtr,FWt,Rate,RateApp,RRate,Amt,GAmt,Days,Month,AddPer,AddAmt,DiscPer,DiscAmt," +
                                             "Disc1Per,Disc1Amt,SGstPer,SGstAmt,CGstPer,CGstAmt,IGstPer,IGstAmt,GstGAmt," +
                                             "SMPcs,SMMtr,SMWt,DPcs,DMtr,DWt,SPcs,SMtr,SWt,PPcs,PMtr,PWt,MillRcvdDetId) " +
                                             "" +
                                             " select " + purcId.ToString() + " as PurcId, isnull(MillRcvdDet.ItemId,0) ItemId,isnull(MillRcvdDet.FItemId,0) FItemId," +
                                             "isnull(MillRcvdDet.ProcessId,0) ProcessId, isnull(MillRcvdDet.DesignId,0) DesignId,isnull(MillRcvdDet.Pcs,0) Pcs, " +
                                             "isnull(MillRcvdDet.Mtr,0) Mtr,isnull(MillRcvdDet.Wt,0) Wt,isnull(MillRcvdDet.FPcs,0) FPcs,isnull(MillRcvdDet.FMtr,0) FMtr,isnull(MillRcvdDet.FWt,0) FWt, " +
                                             "isnull(MillRcvdDet.Rate,0) Rate,isnull(MillRcvdDet.RateApp,'') RateApp,isnull(MillRcvdDet.RRate,0) RRate, " +
                                             "isnull(MillRcvdDet.Amt,0) Amt, isnull(MillRcvdDet.GAmt,0) GAmt, isnull(MillRcvdDet.Days,0) Days,isnull(MillRcvdDet.Month,0) Month, " +
                                             "isnull(MillRcvdDet.AddPer,0) AddPer,isnull(MillRcvdDet.AddAmt,0) AddAmt," +
                                             "isnull(MillRcvdDet.DiscPer,0) DiscPer,isnull(MillRcvdDet.DiscAmt,0) DiscAmt, " +
                                             "isnull(MillRcvdDet.Disc1Per,0) Disc1Per,isnull(MillRcvdDet.Disc1Amt,0) DiscAmt, " +
                                             "isnull(MillRcvdDet.SGstPer,0) SGstPer,isnull(MillRcvdDet.SGstAmt,0) SGstAmt, " +
                                             "isnull(MillRcvdDet.CGstPer,0) CGstPer,isnull(MillRcvdDet.CGstAmt,0) CGstAmt," +
                                             "isnull(MillRcvdDet.IGstPer,0) IGstPer,isnull(MillRcvdDet.IGstAmt,0) IGstAmt,isnull(MillRcvdDet.GstGAmt,0) GstGAmt," +
                                             "isnull(MillRcvdDet.SMPcs,0) SMPcs,isnull(MillRcvdDet.SMMtr,0) SMMtr,isnull(MillRcvdDet.SMWt,0) SMWt, " +
                                             "isnull(MillRcvdDet.DPcs,0) DPcs,isnull(MillRcvdDet.DMtr,0) DMtr,isnull(MillRcvdDet.DWt,0) DWt, " +
                                             "isnull(MillRcvdDet.SPcs,0) SPcs,isnull(MillRcvdDet.SMtr,0) SMtr,isnull(MillRcvdDet.SWt,0) SWt, " +
                                             "isnull(MillRcvdDet.PPcs,0) PPcs,isnull(MillRcvdDet.PMtr,0) PMtr,isnull(MillRcvdDet.PWt,0) PWt," +
                                             "isnull(MillRcvdDet.MillRcvdDetId,0) MillRcvdDetId From " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet " +
                                             "where isnull(MillRcvdId,0) = " + MillRcvdId.ToString() + "");

                        // Clears journal rows under this PurcId before posting, so each posting
                        // below is added once per save.
                        BaseClass.DeleFromJournal(purcId, "PURC");
                        // Narration texts. For example, serialNo 15 and invNo "G7" give bNo "Sr No
                        // 15, G7" and refNo "S.No:15 B.No:Sr No 15, G7". bNo always holds the "Sr
                        // No" prefix, so the B.No part is always appended.
                        string bNo = "Sr No " + serialNo.ToString() + ", " + invNo + "";
                        string refNo = "S.No:" + serialNo.Tostring();
                        if (bNo != "")
                        {
                            refNo = refNo + " B.No:" + bNo;
                        }
                        // The main bill entry is posted only for a positive net amount. Zero or
                        // negative totals produce no party posting.
                        if (netAmt > 0)
                        {
                            double NetAmount = netAmt;
                            // When TDS is not on the net amount and the bill is reverse-charge,
                            // the GST total is taken out of the posted amount and the result is
                            // rounded to a whole number. For example, netAmt 1180 with SGST 90 and
                            // CGST 90 posts 1000.
                            if (this.txtTdsOnNetAmt.Text.ToString().Trim().ToUpper() == "N" && this.txtIsRcm.Text.Tostring().Trim().ToUpper() == "Y")
                            {
                                NetAmount = Math.Round(netAmt - 
                                            (((MillRcvdMst)bindingSource.Current).TSGstAmt.ToDouble() +
                                            ((MillRcvdMst)bindingSource.Current).TCGstAmt.ToDouble() +
                                            ((MillRcvdMst)bindingSource.Current).TIGstAmt.ToDouble()));
                            }
                            // Posts the net amount with bookId and acId as the two accounts,
                            // tagged with the job-bill form name.
                            BaseClass.AddToJournal(purcId, 0, entry, code, serialNo, serialChr, serialDt, bookId,
                                       acId, NetAmount, remarks, bNo, "Transaction.frmJobBillMst", refNo, "",
                                       new System.DateTime(), 0, 0, 0);
                        }

                        // TDS is posted from the party account acId to a TDS payable account.
                        // AddNewAccount supplies the account id, and TdsName is added to the
                        // account name when it is set. For example, a TdsName of "X" gives "TDS
                        // PAYABLE A/C(X)".
                        if (tdsAmt > 0)
                        {
                            string tdsAC = "TDS PAYABLE A/C";
                            if (TdsName != "") tdsAC = tdsAC + "(" + TdsName + ")";
                            int tdsId = BaseClass.AddNewAccount(tdsAC, "EXPENSE", "P & L EXPENSE");
                            BaseClass.AddToJournal(purcId, 0, entry, code, serialNo, serialChr, serialDt, acId, tdsId, tdsAmt, bNo, "", "Transaction.frmJobBillMst", refNo, "",
                                       new System.DateTime(), 0, 0, 0);
                        }

                        // The round-off is the record's NetAmt minus TGAmt, rounded to 2 places
                        // and stored back on MillRcvdMst.RndOffAmt. For example, NetAmt 1000 and
                        // TGAmt 999.60 give 0.40.
                        if (lNetAmtRndOff == true)
                        {
                            int rndOffId = BaseClass.AddNewAccount("ROUND OFF A/C", "EXPENSE", "P & L EXPENSE");
                            if (rndOffId > 0)
                            {
                                double rndOffAmt = ((MillRcvdMst)bindingSource.Current).NetAmt.ToDouble() - ((MillRcvdMst)bindingSource.Current).TGAmt.ToDouble();
                                if (lNetAmtRndOff == true)
                                {
                                    rndOffAmt = Math.Round(rndOffAmt, 2);
                                    BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst set " +
                                                             "RndOffAmt = " + rndOffAmt.ToString() + " where isnull(MillRcvdId,0) = " + (((MillRcvdMst)bindingSource.Current).MillRcvdId.ToInt32()).ToString() + "");
                                }
                                if (rndOffAmt > 0)
                                {
                                    // Unlike the other postings, this one is keyed on the
                                    // MillRcvdId and uses the class-level Entry and Code rather
                                    // than purcId and the local entry and code. It is also tagged
                                    // with frmJobRcvdMst.
                                    BaseClass.AddToJournal(((MillRcvdMst)bindingSource.Current).MillRcvdId, 0, Entry, Code,
                                           ((MillRcvdMst)bindingSource.Current).SerialNo.ToInt32(), ((MillRcvdMst)bindingSource.Current).SerialChr.Tostring().Trim(), ((MillRcvdMst)bindingSource.Current).SerialDt.ToDateTime(),
                                           rndOffId, ((MillRcvdMst)bindingSource.Current).BookID.ToInt32(), rndOffAmt, "", "", "Transaction.frmJobRcvdMst", "", "", new System.DateTime(), 0, 0, 0);
                                }
                                else if (rndOffAmt < 0)
                                {
                                    // A negative round-off is posted as its absolute value with
                                    // the two account arguments swapped. For example, NetAmt 1000
                                    // and TGAmt 1000.30 give -0.30, which is posted as 0.30 from
                                    // BookID to the round-off account.
                                    rndOffAmt = Math.Abs(rndOffAmt);
                                    BaseClass.AddToJournal(((MillRcvdMst)bindingSource.Current).MillRcvdId, 0, Entry, Code,
                                           ((MillRcvdMst)bindingSource.Current).SerialNo.ToInt32(), ((MillRcvdMst)bindingSource.Current).SerialChr.Tostring().Trim(), ((MillRcvdMst)bindingSource.Current).SerialDt.ToDateTime(),
                                           ((MillRcvdMst)bindingSource.Current).BookID.ToInt32(), rndOffId, rndOffAmt, "", "", "Transaction.frmJobRcvdMst", "", "", new System.DateTime(), 0, 0, 0);
                                }
                            }
                        }

                        // The RCM account id is fetched once and shared by the three GST blocks
                        // below. It is created under liabilities whether or not the bill is
                        // reverse-charge.
                        int rcmId = BaseClass.AddNewAccount("RCM A/C", "LIABILITIES", "SUNDRY CREDITORS FOR OTHERS");

                        // Each GST part is posted only when its total is positive and either GST
                        // account posting (lVatAcEffect) is on or the bill is reverse-charge. The
                        // SGST, CGST and IGST blocks differ only in account names and amounts.
                        if (((MillRcvdMst)bindingSource.Current).TSGstAmt.ToDouble() > 0)
                        {
                            if (lVatAcEffect == true || ((MillRcvdMst)bindingSource.Current).IsRcm.Tostring().Trim().ToUpper() == "Y")
                            {
                                int vatId = BaseClass.AddNewAccount("S-GST A/C", "EXPENSE", "P & L EXPENSE");
                                if (((MillRcvdMst)bindingSource.Current).IsRcm.Tostring().Trim().ToUpper() == "Y")
                                {
                                    // A reverse-charge bill uses the RCM variant of the S-GST
                                    // account instead of the plain one.
                                    vatId = BaseClass.AddNewAccount("S-GST RCM A/C", "EXPENSE", "P & L EXPENSE");
                                }
                                if (vatId > 0)
                                {
                                    if (lVatRoundOff == true)
                                    {
                                        // Rounding changes only the local tSgstAmt that is posted.
                                        // The entity's TSGstAmt written to PurcMst below stays
                                        // unrounded. For example, 45.50 posts as 46 while PurcMst
                                        // keeps 45.50.
                                        tSgstAmt = Math.Round(tSgstAmt, 0);
                                    }
                                    // A reverse-charge amount is posted against the RCM liability
                                    // account. Otherwise it is posted against the book account.
                                    if (((MillRcvdMst)bindingSource.Current).IsRcm.Tostring().Trim().ToUpper() == "Y" && rcmId > 0)
                                    {
                                        BaseClass.AddToJournal(purcId, 0, entry, code, serialNo, serialChr, serialDt, vatId, rcmId, tSgstAmt, "", bNo, "Transaction.frmPurcMst", refNo, "",
                                                   new System.DateTime(), 0, 0, 0);
                                    }
                                    else
                                    {
                                        BaseClass.AddToJournal(purcId, 0, entry, code, serialNo, serialChr, serialDt, vatId, bookId, tSgstAmt, "", bNo, "Transaction.frmPurcMst", refNo, "",
                                                   new System.DateTime(), 0, 0, 0);
                                    }
                                }
                            }
                        }

                        // Same rule as SGST, applied to the central GST total with the C-GST
                        // accounts.
                        if (((MillRcvdMst)bindingSource.Current).TCGstAmt.ToDouble() > 0)
                        {
                            if (lVatAcEffect == true || ((MillRcvdMst)bindingSource.Current).IsRcm.Tostring().Trim().ToUpper() == "Y")
                            {
                                int vatId = BaseClass.AddNewAccount("C-GST A/C", "EXPENSE", "P & L EXPENSE");
                                if (((MillRcvdMst)bindingSource.Current).IsRcm.Tostring().Trim().ToUpper() == "Y")
                                {
                                    vatId = BaseClass.AddNewAccount("C-GST RCM A/C", "EXPENSE", "P & L EXPENSE");
                                }
                                if (vatId > 0)
                                {
                                    if (lVatRoundOff == true)
                                    {
                                        // Only the local CGST copy used for posting is rounded.
                                        tcgstAmt = Math.Round(tcgstAmt, 0);
                                    }
                                    if (((MillRcvdMst)bindingSource.Current).IsRcm.Tostring().Trim().ToUpper() == "Y" && rcmId > 0)
                                    {
                                        BaseClass.AddToJournal(purcId, 0, entry, code, serialNo, serialChr, serialDt, vatId, rcmId, tcgstAmt, "", bNo, "Transaction.frmPurcMst", refNo, "",
                                                   new System.DateTime(), 0, 0, 0);
                                    }
                                    else
                                    {
                                        BaseClass.AddToJournal(purcId, 0, entry, code, serialNo, serialChr, serialDt, vatId, bookId, tcgstAmt, "", bNo, "Transaction.frmPurcMst", refNo, "",
                                                   new System.DateTime(), 0, 0, 0);
                                    }
                                }
                            }
                        }

                        // Same rule again for the integrated GST total with the I-GST accounts.
                        if (((MillRcvdMst)bindingSource.Current).TIGstAmt.ToDouble() > 0)
                        {
                            if (lVatAcEffect == true || ((MillRcvdMst)bindingSource.Current).IsRcm.Tostring().Trim().ToUpper() == "Y")
                            {
                                int vatId = BaseClass.AddNewAccount("I-GST A/C", "EXPENSE", "P & L EXPENSE");
                                if (((MillRcvdMst)bindingSource.Current).IsRcm.Tostring().Trim().ToUpper() == "Y")
                                {
                                    vatId = BaseClass.AddNewAccount("I-GST RCM A/C", "EXPENSE", "P & L EXPENSE");
                                }
                                if (vatId > 0)
                                {
                                    if (lVatRoundOff == true)
                                    {
                                        // Only the local IGST copy used for posting is rounded.
                                        tIgstAmt = Math.Round(tIgstAmt, 0);
                                    }
                                    if (((MillRcvdMst)bindingSource.Current).IsRcm.Tostring().Trim().ToUpper() == "Y" && rcmId > 0)
                                    {
                                        BaseClass.AddToJournal(purcId, 0, entry, code, serialNo, serialChr, serialDt, vatId, rcmId, tIgstAmt, "", bNo, "Transaction.frmPurcMst", refNo, "",
                                                   new System.DateTime(), 0, 0, 0);
                                    }
                                    else
                                    {
                                        BaseClass.AddToJournal(purcId, 0, entry, code, serialNo, serialChr, serialDt, vatId, bookId, tIgstAmt, "", bNo, "Transaction.frmPurcMst", refNo, "",
                                                   new System.DateTime(), 0, 0, 0);
                                    }
                                }
                            }
                        }

                        // Fills the per-rate taxable and GST breakdown columns, and the three GST
                        // totals, that the header insert left out. The values come straight from
                        // the bound record, unrounded.
                        BaseClass.ExecuteSQL("Update PurcMst set " +
                                             "gAmt5 = " + ((MillRcvdMst)bindingSource.Current).gAmt5.ToDouble().ToString() + "," +
                                             "gAmt18 = " + ((MillRcvdMst)bindingSource.Current).gAmt18.ToDouble().ToString() + "," +
                                             "gAmt28 = " + ((MillRcvdMst)bindingSource.Current).gAmt28.ToDouble().ToString() + "," +
                                             "SGst0Amt  = " + ((MillRcvdMst)bindingSource.Current).SGst0Amt.ToDouble().ToString() + "," +
                                             "SGst5Amt  = " + ((MillRcvdMst)bindingSource.Current).SGst5Amt.ToDouble().ToString() + "," +
                                             "SGst12Amt = " + ((MillRcvdMst)bindingSource.Current).SGst12Amt.ToDouble().ToString() + "," +
                                             "SGst18Amt = " + ((MillRcvdMst)bindingSource.Current).SGst18Amt.ToDouble().ToString() + "," +
                                             "SGst28Amt = " + ((MillRcvdMst)bindingSource.Current).SGst28Amt.ToDouble().ToString() + "," +
                                             "CGst0Amt  = " + ((MillRcvdMst)bindingSource.Current).CGst0Amt.ToDouble().ToString() + "," +
                                             "CGst5Amt  = " + ((MillRcvdMst)bindingSource.Current).CGst5Amt.ToDouble().ToString() + "," +
                                             "CGst12Amt = " + ((MillRcvdMst)bindingSource.Current).CGst12Amt.ToDouble().ToString() + "," +
                                             "CGst18Amt = " + ((MillRcvdMst)bindingSource.Current).CGst18Amt.ToDouble().ToString() + "," +
                                             "CGst28Amt = " + ((MillRcvdMst)bindingSource.Current).CGst28Amt.ToDouble().ToString() + "," +
                                             "IGst0Amt  = " + ((MillRcvdMst)bindingSource.Current).IGst0Amt.ToDouble().ToString() + "," +
                                             "IGst5Amt  = " + ((MillRcvdMst)bindingSource.Current).IGst5Amt.ToDouble().ToString() + "," +
                                             "IGst12Amt = " + ((MillRcvdMst)bindingSource.Current).IGst12Amt.ToDouble().ToString() + "," +
                                             "IGst18Amt = " + ((MillRcvdMst)bindingSource.Current).IGst18Amt.ToDouble().ToString() + "," +
                                             "IGst28Amt = " + ((MillRcvdMst)bindingSource.Current).IGst28Amt.ToDouble().ToString() + "," +
                                             "gAmt0 = " + ((MillRcvdMst)bindingSource.Current).gAmt0.ToDouble().ToString() + "," +
                                             "gAmt4 = " + ((MillRcvdMst)bindingSource.Current).gAmt4.ToDouble().ToString() + "," +
                                             "gAmt12 = " + ((MillRcvdMst)bindingSource.Current).gAmt12.ToDouble().ToString() + "," +
                                             "TSGstAmt = " + ((MillRcvdMst)bindingSource.Current).TSGstAmt.ToDouble().ToString() + "," +
                                             "TCGstAmt = " + ((MillRcvdMst)bindingSource.Current).TCGstAmt.ToDouble().ToString() + "," +
                                             "TIGstAmt = " + ((MillRcvdMst)bindingSource.Current).TIGstAmt.ToDouble().ToString() + "" +
                                             " Where isnull(PurcId,0) = " + purcId.ToString() + "");

                        // A positive payable amount is recorded as an open bill in AdjBillMst
                        // under the PMNT type. The next save removes it again through the
                        // AdjBillMst delete near the top.
                        if (payAmt > 0)
                        {
                            BaseClass.AddToAdjBillMst(purcId, entry, code, "PMNT", serialNo, serialChr, serialDt, bookId, acId, payAmt, remarks, "P", "", bNo, "Transaction.frmJobBillMst");
                        }
                    }
                }

                // Shows the serial number actually used. This may differ from the document's own
                // number when that one was taken and GetMaxNumber supplied a new one.
                if (serialNo > 0)
                {
                    MessageBox.Show("Job Bill Saved With SerialNo : " + serialNo.ToString() + "-" + serialChr);
                }

                // The print prompt appears only when print alerts are enabled. It defaults to Yes
                // and passes the original sender on to CallPrint.
                if (lPrintAlert == true)
                {
                    if (MessageBox.Show(this, "Print this transaction ?", "Bright Ledger", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        CallPrint(sender);
                    }
                }
            }
            // Runs for billed and unbilled documents alike. It reloads the view table, then
            // refreshes the rate-app columns of grdPurc from MillRcvdDet rows matched by
            // MillRcvdDetId.
            FillViewTable();
            BaseClass.FillRateApp(ColRateApp, ColFPcs, ColFMtr, ColFWt, colPcs, ColMtr, ColWt);
            BaseClass.UpdateRateAppOnField(ColRateApp, grdPurc, "MillRcvdDet", "MillRcvdDetId");
        }
    }
}
