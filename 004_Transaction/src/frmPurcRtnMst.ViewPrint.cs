/*
 * Loads, prints and numbers purchase return records on the purchase return form, and builds the
 * report data for printing. The View handler finds a PurcRtnId in one of three ways: from
 * ParamCombo, from a query built from the View button's Tag, or from a selection dialog. It then
 * stores the id in nSearchId and awaits FilterPurcRtnMst to load that record. CallPrint asks
 * frmPrintOption what to do, then either builds a flat table with GetPrintTable for printing, PDF
 * or mail, or opens the e-way bill or e-invoice dialogs. txtSerialNo_Enter fills in a serial
 * number for a new record.
 */
using Transaction.Models.PurcRtnMst;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using System.Drawing;

namespace Transaction
{
    public partial class frmPurcRtnMst : frmNavigation
    {

        #region Events Members

        /// <summary>
        /// Runs before a new record is inserted. When lRefreshAllList is set, it reloads the item
        /// lists of the detail grid so that items added elsewhere can be picked. The item code
        /// column is refilled only while it is shown, while the item id column is always refilled.
        /// </summary>
        private void frmPurcMst_InsertBefore_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lRefreshAllList == true)
            {
                UnitOfWork db = new UnitOfWork();
                if (ColItemCode.Visible == true)
                {
                    db.FillCombo(null, this.ColItemCode, null);
                }
                db.FillCombo(null, this.colItemId, null);
            }
        }

        /// <summary>
        /// Chooses the record to display and then puts the form into read-only view mode. If no
        /// record is found, nSearchId keeps its earlier value and FilterPurcRtnMst is still
        /// awaited.
        /// </summary>
        private async void frmPurcMst_View_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The View button's Tag can carry an extra SQL condition. It is trimmed so that the
            // closing-bracket check and Remove below work on the same length.
            string ParamStr = Extension.Tostring(((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnView"]).Tag).Trim();
            // A null sender (a call from code) or a non-empty Tag takes the non-interactive path.
            // A real button click with an empty Tag opens the selection list instead.
            if (sender == null || ParamStr != "")
            {
                if (ParamCombo != null)
                {
                    // Reads the third entry of ParamCombo as the id, so ParamCombo must hold at
                    // least three items.
                    nSearchId = Extension.ToInt32(ParamCombo.Items[2]);
                }
                else
                {
                    // If the Tag condition ends in ")", the bracket is moved so that the Code
                    // filter sits inside the group. For example, " And (X = 1)" becomes " And (X =
                    // 1 And isnull(PurcRtnMst.Code,'') = <Code.v2c()>)".
                    if (ParamStr != "" && ParamStr.Substring(ParamStr.Trim().Length - 1) == ")")
                    {
                        ParamStr = ParamStr.Remove(ParamStr.Trim().Length - 1);
                        ParamStr = ParamStr + " And isnull(PurcRtnMst.Code,'') = " + Code.v2c() + ")";
                    }
                    using (DataTable dt = new DataTable())
                    {
                        string str1 = "";
                        // The branch filter is added only when a branch is set (gnBranchId greater
                        // than 0). Otherwise returns from every branch are searched.
                        if (GlobalVars.gnBranchId > 0)
                        {
                            str1 = str1 + " And isnull(PurcRtnMst.BranchId,0) = " + Extension.ToInt32(GlobalVars.gnBranchId).ToString();
                        }

                        // The "Where 1 = 1" lets every later condition start with "And". The Code
                        // filter always applies, and results are ordered by SerialNo.
                        string str = @"Select isnull(PurcRtnMst.PurcRtnId,0) PurcRtnId From " + GlobalVars.gCurDatabase + @".dbo.PurcRtnMst  Where 1 = 1  And isnull(PurcRtnMst.Code,'') = " + Code.v2c() + str1 + ParamStr + @" Order By isnull(PurcRtnMst.SerialNo,0)";
                        BaseClass.FillTable(dt, str);
                        
                        // When several returns match, the one with the lowest SerialNo is used.
                        if (dt.Rows.Count > 0)
                        {
                            nSearchId = Extension.ToInt32(dt.Rows[0]["PurcRtnId"]);
                        }
                    }
                }
            }
            else
            {
                string ScrTag = "", Sender_Name = this.Name, filterclause = ""; int tag = 0;
                string CtrlVals = "";
                Liabrary.frmSelectionList searches;
                // The selection list is shown over TblPurcRtnMst, with the clicked button's name
                // passed as the search source. An empty tag and filter mean nothing is
                // pre-filtered.
                searches = new Liabrary.frmSelectionList(ScrTag, Sender_Name, filterclause, ((System.Windows.Forms.ToolStripButton)sender).Name, null, (char)tag, new System.Drawing.Point(), null, this.TblPurcRtnMst, null, CtrlVals, null, true);
                searches.ShowDialog();
                // Only the first selected row is used. If the user closes the dialog with no
                // selection, nSearchId is left unchanged.
                if (searches.Result != null && searches.Result.Count > 0)
                {
                    nSearchId = Extension.ToInt32(searches.Result[0]["PurcRtnId"]);
                }
                searches.Dispose();
            }
            // Awaited so that bindingSource.Current reflects the loaded record before the grids
            // are set up below.
            await FilterPurcRtnMst();
            this.bindingNavigator.Focus();
            bindingNavigator.Items["btnEdit"].Select();
            this.grdPurc.Enabled = true;
            // After viewing, the detail grid stays enabled so it can scroll, but it is read-only,
            // and the address box is locked.
            this.grdPurc.ReadOnly = true;
            TextAddress.Enabled = false;
            // The additional-charges grid is set up and filled only when a record is loaded,
            // because both steps read the current record.
            if (bindingSource.Current != null)
            {
                AdLsGridSetup();
                AdLsTableToGrid();
            }

            // Footer totals are recalculated even when no record was found.
            CallFooterTotal();
        }

        private void frmSaleMst_Print_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CallPrint(sender);
        }

        /// <summary>
        /// Handles each print format returned for this form and menu in turn. Each format may carry
        /// its own default copy count and printer. A return inside the loop also skips the formats
        /// that remain.
        /// </summary>
        private void CallPrint(object sender)
        {
            foreach (string FName in BaseClass.GetPrintFileName(sender, Name, MenuName, 0, 0))
            {
                DataRow dr = BaseClass.GetFormExcelRow(Name, MenuName, FName);

                string PName = "";
                int Copy = 1;
                // A DefCopy above zero turns on both the saved copy count and the saved printer.
                // Otherwise one copy goes to the printer named by an empty PName.
                if (dr != null && Extension.ToInt32(dr["DefCopy"]) > 0)
                {
                    Copy = Extension.ToInt32(dr["DefCopy"]);
                    PName = Extension.Tostring(dr["DefPrinter"]).Trim();
                }

                // An empty format name ends printing for all remaining formats, not just this one.
                if (FName == "")
                {
                    return;
                }
                if (this.bindingSource.Current == null) { return; }
                // The current record's serial number is used as both the start and end of the
                // range offered in the print dialog. The user can widen the range there.
                int SerialNo = ((PurcRtnMst)bindingSource.Current).SerialNo.ToInt32();
                int BookId = ((PurcRtnMst)bindingSource.Current).BookId.ToInt32();
                // Limits the book list in the dialog to accounts whose AccType is 'Pur RET BOOK'.
                string BookWhereStr = " Where 1 = 1 And isnull(AccMst.AccType,'') = 'Pur RET BOOK'";
                Liabrary.frmPrintOption frm = new Liabrary.frmPrintOption(sender, SerialNo, SerialNo, "", "", Copy, BookId, BookWhereStr);
                frm.ShowDialog();
                // The dialog reports its choice through Tag. An empty Tag or "Cancel" stops all
                // printing.
                if (frm.Tag.Tostring().Trim() == "" || frm.Tag.Tostring().Trim() == "Cancel")
                {
                    return;
                }

                bool isPreview = false;
                if (frm.Tag.Tostring().Trim() == "Preview")
                {
                    isPreview = true;
                }
                // The copy count chosen in the dialog replaces Copy from the format settings when
                // the file is sent to print.
                int Copies = frm.nCopy;

                // The table is built from the range, prefix and book chosen in the dialog, before
                // the action is chosen. Only the mail branch and the print and PDF branch use it.
                DataTable dtThermal = GetPrintTable(frm.nFInvNo, frm.nTInvNo, frm.cInvChr, frm.nBookId);
                if (frm.Tag.Tostring().Trim() == "Mail")
                {
                    // Mail sends the built table to the mail status dialog, which is keyed by the
                    // PurcRtnId column.
                    Liabrary.frmeMailStatus EditForm = new Liabrary.frmeMailStatus(dtThermal, FName, "PurcRtnId");
                    EditForm.ShowDialog();
                }
                else if (frm.Tag.Tostring().Trim() == "eWayBill")
                {
                    // The e-way bill dialog takes the serial range, book, Code and Entry, and does
                    // its own lookup rather than using dtThermal.
                    Liabrary.frmeWayBillStatus EditForm = new Liabrary.frmeWayBillStatus(frm.nFInvNo, frm.nTInvNo, frm.cInvChr, frm.nBookId, FName, "PurcRtnId",Code,Entry);
                    EditForm.ShowDialog();
                }
                else if (frm.Tag.Tostring().Trim() == "eInvoice")
                {
                    Liabrary.frmeInvoiceBillStatus EditForm = new Liabrary.frmeInvoiceBillStatus(frm.nFInvNo, frm.nTInvNo, frm.cInvChr, frm.nBookId, FName, "PurcRtnId", Code, Entry);
                    EditForm.ShowDialog();
                    // A generated e-invoice is flagged only in Add mode. The Edit button is
                    // disabled in every mode once the e-invoice dialog has been shown.
                    if (nAddEditMode == (int)AddEditMode.Add) { IsEInvGenrated = true; }
                    ((System.Windows.Forms.ToolStripButton)bindingNavigator.Items["btnEdit"]).Enabled = false;
                }
                else if (dtThermal.Rows.Count > 0)
                {
                    string fileName = "";
                    // The output file name joins the current record's Entry and the serial number
                    // from the text box with an underscore.
                    fileName = Extension.Tostring(((PurcRtnMst)bindingSource.Current).Entry) + "_" + Extension.Tostring(this.txtSerialNo.Text).Trim();
                    bool isPdf = false;
                    bool isPdfWa = false;
                    string MobNo = "";
                    if (frm.Tag.Tostring().Trim() == "PDF")
                    {
                        isPdf = true;
                    }
                    else if (frm.Tag.Tostring().Trim().ToUpper() == "PDFWA")
                    {
                        isPdfWa = true;
                        DataRowView drview = (DataRowView)cboAccId.SelectedItem;
                        if (drview != null)
                        {
                            MobNo = drview["MobNo"].ToString().Trim();
                        }
                        else
                        {
                            MessageBox.Show("Mobile Number not found. ");
                            return;
                        }


                        // A ten-digit mobile number gets "91" put in front, making twelve digits.
                        // Numbers of any other length are passed on as they are.
                        if (MobNo.Length.ToInt32() == 10)
                        {
                            MobNo = "91" + MobNo;
                        }
                    }
                    PrintExcelFile.OpenExcelPrint(dtThermal, FName, "PurcRtnId", isPreview, Copies, false, "", PName, true, isPdf, isPdfWa, false, false, MobNo, fileName);
                }
                else
                {
                    MessageBox.Show("Record Not Found", "Alert Message!");
                }
            }
        }

        /// <summary>
        /// Builds one row per detail line of each return in the range from nFInvNo to nTInvNo.
        /// Header, party, company and total columns repeat on every line of the same return.
        /// nBookId limits the range to one book only when book-wise numbering is on and nBookId is
        /// above zero.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, int nBookId = 0)
        {
            string qGST = "", sGST = "";
            List<string> lstGstcol = new List<string> { };
            // GetGSTString fills qGST and sGST with extra select fragments and fills lstGstcol
            // with column names. These names are totalled per return further down.
            BaseClass.GetGSTString(ref qGST, ref sGST, ref lstGstcol, "PurcRtnDet");
            string AdlsStr = "";
            // Each visible additional-charge row adds four header columns: Caption, Sign, Perc and
            // Amt. Their names start with the prefix Extension.Left takes from the amount cell's
            // Tag, at most 8 characters. A prefix P gives PCaption, PSign, PPerc and PAmt.
            foreach (DataGridViewRow item in grdAdLs.Rows)
            {
                if (item.Visible)
                {
                    string AmtField = Extension.Left(Extension.Tostring(item.Cells["ColAmount"].Tag).Trim(), 8);
                    AdlsStr += ",isnull(PurcRtnMst." + AmtField + "Caption,'') as " + AmtField + "Caption,isnull(PurcRtnMst." + AmtField + "Sign,'') as " + AmtField + "Sign,isnull(PurcRtnMst." + AmtField + "Perc,0) as " + AmtField + "Perc,isnull(PurcRtnMst." + AmtField + "Amt,0) as " + AmtField + "Amt";
                }
            }

            DataTable dt = new DataTable();
            string sqlText;

            // The detail table is left-joined to the header, so a return with no lines still gives
            // one row with empty item fields. Company details are placed in the query as quoted
            // literals through SqlText. Dates are formatted with SQL Server style 105. The party's
            // NewGstNo appears only when SerialDt is on or after the party's NewGstDate. The
            // SumDet subquery totals pieces, quantity, weight and amounts per return and repeats
            // them on each line. Rows are ordered by serial number, then by line SrNo.
            sqlText = @"Select isnull(PurcRtnMst.PurcRtnId,0) PurcRtnId, '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" + SqlText(GlobalVars.gCurrUserName) + "' UserName,'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" + SqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(GlobalVars.gcCompState) + "' as CompState,'"
                + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" + SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN,'"
                + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" + SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'"
                + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" + SqlText(GlobalVars.gcCompEmail) + "' as CompeMail,'" + SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'"
                + SqlText(GlobalVars.gcCompMobNo) + "' as CompMobNo,'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompCstDate).ToShortDateString() + "',105) as CompCstDt,'"
                + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo,'" + SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, '" + SqlText(GlobalVars.gcCompPinCode) + "' as CompPinCode,"
                + GlobalVars.FinYear + @"as FinYear, '" + GlobalVars.FyStartDate.Date.ToString("yyyy") + "-" + GlobalVars.FyEndDate.Date.ToString("yyyy") + "' as InvYear,'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FinStart, " +
                " '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EinStart, '" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EStart, " +
                " convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompNewGstDate).ToShortDateString() + "',105) as NewCompGstDt, " +
                " convert(varchar(10),'" + Extension.ToDateTime(GlobalVars.gcCompGstDate).ToShortDateString() + "',105) as CompGstDt, " +
                " ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo, " +
                " ( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompStamp, " +
                " PurcRtnMst.eInvoiceImg as eInvoiceImg, " +
                " ( select Photo from " + GlobalVars.gComDatabase + ".dbo.DesignMst where DesignMst.DesignId = PurcRtnDet.DesignId) as ProdDesImg,  " +
                " isnull(PurcRtnMst.eInvoiceAckNo,'') eInvoiceAckNo,convert(varchar(10),PurcRtnMst.eInvoiceAckDt,105) eInvoiceAckDt,isnull(PurcRtnMst.eInvoiceIrn,'') eInvoiceIrn, " +
                " isnull(PurcRtnMst.SerialNo,0) SerialNo,convert(varchar(10),PurcRtnMst.SerialDt,105) SerialDt, " +
                " isnull(PurcRtnMst.DocNo,'') DocNo,convert(varchar(10),PurcRtnMst.DocDt,105) DocDt, " +
                " isnull(BookMst.AccName,'') BookName,isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, " +
                " isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName,isnull(CityMst.Distance,0) CityDistance,isnull(AccMst.AccName,'') AccName, " +
                " isnull(AccMst.FullName,'') AccFullName,isnull(CostProMst.CostProName,'') ProjectName, isnull(AccMst.eMail,'') eMail,isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo, " +
                " case when convert(date,PurcRtnMst.SerialDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo, " +
                " isnull(DAccMst.AccName,'') DAccName, isnull(DAccMst.BlockNo,'') DAdd1, isnull(DAccMst.Street,'') DAdd2, isnull(DAreaMst.AreaName,'') DAreaName, " +
                " isnull(DCityMst.CityName,'') DCityName,isnull(DCityMst.Distance,0) DCityDistance,isnull(DAccMst.eMail,'') DeMail,isnull(DAccMst.CstNo,'') DCstNo,isnull(DAccMst.GstNo,'') DGstNo, " +
                " isnull(DStateMst.StateName,'') DStateName,isnull(DCountryMst.CountryName,'') DCountryName, " +
                " isnull(DAccMst.PhoneNo,'') DAccPhoneNo,isnull(DAccMst.MobNo,'') DAccMobNo,isnull(DAccMst.Pan,'') DAccPan, " +
                " isnull(DAccMst.NewGstNo,'') DNewGstNo,isnull(DAccMst.landmark,'') DLandMark, " +
                " isnull(DAccMst.PinCode,'') DPinCode,isnull(DAccMst.AccCode,'') DAccCode,isnull(DAccMst.AdharNo,'') DAdharNo, isnull(UnitMst.UnitName, '') UnitName, " +

                " PurcRtnMst.eInvoiceImg as eInvoiceImg, " +

                " convert(varchar(10),AccMst.NewGstDate,105) NewGstDate, isnull(StationMst.CityName,'') Station, isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, " +
                " isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo,isnull(AccMst.Pan,'') AccPan, " +
                " isnull(AccMst.PinCode,'') PinCode,isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo, " +
                " isnull(AgentMst.AccName,'') AgentName,isnull(PurcRtnMst.Remarks,'') Remarks, " +
                " isnull(TransportMst.TransportName,'') TransportName,isnull(TransportMst.GstNo,'') TranGstNo, " +
                " isnull(TransportMst.TransAddress, '') TransAddress, " +
                 " isnull(PurcRtnMst.TAmt,0) TAmt, isnull(PurcRtnMst.gAmt0,0) GAmt0, isnull(PurcRtnMst.gAmt4,0) GAmt4, isnull(PurcRtnMst.gAmt12,0) GAmt12, isnull(PurcRtnMst.Vat0Amt,0) Vat0Amt, " +
                " isnull(PurcRtnMst.Vat4Amt,0) Vat4Amt, isnull(PurcRtnMst.Vat12Amt,0) Vat12Amt, isnull(PurcRtnMst.Cess0Amt,0) Cess0Amt, " +
                " isnull(PurcRtnMst.Cess4Amt,0) Cess4Amt, isnull(PurcRtnMst.Cess12Amt,0) Cess12Amt , isnull(PurcRtnMst.TDiscAmt,0) TDiscAmt,isnull(PurcRtnMst.TDisc1Amt,0) TDisc1Amt,isnull(PurcRtnMst.TDisc2Amt,0) TDisc2Amt, " +
                " isnull(PurcRtnMst.TVatAmt,0) TVatAmt,isnull(PurcRtnMst.TCessAmt,0) TCessAmt,isnull(PurcRtnMst.TGAmt,0) TGAmt, " +
                " isnull(PurcRtnMst.TCSPer, 0) TCSPer,isnull(PurcRtnMst.TCSAmt, 0) TCSAmt, isnull(PurcRtnMst.TDSPer, 0) TDSPer,isnull(PurcRtnMst.TDSAmt, 0) TDSAmt, isnull(PurcRtnMst.FinalAmt, 0) FinalAmt, " +
                " isnull(PurcRtnMst.NetAmt,0) NetAmt, isnull(PurcRtnMst.RndOffAmt,0) RndOffAmt, isnull(PurcRtnMst.AdjBills,'') AdjBills, isnull(PurcRtnMst.CurrencyRate,0) CurrencyRate," +
                " isnull(PurcRtnMst.CurrencyAmt,0) CurrencyAmt,isnull(CurrencyMst.CurrencyName,'') Currency, " +
                " isnull(PurcRtnMst.LrNo,'') LrNo,convert(varchar(10),PurcRtnMst.LrDt,105) LrDt, " +
                " isnull(PurcRtnMst.eBillNo,'') eBillNo,convert(varchar(10),PurcRtnMst.eBillDt,105) eBillDt, " +
                " isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode, " +
                " isnull(ItemMst.HSNCode,'') HSNCode, isnull(ItemMst.Remarks,'') ItmRemarks,isnull(ItemMst.RemarksTwo,'') ItmRemarksTwo, " +
                " isnull(ScreenMst.ScreenName,'') ScreenName,isnull(LotMst.LotNo,'') LotNo,convert(varchar(10),PurcRtnDet.ExpDt,105) ExpDt,isnull(GradeMst.GradeName,'') GradeName, " +
                " isnull(VehicleMst.VehicleNumber,'') VehicleNumber, isnull(AccMillMst.AccName,'') MillName, " +
                " isnull(PurcRtnDet.Bale,0) Bale,isnull(PurcRtnDet.Marka,'') Marka, " +
                " isnull(PurcRtnDet.SrNo,0) SrNo, isnull(PurcRtnDet.Pcs,0) Pcs,isnull(PurcRtnDet.Cut,0) Cut,isnull(PurcRtnDet.Qty,0) Qty,isnull(PurcRtnDet.Weight,0) Weight, " +
                " isnull(PurcRtnDet.MstRate,0) MstRate,isnull(PurcRtnDet.Rate,0) Rate, isnull(PurcRtnDet.RateApp,'') RateApp,isnull(PurcRtnDet.Amt,0) Amt, " +
                " isnull(PurcRtnDet.AddPer,0) AddPer,isnull(PurcRtnDet.AddAmt,0) AddAmt, " +
                " isnull(PurcRtnDet.DiscPer,0) DiscPer,isnull(PurcRtnDet.DiscAmt,0) DiscAmt, " +
                " isnull(PurcRtnDet.Disc1Per,0) Disc1Per,isnull(PurcRtnDet.Disc1Amt,0) Disc1Amt, " +
                " isnull(PurcRtnDet.Disc2Per,0) Disc2Per,isnull(PurcRtnDet.Disc2Amt,0) Disc2Amt, " +
                " isnull(PurcRtnDet.VatPer,0) VatPer,isnull(PurcRtnDet.VatAmt,0) VatAmt,isnull(PurcRtnDet.CessPer,0) CessPer, " +
                " isnull(PurcRtnDet.CessAmt,0) CessAmt,isnull(PurcRtnDet.GAmt,0) GAmt,isnull(PurcRtnDet.VatGAmt,0) VatGAmt,isnull(PurcRtnDet.Remarks,'') GridRemarks, " +
                " isnull(PurcRtnDet.VatPer,0) + isnull(PurcRtnDet.CessPer,0) TotItmVatPerc, isnull(PurcRtnDet.VatAmt,0) + isnull(PurcRtnDet.CessAmt,0) TotItmVatAmt, " +
                " isnull(PurcRtnDet.SGstPer,0) SGstPer,isnull(PurcRtnDet.SGstAmt,0) SGstAmt, isnull(PurcRtnDet.CGstPer,0) CGstPer,isnull(PurcRtnDet.CGstAmt,0) CGstAmt, " +
                " isnull(PurcRtnDet.IGstPer,0) IGstPer,isnull(PurcRtnDet.IGstAmt,0) IGstAmt, isnull(PurcRtnDet.GstGAmt,0) GstGAmt, isnull(PurcRtnDet.SGstPer,0) + isnull(PurcRtnDet.CGstPer,0) TotItmGstPerc, " +
                " isnull(PurcRtnDet.SGstAmt,0) + isnull(PurcRtnDet.CGstAmt,0) TotItmGstAmt," + qGST + sGST + " SumDet.TotPcs,SumDet.TotQty,SumDet.TotWeight,SumDet.TotAmt,SumDet.TotAddAmt,SumDet.TotGstGAmt" + AdlsStr +
                " From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet on PurcRtnDet.PurcRtnId = PurcRtnMst.PurcRtnId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = PurcRtnMst.CurrencyId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcRtnMst.BookId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = PurcRtnMst.AccId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcRtnMst.AgentId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst DAccMst  on DAccMst.AccId = PurcRtnMst.DAccId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.CostProMst on CostProMst.CostProId = PurcRtnMst.CostProId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = PurcRtnDet.ItemId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMillMst on AccMillMst.AccId = PurcRtnDet.MillId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = PurcRtnDet.ScreenId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst LotMst on LotMst.LotId = PurcRtnDet.LotId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.GradeMst GradeMst on GradeMst.GradeId = PurcRtnDet.GradeId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst DAreaMst on DAreaMst.AreaId = DAccMst.AreaId " +
                " left join " + GlobalVars.gComDatabase + ".dbo.CityMst CityMst on CityMst.CityId = AccMst.CityId " +
                " left join " + GlobalVars.gComDatabase + ".dbo.CityMst DCityMst on DCityMst.CityId = DAccMst.CityId " +
                " left join " + GlobalVars.gComDatabase + ".dbo.CityMst StationMst on StationMst.CityId = PurcRtnMst.StationId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst DStateMst on DStateMst.StateId = DAccMst.StateId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst DCountryMst on DCountryMst.CountryId = DAccMst.CountryId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = PurcRtnMst.VehicleId " +
                " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = PurcRtnMst.TransportId " +
                " left join ( select sumDet.PurcRtnId,isnull(sum(SumDet.Pcs),0) TotPcs,isnull(Sum(SumDet.Qty),0) TotQty,isnull(Sum(SumDet.Weight),0) TotWeight, " +
                "                   isnull(Sum(SumDet.Amt),0) TotAmt,isnull(sum(SumDet.AddAmt),0) TotAddAmt,isnull(Sum(SumDet.GstGAmt),0) TotGstGAmt " +
                "             From " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet SumDet " +
                "             left join " + GlobalVars.gCurDatabase + ".dbo.PurcRtnMst on PurcRtnMst.PurcRtnId = SumDet.PurcRtnId " +
                "             where SumDet.PurcRtnId = PurcRtnMst.PurcRtnId group by SumDet.PurcRtnId) " +
                "             SumDet on SumDet.PurcRtnId = PurcRtnMst.PurcRtnId" +
                " where isnull(PurcRtnMst.SerialNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() + " And isnull(PurcRtnMst.Entry,'') = " + Entry.v2c() + " And isnull(PurcRtnMst.Code,'') = " + Code.v2c()
                + (BookWise_InvNo == "Y" && nBookId > 0 ? " And isnull(PurcRtnMst.BookId,0) = @p0" : "")
                + " order by isnull(PurcRtnMst.SerialNo,0),isnull(PurcRtnDet.SrNo,0)";

        

            // nBookId is passed as the value for the @p0 placeholder, which appears in the query
            // only when the book filter was added.
            BaseClass.FillTableParam(dt, sqlText, nBookId);

            foreach (DataRow item in dt.Rows)
            {
                // Blanks the company's new GST number on rows dated before the company's new GST
                // date, so older returns print without it.
                if (Extension.ToDateTime(item["SerialDt"]) < GlobalVars.gcCompNewGstDate.ToDateTime())
                {
                    item["NewCompGstNo"] = "";
                }
            }

            // Collects the distinct PurcRtnIds in the result. Field<int> works here because the
            // query wraps PurcRtnId in isnull.
            var groups =
            from p in dt.AsEnumerable()
            group p by p.Field<int>("PurcRtnId") into g
            select new { IdFldValue = g.Key };
            foreach (var a in groups)
            {
                int i = Extension.ToInt32(a.IdFldValue);
                // For each GST column named in lstGstcol, the total for one return is written into
                // the matching "Sum" column on every row of that return. This requires a column
                // named "Sum" followed by the GST column name in the result.
                foreach (var lstStr in lstGstcol)
                {
                    string str = Extension.Tostring(lstStr).Trim();
                    // The view filter limits the rows being written to one return, while Compute
                    // sums the same column over the same return. Each of that return's rows
                    // therefore gets the same total.
                    dt.DefaultView.RowFilter = "PurcRtnId = " + i.ToString();
                    foreach (DataRowView dr in dt.DefaultView)
                    {
                        // GST columns missing from the result are skipped, and their Sum columns
                        // are left as they are.
                        if (dt.Columns[str] != null)
                        {
                            var xx = Extension.ToDouble(dt.Compute("Sum([" + str + "])", "PurcRtnId = " + i.ToString()));
                            dr["Sum" + str] = xx;
                        }
                    }
                }
            }
            // Clears the filter so that callers using DefaultView see every return again.
            dt.DefaultView.RowFilter = null;
            return dt;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a single-quoted SQL literal. For
        /// example, a'b becomes a''b. Extension.Tostring turns the value into text first.
        /// </summary>
        private static string SqlText(object value)
        {
            return Extension.Tostring(value).Replace("'", "''");
        }



        #endregion Events Members

        /// <summary>
        /// Proposes a serial number when the user enters an empty serial box on a new record. It
        /// does nothing while Save or Cancel is checked, so the number is not filled in while a
        /// save or cancel is in progress.
        /// </summary>
        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked) { return; }
            // Only a zero or blank serial is replaced. A number the user typed is kept.
            if (Extension.ToInt32(this.txtSerialNo.Text) == 0)
            {
                // The number sequence is shared by records with the same Entry and Code. With
                // book-wise numbering, each book chosen in cboBookId has its own sequence.
                string filterstr = " Where isnull(Entry,'') = " + this.Entry.v2c() + " And isnull(Code,'') = " + Code.v2c();
                if (BookWise_InvNo == "Y")
                {
                    filterstr = filterstr + " And isnull(BookId,0) = " + Extension.ToInt32(this.cboBookId.SelectedValue).ToString();
                }
                
                // The number BaseClass.GetMaxNumber returns is written to both the text box and
                // the bound record, so the two agree before saving.
                int n = BaseClass.GetMaxNumber("PurcRtnMst", "SerialNo", filterstr);
                this.txtSerialNo.Text = n.Tostring();
                ((PurcRtnMst)bindingSource.Current).SerialNo = Extension.ToInt32(this.txtSerialNo.Text);
            }
        }
    }
}
