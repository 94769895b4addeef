/*
 * Runs a room reservation and check-in form. On load it restores the grid and form layout, then
 * opens either an existing booking or a new one pre-filled from a room's rate and GST rows, and
 * reads the charge percentages of the booking with the highest ReserveId into the nLast fields.
 * FillViewTable lists the bookings for the current Entry and Code and points nSearchId at the last
 * one. FilterReserveMst turns nSearchId into a ReserveMst object and chains the binding sources
 * from the booking to its room lines, room charges and person lines. Insert and Edit set which
 * fields can be typed in, and SaveBefore validates the booking, resolves or creates the customer
 * account, numbers it and copies its percentages back into the nLast fields.
 */
using Liabrary;
using Liabrary.Models.AccMst;
using System;
using System.ComponentModel;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using Transaction.Models.ReserveMst;

namespace Transaction
{
    public partial class frmReserveMst : frmNavigation
    {
        /// <summary>
        /// FillGrid is reached only after RaiseInsert_Click, so the preloaded room line is added
        /// once the form has been put into insert mode.
        /// </summary>
        private void frmPurcChlnMst_Load(object sender, EventArgs e)
        {
            // Tostring plus Trim treats null and whitespace as empty, so any blank navigation
            // field falls back to SerialNo.
            if (Liabrary.Extension.Tostring(NavigationField).Trim() == "")
                NavigationField = "SerialNo";

            // Param_NewInstance takes Code only when it is itself blank and Code is not an empty
            // string.
            if (Liabrary.Extension.Tostring(Param_NewInstance).Trim() == "" && Code != "")
                Param_NewInstance = Code;

            // The grid layout is restored before CreateFooter builds the footer on that same grid.
            BaseClass.SetGridFromXML(this.Name, grdPurcChln.Name, grdPurcChln);
            BaseClass.SetFormFromXML(this.Name, this);

            BaseClass.CreateFooter(this, grdPurcChln);
            bindingNavigator.Focus();
            bindingNavigator.Items["btnAdd"].Select();

            // A non-null ParamCombo chooses the start mode. Items[2] above 0 views an existing
            // booking. Otherwise a new booking is started for the room id in Items[3], so at least
            // four items are read. For example, Items[2] = 0 and Items[3] = 12 starts an insert
            // preloaded with room 12.
            if (ParamCombo != null)
            {
                if (Liabrary.Extension.ToInt32(ParamCombo.Items[2]) > 0)
                {
                    frmPurcChlnMst_View_Click(null, null);
                    bindingNavigator.Focus();
                    bindingNavigator.Items["btnEdit"].Select();
                }
                else
                {
                    RaiseInsert_Click();
                    // TblRooms holds at most one row: the room's bed count, extra bed amount,
                    // rate, discount and limit, the GST validity dates, and two sets of GST
                    // percentages.
                    DataTable TblRooms = new DataTable();
                    TblRooms.Columns.Add("RoomId", typeof(int));
                    TblRooms.Columns.Add("RoomTypeId", typeof(int));
                    TblRooms.Columns.Add("NoOfBed", typeof(int));
                    TblRooms.Columns.Add("ExtraBedAmt", typeof(float));
                    TblRooms.Columns.Add("Amount", typeof(float));
                    TblRooms.Columns.Add("DiscPerc", typeof(float));
                    TblRooms.Columns.Add("GstFDate", typeof(DateTime));
                    TblRooms.Columns.Add("GstTDate", typeof(DateTime));
                    TblRooms.Columns.Add("LimitAmount", typeof(float));
                    TblRooms.Columns.Add("SGstPer", typeof(float));
                    TblRooms.Columns.Add("CGstPer", typeof(float));
                    TblRooms.Columns.Add("IGstPer", typeof(float));
                    TblRooms.Columns.Add("LSGstPer", typeof(float));
                    TblRooms.Columns.Add("LCGstPer", typeof(float));
                    TblRooms.Columns.Add("LIGstPer", typeof(float));
                    using (DataTable TblQuery = new DataTable())
                    {
                        int nParamRoomId = Liabrary.Extension.ToInt32(ParamCombo.Items[3]);
                        // GstMst is joined twice, by RoomMst.GstId and, as LGstMst, by
                        // RoomMst.LGstId. The isnull wrappers turn missing values into 0, so a
                        // room with no GST rows still gives zero percentages. FDate and TDate are
                        // not wrapped and may come back null.
                        string SQuery = "Select isnull(RoomMst.RoomTypeId,0) RoomTypeId,isnull(RoomMst.NoOfBed,0) NoOfBed,isnull(RoomMst.Amount,0) Amount,isnull(RoomMst.DiscPerc,0) DiscPerc, " +
                            " isnull(RoomMst.LimitAmount,0) LimitAmount,isnull(GstMst.SGstPer,0) SGstPer, isnull(GstMst.CGstPer,0) CGstPer,isnull(GstMst.IGstPer,0) IGstPer, " +
                            " isnull(LGstMst.SGstPer,0) LSGstPer,isnull(LGstMst.CGstPer,0) LCGstPer,isnull(LGstMst.IGstPer,0) LIGstPer, " +
                            " GstMst.FDate,GstMst.TDate, isnull(RoomMst.ExtraBedAmt,0) ExtraBedAmt " +
                            " From " + GlobalVars.gCurDatabase + ".dbo.RoomMst " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.GstMst on GstMst.GstId = RoomMst.GstId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.GstMst LGstMst on LGstMst.GstId = RoomMst.LGstId " +
                            "where isnull(RoomId,0) = " + nParamRoomId.ToString();
                        BaseClass.FillTable(TblQuery, SQuery);
                        // When no RoomMst row matches the id, TblRooms stays empty, FillGrid is
                        // skipped and the new booking starts with no room.
                        if (TblQuery.Rows.Count > 0)
                        {
                            DataRow dr = TblRooms.NewRow();
                            // Only the first row of the query result is copied, and the RoomId
                            // comes from the parameter, not from the query.
                            dr["RoomId"] = nParamRoomId;
                            dr["RoomTypeId"] = Liabrary.Extension.ToInt32(TblQuery.Rows[0]["RoomTypeId"]);
                            dr["NoOfBed"] = Liabrary.Extension.ToInt32(TblQuery.Rows[0]["NoOfBed"]);
                            dr["ExtraBedAmt"] = Liabrary.Extension.ToDouble(TblQuery.Rows[0]["ExtraBedAmt"]);
                            dr["Amount"] = Liabrary.Extension.ToDouble(TblQuery.Rows[0]["Amount"]);
                            dr["DiscPerc"] = Liabrary.Extension.ToDouble(TblQuery.Rows[0]["DiscPerc"]);
                            dr["GstFDate"] = Liabrary.Extension.ToDateTime(TblQuery.Rows[0]["FDate"]);
                            dr["GstTDate"] = Liabrary.Extension.ToDateTime(TblQuery.Rows[0]["TDate"]);
                            dr["LimitAmount"] = Liabrary.Extension.ToDouble(TblQuery.Rows[0]["LimitAmount"]);
                            dr["SGstPer"] = Liabrary.Extension.ToDouble(TblQuery.Rows[0]["SGstPer"]);
                            dr["CGstPer"] = Liabrary.Extension.ToDouble(TblQuery.Rows[0]["CGstPer"]);
                            dr["IGstPer"] = Liabrary.Extension.ToDouble(TblQuery.Rows[0]["IGstPer"]);
                            dr["LSGstPer"] = Liabrary.Extension.ToDouble(TblQuery.Rows[0]["LSGstPer"]);
                            dr["LCGstPer"] = Liabrary.Extension.ToDouble(TblQuery.Rows[0]["LCGstPer"]);
                            dr["LIGstPer"] = Liabrary.Extension.ToDouble(TblQuery.Rows[0]["LIGstPer"]);
                            TblRooms.Rows.Add(dr);
                        }
                    }

                    // FillGrid is called only when the room lookup found a row.
                    if (TblRooms.Rows.Count > 0)
                        FillGrid(TblRooms);

                    cboEType.Focus();
                }
            }

            // Room name entry follows the visibility of the print button, the same rule used again
            // in Insert and Edit.
            TextRoomName.Enabled = bindingNavigator.Items["btnPrint"].Visible;
            // The row with the highest ReserveId supplies the default charge percentages. If
            // ReserveMst has no rows, the nLast fields keep their previous values. SaveBefore
            // overwrites the same fields with each booking it saves.
            using (DataTable TblLast = new DataTable())
            {
                // The alias is SchargePerc but the row is read as SChargePerc. DataTable column
                // lookup by name falls back to a case-insensitive match, so both refer to the same
                // column.
                string SQuery = "Select top 1 isnull(SChargePerc,0) SchargePerc,isnull(LuxPerc,0) LuxPerc,isnull(STaxPerc,0) STaxPerc, isnull(VatPerc,0) VatPerc,isnull(AVatPerc,0) AVatPerc From " + GlobalVars.gCurDatabase + ".dbo.ReserveMst order by isnull(ReserveMst.ReserveId,0) Desc";
                BaseClass.FillTable(TblLast, SQuery);
                if (TblLast.Rows.Count > 0)
                {
                    nLastSChargePerc = Liabrary.Extension.ToDouble(TblLast.Rows[0]["SChargePerc"]);
                    nLastLuxPerc = Liabrary.Extension.ToDouble(TblLast.Rows[0]["LuxPerc"]);
                    nLastSTaxPerc = Liabrary.Extension.ToDouble(TblLast.Rows[0]["STaxPerc"]);
                    nLastVatPerc = Liabrary.Extension.ToDouble(TblLast.Rows[0]["VatPerc"]);
                    nLastAVatPerc = Liabrary.Extension.ToDouble(TblLast.Rows[0]["AVatPerc"]);
                }
            }
        }

