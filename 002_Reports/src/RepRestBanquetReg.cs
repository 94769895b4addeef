/*
 * Builds and runs the Banquet Register report. On load the form fills three filter combos (books,
 * accounts, account groups) from the current database and seeds the date range from the
 * financial-year bounds. When Show is clicked, btnShow_Click reads the dates, combos, check box
 * and radio buttons into one WHERE clause. It appends that clause to a query over ReserveMst and
 * its joined masters. It then binds the result to the inherited grid with sum rows and title
 * lines. FDate and TDate are shared by both methods and are re-read from the text boxes on every
 * Show, so the report always uses what the boxes currently hold.
 */
using System;
using System.Windows.Forms;
using Liabrary;
using System.Data;
namespace Reports
{
    public partial  class RepRestBanquetReg : RepOptions
    {
        /// <summary>
        /// Start and end of the report period, parsed from the date boxes; TDate also feeds the
        /// Days column and the third title line.
        /// </summary>
        private DateTime FDate;
        private DateTime TDate;
        /// <summary>
        /// Each holds the text that GetIds returned for its combo on the last Show; an empty value
        /// means no clause is added for that combo.
        /// </summary>
        private String AccIds = "";
        private String BookIds = "";
        private String AcGrpIds = "";
        public RepRestBanquetReg()
        {
            InitializeComponent();
        }

        private void frmGridLedger_Load(object sender, System.EventArgs e)
        {
            // Runs before RepOptionsLoad, so the combos are bound and the default dates are set
            // only after this call returns.
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Each combo query returns a ColChk column fixed at 0 ahead of its name and id columns.
        /// DisplayMember and ValueMember are set before DataSource, so the binding uses those
        /// columns from the start. SelectedIndex -1 leaves each combo with no item chosen.
        /// </summary>
        private void RepOptionsLoad()
        {
            //Report Load Events
           rboAll.Checked=true;
            //Books ComboFill
            DataTable Dt = new DataTable();
            // Only accounts whose AccType is 'SALES BOOK' and whose BookChr is 'B' are offered as
            // books; isnull turns missing names and ids into '' and 0 so sorting and display never
            // see NULL.
            string strSQL = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                            " where isnull(AccMst.AccType,'') = 'SALES BOOK' And isnull(AccMst.BookChr,'') = 'B' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(Dt, strSQL);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = Dt;
            cboBookId.SelectedIndex = -1;

            //Account ComboFill
            DataTable Dt1 = new DataTable();
            // Address joins block, landmark, street, area and city with spaces. Each part is
            // wrapped in isnull because in SQL one NULL part would make the whole sum NULL. Left
            // joins keep accounts that have no area or city.
            strSQL = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + " +
                     "isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(Dt1, strSQL);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = Dt1;
            cboAccId.SelectedIndex = -1;
            //AcGrpMst
            DataTable Dt2 = new DataTable();
            strSQL = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(Dt2, strSQL);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = Dt2;
            cboAcGrpId.SelectedIndex = -1;
            //DtMst
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            // The field is parsed back from the box text rather than taken from FyStartDate, so it
            // holds exactly the date the box shows.
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Re-read on every click so edits made after load are used for the filter, the Days
            // column and the title.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            
            AccIds = GetIds( cboAccId );
            // The Entry = 'BNQT' condition is always present, so every later clause can start with
            // " And". The text GetIds returns is placed as-is inside an SQL IN list.
            String Filter = " where isnull(ReserveMst.Entry,'') = 'BNQT'";
            if (AccIds!="")
            {
                Filter += " And AccMst.AccId In ("+AccIds+")";
            }
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                Filter += " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                Filter += " And ReserveMst.BookId In (" + BookIds + ")";
            }
            //Filter
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                if (chkOpening.Checked == true)
                {
                    // With Opening checked, rows whose Code is 'OPEN' are kept whatever their
                    // booking date. The OR is wrapped in parentheses so it cannot bypass the
                    // Entry, account, group and book conditions.
                    Filter = Filter + " And ( isnull(ReserveMst.Code,'') = 'OPEN' or  convert(date,ReserveMst.BookingDt,106) between " +
                                      "" + BaseClass.v2c(FDate.Tostring(), "D") + " And " +
                                      "" + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                }
                else
                {
                    // convert(date, ...) drops the time of day, so a booking made late on the last
                    // day still falls between the two dates.
                    Filter = Filter + " And convert(date,ReserveMst.BookingDt,106) between " +
                                      "" + BaseClass.v2c(FDate.Tostring(), "D") + " And " +
                                      "" + BaseClass.v2c(TDate.Tostring(), "D");
                }
            }
            // All adds no clause. The other three buttons add one condition each: Confirm and
            // Estimate match ReserveMst.FromType, and Billed matches IsBilled = 'Y'.
            if (rboReserve.Checked)
            {
                Filter+=" And isnull(ReserveMst.FromType,'') = 'Confirm'";
            }
            if (rboCheckIn.Checked)
            {
                Filter+=" And isnull(ReserveMst.FromType,'') = 'Estimate'";
            }
            if (rboBilled.Checked)
            {
                Filter+=" And isnull(ReserveMst.IsBilled,'') = 'Y'";
            }

