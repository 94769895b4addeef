/*
 * Builds a filterable register of room reservations and check-ins on a report form, with one grid
 * row per room line of each reservation. On load, four multi-select lists are filled with sales
 * books, accounts, account groups and room types, and the date boxes default to the financial-year
 * start and end. Clicking Show reads the dates and selections and turns them into a WHERE clause,
 * picking booking, check-in or check-out date by the chosen radio button. It then runs one large
 * joined query and zeroes reservation-level amounts on all but the first row of each reservation.
 * Finally it hands the table to the inherited grid with sum columns, title rows and layout.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using Liabrary;

namespace Reports
{
    /// <summary>
    /// Relies on inherited members such as gridControl1, btnShow, SumRowFieldNames, TitleRows and
    /// GetIds, so it only works as a RepOptions subclass.
    /// </summary>
    public class RepRestCheckInDet : RepOptions
    {
        /// <summary>
        /// Comma-separated id lists returned by GetIds on the last Show click; an empty string
        /// means nothing was picked and that filter is left out.
        /// </summary>
        string BookIds = "";
        string AccIds = "";
        string AcGrpIds = "";
        string RoomTypeIds = "";

        /// <summary>
        /// Report range parsed from the two date boxes; set on load and again at the start of every
        /// Show click, so typed edits take effect.
        /// </summary>
        DateTime FDate;
        DateTime TDate;
        private IContainer components;
        private ZalverioRadioButton rboCheckIn;
        private ZalverioRadioButton rboReserve;
        private ZalverioRadioButton rboAll;
        private ZalverioCheckBox chkOpening;
        private ZalverioRadioButton rboBilled;
        private ZalverioRadioButton rboUnBilled;
        private ZalverioMultiCombo cboRoomTypeId;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioMultiCombo cboBookId;
        private ZalverioLabel zalverioLabel7;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;

        public RepRestCheckInDet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lets the base class fill its combos from XML first, then fills this form's own filter
        /// lists and default dates.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            base.FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Each list query returns a ColChk column of 0, a display name and an id; SelectedIndex -1
        /// leaves each list with nothing selected after binding.
        /// </summary>
        private void RepOptionsLoad()
        {
            rboAll.Checked = true;

            DataTable DTbl = new DataTable();

            // Only accounts whose AccType is 'SALES BOOK' and whose BookChr is 'A' are offered as
            // books; isnull turns missing names into '' and missing ids into 0.
            String SSQL = "select 0 as ColChk," +
                        "isnull(AccMst.AccName,'') BookName," +
                        "isnull(AccMst.AccId,0) BookId " +
                        "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                        " where isnull(AccMst.AccType,'') = 'SALES BOOK' " +
                        "And isnull(AccMst.BookChr,'') = 'A' " +
                        "order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(DTbl, SSQL);
            this.cboBookId.DisplayMember = "BookName";
            this.cboBookId.ValueMember = "BookId";
            this.cboBookId.DataSource = DTbl;
            this.cboBookId.SelectedIndex = -1;

            DataTable DTbl1 = new DataTable();
            // Address joins block, landmark, street, area and city with single spaces; the left
            // joins keep accounts that have no area or city, and isnull makes those parts empty
            // instead of nulling the whole address.
            SSQL = "select 0 as ColChk," +
                        "isnull(AccMst.AccName,'') AccName," +
                        "isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') " +
                        " + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address," +
                        "isnull(AccMst.AccId,0) AccId " +
                        "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                        " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                        "order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(DTbl1, SSQL);
            this.cboAccId.DisplayMember = "AccName";
            this.cboAccId.ValueMember = "AccId";
            this.cboAccId.DataSource = DTbl1;
            this.cboAccId.SelectedIndex = -1;

            DataTable DTbl2 = new DataTable();
            SSQL = "Select 0 as ColChk," +
                        "isnull(AcGrpMst.AcGrpName,'') AcGrpName," +
                        "isnull(AcGrpMst.AcGrpId,0) AcGrpId From " +
                            GlobalVars.gCurDatabase + ".dbo.AcGrpMst " +
                        "order by isnull(AcGrpMst.AcGrpName,'')";

            BaseClass.FillTable(DTbl2, SSQL);
            this.cboAcGrpId.DisplayMember = "AcGrpName";
            this.cboAcGrpId.ValueMember = "AcGrpId";
            this.cboAcGrpId.DataSource = DTbl2;
            this.cboAcGrpId.SelectedIndex = -1;


            DataTable DTbl3 = new DataTable();
            // Only room types whose Entry is 'ROOM' are listed.
            SSQL = "Select 0 as ColChk," +
                        "isnull(RoomTypeMst.RoomTypeName,'') RoomTypeName," +
                        "isnull(RoomTypeMst.RoomTypeId,0) RoomTypeId " +
                        "From " + GlobalVars.gCurDatabase + ".dbo.RoomTypeMst where isnull(Entry,'') = 'ROOM' " +
                        "order by isnull(RoomTypeMst.RoomTypeName,'')";

            BaseClass.FillTable(DTbl3, SSQL);
            this.cboRoomTypeId.DisplayMember = "RoomTypeName";
            this.cboRoomTypeId.ValueMember = "RoomTypeId";
            this.cboRoomTypeId.DataSource = DTbl3;
            this.cboRoomTypeId.SelectedIndex = -1;

            // The financial-year bounds are written to the boxes as short dates and parsed back,
            // so the fields hold what the boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();

            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();

        }

        /// <summary>
        /// Builds the WHERE clause, runs the query, flattens repeated amounts and binds the result
        /// to the grid; the value in DateField decides both the date filter and the sort column.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {

            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);

            // Every variant starts from reservation rows whose Entry is 'RSRV'; later conditions
            // are appended with And, so the leading space in each piece matters.
            string Condt = " where isnull(ReserveMst.Entry,'') = 'RSRV'";
            // Default sort and filter column; the CheckIn, Billed and UnBilled branches below
            // replace it.
            string DateField = "BookingDt";

            // The ids from GetIds go straight into an In (...) list, so an empty string must skip
            // the clause or the SQL would read In ().
            if (AccIds != "")
            {
                Condt = Condt + " And AccMst.AccId In (" + AccIds + ")";
            }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                Condt = Condt + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }

            RoomTypeIds = GetIds(cboRoomTypeId);
            if (RoomTypeIds != "")
            {
                Condt = Condt + " And RoomTypeMst.RoomTypeId In (" + RoomTypeIds + ")";
            }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                Condt = Condt + " And ReserveMst.BookId In (" + BookIds + ")";
            }

            // The booking-date range applies only when neither date has a year of 1911 or earlier
            // and none of CheckIn, Billed or UnBilled is checked, which covers the All and Reserve
            // choices.
            if (FDate.Year > 1911 && TDate.Year > 1911
                && rboCheckIn.Checked == false && rboBilled.Checked == false && rboUnBilled.Checked == false)
            {
                // With Opening checked, rows whose Code is 'OPEN' pass whatever their booking
                // date; the parentheses keep that Or from escaping the earlier And conditions.
                if (chkOpening.Checked == true)
                {
                    Condt = Condt + " And ( isnull(ReserveMst.Code,'') = 'OPEN' or " +
                        " convert(date,ReserveMst.BookingDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D")
                        + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                }
                else
                {
                    Condt = Condt + " And convert(date,ReserveMst.BookingDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D")
                       + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                }
            }

            if (rboReserve.Checked == true)
            {
                Condt = Condt + " And isnull(ReserveMst.EType,'') = 'Reservation'";
            }

            // CheckIn limits rows to EType 'CheckIn' and filters on CheckInDt instead of
            // BookingDt, with no check on the year of either date.
            if (rboCheckIn.Checked == true)
            {
                Condt = Condt + " And isnull(ReserveMst.EType,'') = 'CheckIn'";

                Condt = Condt + " And convert(date,ReserveMst.CheckInDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D")
                      + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                DateField = "CheckInDt";
            }

            // Billed and UnBilled are only tested when CheckIn is not checked, so CheckIn's own
            // date filter can't be joined by a second one here.
            if (rboCheckIn.Checked == false)
            {
                if (rboBilled.Checked == true)
                {
                    // Billed means IsBilled is 'Y' and filters and sorts on CheckOutDt; UnBilled
                    // is any other value, including null, and uses CheckInDt.
                    Condt = Condt + " And isnull(ReserveMst.IsBilled,'') = 'Y'";

                    Condt = Condt + " And convert(date,ReserveMst.CheckOutDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D")
                     + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                    DateField = "CheckOutDt";
                }

                if (rboUnBilled.Checked == true)
                {
                    Condt = Condt + " And isnull(ReserveMst.IsBilled,'') <> 'Y'";

                    Condt = Condt + " And convert(date,ReserveMst.CheckInDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D")
                     + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                    DateField = "CheckInDt";

                }
            }

            // The query returns one row per ReserveDet line, so header amounts such as NetAmt or
            // Advance repeat on every room row of a reservation. BalAmt is sale net amount minus
            // received, less and returned plus added, each part rounded to 2 places: 1000 - 600 -
            // 50 - 0 + 20 = 370. Days counts days from BookingDt to the To date (booked 1st, To
            // date 31st gives 30). MonthName maps April to '01-April' and January to '10-January',
            // so names sort from April to March. The Order by ReserveId puts each reservation's
            // rows next to each other.
            string ViewSql = "Select isnull(ReserveMst.FromType,'') FromType, " +
                        "isnull(ReserveMst.EType,'') EType," +
                        "isnull(BookMst.AccName,'') as BookName," +
                        "isnull(ReserveMst.SerialNo,0) SerialNo," +
                        "isnull(ReserveMst.SerialNo,0) SerialNo, " +
                        "isnull(RoomMst.HsnCode,'') HsnCode,isnull(ReserveMst.RegNo,'') RegNo, " +

                        "ReserveMst.BookingDt,isnull(AccMst.AccName,'') AccName,isnull(AcGrpMst.AcGrpName,'') AcGrpName, " +

                        "'" + GlobalVars.gcCompNewGstNo + "' as NewCompGstNo, " +
                        "isnull(AccMst.NewGstNo,'') NewGstNo, " +
                        "isnull(AccMst.BlockNo,'') BlockNo," +
                        "isnull(AccMst.Street,'') Street," +
                        "isnull(AccMst.LandMark,'') LandMark, " +
                        "isnull(AreaMst.AreaName,'') AreaName," +
                        "isnull(CityMst.CityName,'') CityName," +
                        "isnull(StateMst.StateName,'') StateName," +
                        "isnull(CountryMst.CountryName,'') CountryName," +
                        "isnull(AccMst.MobNo,'') MobNo," +
                        "isnull(AccMst.PinCode,'') PinCode," +
                        "isnull(AccMst.eMail,'') eMail," +
                        "isnull(CompAccMst.AccName,'') CompAccName," +
                        "isnull(CompAccMst.NewGstNo,'') CompAccNewGstNo, " +
                        "ReserveMst.CheckInDt,convert(char(5),ReserveMst.CheckInTime,108) CheckInTime," +
                        "ReserveMst.CheckOutDt,isnull(ReserveMst.Adult,0) Adult,isnull(ReserveMst.Child,0) Child, " +
                        "isnull(ReserveMst.NoOfDays,0) NoOfDays,isnull(ReserveMst.NoOfPersons,0) NoOfPersons, " +
                        "isnull(ReserveMst.BookBy,'') BookBy,convert(varchar(10),ReserveMst.PickUpDt,3) PickUpDt," +
                        "isnull(ReserveMst.PaidBy,'') PaidBy, convert(varchar(10),ReserveMst.PickUpTime,3) PickUpTime," +
                        "isnull(CollMst.CollName,'') PickUpFrom,isnull(SalesManMst.SalesManName,'') PickUpBy," +
                        "isnull(ReserveMst.SpIns,'') SpIns,isnull(ReserveMst.IdProof,'') IdProof,isnull(ReserveMst.IdProofNo,'') IdProofNo," +
                        "isnull(ReserveMst.PayType,'') PayType,isnull(ReserveMst.CreditCardNo,'') CardNo,convert(varchar(10),ReserveMst.ExpDt,3) ExpDt," +
                        "isnull(ChqBankMst.ChqBankName,'') ChqBankName,isnull(BankMst.AccName,'') BankName,isnull(ReserveMst.IsBilled,'') IsBilled," +
                        "isnull(RoomMst.RoomName,'') RoomNo,isnull(RoomTypeMst.RoomTypeName,'') RoomType,isnull(ReserveDet.MstAmt,0) RoomCharge, " +
                        "isnull(ReserveDet.Days,0) Days,isnull(ReserveDet.Amt,0) Amt,isnull(ReserveDet.MstExtraAmt,0) ExtraBedCharge, " +
                        "isnull(ReserveDet.Extra,0) ExtraBed,isnull(ReserveDet.ExtraAmt,0) ExtraAmt,isnull(ReserveDet.OtherCharge,0) OtherCharge, " +
                        "isnull(ReserveDet.DiscPerc,0) DiscPerc,isnull(ReserveDet.DiscAmt,0) DiscAmt, " +

                        "isnull(ReserveDet.SGstPer,0) SGstPer,isnull(ReserveDet.SGstAmt,0) SGstAmt, " +
                        "isnull(ReserveDet.CGstPer,0) CGstPer,isnull(ReserveDet.CGstAmt,0) CGstAmt, " +
                        "isnull(ReserveDet.IGstPer,0) IGstPer,isnull(ReserveDet.IGstAmt,0) IGstAmt, " +

                        "isnull(ReserveDet.GAmt,0) GAmt, " +
                        "isnull(ReserveMst.SChargePerc,0) SChargePerc,isnull(ReserveMst.SChargeAmt,0) SChargeAmt," +
                        "isnull(ReserveMst.LuxPerc,0) LuxPerc,isnull(ReserveMst.LuxAmt,0) LuxAmt,isnull(ReserveMst.STaxPerc,0) STaxPerc,isnull(ReserveMst.STaxAmt,0) STaxAmt," +
                        "isnull(ReserveMst.VatPerc,0) VatPerc,isnull(ReserveMst.VatAmt,0) VatAmt,isnull(ReserveMst.AVatPerc,0) AVatPerc,isnull(ReserveMst.AVatAmt,0) AVatAmt," +
                        "isnull(ReserveMst.AddPerc,0) AddPerc,isnull(ReserveMst.AddAmt,0) AddAmt,isnull(ReserveMst.LessAmt,0) LessAmt, " +
                        "isnull(ReserveMst.TotAmt,0) TotAmt,isnull(ReserveMst.TotExtraAmt,0) TotExtraAmt,isnull(ReserveMst.TotDiscAmt,0) TotDiscAmt, " +
                        "isnull(ReserveMst.TotGAmt,0) TotGAmt,isnull(ReserveMst.TotOtherCharge,0) TotOtherCharge, " +
                        "isnull(ReserveMst.NetAmt,0) NetAmt, " +

                        "isnull(SaleMst.InvNo,0) BillNo, isnull(ReserveMst.TotGrossAmt,0) BillNetAmt," +
                        "isnull(ReserveMst.Advance,0) Advance," +

                        "Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),2) as RecAmt, " +
                        "Round( isnull(AdjBillMst.PrevTotAdd,0) + isnull(AdjBillMst.AcEfctTotAdd,0) + isnull(AdjBillMst.TotAdd,0),2) as TotAdd, " +
                        "Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2) as TotLess, " +
                        "Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) as ReturnAmt, " +
                        "isnull(SaleMst.NetAmt,0)  " +

                        "- Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),2) " +
                        " - Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2)  " +
                        "- Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) " +
                        " + Round( isnull(AdjBillMst.PrevTotAdd,0) + isnull(AdjBillMst.AcEfctTotAdd,0) + isnull(AdjBillMst.TotAdd,0),2) as BalAmt," +

                        "isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId," +

                        " datediff(d,ReserveMst.BookingDt,convert(date," + BaseClass.v2c(TDate.Tostring(), "D") + ") ) as Days, " +
                        " convert(nvarchar,case when Month(ReserveMst.BookingDt) > 3 then RIGHT(CONCAT('0',(Month(ReserveMst.BookingDt) - 3)),2) " +
                        " else  RIGHT(CONCAT('0',(Month(ReserveMst.BookingDt) + 9)),2) end ) + '-' + DateName(month,ReserveMst.BookingDt) as MonthName," +
                        " isnull(ReserveMst.ReserveId,0) ReserveId	" +
                        "From " + GlobalVars.gCurDatabase + ".dbo.ReserveMst " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.ReserveDet on ReserveDet.ReserveId = ReserveMst.ReserveId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.RoomMst on RoomMst.RoomId = ReserveDet.RoomId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.RoomTypeMst on RoomTypeMst.RoomTypeId = RoomMst.RoomTypeId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.ReserveId = ReserveMst.ReserveId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = SaleMst.SaleId " +
                        "                                       And AdjBillMst.Entry = SaleMst.Entry And SaleMst.Code = ReserveMst.Code " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = ReserveMst.AccId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst CompAccMst on CompAccMst.AccId = ReserveMst.CompAccId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst on CountryMst.CountryId = AccMst.CountryId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.CollMst on CollMst.CollId = ReserveMst.CollId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = ReserveMst.BookId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BankMst on BankMst.AccId = ReserveMst.BankId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.SalesManMst on SalesManMst.SalesManId = ReserveMst.SalesManId " +
                        "left join " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst on ChqBankMst.ChqBankId = ReserveMst.ChqBankId" +
                        Condt + " Order by isnull(ReserveMst.ReserveId,0)";

            DataTable ViewDt = new DataTable();
            BaseClass.FillTable(ViewDt, ViewSql);

            // Walks the rows in runs of equal ReserveId; this depends on the Order by ReserveId in
            // the query, since an unsorted table would split a reservation into several runs.
            int Rows = ViewDt.Rows.Count;
            int i = 0;
            int ReserveId;

            while (i < Rows)
            {
                ReserveId = ViewDt.Rows[i]["ReserveId"].ToInt32();
                bool IsFirst = true;

                // i < Rows is tested before reading the row so the last run stops at the end of
                // the table without an index error.
                while (i < Rows && ReserveId == ViewDt.Rows[i]["ReserveId"].ToInt32())
                {
                    Convert.ToDouble(Math.Round((ViewDt.Rows[i]["GAmt"].ToDouble() + ViewDt.Rows[i]["SGstAmt"].ToDouble() +
                        ViewDt.Rows[i]["CGstAmt"].ToDouble() + ViewDt.Rows[i]["IGstAmt"].ToDouble() +
                        ViewDt.Rows[i]["SChargeAmt"].ToDouble() +
                            ViewDt.Rows[i]["LuxAmt"].ToDouble() +
                            ViewDt.Rows[i]["STaxAmt"].ToDouble() + ViewDt.Rows[i]["VatAmt"].ToDouble() + ViewDt.Rows[i]["AVatAmt"].ToDouble() +
                            ViewDt.Rows[i]["AddAmt"].ToDouble() + -(ViewDt.Rows[i]["LessAmt"].ToDouble())), 3));

                    // Every row after the first in a run has its reservation-level amounts set to
                    // 0, so column sums count each reservation once. Three room rows with NetAmt
                    // 5000 sum to 5000 rather than 15000; room-line amounts such as Amt and GAmt
                    // keep their values.
                    if (IsFirst == false)
                    {                        

                        ViewDt.Rows[i]["SChargeAmt"] = ViewDt.Rows[i]["LuxAmt"] = ViewDt.Rows[i]["STaxAmt"] =
                        ViewDt.Rows[i]["VatAmt"] = ViewDt.Rows[i]["AVatAmt"] = ViewDt.Rows[i]["AddAmt"] =
                        ViewDt.Rows[i]["LessAmt"] = ViewDt.Rows[i]["TotAmt"] = ViewDt.Rows[i]["TotExtraAmt"] =
                         ViewDt.Rows[i]["TotOtherCharge"] = ViewDt.Rows[i]["TotGAmt"] = ViewDt.Rows[i]["NetAmt"] =
                         ViewDt.Rows[i]["BillNetAmt"] = ViewDt.Rows[i]["Advance"] = ViewDt.Rows[i]["RecAmt"] =
                         ViewDt.Rows[i]["TotDiscAmt"] =
                         ViewDt.Rows[i]["TotAdd"] = ViewDt.Rows[i]["TotLess"] = ViewDt.Rows[i]["ReturnAmt"] =
                         ViewDt.Rows[i]["BalAmt"] = 0;
                    }
                    i++;
                    IsFirst = false;
                }
            }


            // Passes the finished table to the inherited GetCustomFields before the sum and title
            // settings are built.
            GetCustomFields(ViewDt);

            SumRowGroupColorName = "LightBlue";

            // Each entry names a column, the Sum aggregate and the 0.00 format; both the room-line
            // and the zeroed reservation-level columns are summed, which is why the flattening
            // above is needed.
            this.SumRowFieldNames.Add(new string[] { "SChargeAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "LuxAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "STaxAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "VatAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "AVatAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "AddAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "LessAmt", "Sum", "0.00" });

            this.SumRowFieldNames.Add(new string[] { "ExtraBedCharge", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "ExtraAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "OtherCharge", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "DiscAmt", "Sum", "0.00" });

            this.SumRowFieldNames.Add(new string[] { "Amt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "SGstAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "CGstAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "IGstAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });

            this.SumRowFieldNames.Add(new string[] { "TotAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "TotExtraAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "TotDiscAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "TotOtherCharge", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "TotGAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.00" });

            this.SumRowFieldNames.Add(new string[] { "BillNetAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "Advance", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "RecAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "TotAdd", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "TotLess", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "ReturnAmt", "Sum", "0.00" });
            this.SumRowFieldNames.Add(new string[] { "BalAmt", "Sum", "0.00" });

            // Sorting by DateField needs that column to exist in the table; if none of the three
            // checks match, the view keeps the query's ReserveId order.
            bool Isd = false;

            if (ViewDt.Columns["BookingDt"] != null && DateField.Contains("BookingDt"))
            {
                Isd = true;
            }
            else if (ViewDt.Columns["CheckInDt"] != null && DateField.Contains("CheckInDt"))
            {
                Isd = true;
            }
            else if (ViewDt.Columns["CheckOutDt"] != null && DateField.Contains("CheckOutDt"))
            {
                Isd = true;
            }

            if (Isd == true)
            {
                ViewDt.DefaultView.Sort = DateField;
            }

            string CompanyName = GlobalVars.gcCompName.ToUpper();
            string CompanyHeader1 = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            // The period in the third title line comes from FDate and TDate as parsed on this
            // click, whichever date column was filtered.
            string CompanyHeader2 = "Room Booking/CheckIn Register For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Each title row gives text, font name, size, colour, an empty fifth value and a
            // style.
            this.TitleRows.Add(new string[] { CompanyName, "verdana", "20", "Black", "", "Bold" });
            this.TitleRows.Add(new string[] { CompanyHeader1, "Arial New", "15", "Black", "", "Bold" });
            this.TitleRows.Add(new string[] { CompanyHeader2, "Arial New", "10", "Black", "", "" });

            // The layout is applied once before the view is bound and once after; the grand-total
            // row is set last, after SumRowFieldNames has been filled.
            base.ResetGroupBy(ref ViewDt);

            base.SetGridLayoutFromXMLString(true);

            this.gridControl1.SetDataBinding(ViewDt.DefaultView, string.Empty);

            base.SetGridLayoutFromXMLString();

            base.SetGrandTotalRow();
        }

        /// <summary>
        /// Disposes the component container that owns the controls made in InitializeComponent,
        /// then lets the base form clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the filter controls, places them in the inherited split container's top panel,
        /// adjusts the inherited grid and buttons, and wires the Load and btnShow Click handlers
        /// that drive the report.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            this.rboCheckIn = new Liabrary.ZalverioRadioButton(this.components);
            this.rboReserve = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.chkOpening = new Liabrary.ZalverioCheckBox(this.components);
            this.rboBilled = new Liabrary.ZalverioRadioButton(this.components);
            this.rboUnBilled = new Liabrary.ZalverioRadioButton(this.components);
            this.cboRoomTypeId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            gradientMap1.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientStop1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop2.Offset = 1D;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap1;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 441);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboRoomTypeId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.rboUnBilled);
            this.splitContainer1.Panel1.Controls.Add(this.rboBilled);
            this.splitContainer1.Panel1.Controls.Add(this.chkOpening);
            this.splitContainer1.Panel1.Controls.Add(this.rboCheckIn);
            this.splitContainer1.Panel1.Controls.Add(this.rboReserve);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.Size = new System.Drawing.Size(1070, 541);
            this.splitContainer1.SplitterDistance = 99;
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 6;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 9;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 7;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 8;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(830, 51);
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(874, 46);
            this.cboStyle.Size = new System.Drawing.Size(191, 24);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 10;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.Minimum;
            this.dataRowTemplate1.Height = 22;
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 11;
            // 
            // rboCheckIn
            // 
            this.rboCheckIn.AutoSize = true;
            this.rboCheckIn.Location = new System.Drawing.Point(868, 74);
            this.rboCheckIn.Name = "rboCheckIn";
            this.rboCheckIn.Size = new System.Drawing.Size(69, 19);
            this.rboCheckIn.TabIndex = 59;
            this.rboCheckIn.TabStop = true;
            this.rboCheckIn.Text = "CheckIn";
            this.rboCheckIn.UseVisualStyleBackColor = true;
            // 
            // rboReserve
            // 
            this.rboReserve.AutoSize = true;
            this.rboReserve.Location = new System.Drawing.Point(800, 74);
            this.rboReserve.Name = "rboReserve";
            this.rboReserve.Size = new System.Drawing.Size(70, 19);
            this.rboReserve.TabIndex = 58;
            this.rboReserve.TabStop = true;
            this.rboReserve.Text = "Reserve";
            this.rboReserve.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(764, 74);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(38, 19);
            this.rboAll.TabIndex = 57;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // chkOpening
            // 
            this.chkOpening.AutoSize = true;
            this.chkOpening.Location = new System.Drawing.Point(566, 7);
            this.chkOpening.Name = "chkOpening";
            this.chkOpening.Size = new System.Drawing.Size(100, 19);
            this.chkOpening.TabIndex = 85;
            this.chkOpening.Text = "With Opening";
            this.chkOpening.UseVisualStyleBackColor = true;
            // 
            // rboBilled
            // 
            this.rboBilled.AutoSize = true;
            this.rboBilled.Location = new System.Drawing.Point(936, 74);
            this.rboBilled.Name = "rboBilled";
            this.rboBilled.Size = new System.Drawing.Size(56, 19);
            this.rboBilled.TabIndex = 86;
            this.rboBilled.TabStop = true;
            this.rboBilled.Text = "Billed";
            this.rboBilled.UseVisualStyleBackColor = true;
            // 
            // rboUnBilled
            // 
            this.rboUnBilled.AutoSize = true;
            this.rboUnBilled.Location = new System.Drawing.Point(991, 74);
            this.rboUnBilled.Name = "rboUnBilled";
            this.rboUnBilled.Size = new System.Drawing.Size(72, 19);
            this.rboUnBilled.TabIndex = 89;
            this.rboUnBilled.TabStop = true;
            this.rboUnBilled.Text = "UnBilled";
            this.rboUnBilled.UseVisualStyleBackColor = true;
            // 
            // cboRoomTypeId
            // 
            this.cboRoomTypeId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRoomTypeId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRoomTypeId.ColsToDisp = 0;
            this.cboRoomTypeId.Database = Liabrary.enumDatabase.Current;
            this.cboRoomTypeId.EntityName = "";
            this.cboRoomTypeId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRoomTypeId.FormattingEnabled = true;
            this.cboRoomTypeId.Location = new System.Drawing.Point(379, 58);
            this.cboRoomTypeId.Name = "cboRoomTypeId";
            this.cboRoomTypeId.Size = new System.Drawing.Size(287, 24);
            this.cboRoomTypeId.TabIndex = 5;
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(379, 30);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(287, 24);
            this.cboAccId.TabIndex = 4;
            // 
            // cboAcGrpId
            // 
            this.cboAcGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAcGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAcGrpId.ColsToDisp = 0;
            this.cboAcGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboAcGrpId.EntityName = "";
            this.cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAcGrpId.FormattingEnabled = true;
            this.cboAcGrpId.Location = new System.Drawing.Point(74, 58);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(196, 24);
            this.cboAcGrpId.TabIndex = 3;
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.ColsToDisp = 0;
            this.cboBookId.Database = Liabrary.enumDatabase.Current;
            this.cboBookId.EntityName = "";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(74, 30);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(196, 24);
            this.cboBookId.TabIndex = 2;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(324, 37);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel7.TabIndex = 183;
            this.zalverioLabel7.Text = "Account";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(16, 64);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel4.TabIndex = 182;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(35, 35);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel6.TabIndex = 181;
            this.zalverioLabel6.Text = "Book";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(5, 7);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel1.TabIndex = 180;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(74, 3);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(89, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(308, 63);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(68, 13);
            this.zalverioLabel3.TabIndex = 179;
            this.zalverioLabel3.Text = "RoomType";
            // 
            // txtTDate
            // 
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(188, 3);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(82, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(164, 7);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(25, 13);
            this.zalverioLabel2.TabIndex = 178;
            this.zalverioLabel2.Text = "To ";
            // 
            // RepRestCheckInDet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 541);
            this.Name = "RepRestCheckInDet";
            this.Text = "Room Booking/CheckIn Detail";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
