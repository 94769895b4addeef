/*
 * Handles printing, saving, date validation, deletion cleanup and the pending-balance view for the
 * sale order form. CallPrint drives printing. For each configured print file it asks the user for
 * a range and an output mode, fetches rows through GetPrintTable, and passes them to mail, e-way
 * bill or Excel/PDF output. The save callback stamps audit fields, saves the order through
 * SaleOrdmstService, may print, then deletes empty detail lines in SQL and refreshes the list with
 * FillViewTable. The form supplies the shared state: SaleOrdmst, bindingSource.Current, Entry and
 * Code, and the print and pending queries filter by the last two.
 */
using Liabrary;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Transaction.Models.SaleOrdMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmSaleOrdMst : frmNavigation
    {
        #region Print Function GetPrintTable
        /// <summary>
        /// Returns one row per detail line of each order whose OrdNo lies in the inclusive range
        /// nFInvNo to nTInvNo, with series cInvChr and the form's Entry and Code. Rows are sorted
        /// by order number, then SrNo. Example: range 5 to 7 with series A returns the lines of
        /// orders 5, 6 and 7 of that series. Because SaleOrdDet is left-joined, an order with no
        /// lines still yields one row with zero or empty detail columns.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "")
        {
            DataTable dt = new DataTable();
            // Company values from GlobalVars are written into the query as literal columns, so
            // every row repeats the same header data for the report template. Order and detail
            // date columns use convert style 3 (dd/mm/yy). InvYear joins the four-digit start and
            // end years with a hyphen. CompLogo and CompStamp come from the company database by
            // gnCompId, while all other tables come from the current database. The SumDet subquery
            // totals Pcs, Cut, Qty and Amount per order, and those totals repeat on every line of
            // that order.
            string query = "Select isnull(SaleOrdMst.SaleOrdId,0) SaleOrdId, '" + GlobalVars.gcCompName.Replace("'", "''") + "' as CompanyName,'" + GlobalVars.gcCompAdd1.Replace("'", "''") + "' as CompAdd1,'" + GlobalVars.gCurrUserName.Replace("'", "''") + "' UserName,'" + GlobalVars.gcCompAdd2.Replace("'", "''") + "' as CompAdd2,'" + GlobalVars.gcCompAdd3.Replace("'", "''") + "' as CompAdd3,'" +
                            GlobalVars.gcCompCity + "' as CompCity,'" + GlobalVars.gcCompState + "' as CompState,'" + GlobalVars.gcCompRemarks + "' as CompRemarks,'" + GlobalVars.gcCompCaption + "' as CompCaption,'" + GlobalVars.gcCompPAN + "' as CompPAN,'" +
                            GlobalVars.gcCompBankName + "' as CompBankName,'" + GlobalVars.gcCompBankBranch + "' as CompBankBranch,'" + GlobalVars.gcCompBankAcNo + "' as CompBankAcNo,'" + GlobalVars.gcCompBankIFSC + "' as CompBankIFSC,'" + GlobalVars.gcCompEmail + "' as CompeMail,'" +
                            GlobalVars.gcCompPhoneNo + "' as CompPhone,'" + GlobalVars.gcCompMobNo + "' as CompMobNo,'" + GlobalVars.gcCompCstNo + "' as CompCstNo, convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt,'" +
                            GlobalVars.gcCompGstNo + "' as CompGstNo,'" + GlobalVars.gcCompNewGstNo + "' as NewCompGstNo, '" + GlobalVars.gcCompPinCode + "' as CompPinCode," + GlobalVars.FinYear + "as FinYear, '" + GlobalVars.FyStartDate.Date.ToString("yyyy") + "-" +
                            GlobalVars.FyEndDate.Date.ToString("yyyy") + "' as InvYear,'" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FinStart, '" +
                            GlobalVars.FyEndDate.Date.ToString("yy") + "' as EinStart, '" + GlobalVars.FyStartDate.Date.ToString("yy") + "' as FStart, '" + GlobalVars.FyEndDate.Date.ToString("yy") + "' as EStart,  convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt, convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt, ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompLogo, ( select CompStamp from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId + ") as CompStamp, " +
                            "isnull(SaleOrdMst.OrdNo,0) OrdNo,isnull(SaleOrdMst.OrdChr,'') OrdChr,convert(varchar(10),SaleOrdMst.OrdDt,3) OrdDt, "+
                            "isnull(BookMst.AccName,'') BookName,  isnull(CostProMst.CostProName, '') ProjectName,  isnull(AccMst.AccName,'') AccName, isnull(AccMst.FullName,'') AccFullName,  isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, "+
                            "isnull(AreaMst.AreaName,'') AreaName,  isnull(AccMst.eMail,'') eMail,isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo, "+
                            "isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, isnull(AccMst.Pan,'') AccPan, isnull(StateMst.StateName,'') StateName,"+
                            "isnull(CountryMst.CountryName,'') CountryName, isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo, "+
                            "isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo, "+
                            "isnull(CityMst.CityName,'') CityName, isnull(AccMst.PinCode,'') PinCode,isnull(AgentMst.AccName,'') AgentName,  isnull(SaleOrdMst.Remarks,'') Remark,"+
                            "isnull(TransportMst.TransportName,'') TransportName, isnull(StationMst.CityName,'') Station,   convert(varchar(10),SaleOrdDet.DispDate,3) DispDate, "+
                            "isnull(HasteMst.HasteName,'') HasteName, isnull(SaleOrdMst.LrNo,'') LrNo,convert(varchar(10),SaleOrdMst.LrDt,3) LrDt, "+
                            "isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode,ComItemMst.Photo, "+
                            "isnull(ItemMst.HSNCode,'') HSNCode,isnull(ItemMst.Mrp,0) Mrp,isnull(ScreenMst.ScreenName,'') ScreenName, "+
                            "isnull(ItemMst.ExciseCode,'') ExciseCode,isnull(UnitMst.UnitName,'') UnitName, "+
                            "isnull(SaleOrdDet.Pcs,0) Pcs,isnull(SaleOrdDet.Cut,0) Cut,isnull(SaleOrdDet.Qty,0) Qty,isnull(SaleOrdDet.Weight,0) Weight,"+
                            "isnull(SaleOrdDet.Rate,0) Rate, isnull(SaleOrdDet.RateApp,'') RateApp,isnull(SaleOrdDet.Amount,0) Amt, "+
                            "isnull(SaleOrdDet.Remarks,'') GridRemarks,isnull(SaleOrdDet.SrNo,0) SrNo, "+
                            "isnull(SaleOrdDet.SGstPer,0) SGstPer,isnull(SaleOrdDet.SGstAmt,0) SGstAmt, "+
                            "isnull(SaleOrdDet.CGstPer,0) CGstPer,isnull(SaleOrdDet.CGstAmt,0) CGstAmt, "+
                            "isnull(SaleOrdDet.IGstPer,0) IGstPer,isnull(SaleOrdDet.IGstAmt,0) IGstAmt, "+
                            "isnull(CurrencyMst.CurrencyName,'') CurrencyName, "+
                            "isnull(SaleOrdMst.CurrencyAmt,0) CurrencyAmt, "+
                            "isnull(SaleOrdMst.CurrencyRate,0) CurrencyRate, "+
                            "isnull(SaleOrdMst.TAmt,0) TAmt,isnull(SaleOrdMst.TGAmt,0) TGAmt,isnull(LotMst.LotNo,'') LotNo, "+
                            "convert(varchar(10),SaleOrdDet.ExpDt,3) ExpDt, isnull(SaleOrdDet.PExpDt,'') PExpDt,isnull(SaleOrdDet.PkgDt,'') PkgDt, " +
                            "isnull(SumDet.TotPcs,0) TotPcs, isnull(SumDet.TotCut,0) TotCut, " +
                            " isnull(SumDet.TotQty,0) TotQty, isnull(SumDet.TotAmt,0) TotAmt " +
                            " From " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet on SaleOrdDet.SaleOrdId = SaleOrdMst.SaleOrdId "+
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleOrdMst.BookId "+
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst  on AccMst.AccId = SaleOrdMst.AccId "+
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleOrdMst.AgentId"+
                            " left join " + GlobalVars.gCurDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleOrdMst.CurrencyId "+
                            "left join " + GlobalVars.gCurDatabase + ".dbo.CostProMst on CostProMst.CostProId = SaleOrdMst.CostProId "+
                            "left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleOrdMst.HasteId "+
                            "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleOrdDet.ItemId " +
                            "left join " + GlobalVars.gComDatabase + ".dbo.ItemMst ComItemMst on ComItemMst.ItemId = ItemMst.ItemId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId "+
                            "left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst on ScreenMst.ScreenId = SaleOrdDet.ScreenId "+
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId "+
                            "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst StationMst on StationMst.CityId = SaleOrdMst.StationId "+
                            "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId "+
                            "left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId "+
                            "left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = SaleOrdMst.TransportId "+
                            "left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = SaleOrdDet.LotId " +
                            " left join ( select sumDet.SaleOrdId,isnull(sum(SumDet.Pcs),0) TotPcs,isnull(Sum(SumDet.Cut),0) TotCut,isnull(Sum(SumDet.Qty),0) TotQty, isnull(Sum(SumDet.Amount),0) TotAmt " +
                            "             From " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet SumDet " +
                            "             left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SumDet.SaleOrdId " +
                            "             where SumDet.SaleOrdId = SaleOrdMst.SaleOrdId group by SumDet.SaleOrdId) " +
                            "             SumDet on SumDet.SaleOrdId = SaleOrdMst.SaleOrdId where isnull(SaleOrdMst.OrdNo,0) between " + nFInvNo + " And " + nTInvNo + " And isnull(SaleOrdMst.OrdChr,'') = " + cInvChr.v2c() + " And isnull(SaleOrdMst.Entry,'') = " + Entry.v2c() + " And isnull(SaleOrdMst.Code,'') = " + Code.v2c() + " order by isnull(SaleOrdMst.OrdNo,0),isnull(SaleOrdDet.SrNo,0)";
            // FillTable fills dt from the query. A range or series with no matching orders leaves
            // dt with no rows, which CallPrint reports as Record Not Found.
            BaseClass.FillTable(dt, query);
            return dt;
        }
        #endregion
        #region Print Method CallPrint
        /// <summary>
        /// Runs one pass per file name that GetPrintFileName returns for this sender and menu, so a
        /// form with several templates shows the dialog once per template. Each pass seeds
        /// frmPrintOption with the current order number as both ends of the range, then acts on the
        /// Tag the dialog leaves.
        /// </summary>
        private void CallPrint(object sender)
        {
            string cPrinter;
            int nCopies;
            foreach (string cFileName in BaseClass.GetPrintFileName(sender, Name, MenuName))
            {
                DataRow dr = BaseClass.GetFormExcelRow(Name, MenuName, cFileName);

                cPrinter = "";
                nCopies = 1;
                // Copies and printer come from the settings row only when DefCopy is positive.
                // Example: DefCopy 2 gives two copies on DefPrinter, while DefCopy 0 keeps one
                // copy and an empty printer name even if DefPrinter is filled.
                if (dr != null  && dr["DefCopy"].ToInt32() > 0)
                {
                    nCopies = dr["DefCopy"].ToInt32();
                    cPrinter = dr["DefPrinter"].Tostring().Trim();
                }

                // An empty file name returns from the whole method, so any later template names
                // are not processed.
                if (cFileName == "")
                    return;

                frmPrintOption prt = new frmPrintOption(sender, txtOrdNo.Text.ToInt32(), txtOrdNo.Text.ToInt32(), txtOrdChr.Text.Trim(), "", nCopies);
                prt.ShowDialog();

                // A blank or Cancel Tag also leaves the method entirely, not just this template.
                if (prt.Tag.Tostring().Trim() == "" || prt.Tag.Tostring().Trim() == "Cancel")
                    return;

                // Preview is the only Tag that turns on preview; PDF, PDFWA and the other modes
                // run with it off.
                Boolean lPreview = false;
                if (prt.Tag.Tostring().Trim() == "Preview")
                    lPreview = true;

                int nCopy = prt.nCopy;
                // The range, series and tax type chosen in the dialog decide which orders are
                // fetched, not the form's text boxes, so one print can cover several orders.
                DataTable dt = GetPrintTable(prt.nFInvNo, prt.nTInvNo, prt.cInvChr, prt.cTaxType);
                if (prt.Tag.Tostring().Trim() == "Mail")
                {
                    // The mail branch runs even when dt is empty, because the row-count check
                    // belongs only to the final branch.
                    frmeMailStatus mail = new frmeMailStatus(dt, cFileName, "SaleOrdId");
                    mail.ShowDialog();
                }
                else if (prt.Tag.Tostring().Trim() == "eWayBill")
                {
                    // The e-way bill branch ignores dt. It passes the dialog's range, series and
                    // book id together with this form's Code.
                    frmeWayBillStatus mail = new frmeWayBillStatus(prt.nFInvNo, prt.nTInvNo, prt.cInvChr, prt.nBookId, cFileName, "SaleId",Code);
                    mail.ShowDialog();
                }
                else if (dt.Rows.Count > 0)
                {
                    string cFileNameChr = "";
                    // The PDF name part uses the current record's Entry and the form's own order
                    // number and series, even when the dialog range covers other orders.
                    cFileNameChr = BaseClass.PDF_BillNoChr(((SaleOrdMst)bindingSource.Current).Entry.Tostring(), txtOrdNo.Text.Tostring().Trim(), txtOrdChr.Text.Tostring().Trim());
                    bool PDF = false;
                    bool PDFWA = false;
                    string cMobNo = "";
                    if (prt.Tag.Tostring().Trim() == "PDF")
                    {
                        PDF = true;
                    }
                    else if (prt.Tag.Tostring().Trim().ToUpper() == "PDFWA")
                    {
                        PDFWA = true;
                        // The mobile number comes from the account selected in cboAccId. With
                        // nothing selected, the method stops after the message and skips the
                        // remaining templates too.
                        DataRowView dr1 = (DataRowView)cboAccId.SelectedItem;
                        if (dr1 != null)
                        {
                            cMobNo = dr1["MobNo"].ToString().Trim();
                        }
                        else
                        {
                            MessageBox.Show("Mobile Number not found. ");
                            return;
                        }

                        
                        // A bare 10-digit number gets 91 in front, giving 12 digits. Numbers of
                        // any other length, including ones that already carry the prefix, are sent
                        // unchanged.
                        if(cMobNo.Length.ToInt32() == 10) { cMobNo = "91" + cMobNo; }
                    }
                    // cMobNo is empty unless PDFWA was chosen. The two PDF flags carry the chosen
                    // output mode, and the copy count comes from the dialog, not from the settings
                    // row.
                    PrintExcelFile.OpenExcelPrint(dt, cFileName, "SaleOrdId", lPreview, nCopy, false, "", cPrinter, true, PDF, PDFWA, false, false, cMobNo, cFileNameChr);
                }
                else
                {
                    MessageBox.Show("Record Not Found", "Alert Message!");
                }
            }
        }
        #endregion
        #region CallbackFunction SaveAfter,Print
        /// <summary>
        /// Save callback. It records who created or last changed the order, then saves through the
        /// service. After that it runs the optional print, the empty-line cleanup and the
        /// attachment prompt, and refreshes the list. The cleanup deletes run in SQL after the
        /// save, so they act on stored rows, not on the in-memory collection.
        /// </summary>
        private void frmSaleOrdMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            if(SaleOrdmst != null && nAddEditMode == (int)AddEditMode.Add)
            {
                SaleOrdmst.CrtBy = GlobalVars.gnUserID;
                SaleOrdmst.CrtDate = DateTime.Now;
            }
            else if(SaleOrdmst != null && nAddEditMode == (int)AddEditMode.Edit)
            {
                SaleOrdmst.MdfBy = GlobalVars.gnUserID;
                SaleOrdmst.MdfDate = DateTime.Now;
            }
           
            foreach (SaleOrdDet grdr in SaleOrdmst.SaleOrdDet)
            {
                // A LotId or ScreenId of 0 is stored as null. A null value stays null and any
                // non-zero id is kept.
                if (grdr.LotId != null && grdr.LotId.ToInt32() == 0) { grdr.LotId = null; }
                if (grdr.ScreenId != null && grdr.ScreenId.ToInt32() == 0) { grdr.ScreenId = null; }
            }
            // A SaleOrdId of 0 marks an unsaved order, and any other value is updated in place.
            // After Create, nSearchId takes whatever SaleOrdId the order holds when the call
            // returns.
            if (SaleOrdmst.SaleOrdId != 0)
            {
                SaleOrdmstService.Edit(SaleOrdmst);
            }
            else
            {
                SaleOrdmstService.Create(SaleOrdmst);
                nSearchId = SaleOrdmst.SaleOrdId.ToInt32();
            }
            // The print prompt runs before the deletes below, so a print made here reads the lines
            // as saved, empty ones included.
            if (lPrintAlert)
            {
                if (MessageBox.Show(this, "Print this transaction ?", "Contoso Software", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    CallPrint(sender);
                }
            }
            // The id is read after Edit or Create, so the deletes use the value SaleOrdId holds
            // after the service call.
            int nSaleOrdIid = SaleOrdmst.SaleOrdId;
            // This delete runs on every save. It removes lines of this order whose Pcs, Cut, Qty
            // and Weight are all zero or null, whatever the flags say. Example: a line with all
            // four at 0 but Rate 50 is removed here.
            BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet where isnull(Pcs,0) = 0 And isnull(Cut,0) = 0 and isnull(Qty,0) = 0 and isnull(Weight,0) = 0 and isnull(SaleOrdId,0) = " + nSaleOrdIid);

            // These three deletes act only on the SaleOrdDet rows of this order. The flags choose
            // which columns must all be zero for a row to be removed.
            if (lLastGridData)
                BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet  where isnull(Qty,0) = 0 And isnull(SaleOrdId,0) = " + nSaleOrdIid);
            else if(lRepeatGridRowValue)
                BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet  where isnull(Pcs,0) = 0 And isnull(Qty,0) = 0 And isnull(Weight,0) = 0 And isnull(Amount,0) = 0 And isnull(SaleOrdId,0) = " + nSaleOrdIid);
            else 
                BaseClass.ExecuteSQL(" Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet  where " +
                    " isnull(Pcs,0) = 0 And isnull(Rate,0) = 0 And isnull(Qty,0) = 0 And isnull(Weight,0) = 0 And isnull(Amount,0) = 0 And isnull(SaleOrdId,0) = " + nSaleOrdIid);

            // The attachment form gets its id, number and series from bindingSource.Current rather
            // than from SaleOrdmst, together with Entry, Code and the table name.
            if (lAttachDocAlert)
            {
                if (MessageBox.Show(this, "Any Document Attachment for this transaction ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    int nId = ((SaleOrdMst)bindingSource.Current).SaleOrdId.ToInt32();
                    int nBillNo = ((SaleOrdMst)bindingSource.Current).OrdNo.ToInt32();
                    string cBillSrs = ((SaleOrdMst)bindingSource.Current).OrdChr.Tostring();
                    frmAttachDocs doc = new frmAttachDocs(Entry, Code, nId, nBillNo, cBillSrs, "SaleOrdMst");
                    doc.ShowDialog();
                }
            }
            // FillViewTable runs last so the list shows the saved order after the empty lines are
            // gone.
            FillViewTable();
        }

        private void frmSaleOrdMst_Print_Click(object sender, CancelEventArgs e)
        {
            // The print button follows the same flow as the save-time print prompt.
            CallPrint(sender);
        }
        #endregion

        #region Events and Validation

        /// <summary>
        /// Checks the order date only while the date box has focus and neither Save nor Cancel is
        /// checked on the navigator, so leaving the field through those buttons skips the check.
        /// Setting e.Cancel keeps focus in the box until an accepted date is entered.
        /// </summary>
        private void txtOrdDt_Validating(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (txtOrdDt.Focused)
            {
                DateTime OrderDt = ((ZalverioMaskTextBox)sender).Text.ToDateTime();

                // For Code GOPN, any date after FyStartDate is refused, and FyStartDate itself or
                // any earlier date passes because the range check below exempts GOPN. For every
                // other code, the date must lie between FyStartDate and FyEndDate inclusive.
                if (OrderDt > GlobalVars.FyStartDate && Code == "GOPN")
                {
                    MessageBox.Show("Date must be less than finnancial year", "Date Alert");
                    e.Cancel = true;
                    return;
                }
                if (OrderDt < GlobalVars.FyStartDate || OrderDt > GlobalVars.FyEndDate)
                {
                    if (Code != "GOPN")
                    {
                        MessageBox.Show("Date must be within financial year range" + "\n Between " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Date Alert");
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        private void frmSaleOrdMst_EditBefore_Click(object sender, CancelEventArgs e)
        {
            // FindRelatedData is asked whether the current order already has linked records for
            // this Entry and Code. If so, the user must confirm, and answering No cancels the
            // edit. With no current record, the edit goes ahead unchecked.
            if (bindingSource.Current != null && BaseClass.FindRelatedData(((SaleOrdMst)bindingSource.Current).SaleOrdId.ToInt32(), "SaleOrdMst", Entry, Code) == true)
            {
                if (MessageBox.Show(this, "Entry Has Sale Transction. \nContinue AnyWay?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    e.Cancel = true; return;
                }
            }
        }

        /// <summary>
        /// The service delete runs on a worker thread. Because this is an async void handler, its
        /// caller carries on as soon as the await begins. Execution then resumes on the form's
        /// thread, so FillViewTable and the orphan cleanup below run there after the delete has
        /// finished.
        /// </summary>
        private async void frmSaleOrdMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {

            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
                return;

            await Task.Run(() => SaleOrdmstService.Delete(SaleOrdmst.SaleOrdId.ToInt32()));
            FillViewTable();
            using (DataTable dt = new DataTable())
            {
                // Finds detail rows whose SaleOrdId matches no master row, across the whole table
                // rather than only the deleted order. A null SaleOrdId counts as 0 and is picked
                // up unless a master with id 0 exists.
                string query1 = "Select isnull(SaleOrdDet.SaleOrdDetId,0) SaleOrdDetId "+
                                "From "+GlobalVars.gCurDatabase+".dbo.SaleOrdDet where isnull(SaleOrdDet.SaleOrdId,0) not in "+
                                "   (Select isnull(SaleOrdMst.SaleOrdId,0) from "+GlobalVars.gCurDatabase+".dbo.SaleOrdMst)";
                BaseClass.FillTable(dt, query1);

                // Each orphan is deleted by its own statement keyed on SaleOrdDetId. With no
                // orphans, the loop does nothing.
                foreach (DataRow dr in dt.Rows)
                {
                    int nOrdDetId = dr["SaleOrdDetId"].ToInt32();
                    BaseClass.ExecuteSQL("Delete from "+GlobalVars.gCurDatabase+".dbo.SaleOrdDet where isnull(SaleOrdDetId,0) = "+ nOrdDetId);
                }
            }
        }


        /// <summary>
        /// Lists the order lines of the selected account, the quantities recorded against each line
        /// in SaleChlnDet and SaleDet, and what remains, then opens them in frmSelectionList. An
        /// account value of 0, which includes having no selection, stops with a message.
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (cboAccId.SelectedValue.ToInt32() == 0)
            {
                MessageBox.Show("Account name is mendatory", "Contoso Details");
                return;
            }
            string cWhere = " And isnull(SaleOrdMst.AccId,0) = " + cboAccId.SelectedValue.ToInt32();
         
            // Both subqueries total their table per SaleOrdDetId, so each order line joins to at
            // most one challan row and one sale row, and a missing side counts as 0. Example:
            // ordered Qty 100 with 30 in challans and 20 in sales gives SaleQty 50 and BalQty 50.
            // BalBale is worked out here only, and the loop below does not change it.
            string query = " Select  isnull(SaleOrdMst.OrdNo,'') OrdNo, convert(varchar(10),SaleOrdMst.OrdDt,3) OrdDt, "+
                            "isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName,  "+
                            "isnull(SaleOrdDet.Pcs,0) Pcs, isnull(SaleOrdDet.Qty,0) Qty, isnull(SaleOrdDet.Weight,0) Weight, "+
                            "(isnull(SaleChlnDet.Pcs,0) + isnull(SaleDet.Pcs,0) ) as SalePcs, "+
                            "(isnull(SaleChlnDet.Qty,0) + isnull(SaleDet.Qty,0) ) as SaleQty, "+
                            "(isnull(SaleChlnDet.Weight,0) + isnull(SaleDet.Weight,0) ) as SaleWeight, "+
                            "round(isnull(SaleOrdDet.Pcs,0) - (isnull(SaleChlnDet.Pcs,0) + isnull(SaleDet.Pcs,0) ),0) BalPcs, "+
                            "round(isnull(SaleOrdDet.Qty,0) - (isnull(SaleChlnDet.Qty,0)+ isnull(SaleDet.Qty,0) ),2) BalQty, "+
                            "round(isnull(SaleOrdDet.Weight,0) - (isnull(SaleChlnDet.Weight,0)+ isnull(SaleDet.Weight,0) ),2) BalWeight, "+
                            "isnull(SaleOrdDet.Rate,0) Rate, isnull(SaleOrdDet.Bale,0) Bale, round(isnull(SaleOrdDet.Bale,0) - (isnull(SaleChlnDet.Bale,0)+ isnull(SaleDet.Bale,0) ),0) BalBale, " +
                            " isnull(SaleOrdDet.SaleOrdDetId,0) SaleOrdDetId " +
                            "From " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst " +
                            " on SaleOrdMst.SaleOrdId   = SaleOrdDet.SaleOrdId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                            " on AccMst.AccId   = SaleOrdMst.AccId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleOrdDet.ItemId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = SaleOrdDet.LotId " +
                            " left join ( select isnull(SaleChlnDet.SaleOrdDetId,0) SaleOrdDetId, isnull(sum(SaleChlnDet.Pcs),0) Pcs, " +
                            "            isnull(sum(SaleChlnDet.Qty),0) Qty,isnull(sum(SaleChlnDet.Weight),0) Weight, isnull(sum(SaleChlnDet.Bale),0) Bale " +
                            "            from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet Group by isnull(SaleChlnDet.SaleOrdDetId,0)) " +
                            "             SaleChlnDet on SaleChlnDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId" +
                            " left join ( select isnull(SaleDet.SaleOrdDetId,0) SaleOrdDetId,isnull(Sum(SaleDet.Pcs),0) Pcs, " +
                            "             isnull(Sum(SaleDet.Qty),0) Qty, isnull(Sum(SaleDet.Weight),0) Weight,isnull(Sum(SaleDet.Bale),0) Bale " +
                            "             from " + GlobalVars.gCurDatabase + ".dbo.SaleDet group by isnull(SaleDet.SaleOrdDetId,0) ) " +
                            "             SaleDet on SaleDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId" +
                            " where isnull(SaleOrdMst.Entry,'') = " + Entry.v2c() + 
                            " And isnull(SaleOrdMst.Code,'') = " + Code.v2c() + cWhere + 
                            " order by isnull(SaleOrdDet.SaleOrdDetId,0)";

            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, query);

            // Walks the rows in groups that share a SaleOrdDetId; the query's ordering keeps each
            // group together. Every row's balances are zeroed first. Rows after the first in a
            // group also lose their ordered Pcs, Qty and Weight. The first row then gets its
            // ordered figures minus the sale figures of every row in the group. Example: one row
            // with Pcs 10 and SalePcs 4 ends with BalPcs 6. These values replace the rounded SQL
            // balances, so BalQty can carry more than two decimals.
            int nRows = dt.Rows.Count;
            int i = 0;
            int nOrdDetId, nPcs;
            bool lBale;
            double nQty, nWeight;
            while (i < nRows)
            {
                nOrdDetId = dt.Rows[i]["SaleOrdDetId"].ToInt32();
                lBale = true;
                nPcs = dt.Rows[i]["Pcs"].ToInt32();
                nQty = dt.Rows[i]["Qty"].ToDouble();
                nWeight = dt.Rows[i]["Weight"].ToDouble();

                int j = i;
                // The inner loop advances i itself and always takes at least the group's first
                // row, so the outer loop always moves forward. j keeps the first row of the group
                // for the balances written after it.
                for (; i < nRows && nOrdDetId == dt.Rows[i]["SaleOrdDetId"].ToInt32(); i++)
                {
                    if (!lBale) { dt.Rows[i]["Pcs"] = dt.Rows[i]["Qty"] = dt.Rows[i]["Weight"] = 0; }
                    dt.Rows[i]["BalPcs"] = dt.Rows[i]["BalQty"] = dt.Rows[i]["BalWeight"] = 0;
                    nPcs = nPcs - dt.Rows[i]["SalePcs"].ToInt32();
                    nQty = nQty - dt.Rows[i]["SaleQty"].ToDouble();
                    nWeight = nWeight - dt.Rows[i]["SaleWeight"].ToDouble();
                    lBale = false;
                }
                dt.Rows[j]["BalPcs"] = nPcs;
                dt.Rows[j]["BalQty"] = nQty;
                dt.Rows[j]["BalWeight"] = nWeight;
            }
            // The selection list gets both the query and the adjusted table, under the sender
            // button's name followed by OrdDet.
            frmSelectionList frm = new frmSelectionList(query, Name, Code, ((ZalverioButton)sender).Name + "OrdDet", null, '\0', new Point(), null, dt);
            frm.ShowDialog();
        }
        #endregion
    }
}
