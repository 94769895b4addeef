/*
 * Saves, prints, validates and deletes purchase inquiry records for this form, handling the
 * toolbar and control events. After a save, the record is stamped with user and time, written
 * through PurcInqmstService, optionally printed, and then its empty detail rows are deleted with
 * SQL; the list view is refreshed last. CallPrint asks for a print range and action through
 * frmPrintOption, builds a flat DataTable with GetPrintTable, and sends it to mail, e-way bill,
 * Excel print/preview or PDF output. Several validation and delete handlers return early while the
 * Save or Cancel toolbar button is checked, and the before-edit and before-delete handlers check
 * FindRelatedData first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Data;
using Liabrary;
using Transaction.Models;
using Transaction.Models.PurcInqMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmPurcInquiryMst : frmNavigation
    {
        #region Text Change Event
        /// <summary>
        /// Pressing Enter in the remarks box stores the trimmed text straight onto the bound
        /// PurcInqMst and moves the selection to the Save button, so Enter works as "finish and
        /// save". Other keys pass through unchanged.
        /// </summary>
        private void txtRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                PurcInqMst purcinqmst = (PurcInqMst)bindingSource.Current;
                // The value is written to the bound object directly, so it is in place however the
                // text box's own binding is set to update.
                purcinqmst.Remarks = Extension.Tostring(txtRemarks.Text).Trim();
                bindingNavigator.Focus();
                bindingNavigator.Items["btnSave"].Select();
            }
        }
        private void TextAddress_TextChanged(object sender, EventArgs e)
        {
        }
        #endregion 

        /// <summary>
        /// Runs after the form's save step. The order matters: audit fields are set before the
        /// record is persisted, and the record is persisted before printing, because GetPrintTable
        /// reads from the database. The cleanup deletes need the PurcInqId that Create assigns, and
        /// FillViewTable comes last so the view reflects those deletes.
        /// </summary>
        private void frmPurcInquiryMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            // Add mode fills only the creator fields and Edit mode fills only the modifier fields.
            // Any other mode leaves all four audit fields untouched.
            if (PurcInqmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                PurcInqmst.CrtBy = GlobalVars.gnUserID;
                PurcInqmst.CrtDate = DateTime.Now;
            }
            else if (PurcInqmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                PurcInqmst.MdfBy = GlobalVars.gnUserID;
                PurcInqmst.MdfDate = DateTime.Now;
            }
            // Whether to Edit or Create depends on the stored id, not on nAddEditMode. A nonzero
            // PurcInqId means the row already exists in the database.
            if (PurcInqmst.PurcInqId != 0)
            {
                PurcInqmstService.Edit(PurcInqmst);

            }
            else
            {
                PurcInqmstService.Create(PurcInqmst);
                // PurcInqId is read back after Create and kept in nSearchId. The cleanup deletes
                // below also filter on this same id.
                nSearchId = Extension.ToInt32(PurcInqmst.PurcInqId);
            }
            // Because of short-circuit evaluation, no prompt appears when lPrintAlert is false.
            // Printing happens before the cleanup below, so detail rows with zero values can still
            // appear in this printout.
            if (lPrintAlert == true && MessageBox.Show(this, "Print this transaction ?",
                    "Contoso Software", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                CallPrint(sender);
            }
            // Only one of the three cleanup rules runs, in this order of priority. Under
            // lLastGridData a row is deleted when its Qty is zero. Under lRepeatGridRowValue a row
            // is deleted when Pcs, Qty, Weight and Amount are all zero. Otherwise Rate must be
            // zero as well. For example, a row with Rate 50 and every other value zero is deleted
            // under the second rule but kept under the third.
            if (lLastGridData == true)
            {
                // This cleanup is limited to the saved inquiry: it removes its PurcInqDet rows
                // whose Qty is zero or null.
                BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcInqDet  where isnull(Qty,0) = 0 And isnull(PurcInqId,0) = " + Extension.ToInt32(PurcInqmst.PurcInqId));
            }
            else if (lRepeatGridRowValue == true)
            {
                BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcInqDet  where isnull(Pcs,0) = 0 And isnull(Qty,0) = 0 And isnull(Weight,0) = 0 And isnull(Amount,0) = 0 And isnull(PurcInqId,0) = " + Extension.ToInt32(PurcInqmst.PurcInqId));
            }
            else
            {
                BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcInqDet  where  isnull(Pcs,0) = 0 And isnull(Rate,0) = 0 And isnull(Qty,0) = 0 And isnull(Weight,0) = 0 And isnull(Amount,0) = 0 And isnull(PurcInqId,0) = " + Extension.ToInt32(PurcInqmst.PurcInqId));
            }
            // The attachment form takes its id, number and character from bindingSource.Current
            // rather than from PurcInqmst. It also receives Entry, Code and the table name, which
            // tie the documents to this record.
            if (lAttachDocAlert == true && MessageBox.Show(this, "Any Document Attachment for this transaction ?",
                                "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                int nId = Extension.ToInt32(((PurcInqMst)bindingSource.Current).PurcInqId);
                int InNo = Extension.ToInt32(((PurcInqMst)bindingSource.Current).OrdNo);
                string cChr = Extension.Tostring(((PurcInqMst)bindingSource.Current).OrdChr);
                frmAttachDocs frmAttachDocs_AttachDocs = new frmAttachDocs(Entry, Code, nId, InNo, cChr, "PurcInqMst");
                frmAttachDocs_AttachDocs.ShowDialog();

            }

            FillViewTable();
        }
        /// <summary>
        /// Passes the same sender on to CallPrint, where GetPrintFileName uses it to pick the print
        /// templates.
        /// </summary>
        private void frmPurcInquiryMst_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }

        /// <summary>
        /// Converts the value to text and doubles every single quote so it can sit inside a quoted
        /// SQL literal. For example, A'B becomes A''B, and a null value becomes an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Returns one row per detail line for every inquiry whose OrdNo lies between nFInvNo and
        /// nTInvNo inclusive and whose OrdChr, Entry and Code match. For example, 5 to 7 with
        /// character A yields the lines of orders 5, 6 and 7 that carry A. Company details from
        /// GlobalVars repeat as constant columns on every row, and rows are ordered by OrdNo and
        /// then SrNo.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "")
        {
            DataTable dt = new DataTable();
            // AccMst is joined three times under separate aliases, for the book, the supplier and
            // the agent. The SumDet subquery totals each inquiry's detail rows, so every line
            // carries its inquiry's totals. Because PurcInqDet is left-joined, an inquiry with no
            // detail lines still returns one row whose detail columns default to zero or empty.
            // Date columns use convert style 3, which is day/month/two-digit year.
            string SQL = "Select isnull(PurcInqMst.PurcInqId,0) PurcInqId, '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,"
                     + "'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlText(GlobalVars.gCurrUserName) + "' UserName," +
                      "'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2," +
                       "'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3," +
                       "'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity," +
                       "'" + SqlText(GlobalVars.gcCompState) + "' as CompState," +
                       "'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks," +
                       "'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption," +
                       "'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN," +
                       "'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName," +
                        "'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch," +
                        "'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo," +
                        "'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC," +
                        "'" + SqlText(GlobalVars.gcCompEmail) + "' as CompeMail," +
                        "'" + SqlText(GlobalVars.gcCompMobNo) + "' as CompMobNo," +
                        "'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone," +
                        "'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, " +
                        "convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompCstDate).ToShortDateString() + "',3) as CompCstDt," +
                        "'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo," +
                        "'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, "
                        + "'" + SqlText(GlobalVars.gcCompPinCode) + "' as CompPinCode," + GlobalVars.FinYear + "as FinYear, "
                        + "'" + GlobalVars.FyStartDate.Date.ToString("yyyy") + "-" + GlobalVars.FyEndDate.Date.ToString("yyyy") + "' as InvYear,'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FinStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EinStart, "
                        + "'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EStart,  convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompNewGstDate).ToShortDateString() + "',3) as NewCompGstDt, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompGstDate).ToShortDateString() + "',3) as CompGstDt, "
                        + "( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo, ( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompStamp, isnull(PurcInqMst.OrdNo,0) OrdNo,isnull(PurcInqMst.OrdChr,'') OrdChr,convert(varchar(10),PurcInqMst.OrdDt,3) OrdDt, isnull(BookMst.AccName,'') BookName, "
                        + " isnull(AccMst.AccName,'') AccName,isnull(AccMst.FullName,'') AccFullName, isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AreaMst.AreaName,'') AreaName, "
                        + " isnull(AccMst.eMail,'') eMail,isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo, isnull(AccMst.Pan, '') AccPan,"
                        + "isnull(AccMst.ContactPerson, '') ContactPerson, isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, "
                        + "isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo, isnull(CostProMst.CostProName,'') ProjectName, "
                        + "isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, isnull(AgentMst.PhoneNo,'') AgntPhoneNo,"
                        + "isnull(AgentMst.MobNo,'') AgntMobNo, isnull(CityMst.CityName,'') CityName, isnull(AccMst.PinCode,'') PinCode, "
                        + "isnull(AgentMst.AccName,'') AgentName,  isnull(PurcInqMst.Remark1,'') Remark1,"
                        + "isnull(PurcInqMst.Remark2,'') Remark2,isnull(PurcInqMst.Remark3,'') Remark3, "
                        + "isnull(PurcInqMst.Remark4,'') Remark4,isnull(PurcInqMst.Remark5,'') Remark5, isnull(PurcInqMst.Remarks,'') Remark,"
                        + "isnull(TransportMst.TransportName,'') TransportName, round(isnull(PurcInqMst.NetAmt, 0), 2) NetAmt, "
                        + "isnull(StationMst.CityName,'') Station,   "
                        + "isnull(PurcInqMst.LrNo,'') LrNo,convert(varchar(10),PurcInqMst.LrDt,3) LrDt, "
                        + "convert(varchar(10),PurcInqDet.DispDate,3) DispDate, "
                        + "isnull(ItemMst.ItemName,'') ItemName,isnull(PurcInqMst.NetAmt,0) NetAmt, "
                        + "isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemMst.Remarks,'') ItmRemarks,"
                        + "isnull(ItemMst.RemarksTwo,'') ItmRemarksTwo, "
                        + " isnull(ItemMst.HSNCode,'') HSNCode,isnull(ScreenMst.ScreenName,'') ScreenName, "
                        + "isnull(GradeMst.GradeName,'') GradeName,isnull(UnitMst.UnitName,'') UnitName, "
                        + "isnull(PurcInqDet.SrNo,0) SrNo, isnull(PurcInqDet.Pcs,0) Pcs,isnull(PurcInqDet.Cut,0) Cut, "
                        + "isnull(PurcInqDet.Qty,0) Qty,isnull(PurcInqDet.Weight,0) Weight,isnull(PurcInqDet.Rate,0) Rate, "
                        + "isnull(PurcInqDet.SGstPer,0) SGstPer,isnull(PurcInqDet.CGstPer,0) CGstPer,isnull(PurcInqDet.IGstPer,0) IGstPer, "
                        + "isnull(PurcInqDet.SGstAmt,0) SGstAmt,isnull(PurcInqDet.CGstAmt,0) CGstAmt,isnull(PurcInqDet.IGstAmt,0) IGstAmt, "
                        + "isnull(PurcInqDet.GstGAmt,0) GstGAmt, isnull(PurcInqDet.RateApp,'') RateApp,isnull(PurcInqDet.Amount,0) Amt, "
                        + "isnull(PurcInqDet.GAmt,0) GAmt, isnull(PurcInqDet.AddPer,0) AddPer,isnull(PurcInqDet.AddAmt,0) AddAmt, "
                        + "isnull(PurcInqDet.DiscPer,0) DiscPer,isnull(PurcInqDet.DiscAmt,0) DiscAmt, "
                        + "isnull(PurcInqDet.Disc1Per,0) Disc1Per,isnull(PurcInqDet.Disc1Amt,0) Disc1Amt, "
                        + "isnull(PurcInqDet.Disc2Per,0) Disc2Per,isnull(PurcInqDet.Disc2Amt,0) Disc2Amt, "
                        + "isnull(PurcInqMst.TAddAmt,0) TAddAmt, isnull(PurcInqMst.TDiscAmt,0) TDiscAmt,"
                        + "isnull(PurcInqMst.TDisc1Amt,0) TDisc1Amt,isnull(PurcInqMst.TDisc2Amt,0) TDisc2Amt, "
                        + "isnull(PurcInqDet.Remarks,'') GridRemarks,isnull(LotMst.LotNo,'') LotNo,convert(varchar(10),PurcInqDet.ExpDt,3) ExpDt, "
                        + "isnull(SumDet.TotPcs,0) TotPcs, isnull(SumDet.TotCut,0) TotCut,  "
                        + "isnull(SumDet.TotQty,0) TotQty, isnull(SumDet.TotAmt,0) TotAmt,  "
                        + "isnull(SumDet.TotSGstAmt, 0) TotSGstAmt,isnull(SumDet.TotCGstAmt, 0) TotCGstAmt,"
                        + "isnull(SumDet.TotIGstAmt, 0) TotIGstAmt,  isnull(SumDet.TotGAmt,0) TotGAmt,"
                        + "isnull(sumDet.TotGstGAmt,0) TotGstGAmt From "
                        + GlobalVars.gCurDatabase + ".dbo.PurcInqMst left join " + GlobalVars.gCurDatabase + ".dbo.PurcInqDet on PurcInqDet.PurcInqId = PurcInqMst.PurcInqId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcInqMst.BookId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst "
                        + " on AccMst.AccId = PurcInqMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcInqMst.AgentId left join " + GlobalVars.gCurDatabase + ".dbo.CostProMst on CostProMst.CostProId = PurcInqMst.CostProId left join " + GlobalVars.gCurDatabase + ".dbo.GradeMst on GradeMst.GradeId = PurcInqDet.GradeId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcInqDet.ItemId left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst on UnitMst.UnitId = ItemMst.UnitId left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst on ScreenMst.ScreenId = PurcInqDet.ScreenId left join "
                        + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst StationMst on StationMst.CityId = PurcInqMst.StationId left join "
                        + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId left join "
                        + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = PurcInqMst.TransportId left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = PurcInqDet.LotId left join "
                        + "( select sumDet.PurcInqId,"
                        + "isnull(sum(SumDet.Pcs),0) TotPcs,isnull(Sum(SumDet.Cut),0) TotCut,isnull(Sum(SumDet.Qty),0) TotQty, isnull(Sum(SumDet.Amount),0) TotAmt, "
                        + "            isnull(Sum(SumDet.GAmt),0) TotGAmt,isnull(Sum(SumDet.GstGAmt),0) TotGstGAmt, "
                        + "            isnull(Sum(SumDet.SGstAmt),0) TotSGstAmt,isnull(Sum(SumDet.CGstAmt),0) TotCGstAmt,isnull(Sum(SumDet.IGstAmt),0) TotIGstAmt "
                        + "             From " + GlobalVars.gCurDatabase + ".dbo.PurcInqDet SumDet "
                        + "              left join " + GlobalVars.gCurDatabase + ".dbo.PurcInqMst on PurcInqMst.PurcInqId = SumDet.PurcInqId"
                        + "              where SumDet.PurcInqId = PurcInqMst.PurcInqId group by SumDet.PurcInqId)"
                        + "              SumDet on SumDet.PurcInqId = PurcInqMst.PurcInqId where isnull(PurcInqMst.OrdNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString()
                        + " And isnull(PurcInqMst.OrdChr,'') = " + cInvChr.v2c("C") + " And isnull(PurcInqMst.Entry,'') = " + Entry.v2c("C") + " And isnull(PurcInqMst.Code,'') = " + Code.v2c("C") + " order by isnull(PurcInqMst.OrdNo,0), isnull(PurcInqDet.SrNo,0)";

            // The query runs through BaseClass.FillTable into the new table. That table is
            // returned even when no rows match.
            BaseClass.FillTable(dt, SQL);
            return dt;
        }

        /// <summary>
        /// Loops over the template names from GetPrintFileName, and each template gets its own
        /// options dialog and output. A saved row with DefCopy above zero supplies the default copy
        /// count and printer. Otherwise one copy and an empty printer name are used.
        /// </summary>
        private void CallPrint(object sender)
        {
            List<string> lExcelName = new List<string>(BaseClass.GetPrintFileName(sender, Name, MenuName));
            foreach (string str in lExcelName)
            {
                System.Data.DataRow i = BaseClass.GetFormExcelRow(Name, MenuName, str);
                string cPrinterName = "";
                int nCopys = 1;

                if (i != null)
                {
                    if (Extension.ToInt32(i["DefCopy"]) > 0)
                    {
                        nCopys = Extension.ToInt32(i["DefCopy"]);
                        cPrinterName = Extension.Tostring(i["DefPrinter"]).Trim();
                    }

                }
                // An empty template name returns from the whole method, so any templates after it
                // are not processed.
                if (str == "")
                {
                    return;
                }
                // The dialog opens with the current OrdNo as both the start and end of the range,
                // together with the default copy count. The user may widen the range.
                frmPrintOption frm = new frmPrintOption(sender, Extension.ToInt32(txtOrdNo.Text), Extension.ToInt32(txtOrdNo.Text), txtOrdChr.Text.Trim(), "", nCopys);
                frm.ShowDialog();
                // An empty or Cancel result leaves the method entirely, so the remaining templates
                // are skipped as well.
                if (Extension.Tostring(frm.Tag).Trim() == "" || Extension.Tostring(frm.Tag).Trim() == "Cancel") { return; }
                bool PreView = false;
                if (Extension.Tostring(frm.Tag).Trim() == "Preview") { PreView = true; }

                int nCopy = frm.nCopy;
                // The table uses the range, character and tax type chosen in the dialog, not the
                // values on screen. It is built before the action branch, so the Mail path
                // receives it.
                DataTable Print_Table = GetPrintTable(frm.nFInvNo, frm.nTInvNo, frm.cInvChr, frm.cTaxType);
                if (Extension.Tostring(frm.Tag).Trim() == "Mail")
                {
                    // The mail form is given the table, the template name and PurcInqId as the key
                    // column.
                    frmeMailStatus frm1 = new frmeMailStatus(Print_Table, str, "PurcInqId");
                    frm1.ShowDialog();
                }
                else if (Extension.Tostring(frm.Tag).Trim() == "eWayBill")
                {
                    // The e-way bill form is given the range and book id from the dialog rather
                    // than the DataTable.
                    frmeWayBillStatus frm2 = new frmeWayBillStatus(frm.nFInvNo, frm.nTInvNo, frm.cInvChr, frm.nBookId, str, "SaleId", Code);
                    frm2.ShowDialog();
                }
                else
                {
                    // When no rows match the range, nothing is printed and a "Record Not Found"
                    // message is shown.
                    if (Print_Table.Rows.Count > 0)
                    {
                        string cNarration = "";
                        // The narration is built from the current record's Entry and the on-screen
                        // number and character, even if the dialog range covers other orders.
                        cNarration = BaseClass.PDF_BillNoChr(Extension.Tostring(((PurcInqMst)bindingSource.Current).Entry), Extension.Tostring(txtOrdNo.Text).Trim(), Extension.Tostring(txtOrdChr.Text).Trim());


                        bool bIsPDF = false;
                        bool bIsPDFwa = false;
                        string MobileNo = "";
                        // "PDF" must match exactly, while the WhatsApp PDF action is matched
                        // without regard to case.
                        if (Extension.Tostring(frm.Tag).Trim() == "PDF") { bIsPDF = true; }
                        else if (Extension.Tostring(frm.Tag).Trim().ToUpper() == "PDFWA")
                        {
                            bIsPDFwa = true;
                            // The mobile number comes from the MobNo column of the selected
                            // supplier row. If no supplier is selected, a message is shown and the
                            // method returns, skipping any remaining templates.
                            System.Data.DataRowView dr = (System.Data.DataRowView)cboAccId.SelectedItem;
                            if (dr != null)
                            {
                                MobileNo = dr["MobNo"].ToString().Trim();
                            }
                            else
                            {
                                MessageBox.Show("Mobile Number not found. "); return;
                            }
                            // A 10-character number gets "91" in front, so 9876543210 becomes
                            // 919876543210. Numbers of any other length, including empty ones,
                            // pass unchanged.
                            if (Extension.ToInt32(MobileNo.Length) == 10)
                            {
                                MobileNo = "91" + MobileNo;
                            }
                        }
                        // The flags are passed by position: the preview choice, the copy count,
                        // the printer name and the PDF/WhatsApp switches decide the output.
                        PrintExcelFile.OpenExcelPrint(Print_Table, str, "PurcInqId", PreView, nCopy, false, "", cPrinterName, true, bIsPDF, bIsPDFwa, false, false, MobileNo, cNarration);
                    }
                    else
                    {
                        MessageBox.Show("Record Not Found", "Alert Message!");
                    }
                }
            }
        }

        #region Validation Part
        /// <summary>
        /// Skips all checks while Save or Cancel is checked, and runs only when the combo itself
        /// has focus. When the selected party is marked BlackList "Y" and the user answers No,
        /// setting e.Cancel keeps focus in the combo. The blank-text check is nested inside that
        /// branch, so it runs only after a blacklisted party has been confirmed.
        /// </summary>
        private void cboAccId_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)(object)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)(object)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            if (cboAccId.Focused)
            {
                System.Data.DataRowView dr = (System.Data.DataRowView)cboAccId.SelectedItem;
                if (dr != null && Extension.Tostring(dr["BlackList"]).Trim().ToUpper() == "Y")
                {
                    if (MessageBox.Show(this, "This party is Black listed\nDo you want to continue ?",
                            "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                    if (Extension.Tostring(cboAccId.Text) == "")
                    {
                        MessageBox.Show(this, "Supplier should not be blank...",
                                        "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// When FindRelatedData reports linked data for the current inquiry, the user may still
        /// choose to edit. Answering No cancels the edit.
        /// </summary>
        private void frmPurcInquiryMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {

                if (BaseClass.FindRelatedData(Extension.ToInt32(((PurcInqMst)bindingSource.Current).PurcInqId), "PurcInqMst", Entry, Code) == true)
                {
                    if (MessageBox.Show(this, "Entry Has Sale Transction. \nContinue AnyWay?",
                            "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Unlike the edit check, this blocks the delete silently whenever related data exists, and
        /// no message is shown here.
        /// </summary>
        private void frmPurcInquiryMst_DeleteBefore_Click(object sender, CancelEventArgs e)
        {
            if (bindingSource.Current != null)
            {

                if (BaseClass.FindRelatedData(Extension.ToInt32(((PurcInqMst)bindingSource.Current).PurcInqId), "PurcInqMst", Entry, Code))
                {
                    e.Cancel = true;
                }
            }
        }

        private void txtOrdDt_Validated(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Because this runs on Validated rather than Validating, it cannot cancel the focus
        /// change. Instead it shows a message and moves focus back to the book combo when the text
        /// is empty.
        /// </summary>
        private void cboBookId_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)(object)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)(object)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }
            if (cboBookId.Focused)
            {

                if (Extension.Tostring(cboBookId.Text) == "")
                {
                    MessageBox.Show(this, "Purchase book should not be blank...",
                                    "Alert Message!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    cboBookId.Focus();
                }
            }
        }
                      


        /// <summary>
        /// The service delete runs on a thread-pool task. The await resumes on the UI thread, so
        /// FillViewTable and the SQL below run there. Errors in this async void handler are not
        /// returned to the caller.
        /// </summary>
        private async void frmPurcInquiryMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)(object)bindingNavigator.Items["btnSave"]).Checked == true || ((ToolStripButton)(object)bindingNavigator.Items["btnCancel"]).Checked == true)
            {
                return;
            }

            await Task.Run(() =>
            {
                // The lambda reads PurcInqmst when the task runs, so it deletes whichever record
                // the field holds at that moment.
                PurcInqmstService.Delete(Extension.ToInt32(PurcInqmst.PurcInqId));

            });

            FillViewTable();

            using (DataTable dteDetail = new DataTable())
            {
                // Finds every detail row whose PurcInqId matches no master row, across the whole
                // table and not only the deleted inquiry. A null id counts as 0, so such rows are
                // selected unless a master with id 0 exists.
                string cDetailSQL = "Select isnull(PurcInqDet.PurcInqDetId,0) PurcInqDetId From " + GlobalVars.gCurDatabase + ".dbo.PurcInqDet where isnull(PurcInqDet.PurcInqId,0) not in  " +
                            "  (Select isnull(PurcInqMst.PurcInqId,0) from " + GlobalVars.gCurDatabase + ".dbo.PurcInqMst)";

                BaseClass.FillTable(dteDetail, cDetailSQL);

                // Each orphan row is deleted by its own PurcInqDetId, which means one SQL
                // statement per row.
                foreach (DataRow r in dteDetail.Rows)
                {
                    int PurcInqDetId = Extension.ToInt32(r["PurcInqDetId"]);
                    BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.PurcInqDet where isnull(PurcInqDetId,0) = " + PurcInqDetId.ToString());
                }
            }
        }

        private void frmPurcInquiryMst_Detail_Click(object sender, CancelEventArgs e)
        {
        }
    }
}
