/*
 * Shows the rooms (or banquet halls, when Entry is "BNQT") as coloured tiles in a ten-column grid,
 * so the user can inspect, pick or book them for the As On date. Load loads the room types and
 * defines two in-memory tables, then calls FillGrid. FillGrid queries every room and its unbilled
 * reservations, keeps each room's values as a 14-string array in its tile's Tag, and copies every
 * reservation into TblReturn, which the lower grid shows filtered to the current tile's RoomId.
 * PageUp copies the selected tiles, with their GST rates, into the public TblFill and closes the
 * form; Space in ROOM/MENU mode opens the reservation form instead. Two buttons push TblReturn to
 * a remote MySQL booking table and pull remote customer bookings into local ReserveMst/ReserveDet
 * rows, creating accounts and area, city and state masters as needed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Liabrary.Models.Services;
using MySql.Data.MySqlClient;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Liabrary.Models.AccMst;

namespace Transaction
{
    public partial class frmRoomStatus : BaseForm
    {
        /// <summary>
        /// Every unbilled reservation that FillGrid finds across all listed rooms, one row per
        /// reservation and not only those covering the As On date. FillGrid clears and rebuilds it
        /// on each call. Its DefaultView feeds grdRoomDet, and the same object is exposed through
        /// the form's Tag.
        /// </summary>
        DataTable TblReturn = new DataTable();
        /// <summary>
        /// Result of a PageUp: one row per selected active tile, holding its rates and GST
        /// percentages. Escape clears it and so does PageUp before refilling, so after Escape it is
        /// always empty.
        /// </summary>
        public DataTable TblFill = new DataTable();
        /// <summary>
        /// Mode string taken from the constructor. RoomTypeMst and RoomMst rows are filtered on
        /// their Entry column by this value, and the code branches on "BNQT" and "ROOM".
        /// </summary>
        string Entry = "";
        /// <summary>
        /// Filled on Load from Param_NewInstance. The Space-bar booking shortcut works only when
        /// this is "MENU" and Entry is "ROOM".
        /// </summary>
        string Code = "";
        /// <summary>
        /// Account model that GetAccId fills and passes to AccmstService.Create; GetAccId replaces
        /// it with a new instance before each creation, so no values carry over between customers.
        /// </summary>
        protected Liabrary.Models.AccMst.AccMst Accmst = new Liabrary.Models.AccMst.AccMst();
        protected AccMstService AccmstService = new AccMstService();
        /// <summary>
        /// Only stores the mode. Load, not the constructor, builds the tables and the grid, so
        /// Entry must be set before the form is shown.
        /// </summary>
        public frmRoomStatus(string ENTRY)
        {
            InitializeComponent();
            Entry = ENTRY;
        }

        private void frmRoomStatus_Load(object sender, EventArgs e)
        {
            // Code is trimmed so that a value with padding still matches "MENU" in
            // grdDetail_KeyPress.
            Code = Extension.Tostring(Param_NewInstance).Trim();
            DataTable dataTable = new DataTable();
            // Lists only the room types whose Entry matches this form's mode, ordered by name.
            // Setting DataSource here takes the place of the SQLQuery list set up for the combo in
            // the designer.
            string SQLQuery = "Select isnull(RoomTypeMst.RoomTypeName,'') RoomTypeName,isnull(RoomTypeMst.RoomTypeId,0) RoomTypeId from " + GlobalVars.gCurDatabase + ".dbo.RoomTypeMst Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " order by isnull(RoomTypeMst.RoomTypeName,'')";
            BaseClass.FillTable(dataTable, SQLQuery);
            cboRoomTypeId.DataSource = dataTable;
            cboRoomTypeId.DisplayMember = "RoomTypeName";
            cboRoomTypeId.ValueMember = "RoomTypeId";

            // Column names must match what FillGrid writes and the DataPropertyName of each
            // grdRoomDet column (CheckInDt, CheckInTime, CheckOutDt, CheckOutTime, AccName, MobNo,
            // RoomId); a renamed column would show blank in the lower grid.
            TblReturn.Columns.Add("RoomId", typeof(int));
            TblReturn.Columns.Add("CheckInDt", typeof(DateTime));
            TblReturn.Columns.Add("CheckInTime", typeof(String));
            TblReturn.Columns.Add("CheckOutDt", typeof(DateTime));
            TblReturn.Columns.Add("CheckOutTime", typeof(String));
            TblReturn.Columns.Add("AccName", typeof(String));
            TblReturn.Columns.Add("RoomTypeName", typeof(String));
            TblReturn.Columns.Add("RoomName", typeof(String));
            TblReturn.Columns.Add("MobNo", typeof(String));
            TblReturn.Columns.Add("PinCode", typeof(String));
            TblReturn.Columns.Add("BlockNo", typeof(String));
            TblReturn.Columns.Add("Street", typeof(String));
            TblReturn.Columns.Add("LandMark", typeof(String));
            TblReturn.Columns.Add("AreaName", typeof(String));
            TblReturn.Columns.Add("CityName", typeof(String));
            TblReturn.Columns.Add("StateName", typeof(String));
            TblReturn.Columns.Add("CountryName", typeof(String));
            TblReturn.Columns.Add("IsBilled", typeof(String));
            TblReturn.Columns.Add("ReserveId", typeof(int));
            // Exposes the same TblReturn object through Tag, so later refills are visible through
            // it as well.
            Tag = TblReturn;

            TblFill.Columns.Add("RoomId", typeof(int));
            TblFill.Columns.Add("RoomTypeId", typeof(int));
            TblFill.Columns.Add("NoOfBed", typeof(int));
            TblFill.Columns.Add("ExtraBedAmt", typeof(float));
            TblFill.Columns.Add("Amount", typeof(float));
            TblFill.Columns.Add("DiscPerc", typeof(float));
            TblFill.Columns.Add("GstFDate", typeof(DateTime));
            TblFill.Columns.Add("GstTDate", typeof(DateTime));
            TblFill.Columns.Add("LimitAmount", typeof(float));
            TblFill.Columns.Add("SGstPer", typeof(float));
            TblFill.Columns.Add("CGstPer", typeof(float));
            TblFill.Columns.Add("IGstPer", typeof(float));
            TblFill.Columns.Add("LSGstPer", typeof(float));
            TblFill.Columns.Add("LCGstPer", typeof(float));
            TblFill.Columns.Add("LIGstPer", typeof(float));
            TblFill.Columns.Add("ResevAmt", typeof(float));

            // Clears the type selection. Together with cboAll set to "Y" below, this makes the
            // first FillGrid list every room of this Entry.
            cboRoomTypeId.SelectedIndex = -1;
            // Banquet mode reuses the same screen: the labels are renamed, the bed count is
            // hidden, and so is the Space-bar hint, since Space booking needs Entry "ROOM".
            if(Entry == "BNQT")
            {
                lblType.Text = "Banquet Type";
                lblDiscPerc.Text = "Tax %";
                lblExtra.Text = "Extra Charge";
                lblNoOfBeds.Visible = txtNoOfBed.Visible = false;
                lblOpen.Visible = false;
            }
            // The rate boxes are display-only; grdDetail_CellEnter fills them from the current
            // tile's Tag.
            txtExtraBedAmt.Enabled = txtNoOfBed.Enabled = txtDiscPerc.Enabled = txtResevAmt.Enabled = txtAmount.Enabled = false;
            // Index 0 is "Y" in the combo's item list, meaning no room-type filter.
            cboAll.SelectedIndex = 0;
            // Today's date in the current culture's short format. FillGrid compares it with each
            // reservation's dates to pick the tile colour.
            txtFDate.Text = DateTime.Now.ToShortDateString();

            // Must run after both tables have their columns, because FillGrid writes into
            // TblReturn by column name.
            FillGrid();
        }

        /// <summary>
        /// Rebuilds the tile grid and TblReturn from the database. It runs one query for the rooms,
        /// then one reservation query per room; rooms with a reservation covering the As On date
        /// get that reservation's details written into their row. A second pass lays the rooms out
        /// ten per grid row and colours each tile.
        /// </summary>
        private void FillGrid()
        {
            // Both are cleared first so that repeated calls (type, date or All changes, web
            // update) never duplicate tiles or reservation rows.
            TblReturn.Clear();
            grdDetail.Rows.Clear();
            using (DataTable tbl = new DataTable())
            {
                string SQLQuery = "";
                string cond = "";
                // Any value other than "Y" restricts the list to the selected room type; "Y" lists
                // every room of this Entry.
                if(Extension.Tostring(cboAll.Text).Trim() != "Y")
                {
                    cond = " And isnull(RoomMst.RoomTypeId,0) = " + cboRoomTypeId.SelectedValue.ToInt32() + "";
                }
                // Rooms come with empty placeholder columns (EType, dates, customer and address
                // fields) and IsBilled 'N'. The loop below overwrites these in the DataTable when
                // a reservation covers the As On date. Because the placeholders are typed as
                // strings, the dates are written back as strings.
                SQLQuery = "Select isnull(RoomMst.RoomName,'') RoomName,''  as EType,'' CheckInDt,'' as CheckInTime, '' as CheckOutDt,'' as CheckOutTime,'' as AccName,'' as MobNo,'' as BlockNo,'' as Street,'' as LandMark, '' AreaName,'' CityName,'' StateName,'' as CountryName, 'N'  as IsBilled,isnull(RoomMst.RoomId,0) RoomId, isnull(RoomMst.RoomTypeId,0) RoomTypeId,isnull(RoomTypeMst.RoomTypeName,'') RoomTypeName, isnull(RoomMst.NoOfBed,0) NoOfBed,isnull(RoomMst.ExtraBedAmt,0) ExtraBedAmt,isnull(RoomMst.Amount,0) Amount,isnull(RoomMst.ResevAmt,0) ResevAmt, isnull(RoomMst.DiscPerc,0) DiscPerc,isnull(RoomTypeMst.RoomTypeName,'') Room_Type,isnull(RoomMst.IsActive,'') IsActive from " + GlobalVars.gCurDatabase + ".dbo.RoomMst left join " + GlobalVars.gCurDatabase + ".dbo.RoomTypeMst on RoomTypeMst.RoomTypeId = RoomMst.RoomTypeId where isnull(RoomMst.Entry,'') = " + BaseClass.v2c(Entry, "C") + cond + " order by isnull(RoomMst.RoomName,'')";
                BaseClass.FillTable(tbl, SQLQuery);
                int RoomId;
                foreach (DataRow dr in tbl.Rows)
                {
                    DataRow bdr;
                    // RoomId comes through isnull(...,0), so a room with a null id is read as 0.
                    RoomId = Extension.ToInt32(dr["RoomId"]);
                    using (DataTable tbl1 = new DataTable())
                    {
                        cond = "";
                        // In banquet mode only reservations whose EType is 'Confirm' count. In
                        // room mode every EType is kept, which lets a 'Reservation' row give the
                        // orange colour.
                        if (Entry == "BNQT")
                        {
                            cond = " And isnull(ReserveMst.EType,'') = 'Confirm'";
                        }
                        // Unbilled reservations for this one room: a ReserveId that appears in
                        // SaleMst is excluded. Rows come newest booking first, and that order
                        // decides which covering reservation ends up on the tile.
                        SQLQuery = "Select isnull(ReserveMst.EType,'') EType,ReserveMst.CheckInDt,ReserveMst.CheckOutDt, ReserveMst.CheckInTime,ReserveMst.CheckOutTime,isnull(AccMst.AccName,'') AccName,isnull(AccMst.MobNo,'') MobNo,ReserveMst.ReserveId, isnull(AccMst.AccName,'') AccName,isnull(AccMst.PinCode,'') PinCode, isnull(AccMst.MobNo,'') MobNo, isnull(AccMst.BlockNo,'') BlockNo,isnull(AccMst.Street,'') Street,isnull(AccMst.LandMark,'') LandMark, isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName,isnull(StateMst.StateName,'') StateName, isnull(CountryMst.CountryName,'') CountryName,isnull(ReserveMst.IsBilled,'') IsBilled,isnull(RoomMst.RoomName,'') RoomName,isnull(RoomTypeMst.RoomTypeName,'') RoomTypeName " +
                        "From " + GlobalVars.gCurDatabase + ".dbo.ReserveDet " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.ReserveMst on ReserveMst.ReserveId = ReserveDet.ReserveId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.RoomMst on RoomMst.RoomId = ReserveDet.RoomId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.RoomTypeMst on RoomTypeMst.RoomTypeId = RoomMst.RoomTypeId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = ReserveMst.AccId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst on CountryMst.CountryId = AccMst.CountryId " +
                        "where isnull(ReserveDet.RoomId,0) = " + RoomId + cond + " And isnull(ReserveMst.ReserveId,0) not in ( Select isnull(ReserveId,0) ReserveId from " + GlobalVars.gCurDatabase + ".dbo.SaleMst) order by ReserveMst.BookingDt Desc";
                        BaseClass.FillTable(tbl1, SQLQuery);
                        foreach (DataRow dr1 in tbl1.Rows)
                        {
                            // Each reservation row is added to TblReturn whatever its dates, so
                            // the lower grid lists past and future stays of the room as well.
                            bdr = TblReturn.NewRow();
                            bdr["RoomId"] = RoomId;
                            bdr["CheckInDt"] = Extension.ToDateTime(dr1["CheckInDt"]);
                            bdr["CheckInTime"] = Extension.ToDateTime(dr1["CheckInTime"]).ToShortTimeString();
                            bdr["CheckOutDt"] = Extension.ToDateTime(dr1["CheckOutDt"]);
                            bdr["CheckOutTime"] = Extension.ToDateTime(dr1["CheckOutTime"]).ToShortTimeString();
                            bdr["RoomTypeName"] = Extension.Tostring(dr1["RoomTypeName"]).Trim();
                            bdr["RoomName"] = Extension.Tostring(dr1["RoomName"]).Trim();
                            bdr["AccName"] = Extension.Tostring(dr1["AccName"]).Trim();
                            bdr["MobNo"] = Extension.Tostring(dr1["MobNo"]).Trim();
                            bdr["BlockNo"] = Extension.Tostring(dr1["BlockNo"]).Trim();
                            bdr["Street"] = Extension.Tostring(dr1["Street"]).Trim();
                            bdr["LandMark"] = Extension.Tostring(dr1["LandMark"]).Trim();
                            bdr["AreaName"] = Extension.Tostring(dr1["AreaName"]).Trim();
                            bdr["CityName"] = Extension.Tostring(dr1["CityName"]).Trim();
                            bdr["StateName"] = Extension.Tostring(dr1["StateName"]).Trim();
                            bdr["CountryName"] = Extension.Tostring(dr1["CountryName"]).Trim();
                            bdr["IsBilled"] = Extension.Tostring(dr1["IsBilled"]).Trim();
                            bdr["ReserveId"] = Extension.ToInt32(dr1["ReserveId"]);
                            TblReturn.Rows.Add(bdr);
                            // The As On date must fall between check-in and check-out, both ends
                            // included. Example: for a stay from 10/05 to 12/05, an As On date of
                            // 12/05 matches and 13/05 does not. Each matching row overwrites the
                            // room row, so when several reservations cover the date, the last
                            // match in the newest-first order (the earliest booking) is the one
                            // shown.
                            if (Extension.ToDateTime(txtFDate.Text) <= Extension.ToDateTime(dr1["CheckOutDt"]) && Extension.ToDateTime(txtFDate.Text) >= Extension.ToDateTime(dr1["CheckInDt"]))
                            {
                                // Stored as short date and time strings, because the placeholder
                                // columns from the room query are strings.
                                dr["CheckInDt"] = Extension.ToDateTime(dr1["CheckInDt"]).ToShortDateString();
                                dr["CheckInTime"] = Extension.ToDateTime(dr1["CheckInTime"]).ToShortTimeString();
                                dr["CheckOutDt"] = Extension.ToDateTime(dr1["CheckOutDt"]).ToShortDateString();
                                dr["CheckOutTime"] = Extension.ToDateTime(dr1["CheckOutTime"]).ToShortTimeString();

                                dr["RoomTypeName"] = Extension.Tostring(dr1["RoomTypeName"]).Trim();
                                dr["RoomName"] = Extension.Tostring(dr1["RoomName"]).Trim();
                                dr["AccName"] = Extension.Tostring(dr1["AccName"]).Trim();
                                dr["MobNo"] = Extension.Tostring(dr1["MobNo"]).Trim();
                                dr["AccName"] = Extension.Tostring(dr1["AccName"]).Trim();
                                dr["MobNo"] = Extension.Tostring(dr1["MobNo"]).Trim();

                                dr["BlockNo"] = Extension.Tostring(dr1["BlockNo"]).Trim();
                                dr["Street"] = Extension.Tostring(dr1["Street"]).Trim();
                                dr["LandMark"] = Extension.Tostring(dr1["LandMark"]).Trim();
                                dr["AreaName"] = Extension.Tostring(dr1["AreaName"]).Trim();
                                dr["CityName"] = Extension.Tostring(dr1["CityName"]).Trim();
                                dr["StateName"] = Extension.Tostring(dr1["StateName"]).Trim();
                                dr["CountryName"] = Extension.Tostring(dr1["CountryName"]).Trim();
                                dr["IsBilled"] = Extension.Tostring(dr1["IsBilled"]).Trim();

                                // EType is what the colouring pass tests: "Reservation" turns the
                                // tile orange.
                                dr["EType"] = Extension.Tostring(dr1["EType"]).Trim();
                            }
                        }
                    }
                }
                // c is the tile position 1..10 within the current grid row and r is the grid row.
                // Example: 23 rooms fill rows 0 and 1, and row 2 holds Column1 to Column3; the
                // other seven cells of row 2 stay empty, with no Tag.
                int c = 0,r = 0;
                foreach (DataRow dr1 in tbl.Rows)
                {
                    c++;
                    string a0 = Extension.Tostring(dr1["RoomName"]).Trim();
                    string a1 = Extension.Tostring(dr1["RoomTypeName"]).Trim();
                    string a2 = Extension.Tostring(dr1["EType"]).Trim();
                    // a3 is still the empty placeholder when no reservation covered the As On
                    // date; the colour rule depends on this.
                    string a3 = Extension.Tostring(dr1["CheckInDt"]).Trim();
                    string a4 = Extension.Tostring(dr1["CheckOutDt"]).Trim();
                    string a5 = Extension.ToDateTime(dr1["CheckInTime"]).ToShortTimeString();
                    string a6 = Extension.ToDateTime(dr1["CheckOutTime"]).ToShortTimeString();
                    string a7 = Extension.Tostring(dr1["AccName"]).Trim();
                    string a8 = Extension.Tostring(dr1["MobNo"]).Trim();
                    string a9 = Extension.Tostring(dr1["RoomId"]).Trim();
                    string a10 = Extension.Tostring(dr1["RoomTypeId"]).Trim();
                    string a11 = Extension.Tostring(dr1["NoOfBed"]).Trim();
                    string a12 = Extension.ToDouble(dr1["ExtraBedAmt"]).ToString("0.00");
                    string a13 = Extension.ToDouble(dr1["Amount"]).ToString("0.00");
                    string aReserv = Extension.ToDouble(dr1["ResevAmt"]).ToString("0.00");
                    string a14 = Extension.ToDouble(dr1["DiscPerc"]).ToString("0.00");
                    string IsActive = Extension.Tostring(dr1["IsActive"]).Trim().ToUpper();
                    // Tag layout that every reader relies on: 0 room name, 1 check-in date, 2
                    // check-in time, 3 check-out date, 4 check-out time, 5 customer, 6 mobile, 7
                    // RoomId, 8 RoomTypeId, 9 NoOfBed, 10 ExtraBedAmt, 11 Amount, 12 DiscPerc, 13
                    // ResevAmt. The readers check for exactly 14 entries, so adding or removing an
                    // entry disables them.
                    string[] str = { a0, a3, a5, a4, a6, a7, a8, a9, a10, a11, a12, a13, a14 ,aReserv};
                    // Column names Column1 to Column10 are the ten columns defined in the
                    // designer; c never goes above 10, so the lookup by name always finds one.
                    string col = "Column" + Extension.Tostring(c);
                    // A grid row is added only when a new group of ten starts, so row r exists
                    // before any of its cells are written.
                    if(c == 1)
                    {
                        grdDetail.Rows.Add();
                    }
                    // The tile shows the room name, with the room type on a second line; grid wrap
                    // mode lets the line break show.
                    grdDetail.Rows[r].Cells[col].Value = a0 + "\n  " + a1;
                    grdDetail.Rows[r].Cells[col].Tag = str;
                    grdDetail.Rows[r].Cells[col].Style.BackColor = Color.White;
                    grdDetail.Rows[r].Cells[col].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    grdDetail.Columns[col].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                    Font CellFont = new Font("Time New Roman", 10, FontStyle.Bold);
                    grdDetail.Rows[r].Cells[col].Style.Font = CellFont;

                    // Colour rule: a tile with no covering reservation is green (btnAvailable). A
                    // covering reservation with EType "Reservation" is orange
                    // (btnUnKnownCheckOut), because that branch is tested first. Any other
                    // covering reservation with both dates is red (btnNotAvailable). IsActive "N"
                    // then overrides everything. Example: a booked room whose EType is
                    // "Reservation" shows orange, not red.
                    Color bc = grdDetail.Rows[r].Cells[col].Style.BackColor;
                    if (Extension.Tostring(a3).Trim() == "")
                    {
                        bc = btnAvailable.BackColor;
                    }
                    else if (Extension.Tostring(a3).Trim() != "" && a2 == "Reservation")
                    {
                        bc = btnUnKnownCheckOut.BackColor;
                    }
                    else if (Extension.Tostring(a3).Trim() != "" && Extension.Tostring(a4).Trim() != "")
                    {
                        bc = btnNotAvailable.BackColor;
                    }
                    // Inactive rooms turn magenta and read-only whatever their bookings. PageUp
                    // and Space detect inactive rooms by comparing a cell's BackColor with
                    // Color.Magenta, so btnNotActive's colour in the designer and those checks
                    // must stay the same.
                    if(IsActive == "N")
                    {
                        bc = btnNotActive.BackColor;
                        grdDetail.Rows[r].Cells[col].ReadOnly = true;
                    }
                    grdDetail.Rows[r].Cells[col].Style.BackColor = bc;

                    // After the tenth tile the counter restarts and the next room goes to a new
                    // grid row.
                    if (c == 10)
                    {
                        c = 0;
                        r++;
                    }
                }
            }
            // The lower grid starts showing no reservations; grdDetail_CellEnter narrows the
            // filter to a real room when a tile with a Tag is entered.
            TblReturn.DefaultView.RowFilter = "RoomId = -1";
            // Binding to the DefaultView means a change of RowFilter updates grdRoomDet at once,
            // with no rebinding.
            grdRoomDet.DataSource = TblReturn.DefaultView;
            // Keeps the RoomId column hidden after the binding is set.
            grdRoomDet.Columns[ColRoomId.Name].Visible = false;
        }

        /// <summary>
        /// When a tile becomes current, fills the read-only rate boxes from its Tag and filters
        /// grdRoomDet to that room's reservations. Cells without a 14-entry Tag, such as the empty
        /// cells at the end of the last row, change nothing, so the filter set by
        /// grdDetail_CellLeave stays.
        /// </summary>
        private void grdDetail_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (grdDetail.CurrentCell != null)
            {
                var tag = grdDetail.CurrentCell.Tag as string[];
                if (tag != null && tag.Count() == 14)
                {
                    txtNoOfBed.Text = Extension.Tostring(tag[9]);
                    txtExtraBedAmt.Text = Extension.ToDouble(tag[10]).ToString("0.00");
                    txtAmount.Text = Extension.ToDouble(tag[11]).ToString("0.00");
                    txtDiscPerc.Text = Extension.ToDouble(tag[12]).ToString("0.00");
                    int RoomId = Extension.ToInt32(tag[7]);
                    txtResevAmt.Text = Extension.ToDouble(tag[13]).ToString("0.00");
                    // Shows every unbilled reservation of the room held in TblReturn, not only the
                    // one covering the As On date.
                    TblReturn.DefaultView.RowFilter = "RoomId = " + RoomId;
                }
            }
        }

        /// <summary>
        /// Resets the filter on every cell change, so a room's reservations are listed only while
        /// its tile is current. grdDetail_KeyPress reads the view during this time.
        /// </summary>
        private void grdDetail_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            TblReturn.DefaultView.RowFilter = "RoomId = -1";
        }

        private void frmRoomStatus_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape asks before closing; the default button is No.
            if(e.KeyCode == Keys.Escape)
            {
                // TblFill is cleared before the question, so it is empty afterwards even when the
                // user answers No and the form stays open.
                TblFill.Rows.Clear();
                if (MessageBox.Show(this, "Discard Changes ?", "Alert Message!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    this.Close();
                }
            }
            if(e.KeyCode == Keys.PageUp)
            {
                // PageUp rebuilds TblFill from the current selection and closes the form, so the
                // rows left in TblFill are the selected rooms.
                TblFill.Rows.Clear();
                bool is_not_Active = false;
                foreach (DataGridViewCell cell1 in grdDetail.SelectedCells)
                {
                    var tag = cell1.Tag as string[];
                    // The first magenta cell found ends the loop, and the form stays open. Rows
                    // already added for cells visited before it remain in TblFill.
                    if (cell1.Style.BackColor == Color.Magenta)
                    {
                        is_not_Active = true;
                        break;
                    }
                    // Empty tiles (no 14-entry Tag) are skipped, so selecting them adds nothing.
                    if (tag != null && tag.Count() == 14)
                    {
                        DataRow dr = TblFill.NewRow();
                        dr["RoomId"] = Extension.ToInt32(tag[7]);
                        dr["RoomTypeId"] = Extension.ToInt32(tag[8]);
                        dr["NoOfBed"] = Extension.ToInt32(tag[9]);
                        dr["ExtraBedAmt"] = Extension.ToDouble(tag[10]);
                        dr["Amount"] = Extension.ToDouble(tag[11]);
                        dr["DiscPerc"] = Extension.ToDouble(tag[12]);
                        dr["ResevAmt"] = Extension.ToDouble(tag[13]);
                        using(DataTable tbl = new DataTable())
                        {
                            // Per room, reads LimitAmount and two sets of GST percentages: one
                            // through RoomMst.GstId and one, with the L prefix, through
                            // RoomMst.LGstId. FDate and TDate come only from the first set.
                            string SQLQuery = "Select isnull(RoomMst.LimitAmount,0) LimitAmount,isnull(GstMst.SGstPer,0) SGstPer, isnull(GstMst.CGstPer,0) CGstPer,isnull(GstMst.IGstPer,0) IGstPer,isnull(LGstMst.SGstPer,0) LSGstPer, isnull(LGstMst.CGstPer,0) LCGstPer,isnull(LGstMst.IGstPer,0) LIGstPer, GstMst.FDate,GstMst.TDate from " + GlobalVars.gCurDatabase + ".dbo.RoomMst  left join " + GlobalVars.gCurDatabase + ".dbo.GstMst on GstMst.GstId = RoomMst.GstId left join " + GlobalVars.gCurDatabase + ".dbo.GstMst LGstMst on LGstMst.GstId = RoomMst.LGstId where isnull(RoomMst.RoomId,0) = " + Extension.ToInt32(dr["RoomId"]) + "";
                            BaseClass.FillTable(tbl, SQLQuery);
                            // When the room row is missing, the GST and limit columns stay DBNull
                            // in TblFill.
                            if(tbl.Rows.Count > 0)
                            {
                                dr["GstFDate"] = Extension.ToDateTime(tbl.Rows[0]["FDate"]);
                                dr["GstTDate"] = Extension.ToDateTime(tbl.Rows[0]["TDate"]);
                                dr["LimitAmount"] = Extension.ToDouble(tbl.Rows[0]["LimitAmount"]);
                                dr["SGstPer"] = Extension.ToDouble(tbl.Rows[0]["SGstPer"]);
                                dr["CGstPer"] = Extension.ToDouble(tbl.Rows[0]["CGstPer"]);
                                dr["IGstPer"] = Extension.ToDouble(tbl.Rows[0]["IGstPer"]);
                                dr["LSGstPer"] = Extension.ToDouble(tbl.Rows[0]["LSGstPer"]);
                                dr["LCGstPer"] = Extension.ToDouble(tbl.Rows[0]["LCGstPer"]);
                                dr["LIGstPer"] = Extension.ToDouble(tbl.Rows[0]["LIGstPer"]);
                            }
                        }
                        TblFill.Rows.Add(dr);
                    }
                }
                // An inactive room in the selection blocks closing with the selection.
                if (is_not_Active)
                {
                    MessageBox.Show("This Room is not Active", "Alert Message!");
                    return;
                }
                // The form closes with TblFill holding one row per selected active tile.
                this.Close();
            }
        }

        /// <summary>
        /// Closes without touching TblFill, which keeps whatever an earlier PageUp left in it.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmRoomStatus_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        /// <summary>
        /// Space on a tile opens the reservation form for that room, only in ROOM mode opened with
        /// Code "MENU"; other keys and modes do nothing here.
        /// </summary>
        private void grdDetail_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (grdDetail.CurrentCell != null)
            {
                if (grdDetail.CurrentRow != null)
                {
                    if (e.KeyChar == ' ')
                    {
                        if (Entry == "ROOM" && Code == "MENU")
                        {
                            var tag = grdDetail.CurrentCell.Tag as string[];
                            // Inactive rooms are recognised by their magenta colour, the same test
                            // PageUp uses.
                            if (grdDetail.CurrentCell.Style.BackColor == Color.Magenta)
                            {
                                MessageBox.Show("This room is inactive", "Alert Message!");
                                return;
                            }
                            int RoomId = 0;
                            // RoomId stays 0 for an empty tile.
                            if (tag != null && tag.Count() == 14)
                            {
                                RoomId = Extension.ToInt32(tag[7]);
                            }
                            int ReserveId = 0;
                            // Reads the view that grdDetail_CellEnter filtered to the current
                            // tile's room. When the view is empty or its first row has no positive
                            // ReserveId, 0 is passed.
                            if(TblReturn.DefaultView.Count > 0)
                            {
                                if(Extension.ToInt32(TblReturn.DefaultView[0]["ReserveId"]) > 0)
                                {
                                    foreach (DataRowView dr in TblReturn.DefaultView)
                                    {
                                        if (Extension.ToDateTime(txtFDate.Text) <= Extension.ToDateTime(dr["CheckOutDt"]) && Extension.ToDateTime(txtFDate.Text) >= Extension.ToDateTime(dr["CheckInDt"]))
                                        {
                                            ReserveId = Extension.ToInt32(TblReturn.DefaultView[0]["ReserveId"]);
                                        }
                                        // A billed row seen after a match sets ReserveId back to
                                        // 0, so 0 is passed to the reservation form.
                                        if (Extension.Tostring(dr["IsBilled"]).Trim() == "Y" && ReserveId > 0)
                                        {
                                            ReserveId = 0;
                                        }
                                    }
                                }
                            }
                            // A combo is used only to carry parameters: "RSRV", "RSRV", ReserveId
                            // and RoomId, in this order, handed to BaseClass.OpenForm together
                            // with the form name.
                            ZalverioMultiCombo cbo = new ZalverioMultiCombo(); cbo.Items.Add("RSRV"); cbo.Items.Add("RSRV"); cbo.Items.Add(ReserveId); cbo.Items.Add(RoomId);
                            BaseClass.OpenForm("Transaction.frmReserveMst", cbo);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Runs only when the user is in the combo. The DataSource assignment and SelectedIndex =
        /// -1 during Load do not trigger it. A positive type sets All to "N" so FillGrid filters by
        /// the chosen type.
        /// </summary>
        private void cboRoomTypeId_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboRoomTypeId.Focused)
            {
                if(cboRoomTypeId.SelectedValue.ToInt32() > 0)
                {
                    cboAll.Text = "N";
                }
                FillGrid();
            }
        }

        /// <summary>
        /// Same rule as the selection change. When both events fire for one change, the grid is
        /// rebuilt twice, with the same result.
        /// </summary>
        private void cboRoomTypeId_Validated(object sender, EventArgs e)
        {
            if (cboRoomTypeId.Focused)
            {
                if (cboRoomTypeId.SelectedValue.ToInt32() > 0)
                {
                    cboAll.Text = "N";
                }
                FillGrid();
            }
        }

        /// <summary>
        /// The tile colours depend on the As On date, so a new date rebuilds the grid; the
        /// room-type rule is the same as for the combo.
        /// </summary>
        private void txtFDate_Validated(object sender, EventArgs e)
        {
            if (txtFDate.Focused)
            {
                if (cboRoomTypeId.SelectedValue.ToInt32() > 0)
                {
                    cboAll.Text = "N";
                }
                FillGrid();
            }
        }

        private void btnUpdateWeb_Click(object sender, EventArgs e)
        {
            // Any answer other than No continues.
            if(MessageBox.Show(this,"Update Web Data ?", "Alert Message!",MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            // Without a connection nothing is opened and the local data is untouched.
            if (!OnlineFunc.CheckForInternetConnection())
            {
                MessageBox.Show("Please check Internet connection", "Alert Message!");
                return;
            }
            // The server, user and password come from FileManagement settings; the database name
            // is fixed in the code.
            MySqlConnectionStringBuilder mysqlCSB = new MySqlConnectionStringBuilder();
            mysqlCSB.Server = FileManagement.WebServer;
            mysqlCSB.UserID = FileManagement.GetXMLValue("ROOMUSER");
            mysqlCSB.Password = FileManagement.GetXMLValue("ROOMPASSWORD");
            mysqlCSB.Database = "<DB_NAME>";
            string ServerIpAddr = GetLocalIPv4(NetworkInterfaceType.Wireless80211);
            DataTable dt = new DataTable();
            MySqlConnection conn = new MySqlConnection();
            try
            {
                // The connection made before the try is replaced here. The finally block closes
                // whichever connection conn holds, and calling Close twice on an ADO.NET
                // connection is harmless.
                conn = new MySqlConnection(mysqlCSB.ToString());
                conn.Open();
                // Each command runs on its own, without a transaction. A failure midway leaves the
                // remote table with whatever was deleted and inserted before it.
                UpdateWebBookingTable(conn);
                MessageBox.Show("Updated succesfully", "Alert Message!");
                conn.Close();
            }
            catch (Exception exp)
            {
                // Any failure, including connection and SQL errors, only shows its message.
                MessageBox.Show(exp.Message);
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Returns the IPv4 address of an up interface of the given type. When several match, the
        /// last address found wins; when none match, it returns "".
        /// </summary>
        public string GetLocalIPv4(NetworkInterfaceType _type)
        {
            string output = "";
            foreach (NetworkInterface item in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (item.NetworkInterfaceType == _type && item.OperationalStatus == OperationalStatus.Up)
                {
                    foreach (UnicastIPAddressInformation ip in item.GetIPProperties().UnicastAddresses)
                    {
                        if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            output = ip.Address.ToString();
                        }
                    }
                }
            }
            return output;
        }
        /// <summary>
        /// Replaces the remote booking table with TblReturn. All is forced to "Y" and the grid
        /// rebuilt, so TblReturn holds the unbilled reservations of every room of this Entry. As a
        /// side effect the screen switches to the full room list.
        /// </summary>
        private void UpdateWebBookingTable(MySqlConnection _conn)
        {
            cboAll.Text = "Y";
            FillGrid();
            // The remote table is emptied only when there is something to send, so an empty local
            // list leaves the remote rows as they were.
            if (TblReturn.Rows.Count > 0)
            {
                string Query = "Delete from booking";
                MySqlCommand mySqlCommand = new MySqlCommand()
                {
                    Connection = _conn,
                    CommandText = Query
                };
                mySqlCommand.ExecuteNonQuery();
            }
            foreach (DataRow dr in TblReturn.Rows)
            {
                string RoomTypeName = Extension.Tostring(dr["RoomTypeName"]).Trim();
                string RoomName = Extension.Tostring(dr["RoomName"]).Trim();
                string MobNo = Extension.Tostring(dr["MobNo"]).Trim();
                string AccName = Extension.Tostring(dr["AccName"]).Trim();
                string BlockNo = Extension.Tostring(dr["BlockNo"]).Trim();
                string Street = Extension.Tostring(dr["Street"]).Trim();
                string LandMark = Extension.Tostring(dr["LandMark"]).Trim();
                string AreaName = Extension.Tostring(dr["AreaName"]).Trim();
                string CityName = Extension.Tostring(dr["CityName"]).Trim();
                string PinCode = Extension.Tostring(dr["PinCode"]).Trim();
                string StateName = Extension.Tostring(dr["StateName"]).Trim();
                string CountryName = Extension.Tostring(dr["CountryName"]).Trim();
                DateTime CheckInDt = Extension.ToDateTime(dr["CheckInDt"]);
                DateTime CheckInTime = Extension.ToDateTime(dr["CheckInTime"]);
                DateTime CheckOutDt = Extension.ToDateTime(dr["CheckOutDt"]);
                DateTime CheckOutTime = Extension.ToDateTime(dr["CheckOutTime"]);
                // Text values go in as command parameters. The four date and time values are
                // placed in the SQL text through v2c with "D" and "T".
                string Query = "Insert into booking ( room_type" +
          ",room_no" +
          ",mob_no" +
          ",customer_name" +
          ",block" +
          ",street" +
          ",landmark" +
          ",area" +
          ",city" +
          ",pincode" +
          ",state" +
          ",country" +
          ",check_in_date" +
          ",check_in_time" +
          ",check_out_date" +
          ",check_out_time) values(@room_type,@room_no,@mob_no,@customer_name,@block,@street,@landmark,@area,@city,@pincode,@state,@country," + BaseClass.v2c(Extension.Tostring(CheckInDt), "D") + "," + BaseClass.v2c(Extension.Tostring(CheckInTime), "T") + "," + BaseClass.v2c(Extension.Tostring(CheckOutDt), "D") + "," + BaseClass.v2c(Extension.Tostring(CheckOutTime), "T") + ")";
                MySqlCommand mySqlCommand = new MySqlCommand()
                {
                    Connection = _conn,
                    CommandText = Query
                };
                mySqlCommand.Parameters.AddWithValue("@room_type", RoomTypeName);
                mySqlCommand.Parameters.AddWithValue("@room_no", RoomName);
                mySqlCommand.Parameters.AddWithValue("@mob_no", MobNo);
                mySqlCommand.Parameters.AddWithValue("@customer_name", AccName);
                mySqlCommand.Parameters.AddWithValue("@block", BlockNo);
                mySqlCommand.Parameters.AddWithValue("@street", Street);
                mySqlCommand.Parameters.AddWithValue("@landmark", LandMark);
                mySqlCommand.Parameters.AddWithValue("@area", AreaName);
                mySqlCommand.Parameters.AddWithValue("@city", CityName);
                mySqlCommand.Parameters.AddWithValue("@pincode", PinCode);
                mySqlCommand.Parameters.AddWithValue("@state", StateName);
                mySqlCommand.Parameters.AddWithValue("@country", CountryName);
                mySqlCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Imports remote customer bookings as local reservations. With a real click, the user
        /// confirms first and sees a message when there is no connection. When e is null both of
        /// these are skipped, and the user is asked once, at the first booking that is not yet
        /// local.
        /// </summary>
        private void btnFromWeb_Click(object sender, EventArgs e)
        {
            if (e != null && MessageBox.Show(this, "Update Web Data ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            if (!OnlineFunc.CheckForInternetConnection())
            {
                if (e != null)
                {
                    MessageBox.Show("Please check Internet connection", "Alert Message!");
                }
                return;
            }
            // Reads every remote booking row; rows already imported are recognised later by
            // account and check-in date.
            string SQLQuery = "Select * from customer_booking";
            MySqlConnectionStringBuilder mysqlCSB = new MySqlConnectionStringBuilder();
            mysqlCSB.Server = FileManagement.WebServer;
            mysqlCSB.UserID = FileManagement.GetXMLValue("ROOMUSER");
            mysqlCSB.Password = FileManagement.GetXMLValue("ROOMPASSWORD");
            mysqlCSB.Database = "<DB_NAME>";
            string ServerIpAddr = GetLocalIPv4(NetworkInterfaceType.Wireless80211);
            DataTable dt = new DataTable();
            MySqlConnection conn = new MySqlConnection();
            try
            {
                conn = new MySqlConnection(mysqlCSB.ToString());
                conn.Open();
                MySqlCommand mySqlCommand = new MySqlCommand()
                {
                    Connection = conn,
                    CommandText = SQLQuery
                };
                mySqlCommand.ExecuteNonQuery();
                // The adapter uses the command's connection, which is already open, so Fill leaves
                // it open for the rest of the loop.
                MySqlDataAdapter MyDA = new MySqlDataAdapter(mySqlCommand);
                MyDA.Fill(dt);
                int BookAccId = 0;
                using (DataTable tbl = new DataTable())
                {
                    // A sales book account with BookChr 'A' supplies BookId for every imported
                    // header. Without one the method returns at once; the finally block still
                    // runs, but the cleanup delete after it does not.
                    string SQLCommand = "Select isnull(AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst Where isnull(AccType,'') = 'Sales book' And isnull(BookChr,'') = 'A'";
                    BaseClass.FillTable(tbl, SQLCommand);
                    if (tbl.Rows.Count == 0)
                    {
                        MessageBox.Show("Open Sales book with bookchr 'A'", "Alert Message!");
                        return;
                    }
                    BookAccId = Extension.ToInt32(tbl.Rows[0]["AccId"]);
                }
                bool Result = true;
                foreach (DataRow dr in dt.Rows)
                {
                    int id = Extension.ToInt32(dr["id"]);
                    DateTime s_date = Extension.ToDateTime(dr["s_date"]);
                    DateTime e_date = Extension.ToDateTime(dr["e_date"]);
                    int total_people = Extension.ToInt32(dr["total_people"]);
                    double amount = Extension.ToDouble(dr["amount"]);
                    string customer_name = Extension.Tostring(dr["customer_name"]).Trim();
                    string mob_no = Extension.Tostring(dr["mob_no"]).Trim();
                    // Bookings without a customer name or mobile number are skipped, because
                    // GetAccId matches accounts on both.
                    if (customer_name == "" || mob_no == "") { continue; }
                    string Address1 = Extension.Tostring(dr["Address1"]).Trim();
                    string Address2 = Extension.Tostring(dr["Address2"]).Trim();
                    string Address3 = Extension.Tostring(dr["Address3"]).Trim();
                    string Area = Extension.Tostring(dr["Area"]).Trim();
                    string City = Extension.Tostring(dr["City"]).Trim();
                    string State = Extension.Tostring(dr["State"]).Trim();
                    int NoOfRooms = Extension.ToInt32(dr["NoOfRooms"]);
                    int no_of_night = Extension.ToInt32(dr["no_of_night"]);
                    string pincode = Extension.Tostring(dr["pincode"]).Trim();
                    int RoomTypeId = 0;
                    using (DataTable tblRoom = new DataTable())
                    {
                        // The room type must match a local RoomTypeMst name exactly; bookings for
                        // unknown types are skipped.
                        string RoomTypeName = Extension.Tostring(dr["roomtype"]).Trim();
                        string SQLCommand = "Select isnull(RoomTypeId,0) RoomTypeId from " + GlobalVars.gCurDatabase + ".dbo.RoomTypeMst Where isnull(RoomTypeName,'') = " + BaseClass.v2c(RoomTypeName, "C") + "";
                        BaseClass.FillTable(tblRoom, SQLCommand);
                        if (tblRoom.Rows.Count > 0)
                        {
                            RoomTypeId = Extension.ToInt32(tblRoom.Rows[0]["RoomTypeId"]);
                        }
                        else
                        {
                            continue;
                        }
                    }
                    DateTime check_in_date = Extension.ToDateTime(dr["check_in_date"]);
                    DateTime check_in_time = Extension.ToDateTime(dr["check_in_time"]);
                    DateTime check_Out_date = Extension.ToDateTime(dr["check_Out_date"]);
                    DateTime check_out_time = Extension.ToDateTime(dr["check_out_time"]);
                    int no_of_adults = Extension.ToInt32(dr["no_of_adults"]);
                    int no_of_child = Extension.ToInt32(dr["no_of_child"]);
                    using (DataTable tblAcc = new DataTable())
                    {
                        // Finds the account by exact name and mobile or creates it, so repeated
                        // imports reuse one account per customer.
                        int AccId = GetAccId(customer_name, mob_no, Address1, Address2, Address3, Area, City, State,pincode);
                        // An existing reservation for the same account and check-in date marks the
                        // booking as already imported, and nothing is written for it.
                        string SQLCommand = "Select isnull(ReserveId,0) ReserveId from " + GlobalVars.gCurDatabase + ".dbo.ReserveMst Where isnull(AccId,0) = " + AccId + " And convert(date,ReserveMst.CheckInDt,106) = " + BaseClass.v2c(Extension.Tostring(check_in_date), "D") + "";
                        BaseClass.FillTable(tblAcc, SQLCommand);
                        if(tblAcc.Rows.Count == 0)
                        {
                            // In the silent (null e) mode the question is asked only once.
                            // Answering No stops the whole import, but the success message and the
                            // cleanup delete still run.
                            if(e == null && Result)
                            {
                                Result = false;
                                if (MessageBox.Show(this,"New booking found on Website.\nDo you want to update now ?", "Alert Message!", MessageBoxButtons.YesNo) == DialogResult.No)
                                {
                                    break;
                                }
                            }
                            string tmpWhere = " Where isnull(Entry,'') = 'RSRV' and isnull(Code,'') = 'RSRV'";
                            // SerialNo comes from GetMaxNumber over the RSRV/RSRV rows of
                            // ReserveMst.
                            int SerialNo = BaseClass.GetMaxNumber("ReserveMst", "SerialNo", tmpWhere);
                            DateTime BookingDate = Extension.ToDateTime(DateTime.Now);
                            // EType 'Reservation' is what makes FillGrid colour these rooms
                            // orange. The total people, adults, children, room count and nights
                            // are copied unchanged from the remote row.
                            BaseClass.ExecuteSQL("insert into " + GlobalVars.gCurDatabase + ".dbo.ReserveMst( Entry,Code,EType,FromType,SerialNo,BookingDt,BookId,AccId,CheckInDt,CheckInTime,CheckOutDt,CheckOutTime,NoOfPersons,Adult,Child,NoOfRooms,NoOfDays) " +
                                    "values( " +
                                    "'RSRV','RSRV','Reservation','Reservation'," + SerialNo + "," + BaseClass.v2c(Extension.Tostring(BookingDate), "D") + "," + BookAccId + "," + AccId + "," + BaseClass.v2c(Extension.Tostring(check_in_date), "D") + "," + BaseClass.v2c(Extension.Tostring(check_in_time), "T") + "," + BaseClass.v2c(Extension.Tostring(check_Out_date), "D") + "," + 
                                    "" + BaseClass.v2c(Extension.Tostring(check_out_time), "T") + "," + total_people + "," + no_of_adults + "," + no_of_child + "," + NoOfRooms + "," + no_of_night + ")");
                            int RsrvId = 0;
                            using (DataTable tbl = new DataTable())
                            {
                                // The new header's id is taken as the highest ReserveId in the
                                // table just after the insert.
                                SQLCommand = "Select top 1 isnull(ReserveId,0) ReserveId from " + GlobalVars.gCurDatabase + ".dbo.ReserveMst order by isnull(ReserveId,0) desc";
                                BaseClass.FillTable(tbl, SQLCommand);
                                if(tbl.Rows.Count > 0)
                                {
                                    RsrvId = Extension.ToInt32(tbl.Rows[0]["ReserveId"]);
                                }
                            }
                            string RoomStr = "";
                            using (DataTable tbl = new DataTable())
                            {
                                // Books rooms of the requested type one by one. A room is taken
                                // only when RoomValidate reports it free, and each is charged
                                // nights times its rate, rounded to 2 places (3 nights at 1500.00
                                // gives 4500.00).
                                SQLCommand = "Select isnull(RoomId,0) RoomId,isnull(RoomMst.RoomTypeId,0) RoomTypeId,isnull(RoomMst.Amount,0) Amount,isnull(RoomMst.RoomName,'') RoomName from " + GlobalVars.gCurDatabase + ".dbo.RoomMst Where isnull(RoomMst.RoomTypeId,0) = " + RoomTypeId + "";
                                BaseClass.FillTable(tbl, SQLCommand);
                                int Cnt = 0;
                                double T_Amount = 0;
                                foreach (DataRow dr1 in tbl.Rows)
                                {
                                    double Amount = Extension.ToDouble(dr1["Amount"]);
                                    int RoomId = Extension.ToInt32(dr1["RoomId"]);
                                    bool result = RoomValidate(RoomId, check_in_time);
                                    double TotAmount = Extension.ToDouble(Math.Round(no_of_night * Amount, 2));
                                    if (result)
                                    {
                                        Cnt++;
                                        BaseClass.ExecuteSQL("insert into " + GlobalVars.gCurDatabase + ".dbo.ReserveDet(ReserveId, RoomId,RoomTypeId,Days,MstAmt,Amt,GAmt) values( " + RsrvId + "," + RoomId + "," + RoomTypeId + "," + no_of_night + "," + Amount + "," + TotAmount + "," + TotAmount + ")");
                                        T_Amount += TotAmount;
                                        if (RoomStr != "")
                                        {
                                            RoomStr += ",";
                                        }
                                        RoomStr += Extension.Tostring(dr1["RoomName"]).Trim();
                                    }
                                    // Stops once NoOfRooms rooms are booked. Example: with
                                    // NoOfRooms 2 and rooms A free, B taken and C free, A and C
                                    // are booked and RoomStr becomes "A,C".
                                    if(Cnt == NoOfRooms)
                                    {
                                        break;
                                    }
                                }
                                // Header totals are the sum of the booked lines. When no room was
                                // free, they are 0, RoomStr is empty, and the header has no
                                // ReserveDet rows, which the delete below removes.
                                BaseClass.ExecuteSQL("Update " + GlobalVars.gCurDatabase + ".dbo.ReserveMst Set TotAmt = " + T_Amount + ",TotGAmt = " + T_Amount + ", NetAmt = " + T_Amount + ", RoomString = " + BaseClass.v2c(RoomStr, "C") + " where isnull(ReserveId,0) = " + RsrvId + "");
                            }
                        }
                    }
                }
                MessageBox.Show("Updated succesfully", "Alert Message!");
                conn.Close();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
            }
            // Runs after the try/finally, even when an exception message was shown, but not after
            // the early returns inside it. It deletes every ReserveMst header that has no
            // ReserveDet row, not only the ones this import created.
            BaseClass.ExecuteSQL("Delete from " + GlobalVars.gCurDatabase + ".dbo.ReserveMst Where isnull(ReserveId,0) Not In ( select isnull(ReserveId,0) from " + GlobalVars.gCurDatabase + ".dbo.ReserveDet)");
        }

        /// <summary>
        /// Returns the AccId for the customer, creating the account when none has both this exact
        /// name and mobile number. Area, city and state are first resolved to ids through the
        /// common database (gComDatabase), and the same id is copied into the current database when
        /// it is missing there.
        /// </summary>
        private int GetAccId(string AccName, string MobNo, string BlockNo, string Street, string LandMark, string AreaName, string CityName, string StateName, string PinCode)
        {
            int AreaId = 0;
            using (DataTable dt = new DataTable())
            {
                // Repeats the lookup by name in the common database, inserting the name there when
                // it is missing, until a row is found; only then is the id read.
                while (true)
                {
                    string SQLQuery = "Select isnull(AreaId,0) AreaId from " + GlobalVars.gComDatabase + ".dbo.AreaMst Where isnull(AreaName,'') = " + BaseClass.v2c(AreaName, "C") + "";
                    BaseClass.FillTable(dt, SQLQuery);
                    if (dt.Rows.Count > 0)
                    {
                        AreaId = Extension.ToInt32(dt.Rows[0]["AreaId"]);
                        using (DataTable dt2 = new DataTable())
                        {
                            SQLQuery = "Select isnull(AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst Where isnull(AreaId,0) = " + AreaId + "";
                            BaseClass.FillTable(dt2, SQLQuery);
                            // When the id is missing in the current database, it is inserted with
                            // the same value under IDENTITY_INSERT so both databases share the id,
                            // and UpdateInCurrent is then called with it.
                            if (dt2.Rows.Count == 0)
                            {
                                string SQLCommand = "Insert into " + GlobalVars.gCurDatabase + ".dbo.AreaMst(AreaId,AreaName)Values(" + AreaId + "," + BaseClass.v2c(AreaName, "C") + ");";
                                BaseClass.ExecuteSQL("SET IDENTITY_INSERT " + GlobalVars.gCurDatabase + ".dbo.AreaMst ON;" + SQLCommand + "SET IDENTITY_INSERT " + GlobalVars.gCurDatabase + ".dbo.AreaMst OFF;");
                                BaseClass.UpdateInCurrent("AreaMst", "AreaId", AreaId);
                            }
                        }
                        break;
                    }
                    string SQLInsert = "Insert into " + GlobalVars.gComDatabase + ".dbo.AreaMst(AreaId,AreaName)Values(" + AreaId + "," + BaseClass.v2c(AreaName, "C") + ");";
                    BaseClass.ExecuteSQL("SET IDENTITY_INSERT " + GlobalVars.gComDatabase + ".dbo.AreaMst ON;" + SQLInsert + "SET IDENTITY_INSERT " + GlobalVars.gComDatabase + ".dbo.AreaMst OFF;");
                }
            }
            int CityId = 0;
            using (DataTable dt = new DataTable())
            {
                // Same find-or-insert pattern as for the area, applied to the city.
                while (true)
                {
                    string SQLQuery = "Select isnull(CityId,0) CityId from " + GlobalVars.gComDatabase + ".dbo.CityMst Where isnull(CityName,'') = " + BaseClass.v2c(CityName, "C") + "";
                    BaseClass.FillTable(dt, SQLQuery);
                    if (dt.Rows.Count > 0)
                    {
                        CityId = Extension.ToInt32(dt.Rows[0]["CityId"]);
                        using (DataTable dt2 = new DataTable())
                        {
                            SQLQuery = "Select isnull(CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst Where isnull(CityId,0) = " + CityId + "";
                            BaseClass.FillTable(dt2, SQLQuery);
                            if (dt2.Rows.Count == 0)
                            {
                                string SQLCommand = "Insert into " + GlobalVars.gCurDatabase + ".dbo.CityMst(CityId,CityName)Values(" + CityId + "," + BaseClass.v2c(CityName, "C") + ");";
                                BaseClass.ExecuteSQL("SET IDENTITY_INSERT " + GlobalVars.gCurDatabase + ".dbo.CityMst ON;" + SQLCommand + "SET IDENTITY_INSERT " + GlobalVars.gCurDatabase + ".dbo.CityMst OFF;");
                                BaseClass.UpdateInCurrent("CityMst", "CityId", CityId);
                            }
                        }
                        break;
                    }
                    string SQLInsert = "Insert into " + GlobalVars.gComDatabase + ".dbo.CityMst(CityId,CityName)Values(" + CityId + "," + BaseClass.v2c(CityName, "C") + ");";
                    BaseClass.ExecuteSQL("SET IDENTITY_INSERT " + GlobalVars.gComDatabase + ".dbo.CityMst ON;" + SQLInsert + "SET IDENTITY_INSERT " + GlobalVars.gComDatabase + ".dbo.CityMst OFF;");
                }
            }
            int StateId = 0;
            using (DataTable dt = new DataTable())
            {
                // Same find-or-insert pattern again, for the state.
                while (true)
                {
                    string SQLQuery = "Select isnull(StateId,0) StateId from " + GlobalVars.gComDatabase + ".dbo.StateMst Where isnull(StateName,'') = " + BaseClass.v2c(StateName, "C") + "";
                    BaseClass.FillTable(dt, SQLQuery);
                    if (dt.Rows.Count > 0)
                    {
                        StateId = Extension.ToInt32(dt.Rows[0]["StateId"]);
                        using (DataTable dt2 = new DataTable())
                        {
                            SQLQuery = "Select isnull(StateId,0) StateId from " + GlobalVars.gCurDatabase + ".dbo.StateMst Where isnull(StateId,0) = " + StateId + "";
                            BaseClass.FillTable(dt2, SQLQuery);
                            if (dt2.Rows.Count == 0)
                            {
                                string SQLCommand = "Insert into " + GlobalVars.gCurDatabase + ".dbo.StateMst(StateId,StateName)Values(" + StateId + "," + BaseClass.v2c(StateName, "C") + ");";
                                BaseClass.ExecuteSQL("SET IDENTITY_INSERT " + GlobalVars.gCurDatabase + ".dbo.StateMst ON;" + SQLCommand + "SET IDENTITY_INSERT " + GlobalVars.gCurDatabase + ".dbo.StateMst OFF;");
                                BaseClass.UpdateInCurrent("StateMst", "StateId", StateId);
                            }
                        }
                        break;
                    }
                    string SQLInsert = "Insert into " + GlobalVars.gComDatabase + ".dbo.StateMst(StateId,StateName)Values(" + StateId + "," + BaseClass.v2c(StateName, "C") + ");";
                    BaseClass.ExecuteSQL("SET IDENTITY_INSERT " + GlobalVars.gComDatabase + ".dbo.StateMst ON;" + SQLInsert + "SET IDENTITY_INSERT " + GlobalVars.gComDatabase + ".dbo.StateMst OFF;");
                }
            }
            int tonAccId = 0;
            using (DataTable dt = new DataTable())
            {
                // The match needs both the mobile number and the name to be equal; the same mobile
                // with a different name creates a second account.
                string SQLQuery = "Select isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(AccMst.MobNo,'') = " + BaseClass.v2c(MobNo, "C") + " And isnull(AccMst.AccName,'') = " + BaseClass.v2c(AccName, "C") + "";
                BaseClass.FillTable(dt, SQLQuery);
                if(dt.Rows.Count > 0)
                {
                    tonAccId = Extension.ToInt32(dt.Rows[0]["AccId"]);
                }
                else
                {
                    // New accounts get AccType "SALES", the resolved area, city and state ids, and
                    // the address parts passed in. AccId is read back from the model after Create.
                    Accmst = new Liabrary.Models.AccMst.AccMst();
                    Accmst.ScheduleId = 6; 
                    Accmst.AccType = "SALES";
                    Accmst.MobNo = MobNo;
                    Accmst.AccName = AccName;
                    Accmst.BlockNo = BlockNo;
                    Accmst.Street = Street;
                    Accmst.LandMark = LandMark;
                    Accmst.AreaId = AreaId;
                    Accmst.CityId = CityId;
                    Accmst.StateId = StateId;
                    Accmst.PinCode = PinCode;
                    AccmstService.Create(Accmst);

                    tonAccId = Extension.ToInt32(Accmst.AccId);
                    BaseClass.UpdateInCurrent("AccMst", "AccId", tonAccId); 
                }
            }
            return tonAccId;
        }

        /// <summary>
        /// Returns true (available) unless an unbilled reservation, one whose ReserveId is not in
        /// SaleMst, holds the room at the given time. A time whose year is 1911 or earlier skips
        /// the query and counts as available.
        /// </summary>
        private bool RoomValidate(int nRoomId, DateTime CheckIndateTime)
        {
            bool result = true;//means Available
            if (CheckIndateTime.ToDateTime().Year > 1911)
            {
                DateTime dateTime = CheckIndateTime;
                using (DataTable dt = new DataTable())
                {
                    // A room counts as busy when the time falls between a reservation's
                    // CheckInTime and CheckOutTime, both included; one such row is enough, hence
                    // top 1.
                    string SQLQuery = "Select top 1 isnull(RoomMst.RoomName,'') RoomNo,isnull(AccMst.AccName,'') AccName,isnull(AccMst.MobNo,'') MobNo, ReserveMst.CheckInDt,ReserveMst.CheckInTime,ReserveMst.CheckOutDt,ReserveMst.CheckOutTime " +
                        "From " + GlobalVars.gCurDatabase + ".dbo.ReserveDet left join " + GlobalVars.gCurDatabase + ".dbo.ReserveMst on ReserveMst.ReserveId = ReserveDet.ReserveId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.RoomMst on RoomMst.RoomId = ReserveDet.RoomId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = ReserveMst.AccId " +
                        "where isnull(ReserveMst.ReserveId,0) not in ( Select isnull(ReserveId,0) ReserveId from " + GlobalVars.gCurDatabase + ".dbo.SaleMst) And isnull(ReserveDet.RoomId,0) = " + nRoomId + " And ( (Convert(DateTime," + BaseClass.v2c(Extension.Tostring(CheckIndateTime), "T") + ")        between ReserveMst.CheckInTime And ReserveMst.CheckOutTime )        or ( convert(datetime," + BaseClass.v2c(Extension.Tostring(CheckIndateTime), "T") + ") <= ReserveMst.CheckInTime         And Convert(DateTime," + BaseClass.v2c(Extension.Tostring(dateTime), "T") + ") > ReserveMst.checkInTime)        )";
                    BaseClass.FillTable(dt, SQLQuery);
                    // Any row found marks the room as taken, and the import then moves on to the
                    // next room of the type.
                    if (dt.Rows.Count > 0)
                    {
                        result = false;
                    }
                }
            }
            return result;
        }
    }
}
