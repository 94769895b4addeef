/*
 * Handlers for the banquet booking form. Halls picked in a status dialog become detail lines with
 * tax and set the booking's GST rates, a typed mobile number pulls the guest from AccMst, and a
 * typed check-out date re-checks the halls. After a save, the booking is stored through
 * ReservemstService first, so its ReserveId exists before the linked SaleMst bill, AdjBillMst row
 * and journal lines are found, cleared and posted again. Most handlers return at once while
 * btnSave or btnCancel is checked, so values set by code during a save or cancel do not start
 * lookups.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Liabrary;
using Transaction.Models.ReserveMst;

namespace Transaction
{
    /// <summary>The handlers the designer wires and no other piece holds, written after frmReserveMst's.</summary>
    public partial class frmBanquetMst : Liabrary.frmNavigation
    {
        /// <summary>Picks halls in frmRoomStatus ("BNQT") and adds one line per hall at its rate; the hall's "Tax %" gives the line tax.</summary>
        private void btnRoomStatus_Click(object sender, EventArgs e)
        {
            // The dialog is modal. Its results are read from Tag and TblFill after it closes, and
            // it is disposed only after that.
            frmRoomStatus frmStatus = new frmRoomStatus("BNQT");
            frmStatus.ShowDialog();
            // The as cast gives null, not an exception, when Tag holds no DataTable.
            TblRoomDetail = frmStatus.Tag as DataTable;
            // When no hall is picked, the booking and its lines are left as they are, but focus
            // still moves below.
            if (frmStatus.TblFill.Rows.Count > 0)
            {
                foreach (DataRow dr in frmStatus.TblFill.Rows)
                {
                    // AddNew makes the new ReserveDet current, so Current and Position refer to
                    // the line just added.
                    bindingSourceDet.AddNew();
                    ReserveDet oDet = (ReserveDet)bindingSourceDet.Current;
                    // SrNo is 1-based from the grid position. With two lines already present, the
                    // new line sits at Position 2 and gets SrNo 3.
                    oDet.SrNo = bindingSourceDet.Position + 1;
                    oDet.RoomId = dr["RoomId"].ToInt32();
                    oDet.RoomTypeId = dr["RoomTypeId"].ToInt32();
                    oDet.MstAmt = dr["Amount"].ToDouble();
                    // Amt starts equal to the hall's rate, MstAmt.
                    oDet.Amt = dr["Amount"].ToDouble();
                    oDet.MstExtraAmt = dr["ExtraBedAmt"].ToDouble();
                    // The line's tax rate comes from the DiscPerc column of the status table.
                    oDet.TaxPerc = dr["DiscPerc"].ToDouble();
                    // With a rate of 18 and an amount of 10000, this gives 1800, rounded to two
                    // decimals.
                    oDet.TaxAmt = Math.Round(oDet.TaxPerc.ToDouble() * oDet.MstAmt.ToDouble() / 100, 2);
                    // Same line total as grdPurcChln_CellValidated.
                    oDet.GAmt = oDet.MstAmt.ToDouble() + oDet.OtherCharge.ToDouble() + oDet.TaxAmt.ToDouble();
                }
                // The hall's GST (its lower GST below its limit amount) gives the booking's S-GST and C-GST, as frmReserveMst.UpdateGst
                // gives a room line its rates.
                DataRow drHall = frmStatus.TblFill.Rows[0];
                // Only the first picked hall decides the rates. An Amount of 5000 under a
                // LimitAmount of 7500 gives "L", so LSGstPer and LCGstPer are read. An Amount of
                // 7500 or more reads SGstPer and CGstPer.
                string cGst = drHall["Amount"].ToDouble() < drHall["LimitAmount"].ToDouble() ? "L" : "";
                ((ReserveMst)bindingSource.Current).SGstPer = drHall[cGst + "SGstPer"].ToDouble();
                ((ReserveMst)bindingSource.Current).CGstPer = drHall[cGst + "CGstPer"].ToDouble();
                // The boxes show the same rates with two decimals, so a rate of 9 appears as 9.00.
                txtSGstPer.Text = drHall[cGst + "SGstPer"].ToDouble().ToString("0.00");
                txtCGstPer.Text = drHall[cGst + "CGstPer"].ToDouble().ToString("0.00");
                // The grid is refreshed to show the values set on the line objects. UpdateValues
                // and CallFooterTotal then run with every new line present.
                bindingSourceDet.CurrencyManager.Refresh();
                UpdateValues();
                CallFooterTotal();
            }
            frmStatus.Dispose();
            // TextAccName is disabled once a known mobile number has filled the guest, so in that
            // case focus goes to the check-in date.
            if (TextAccName.Enabled)
            {
                TextAccName.Focus();
            }
            else
            {
                txtCheckInDt.Focus();
            }
        }

        /// <summary>A changed check-out date re-checks the halls against other bookings.</summary>
        private void txtCheckOutDt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // Only a date the user typed is checked. When RoomValidate returns false, focus goes
            // back to the check-in date so the range can be corrected.
            if (txtCheckOutDt.Focused && !RoomValidate())
            {
                txtCheckInDt.Focus();
            }
        }

        /// <summary>
        /// A known mobile number fills the customer's details from AccMst and locks them; clearing the
        /// number unlocks and clears them for a new customer.
        /// </summary>
        private void TextMobNo_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // The number is trimmed first, so a box holding only spaces takes the clearing branch
            // below.
            if (TextMobNo.Focused && TextMobNo.Text.Tostring().Trim() != "")
            {
                using (DataTable tbl = new DataTable())
                {
                    string cSql = "Select isnull(AccMst.AccName,'') AccName, isnull(AccMst.BlockNo,'') BlockNo, isnull(AccMst.Street,'') Street, " +
                        "isnull(AccMst.LandMark,'') LandMark, isnull(AccMst.PinCode,'') PinCode, isnull(AccMst.AreaId,0) AreaId, isnull(AccMst.CityId,0) CityId, " +
                        "isnull(AccMst.StateId,0) StateId, isnull(AccMst.CountryId,0) CountryId, isnull(AccMst.eMail,'') eMail, isnull(AccMst.Gender,'') Gender, " +
                        "isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.MobNo,'') = @p0";
                    // The trimmed number goes in as @p0 and must match MobNo exactly. If several
                    // accounts share it, the first row returned is used.
                    BaseClass.FillTableParam(tbl, cSql, TextMobNo.Text.Tostring().Trim());
                    // With no match, the boxes keep their contents and stay editable, so a new
                    // customer can be typed.
                    if (tbl.Rows.Count > 0)
                    {
                        TextAccName.Text = tbl.Rows[0]["AccName"].Tostring().Trim();
                        TextBlockNo.Text = tbl.Rows[0]["BlockNo"].Tostring().Trim();
                        TextStreet.Text = tbl.Rows[0]["Street"].Tostring().Trim();
                        TextLandMark.Text = tbl.Rows[0]["LandMark"].Tostring().Trim();
                        TextPinCode.Text = tbl.Rows[0]["PinCode"].Tostring().Trim();
                        TexteMail.Text = tbl.Rows[0]["eMail"].Tostring().Trim();
                        ComboAreaId.SelectedValue = tbl.Rows[0]["AreaId"].ToInt32();
                        ComboCityId.SelectedValue = tbl.Rows[0]["CityId"].ToInt32();
                        ComboStateId.SelectedValue = tbl.Rows[0]["StateId"].ToInt32();
                        ComboCountryId.SelectedValue = tbl.Rows[0]["CountryId"].ToInt32();
                        ComboGender.Text = tbl.Rows[0]["Gender"].Tostring().Trim();
                        ((ReserveMst)bindingSource.Current).AccId = tbl.Rows[0]["AccId"].ToInt32();
                        // The found account's details are locked, so they cannot be edited from
                        // this booking.
                        TextAccName.Enabled = TextBlockNo.Enabled = TextStreet.Enabled = TextLandMark.Enabled = TextPinCode.Enabled = TexteMail.Enabled = false;
                        ComboGender.Enabled = ComboCountryId.Enabled = ComboStateId.Enabled = ComboCityId.Enabled = ComboAreaId.Enabled = false;
                    }
                }
            }
            else if (TextMobNo.Focused && TextMobNo.Text.Tostring().Trim() == "")
            {
                // Setting AccId to null below unlinks the earlier account, so the booking is not
                // saved against it.
                TextAccName.Enabled = TextBlockNo.Enabled = TextStreet.Enabled = TextLandMark.Enabled = TextPinCode.Enabled = TexteMail.Enabled = true;
                ComboGender.Enabled = ComboCountryId.Enabled = ComboStateId.Enabled = ComboCityId.Enabled = ComboAreaId.Enabled = true;
                TextAccName.Text = TextBlockNo.Text = TextStreet.Text = TextLandMark.Text = TextPinCode.Text = TexteMail.Text = "";
                // The chained assignment sets all four combos to -1, which means no selection.
                ComboCountryId.SelectedIndex = ComboStateId.SelectedIndex = ComboCityId.SelectedIndex = ComboAreaId.SelectedIndex = -1;
                ComboGender.Text = "";
                ((ReserveMst)bindingSource.Current).AccId = null;
                TextAccName.Focus();
            }
        }

        /// <summary>The booking's guest from AccMst in the guest boxes, as frmReserveMst shows it after View.</summary>
        private void ShowGuest()
        {
            // Without a current booking there is no AccId to look up.
            if (bindingSource.Current == null)
            {
                return;
            }
            using (DataTable tbl = new DataTable())
            {
                BaseClass.FillTableParam(tbl, "Select isnull(MobNo,'') MobNo, isnull(AccName,'') AccName, isnull(BlockNo,'') BlockNo, isnull(Street,'') Street, isnull(LandMark,'') LandMark, " +
                    "isnull(PinCode,'') PinCode, isnull(eMail,'') eMail, isnull(AreaId,0) AreaId, isnull(CityId,0) CityId, isnull(StateId,0) StateId, isnull(CountryId,0) CountryId, " +
                    "isnull(Gender,'') Gender from " + GlobalVars.gCurDatabase + ".dbo.AccMst Where isnull(AccId,0) = @p0", ((ReserveMst)bindingSource.Current).AccId.ToInt32());
                // With no matching account, the guest boxes keep whatever they showed before.
                if (tbl.Rows.Count > 0)
                {
                    DataRow row = tbl.Rows[0];
                    TextMobNo.Text = row["MobNo"].Tostring().Trim();
                    TextAccName.Text = row["AccName"].Tostring().Trim();
                    TextBlockNo.Text = row["BlockNo"].Tostring().Trim();
                    TextStreet.Text = row["Street"].Tostring().Trim();
                    TextLandMark.Text = row["LandMark"].Tostring().Trim();
                    TextPinCode.Text = row["PinCode"].Tostring().Trim();
                    TexteMail.Text = row["eMail"].Tostring().Trim();
                    // An id of 0 (none) leaves the combo as it is.
                    if (row["AreaId"].ToInt32() > 0)
                        ComboAreaId.SelectedValue = row["AreaId"].ToInt32();
                    if (row["CityId"].ToInt32() > 0)
                        ComboCityId.SelectedValue = row["CityId"].ToInt32();
                    if (row["StateId"].ToInt32() > 0)
                        ComboStateId.SelectedValue = row["StateId"].ToInt32();
                    if (row["CountryId"].ToInt32() > 0)
                        ComboCountryId.SelectedValue = row["CountryId"].ToInt32();
                    ComboGender.Text = row["Gender"].Tostring().Trim();
                }
            }
        }

        private void cboChqBankId_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Stores the booking, then posts it again from scratch as frmReserveMst does: the linked sale
        /// bill (kept, updated or dropped by "Billed"), its AdjBillMst row, the bill, GST and advance
        /// journal lines. DeleteBefore removes the same rows.
        /// </summary>
        private void frmSaleOrdMst_SaveAfter_Click(object sender, CancelEventArgs e)
        {
            // Add mode stamps the creator and Edit mode stamps the modifier. Any other mode stamps
            // neither.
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
            // A ReserveId of 0 marks an unsaved booking, which goes to Create. nSearchId takes the
            // ReserveId read back from Reservemst afterwards.
            if (Reservemst.ReserveId != 0)
            {
                ReservemstService.Edit(Reservemst);
            }
            else
            {
                ReservemstService.Create(Reservemst);
                nSearchId = Reservemst.ReserveId;
            }

            // All postings below read the current row of bindingSource.
            ReserveMst oMst = (ReserveMst)bindingSource.Current;
            string cDb = GlobalVars.gCurDatabase + ".dbo.";
            string cForm = "Transaction.frmBanquetMst";
            int nReserveId = oMst.ReserveId;
            int nAccId = oMst.AccId.ToInt32();
            int nBookId = oMst.BookId.ToInt32();
            double nNetAmt = oMst.NetAmt.ToDouble();
            double nAdvance = oMst.Advance.ToDouble();
            // The bill is dated on the check-out date, the GST and advance lines on the booking date.
            DateTime dInvDt = txtCheckOutDt.Text.ToDateTime();
            DateTime dBookDt = txtBookingDt.Text.ToDateTime();
            // Both stay 0 when no bill is linked. A SaleId of 0 later means a new bill must be
            // inserted.
            int nSaleId = 0;
            int nInvNo = 0;
            using (DataTable dt = new DataTable())
            {
                BaseClass.FillTableParam(dt, "Select isnull(SaleId,0) SaleId,isnull(InvNo,0) InvNo from " + cDb + "SaleMst Where isnull(ReserveId,0) = @p0", nReserveId);
                if (dt.Rows.Count > 0)
                {
                    nSaleId = dt.Rows[0]["SaleId"].ToInt32();
                    nInvNo = dt.Rows[0]["InvNo"].ToInt32();
                    // The bill's SALE journal lines are removed whenever a bill exists, so each
                    // save posts them again once. When IsBilled is not exactly "Y" after trimming,
                    // the bill and its SALE AdjBillMst row go too, and a lowercase "y" counts as
                    // not billed.
                    BaseClass.DeleFromJournal(nSaleId, "SALE");
                    if (oMst.IsBilled.Tostring().Trim() != "Y")
                    {
                        BaseClass.ExecuteSQLParam("Delete from " + cDb + "SaleMst Where isnull(SaleId,0) = @p0", nSaleId);
                        BaseClass.ExecuteSQLParam("Delete from " + cDb + "AdjBillMst Where isnull(RecordId,0) = @p0 And isnull(Entry,'') = @p1", nSaleId, "SALE");
                    }
                }
            }
            // The booking's own lines under this form's Entry are cleared on every save. Without
            // this, the GST and advance lines below would be duplicated.
            BaseClass.DeleFromJournal(nReserveId, Entry);
            if (oMst.IsBilled.Tostring().Trim() == "Y")
            {
                if (nSaleId > 0)
                {
                    // The existing bill keeps its SaleId and InvNo. TAmt, TGAmt and NetAmt all
                    // take the booking's NetAmt.
                    BaseClass.ExecuteSQLParam("Update " + cDb + "SaleMst set AccId = @p0, TAmt = @p1, TGAmt = @p1, NetAmt = @p1, Remarks = @p2 where isnull(SaleId,0) = @p3",
                        nAccId, nNetAmt, txtRemarks.Text.Tostring().Trim(), nSaleId);
                }
                else
                {
                    // A new bill takes the next InvNo within SALE, this Code and the book.
                    nInvNo = BaseClass.ExecScalarParam("Select isnull(Max(InvNo),0) + 1 From " + cDb + "SaleMst Where isnull(Entry,'') = @p0 and isnull(Code,'') = @p1 And isnull(BookId,0) = @p2",
                        "SALE", Code, nBookId).ToInt32();
                    // @p7 fills TAmt, TGAmt and NetAmt with the same NetAmt, and the bill is
                    // stored with Status 'P'.
                    BaseClass.ExecuteSQLParam("Insert into " + cDb + "SaleMst (Entry,Code,InvNo,InvDt,BookId,AccId,ReserveId,TAmt,TGAmt,NetAmt,Status,Remarks) Values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p7,@p7,'P',@p8)",
                        "SALE", Code, nInvNo, dInvDt, nBookId, nAccId, nReserveId, nNetAmt, txtRemarks.Text.Tostring().Trim());
                    // The new bill's id is read back as the highest SaleId for this ReserveId.
                    nSaleId = BaseClass.ExecScalarParam("Select isnull(Max(SaleId),0) from " + cDb + "SaleMst Where isnull(ReserveId,0) = @p0", nReserveId).ToInt32();
                }
                // When TotGrossAmt is 0, the bill row exists but gets no journal, AdjBillMst or
                // GST posting.
                if (oMst.TotGrossAmt.ToDouble() > 0)
                {
                    // An InvNo of 12 gives the narration "B.No:12".
                    string cNarration = "B.No:" + nInvNo.ToString();
                    int nDrAcId = nAccId;
                    // A cash bill is posted against the cash account, with the guest's name in the narration.
                    if (oMst.PayType.Tostring().Trim().ToUpper() == "CASH")
                    {
                        cNarration = cNarration + " " + TextAccName.Text.Tostring().Trim();
                        // The returned cash account id replaces the guest's account in the bill's
                        // journal and AdjBillMst rows.
                        nDrAcId = BaseClass.AddNewAccount("CASH A/C", "CASH", "CASH BALANCE IN HAND", "");
                    }
                    BaseClass.AddToJournal(nSaleId, 0, "SALE", Code, nInvNo, "", dInvDt, nDrAcId, nBookId, nNetAmt, txtRemarks.Text.Trim(), "", cForm, cNarration);
                    BaseClass.AddToAdjBillMst(nSaleId, "SALE", Code, "RCPT", nInvNo, "", dInvDt, nDrAcId, nBookId, nNetAmt, txtRemarks.Text.Trim(), "P", "", "", cForm);
                    // The advance counts as already received against the bill.
                    BaseClass.ExecuteSQLParam("Update " + cDb + "SaleMst set PrevRecAmt = @p0 where SaleId = @p1", nAdvance, nSaleId);
                    // The same advance is written on the AdjBillMst row that matches this SaleId,
                    // SALE and Code.
                    BaseClass.ExecuteSQLParam("Update " + cDb + "AdjBillMst set PrevRecAmt = @p0 where RecordId = @p1 And Entry = @p2 And Code = @p3", nAdvance, nSaleId, "SALE", Code);
                    // This form keeps SGST in STaxAmt, CGST in VatAmt and IGST in AVatAmt (UpdateValues).
                    if (lVatAcEffect)
                    {
                        // These lines are posted under the ReserveId and this form's Entry, so the
                        // clearing step above removes them on the next save.
                        PostGst("S-GST A/C", oMst.STaxAmt.ToDouble(), nReserveId, nInvNo, dBookDt, nBookId, cNarration);
                        PostGst("C-GST A/C", oMst.VatAmt.ToDouble(), nReserveId, nInvNo, dBookDt, nBookId, cNarration);
                        PostGst("I-GST A/C", oMst.AVatAmt.ToDouble(), nReserveId, nInvNo, dBookDt, nBookId, cNarration);
                    }
                }
            }
            // The advance is posted whether or not the booking is billed; with a bank it is passed on from the bank.
            if (nAdvance > 0 && nBookId != nAccId)
            {
                // A serial number of 45 gives the narration "Book.SrNo : 45 " followed by the
                // guest's name. Both lines are skipped when the book and guest account ids are
                // equal.
                string cNarration = "Book.SrNo : " + txtSerialNo.Text.Tostring() + " " + TextAccName.Text.Tostring().Trim();
                BaseClass.AddToJournal(nReserveId, 0, Entry, Code, nInvNo, "", dBookDt, nAccId, nBookId, nAdvance, txtRemarks.Text.Trim(), "", cForm, cNarration);
                // A second line moves the advance between the bank and the guest account, only
                // when a bank is set.
                if (oMst.BankId.ToInt32() > 0)
                {
                    BaseClass.AddToJournal(nReserveId, 0, Entry, Code, nInvNo, "", dBookDt, oMst.BankId.ToInt32(), nAccId, nAdvance, txtRemarks.Text.Trim(), "", cForm, cNarration);
                }
            }
            // The serial box takes the saved SerialNo before CallPrint, so the print uses the
            // stored number.
            if (lPrintAlert)
            {
                if (MessageBox.Show(this, "Print this transaction ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    txtSerialNo.Text = oMst.SerialNo.ToString().Trim();
                    CallPrint(sender);
                }
            }
            // Blank lines left by the grids are removed, as in frmReserveMst.
            BaseClass.ExecuteSQL("Delete from " + cDb + "ReserveDet Where isnull(ItemId,0) = 0 And isnull(RoomId,0) = 0 And isnull(GAmt,0) = 0");
            // Like the ReserveDet delete, these run over the whole table, not only this booking's
            // rows.
            BaseClass.ExecuteSQL("Delete from " + cDb + "ReserveSubDet Where isnull(Amt,0) = 0 And isnull(PackingId,0) = 0");
            BaseClass.ExecuteSQL("Delete from " + cDb + "ReservePerDet Where isnull(Name,'') = ''");
            // The list is refilled last, so it shows the saved booking and its posted state.
            FillViewTable();
        }

        /// <summary>One GST journal line from the book to cAccName, under the booking's id; nothing when the amount is 0.</summary>
        private void PostGst(string cAccName, double nAmt, int nReserveId, int nInvNo, DateTime dDate, int nBookId, string cNarration)
        {
            // A zero or negative amount posts nothing.
            if (nAmt > 0)
            {
                // The account is looked up or added by name as a P & L expense, and posting needs
                // a positive id.
                int nAcId = BaseClass.AddNewAccount(cAccName, "EXPENSE", "P & L EXPENSE", "");
                if (nAcId > 0)
                {
                    BaseClass.AddToJournal(nReserveId, 0, Entry, Code, nInvNo, "", dDate, nBookId, nAcId, nAmt, txtRemarks.Text.Trim(), "", "Transaction.frmBanquetMst", cNarration);
                }
            }
        }

        private void frmSaleOrdMst_Print_Click(object sender, CancelEventArgs e)
        {
            // The toolbar print uses the same CallPrint as the prompt after a save.
            CallPrint(sender);
        }
    }
}