            // Every joined table is a left join, so a reservation with no sale, adjustment or
            // master rows still appears, with the isnull defaults. AdjBillMst rows are attached
            // only when their RecordId and Entry match the sale and the sale's Code equals the
            // reservation's Code; otherwise the adjustment columns fall back to 0.
            String strSQL = "Select isnull(ReserveMst.FromType,'') FromType,isnull(ReserveMst.EType,'') EType,isnull(BookMst.AccName,'') BookName,isnull(ReserveMst.SerialNo,0) SerialNo,isnull(ReserveMst.SerialNo,0) SerialNo, ReserveMst.BookingDt,isnull(AccMst.AccName,'') AccName,isnull(AcGrpMst.AcGrpName,'') AcGrpName,"
                                + "isnull(AccMst.BlockNo,'') BlockNo,isnull(AccMst.Street,'') Street,isnull(AccMst.LandMark,'') LandMark," 
                                + "isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName,isnull(StateMst.StateName,'') StateName,"
                                + "isnull(CountryMst.CountryName,'') CountryName,isnull(AccMst.MobNo,'') MobNo,isnull(AccMst.PinCode,'') PinCode,isnull(AccMst.eMail,'') eMail,"
                                + "convert(varchar(10),ReserveMst.CheckInDt,3) CheckInDt,convert(varchar(10),ReserveMst.CheckInTime,108) CheckInTime,"
                                + "convert(varchar(10),ReserveMst.CheckOutDt,3) CheckOutDt, isnull(ReserveMst.NoOfPersons,0) NoOfPersons,isnull(ReserveMst.AmtPerPerson,0) AmtPerPerson,isnull(ReserveMst.MenuAmt,0) MenuAmt,"
                                + "isnull(ReserveMst.BookBy,'') BookBy, isnull(ReserveMst.SpIns,'') SpIns,isnull(ReserveMst.IdProof,'') IdProof,isnull(ReserveMst.IdProofNo,'') IdProofNo,"
                                + "isnull(ReserveMst.PayType,'') PayType,isnull(ReserveMst.CreditCardNo,'') CardNo,convert(varchar(10),ReserveMst.ExpDt,3) ExpDt,"
                                + "isnull(ChqBankMst.ChqBankName,'') ChqBankName,isnull(BankMst.AccName,'') BankName,isnull(ReserveMst.IsBilled,'') IsBilled,"
                                + "isnull(ReserveMst.SChargePerc,0) SChargePerc,isnull(ReserveMst.SChargeAmt,0) SChargeAmt,"
                                + "isnull(ReserveMst.LuxPerc,0) LuxPerc,isnull(ReserveMst.LuxAmt,0) LuxAmt,isnull(ReserveMst.STaxPerc,0) STaxPerc,isnull(ReserveMst.STaxAmt,0) STaxAmt,"
                                + "isnull(ReserveMst.VatPerc,0) VatPerc,isnull(ReserveMst.VatAmt,0) VatAmt,isnull(ReserveMst.AVatPerc,0) AVatPerc,isnull(ReserveMst.AVatAmt,0) AVatAmt,"
                                + "isnull(ReserveMst.AddPerc,0) AddPerc,isnull(ReserveMst.AddAmt,0) AddAmt,isnull(ReserveMst.LessAmt,0) LessAmt,"
                                + "isnull(ReserveMst.TotAmt,0) TotAmt,isnull(ReserveMst.TotTaxAmt,0) TotTaxAmt,isnull(ReserveMst.TotDiscAmt,0) TotDiscAmt,"
                                + "isnull(ReserveMst.TotGAmt,0) TotGAmt,isnull(ReserveMst.TotOtherCharge,0) TotOtherCharge,"
                                + "isnull(ReserveMst.NetAmt,0) NetAmt,"
                                + "isnull(SaleMst.InvNo,0) BillNo,isnull(ReserveMst.TotGrossAmt,0) BillNetAmt,isnull(ReserveMst.Advance,0) Advance,"
                                + "Round(" +
                                    " isnull(AdjBillMst.PrevRecAmt,0) + " +
                                    " isnull(AdjBillMst.RecAmt,0),2) as RecAmt, " +
                                " Round(" +
                                    " isnull(AdjBillMst.PrevTotAdd,0) + " +
                                    " isnull(AdjBillMst.AcEfctTotAdd,0) + " +
                                    " isnull(AdjBillMst.TotAdd,0),2) as TotAdd, " +
                                " Round(" +
                                    " isnull(AdjBillMst.PrevTotLess,0) + " +
                                    " isnull(AdjBillMst.AcEfctTotLess,0) + " +
                                    " isnull(AdjBillMst.TotLess,0),2) as TotLess, " +
                                " Round(" +
                                    " isnull(AdjBillMst.PrevReturnAmt,0) + " +
                                    " isnull(AdjBillMst.ReturnAmt,0),2) as ReturnAmt, " +
                                " isnull(SaleMst.NetAmt,0) " +
                                " - Round(" +
                                    " isnull(AdjBillMst.PrevRecAmt,0) + " +
                                    " isnull(AdjBillMst.RecAmt,0),2) " +
                                " - Round(" +
                                    " isnull(AdjBillMst.PrevTotLess,0) +" +
                                    " isnull(AdjBillMst.AcEfctTotLess,0) +" +
                                    " isnull(AdjBillMst.TotLess,0),2)" +
                                " - Round(" +
                                    " isnull(AdjBillMst.PrevReturnAmt,0) +" +
                                    " isnull(AdjBillMst.ReturnAmt,0),2) " +
                                " + Round(" +
                                    " isnull(AdjBillMst.PrevTotAdd,0) +" +
                                    " isnull(AdjBillMst.AcEfctTotAdd,0) +" +
                                    " isnull(AdjBillMst.TotAdd,0),2) as BalAmt, " +
                                " isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId,"
                                + "datediff(d,ReserveMst.BookingDt,convert(date," + BaseClass.v2c(TDate.Tostring(), "D") + ") ) as Days,"
                                + "convert(nvarchar,case when Month(ReserveMst.BookingDt) > 3 then RIGHT(CONCAT('0',(Month(ReserveMst.BookingDt) - 3)),2) else " 
                                + "RIGHT(CONCAT('0',(Month(ReserveMst.BookingDt) + 9)),2) end ) + '-' + DateName(month,ReserveMst.BookingDt) as MonthName "