        /// <summary>
        /// Fills TblReserveMst with the bookings of the current Entry and Code, ordered by SerialNo
        /// and then BookingDt. Dates are formatted by SQL Server style 3 (dd/mm/yy) and times by
        /// style 108 cut to hh:mm. The invoice number comes from a left join on SaleMst by
        /// ReserveId, so an unbilled booking shows 0.
        /// </summary>
        private void FillViewTable()
        {
            string SQuery = "Select isnull(ReserveMst.EType,'') EType, isnull(ReserveMst.SerialNo,0) SerialNo,convert(varchar(10),ReserveMst.BookingDt,3) BookingDt, " +
                            " isnull(SaleMst.InvNo,0) InvNo,isnull(ReserveMst.RoomString,'') RoomString, isnull(AccMst.AccName,'') AccName,isnull(AccMst.MobNo,'') MobNo, " +
                            " convert(varchar(10),ReserveMst.CheckInDt,3) CheckInDt,convert(char(5),ReserveMst.CheckInTime,108) CheckInTime, convert(varchar(10),ReserveMst.CheckOutDt,3) CheckOutDt, " +
                            " convert(char(5),ReserveMst.CheckOutTime,108) CheckOutTime,isnull(ReserveMst.Advance,0) Advance,isnull(ReserveMst.BookBy,'') BookBy, isnull(CompAccMst.AccName,'') CompName, " +
                            " isnull(ReserveMst.NetAmt,0) NetAmt,isnull(ReserveMst.IsBilled,'') IsBilled, isnull(ReserveMst.ReserveId,0) ReserveId " +
                            " From " + GlobalVars.gCurDatabase + ".dbo.ReserveMst " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = ReserveMst.AccId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst CompAccMst on CompAccMst.AccId = ReserveMst.CompAccId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.ReserveId = ReserveMst.ReserveId " +
                            " where isnull(ReserveMst.Entry,'') = " + BaseClass.v2c(Entry, "C") +
                            " and isnull(ReserveMst.Code,'') = " + BaseClass.v2c(Code, "C") +
                            " Order By isnull(ReserveMst.SerialNo,0),ReserveMst.BookingDt";
            BaseClass.FillTable(TblReserveMst, SQuery);

            // nLast is -1 for an empty table, which leaves nSearchId as it was. Otherwise the last
            // listed booking becomes the one FilterReserveMst will open.
            int nLast = TblReserveMst.Rows.Count - 1;
            if (nLast > -1)
                nSearchId = Liabrary.Extension.ToInt32(TblReserveMst.Rows[nLast]["ReserveId"]);
        }

