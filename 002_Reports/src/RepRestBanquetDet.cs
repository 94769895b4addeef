/*
 * Builds a banquet reservation report on top of the shared report form base. On load it fills four
 * multi-select combos (book, account, account group, banquet type) from the current database and
 * sets the date range to the financial year. On Show it reads the dates and combo selections into
 * fields, turns them into a WHERE clause, runs one large joined query, and blanks
 * reservation-level amounts on every row but the first of each reservation. It then registers sum
 * columns and title rows and binds the result to the grid. The load handler must run before Show,
 * because Show reads the combos that load binds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Liabrary;

namespace Reports
{
    public partial class RepRestBanquetDet : Liabrary.RepOptions
    {
        /// <summary>
        /// Filled from the text boxes at load and again on every Show click; TDate also sets the
        /// end point of the Days column in the query.
        /// </summary>
        private DateTime FDate;
        private DateTime TDate;
        /// <summary>
        /// Comma-separated id lists from GetIds, rebuilt on each Show click; an empty string means
        /// that dimension adds no filter.
        /// </summary>
        string BookIds = "";
        string AccIds = "";
        string AcGrpIds = "";
        string RoomTypeIds = "";

        public RepRestBanquetDet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FillComboFromXml(false) runs first, then RepOptionsLoad binds the combos and sets the
        /// default dates.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        private void RepOptionsLoad()
        {
            // All adds no status condition in btnShow_Click, so by default the report covers every
            // banquet reservation.
            rboAll.Checked = true;

            // Each combo query returns a constant 0 ColChk column, then the display column, then
            // the id column. Books are limited to accounts with AccType 'SALES BOOK' and BookChr
            // 'B'.
            DataTable dtCombo = new DataTable();
            string strSql = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId "
                + " from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                + " where isnull(AccMst.AccType,'') = 'SALES BOOK' And isnull(AccMst.BookChr,'') = 'B' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtCombo, strSql);
            cboBookId.DisplayMember = "BookName"; cboBookId.ValueMember = "BookId";
            // SelectedIndex is set to -1 after binding so the combo starts with no current item.
            cboBookId.DataSource = dtCombo; cboBookId.SelectedIndex = -1;

            dtCombo = new DataTable();
            // Address joins block, landmark, street, area and city with single spaces. The left
            // joins keep accounts that have no area or city, and isnull turns those parts into
            // empty strings.
            strSql = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' "
                + " + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId "
                + " from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId "
                + " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtCombo, strSql);
            cboAccId.DisplayMember = "AccName"; cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtCombo; cboAccId.SelectedIndex = -1;

            dtCombo = new DataTable();
            strSql = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId "
                + " From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst "
                + " order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dtCombo, strSql);
            cboAcGrpId.DisplayMember = "AcGrpName"; cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dtCombo; cboAcGrpId.SelectedIndex = -1;

            dtCombo = new DataTable();
            // Only room types with Entry 'BNQT' are listed. That is the same tag the report's
            // WHERE clause requires on ReserveMst.
            strSql = "Select 0 as ColChk,isnull(RoomTypeMst.RoomTypeName,'') RoomTypeName,isnull(RoomTypeMst.RoomTypeId,0) RoomTypeId "
                + " From " + GlobalVars.gCurDatabase + ".dbo.RoomTypeMst"
                + " where isnull(Entry,'') = 'BNQT' "
                + " order by isnull(RoomTypeMst.RoomTypeName,'')";
            BaseClass.FillTable(dtCombo, strSql);
            cboRoomTypeId.DisplayMember = "RoomTypeName"; cboRoomTypeId.ValueMember = "RoomTypeId";
            cboRoomTypeId.DataSource = dtCombo; cboRoomTypeId.SelectedIndex = -1;

            // Each date is written as a short date string and parsed back, so FDate and TDate
            // match exactly what the text boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString(); FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString(); TDate = txtTDate.Text.ToDateTime();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // The dates are read again from the text boxes so that any edits made since load apply
            // to this run.
            FDate = txtFDate.Text.ToDateTime(); TDate = txtTDate.Text.ToDateTime();
            AccIds = GetIds(cboAccId);
            // Every condition after this base one is added with And. For example, AccIds "12,15"
            // adds " And AccMst.AccId In (12,15)". AccMst, AcGrpMst and RoomTypeMst are
            // left-joined, so filtering on them drops rows with no match in those tables.
            string xWhere = " where isnull(ReserveMst.Entry,'') = 'BNQT'";
            if (AccIds != "")
            {
                xWhere = xWhere + " And AccMst.AccId In (" + AccIds + ")";
            }
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                xWhere = xWhere + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }
            RoomTypeIds = GetIds(cboRoomTypeId);
            if (RoomTypeIds != "")
            {
                xWhere = xWhere + " And RoomTypeMst.RoomTypeId In (" + RoomTypeIds + ")";
            }
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                xWhere = xWhere + " And ReserveMst.BookId In (" + BookIds + ")";
            }

            // The date condition is added only when both years are above 1911. A year of 1911 or
            // earlier in either box leaves the report with no date limit.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // With Opening also admits rows whose Code is 'OPEN' whatever their BookingDt. The
                // parentheses keep that OR from bypassing the other And conditions.
                if (chkOpening.Checked)
                {
                    xWhere = xWhere + " And ( isnull(ReserveMst.Code,'') = 'OPEN' or  convert(date,ReserveMst.BookingDt,106) "
                        + " between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D") + ")";
                }
                else
                {
                    xWhere = xWhere + " And convert(date,ReserveMst.BookingDt,106) "
                        + " between " + FDate.Tostring().v2c("D") + " And " + TDate.Tostring().v2c("D");
                }
            }
            // Reserve maps to FromType 'Confirm', CheckIn to FromType 'Estimate' and Billed to
            // IsBilled 'Y'. These are radio buttons in one panel, so at most one is checked, and
            // All adds nothing.
            if (rboReserve.Checked)
            {
                xWhere += " And isnull(ReserveMst.FromType,'') = 'Confirm'";
            }
            if (rboCheckIn.Checked)
            {
                xWhere += " And isnull(ReserveMst.FromType,'') = 'Estimate'";
            }
            if (rboBilled.Checked)
            {
                xWhere += " And isnull(ReserveMst.IsBilled,'') = 'Y'";
            }

            // There is one result row per ReserveDet line, so ReserveMst header amounts repeat on
            // each line of a reservation. Days counts days from BookingDt to TDate. MonthName puts
            // a financial-year month index before the month name: months above 3 subtract 3 and
            // the rest add 9, so May gives "02-May" and February gives "11-February". Sorted as
            // text, these run April to March. BalAmt is the sale's NetAmt minus received, less and
            // returned amounts, plus added amounts, with each part rounded to two places.
            string strSql = "Select isnull(ReserveMst.FromType,'') FromType, "
                + " isnull(ReserveMst.EType,'') EType," 
                + " isnull(BookMst.AccName,'') BookName,isnull(ReserveMst.SerialNo,0) SerialNo,isnull(ReserveMst.SerialNo,0) SerialNo, "
                + " ReserveMst.BookingDt,isnull(AccMst.AccName,'') AccName,isnull(AcGrpMst.AcGrpName,'') AcGrpName, "
                + " isnull(AccMst.BlockNo,'') BlockNo,isnull(AccMst.Street,'') Street,isnull(AccMst.LandMark,'') LandMark, "
                + " isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName,isnull(StateMst.StateName,'') StateName, "
                + " isnull(CountryMst.CountryName,'') CountryName,isnull(AccMst.MobNo,'') MobNo,isnull(AccMst.PinCode,'') PinCode,isnull(AccMst.eMail,'') eMail, "
                + " convert(varchar(10),ReserveMst.CheckInDt,3) CheckInDt,convert(varchar(10),ReserveMst.CheckInTime,108) CheckInTime, "
                + " convert(varchar(10),ReserveMst.CheckOutDt,3) CheckOutDt, "
                + " isnull(ReserveMst.NoOfPersons,0) NoOfPersons,isnull(ReserveMst.AmtPerPerson,0) AmtPerPerson,isnull(ReserveMst.MenuAmt,0) MenuAmt, "
                + " isnull(ReserveMst.BookBy,'') BookBy, "
                + " isnull(ReserveMst.SpIns,'') Menu,isnull(ReserveMst.IdProof,'') IdProof,isnull(ReserveMst.IdProofNo,'') IdProofNo, "
                + " isnull(ReserveMst.PayType,'') PayType,isnull(ReserveMst.CreditCardNo,'') CardNo,convert(varchar(10),ReserveMst.ExpDt,3) ExpDt, "
                + " isnull(ChqBankMst.ChqBankName,'') ChqBankName,isnull(BankMst.AccName,'') BankName,isnull(ReserveMst.IsBilled,'') IsBilled, "
                + " isnull(RoomMst.RoomName,'') Banquet,isnull(RoomTypeMst.RoomTypeName,'') BanquetType,isnull(ReserveDet.MstAmt,0) BanquetCharge, "
                + " isnull(ReserveDet.MstAmt,0) BanquetCharge,isnull(ReserveDet.TaxPerc,0) TaxPerc, "
                + " isnull(ReserveDet.TaxAmt,0) TaxAmt,isnull(ReserveDet.OtherCharge,0) OtherCharge, "
                + " isnull(ReserveDet.Amt,0) Amt, isnull(ReserveDet.SGstPer,0) SGstPer,isnull(ReserveDet.SGstAmt,0) SGstAmt, "
                + " isnull(ReserveDet.CGstPer,0) CGstPer,isnull(ReserveDet.CGstAmt,0) CGstAmt, "
                + " isnull(ReserveDet.IGstPer,0) IGstPer,isnull(ReserveDet.IGstAmt,0) IGstAmt, "
                + " isnull(ReserveDet.GAmt,0) GAmt, isnull(ReserveMst.SChargePerc,0) SChargePerc,isnull(ReserveMst.SChargeAmt,0) SChargeAmt, "
                + " isnull(ReserveMst.LuxPerc,0) LuxPerc,isnull(ReserveMst.LuxAmt,0) LuxAmt,isnull(ReserveMst.STaxPerc,0) STaxPerc,isnull(ReserveMst.STaxAmt,0) STaxAmt, "
                + " isnull(ReserveMst.VatPerc,0) VatPerc,isnull(ReserveMst.VatAmt,0) VatAmt,isnull(ReserveMst.AVatPerc,0) AVatPerc,isnull(ReserveMst.AVatAmt,0) AVatAmt, "
                + " isnull(ReserveMst.AddPerc,0) AddPerc,isnull(ReserveMst.AddAmt,0) AddAmt,isnull(ReserveMst.LessAmt,0) LessAmt, "
                + " isnull(ReserveMst.TotAmt,0) TotAmt,isnull(ReserveMst.TotTaxAmt,0) TotTaxAmt, "
                + " isnull(ReserveMst.TotGAmt,0) TotGAmt,isnull(ReserveMst.TotOtherCharge,0) TotOtherCharge, "
                + " isnull(ReserveMst.NetAmt,0) NetAmt, isnull(SaleMst.InvNo,0) BillNo,isnull(ReserveMst.TotGrossAmt,0) BillNetAmt,isnull(ReserveMst.Advance,0) Advance,"
                + " Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),2) as RecAmt,"
                + " Round( isnull(AdjBillMst.PrevTotAdd,0) + isnull(AdjBillMst.AcEfctTotAdd,0) + isnull(AdjBillMst.TotAdd,0),2) as TotAdd,"
                + " Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2) as TotLess,"
                + " Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) as ReturnAmt, "
                + " isnull(SaleMst.NetAmt,0)  - Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),2) "
                + " - Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2) "
                + " - Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2)  "
                + " + Round( isnull(AdjBillMst.PrevTotAdd,0) + isnull(AdjBillMst.AcEfctTotAdd,0) + isnull(AdjBillMst.TotAdd,0),2) as BalAmt, "
                + " isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId,"
                + " datediff(d,ReserveMst.BookingDt,convert(date," + TDate.Tostring().v2c("D") + ") ) as Days, "
                + " convert(nvarchar,case when Month(ReserveMst.BookingDt) > 3 then RIGHT(CONCAT('0',(Month(ReserveMst.BookingDt) - 3)),2) else " 
                + " RIGHT(CONCAT('0',(Month(ReserveMst.BookingDt) + 9)),2) end ) + '-' + DateName(month,ReserveMst.BookingDt) as MonthName,"
                + " isnull(ReserveMst.ReserveId,0) ReserveId "
                + " From " + GlobalVars.gCurDatabase + ".dbo.ReserveMst "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.ReserveDet on ReserveDet.ReserveId = ReserveMst.ReserveId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.RoomMst on RoomMst.RoomId = ReserveDet.RoomId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.RoomTypeMst on RoomTypeMst.RoomTypeId = RoomMst.RoomTypeId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.ReserveId = ReserveMst.ReserveId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = SaleMst.SaleId "
                + @"                                                       And AdjBillMst.Entry = SaleMst.Entry And SaleMst.Code = ReserveMst.Code "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = ReserveMst.AccId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.CountryMst on CountryMst.CountryId = AccMst.CountryId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.CollMst on CollMst.CollId = ReserveMst.CollId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = ReserveMst.BookId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BankMst on BankMst.AccId = ReserveMst.BankId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.SalesManMst on SalesManMst.SalesManId = ReserveMst.SalesManId "
                + " left join " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst on ChqBankMst.ChqBankId = ReserveMst.ChqBankId"
                + xWhere
                + " order by isnull(ReserveMst.ReserveId,0)";

            // The rows come ordered by ReserveId. The outer loop leaves the first row of each run
            // of equal ReserveId alone; the inner loop's initializer reads that row's id and steps
            // i past it.
            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, strSql);
            int intRow = dt.Rows.Count, i = 0;
            for (; i < intRow; )
            {
                // Each following row with the same ReserveId has its header-level amounts set to
                // 0. For example, if ReserveId 7 has three lines, row 0 keeps NetAmt 5000 and rows
                // 1 and 2 get 0, so the NetAmt sum counts 5000 once. Per-line columns such as Amt
                // and the GST amounts are not touched. This must happen before the SerialNo view
                // sort, because it depends on ReserveId order.
                for (int intRecordId = dt.Rows[i++]["ReserveId"].ToInt32(); i < intRow && intRecordId == dt.Rows[i]["ReserveId"].ToInt32(); i++)
                {
                    dt.Rows[i]["SChargeAmt"] = dt.Rows[i]["LuxAmt"] = dt.Rows[i]["STaxAmt"] = dt.Rows[i]["VatAmt"] = dt.Rows[i]["AVatAmt"] = dt.Rows[i]["AddAmt"]
                        = dt.Rows[i]["LessAmt"] = dt.Rows[i]["TotAmt"] = dt.Rows[i]["TotTaxAmt"] = dt.Rows[i]["MenuAmt"] = dt.Rows[i]["TotOtherCharge"] = dt.Rows[i]["TotGAmt"]
                        = dt.Rows[i]["NetAmt"] = dt.Rows[i]["BillNetAmt"] = dt.Rows[i]["Advance"] = dt.Rows[i]["RecAmt"] = dt.Rows[i]["TotAdd"] = dt.Rows[i]["TotLess"] = dt.Rows[i]["ReturnAmt"] = dt.Rows[i]["BalAmt"] = 0;
                }
            }

            GetCustomFields(dt);

            // Each entry names a column, the aggregate to apply and its number format. The list
            // holds the header amounts zeroed above, so their sums count each reservation once,
            // plus the per-line Amt and GST amounts, which sum across all lines.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "SChargeAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "LuxAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "STaxAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AVatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "LessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotTaxAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "MenuAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotOtherCharge", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillNetAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Advance", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RecAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotAdd", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotLess", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ReturnAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalAmt", "Sum", "0.00" });

            // Only the view is sorted by SerialNo. The table's own row order, which the zeroing
            // loop relied on, stays as it is.
            dt.DefaultView.Sort = "SerialNo";
            string strCompName = GlobalVars.gcCompName.ToUpper();
            string strCompAdd = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            // The title shows the dates as parsed at the start of this click, not as they were at
            // load.
            string strRepTitle = "Banquet Detail For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            // Each title row array gives the text, font name, size, colour, an empty fifth entry
            // and a style.
            TitleRows.Add(new string[] { strCompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { strCompAdd, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { strRepTitle, "Arial New", "10", "Black", "", "" });
            // Grouping is reset first, then layout is applied in two calls on either side of
            // SetDataBinding. The grand total row is set last, once the data is bound.
            ResetGroupBy(ref dt);
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }

        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
