/*
 * Shows a grid report of room reservations with their bill and settlement amounts. On load it
 * fills three pickers from master tables: sales books, accounts and account groups. It also sets
 * the date range to the financial year. The Show button rereads the dates and picked IDs and
 * builds a WHERE clause and ORDER BY from the radio buttons and the With Opening box. It then runs
 * one joined query and binds the rows to the grid, adding sum rows and three title lines. The
 * FDate and TDate fields are shared by load and Show, and Show overwrites them before every use.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Liabrary;

namespace Reports
{
    public class RepRestCheckInReg : Liabrary.RepOptions
    {

        /// <summary>
        /// Parsed report range. It is set at load and parsed again from the text boxes on every
        /// Show click, so the query and the title match what the boxes hold at that moment.
        /// </summary>
        DateTime FDate, TDate;
        /// <summary>
        /// Comma-joined ID lists from GetIds for the three pickers. An empty string means nothing
        /// was picked, and the matching In (...) filter is left out.
        /// </summary>
        string BookIds = "", AccIds = "", AcGrpIds = "";
        private System.ComponentModel.IContainer components;
        public RepRestCheckInReg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on form Load, as wired in InitializeComponent. It calls the inherited
        /// FillComboFromXml with false before filling the pickers.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);

            RepOptionsLoad();

        }

        /// <summary>
        /// Fills each picker from its own query. Every query returns a constant ColChk column of 0,
        /// a display column and an ID column, ordered by name.
        /// </summary>
        private void RepOptionsLoad()
        {

            // All is the starting choice, so no EType or billing filter applies until another
            // radio button is chosen.
            rboAll.Checked = true;

            DataTable dtBooks = new DataTable();

            // Only accounts whose AccType is SALES BOOK and whose BookChr is A are offered as
            // books.
            string strSql = @"select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst " +
                " where isnull(AccMst.AccType,'') = 'SALES BOOK' And isnull(AccMst.BookChr,'') = 'A'" +
                " order by isnull(AccMst.AccName,'')";
            Liabrary.BaseClass.FillTable(dtBooks, strSql);

            // DisplayMember and ValueMember are set before DataSource, so the binding uses the
            // named columns from the start. SelectedIndex -1 leaves nothing selected.
            cboBookId.DisplayMember = "BookName"; cboBookId.ValueMember = "BookId"; cboBookId.DataSource = dtBooks;
            cboBookId.SelectedIndex = -1;

            DataTable dtAcc = new DataTable();

            // Address joins block, landmark, street, area and city with single spaces. The left
            // joins keep accounts that have no area or city. The isnull calls turn missing parts
            // into empty strings, so one null part cannot make the whole address null.
            strSql = @"select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( " +
                                "AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst " +
                        " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                        " left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                        "order by isnull(AccMst.AccName,'')";
            Liabrary.BaseClass.FillTable(dtAcc, strSql);

            cboAccId.DisplayMember = "AccName"; cboAccId.ValueMember = "AccId"; cboAccId.DataSource = dtAcc;
            cboAccId.SelectedIndex = -1;


            DataTable dtAcGrp = new DataTable();

            strSql = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            Liabrary.BaseClass.FillTable(dtAcGrp, strSql);

            cboAcGrpId.DisplayMember = "AcGrpName"; cboAcGrpId.ValueMember = "AcGrpId"; cboAcGrpId.DataSource = dtAcGrp;
            cboAcGrpId.SelectedIndex = -1;

            // Both boxes start at the financial year bounds. The fields are parsed back from the
            // box text, so they hold exactly what the boxes show.
            txtFDate.Text = Liabrary.GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = Liabrary.GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();

        }

        /// <summary>
        /// Builds and runs the report query from the current filter controls and refills the grid.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);

            // Every query is limited to Entry RSRV. Rows are ordered by booking date unless the
            // CheckIn, Billed or UnBilled branch below replaces the order.
            string strFilter = " where isnull(ReserveMst.Entry,'') = 'RSRV'", strOrderBy = " Order by ReserveMst.BookingDt";

            // The IDs are pasted straight into the SQL. For example, if GetIds returns 3,7, the
            // filter becomes AccMst.AccId In (3,7).
            if (AccIds != "")
            {
                strFilter = strFilter + " And AccMst.AccId In (" + AccIds + ")";
            }

            AcGrpIds = GetIds(cboAcGrpId);

            if (AcGrpIds != "")
            {
                // AcGrpMst is joined through the guest account's AcGrpId, so this filters by the
                // group of the reservation's account.
                strFilter = strFilter + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }

            BookIds = GetIds(cboBookId);

            if (BookIds != "")
            {
                strFilter = strFilter + " And ReserveMst.BookId In (" + BookIds + ")";
            }

            // The booking-date range applies only when none of CheckIn, Billed or UnBilled is
            // chosen, because each of those filters on its own date column below. A from or to
            // year of 1911 or earlier skips date filtering altogether.
            if (FDate.Year > 1911 && TDate.Year > 1911 && !rboCheckIn.Checked && !rboBilled.Checked && !rboUnBilled.Checked)
            {
                if (chkOpening.Checked)
                {
                    // With Opening lets rows whose Code is OPEN through whatever their booking
                    // date is. All other rows still need a booking date inside the range. The
                    // outer parentheses keep the OR from escaping the earlier AND conditions.
                    strFilter = strFilter + " And ( isnull(ReserveMst.Code,'') = 'OPEN' or  convert(date,ReserveMst.BookingDt,106) between " +
                    Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + ")";
                }
                else
                {
                    strFilter = strFilter + " And convert(date,ReserveMst.BookingDt,106) between " +
                    Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D");
                }
            }

            // Reserve adds the EType test on top of the booking-date range set above.
            if (rboReserve.Checked)
            {
                strFilter = strFilter + " And isnull(ReserveMst.EType,'') = 'Reservation'";
            }
            // CheckIn filters and sorts on CheckInDt instead of BookingDt.
            if (rboCheckIn.Checked)
            {
                strFilter = strFilter + " And isnull(ReserveMst.EType,'') = 'CheckIn'";
                strFilter = strFilter + " And convert(date,ReserveMst.CheckInDt,106) between " +
                    Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D");
                strOrderBy = " Order by ReserveMst.CheckInDt";
            }

            // Billed and UnBilled are checked only when CheckIn is not chosen.
            if (!rboCheckIn.Checked)
            {
                if (rboBilled.Checked)
                {
                    // Billed keeps rows whose IsBilled is Y and filters and sorts on the check-out
                    // date.
                    strFilter = strFilter + " And isnull(ReserveMst.IsBilled,'') = 'Y'";
                    strFilter = strFilter + " And convert(date,ReserveMst.CheckOutDt,106) between " +
                        Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D");
                    strOrderBy = " Order by ReserveMst.CheckOutDt";
                }
                if (rboUnBilled.Checked)
                {
                    // UnBilled keeps every row whose IsBilled is not Y, including nulls, since
                    // isnull turns them into an empty string. It filters and sorts on the check-in
                    // date.
                    strFilter = strFilter + " And isnull(ReserveMst.IsBilled,'') <> 'Y'";
                    strFilter = strFilter + " And convert(date,ReserveMst.CheckInDt,106) between " +
                        Liabrary.BaseClass.v2c(FDate.Tostring(), "D") + " And " + Liabrary.BaseClass.v2c(TDate.Tostring(), "D");
                    strOrderBy = " Order by ReserveMst.CheckInDt";
                }
            }

            // The left joins keep reservations with no sale or adjustment; their bill columns come
            // back as 0. AccMst is joined again under three aliases (BookMst, CompAccMst and
            // BankMst) to get book, company and bank names. BalAmt is SaleMst.NetAmt minus RecAmt,
            // TotLess and ReturnAmt, plus TotAdd. For example, 1000 − 600 − 50 − 0 + 20 gives 370.
            // Days counts the days from booking to the To date. MonthName shifts month numbers so
            // April is 01 and March is 12, so January becomes 10-January. This makes a text sort
            // follow April-to-March order.
            string strSql = "Select isnull(ReserveMst.FromType,'') FromType,isnull(ReserveMst.EType,'') EType, isnull(BookMst.AccName,'') BookName,isnull(ReserveMst.SerialNo,0) SerialNo," +
               "isnull(ReserveMst.SerialNo,0) SerialNo, ReserveMst.BookingDt,isnull(AccMst.AccName,'') AccName,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AccMst.BlockNo,'') BlockNo,isnull(AccMst.Street,'') Street,isnull(AccMst.LandMark,'') LandMark, isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName,isnull(StateMst.StateName,'') StateName,isnull(CountryMst.CountryName,'') CountryName,isnull(AccMst.MobNo,'') MobNo,isnull(AccMst.PinCode,'') PinCode,isnull(AccMst.eMail,'') eMail," +
               "isnull(CompAccMst.AccName,'') CompAccName, ReserveMst.CheckInDt,convert(char(5),ReserveMst.CheckInTime,108) CheckInTime, ReserveMst.CheckOutDt,isnull(ReserveMst.Adult,0) Adult,isnull(ReserveMst.Child,0) Child, isnull(ReserveMst.NoOfDays,0) NoOfDays,isnull(ReserveMst.NoOfPersons,0) NoOfPersons," +
               "isnull(ReserveMst.BookBy,'') BookBy,convert(varchar(10),ReserveMst.PickUpDt,3) PickUpDt, isnull(ReserveMst.PaidBy,'') PaidBy,isnull(ReserveMst.RegNo,'') RegNo, convert(varchar(10),ReserveMst.PickUpTime,3) PickUpTime,isnull(CollMst.CollName,'') PickUpFrom,isnull(SalesManMst.SalesManName,'') PickUpBy, isnull(ReserveMst.SpIns,'') SpIns,isnull(ReserveMst.IdProof,'') IdProof,isnull(ReserveMst.IdProofNo,'') IdProofNo," +
               "isnull(ReserveMst.PayType,'') PayType,isnull(ReserveMst.CreditCardNo,'') CardNo,convert(varchar(10),ReserveMst.ExpDt,3) ExpDt,isnull(ChqBankMst.ChqBankName,'') ChqBankName,isnull(BankMst.AccName,'') BankName,isnull(ReserveMst.IsBilled,'') IsBilled, isnull(ReserveMst.SChargePerc,0) SChargePerc,isnull(ReserveMst.SChargeAmt,0) SChargeAmt, isnull(ReserveMst.LuxPerc,0) LuxPerc,isnull(ReserveMst.LuxAmt,0) LuxAmt," +
               "isnull(ReserveMst.STaxPerc,0) STaxPerc,isnull(ReserveMst.STaxAmt,0) STaxAmt, isnull(ReserveMst.VatPerc,0) VatPerc,isnull(ReserveMst.VatAmt,0) VatAmt,isnull(ReserveMst.AVatPerc,0) AVatPerc,isnull(ReserveMst.AVatAmt,0) AVatAmt, isnull(ReserveMst.AddPerc,0) AddPerc,isnull(ReserveMst.AddAmt,0) AddAmt,isnull(ReserveMst.LessAmt,0) LessAmt," +
               "isnull(ReserveMst.TotAmt,0) TotAmt,isnull(ReserveMst.TotExtraAmt,0) TotExtraAmt,isnull(ReserveMst.TotDiscAmt,0) TotDiscAmt, isnull(ReserveMst.TotGAmt,0) TotGAmt,isnull(ReserveMst.TotOtherCharge,0) TotOtherCharge, isnull(ReserveMst.NetAmt,0) NetAmt, " +
               "isnull(SaleMst.InvNo,0) BillNo,isnull(ReserveMst.TotGrossAmt,0) BillNetAmt,isnull(ReserveMst.Advance,0) Advance, " +
               "Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),2) as RecAmt, " +
               " Round( isnull(AdjBillMst.PrevTotAdd,0) + isnull(AdjBillMst.AcEfctTotAdd,0) + isnull(AdjBillMst.TotAdd,0),2) as TotAdd, " +
               " Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2) as TotLess, " +
               " Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) as ReturnAmt, " +
               " isnull(SaleMst.NetAmt,0)  - Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),2)  - " +
               "Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2) - " +
               "Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2)  + " +
               "Round( isnull(AdjBillMst.PrevTotAdd,0) + isnull(AdjBillMst.AcEfctTotAdd,0) + isnull(AdjBillMst.TotAdd,0),2) as BalAmt, " +
               "isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId, " +
               "datediff(d,ReserveMst.BookingDt,convert(date," + Liabrary.BaseClass.v2c(TDate.Tostring(), "D") + ") ) as Days, " +
               "convert(nvarchar,case when Month(ReserveMst.BookingDt) > 3 then RIGHT(CONCAT('0',(Month(ReserveMst.BookingDt) - 3)),2) else  RIGHT(CONCAT('0',(Month(ReserveMst.BookingDt) + 9)),2) end ) + '-' + DateName(month,ReserveMst.BookingDt) as MonthName " +
               "from " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ReserveMst " +
               "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.ReserveId = ReserveMst.ReserveId " +
               "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = SaleMst.SaleId " +
                                                       "And AdjBillMst.Entry = SaleMst.Entry And SaleMst.Code = ReserveMst.Code " +
               "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = ReserveMst.AccId " +
               "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
               "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +
               "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
               "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CountryMst on CountryMst.CountryId = AccMst.CountryId " +
               "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.CollMst on CollMst.CollId = ReserveMst.CollId " +
               "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = ReserveMst.BookId " +
               "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst CompAccMst on CompAccMst.AccId = ReserveMst.CompAccId " +
               "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
               "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.AccMst BankMst on BankMst.AccId = ReserveMst.BankId " +
               "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.SalesManMst on SalesManMst.SalesManId = ReserveMst.SalesManId " +
               "left join " + Liabrary.GlobalVars.gCurDatabase + ".dbo.ChqBankMst on ChqBankMst.ChqBankId = ReserveMst.ChqBankId" + strFilter + strOrderBy;

            DataTable dtt = new DataTable();
            // The grid columns below depend on the aliases chosen in this query.
            Liabrary.BaseClass.FillTable(dtt, strSql);

            GetCustomFields(dtt);

            // Each entry lists a column name, an aggregate and a number format. The names must
            // match the query aliases above.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "SChargeAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "LuxAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "STaxAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AVatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "LessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotExtraAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotOtherCharge", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillNetAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Advance", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillNetAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RecAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotAdd", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotLess", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ReturnAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalAmt", "Sum", "0.00" });

            // Each title row is a string array in this order: text, font, size, colour, an empty
            // field and style.
            string CompName = Liabrary.GlobalVars.gcCompName.ToUpper();
            string CompAdd = Liabrary.GlobalVars.gcCompAdd1.Tostring().Trim() + " " + Liabrary.GlobalVars.gcCompAdd2;
            // The period line uses the parsed FDate and TDate, so it reports the same range the
            // query used.
            string CompPh = "Room Booking/CheckIn Register For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            TitleRows.Add(new string[] { CompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { CompAdd, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { CompPh, "Arial New", "10", "Black", "", "" });

            ResetGroupBy(ref dtt, null);

            // The layout call runs with true before the binding and with false after it.
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(dtt.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);

            // Runs last, after the data is bound and the layout is applied.
            SetGrandTotalRow();

        }

        /// <summary>
        /// Disposes the designer container of components, then lets the base form dispose the rest.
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
        /// Designer layout of the filter panel. It also wires btnShow to btnShow_Click and the
        /// form's Load event to frmGridLedger_Load. Without those two handlers, the pickers stay
        /// empty and Show does nothing.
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
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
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
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            gradientMap1.GradientMode = Xceed.UI.GradientMode.Vertical;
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
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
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
            this.zalverioLabel5.Location = new System.Drawing.Point(830, 52);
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
            // 
            // groupByRow1
            // 
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            // 
            // visualGridElementStyle1
            // 
            this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 11;
            // 
            // rboCheckIn
            // 
            this.rboCheckIn.AutoSize = true;
            this.rboCheckIn.Location = new System.Drawing.Point(852, 73);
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
            this.rboReserve.Location = new System.Drawing.Point(776, 73);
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
            this.rboAll.Location = new System.Drawing.Point(729, 73);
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
            this.chkOpening.Location = new System.Drawing.Point(576, 13);
            this.chkOpening.Name = "chkOpening";
            this.chkOpening.Size = new System.Drawing.Size(100, 19);
            this.chkOpening.TabIndex = 85;
            this.chkOpening.Text = "With Opening";
            this.chkOpening.UseVisualStyleBackColor = true;
            // 
            // rboBilled
            // 
            this.rboBilled.AutoSize = true;
            this.rboBilled.Location = new System.Drawing.Point(925, 73);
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
            this.rboUnBilled.Location = new System.Drawing.Point(989, 73);
            this.rboUnBilled.Name = "rboUnBilled";
            this.rboUnBilled.Size = new System.Drawing.Size(72, 19);
            this.rboUnBilled.TabIndex = 90;
            this.rboUnBilled.TabStop = true;
            this.rboUnBilled.Text = "UnBilled";
            this.rboUnBilled.UseVisualStyleBackColor = true;
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.ColsToDisp = 0;
            this.cboAgentId.Database = Liabrary.enumDatabase.Current;
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new System.Drawing.Point(356, 67);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(320, 24);
            this.cboAgentId.TabIndex = 5;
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
            this.cboAccId.Location = new System.Drawing.Point(356, 39);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(320, 24);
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
            this.cboAcGrpId.Location = new System.Drawing.Point(80, 67);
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
            this.cboBookId.Location = new System.Drawing.Point(80, 39);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(196, 24);
            this.cboBookId.TabIndex = 2;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(302, 46);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel7.TabIndex = 183;
            this.zalverioLabel7.Text = "Account";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(22, 73);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel4.TabIndex = 182;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(41, 44);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel6.TabIndex = 181;
            this.zalverioLabel6.Text = "Book";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(11, 16);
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
            this.txtFDate.Location = new System.Drawing.Point(80, 12);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(89, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(314, 72);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(40, 13);
            this.zalverioLabel3.TabIndex = 179;
            this.zalverioLabel3.Text = "Agent";
            // 
            // txtTDate
            // 
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(194, 12);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(82, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(170, 16);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(25, 13);
            this.zalverioLabel2.TabIndex = 178;
            this.zalverioLabel2.Text = "To ";
            // 
            // RepRestCheckInReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 541);
            this.Name = "RepRestCheckInReg";
            this.Text = "Room Booking/CheckIn Register";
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
        /// <summary>
        /// Status radio buttons. Show reads rboCheckIn, rboReserve, rboBilled and rboUnBilled to
        /// pick the EType or IsBilled test and the date column to use.
        /// </summary>
        private Liabrary.ZalverioRadioButton rboCheckIn;
        private Liabrary.ZalverioRadioButton rboReserve;
        private Liabrary.ZalverioRadioButton rboAll;
        private Liabrary.ZalverioCheckBox chkOpening;
        private Liabrary.ZalverioRadioButton rboBilled;
        private Liabrary.ZalverioRadioButton rboUnBilled;
        /// <summary>
        /// Pickers whose chosen IDs GetIds turns into comma-joined lists for the In (...) filters.
        /// </summary>
        private Liabrary.ZalverioMultiCombo cboAgentId;
        private Liabrary.ZalverioMultiCombo cboAccId;
        private Liabrary.ZalverioMultiCombo cboAcGrpId;
        private Liabrary.ZalverioMultiCombo cboBookId;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioLabel zalverioLabel1;
        /// <summary>
        /// Date boxes with a 00/00/0000 mask. Their text is parsed with ToDateTime on load and on
        /// every Show click.
        /// </summary>
        private Liabrary.ZalverioMaskTextBox txtFDate;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioMaskTextBox txtTDate;
        private Liabrary.ZalverioLabel zalverioLabel2;

    }


}