        /// <summary>
        /// nSearchId picks the booking. 0 falls back to the last row of TblReserveMst, a positive
        /// id is fetched through ReservemstService.Details, and a negative id, as Insert sets it,
        /// always produces a blank booking.
        /// </summary>
        protected async Task FilterReserveMst()
        {
            if (nSearchId == 0)
            {
                int nLast = TblReserveMst.Rows.Count - 1;
                if (nLast > -1)
                    nSearchId = Liabrary.Extension.ToInt32(TblReserveMst.Rows[nLast]["ReserveId"]);
            }
            // The shown booking is kept so that a branch mismatch can put it back without touching
            // any binding.
            ReserveMst oPrevReservemst = Reservemst;
            if (nSearchId > 0)
                Reservemst = await ReservemstService.Details(nSearchId);

            // A null fetch or an id below 1 gives a new ReserveMst with one empty ReserveDet, so
            // the room grid always has a line to bind to.
            if (Reservemst == null || nSearchId < 1)
            {
                Reservemst = new ReserveMst();
                Reservedet = new ReserveDet();
                Reservemst.ReserveDet.Add(Reservedet);
            }

            // The branch check applies only when both the global branch and the booking's branch
            // are positive. For example, global 2 and booking 3 give the alert and restore the
            // previous booking, while a booking with branch 0 opens in any branch.
            if (Liabrary.Extension.ToInt32(GlobalVars.gnBranchId) > 0 && Reservemst != null && Liabrary.Extension.ToInt32(Reservemst.BranchId) > 0 &&
                Liabrary.Extension.ToInt32(Reservemst.BranchId) != Liabrary.Extension.ToInt32(GlobalVars.gnBranchId))
            {
                MessageBox.Show("Branch differ", "Alert Message!");
                Reservemst = oPrevReservemst;
                return;
            }

            // Both positions are cleared before any DataSource is replaced, so neither source
            // keeps a current item from the old booking.
            bindingSource.Position = -1;
            bindingSourceDet.Position = -1;
            // The charges source lets go of the room lines while the booking is swapped and is chained again
            // below: Mono's chained source reads the current room line of a list that has just got its first
            // line before that list has a position ("list position"), which broke off the Add of a booking
            // opened from Room Status before its defaults were set.
            bindingSourceSubDet.DataSource = null;
            // The chain is built parent first. The booking goes on bindingSource, room lines on
            // bindingSourceDet through ReserveDet, charges on bindingSourceSubDet through the
            // current room line's ReserveSubDet, and person lines on bindingSourceMstDet through
            // ReservePerDet of the booking.
            bindingSource.DataSource = Reservemst;
            bindingNavigator.BindingSource = bindingSource;

            bindingSourceDet.DataSource = bindingSource;
            bindingSourceDet.DataMember = "ReserveDet";
            grdPurcChln.DataSource = bindingSourceDet;

            bindingSourceSubDet.DataSource = bindingSourceDet;
            bindingSourceSubDet.DataMember = "ReserveSubDet";
            grdSubDet.DataSource = bindingSourceSubDet;

            bindingSourceMstDet.DataSource = bindingSource;
            bindingSourceMstDet.DataMember = "ReservePerDet";
            grdMstDet.DataSource = bindingSourceMstDet;
        }

