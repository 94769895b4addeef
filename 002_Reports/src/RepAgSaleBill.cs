/*
 * Builds a register of agency sale invoices with code AGSL or OPAS and shows it in the inherited
 * grid with a grand-total row and print titles. On load, four multi-select combos are filled from
 * the current database and the three date boxes get defaults. Show reads those controls back and
 * builds a WHERE clause from them, plus a HAVING clause when Close or Pending is chosen. It then
 * runs one grouped query and passes the result through the RepOptions helpers for custom fields,
 * totals, titles, grouping and layout before binding. Receipt totals come from a subquery cut off
 * at the as-on date, so DiscAmt, RecAmt and BalAmt count only receipts dated on or before it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Liabrary;
namespace Reports
{
    public partial class RepAgSaleBill : RepOptions
    {
        /// <summary>
        /// Period bounds. They are set from the fiscal-year dates on load and parsed again from the
        /// text boxes on every Show, so the text boxes decide what the query uses.
        /// </summary>
        DateTime FDate;
        DateTime TDate;
        /// <summary>
        /// Cut-off for receipts: only AgPayRecMst rows whose ChqDt is on or before this date feed
        /// DiscAmt, RecAmt and BalAmt. It also gets the same load-then-reparse treatment as the
        /// period dates.
        /// </summary>
        DateTime AsonDate;

        public RepAgSaleBill()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Selections from the four combos, as returned by GetIds at each Show. An empty string
        /// leaves that column unfiltered; any other value is pasted as-is into an IN (...) list.
        /// </summary>
        string BookIds = "";
        string AccIds = "";
        string AgentIds = "";
        string TransportIds = "";
        #region === Events ===

        /// <summary>
        /// FillComboFromXml runs before the combos and dates are filled. With Opening is ticked
        /// last, so OPAS invoices outside the period are included by default.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
            chkOpening.Checked = true;
        }

        /// <summary>
        /// Fills each filter combo from its own query and selects All. Every combo table carries a
        /// ColChk column set to 0 on each row, and names are sorted with nulls turned into '' and
        /// null ids into 0.
        /// </summary>
        private void RepOptionsLoad()
        {
            rboAll.Checked = true;

            DataTable Dt5 = new DataTable();
            // Seller list: accounts whose AccType is 'PURCHASE'. Their AccId is later matched
            // against SaleMst.BookId.
            string sql = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,"
            + " isnull(AccMst.AccId,0) BookId"
            + " from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
            + " where isnull(AccMst.AccType,'') = 'PURCHASE'"
            + " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(Dt5, sql);
            // DisplayMember and ValueMember are set before DataSource so the binding picks up the
            // named columns. SelectedIndex -1 then leaves nothing chosen at start.
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = Dt5;
            cboBookId.SelectedIndex = -1;

            DataTable Dt = new DataTable();
            // Buyer list: accounts whose AccType is 'SALES'. Address joins BlockNo, LandMark,
            // Street and AreaName with single spaces, and the left join keeps accounts that have
            // no area.
            sql = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,"
            + " isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') " +
            " + ' ' + isnull( AreaMst.AreaName,'') as Address,"
            + " isnull(AccMst.AccId,0) AccId"
            + " from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
            + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId"
            + " where isnull(AccMst.AccType,'') = 'SALES' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(Dt, sql);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = Dt;
            cboAccId.SelectedIndex = -1;


            DataTable Dt1 = new DataTable();
            // Agent list: accounts whose AccType is 'Agent', matched later against
            // SaleMst.AgentId.
            sql = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,"
            + " isnull(AccMst.AccId,0) AgentId"
            + " from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
            + " where isnull(AccType,'') = 'Agent'"
            + " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(Dt1, sql);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = Dt1;
            cboAgentId.SelectedIndex = -1;

            DataTable Dt2 = new DataTable();
            // Transport list takes every TransportMst row, with no type filter.
            sql = "select 0 as ColChk,isnull(TransportMst.TransportName,'') TransportName,"
            + " isnull(TransportMst.TransportId,0) TransportId"
            + " from " + GlobalVars.gCurDatabase + ".dbo.TransportMst "
            + " order by isnull(TransportMst.TransportName,'')";
            BaseClass.FillTable(Dt2, sql);
            cboTransportId.DisplayMember = "TransportName";
            cboTransportId.ValueMember = "TransportId";
            cboTransportId.DataSource = Dt2;
            cboTransportId.SelectedIndex = -1;

            // The period defaults to the fiscal year from GlobalVars. Each date is written to its
            // box as a short date and read back, so the field holds what the box shows.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();

            // As-on defaults to today, so receipts up to now count unless the user changes it.
            txtAsOnDate.Text = DateTime.Now.ToShortDateString();
            AsonDate = txtAsOnDate.Text.ToDateTime();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            // AsonDate only enters the SumDet subquery. Discount and adjustment are summed per
            // SaleId from AgPayRecDet, and rows whose master ChqDt is later, or is null because no
            // master row matched, drop out.
            AsonDate = txtAsOnDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);
            // Base filter keeps only these two invoice codes. Every later condition is appended
            // with And, so this clause must come first.
            string cWhere = " where isnull(SaleMst.Code,'') In('AGSL','OPAS')";
            string Having = "";
            // Each non-empty id list narrows one SaleMst column. Filters combine with And, so
            // choosing a buyer and an agent returns only invoices that match both.
            if (AccIds != "") { cWhere = cWhere + " And SaleMst.AccId In (" + AccIds + ")"; }
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "") { cWhere = cWhere + " And SaleMst.AgentId In (" + AgentIds + ")"; }
            BookIds = GetIds(cboBookId);
            if (BookIds != "") { cWhere = cWhere + " And SaleMst.BookId In (" + BookIds + ")"; }
            TransportIds = GetIds(cboTransportId);
            if (TransportIds != "") { cWhere = cWhere + " And SaleMst.TransportId In (" + TransportIds + ")"; }

            // A date range is added only when both dates have a year after 1911; otherwise InvDt
            // is not filtered at all. Both bounds are inclusive, since BETWEEN compares the date
            // part of InvDt.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // With the box ticked, the range sits inside an OR so OPAS invoices pass whatever
                // their InvDt; AGSL invoices still have to fall in the period.
                if (chkOpening.Checked)
                    cWhere = cWhere + " And ( isnull(SaleMst.Code,'') = 'OPAS' or convert(date,SaleMst.InvDt,106) between "
                    + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ") ";
                else
                    cWhere = cWhere + " And convert(date,SaleMst.InvDt,106) between "
                    + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }

            if (rboClose.Checked)
            {
                // Settled test: net amount less discounts, adjustments and both return amounts,
                // rounded to 2 places, is zero or below. For example NetAmt 1000, TDiscAmt 20,
                // TAdjAmt 930, PrevReturnAmt 0, ReturnAmt 50 gives 0, so the invoice counts as
                // closed. PrevRecAmt is subtracted too, as in BalAmt below.
                Having = Having + " Having Round( isnull(SaleMst.NetAmt,0) - ( isnull(SumDet.TDiscAmt,0) + isnull(SumDet.TAdjAmt,0) " +
                    " + isnull(SaleMst.PrevReturnAmt,0) + isnull(SaleMst.PrevRecAmt,0) + isnull(SaleMst.ReturnAmt,0)),2) <= 0";
            }
            // Mirror of the closed test: an invoice whose rounded balance is above zero is kept.
            // Close and Pending each add one HAVING clause; with All neither is added and every
            // invoice is listed.
            if (rboPending.Checked)
            {
                Having = Having + " Having Round( isnull(SaleMst.NetAmt,0) - ( isnull(SumDet.TDiscAmt,0) " +
                    " +  isnull(SumDet.TAdjAmt,0) + isnull(SaleMst.PrevReturnAmt,0) + isnull(SaleMst.PrevRecAmt,0) + isnull(SaleMst.ReturnAmt,0)),2) > 0";
            }
            // Days counts from InvDt to TDate, not to the as-on date. MonthName puts the month in
            // fiscal order from April, so it sorts as text: May gives 5-3=2, shown as "02-May";
            // January gives 1+9=10, shown as "10-January". BalAmt repeats the HAVING formula, so
            // the Close and Pending filters agree with the column shown.
            string sql = "Select isnull(SaleMst.SerialNo,0) SerialNo, isnull(SaleMst.InvNo,0) InvNo, isnull(SaleMst.InvChr,'') InvChr,"
            + " SaleMst.InvDt InvDate,isnull(SaleMst.OrderNo,'') CommInvNo, isnull(AccMst.AccName,'') BuyerName, "
            + " isnull(BookMst.AccName,'') SallerName, ltrim(isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' '"
            + " + isnull(AccMst.Street,'') + ' ' +  isnull( BuyerAreaMst.AreaName,'') + ' '"
            + " + isnull(BuyerCityMst.CityName,'')) as BuyerAddress, "
            + " isnull(SallerAcGrpMst.AcGrpName,'') SallerAcGrpMst,isnull(BuyerAcGrpMst.AcGrpName,'') BuyerAcGrpName, "
            + " ltrim(isnull(BookMst.BlockNo,'') + ' ' + isnull(BookMst.LandMark,'') + ' ' + isnull(BookMst.Street,'') + ' '"
            + " + isnull( SallerAreaMst.AreaName,'') + ' ' + isnull(SallerCityMst.CityName,'')) as SallerAddress, "
            + " isnull(AgentMst.AccName,'') AgentName, "
            + " isnull(sum(SaleDet.Pcs),0) Pcs, isnull(sum(SaleDet.Qty),0) Mtr, "
            + " isnull(sum(SaleDet.Weight),0) Weight,"
            + " isnull(sum(SaleDet.GstGAmt),0) GstGAmt,isnull(SaleMst.TAmt,0) Amount,"
            + " isnull(SaleMst.TGAmt,0) GAmt, "
            + " isnull(SaleMst.LessAmt,0) LessAmt, isnull(SaleMst.AddAmt,0) AddAmt,"
            + " isnull(SaleMst.SGst0Amt,0) SGst0Amt,isnull(SaleMst.SGst5Amt,0) SGst5Amt,isnull(SaleMst.SGst12Amt,0) SGst12Amt,"
            + " isnull(SaleMst.SGst18Amt,0) SGst18Amt,isnull(SaleMst.SGst28Amt,0) SGst28Amt,"
            + " isnull(SaleMst.CGst0Amt,0) CGst0Amt,isnull(SaleMst.CGst5Amt,0) CGst5Amt,isnull(SaleMst.CGst12Amt,0) CGst12Amt,"
            + " isnull(SaleMst.CGst18Amt,0) CGst18Amt,isnull(SaleMst.CGst28Amt,0) CGst28Amt,"
            + " isnull(SaleMst.IGst0Amt,0) IGst0Amt,isnull(SaleMst.IGst5Amt,0) IGst5Amt,isnull(SaleMst.IGst12Amt,0) IGst12Amt,"
            + " isnull(SaleMst.IGst18Amt,0) IGst18Amt,isnull(SaleMst.IGst28Amt,0) IGst28Amt,"
            + " isnull(SaleMst.NetAmt,0) NetAmt, round( isnull(SumDet.TDiscAmt,0),2) DiscAmt,round( isnull(SumDet.TAdjAmt,0),2) RecAmt,"
            + " Round( isnull(SaleMst.NetAmt,0) - ( isnull(SumDet.TDiscAmt,0) + isnull(SumDet.TAdjAmt,0) + isnull(SaleMst.PrevReturnAmt,0)"
            + "  + isnull(SaleMst.PrevRecAmt,0) + isnull(SaleMst.ReturnAmt,0)),2) BalAmt,"
            + " isnull(SaleMst.PrevRecAmt,0) PrevRecAmt, round( isnull(SaleMst.PrevReturnAmt,0) + isnull(SaleMst.ReturnAmt,0),2) ReturnAmt,"
            + " isnull(SaleMst.Lrno,'') LrNo, isnull(SaleMst.CashCredit,'') CashCredit, "
            + " isnull(TransportMst.TransportName,'') Transport, isnull(CityMst.CityName,'') Station,"
            + " isnull(SaleMst.Status,'') Status, isnull(SaleMst.Remarks,'') Remark, "
            + " isnull(SaleMst.Code,'') Code,isnull(SaleMst.Entry,'') Entry,'Transaction.frmAgncSaleMst' FormName,isnull(SaleMst.SaleId,0) RecordId,"
            + " datediff(d,SaleMst.InvDt,convert(date," + BaseClass.v2c(TDate.Tostring(), "D") + ") ) as Days,"
            + " convert(nvarchar,case when Month(SaleMst.InvDt) > 3 then RIGHT(CONCAT('0',(Month(SaleMst.InvDt) - 3)),2) "
            + " else  RIGHT(CONCAT('0',(Month(SaleMst.InvDt) + 9)),2) end ) + '-' + DateName(month,SaleMst.InvDt) as MonthName "
            + " From " + GlobalVars.gCurDatabase + ".dbo.SaleMst"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleDet on SaleDet.SaleId = SaleMst.SaleId "
            + " Left Join ( Select ISNULL(AgPayRecDet.SaleId,0) SaleId, ISNULL(Sum(AgPayRecDet.DiscAmt),0) TDiscAmt,"
            + "ISNULL(Sum(AgPayRecDet.AdjAmt),0) TAdjAmt"
            + "              From " + GlobalVars.gCurDatabase + ".dbo.AgPayRecDet"
            + "              left join " + GlobalVars.gCurDatabase + ".dbo.AgPayRecMst on AgPayRecMst.AgPayRecId = AgPayRecDet.AgPayRecId"
            + "             where convert(date,AgPayRecMst.ChqDt,106) <= " + BaseClass.v2c(AsonDate.Tostring(), "D") +
            "             Group By ISNULL(AgPayRecDet.SaleId,0) ) SumDet on SumDet.SaleId = SaleMst.SaleId "
            + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst SallerAcGrpMst on SallerAcGrpMst.AcGrpId = BookMst.AcGrpId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst BuyerAcGrpMst on BuyerAcGrpMst.AcGrpId = AccMst.AcGrpId "
            + " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleMst.TransportId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst BuyerAreaMst on BuyerAreaMst.AreaId = SaleMst.AreaId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst SallerAreaMst on SallerAreaMst.AreaId = BookMst.AreaId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = SaleMst.StationId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst BuyerCityMst on BuyerCityMst.CityId = SaleMst.StationId"
            + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst SallerCityMst on SallerCityMst.CityId = BookMst.CityId"
            + cWhere
            + " group by isnull(SaleMst.SerialNo,0),SaleMst.InvDt, isnull(SaleMst.InvNo,0), isnull(SaleMst.InvChr,''), SaleMst.InvDt, "
            + " isnull(AccMst.BlockNo,''),isnull(AccMst.LandMark,''),isnull(AccMst.Street,''), "
            + " isnull(SallerAcGrpMst.AcGrpName,''),isnull(BuyerAcGrpMst.AcGrpName,''), "
            + " isnull( BuyerAreaMst.AreaName,''),isnull(BuyerCityMst.CityName,''), "
            + " isnull(BookMst.BlockNo,''),isnull(BookMst.LandMark,''),isnull(BookMst.Street,''),"
            + " isnull( SallerAreaMst.AreaName,''),isnull(SallerCityMst.CityName,''), "
            + " isnull(SaleMst.OrderNo,''),isnull(SaleMst.TAmt,0),isnull(SaleMst.Status,''),"
            + " isnull(AccMst.AccName,''), isnull(BookMst.AccName,''), isnull(AgentMst.AccName,''),"
            + " isnull(SaleMst.TGAmt,0), isnull(SaleMst.LessAmt,0), "
            + " isnull(SaleMst.AddAmt,0), isnull(SaleMst.NetAmt,0),isnull(SaleMst.PrevRecAmt,0), isnull(SaleMst.RecAmt,0), "
            + " isnull(SaleMst.DiffAmt,0), isnull(SaleMst.BalAmt,0), "
            + " isnull(SaleMst.PrevRecAmt,0),isnull(SaleMst.PrevReturnAmt,0),isnull(SaleMst.ReturnAmt,0), "
            + " isnull(SaleMst.Lrno,''), isnull(SaleMst.CashCredit,''), isnull(TransportMst.TransportName,''),"
            + " isnull(CityMst.CityName,''), isnull(SaleMst.Remarks,''), isnull(SaleMst.Code,''),isnull(SaleMst.Entry,''),"
            + " isnull(SaleMst.SaleId,0), isnull(SumDet.TDiscAmt,0),isnull(SumDet.TAdjAmt,0),"
            + " isnull(SaleMst.SGst0Amt,0) ,isnull(SaleMst.SGst5Amt,0),isnull(SaleMst.SGst12Amt,0), isnull(SaleMst.SGst18Amt,0),isnull(SaleMst.SGst28Amt,0) ,isnull(SaleMst.CGst0Amt,0) ,isnull(SaleMst.CGst5Amt,0)"
            + " ,isnull(SaleMst.CGst12Amt,0), isnull(SaleMst.CGst18Amt,0),isnull(SaleMst.CGst28Amt,0), isnull(SaleMst.IGst0Amt,0) ,isnull(SaleMst.IGst5Amt,0) ,isnull(SaleMst.IGst12Amt,0) "
            + " , isnull(SaleMst.IGst18Amt,0),isnull(SaleMst.IGst28Amt,0)"
            + Having
            + " order by isnull(SaleMst.SerialNo,0)";

            // The query returns one row per invoice because the GROUP BY lists every column that
            // is not summed. Pcs, Mtr, Weight and GstGAmt are summed over the SaleDet lines, while
            // header amounts such as NetAmt come from SaleMst once per invoice.
            DataTable GrdDt = new DataTable();
            BaseClass.FillTable(GrdDt, sql);

            // Runs on the filled table before any totals, titles or binding are set up.
            GetCustomFields(GrdDt);

            #region <=== Grand Total Row Settings ===>
            // Each entry gives a column name, the aggregate "Sum" and the display format "0.00"
            // for the grand-total row. Columns not listed here get no total.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Mtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GstGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "LessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Amount", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PrevRecAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RecAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AddLessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ReturnAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst18Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst28Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst18Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst28Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst18Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst28Amt", "Sum", "0.00" });
            #endregion
            #region <= For Print Headings Setting =>
            // Three print headings: the company name in upper case, the two address lines joined
            // by a space, and the period taken from the dates just parsed. Each entry holds the
            // text, a font name, a size, a colour, an empty slot and a style, and the third
            // heading has no style.
            string Title = GlobalVars.gcCompName.ToUpper();
            string SubTitle = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            string SubSubTitle = "Sale Invoice For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            TitleRows.Add(new string[] { Title, "verdana", "20", "Black", "", FontStyle.Bold.ToString() });
            TitleRows.Add(new string[] { SubTitle, "Arial New", "15", "Black", "", FontStyle.Bold.ToString() });
            TitleRows.Add(new string[] { SubSubTitle, "Arial New", "10", "Black", "", "" });
            #endregion
            // Order matters here. Grouping is reset first, then the layout is applied once before
            // and once after the data is bound. The total row is set up last, once the bound
            // columns exist.
            ResetGroupBy(ref GrdDt, null);
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(GrdDt.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }
        #endregion
    }
}
