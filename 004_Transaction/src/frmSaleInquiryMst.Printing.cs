/*
 * Builds the printable data for a range of sale inquiries and sends it to mail, e-way bill, PDF,
 * WhatsApp or Excel print output. It also handles the form's after-save, before-edit and
 * after-delete events, the order-date check, the balance view for the detail button and the wiring
 * of the expiry-date grid cell. After a save, the handler stamps audit fields, clears zero lot and
 * screen ids, and saves through SaleInqmstService. It may then print through CallPrint, which
 * calls GetPrintTable, and it then removes blank detail lines and may open attachments. The
 * handlers share SaleInqmst, bindingSource.Current and the form's Entry and Code, and the Entry
 * and Code values scope every query here.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Liabrary;
using System.ComponentModel;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System.Threading.Tasks;
using Transaction.Models;
using Transaction.Models.Services;
using Transaction.Models.SaleInqMst;
namespace Transaction
{
    public partial class frmSaleInquiryMst : frmNavigation
    {
        #region Import & Export & Print
        /// <summary>
        /// Builds one SQL statement and runs it into a new table. The statement returns one row per
        /// detail line of each inquiry whose OrdNo lies in the inclusive range nFInvNo to nTInvNo.
        /// Company header values from GlobalVars are embedded as literals, so every row carries the
        /// same header columns next to its own line columns. cTaxType is accepted but plays no part
        /// in the query text built here.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "")
        {

            DataTable dt = new DataTable();

            // Company strings go through SqlText, so a quote inside a name or address is doubled
            // and does not end the literal early. FinYear and the year columns are inserted
            // directly. InvYear joins the four-digit start and end years of the financial year
            // with a hyphen, and the two-digit FinStart/FStart and EinStart/EStart pairs repeat
            // the start and end years.
            string Mstsql = "Select isnull(SaleInqMst.SaleInqId,0) SaleInqId, " +
                      SqlText(GlobalVars.gcCompName) + " as CompanyName," +
                      SqlText(GlobalVars.gcCompAdd1) + " as CompAdd1," +
                       SqlText(GlobalVars.gCurrUserName) + " UserName," +
                      SqlText(GlobalVars.gcCompAdd2) + " as CompAdd2," +
                      SqlText(GlobalVars.gcCompAdd3) + " as CompAdd3," +
                      SqlText(GlobalVars.gcCompCity) + " as CompCity," +
                      SqlText(GlobalVars.gcCompState) + " as CompState," +
                      SqlText(GlobalVars.gcCompRemarks) + " as CompRemarks," +
                      SqlText(GlobalVars.gcCompCaption) + " as CompCaption," +
                      SqlText(GlobalVars.gcCompPAN) + " as CompPAN," +
                      SqlText(GlobalVars.gcCompBankName) + " as CompBankName," +
                      SqlText(GlobalVars.gcCompBankBranch) + " as CompBankBranch," +
                      SqlText(GlobalVars.gcCompBankAcNo) + " as CompBankAcNo," +
                      SqlText(GlobalVars.gcCompBankIFSC) + " as CompBankIFSC," +
                      SqlText(GlobalVars.gcCompEmail) + " as CompeMail," +
                      SqlText(GlobalVars.gcCompPhoneNo) + " as CompPhone," +
                      SqlText(GlobalVars.gcCompMobNo) + " as CompMobNo," +
                      SqlText(GlobalVars.gcCompCstNo) + " as CompCstNo," +
                      "convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt," +
                      SqlText(GlobalVars.gcCompGstNo) + " as CompGstNo," +
                      SqlText(GlobalVars.gcCompNewGstNo) + " as NewCompGstNo, " +
                      SqlText(GlobalVars.gcCompPinCode) + " as CompPinCode," +
                      $"{GlobalVars.FinYear}" + "as FinYear, " +
                      "'" + GlobalVars.FyStartDate.Date.ToString("yyyy") + "-" + GlobalVars.FyEndDate.Date.ToString("yyyy") + "' as InvYear," +
                      "'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FinStart, " +
                      "'" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EinStart, " +
                      "'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FStart, " +
                      "'" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EStart, " +
                      "convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt," +
                      "convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt, " +
                      " ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo, " +
                      " ( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompStamp, " +
                      "isnull(SaleInqMst.OrdNo,0) OrdNo,isnull(SaleInqMst.OrdChr,'') OrdChr,convert(varchar(10),SaleInqMst.OrdDt,3) OrdDt, " +
                      "isnull(BookMst.AccName,'') BookName,  isnull(AccMst.AccName,'') AccName, isnull(AccMst.FullName,'') AccFullName, isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AreaMst.AreaName,'') AreaName, " +
                      " isnull(AccMst.eMail,'') eMail,isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo, isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, isnull(AccMst.Pan,'') AccPan," +
                      " isnull(CostProMst.CostProName,'') ProjectName, isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo," +
                      " isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo, isnull(CityMst.CityName,'') CityName, isnull(AccMst.PinCode,'') PinCode,isnull(AgentMst.AccName,'') AgentName, " +
                      " isnull(SaleInqMst.Remarks,'') Remark,isnull(TransportMst.TransportName,'') TransportName, isnull(StationMst.CityName,'') Station,  " +
                      " convert(varchar(10),SaleInqDet.DispDate,3) DispDate, isnull(HasteMst.HasteName,'') HasteName, isnull(SaleInqMst.LrNo,'') LrNo,convert(varchar(10),SaleInqMst.LrDt,3) LrDt," +
                      " isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode,ComItemMst.Photo, isnull(ItemMst.HSNCode,'') HSNCode,isnull(ItemMst.Mrp,0) Mrp,isnull(ScreenMst.ScreenName,'') ScreenName," +
                      " isnull(ItemMst.ExciseCode,'') ExciseCode,isnull(UnitMst.UnitName,'') UnitName," +
                      " isnull(SaleInqDet.Pcs,0) Pcs,isnull(SaleInqDet.Cut,0) Cut,isnull(SaleInqDet.Qty,0) Qty,isnull(SaleInqDet.Weight,0) Weight,isnull(SaleInqDet.Rate,0) Rate, isnull(SaleInqDet.RateApp,'') RateApp,isnull(SaleInqDet.Amount,0) Amt, " +
                      "isnull(SaleInqDet.Remarks,'') GridRemarks,isnull(SaleInqDet.SrNo,0) SrNo, isnull(SaleInqDet.SGstPer,0) SGstPer,isnull(SaleInqDet.SGstAmt,0) SGstAmt, " +
                      "isnull(SaleInqDet.CGstPer,0) CGstPer,isnull(SaleInqDet.CGstAmt,0) CGstAmt, isnull(SaleInqDet.IGstPer,0) IGstPer,isnull(SaleInqDet.IGstAmt,0) IGstAmt, " +
                      "isnull(SaleInqMst.TAmt,0) TAmt,isnull(SaleInqMst.TGAmt,0) TGAmt,isnull(LotMst.LotNo,'') LotNo," +
                      "convert(varchar(10),SaleInqDet.ExpDt,3) ExpDt, " +
                      "isnull(SumDet.TotPcs,0) TotPcs, isnull(SumDet.TotCut,0) TotCut,  isnull(SumDet.TotQty,0) TotQty, isnull(SumDet.TotAmt,0) TotAmt " +
                      " From " + GlobalVars.gCurDatabase + ".dbo.SaleInqMst " +
                      "left join " + GlobalVars.gCurDatabase + ".dbo.SaleInqDet on SaleInqDet.SaleInqId = SaleInqMst.SaleInqId " +
                      "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleInqMst.BookId " +
                      "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = SaleInqMst.AccId " +
                      "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleInqMst.AgentId " +
                      "left join " + GlobalVars.gCurDatabase + ".dbo.CostProMst on CostProMst.CostProId = SaleInqMst.CostProId " +
                      "left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleInqMst.HasteId " +
                      "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleInqDet.ItemId " +
                      "left join " + GlobalVars.gComDatabase + ".dbo.ItemMst ComItemMst on ComItemMst.ItemId = ItemMst.ItemId " +
                      "left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
                      "left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst on ScreenMst.ScreenId = SaleInqDet.ScreenId " +
                      "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                      "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                      "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst StationMst on StationMst.CityId = SaleInqMst.StationId " +
                      "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId " +
                      "left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +
                      "left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleInqMst.TransportId " +
                      "left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = SaleInqDet.LotId " +

                       "left join ( select sumDet.SaleInqId,isnull(sum(SumDet.Pcs),0) TotPcs,isnull(Sum(SumDet.Cut),0) TotCut,isnull(Sum(SumDet.Qty),0) TotQty, isnull(Sum(SumDet.Amount),0) TotAmt " +
                       "      From " + GlobalVars.gCurDatabase + ".dbo.SaleInqDet SumDet  " +
                       "      left join " + GlobalVars.gCurDatabase + ".dbo.SaleInqMst on SaleInqMst.SaleInqId = SumDet.SaleInqId" +
                       "     where SumDet.SaleInqId = SaleInqMst.SaleInqId group by SumDet.SaleInqId)" +
                       "     SumDet on SumDet.SaleInqId = SaleInqMst.SaleInqId " +

                    " where isnull(SaleInqMst.OrdNo,0) between " + nFInvNo + " And " + nTInvNo + " And isnull(SaleInqMst.OrdChr,'') = " + cInvChr.v2c("C") +
                     " And isnull(SaleInqMst.Entry,'') = " + Entry.v2c("C") + " And isnull(SaleInqMst.Code,'') = " + Code.v2c("C") +
                        " order by isnull(SaleInqMst.OrdNo,0),isnull(SaleInqDet.SrNo,0)";

            // The table is returned even when no inquiry matched. CallPrint checks Rows.Count
            // before it prints, so an empty range ends in the "Record Not Found" alert rather than
            // an empty report.
            BaseClass.FillTable(dt, Mstsql);

            return dt;
        }

        /// <summary>
        /// Wraps a value in single quotes and doubles any quote inside it, so A'B becomes 'A''B'.
        /// Convert.ToString on a null object gives an empty string, so a null value becomes ''.
        /// </summary>
        private static string SqlText(object value)
        {
            return "'" + Convert.ToString(value).Replace("'", "''") + "'";
        }

        /// <summary>
        /// Runs the print workflow once for each print file that GetPrintFileName returns for this
        /// form and menu. Each file gets its own defaults row and its own options dialog. The
        /// return statements inside the loop end the whole method, so a blank file name, a
        /// cancelled dialog or a missing mobile number also skips the files still to come.
        /// </summary>
        private void CallPrint(Object sender)
        {
            foreach (var cFile in BaseClass.GetPrintFileName(sender, this.Name, this.MenuName))
            {
                DataRow dr = BaseClass.GetFormExcelRow(Name, MenuName, cFile);
                string cPrinterName = "";
                int nCopy = 1;
                // The default copy count and printer are only taken when DefCopy is positive. A
                // missing row or a DefCopy of zero leaves one copy and an empty printer name.
                if (dr != null && dr["DefCopy"].ToInt32() > 0)
                {
                    nCopy = dr["DefCopy"].ToInt32();
                    cPrinterName = dr["DefPrinter"].Tostring().Trim();
                }
                if (cFile == "")
                {
                    return;
                }

                // The dialog opens with the current OrdNo as both the start and the end of the
                // range, so by default only this inquiry is printed. The range and suffix the user
                // leaves in the dialog, not the form fields, decide what GetPrintTable loads.
                frmPrintOption frmPrintOption1 = new frmPrintOption(sender, txtOrdNo.Text.ToInt32(), txtOrdNo.Text.ToInt32(),
                                                   txtOrdChr.Text.Trim(), nCopy: nCopy);
                frmPrintOption1.ShowDialog();
                // Tag carries the action the user picked. An empty tag is treated the same as
                // Cancel.
                if (frmPrintOption1.Tag.Tostring().Trim() == "" || frmPrintOption1.Tag.Tostring().Trim() == "Cancel") return;

                Boolean lPreview = false;
                if (frmPrintOption1.Tag.Tostring().Trim() == "Preview") lPreview = true;
                int nPrintCopy = frmPrintOption1.nCopy;
                // The query runs before the action is examined, so it runs for every action. The
                // e-way bill branch below is given the range values instead of this table.
                var dt = GetPrintTable(frmPrintOption1.nFInvNo, frmPrintOption1.nTInvNo, frmPrintOption1.cInvChr, frmPrintOption1.cTaxType);
                if (frmPrintOption1.Tag.Tostring().Trim() == "Mail")
                {
                    // The mail window receives the loaded rows and the file name, with SaleInqId
                    // as the column that identifies each inquiry in the table.
                    frmeMailStatus fMail = new frmeMailStatus(dt, cFile, "SaleInqId");
                    fMail.ShowDialog();
                }
                else if (frmPrintOption1.Tag.Tostring().Trim() == "eWayBill")
                {
                    // The e-way bill window gets the numeric range, the suffix, the book id from
                    // the dialog, the file name and the form's Code.
                    frmeWayBillStatus frmeWayBill = new frmeWayBillStatus(frmPrintOption1.nFInvNo, frmPrintOption1.nTInvNo, frmPrintOption1.cInvChr, frmPrintOption1.nBookId, cFile, "SaleId", Code);
                    frmeWayBill.ShowDialog();
                }
                else if (dt.Rows.Count > 0)
                {
                    string cBillNoChr = "";
                    // The bill number text comes from the Entry of the current binding record and
                    // from the number and suffix text boxes. It therefore names the record on
                    // screen even when the dialog range covers several inquiries.
                    cBillNoChr = BaseClass.PDF_BillNoChr(((Transaction.Models.SaleInqMst.SaleInqMst)bindingSource.Current).Entry.Tostring()
                                             , txtOrdNo.Text.Tostring().Trim(), txtOrdChr.Text.Tostring().Trim());
                    bool lEmailAttach = false;
                    bool lWhatsAppAttch = false;
                    var cPhoneNo = "";

                    // "PDF" is matched exactly, while "PDFWA" is matched after ToUpper, so the
                    // WhatsApp tag is accepted in any letter case.
                    if (frmPrintOption1.Tag.Tostring().Trim() == "PDF") lEmailAttach = true;
                    else if (frmPrintOption1.Tag.Tostring().Trim().ToUpper() == "PDFWA")
                    {
                        lWhatsAppAttch = true;
                        // The mobile number comes from the MobNo column of the account selected in
                        // the combo box. With nothing selected, the user sees a message and
                        // printing stops for every remaining file.
                        DataRowView drv = (DataRowView)cboAccId.SelectedItem;
                        if (drv != null)
                        {
                            cPhoneNo = drv["MobNo"].ToString().Trim();
                        }
                        else
                        {
                            MessageBox.Show("Mobile Number not found. ");
                            return;
                        }
                        // A ten-digit number gets 91 prepended and becomes twelve digits. Numbers
                        // of any other length are passed on as typed, including an empty MobNo.
                        if (cPhoneNo.Length == 10)
                        {
                            cPhoneNo = "91" + cPhoneNo;
                        }
                    }

                    // Arguments are positional: preview flag, copies from the dialog, the default
                    // printer, the mail and WhatsApp attach flags, the phone number and the bill
                    // number text. The copy count here is the dialog's value, not the DefCopy
                    // default read earlier.
                    PrintExcelFile.OpenExcelPrint(dt, cFile, "SaleInqId", lPreview, nPrintCopy, false, "", cPrinterName, true, lEmailAttach, lWhatsAppAttch, false, false, cPhoneNo, cBillNoChr);
                }
                else MessageBox.Show("Record Not Found", "Alert Message!");
            }
        }
        #endregion

        /// <summary>
        /// Runs after the navigator's save step. It stamps creator fields on Add and modifier
        /// fields on Edit, using the current user id and the local time. It then turns zero lot and
        /// screen ids into null, creates or edits the record, and afterwards cleans up blank lines
        /// and refreshes the list.
        /// </summary>
        private void frmSaleInquiryMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if (this.SaleInqmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                this.SaleInqmst.CrtBy = GlobalVars.gnUserID;
                this.SaleInqmst.CrtDate = DateTime.Now;
            }
            else if (this.SaleInqmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                this.SaleInqmst.MdfBy = GlobalVars.gnUserID;
                this.SaleInqmst.MdfDate = DateTime.Now;
            }
            foreach (var jSaleInqDet in this.SaleInqmst.SaleInqDet)
            {
                // A LotId or ScreenId of 0 is stored as null, so the line holds no lot or screen
                // reference instead of an id that matches no lot or screen. Nonzero ids are kept.
                if (jSaleInqDet.LotId != null && jSaleInqDet.LotId.ToInt32() == 0)
                {
                    jSaleInqDet.LotId = null;
                }
                if (jSaleInqDet.ScreenId != null && jSaleInqDet.ScreenId.ToInt32() == 0)
                {
                    jSaleInqDet.ScreenId = null;
                }
            }
            // A nonzero SaleInqId means the record already exists and is edited. Otherwise it is
            // created, and nSearchId takes whatever SaleInqId holds after Create returns.
            if (SaleInqmst.SaleInqId != 0)
            {
                this.SaleInqmstService.Edit(this.SaleInqmst);
            }
            else
            {
                this.SaleInqmstService.Create(this.SaleInqmst);
                nSearchId = SaleInqmst.SaleInqId.ToInt32();
            }
            // The print offer comes before the blank-line cleanup below. A print started here
            // reads the lines from the database while lines with all-zero quantities are still
            // stored.
            if (lPrintAlert && MessageBox.Show(this, "Print this transaction ?", "Sample Suite", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                CallPrint(sender);
            }

            // The id is read after Create or Edit, so the cleanup statements target the record
            // just saved.
            int nSaleInqId = SaleInqmst.SaleInqId;

            // This first statement removes lines of this inquiry whose Pcs, Cut, Qty and Weight
            // are all zero or null. One of the statements after it then applies a further rule
            // that depends on the form flags.
            BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleInqDet where isnull(Pcs,0) = 0 And isnull(Cut,0) = 0 and isnull(Qty,0) = 0 and isnull(Weight,0) = 0 and isnull(SaleInqId,0) = " + nSaleInqId.ToString() + "");
            // The statements below are limited to this inquiry's SaleInqId, so they remove only
            // its matching blank lines. The flags choose which columns must all
            // be zero, and lLastGridData checks Qty alone.
            if (lLastGridData)
            {
                // Example: a line with Qty 0 and Pcs 5 survives the first statement. It is deleted
                // here, but it stays under either of the other two branches because its Pcs is not
                // zero.
                BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleInqDet  " +
                                                       " where isnull(Qty,0) = 0 and isnull(SaleInqId,0) = " + nSaleInqId.ToString());
            }
            else if (lRepeatGridRowValue)
            {
                BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleInqDet  " +
                                                        " where isnull(Pcs,0) = 0 And isnull(Qty,0) = 0 And isnull(Weight,0) = 0 And isnull(Amount,0) = 0 and isnull(SaleInqId,0) = " + nSaleInqId.ToString());
            }
            else
            {
                BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleInqDet  " +
                                                      " where  isnull(Pcs,0) = 0 And isnull(Rate,0) = 0 And isnull(Qty,0) = 0 And isnull(Weight,0) = 0 And isnull(Amount,0) = 0 and isnull(SaleInqId,0) = " + nSaleInqId.ToString());
            }


            // The attachment window takes its id, order number and suffix from
            // bindingSource.Current, together with the form's Entry and Code and the table name
            // SaleInqMst.
            if (lAttachDocAlert && MessageBox.Show(this, "Any Document Attachment for this transaction ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                int nSelectedId = ((Transaction.Models.SaleInqMst.SaleInqMst)bindingSource.Current).SaleInqId.ToInt32();
                int nOrdNo = ((Transaction.Models.SaleInqMst.SaleInqMst)bindingSource.Current).OrdNo.ToInt32();
                string cOrdNoChr = ((Transaction.Models.SaleInqMst.SaleInqMst)bindingSource.Current).OrdChr.Tostring();
                frmAttachDocs frmAttach = new frmAttachDocs(Entry, Code, nSelectedId, nOrdNo,cOrdNoChr,"SaleInqMst");
                frmAttach.ShowDialog();
            }
            // The view is refreshed last, so the list reflects the record after its blank lines
            // were removed.
            FillViewTable();
        }

        /// <summary>
        /// Uses the same print workflow as the offer made after a save.
        /// </summary>
        private void frmSaleInquiryMst_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }

        /// <summary>
        /// Skips the check while the Save or Cancel button is checked, and when the date box does
        /// not have focus, so only a user leaving the field triggers it.
        /// </summary>
        private void txtOrdDt_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;
            if (txtOrdDt.Focused)
            {
                DateTime dOrdDt = ((ZalverioMaskTextBox)sender).Text.ToDateTime();
                // For Code GOPN, any date after FyStartDate is rejected, and a date equal to
                // FyStartDate passes.
                if (dOrdDt > GlobalVars.FyStartDate && Code == "GOPN")
                {
                    MessageBox.Show("Date must be less than finnancial year", "Date Alert");
                    e.Cancel = true;
                    return;
                }
                // For every other Code, the date must fall between FyStartDate and FyEndDate,
                // inclusive at both ends. For example, a date one day after FyEndDate shows the
                // range message and keeps focus in the field.
                if (dOrdDt < GlobalVars.FyStartDate || dOrdDt > GlobalVars.FyEndDate)
                {
                    if (Code != "GOPN")
                    {
                        MessageBox.Show("Date must be within financial year range" + "\n Between "
                                        + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Date Alert");
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        private void frmSaleInquiryMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
            // FindRelatedData is asked whether the current inquiry's id is referenced elsewhere
            // for this Entry and Code. If it is, answering No cancels the edit, and with no
            // current record the edit goes ahead without a prompt.
            if (bindingSource.Current != null && BaseClass.FindRelatedData(((Transaction.Models.SaleInqMst.SaleInqMst)bindingSource.Current).SaleInqId.ToInt32(), "SaleInqMst", Entry, Code))
            {
                if (MessageBox.Show(this, "Entry Has Sale Transction. " + "\nContinue AnyWay?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    e.Cancel = true; return;
                }
            }
        }

        /// <summary>
        /// Declared async void so it can await the delete. The await resumes on the form's
        /// synchronisation context, so FillViewTable and the cleanup run back on the UI thread
        /// after the service call finishes.
        /// </summary>
        private async void frmSaleInquiryMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) return;

            // The service delete runs on a thread-pool thread so the window keeps responding while
            // it works.
            await Task.Run(() =>
            {
                this.SaleInqmstService.Delete(SaleInqmst.SaleInqId.ToInt32());
            });
            FillViewTable();
            using (DataTable dt = new DataTable())
            {
                // Finds detail lines of every inquiry, not only the one just deleted, whose
                // SaleInqId no longer exists in SaleInqMst. A null SaleInqId counts as 0 and is
                // found unless a master row with id 0 exists.
                string cSql = "Select isnull(SaleInqDet.SaleInqDetId,0) SaleInqDetId From " + GlobalVars.gCurDatabase + ".dbo.SaleInqDet " +
                "where isnull(SaleInqDet.SaleInqId,0) not in " +
                "   (Select isnull(SaleInqMst.SaleInqId,0) from " + GlobalVars.gCurDatabase + ".dbo.SaleInqMst)";
                BaseClass.FillTable(dt, cSql);
                // Each orphan line is removed by its own DELETE statement, keyed on SaleInqDetId.
                foreach (DataRow Rdr in dt.Rows)
                {
                    int nSaleInqDetId = Rdr["SaleInqDetId"].ToInt32();
                    BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleInqDet where isnull(SaleInqDetId,0) = " + nSaleInqDetId.ToString());
                }
            }
        }

        #region Detail Buttons

        /// <summary>
        /// Shows, for the selected account, each inquiry line with its ordered Pcs, Qty, Weight and
        /// Bale. It adds the amounts already used on challan and sale detail lines, linked back
        /// through SaleInqDetId, and the remaining balances.
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            // An account must be chosen first, because the balance query is filtered by AccId.
            if (cboAccId.SelectedValue.ToInt32() == 0)
            {
                MessageBox.Show("Account name is mendatory", "Sample Details");
                return;
            }
            string cfilterString = " And isnull(SaleInqMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32();
            // The challan and sale amounts are summed per SaleInqDetId in subqueries, so the join
            // adds one row at most from each source. Balances are ordered minus challan plus sale,
            // rounded to whole pieces and bales and to two decimals for Qty and Weight. A line
            // with no challan or sale use therefore shows its full order as balance.
            string cSql = " Select  isnull(SaleInqMst.OrdNo,'') OrdNo, convert(varchar(10),SaleInqMst.OrdDt,3) OrdDt, isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName,  isnull(SaleInqDet.Pcs,0) Pcs, isnull(SaleInqDet.Qty,0) Qty, isnull(SaleInqDet.Weight,0) Weight, (isnull(SaleChlnDet.Pcs,0) + isnull(SaleDet.Pcs,0) ) as SalePcs, " +
                                "(isnull(SaleChlnDet.Qty,0) + isnull(SaleDet.Qty,0) ) as SaleQty, (isnull(SaleChlnDet.Weight,0) + isnull(SaleDet.Weight,0) ) as SaleWeight, round(isnull(SaleInqDet.Pcs,0) - (isnull(SaleChlnDet.Pcs,0) + isnull(SaleDet.Pcs,0) ),0) BalPcs, " +
                                "round(isnull(SaleInqDet.Qty,0) - (isnull(SaleChlnDet.Qty,0)+ isnull(SaleDet.Qty,0) ),2) BalQty, round(isnull(SaleInqDet.Weight,0) - (isnull(SaleChlnDet.Weight,0)+ isnull(SaleDet.Weight,0) ),2) BalWeight, isnull(SaleInqDet.Rate,0) Rate, isnull(SaleInqDet.Bale,0) Bale, round(isnull(SaleInqDet.Bale,0) - (isnull(SaleChlnDet.Bale,0)+ isnull(SaleDet.Bale,0) ),0) BalBale, " +
                                " isnull(SaleInqDet.SaleInqDetId,0) SaleInqDetId From " + GlobalVars.gCurDatabase + ".dbo.SaleInqDet  " +
                                "left join " + GlobalVars.gCurDatabase + ".dbo.SaleInqMst  on SaleInqMst.SaleInqId   = SaleInqDet.SaleInqId " +
                                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst  on AccMst.AccId   = SaleInqMst.AccId " +
                                "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleInqDet.ItemId " +
                                "left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = SaleInqDet.LotId " +
                                "left join ( select isnull(SaleChlnDet.SaleInqDetId,0) SaleInqDetId, isnull(sum(SaleChlnDet.Pcs),0) Pcs, " +
                                "            isnull(sum(SaleChlnDet.Qty),0) Qty,isnull(sum(SaleChlnDet.Weight),0) Weight, isnull(sum(SaleChlnDet.Bale),0) Bale " +
                                "             from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet Group by isnull(SaleChlnDet.SaleInqDetId,0)) " +
                                "             SaleChlnDet on SaleChlnDet.SaleInqDetId = SaleInqDet.SaleInqDetId " +
                                "left join ( select isnull(SaleDet.SaleInqDetId,0) SaleInqDetId,isnull(Sum(SaleDet.Pcs),0) Pcs, " +
                                "             isnull(Sum(SaleDet.Qty),0) Qty, isnull(Sum(SaleDet.Weight),0) Weight,isnull(Sum(SaleDet.Bale),0) Bale " +
                                "             from " + GlobalVars.gCurDatabase + ".dbo.SaleDet group by isnull(SaleDet.SaleInqDetId,0) ) " +
                                "             SaleDet on SaleDet.SaleInqDetId = SaleInqDet.SaleInqDetId " +
                                "where isnull(SaleInqMst.Entry,'') = " + Entry.v2c("C") + " And isnull(SaleInqMst.Code,'') = " + Code.v2c("C") + cfilterString + " order by isnull(SaleInqDet.SaleInqDetId,0)";

            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, cSql);

            int nRows = dt.Rows.Count;

            // Walks runs of consecutive rows that share a SaleInqDetId; the ORDER BY on that
            // column keeps such rows together. The inner loop always consumes at least the first
            // row of a run, so the outer loop always moves forward.
            int nRowIndex = 0;
            while (nRowIndex < nRows)
            {
                int nSaleInqDetId = dt.Rows[nRowIndex]["SaleInqDetId"].ToInt32();
                bool isOrgRow = true;
                int balPcs = dt.Rows[nRowIndex]["Pcs"].ToInt32();
                double balQty = dt.Rows[nRowIndex]["Qty"].ToDouble();
                double balWts = dt.Rows[nRowIndex]["Weight"].ToDouble();

                int OrgIndex = nRowIndex;
                // Within a run, only the first row keeps the ordered quantities and every row's
                // balance is zeroed. Example: two rows with Pcs 10 and SalePcs 3 and 4 give BalPcs
                // 3 on the first row, and Pcs 0 and BalPcs 0 on the second.
                for (; nRowIndex < nRows && nSaleInqDetId == dt.Rows[nRowIndex]["SaleInqDetId"].ToInt32(); nRowIndex++)
                {
                    if (isOrgRow == false)
                    { dt.Rows[nRowIndex]["Pcs"] = dt.Rows[nRowIndex]["Qty"] = dt.Rows[nRowIndex]["Weight"] = 0; }
                    dt.Rows[nRowIndex]["BalPcs"] = dt.Rows[nRowIndex]["BalQty"] = dt.Rows[nRowIndex]["BalWeight"] = 0;
                    balPcs -= dt.Rows[nRowIndex]["SalePcs"].ToInt32();
                    balQty -= dt.Rows[nRowIndex]["SaleQty"].ToDouble();
                    balWts -= dt.Rows[nRowIndex]["SaleWeight"].ToDouble();
                    isOrgRow = false;
                }

                // The recomputed balances are written only to the first row of the run, so each
                // ordered quantity is counted once. BalBale keeps the value the query produced,
                // and the Qty and Weight written here are not rounded.
                dt.Rows[OrgIndex]["BalPcs"] = balPcs;
                dt.Rows[OrgIndex]["BalQty"] = balQty;
                dt.Rows[OrgIndex]["BalWeight"] = balWts;
            }

            // The selection list gets both the SQL text and the adjusted table. Its settings key
            // is the clicked button's name followed by OrdDet.
            frmSelectionList frmSelectionList1 = new frmSelectionList(cSql, this.Name, Code, ((ZalverioButton)sender).Name + "OrdDet", TABLE: dt);
            frmSelectionList1.ShowDialog();
            return;
        }
        #endregion


        private void grdPurcChln_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Acts only when the current cell is in the ColExpDt column and that column is a
            // ZalverioTextBoxColumn. Other columns keep their editing controls unchanged.
            if (grdPurcChln.Columns[grdPurcChln.CurrentCell.ColumnIndex].GetType().Equals(typeof(ZalverioTextBoxColumn)) && grdPurcChln.Columns[grdPurcChln.CurrentCell.ColumnIndex].Name == ColExpDt.Name)
            {
                TextBox txt = e.Control as TextBox;
                txt.Name = "txt" + grdPurcChln.CurrentCell.OwningColumn.Name;
                // The grid reuses its editing control, so each handler is removed before it is
                // added. Without this, every edit of the cell would attach one more copy and key
                // presses and validation would fire repeatedly.
                txt.KeyPress -= new KeyPressEventHandler(this.TxtGridExpDt_KeyPress);
                txt.KeyPress += new KeyPressEventHandler(this.TxtGridExpDt_KeyPress);
                txt.Validating -= new CancelEventHandler(this.TxtGridExpDt_Validating);
                txt.Validating += new CancelEventHandler(this.TxtGridExpDt_Validating);
            }
        }
    }
}