        /// <summary>
        /// Runs after Add. It returns at once while Save or Cancel is checked, so finishing a save
        /// or cancel does not start a fresh blank booking.
        /// </summary>
        private async void frmPurcChlnMst_InsertAfter_Click(object sender, CancelEventArgs e)
        {
            if (((ToolStripButton)bindingNavigator.Items["btnSave"]).Checked ||
                ((ToolStripButton)bindingNavigator.Items["btnCancel"]).Checked)
            {
                return;
            }
            // -1 makes FilterReserveMst skip the service call and bind a blank booking. The rest
            // of the handler runs only after that await completes, so bindingSource.Current is
            // already the new object.
            nSearchId = -1;
            await FilterReserveMst();

            // The bill number button stays off for a booking that has not been saved yet.
            btnChangeBillNumber.Enabled = false;

            // The customer and address controls are cleared by hand here.
            TextAccName.Text = TextMobNo.Text = TextBlockNo.Text = TextStreet.Text = TextLandMark.Text = TextPinCode.Text = TexteMail.Text = "";
            ComboAreaId.SelectedIndex = ComboCityId.SelectedIndex = ComboCountryId.SelectedIndex = ComboStateId.SelectedIndex = -1;
            TextRoomName.Enabled = bindingNavigator.Items["btnPrint"].Visible;
            // Every charge and tax amount and percentage box is locked for a new booking.
            txtSChargePerc.Enabled = txtSChargeAmt.Enabled = txtLuxAmt.Enabled = txtLuxPerc.Enabled = txtSTaxAmt.Enabled = txtSTaxPerc.Enabled =
                txtVatAmt.Enabled = txtVatPerc.Enabled = txtAVatAmt.Enabled = txtAVatPerc.Enabled = txtAddAmt.Enabled = txtAddPerc.Enabled =
                txtLessAmt.Enabled = txtLessPerc.Enabled = false;

            // The booking type, person count, day count and totals are locked as well.
            cboBookId.Enabled = txtNoOfPersons.Enabled = txtNoOfDays.Enabled = txtTotGrossAmt.Enabled =
                txtNetAmt.Enabled = TextRoomName.Enabled = TextInvNo.Enabled = false;

            // Index 0 is chosen in each combo and its text or value is copied into the booking, so
            // the object holds these defaults even if the user never opens the combos.
            ComboGender.SelectedIndex = 0;
            cboPayType.SelectedIndex = 0;
            cboIsBilled.SelectedIndex = 0;
            cboBookId.SelectedIndex = 0;
            cboEType.SelectedIndex = 0;
            cboPaidBy.SelectedIndex = 0;
            ((ReserveMst)bindingSource.Current).PayType = cboPayType.Text.ToString().Trim();
            ((ReserveMst)bindingSource.Current).IsBilled = cboIsBilled.Text.ToString().Trim();
            ((ReserveMst)bindingSource.Current).BookId = Liabrary.Extension.ToInt32(cboBookId.SelectedValue);
            ((ReserveMst)bindingSource.Current).EType = cboEType.Text.ToString().Trim();
            ((ReserveMst)bindingSource.Current).PaidBy = cboPaidBy.Text.ToString().Trim();

            // The text box shows today's short date, while BookingDt stores the full current date
            // and time.
            txtBookingDt.Text = DateTime.Now.ToShortDateString();
            ((ReserveMst)bindingSource.Current).BookingDt = DateTime.Now;

            cboEType.Focus();
            // The footer totals are recalculated for the blank booking.
            CallFooterTotal();
        }

