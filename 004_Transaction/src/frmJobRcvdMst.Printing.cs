/*
 * Handles the mill-received entry form's deletion cleanup, item-driven rate and GST fill-in for
 * detail lines, entry-date validation against the financial year, and printing. On print, the
 * Print click calls CallPrint, which shows frmPrintOption for each template file, builds the data
 * with GetPrintTable, and then hands it to e-mail, e-way bill or Excel/PDF/WhatsApp output. The
 * handlers share the current records of bindingSource and bindingSourceDet, the serial text boxes,
 * the party row selected in cboAccID, and GlobalVars company and database settings. The delete and
 * date handlers do nothing while the Save or Cancel toolbar button is checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models;
using Transaction.Models.MillRcvdMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmJobRcvdMst : Liabrary.frmNavigation
    {
        /// <summary>
        /// Runs after a record is deleted. It removes the master through the service, refreshes the
        /// view, and then deletes every detail row whose parent master no longer exists.
        /// </summary>
        private async void frmJobRcvdMst_DeleteAfter_Click(object sender, CancelEventArgs e)
        {
            // While either the Save or the Cancel toolbar button is in its checked state, the
            // handler does nothing.
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
                return;
            // The service call runs on a worker thread. The await resumes on the UI thread, so
            // FillViewTable below can touch controls.
            await Task.Run(() =>
            {
                MillRcvdmstService.Delete(MillRcvdmst.MillRcvdId.ToInt32());
            });
            // The view is refreshed before the orphan sweep, so it does not wait for the per-row
            // deletes.
            FillViewTable();
            using (DataTable dt = new DataTable())
            {
                // Selects detail ids whose parent id is not among the master ids. The isnull in
                // the subquery keeps NULL out of the NOT IN list; one NULL there would make NOT IN
                // match nothing. A detail with a NULL parent counts as id 0, so it is removed
                // unless a master with id 0 exists.
                string cWhere = string.Format("Select isnull(MillRcvdDet.MillRcvdDetId,0) MillRcvdDetId From " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet where isnull(MillRcvdDet.MillRcvdId,0) not in " +
                " (Select isnull(MillRcvdMst.MillRcvdId,0) from " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst)");
                dt.FillTable(cWhere);
                // Each orphan is deleted with its own statement, one round trip per row. If there
                // are no rows, nothing runs.
                foreach (DataRow dRow in dt.Rows)
                {
                    var lId = dRow["MillRcvdDetId"].ToInt32();
                    BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet where isnull(MillRcvdDetId,0) = " + lId);
                }
            }
        }

        /// <summary>
        /// Fills Rate and the GST percentages of the current detail line from the item chosen in
        /// the grid. With lFromGrid true, it reacts only when the current cell is in the item id or
        /// item code column. The current cell's value is read as an integer and matched against the
        /// ItemId of the rows in that row's item combo cell list.
        /// </summary>
        private void cboGridItemUpdate(bool lFromGrid = false)
        {
            if (lFromGrid && ((DataGridView)grdPurc).CurrentCell.OwningColumn.Name != ((DataGridViewColumn)colItemId).Name && ((DataGridView)grdPurc).CurrentCell.OwningColumn.Name != ((DataGridViewColumn)ColItemCode).Name)
            {
                return;
            }
            var nItemId = ((DataGridView)grdPurc).CurrentCell.Value.ToInt32();

            // Throws if two list rows share the ItemId. If no row matches, the result is null and
            // the line is left unchanged.
            DataRowView SingleOrDefault = Enumerable.Cast<DataRowView>((System.Collections.IEnumerable)((DataGridViewComboBoxCell)((DataGridView)grdPurc).Rows[((DataGridView)grdPurc).CurrentRow.Index].Cells[((DataGridViewColumn)colItemId).Name]).Items).Where((DataRowView p) => p.Row["ItemId"].ToInt32() == nItemId).SingleOrDefault<DataRowView>();
            if (SingleOrDefault != null)
            {
                ((MillRcvdDet)bindingSourceDet.Current).Rate = SingleOrDefault["MendRate"].ToDouble();
                SingleOrDefault["VatFDate"].ToDateTime();
                SingleOrDefault["VatTDate"].ToDateTime();
                // GstFDate and GstTDate bound the period in which the item's GST rates apply. The
                // VAT dates above are read but not used.
                DateTime dateTime = SingleOrDefault["GstFDate"].ToDateTime();
                DateTime dateTime2 = SingleOrDefault["GstTDate"].ToDateTime();

                ((MillRcvdDet)bindingSourceDet.Current).SGstPer = 0.0;
                ((MillRcvdDet)bindingSourceDet.Current).CGstPer = 0.0;
                ((MillRcvdDet)bindingSourceDet.Current).IGstPer = 0.0;

                // All three percentages were reset to 0 first. So if the serial date is outside
                // the GST period (bounds inclusive), or no party is selected, the line ends with
                // no GST.
                if (((Control)txtSerialDt).Text.ToDateTime() >= dateTime && ((Control)txtSerialDt).Text.ToDateTime() <= dateTime2)
                {
                    // The party row from the account combo supplies Range and StateName for
                    // choosing between intra-state and inter-state tax.
                    DataRowView dataRowView = (DataRowView)((ComboBox)cboAccID).SelectedItem;
                    if (dataRowView != null)
                    {
                        // When Range is not SEZ and the party's state equals the company state
                        // (trimmed, case-insensitive), SGST and CGST are applied. Otherwise IGST
                        // is applied. Example: a party in the company's state with a blank Range
                        // gets SGstPer and CGstPer, and IGstPer stays 0. Both the bound object and
                        // the grid cell are written, so the grid shows the values at once.
                        if (dataRowView["Range"].Tostring().Trim().ToUpper() != "SEZ" && dataRowView["StateName"].Tostring().Trim().ToUpper() == GlobalVars.gcCompState.Tostring().Trim().ToUpper())
                        {
                            ((MillRcvdDet)bindingSourceDet.Current).SGstPer = SingleOrDefault["SGstPer"].ToDouble();
                            ((DataGridView)grdPurc).CurrentRow.Cells[((DataGridViewColumn)ColSGstPer).Name].Value = SingleOrDefault["SGstPer"].ToDouble();
                            ((MillRcvdDet)bindingSourceDet.Current).CGstPer = SingleOrDefault["CGstPer"].ToDouble();
                            ((DataGridView)grdPurc).CurrentRow.Cells[((DataGridViewColumn)ColCGstPer).Name].Value = SingleOrDefault["CGstPer"].ToDouble();
                        }
                        else
                        {
                            ((MillRcvdDet)bindingSourceDet.Current).IGstPer = SingleOrDefault["IGstPer"].ToDouble();
                            ((DataGridView)grdPurc).CurrentRow.Cells[((DataGridViewColumn)ColIGstPer).Name].Value = SingleOrDefault["IGstPer"].ToDouble();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Walks the print template names for this form and menu, asking print options for each
        /// one. Any return inside the loop also skips every remaining template.
        /// </summary>
        private void CallPrint(object sender)
        {
            using (IEnumerator<string> enumerator = ((IEnumerable<string>)BaseClass.GetPrintFileName(sender, Name, base.MenuName, 0, 0)).GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    string cFileName = enumerator.Current;
                    DataRow FormExcelRow = BaseClass.GetFormExcelRow(Name, base.MenuName, cFileName);
                    string defPrinter = "";
                    int defCopy = 1;
                    // Default copies and printer come from the form's Excel row only when DefCopy
                    // is above 0. Otherwise it is 1 copy and an empty printer name.
                    if (FormExcelRow != null && FormExcelRow["DefCopy"].ToInt32() > 0)
                    {
                        defCopy = FormExcelRow["DefCopy"].ToInt32();
                        defPrinter = Convert.ToString(FormExcelRow["DefPrinter"]).Trim();
                    }

                    // An empty file name ends printing altogether. The check runs after the
                    // form-Excel lookup for that name.
                    if (cFileName == "")
                    {
                        return;
                    }
                    // The dialog opens with the current serial number as both the from and to
                    // number, along with the current serial character and the default copy count.
                    frmPrintOption frmPrintOption = new frmPrintOption(sender, ((Control)txtSerialNo).Text.ToInt32(), ((Control)txtSerialNo).Text.ToInt32(), ((Control)txtSerialChr).Text.Trim(), "", defCopy, 0, "", 0, 0, "", "", 0L, 0L, 0, 0, null, null);
                    ((Form)frmPrintOption).ShowDialog();
                    // The dialog's Tag carries the chosen action. An empty Tag or "Cancel" stops
                    // printing.
                    if (Convert.ToString(frmPrintOption.Tag).Trim() == "" || Convert.ToString(frmPrintOption.Tag).Trim() == "Cancel")
                    {
                        return;
                    }
                    bool lPreview = false;
                    if (Convert.ToString(frmPrintOption.Tag).Trim() == "Preview")
                    {
                        lPreview = true;
                    }
                    // The copy count comes from the dialog, which may differ from defCopy.
                    int nCopy = frmPrintOption.nCopy;
                    // The table is built for the range and character picked in the dialog before
                    // the action is checked. The e-way bill branch does not use it.
                    DataTable printTable = GetPrintTable(frmPrintOption.nFInvNo, frmPrintOption.nTInvNo, frmPrintOption.cInvChr, frmPrintOption.cTaxType);
                    if (Convert.ToString(frmPrintOption.Tag).Trim() == "Mail")
                    {
                        // E-mail sending receives the whole table, keyed by the MillRcvdId column.
                        frmeMailStatus frmeMailStatus = new frmeMailStatus(printTable, cFileName, "MillRcvdId");
                        ((Form)frmeMailStatus).ShowDialog();
                    }
                    else if (Convert.ToString(frmPrintOption.Tag).Trim() == "eWayBill")
                    {
                        // The e-way bill form gets the dialog's number range, character and book,
                        // the form's Code, and "SaleId" as its key name.
                        frmeWayBillStatus frmeWayBillStatus = new frmeWayBillStatus(frmPrintOption.nFInvNo, frmPrintOption.nTInvNo, frmPrintOption.cInvChr, frmPrintOption.nBookId, cFileName, "SaleId", Code, "");
                        ((Form)frmeWayBillStatus).ShowDialog();
                    }
                    else if (printTable.Rows.Count > 0)
                    {
                        // The output file name comes from the current record's Entry, serial
                        // number and serial character, not from the printed range.
                        string cPrintFile = Liabrary.BaseClass.PDF_BillNoChr(((MillRcvdMst)bindingSource.Current).Entry.Tostring(), ((Control)txtSerialNo).Text.Tostring().Trim(), ((Control)txtSerialChr).Text.Tostring().Trim());
                        bool lPdfRetrun = false;
                        bool lSendWhatsApp = false;
                        string cMobNo = "";
                        // "PDF" is compared case-sensitively, while "PDFWA" is compared after
                        // uppercasing.
                        if (Convert.ToString(frmPrintOption.Tag).Trim() == "PDF")
                        {
                            lPdfRetrun = true;
                        }
                        else if (Convert.ToString(frmPrintOption.Tag).Trim().ToUpper() == "PDFWA")
                        {
                            lSendWhatsApp = true;
                            var drv = (DataRowView)((ComboBox)cboAccID).SelectedItem;
                            if (drv != null)
                            {
                                // The mobile number comes from the party selected in cboAccID.
                                // Without a selected party, nothing is printed.
                                cMobNo = drv["MobNo"].ToString().Trim();
                            }
                            else
                            {
                                MessageBox.Show("Mobile Number not found. ");
                                return;
                            }
                            // A 10-digit number gets the prefix "91" and becomes 12 digits. Other
                            // lengths, including empty, pass through unchanged.
                            if (cMobNo.Length.ToInt32() == 10)
                            {
                                cMobNo = "91" + cMobNo;
                            }
                        }
                        // Preview, copies, printer, the PDF and WhatsApp flags, the mobile number
                        // and the file name all go to one shared Excel print routine, with
                        // MillRcvdId as the key column.
                        PrintExcelFile.OpenExcelPrint(printTable, cFileName, "MillRcvdId", lPreview, nCopy, false, "", defPrinter, true, lPdfRetrun, lSendWhatsApp, false, false, cMobNo, cPrintFile);
                    }
                    else
                    {
                        // Reached when the chosen range has no matching rows.
                        MessageBox.Show("Record Not Found", "Alert Message!");
                    }
                }
            }
        }

        /// <summary>
        /// Warns when the entry date falls outside the financial year (inclusive bounds) and puts
        /// focus back on the field. e.Cancel is never set, so validation itself does not block.
        /// </summary>
        private void txtSerialDt_Validating_1(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked == true)
                return;
            // Only checked while the date box has focus, so programmatic validation of an
            // unfocused box is skipped.
            if (((Control)txtSerialDt).Focused)
            {
                // The sender is cast to the mask text box, so this handler expects to be wired
                // only to that control type.
                DateTime dateTime = ((Control)(ZalverioMaskTextBox)sender).Text.ToDateTime();
                if (dateTime < GlobalVars.FyStartDate || dateTime > GlobalVars.FyEndDate)
                {
                    MessageBox.Show("Date must be within financial year range\n Between " + GlobalVars.FyStartDate.ToShortDateString() + " and " + GlobalVars.FyEndDate.ToShortDateString(), "Date Alert");
                    ((Control)txtSerialDt).Focus();
                }
            }
        }

        private void frmJobRcvdMst_Print_Click(object sender, CancelEventArgs e)
        {
            // Printing is delegated so that all print paths share CallPrint.
            CallPrint(sender);
        }

        private static string SqlText(object value)
        {
            // Doubles single quotes so a value can sit inside a SQL string literal. For example,
            // A'B becomes A''B. A null value gives an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Builds the print data: one row per detail line of each master whose serial number lies
        /// in the inclusive range and whose serial character, Entry and Code match. Each row
        /// repeats the company fields, master totals and per-master quantity sums. A master without
        /// details still gives one row, with the detail columns defaulted by isnull.
        /// </summary>
        private DataTable GetPrintTable(int nFInvNo, int nTInvNo, string cInvChr, string cTaxType = "")
        {
            string cGstFld = "";
            string cGstSum = "";
            List<string> lstSumFld = new List<string>();
            // GetGSTString supplies SQL fragments for the GST columns and their sums, plus the
            // list of field names that get per-record totals below. The fragments are inserted as
            // they are, just before the SumDet columns.
            BaseClass.GetGSTString(ref cGstFld, ref cGstSum, ref lstSumFld, "MillRcvdDet");
            DataTable dt = new DataTable();
            string cDb = GlobalVars.gCurDatabase;
            // Company values are embedded as quoted literals through SqlText. Company dates go
            // through ToShortDateString and then SQL convert style 3. The logo comes from the
            // common database's CompMst for the current company id.
            string cSql = "Select isnull(MillRcvdMst.MillRcvdId,0) MillRcvdId, '" + SqlText(GlobalVars.gcCompName) + "' as CompanyName,'" + SqlText(GlobalVars.gcCompAdd1) + "' as CompAdd1,'" +
                SqlText(GlobalVars.gCurrUserName) + "' UserName,'" + SqlText(GlobalVars.gcCompAdd2) + "' as CompAdd2,'" + SqlText(GlobalVars.gcCompAdd3) + "' as CompAdd3,'" +
                SqlText(GlobalVars.gcCompCity) + "' as CompCity,'" + SqlText(GlobalVars.gcCompState) + "' as CompState,'" + SqlText(GlobalVars.gcCompRemarks) + "' as CompRemarks,'" +
                SqlText(GlobalVars.gcCompCaption) + "' as CompCaption,'" + SqlText(GlobalVars.gcCompPAN) + "' as CompPAN,'" + SqlText(GlobalVars.gcCompBankName) + "' as CompBankName,'" +
                SqlText(GlobalVars.gcCompBankBranch) + "' as CompBankBranch,'" + SqlText(GlobalVars.gcCompBankAcNo) + "' as CompBankAcNo,'" + SqlText(GlobalVars.gcCompBankIFSC) + "' as CompBankIFSC,'" +
                SqlText(GlobalVars.gcCompPhoneNo) + "' as CompPhone,'" + SqlText(GlobalVars.gcCompCstNo) + "' as CompCstNo, " +
                " convert(varchar(10),'" + GlobalVars.gcCompCstDate.ToDateTime().ToShortDateString() + "',3) as CompCstDt,'" + SqlText(GlobalVars.gcCompGstNo) + "' as CompGstNo,'" +
                SqlText(GlobalVars.gcCompNewGstNo) + "' as NewCompGstNo, convert(varchar(10),'" + GlobalVars.gcCompNewGstDate.ToDateTime().ToShortDateString() + "',3) as NewCompGstDt, " +
                " convert(varchar(10),'" + GlobalVars.gcCompGstDate.ToDateTime().ToShortDateString() + "',3) as CompGstDt, " +
                " ( select CompLogo from " + GlobalVars.gComDatabase + ".dbo.CompMst where compMst.CompId = " + GlobalVars.gnCompId.ToString() + ") as CompLogo, " +
                " isnull(MillRcvdMst.SerialNo,0) SerialNo,isnull(MillRcvdMst.SerialChr,'') SerialChr,convert(varchar(10),MillRcvdMst.SerialDt,3) SerialDt, " +
                " isnull(BookMst.AccName,'') BookName, isnull(AccMst.eMail,'') eMail, isnull(AccMst.AccName,'') AccName, isnull(AccMst.FullName,'') AccFullName, " +
                " isnull(AccMst.BlockNo,'') Add1, isnull(AccMst.Street,'') Add2, isnull(AreaMst.AreaName,'') AreaName, " +
                " isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName, isnull(AccMst.TinNo,'') TinNo,isnull(AccMst.GstNo,'') GstNo,isnull(AccMst.PAN,'') AccPan, " +
                " isnull(AccMst.PinCode,'') PinCode,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AdharNo,'') AdharNo, " +
                " isnull(AccMst.NewGstNo,'') NewGstNo,convert(varchar(10),AccMst.NewGstDate,3) NewGstDate, " +
                " isnull(AccMst.PhoneNo,'') AccPhoneNo,isnull(AccMst.MobNo,'') AccMobNo, isnull(AgentMst.PhoneNo,'') AgntPhoneNo,isnull(AgentMst.MobNo,'') AgntMobNo, " +
                " isnull(CityMst.CityName,'') CityName, isnull(AgentMst.AccName,'') AgentName,isnull(MillRcvdMst.IsRcm,'') IsRcm, " +
                " isnull(MillRcvdMst.Remarks,'') Remarks,isnull(TransportMst.TransportName,'') TransportName, " +
                " isnull(MillRcvdMst.CashCredit,'') CashCredit, ISNULL(ProcessMst.ProcessName, '') Process, isnull(LotMst.LotNo,0) LotNo, " +
                " convert(varchar(10),JobIssMst.SerialDt,3) JobIssDt, ltrim(convert(varchar,isnull(MillSentMst.SerialNo, 0))) + '-' + ltrim(isnull(MillSentMst.SerialChr, '')) RefNo, " +
                " convert(varchar(10), MillSentMst.SerialDt, 3) RefDate, " +
                " isnull(MillRcvdMst.TAmt,0) TAmt, isnull(MillRcvdMst.TDiscAmt,0) TDiscAmt,isnull(MillRcvdMst.TVatAmt,0) TVatAmt,isnull(MillRcvdMst.TGAmt,0) TGAmt, " +
                " isnull(MillRcvdMst.LessPer,0) LessPer,isnull(MillRcvdMst.LessAmt,0) LessAmt,isnull(MillRcvdMst.AddPer,0) AddPer, " +
                " isnull(MillRcvdMst.AddAmt,0) AddAmt,isnull(MillRcvdMst.VatavPer,0) VatavPer,isnull(MillRcvdMst.VatavAmt,0) VatavAmt, " +
                " isnull(MillRcvdMst.ClaimAmt,0) ClaimAmt,isnull(MillRcvdMst.TdsPer,0) TdsPer,isnull(MillRcvdMst.TdsAmt,0) TdsAmt, " +
                " isnull(MillRcvdMst.NetAmt,0) NetAmt,isnull(MillRcvdMst.RndOffAmt,0) RndOffAmt, isnull(MillRcvdMst.PaybleAmt,0) PaybleAmt, " +
                " isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemCode,'') ItemCode, isnull(FItemMst.ItemName,'') FItemName,isnull(FItemMst.ItemCode,'') FItemCode,isnull(MillRcvdDet.SrNo,0) SrNo, " +
                " isnull(MillRcvdDet.Pcs,0) Pcs,isnull(MillRcvdDet.Mtr,0) Mtr,isnull(MillRcvdDet.Cut,0) Cut, isnull(MillRcvdDet.SMtr, 0) ShortMtr, " +
                " isnull(MillRcvdDet.Wt,0) Wt,isnull(MillRcvdDet.Rate,0) Rate, isnull(MillRcvdDet.FPcs,0) FPcs,isnull(MillRcvdDet.FCut,0) FCut,isnull(MillRcvdDet.FMtr,0) FMtr,isnull(MillRcvdDet.FWt,0) FWt, " +
                " isnull(MillRcvdDet.RRate,0) RRate, isnull(MillRcvdDet.RateApp,'') RateApp,isnull(MillRcvdDet.Amt,0) Amt, " +
                " isnull(MillRcvdDet.AddPer,0) AddPer, isnull(MillRcvdDet.AddAmt,0) AddAmt, isnull(MillRcvdDet.DiscPer,0) DiscPer, isnull(MillRcvdDet.DiscAmt,0) DiscAmt, " +
                " isnull(MillRcvdDet.Disc1Per,0) Disc1Per, isnull(MillRcvdDet.Disc1Amt,0) Disc1Amt, isnull(MillRcvdDet.GAmt,0) GAmt,isnull(MillRcvdDet.Remarks,'') GridRemarks, " +
                " isnull(MillRcvdDet.SGstPer,0) SGstPer,isnull(MillRcvdDet.SGstAmt,0) SGstAmt, isnull(MillRcvdDet.CGstPer,0) CGstPer,isnull(MillRcvdDet.CGstAmt,0) CGstAmt, " +
                " isnull(MillRcvdDet.IGstPer,0) IGstPer,isnull(MillRcvdDet.IGstAmt,0) IGstAmt, isnull(MillRcvdDet.Days,0) Days,isnull(MillRcvdDet.Month,0) Month, " +
                " CONVERT(VARCHAR(8),MillRcvdDet.InTime,108) InTime,CONVERT(VARCHAR(8),MillRcvdDet.OutTime,108) OutTime,CONVERT(VARCHAR(8),MillRcvdDet.DiffTime,108) DiffTime," +
                cGstFld + cGstSum +
                " isnull(SumDet.TotPcs,0) TotPcs, isnull(SumDet.TotCut,0) TotCut, isnull(SumDet.TotMtr,0) TotMtr,isnull(SumDet.TotWt,0) TotWt,isnull(SumDet.TotFPcs,0) TotFPcs, " +
                " isnull(SumDet.TotFCut,0) TotFCut, isnull(SumDet.TotFMtr,0) TotFMtr,isnull(SumDet.TotFWt,0) TotFWt, isnull(SumDet.TotAmt,0) TotAmt " +
                " From " + cDb + ".dbo.MillRcvdMst " +
                " left join " + cDb + ".dbo.MillRcvdDet on MillRcvdDet.MillRcvdId = MillRcvdMst.MillRcvdId " +
                " left join " + cDb + ".dbo.MillSentMst on MillSentMst.MillSentId = MillRcvdDet.MillSentId " +
                " left join " + cDb + ".dbo.JobIssMst on JobIssMst.JobIssId = MillSentMst.JobIssId " +
                " left join " + cDb + ".dbo.AccMst BookMst on BookMst.AccId = MillRcvdMst.BookId " +
                " left join " + cDb + ".dbo.AccMst AccMst on AccMst.AccId = MillRcvdMst.AccId " +
                " left join " + cDb + ".dbo.AccMst AgentMst on AgentMst.AccId = MillRcvdMst.AgentId " +
                " left join " + cDb + ".dbo.ItemMst on ItemMst.ItemId = MillRcvdDet.ItemId " +
                " left join " + cDb + ".dbo.ItemMst FItemMst on FItemMst.ItemId = MillRcvdDet.FItemId " +
                " left join " + cDb + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                " left join " + cDb + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                " left join " + cDb + ".dbo.StateMst StateMst on StateMst.StateId = AccMst.StateId " +
                " left join " + cDb + ".dbo.CountryMst CountryMst on CountryMst.CountryId = AccMst.CountryId " +
                " Left Join " + cDb + ".dbo.ProcessMst on MillRcvdDet.ProcessId= ProcessMst.ProcessId " +
                " left join " + cDb + ".dbo.LotMst LotMst on LotMst.LotId = MillRcvdDet.LotId " +
                " left join " + cDb + ".dbo.TransportMst on TransportMst.TransportId = MillRcvdMst.TransportId " +
                " left join ( select sumDet.MillRcvdId,isnull(sum(SumDet.Pcs),0) TotPcs,isnull(Sum(SumDet.Cut),0) TotCut, " +
                " isnull(Sum(SumDet.Mtr),0) TotMtr,isnull(Sum(SumDet.Wt),0) TotWt,isnull(Sum(SumDet.FPcs),0) TotFPcs, " +
                " isnull(Sum(SumDet.FCut),0) TotFCut,isnull(Sum(SumDet.FMtr),0) TotFMtr,isnull(Sum(SumDet.FWt),0) TotFWt,isnull(Sum(SumDet.Amt),0) TotAmt " +
                " From " + cDb + ".dbo.MillRcvdDet SumDet " +
                " left join " + cDb + ".dbo.MillRcvdMst on MillRcvdMst.MillRcvdId = SumDet.MillRcvdId " +
                " where SumDet.MillRcvdId = MillRcvdMst.MillRcvdId group by SumDet.MillRcvdId) " +
                " SumDet on SumDet.MillRcvdId = MillRcvdMst.MillRcvdId " +
                " where isnull(MillRcvdMst.SerialNo,0) between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() +
                " And isnull(MillRcvdMst.SerialChr,'') = " + BaseClass.v2c(cInvChr, "C") +
                " And isnull(MillRcvdMst.Entry,'') = " + BaseClass.v2c(Entry, "C") +
                " And isnull(MillRcvdMst.Code,'') = " + BaseClass.v2c(Code, "C") +
                " order by isnull(MillRcvdMst.SerialNo,'')";
            // After this fill, the filter and Compute below work on the rows in memory only.
            BaseClass.FillTable(dt, cSql);

            // Collects the distinct MillRcvdId values. The column must hold non-null ints for
            // Field<int> to succeed.
            var lstIds = dt.AsEnumerable().GroupBy(r => r.Field<int>("MillRcvdId")).Select(g => new { IdFldValue = g.Key });
            foreach (var item in lstIds)
            {
                int nId = item.IdFldValue.ToInt32();
                foreach (string cFld in lstSumFld)
                {
                    string cColName = cFld.Tostring().Trim();
                    // The view is narrowed to one record's rows, so only that record's lines
                    // receive its totals.
                    dt.DefaultView.RowFilter = "MillRcvdId = " + nId.ToString();
                    foreach (DataRowView drv in dt.DefaultView)
                    {
                        // Fields whose column is absent from the result are skipped. For the
                        // others, the total is written to the column named "Sum" plus the field
                        // name.
                        if (dt.Columns[cColName] != null)
                        {
                            // Every row of the record gets the same total. Example: two lines of
                            // 50 and 30 in this field give 80 in both rows. The sum is recomputed
                            // for each row, with the same result.
                            double nSum = dt.Compute("Sum([" + cColName + "])", "MillRcvdId = " + nId.ToString()).ToDouble();
                            drv["Sum" + cColName] = nSum;
                        }
                    }
                }
            }
            // Clears the filter so the returned table's DefaultView shows all records again.
            dt.DefaultView.RowFilter = null;
            return dt;
        }

        /// <summary>
        /// Disposes the designer components container when disposing, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