                                + "From " + GlobalVars.gCurDatabase + ".dbo.ReserveMst "
                                + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.ReserveId = ReserveMst.ReserveId "
                                + " left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = SaleMst.SaleId "
                                + "                                                       And AdjBillMst.Entry = SaleMst.Entry And SaleMst.Code = ReserveMst.Code "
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
                                + " left join " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst on ChqBankMst.ChqBankId = ReserveMst.ChqBankId" + Filter
                                + " order by isnull(ReserveMst.SerialNo,0)";
            // The filled table goes to GetCustomFields before any grid setup, so that step works
            // on the raw query result.
            DataTable DtGrid = new DataTable();
            BaseClass.FillTable(DtGrid, strSQL);
            base.GetCustomFields(DtGrid);
            //SumRow
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new[] { "SChargeAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new[] { "LuxAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new[] { "STaxAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new[] { "VatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new[] { "AVatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new[] { "AddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new[] { "LessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new[] { "TotAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new[] { "TotTaxAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new[] { "MenuAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new[] { "TotOtherCharge", "Sum", "0.00" });
            SumRowFieldNames.Add(new[] { "TotGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new[] { "NetAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new[] { "BillNetAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new[] { "Advance", "Sum", "0.00" });
            SumRowFieldNames.Add(new[] { "BillNetAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new[] { "RecAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new[] { "TotAdd", "Sum", "0.00" });
            SumRowFieldNames.Add(new [] {"TotLess","Sum","0.00"});
            SumRowFieldNames.Add(new [] {"ReturnAmt","Sum","0.00"});
            SumRowFieldNames.Add(new [] {"BalAmt","Sum","0.00"});
           
            // The three title lines hold the upper-cased company name, the two address lines
            // joined by a space, and the report period. Each array adds font, size, colour and
            // style values for its line.
            string Str = GlobalVars.gcCompName.ToUpper();
            string Str1 = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            string Str2 = "Banquet Register For the Period " + FDate.ToShortDateString() + " To " +TDate.ToShortDateString();

            TitleRows.Add(new[] { Str,  "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new[] { Str1, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new[] { Str2 , "Arial New", "10", "Black", "", "" });


            // SetGridLayoutFromXMLString is called with true before the data is bound and with
            // false after it. SetGrandTotalRow comes last, once the grid holds the rows it totals.
            ResetGroupBy(ref DtGrid, null);
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(DtGrid.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();

        }

    }
}