        /// <summary>
        /// Runs after Edit. The bill number button becomes active here but is skipped by Tab, and
        /// the same totals and count boxes as in Insert stay locked.
        /// </summary>
        private void frmPurcChlnMst_EditAfter_Click(object sender, CancelEventArgs e)
        {
            btnChangeBillNumber.Enabled = true;
            btnChangeBillNumber.TabStop = false;
            TextRoomName.Enabled = bindingNavigator.Items["btnPrint"].Visible;
            TextRoomName.Enabled = TextInvNo.Enabled = false;
            cboBookId.Enabled = txtNoOfPersons.Enabled = txtNoOfDays.Enabled = txtTotGrossAmt.Enabled = txtNetAmt.Enabled = false;

            // When IsBilled is exactly "N" after trimming, the charge and tax boxes are locked.
            // For any other value they keep whatever Enabled state they already had.
            if (bindingSource.Current != null && Liabrary.Extension.Tostring(((ReserveMst)bindingSource.Current).IsBilled).Trim() == "N")
            {
                txtSChargePerc.Enabled = txtSChargeAmt.Enabled = txtLuxAmt.Enabled = txtLuxPerc.Enabled = txtSTaxAmt.Enabled = txtSTaxPerc.Enabled =
                    txtVatAmt.Enabled = txtVatPerc.Enabled = txtAVatAmt.Enabled = txtAVatPerc.Enabled = txtAddAmt.Enabled = txtAddPerc.Enabled =
                    txtLessAmt.Enabled = txtLessPerc.Enabled = false;
            }
            cboEType.Focus();
        }

