/*
 * Handles the reservation form's per-room tax figures, guest lookup by mobile number, room
 * picking, stay-length counting and double-booking checks. UpdateGst fills the current detail
 * row's SGST, CGST and IGST percentages and amounts from a rate row. It either works forward from
 * percentages or backward from an amount the user typed. The check-in and check-out Validated
 * handlers return early while Save or Cancel is pressed. Otherwise they recount days through
 * GetDays, write them to the form and bound ReserveMst, rerun CalcGridData and then call
 * RoomValidate. RoomValidate looks for other reservations without a sale that hold the same rooms
 * in an overlapping period; on a clash it clears the check-out fields and sends focus back to
 * check-in.
 */
#region Using-decleration
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using System.Linq.Expressions;
using Liabrary;
using Transaction.Models.ReserveMst;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using static Transaction.Models.ReserveMst.ReserveMst;
#endregion Using-decleration

namespace Transaction
{
    public partial class frmReserveMst : frmNavigation
    {
        #region Methods
        /// <summary>
        /// Works on the detail record at bindingSourceDet.Current and on grdPurcChln's current cell
        /// and row, so both must be set before the call. nAmt is the taxable amount the taxes apply
        /// to, nOnLimitAmt is compared with the rate row's LimitAmount to pick a slab, and item
        /// supplies LimitAmount and the rate columns. The three percentages are zeroed first, so a
        /// slab or amount branch that sets nothing leaves them at zero.
        /// </summary>
        private void UpdateGst(double nAmt, double nOnLimitAmt, DataRowView item)
        {

            ((ReserveDet)bindingSourceDet.Current).SGstPer = 0;
            ((ReserveDet)bindingSourceDet.Current).CGstPer = 0;
            ((ReserveDet)bindingSourceDet.Current).IGstPer = 0;



            string cState = ((ZalverioMultiCombo)ComboStateId).Text.Tostring().Trim().ToUpper();
            string cCountry = ((ZalverioMultiCombo)ComboCountryId).Text.Tostring().Trim().ToUpper();

            if (cCountry == "")
            {
                cCountry = GlobalVars.gcCompCountry.Tostring().Trim().ToUpper();
            }

            string cPaidBy = ((ReserveMst)this.bindingSource.Current).PaidBy.ToString().Trim().ToUpper();

            if (((ReserveMst)this.bindingSource.Current).CompAccId.ToInt32() > 0 && cPaidBy != "SELF")
            {
                DataRowView dr = ((ComboBox)this.cboCompAccId).SelectedItem as DataRowView;

                if (dr != null)
                {
                    cState = (dr["StateName"]).Tostring().Trim().ToUpper();
                    cCountry = (dr["CountryName"]).Tostring().Trim().ToUpper();

                    if (cCountry == "")
                    {
                        cCountry = GlobalVars.gcCompCountry.Tostring().Trim().ToUpper();
                    }
                }
            }

            // Picks the slab: below LimitAmount the L-prefixed rates apply, otherwise the standard
            // ones. For example, with LimitAmount 7500 and nOnLimitAmt 5000 the LSGstPer and
            // LCGstPer columns are used, while 7500 or more uses SGstPer and CGstPer.
            if (nOnLimitAmt < item["LimitAmount"].ToDouble())
            {
                ((ReserveDet)bindingSourceDet.Current).SGstPer = item["LSGstPer"].ToDouble();
                ((ReserveDet)bindingSourceDet.Current).CGstPer = item["LCGstPer"].ToDouble();
            }
            else if (nOnLimitAmt >= item["LimitAmount"].ToDouble())
            {
                ((ReserveDet)bindingSourceDet.Current).SGstPer = item["SGstPer"].ToDouble();
                ((ReserveDet)bindingSourceDet.Current).CGstPer = item["CGstPer"].ToDouble();
            }

            // When the user is editing the SGST amount cell, the percentage is derived from it
            // instead: 90 typed on an nAmt of 1000 gives 90 * 100 / 1000 = 9.00%. The nAmt != 0
            // test keeps the division from running on a zero base, and a zero or negative amount
            // resets the percentage to 0.
            if (this.grdPurcChln.CurrentCell.OwningColumn.Name == this.ColSGstAmt.Name)
            {
                double nSGstAmt = this.grdPurcChln.CurrentRow.Cells[ColSGstAmt.Name].Value.ToDouble();

                if (nSGstAmt > 0 && nAmt != 0)
                {
                    ((ReserveDet)bindingSourceDet.Current).SGstPer = Math.Round(nSGstAmt * 100 / nAmt, 2);
                }
                else
                    ((ReserveDet)bindingSourceDet.Current).SGstPer = 0;
            }
            else
            {
                // In every other column the amount follows the slab percentage, rounded to two
                // decimals first: 9% of 1000 gives 90.00. A non-positive amount or percentage
                // gives an amount of 0.
                double nSGstPer = Math.Round(((ReserveDet)bindingSourceDet.Current).SGstPer.ToDouble(), 2);

                if (nAmt > 0 && nSGstPer > 0)
                {
                    ((ReserveDet)bindingSourceDet.Current).SGstAmt = Math.Round((nAmt * nSGstPer) / 100, 2);
                }
                else
                    ((ReserveDet)bindingSourceDet.Current).SGstAmt = 0;
            }

            // CGST follows the same two-way rule as SGST, keyed on the CGST amount column.
            if (this.grdPurcChln.CurrentCell.OwningColumn.Name == this.ColCGstAmt.Name)
            {
                double nCGstAmt = this.grdPurcChln.CurrentRow.Cells[ColCGstAmt.Name].Value.ToDouble();

                if (nCGstAmt > 0 && nAmt != 0)
                {
                    ((ReserveDet)bindingSourceDet.Current).CGstPer = Math.Round(nCGstAmt * 100 / nAmt, 2);
                }
                else
                    ((ReserveDet)bindingSourceDet.Current).CGstPer = 0;
            }
            else
            {
                double nCGstPer = Math.Round(((ReserveDet)bindingSourceDet.Current).CGstPer.ToDouble(), 2);

                if (nAmt > 0 && nCGstPer > 0)
                {
                    ((ReserveDet)bindingSourceDet.Current).CGstAmt = Math.Round((nAmt * nCGstPer) / 100, 2);
                }
                else
                    ((ReserveDet)bindingSourceDet.Current).CGstAmt = 0;
            }

            // --------------------------------------------- For IGST

            if (this.grdPurcChln.CurrentCell.OwningColumn.Name == this.ColIGstAmt.Name)
            {
                // A typed IGST amount becomes a percentage the same way, for example 180 on 1000
                // gives 18.00%.
                double nIGstAmt = this.grdPurcChln.CurrentRow.Cells[ColIGstAmt.Name].Value.ToDouble();

                if (nIGstAmt > 0 && nAmt != 0)
                {
                    ((ReserveDet)bindingSourceDet.Current).IGstPer = Math.Round(nIGstAmt * 100 / nAmt, 2);
                }
                else
                    ((ReserveDet)bindingSourceDet.Current).IGstPer = 0;
            }
            else
            {
                // Unlike SGST and CGST, the IGST percentage for the forward calculation is read
                // from the grid's IGST percentage cell, not from the bound record.
                double nIGstPer = Math.Round(this.grdPurcChln.CurrentRow.Cells[ColIGstPer.Name].Value.ToDouble(), 2);

                if (nAmt > 0 && nIGstPer > 0)
                {
                    ((ReserveDet)bindingSourceDet.Current).IGstAmt = Math.Round((nAmt * nIGstPer) / 100, 2);
                }
                else
                    ((ReserveDet)bindingSourceDet.Current).IGstAmt = 0;
            }

            // The taxable base is written to both the grid cell and the record, so the two show
            // the same value.
            this.grdPurcChln.CurrentRow.Cells[this.ColGstGAmt.Name].Value = nAmt;
            ((ReserveDet)bindingSourceDet.Current).GstGAmt = nAmt;
        }

