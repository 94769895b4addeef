/*
 * Handles three jobs for a reservation: printing it, posting a saved booking to the sale, journal
 * and bill-adjustment tables, and rebuilding the room detail lines. CallPrint runs once for each
 * print layout. It asks for print options, builds a table with GetPrintTable, and sends that table
 * to mail, e-way bill, or Excel print, preview and PDF. The save-after handler stamps audit fields
 * and stores the record through ReservemstService. It then matches the SaleMst row by ReserveId,
 * reposts the journal lines, may offer printing and document attachment, removes empty detail rows
 * and refreshes with FillViewTable. FillGrid replaces the detail lines with one line per room row,
 * then recalculates through UpdateGst, UpdateValues and CallFooterTotal. All three work on
 * bindingSource.Current as a ReserveMst and on txtSerialNo, Entry and Code.
 */
using Liabrary;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Transaction.Models;
using Transaction.Models.ReserveMst;
using Transaction.Models.Services;

namespace Transaction
{
    public partial class frmReserveMst : frmNavigation
    {
        /// <summary>
        /// The sender is cast to ToolStripButton further down, so it must be a toolbar button. One
        /// pass is made per layout, and each pass asks the user for its own options.
        /// </summary>
        private void CallPrint(object sender)
        {
            // The layout names come from the clicked button together with this form's Name and
            // MenuName.
            foreach (string excelFile in BaseClass.GetPrintFileName(sender, this.Name, this.MenuName))
            {
                DataRow drPrinter = BaseClass.GetFormExcelRow(this.Name, this.MenuName, excelFile);
                string printerName = "";
                int numberOfCopy = 1;
                // Only a DefCopy above zero takes both the copy count and the printer from the
                // row. Otherwise one copy is printed on an empty printer name, even when
                // DefPrinter holds a value.
                if (drPrinter != null && drPrinter["DefCopy"].ToInt32() > 0)
                {
                    numberOfCopy = drPrinter["DefCopy"].ToInt32();
                    printerName = drPrinter["DefPrinter"].Tostring().Trim();
                }

                // An empty layout name returns from the whole method, so no later layout in the
                // list is printed either.
                if (excelFile == "")
                {
                    return;
                }

                string lDescPrint = "N";
                string lPersonPrint = "N";
                // Only btnPrint asks these questions, and both default to No. Answering Yes to
                // charge detail skips the person-detail question, so at most one of the two flags
                // becomes Y.
                if (((ToolStripButton)sender).Name == "btnPrint")
                {
                    if (MessageBox.Show(this, "Charge Detail Print", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        lDescPrint = "Y";
                    }
                    else
                    {
                        if (MessageBox.Show(this, "Person Detail Print", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            lPersonPrint = "Y";
                        }
                    }
                }

                // This check runs only when neither detail print was chosen and IsBilled is not Y.
                // For example, a CheckIn with IsBilled N and advance 0 is refused, while the same
                // booking with an advance of 500 goes on to print.
                if (lDescPrint != "Y" && lPersonPrint != "Y" && cboIsBilled.Text.Tostring().Trim() != "Y")
                {
                    if (cboEType.Text.Tostring().Trim() == "CheckIn" && txtAdvance.Text.ToDouble() == 0)
                    {
                        MessageBox.Show("Is billed is N \nYou can not print this transation", "Alert Message!");
                        return;
                    }
                }

                //Start Building Print table
                frmPrintOption frmOption = new frmPrintOption(sender, txtSerialNo.Text.ToInt32(), txtSerialNo.Text.ToInt32(), "", "", numberOfCopy);
                // The dialog reports the chosen action through its Tag. The same serial number is
                // passed as both ends of the range, but the range the user confirms is what feeds
                // GetPrintTable.
                frmOption.ShowDialog();
                // An empty Tag counts as Cancel, so closing the dialog without a choice prints
                // nothing for this layout.
                if (frmOption.Tag.Tostring().Trim() == "" || frmOption.Tag.Tostring().Trim() == "Cancel")
                {
                    return;
                }
                Boolean lPreview = false;
                if (frmOption.Tag.Tostring().Trim() == "Preview")
                {
                    lPreview = true;
                }

                int nCopy = frmOption.nCopy;
                // The table is built from the dialog's invoice range, character and tax type, not
                // from txtSerialNo directly.
                DataTable TblPrint = GetPrintTable(frmOption.nFInvNo, frmOption.nTInvNo, frmOption.cInvChr, frmOption.cTaxType, lDescPrint, lPersonPrint);
                // Mail and eWayBill open their own forms even when TblPrint has no rows. All other
                // actions require at least one row.
                if (frmOption.Tag.Tostring().Trim() == "Mail")
                {
                    frmeMailStatus frmEMail = new frmeMailStatus(TblPrint, excelFile, "ReserveId");
                    frmEMail.ShowDialog();
                }
                else if (frmOption.Tag.Tostring().Trim() == "eWayBill")
                {
                    frmeWayBillStatus frmeWayBill = new frmeWayBillStatus(frmOption.nFInvNo, frmOption.nTInvNo, frmOption.cInvChr, frmOption.nBookId, excelFile, "SaleId", Code);
                    frmeWayBill.ShowDialog();
                }

                else if (TblPrint.Rows.Count > 0)
                {
                    string lFileName = "";
                    // The export file name is Entry, an underscore, then the trimmed serial text.
                    // For example, Entry X with serial 42 gives X_42.
                    lFileName = ((ReserveMst)bindingSource.Current).Entry.Tostring() + "_" + txtSerialNo.Text.Tostring().Trim();
                    bool lPDFYes = false;
                    bool lPDFWA = false;
                    string strMobNo = "";
                    // "PDF" must match exactly, but "PDFWA" is compared after upper-casing.
                    if (frmOption.Tag.Tostring().Trim() == "PDF")
                    {
                        lPDFYes = true;
                    }
                    else if (frmOption.Tag.Tostring().Trim().ToUpper() == "PDFWA")
                    {
                        lPDFWA = true;
                        string deliveryMobNo = "";
                        deliveryMobNo = TextMobNo.Text.Tostring().Trim();
                        // The mobile number is taken from TextMobNo. An empty box ends the method
                        // with a message, before anything is sent.
                        if (!string.IsNullOrEmpty(deliveryMobNo))
                        {
                            strMobNo = deliveryMobNo;
                        }
                        else
                        {
                            MessageBox.Show("Mobile Number not found. ");
                            return;
                        }
                        // Only a number of exactly 10 digits gets the 91 prefix, so 9876543210
                        // becomes 919876543210. Other lengths are passed on unchanged.
                        if (strMobNo.Length.ToInt32() == 10)
                        {
                            strMobNo = "91" + strMobNo;
                        }
                    }

                    // The PDF and PDFWA flags, the preview flag, the copy count from the dialog
                    // and the printer from the layout row all reach the Excel printer here.
                    PrintExcelFile.OpenExcelPrint(TblPrint, excelFile, "ReserveId", lPreview, nCopy, false, "", printerName, true, lPDFYes, lPDFWA, false, false, strMobNo, lFileName);
                }
                else
                {
                    MessageBox.Show("Record Not Found", "Alert Message!");
                }
            }
        }

        /// <summary>
        /// Runs after the record has been saved. Any earlier sale, journal and adjustment rows tied
        /// to this reservation are rebuilt here from the current values.
        /// </summary>
        private void frmSaleOrdMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            // The audit fields are set only in Add or Edit mode. The user id comes from
            // GlobalVars.gnUserID and the time from the local clock.
            if (Reservemst != null && nAddEditMode == (int)AddEditMode.Add)
                {
                Reservemst.CrtBy = GlobalVars.gnUserID;
                Reservemst.CrtDate = DateTime.Now;
            }
                else if (Reservemst != null && nAddEditMode == (int)AddEditMode.Edit)
                {
                    Reservemst.MdfBy = GlobalVars.gnUserID;
                    Reservemst.MdfDate = DateTime.Now;
                }
                // A ReserveId of 0 means the record is new. Create is expected to fill in the id,
                // which is copied to nSearchId.
                if (Reservemst.ReserveId != 0)
                {
                    ReservemstService.Edit(Reservemst);
                }
                else
                {
                    ReservemstService.Create(Reservemst);
                    nSearchId = Reservemst.ReserveId.ToInt32();
                };

                // The bill and advance go to the guest's AccId unless a company account is set and
                // PaidBy, upper-cased, is not SELF. For example, CompAccId 17 with PaidBy
                // "Company" posts to 17, while PaidBy "self" keeps AccId.
                int accID = ((ReserveMst)bindingSource.Current).AccId.ToInt32();
                string lPaidBy = ((ReserveMst)bindingSource.Current).PaidBy.ToString().Trim().ToUpper();
                if (((ReserveMst)bindingSource.Current).CompAccId.ToInt32() > 0 && lPaidBy != "SELF")
                {
                    accID = ((ReserveMst)bindingSource.Current).CompAccId.ToInt32();
                }
                int nBookID = ((ReserveMst)bindingSource.Current).BookId.ToInt32();

                int serialNo = ((ReserveMst)bindingSource.Current).ReserveId.ToInt32();
                double dNetAmt = ((ReserveMst)bindingSource.Current).NetAmt.ToDouble();
                double dTotGrossAmt = ((ReserveMst)bindingSource.Current).TotGrossAmt.ToDouble();
                double dAdvance = ((ReserveMst)bindingSource.Current).Advance.ToDouble();
                // The check-out date dates the sale bill and its lines. The booking date dates the
                // reservation's own tax and advance lines.
                DateTime dtIDt = txtCheckOutDt.Text.ToDateTime();
                DateTime dtBkDt = txtBookingDt.Text.ToDateTime();

                int nSaleId = 0;
                int nInvNo = 0;
                using (DataTable dt = new DataTable())
                {
                    string SqlStr = "Select isnull(SaleId,0) SaleId,isnull(InvNo,0) InvNo from " + GlobalVars.gCurDatabase + ".dbo.SaleMst Where isnull(ReserveId,0) = " + serialNo;
                    BaseClass.FillTable(dt, SqlStr);
                    // At most one sale bill is expected per reservation; only the first row found
                    // is used. Its journal lines, kept under SALE like its adjustment row so that
                    // a sale id never meets a reservation's own id, are always cleared. The bill
                    // and its adjustment row are dropped only if the booking is no longer billed;
                    // a billed booking keeps its SaleId and InvNo and is updated below.
                    if (dt.Rows.Count > 0)
                    {
                        nSaleId = dt.Rows[0]["SaleId"].ToInt32();
                        nInvNo = dt.Rows[0]["InvNo"].ToInt32();
                        BaseClass.DeleFromJournal(nSaleId, "SALE");
                        if (((ReserveMst)bindingSource.Current).IsBilled.Tostring().Trim() != "Y")
                        {
                            BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.SaleMst Where isnull(SaleId,0) = " + nSaleId.ToString());
                            BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst Where isnull(RecordId,0) = " + nSaleId.ToString() + " And isnull(Entry,'') = " + "SALE".v2c("C"));
                        }
                    }
                }

                // The reservation's own journal lines are cleared on every save, billed or not, so
                // the tax and advance lines below are never posted twice.
                BaseClass.DeleFromJournal(serialNo, Entry);
                if (((ReserveMst)bindingSource.Current).IsBilled.Tostring().Trim() == "Y")
                {
                    if (nSaleId > 0)
                    {
                        // An existing bill keeps its InvNo and SaleId. Only the account, the
                        // remarks and the three amount columns change, and all three amounts are
                        // set to NetAmt.
                        BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.SaleMst set AccId = " + accID.ToString() + ", TAmt = " + dNetAmt.ToString() + ",TGAmt = " + dNetAmt.ToString() + ",NetAmt = " + dNetAmt.ToString() + ", Remarks = " + txtRemarks.Text.Tostring().Trim().v2c("C") + " where isnull(SaleId,0) = " + nSaleId.ToString());
                    }
                    else
                    {
                        // A new invoice number is the next one in the series for entry SALE, this
                        // Code and the book chosen in cboBookId.
                        string strCond = " Where isnull(Entry,'') = " + "SALE".v2c("C") + " and isnull(Code,'') = " + Code.v2c("C") + " And isnull(BookId,0) = " + cboBookId.SelectedValue.ToInt32().ToString();
                        nInvNo = BaseClass.GetMaxNumber("SaleMst", "InvNo", strCond);
                        // The new bill is inserted with Status P, dated on the check-out date, and
                        // linked back through ReserveId.
                        BaseClass.ExecuteSQL("Insert into " + GlobalVars.gCurDatabase + ".dbo.SaleMst ( Entry,Code,InvNo,InvDt,BookId,AccId,ReserveId,TAmt,TGAmt,NetAmt,Status,Remarks) Values(" + "SALE".v2c("C") + "," + Code.v2c("C") + "," + nInvNo.ToString() + "," + txtCheckOutDt.Text.ToDateTime().Tostring().v2c("D") + "," + nBookID.ToString() + "," + accID.ToString() + "," + serialNo.ToString() + "," + dNetAmt.ToString() + "," + dNetAmt.ToString() + "," + dNetAmt.ToString() + ",'P'," + txtRemarks.Text.Tostring().Trim().v2c("C") + ")");
                        using (DataTable dt = new DataTable())
                        {
                            // The insert does not return the new SaleId, so it is read back by
                            // ReserveId. If no row is found, nSaleId stays 0.
                            string SqlStr = "Select isnull(SaleId,0) SaleId from " + GlobalVars.gCurDatabase + ".dbo.SaleMst Where isnull(ReserveId,0) = " + serialNo;
                            BaseClass.FillTable(dt, SqlStr);
                            if (dt.Rows.Count > 0)
                            {
                                nSaleId = dt.Rows[0]["SaleId"].ToInt32();
                            }
                        }
                    }

                    // Any SALE journal lines under the sale id are cleared just before they are
                    // posted again below.
                    BaseClass.DeleFromJournal(nSaleId, "SALE");

                    // Bill posting happens only when the total gross amount is above zero. The
                    // reference text is B.No: plus the invoice number, and for cash it also
                    // carries the payer's name. For example, invoice 105 paid by self in cash
                    // gives "B.No:105 " followed by the guest name.
                    if (dTotGrossAmt > 0)
                    {
                        string strBill = nInvNo.Tostring();
                        string strRemarks = "B.No:" + strBill;
                        // Cash is tested here on the combo text, but at the account switch below
                        // it is tested on the record's PayType.
                        if (cboPayType.Text.Tostring().Trim().ToUpper() == "CASH")
                        {
                            if (lPaidBy != "SELF")
                            {
                                strRemarks = strRemarks + " " + cboCompAccId.Text.Tostring().Trim();
                            }
                            else
                            {
                                strRemarks = strRemarks + " " + TextAccName.Text.Tostring().Trim();
                            }
                        }
                    if (((ReserveMst)bindingSource.Current).PayType.Tostring().Trim().ToUpper() == "CASH")
                    {
                        // For cash, the bill is posted against the id that AddNewAccount returns
                        // for CASH A/C instead of the party account.
                        accID = BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND", "");
                    }

                    // One journal line and one bill-adjustment row carry the net amount under the
                    // sale id, the invoice number and the check-out date.
                    BaseClass.AddToJournal(nSaleId, 0, "SALE", Code, nInvNo, "", dtIDt, accID, nBookID, dNetAmt, txtRemarks.Text.Trim(), "", "Transaction.frmReserveMst", strRemarks);

                    BaseClass.AddToAdjBillMst(nSaleId, "SALE", Code, "RCPT", nInvNo, "", dtIDt, accID, nBookID, dNetAmt, txtRemarks.Text.Trim(), "P", "", "", "Transaction.frmReserveMst");
                        // The advance is written as PrevRecAmt on both the sale bill and its
                        // adjustment row.
                        BaseClass.ExecuteSQL(" Update " + GlobalVars.gCurDatabase + ".dbo.SaleMst  set PrevRecAmt = " + dAdvance.ToString() + " where SaleId = " + nSaleId.ToString());
                        BaseClass.ExecuteSQL(" Update " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst  set PrevRecAmt = " + dAdvance.ToString() + " where RecordId = " + nSaleId.ToString() + " And Entry = " + "SALE".v2c("C") + " And Code  = " + Code.v2c("C"));

                    // Tax lines are posted only when lVatAcEffect is set and the amount is above
                    // zero. They go under the reservation's Entry and serial number with the
                    // booking date, not under the sale id. A line is skipped when AddNewAccount
                    // returns 0.
                    if (((ReserveMst)bindingSource.Current).TSGstAmt.ToDouble() > 0 && lVatAcEffect)
                    {
                        int AcId = BaseClass.AddNewAccount("S-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                        if (AcId > 0)
                        {
                            BaseClass.AddToJournal(serialNo, 0, Entry, Code, nInvNo, "", dtBkDt, nBookID, AcId, ((ReserveMst)bindingSource.Current).TSGstAmt.ToDouble(), txtRemarks.Text.Trim(), "", "Transaction.frmReserveMst", strRemarks);
                        }
                    }
                    if (((ReserveMst)bindingSource.Current).TCGstAmt.ToDouble() > 0 && lVatAcEffect)
                    {
                        int AcId = BaseClass.AddNewAccount("C-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                        if (AcId > 0)
                        {
                            BaseClass.AddToJournal(serialNo, 0, Entry, Code, nInvNo, "", dtBkDt, nBookID, AcId, ((ReserveMst)bindingSource.Current).TCGstAmt.ToDouble(), txtRemarks.Text.Trim(), "", "Transaction.frmReserveMst", strRemarks);
                        }
                    }
                    if (((ReserveMst)bindingSource.Current).TIGstAmt.ToDouble() > 0 && lVatAcEffect)
                    {
                        int AcId = BaseClass.AddNewAccount("I-GST A/C", "EXPENSE", "P & L EXPENSE", "");
                        if (AcId > 0)
                        {
                            BaseClass.AddToJournal(serialNo, 0, Entry, Code, nInvNo, "", dtBkDt, nBookID, AcId, ((ReserveMst)bindingSource.Current).TIGstAmt.ToDouble(), txtRemarks.Text.Trim(), "", "Transaction.frmReserveMst", strRemarks);
                        }
                    }
                    }
                }

            // The advance is posted whether or not the booking is billed. nInvNo stays 0 when no
            // sale bill was found or made.
            if ((dAdvance) > 0)
            {
                // This applies the same company-or-guest account rule as the bill above.
                int accID1 = ((ReserveMst)bindingSource.Current).AccId.ToInt32();
                if (((ReserveMst)bindingSource.Current).CompAccId.ToInt32() > 0 && lPaidBy != "SELF")
                {
                    accID1 = ((ReserveMst)bindingSource.Current).CompAccId.ToInt32();
                }
                string sBill = txtSerialNo.Text.ToString();
                string srJournalbillRefDetail = "Book.SrNo : " + sBill;
                if (lPaidBy != "SELF")
                {
                    srJournalbillRefDetail = srJournalbillRefDetail + " " + cboCompAccId.Text.Tostring().Trim();
                }
                else
                {
                    srJournalbillRefDetail = srJournalbillRefDetail + " " + TextAccName.Text.Tostring().Trim();
                }

                // No advance line is posted when the book and the party account are the same id.
                if (nBookID != accID1)
                {
                    BaseClass.AddToJournal(serialNo, 0, Entry, Code, nInvNo, "", dtBkDt, accID1, nBookID, dAdvance, txtRemarks.Text.Trim(), "", "Transaction.frmReserveMst", srJournalbillRefDetail);
                    // When the record has a bank, a second line uses the bank combo's selected
                    // value as the book. The two accounts are passed in the opposite order from
                    // the line above.
                    if (((ReserveMst)bindingSource.Current).BankId.ToInt32() > 0)
                    {
                        nBookID = cboBankId.SelectedValue.ToInt32();
                        BaseClass.AddToJournal(serialNo, 0, Entry, Code, nInvNo, "", dtBkDt, nBookID, accID1, dAdvance, txtRemarks.Text.Trim(), "", "Transaction.frmReserveMst", srJournalbillRefDetail);
                    }
                }
            }
            // txtSerialNo is reset from the record's SerialNo before printing, because CallPrint
            // reads the serial number from that box.
            if (lPrintAlert)
            {
                if (MessageBox.Show(this, "Print this transaction ?", "Fabrikam Software", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    txtSerialNo.Text = ((ReserveMst)bindingSource.Current).SerialNo.ToString().Trim(); 
                    CallPrint(sender);
                }
            }
            // The attachment prompt appears only for CheckIn entries and only when lAttachDocAlert
            // is set. Attachments are keyed by Entry, Code and ReserveId.
            if (((ReserveMst)bindingSource.Current).EType.Tostring().Trim().ToUpper() == "CHECKIN" && lAttachDocAlert)
            {
                if (MessageBox.Show(this, "Any Document Attachment for this transaction ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    int RecordID = ((ReserveMst)bindingSource.Current).ReserveId.ToInt32();
                    frmAttachDocs FrmAttachDocs = new frmAttachDocs(Entry, Code, RecordID, 0, "", "");
                    FrmAttachDocs.ShowDialog();
                }
            }
            // These deletes carry no reservation filter, so they remove matching empty rows from
            // every reservation in the current database.
            BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.ReserveDet Where isnull(ItemId,0) = 0 And isnull(RoomId,0) = 0 And isnull(GAmt,0) = 0");
            BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.ReserveSubDet Where isnull(Amt,0) = 0 And isnull(PackingId,0) = 0");
            BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.ReservePerDet Where isnull(Name,'') = ''");

            // The view is reloaded only after all posting and cleanup steps have finished.
            FillViewTable();
        }

        /// <summary>
        /// The Print toolbar action goes through the same CallPrint path as the print offered after
        /// saving.
        /// </summary>
        private void frmSaleOrdMst_Print_Click(object sender, CancelEventArgs e)
        {
            CallPrint(sender);
        }

        /// <summary>
        /// Each room row in TblFillGrid becomes one detail line. The lines already in the grid are
        /// deleted first.
        /// </summary>
        private void FillGrid(DataTable TblFillGrid)
        {
            int gridRows = grdPurcChln.Rows.Count;

            // Each row is made current so that bindingSourceDet.Current points at it when
            // DeleteReserveDet is called.
            foreach (DataGridViewRow drow in grdPurcChln.Rows)
            {
                grdPurcChln.CurrentCell = grdPurcChln[0, drow.Index];
                ReservemstService.DeleteReserveDet((ReserveDet)bindingSourceDet.Current);
                gridRows++;
                if (drow.Index >= gridRows) { break; }
            }

            bindingSourceDet.CurrencyManager.Refresh();

            int nSrNo = 0;

            // The day count from check-in to check-out multiplies every line's rate below.
            int ndays = GetDays(txtCheckInDt.Text.ToDateTime(), txtCheckOutDt.Text.ToDateTime());

            // Lines are added in room-type, then room order, and serial numbers follow that order
            // starting at 1.
            TblFillGrid.DefaultView.Sort = "RoomTypeId,RoomId";

            Boolean tmpEnabled = grdPurcChln.Enabled;
            // The grid is disabled while lines are added and restored to its earlier state
            // afterwards.
            grdPurcChln.Enabled = false;

            foreach (DataRowView drItem in TblFillGrid.DefaultView)
            {
                bindingSourceDet.AddNew();
                ((ReserveDet)bindingSourceDet.Current).SrNo = nSrNo + 1;

                if (drItem["RoomId"].ToInt32() > 0)
                {
                    ((ReserveDet)bindingSourceDet.Current).RoomId = drItem["RoomId"].ToInt32();
                }

                if (drItem["RoomTypeId"].ToInt32() > 0)
                {
                    ((ReserveDet)bindingSourceDet.Current).RoomTypeId = drItem["RoomTypeId"].ToInt32();
                }

                double dAmount = drItem["Amount"].ToDouble();
                // Reservation entries charge the ResevAmt column. Any other entry type charges
                // Amount.
                if ((cboEType.Text.Tostring().Trim().ToUpper() == "RESERVATION"))
                {
                    dAmount = drItem["ResevAmt"].ToDouble();
                }

                ((ReserveDet)bindingSourceDet.Current).MstAmt = dAmount;
                // Days is stored only when it is above zero, but Amt is still ndays times the
                // rate. For example, 3 days at 1500 gives 4500, and 0 days gives 0.
                if (ndays > 0)
                {
                    ((ReserveDet)bindingSourceDet.Current).Days = ndays;
                }

                ((ReserveDet)bindingSourceDet.Current).Amt = Math.Round(ndays * (dAmount), 2);

                ((ReserveDet)bindingSourceDet.Current).MstExtraAmt = drItem["ExtraBedAmt"].ToInt32();

                ((ReserveDet)bindingSourceDet.Current).DiscPerc = drItem["DiscPerc"].ToDouble();

                double dDiscAmt = 0.0;
                // The discount applies to Amt plus ExtraAmt. For example, 10 percent of 4500 plus
                // 0 gives 450, while a zero Amt or percentage leaves the discount at 0.
                if (((ReserveDet)bindingSourceDet.Current).Amt.ToDouble() > 0 && drItem["DiscPerc"].ToDouble() > 0)
                {
                    double dExtraAmtDiscountCost = ((ReserveDet)bindingSourceDet.Current).Amt.ToDouble() + ((ReserveDet)bindingSourceDet.Current).ExtraAmt.ToDouble();
                    dDiscAmt = Math.Round(drItem["DiscPerc"].ToDouble() * dExtraAmtDiscountCost / 100, 2);
                    ((ReserveDet)bindingSourceDet.Current).DiscAmt = dDiscAmt;
                }

                double Othercharge = ((ReserveDet)bindingSourceDet.Current).OtherCharge.ToDouble();
                // The full amount and the gross amount use the same formula. For example, 4500 + 0
                // - 450 gives 4050.
                double fullamt = Math.Round(((ReserveDet)bindingSourceDet.Current).Amt.ToDouble() + ((ReserveDet)bindingSourceDet.Current).ExtraAmt.ToDouble() - dDiscAmt, 2);

                double dGAmt = Math.Round(((ReserveDet)bindingSourceDet.Current).Amt.ToDouble() + ((ReserveDet)bindingSourceDet.Current).ExtraAmt.ToDouble() - dDiscAmt, 2);
                double lClassAmt = 0;
                // The per-day amount is the gross divided by the days, so 4050 over 3 days gives
                // 1350. The guard avoids dividing by zero days.
                if (ndays > 0 && dGAmt > 0)
                {
                    lClassAmt = Math.Round(dGAmt / ndays, 2);
                }

                // The GST update receives the gross and the per-day amount, and GAmt is set only
                // after it returns.
                UpdateGst(dGAmt, lClassAmt, drItem);
                ((ReserveDet)bindingSourceDet.Current).GAmt = fullamt;
                nSrNo++;

            }

            grdPurcChln.Enabled = tmpEnabled;
            // The first row's SrNo cell is made current only when the grid has more than one row.
            if (grdPurcChln.Rows.Count > 1)
            {
                grdPurcChln.CurrentCell = grdPurcChln[ColSrNo.Name, 0];
            }
            // Header values are recalculated before the footer totals are refreshed.
            UpdateValues();

            CallFooterTotal();
        }

    }
}