        /// <summary>
        /// Each check shows a message, sets e.Cancel and returns, so the first failure stops the
        /// save. The checks run in order: rooms, mobile number, IsBilled, name, check-in date,
        /// customer, then the advance account.
        /// </summary>
        private void frmPurcChlnMst_SaveBefore_Click(object sender, CancelEventArgs e)
        {
            bool SFlag = false;
            string SRoomId = "";

            // The new-row placeholder and rows whose RoomId is not positive are skipped. The
            // displayed value of the others is joined with commas; for example, rows showing 101
            // and 105 give "101,105", which is stored as RoomString.
            foreach (DataGridViewRow row in grdPurcChln.Rows)
            {
                if (!row.IsNewRow && Liabrary.Extension.ToInt32(row.Cells[ColRoomId.Name].Value) > 0)
                {
                    SFlag = true;
                    if (SRoomId != "")
                        SRoomId = SRoomId + ",";
                    SRoomId = SRoomId + Liabrary.Extension.Tostring(row.Cells[ColRoomId.Name].EditedFormattedValue).Trim();
                }
            }

            if (!SFlag)
            {
                MessageBox.Show("Select Room to Reserve or CheckIn", "Alert Message!");
                e.Cancel = true;
                return;
            }
            if (Liabrary.Extension.Tostring(TextMobNo.Text).Trim() == "")
            {
                MessageBox.Show("Mobile number cannot be bank", "Alert Message!");
                e.Cancel = true;
                return;
            }
            if (Liabrary.Extension.Tostring(cboIsBilled.Text).Trim() == "")
            {
                MessageBox.Show("IsBilled cannot be bank", "Alert Message!");
                e.Cancel = true;
                return;
            }
            if (Liabrary.Extension.Tostring(TextAccName.Text).Trim() == "")
            {
                MessageBox.Show("Name cannot Blank", "Alert Message!");
                e.Cancel = true;
                return;
            }
            // A check-in date whose parsed year is below 1911 cancels the save.
            if (Liabrary.Extension.ToDateTime(txtCheckInDt.Text).Year < 1911)
            {
                MessageBox.Show("Invalid Check In Date", "Alert Message!");
                e.Cancel = true;
                return;
            }

            ((ReserveMst)bindingSource.Current).RoomString = SRoomId;

            // The customer is looked up only when the booking has no AccId yet. It needs an exact
            // match on the trimmed mobile number and name, and the first match wins.
            if (Liabrary.Extension.ToInt32(((ReserveMst)bindingSource.Current).AccId) == 0)
            {
                using (DataTable TblQuery = new DataTable())
                {
                    string SQuery = "Select isnull(AccMst.AccName,'') AccName, isnull(AccMst.BlockNo,'') BlockNo,isnull(AccMst.Street,'') Street,isnull(AccMst.LandMark,'') LandMark, isnull(AccMst.PinCode,'') PinCode, " +
                        " isnull(AccMst.AreaId,0) AreaId,isnull(AccMst.CityId,0) CityId,isnull(AccMst.StateId,0) StateId, isnull(AccMst.CountryId,0) CountryId," +
                        " isnull(AccMst.eMail,'') eMail,isnull(AccMst.Gender,'') Gender,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                        " where isnull(AccMst.MobNo,'') = " + BaseClass.v2c(Liabrary.Extension.Tostring(TextMobNo.Text).Trim(), "C") +
                        " And isnull(AccMst.AccName,'') = " + BaseClass.v2c(Liabrary.Extension.Tostring(TextAccName.Text).Trim(), "C");
                    BaseClass.FillTable(TblQuery, SQuery);
                    if (TblQuery.Rows.Count > 0)
                        ((ReserveMst)bindingSource.Current).AccId = Liabrary.Extension.ToInt32(TblQuery.Rows[0]["AccId"]);
                    else
                    {
                        // With no match, a new account is built from the form fields, with
                        // ScheduleId 6 and AccType SALES. Area, city, state and country are set
                        // only when a positive value is chosen.
                        Accmst = new AccMst();
                        Accmst.ScheduleId = 6;
                        Accmst.AccType = "SALES";
                        Accmst.MobNo = Liabrary.Extension.Tostring(TextMobNo.Text).Trim();
                        Accmst.AccName = Liabrary.Extension.Tostring(TextAccName.Text).Trim();
                        Accmst.BlockNo = Liabrary.Extension.Tostring(TextBlockNo.Text).Trim();
                        Accmst.Street = Liabrary.Extension.Tostring(TextStreet.Text).Trim();
                        Accmst.LandMark = Liabrary.Extension.Tostring(TextLandMark.Text).Trim();
                        Accmst.Gender = Liabrary.Extension.Tostring(ComboGender.Text).Trim();
                        Accmst.PinCode = Liabrary.Extension.Tostring(TextPinCode.Text).Trim();
                        Accmst.eMail = Liabrary.Extension.Tostring(TexteMail.Text).Trim();
                        if (Liabrary.Extension.ToInt32(ComboAreaId.SelectedValue) > 0)
                            Accmst.AreaId = Liabrary.Extension.ToInt32(ComboAreaId.SelectedValue);
                        if (Liabrary.Extension.ToInt32(ComboCityId.SelectedValue) > 0)
                            Accmst.CityId = Liabrary.Extension.ToInt32(ComboCityId.SelectedValue);
                        if (Liabrary.Extension.ToInt32(ComboStateId.SelectedValue) > 0)
                            Accmst.StateId = Liabrary.Extension.ToInt32(ComboStateId.SelectedValue);
                        if (Liabrary.Extension.ToInt32(ComboCountryId.SelectedValue) > 0)
                            Accmst.CountryId = Liabrary.Extension.ToInt32(ComboCountryId.SelectedValue);

                        // The result of Create is not used. The new AccId is found by querying
                        // again on the same mobile number and name, and if that finds nothing
                        // AccId stays 0 and the check below cancels the save.
                        AccmstService.Create(Accmst);

                        using (DataTable TblNew = new DataTable())
                        {
                            SQuery = "Select isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                                " where isnull(AccMst.MobNo,'') = " + BaseClass.v2c(Liabrary.Extension.Tostring(TextMobNo.Text).Trim(), "C") +
                                " And isnull(AccMst.AccName,'') = " + BaseClass.v2c(Liabrary.Extension.Tostring(TextAccName.Text).Trim(), "C");
                            BaseClass.FillTable(TblNew, SQuery);
                            if (TblNew.Rows.Count > 0)
                                ((ReserveMst)bindingSource.Current).AccId = Liabrary.Extension.ToInt32(TblNew.Rows[0]["AccId"]);
                        }
                    }
                }
            }
            // A booking still without an AccId cannot be saved.
            if (Liabrary.Extension.ToInt32(((ReserveMst)bindingSource.Current).AccId) == 0)
            {
                MessageBox.Show("Customer not found", "Saving not possible");
                e.Cancel = true;
                return;
            }

            // A serial number is assigned only when the serial box reads as 0. It comes from
            // GetMaxNumber over ReserveMst rows with the same Entry and Code, and it is set before
            // the advance check, so a save cancelled there still leaves the number on the object.
            if (Liabrary.Extension.ToInt32(txtSerialNo.Text) == 0)
            {
                string SCond = " Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " and isnull(Code,'') = " + BaseClass.v2c(Code, "C");
                int MaxNo = BaseClass.GetMaxNumber("ReserveMst", "SerialNo", SCond);
                ((ReserveMst)bindingSource.Current).SerialNo = MaxNo;
            }
            // An advance above 0 needs a hotel bank or cash account chosen in cboBankId.
            if (Liabrary.Extension.ToDouble(txtAdvance.Text) > 0 && Liabrary.Extension.ToInt32(cboBankId.SelectedValue) == 0)
            {
                MessageBox.Show("Please enter Hotel bank or cash account\nSaving not possible", "Alert Message!");
                e.Cancel = true;
                return;
            }
            ((ReserveMst)bindingSource.Current).Entry = Entry;
            ((ReserveMst)bindingSource.Current).Code = Code;
            // The booking is stamped with the global branch only when that branch is positive.
            // Otherwise it keeps its current BranchId.
            if (Liabrary.Extension.ToInt32(GlobalVars.gnBranchId) > 0)
                ((ReserveMst)bindingSource.Current).BranchId = GlobalVars.gnBranchId;

            // A blank FromType takes the booking's EType.
            if (Liabrary.Extension.Tostring(((ReserveMst)bindingSource.Current).FromType).Trim() == "")
                ((ReserveMst)bindingSource.Current).FromType = Liabrary.Extension.Tostring(((ReserveMst)bindingSource.Current).EType).Trim();

            // The percentages of the booking being saved become the nLast defaults for the rest of
            // the session, replacing the ones read at load.
            nLastSChargePerc = Liabrary.Extension.ToDouble(((ReserveMst)bindingSource.Current).SChargePerc);
            nLastLuxPerc = Liabrary.Extension.ToDouble(((ReserveMst)bindingSource.Current).LuxPerc);
            nLastSTaxPerc = Liabrary.Extension.ToDouble(((ReserveMst)bindingSource.Current).STaxPerc);
            nLastVatPerc = Liabrary.Extension.ToDouble(((ReserveMst)bindingSource.Current).VatPerc);
            nLastAVatPerc = Liabrary.Extension.ToDouble(((ReserveMst)bindingSource.Current).AVatPerc);
        }
    }
}