        private void cboChqBankId_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Looks up an existing account by mobile number and fills the guest fields from it. A
        /// blank number resets those fields for manual entry.
        /// </summary>
        private void TextMobNo_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // Runs only when the user left this box with a number typed. Validation triggered from
            // code, where the box is not focused, changes nothing.
            if (TextMobNo.Focused == true && ((TextMobNo).Text).Tostring().Trim() != "")
            {
                using (DataTable tbl = new DataTable())
                {
                    string CmdString;

                    CmdString = "Select " +
                                           "isnull(AccMst.AccName,'') AccName, " +
                                           "isnull(AccMst.BlockNo,'') BlockNo," +
                                           "isnull(AccMst.Street,'') Street," +
                                           "isnull(AccMst.LandMark,'') LandMark, " +
                                           "isnull(AccMst.PinCode,'') PinCode, " +
                                           "isnull(AccMst.AreaId,0) AreaId," +
                                           "isnull(AccMst.CityId,0) CityId," +
                                           "isnull(AccMst.StateId,0) StateId, " +
                                           "isnull(AccMst.CountryId,0) CountryId," +
                                           "isnull(AccMst.eMail,'') eMail, " +
                                           "isnull(AccMst.Gender,'') Gender," +
                                           "isnull(AccMst.AccId,0) AccId " +
                                           "from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.MobNo,'') = " + BaseClass.v2c(((TextMobNo).Text).Tostring().Trim(), "C");
                    BaseClass.FillTable(tbl, CmdString);

                    // Only the first matching account is used if several share the number. With no
                    // match, the fields keep whatever the user typed and AccId is left untouched.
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
                        ((ReserveMst)this.bindingSource.Current).AccId = tbl.Rows[0]["AccId"].ToInt32();

                        // A found account's details are locked so the booking uses them as stored.
                        TextAccName.Enabled = TextBlockNo.Enabled = TextStreet.Enabled = TextLandMark.Enabled = TextPinCode.Enabled = TexteMail.Enabled = false;
                        ComboGender.Enabled = ComboCountryId.Enabled = ComboStateId.Enabled = ComboCityId.Enabled = ComboAreaId.Enabled = false;
                    }
                }
            }
            else if (((TextMobNo).Text).Tostring().Trim() == "" && TextMobNo.Focused == true)
            {
                // Clearing the number unlocks and blanks every guest field, sets the combos to no
                // selection and drops the account link, so a new guest can be typed from the name
                // box.
                TextAccName.Enabled = TextBlockNo.Enabled = TextStreet.Enabled = TextLandMark.Enabled = TextPinCode.Enabled = TexteMail.Enabled = true;
                ComboGender.Enabled = ComboCountryId.Enabled = ComboStateId.Enabled = ComboCityId.Enabled = ComboAreaId.Enabled = true;
                TextAccName.Text = TextBlockNo.Text = TextStreet.Text = TextLandMark.Text = TextPinCode.Text = TexteMail.Text = "";
                ComboCountryId.SelectedIndex = ComboStateId.SelectedIndex = ComboCityId.SelectedIndex = ComboAreaId.SelectedIndex = -1;
                ComboGender.Text = "";
                ((ReserveMst)this.bindingSource.Current).AccId = null;

                TextAccName.Focus();
            }
        }

        void btnRoomStatus_Click(object sender, EventArgs e)
        {
            // Any earlier room selection is discarded before the room status dialog opens.
            TblRoomDetail.Rows.Clear();
            DataTable Tbl = new DataTable();
            frmRoomStatus f2 = new frmRoomStatus("ROOM");
            f2.ShowDialog();
            Tbl.Rows.Clear();
            // Both results are read after ShowDialog returns but before Dispose. TblFill holds the
            // chosen rooms and Tag carries the room detail table.
            Tbl = f2.TblFill;
            TblRoomDetail = f2.Tag as DataTable;
            f2.Dispose();
            // The grid is refilled only when at least one room was chosen, so cancelling the
            // picker leaves the grid as it was.
            if (Tbl.Rows.Count > 0)
            {
                FillGrid(Tbl);
            }
            // Focus goes to the guest name when it is still editable, meaning no account was
            // locked in by mobile lookup. Otherwise it goes to the check-in date.
            if (TextAccName.Enabled)
            {
                this.TextAccName.Focus();
            }
            else
            {
                this.txtCheckInDt.Focus();
            }
        }

        /// <summary>
        /// Counts chargeable days between SDate and EDate, then adds one extra day each for an
        /// early check-in or a late check-out. The extras are judged against the current grid row's
        /// room type times. They apply only when there is a current row with a positive room type
        /// id whose CheckInTime and CheckOutTime are both after midnight.
        /// </summary>
        private int GetDays(DateTime SDate, DateTime EDate)
        {

            int nDays = 0;
            int nChkCount = 0;
            using (DataTable tblTime = new DataTable())
            {
                if (this.grdPurcChln.CurrentRow != null)
                {
                    int nRoomTypeId = grdPurcChln.CurrentRow.Cells[colRoomTypeId.Name].Value.ToInt32();
                    if (nRoomTypeId > 0)
                    {
                        string CmdString = "Select CheckInTime,CheckOutTime from " + GlobalVars.gComDatabase + ".dbo.RoomTypeMst Where isnull(RoomTypeId,0) = " + nRoomTypeId + " And convert(time,CheckOutTime) > '00:00' And convert(time,CheckInTime) > '00:00'";
                        BaseClass.FillTable(tblTime, CmdString);
                        if (tblTime.Rows.Count > 0)
                        {
                            // Actual and standard times are each joined to the form's dates, but
                            // only their time of day is compared below.
                            DateTime nTimeIn = (((this.txtCheckInDt).Text).ToDateTime().ToShortDateString() + " " + ((this.txtCheckInTime).Text).Tostring().Trim()).ToDateTime();
                            DateTime nTimeOut = (((this.txtCheckOutDt).Text).ToDateTime().ToShortDateString() + " " + ((this.txtCheckOutTime).Text).Tostring().Trim()).ToDateTime();
                            DateTime nTimeInCom = (((this.txtCheckInDt).Text).ToDateTime().ToShortDateString() + " " + tblTime.Rows[0]["CheckInTime"].ToDateTime().TimeOfDay).ToDateTime();
                            DateTime nTimeOutCom = (((this.txtCheckOutDt).Text).ToDateTime().ToShortDateString() + " " + tblTime.Rows[0]["CheckOutTime"].ToDateTime().TimeOfDay).ToDateTime();
                            int nIn = TimeSpan.Compare(nTimeIn.TimeOfDay, nTimeInCom.TimeOfDay);
                            int nOut = TimeSpan.Compare(nTimeOut.TimeOfDay, nTimeOutCom.TimeOfDay);

                            // Arriving before the standard check-in time on a multi-day stay adds
                            // a day, and leaving after the standard check-out time adds another.
                            // For example, with a standard of 12:00 in and 11:00 out, a stay from
                            // 09:00 one day to 14:00 two days later adds 2.
                            if ((nIn == -1) && nTimeOut.Date != nTimeIn.Date)
                            {
                                nChkCount = nChkCount + 1;
                            }
                            if (nOut > 0 && nTimeOut.Date != nTimeIn.Date)
                            {
                                nChkCount = nChkCount + 1;
                            }

                            // On a same-day stay the two rules above do not fire, so arriving
                            // early and leaving late there adds a single day instead. For example,
                            // 09:00 to 14:00 against 12:00 and 11:00 adds 1.
                            if (nChkCount == 0 && nIn == -1 && nOut == 1)
                            {
                                nChkCount = nChkCount + 1;
                            }
                            if (nIn == 1 && nOut == 1 && nTimeIn.Day == nTimeOut.Day && nTimeIn.Month == nTimeOut.Month)
                            {
                                nOut = -1;
                            }
                        }
                    }
                }
            }
            // The base count comes from BaseClass.DateTimeSpan.CompareDates. A zero-day span
            // counts as 1 day, a check-in text that is not a date gives 0, and otherwise the
            // span's Days is used. The extras are added on top, so a zero-day span with one extra
            // returns 2.
            TimeSpan nTimeSpan = BaseClass.DateTimeSpan.CompareDates(SDate, EDate);
            if (nTimeSpan.Days == 0)
            {
                nDays = 1;
            }
            else if (!((this.txtCheckInDt).Text).IsDate())
            {
                nDays = 0;
            }
            else
            {
                nDays = nTimeSpan.Days;
            }
            if (nChkCount > 0)
            {
                nDays = nDays + nChkCount;
            }

            return nDays;
        }

        private void txtCheckOutDt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;
            if (txtCheckOutDt.Focused)
            {
                // The day count is written to the text box and the record before CalcGridData
                // runs. RoomValidate comes last, so a clash is reported after the grid has already
                // been recalculated.
                int nDays = GetDays(((this.txtCheckInDt).Text).ToDateTime(), ((this.txtCheckOutDt).Text).ToDateTime());

                this.txtNoOfDays.Text = nDays.Tostring();
                ((ReserveMst)this.bindingSource.Current).NoOfDays = nDays;
                CalcGridData(0, -1);
                if (!RoomValidate())
                {
                    this.txtCheckInDt.Focus();
                    return;
                }
            }
        }

        private void txtCheckInTime_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;

            // Stores the check-in moment as the check-in date plus the typed time. This is done
            // only when the date parses, so a bad date never reaches the record.
            if (this.txtCheckInTime.Focused && ((this.txtCheckInDt).Text).IsDate())
            {
                string nCheckInTime = ((this.txtCheckInDt).Text).ToDateTime().ToShortDateString() + " " + ((this.txtCheckInTime).Text).Tostring().Trim();
                ((ReserveMst)this.bindingSource.Current).CheckInTime = (nCheckInTime).ToDateTime();
            }
        }

        private void txtCheckOutTime_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (this.txtCheckOutTime.Focused && ((this.txtCheckOutDt).Text).IsDate())
            {
                // The first RoomValidate call must pass before the record's CheckOutTime is
                // updated. A clash leaves the record's previous check-out time in place and
                // returns with focus on check-in.
                int nDays = GetDays(((this.txtCheckInDt).Text).ToDateTime(), ((this.txtCheckOutDt).Text).ToDateTime());

                this.txtNoOfDays.Text = nDays.Tostring();
                ((ReserveMst)this.bindingSource.Current).NoOfDays = nDays;
                CalcGridData(0, -1);
                if (!RoomValidate())
                {
                    this.txtCheckInDt.Focus();
                    return;
                }

                string nCheckOutTime = ((this.txtCheckOutDt).Text).ToDateTime().ToShortDateString() + " " + ((this.txtCheckOutTime).Text).Tostring().Trim();
                ((ReserveMst)this.bindingSource.Current).CheckOutTime = (nCheckOutTime).ToDateTime();
                if (!RoomValidate())
                {
                    this.txtCheckInDt.Focus();
                    return;
                }
            }
        }

        private void txtCheckInDt_Validated(object sender, EventArgs e)
        {
            if (((ToolStripButton)this.bindingNavigator.Items["btnSave"]).Checked || ((ToolStripButton)this.bindingNavigator.Items["btnCancel"]).Checked)
                return;

            if (this.txtCheckInDt.Focused)
            {
                // A check-out date earlier than the new check-in date is pulled forward to equal
                // it, in both the text box and the record, before days are counted. This keeps
                // GetDays from seeing a reversed range.
                if (((this.txtCheckOutDt).Text).ToDateTime() < ((this.txtCheckInDt).Text).ToDateTime())
                {
                    (this.txtCheckOutDt).Text = (this.txtCheckInDt).Text;
                    ((ReserveMst)this.bindingSource.Current).CheckOutDt = ((this.txtCheckInDt).Text).ToDateTime();
                }

                int nDays = GetDays(((this.txtCheckInDt).Text).ToDateTime(), ((this.txtCheckOutDt).Text).ToDateTime());
                this.txtNoOfDays.Text = nDays.Tostring();
                CalcGridData(0, -1);
                if (!RoomValidate())
                {
                    this.txtCheckInDt.Focus();
                    return;
                }
            }
        }
        /// <summary>
        /// Returns false and shows the clashing booking when any room in the grid is already
        /// reserved for an overlapping period. It returns true when there is no clash or when the
        /// check is not run at all.
        /// </summary>
        private bool RoomValidate()
        {
            bool bRet = true;

            // The check runs only when both dates parse to a year after 1911 and the check-out
            // time has a nonzero hour. A check-out time in the 00 hour, such as 00:30, skips the
            // check.
            if (((this.txtCheckInDt).Text).ToDateTime().Year > 1911 && ((this.txtCheckOutDt).Text).ToDateTime().Year > 1911 && ((this.txtCheckOutTime).Text).ToDateTime().Hour > 0)
            {
                string nRoomId = "";
                // Builds a comma list of the grid's room ids, skipping the new-row placeholder and
                // blank cells. For example, rooms 3 and 7 give "3,7".
                foreach (DataGridViewRow dr in this.grdPurcChln.Rows)
                {
                    if (!dr.IsNewRow && dr.Cells[this.ColRoomId.Name].Value.Tostring().Trim() != "")
                    {
                        if (nRoomId.Trim() != "")
                        {
                            nRoomId = nRoomId + ",";
                        }
                        nRoomId = nRoomId + dr.Cells[this.ColRoomId.Name].Value.Tostring();
                    }
                }
                if (nRoomId == "")
                {
                    return bRet;
                }
                // The reservation being edited is excluded by its own id, so its saved rows do not
                // count as a clash with itself.
                int nReserveId = ((ReserveMst)this.bindingSource.Current).ReserveId.ToInt32();
                DateTime nCheckIn = (((this.txtCheckInDt).Text).ToDateTime().ToShortDateString() + " " + ((this.txtCheckInTime).Text).Tostring().Trim()).ToDateTime();
                DateTime nCheckOut = (((this.txtCheckOutDt).Text).ToDateTime().ToShortDateString() + " " + ((this.txtCheckOutTime).Text).Tostring().Trim()).ToDateTime();
                using (DataTable tblBook = new DataTable())
                {
                    // The query matches reservations that hold any listed room and have no SaleMst
                    // row. An overlap exists when the requested check-in lies within an existing
                    // period, or when the request starts at or before an existing check-in and
                    // ends after it. For example, an existing 10:00 day 1 to 11:00 day 3 clashes
                    // with a request starting on day 2, or with one from day 0 to day 2. Only the
                    // first match is returned.
                    string cmdString = "Select top 1 isnull(RoomMst.RoomName,'') RoomNo,isnull(AccMst.AccName,'') AccName,isnull(AccMst.MobNo,'') MobNo, ReserveMst.CheckInDt,ReserveMst.CheckInTime,ReserveMst.CheckOutDt,ReserveMst.CheckOutTime " +
                        "From " + GlobalVars.gCurDatabase + ".dbo.ReserveDet left join " + GlobalVars.gCurDatabase + ".dbo.ReserveMst on ReserveMst.ReserveId = ReserveDet.ReserveId" +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.RoomMst on RoomMst.RoomId = ReserveDet.RoomId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = ReserveMst.AccId" +
                        " where isnull(ReserveMst.ReserveId,0) not in (" +
                        " Select isnull(ReserveId,0) ReserveId from " + GlobalVars.gCurDatabase + ".dbo.SaleMst" +
                        ") And isnull(ReserveDet.RoomId,0) in ( " + nRoomId + ") And " +
                        "( " +
                        "(Convert(DateTime," + BaseClass.v2c(nCheckIn.Tostring(), "T") + ")        between ReserveMst.CheckInTime And ReserveMst.CheckOutTime )" + //1
                        "        or " +
                        "( convert(datetime," + BaseClass.v2c(nCheckIn.Tostring(), "T") + ") " +
                        " <= ReserveMst.CheckInTime " +
                        " And Convert(DateTime," + BaseClass.v2c(nCheckOut.Tostring(), "T") + ") > ReserveMst.checkInTime)" + //2  
                        "       " +

                        ") " +
                        " And isnull(ReserveMst.ReserveId,0) <> " + nReserveId + "";

                    BaseClass.FillTable(tblBook, cmdString);

                    if (tblBook.Rows.Count > 0)
                    {
                        // The clashing period is shown as a short date plus a 12-hour time, for
                        // example 10:00 AM.
                        string nCheckInDt = tblBook.Rows[0]["CheckInTime"].ToDateTime().ToShortDateString() + " " + tblBook.Rows[0]["CheckInTime"].ToDateTime().ToString("hh:mm tt");
                        string nCheckOutDt = tblBook.Rows[0]["CheckOutTime"].ToDateTime().ToShortDateString() + " " + tblBook.Rows[0]["CheckOutTime"].ToDateTime().ToString("hh:mm tt");
                        // After the message, the check-out date and time boxes are blanked and
                        // focus returns to check-in, so the user must re-enter the period.
                        MessageBox.Show("Room No." + tblBook.Rows[0]["RoomNo"].Tostring().Trim() + " Not available on this Date Period\n" +
                            "Reserve To : " + tblBook.Rows[0]["AccName"].Tostring().Trim() + " Mob : " + tblBook.Rows[0]["MobNo"].Tostring() + "\n\nBooking Period Is : " + nCheckInDt + " To " + nCheckOutDt + "", "Alert Message!");
                        (this.txtCheckOutDt).Text = (this.txtCheckOutTime).Text = "";
                        this.txtCheckInDt.Focus();
                        bRet = false;
                    }
                }
            }
            return bRet;
        }
        #endregion Methods
    }
}
