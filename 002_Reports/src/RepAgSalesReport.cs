/*
 * Fills three multi-select combo boxes with sales books, accounts and agents, and sets a date
 * range that defaults to the financial year. The Show button then builds a SQL filter from those
 * choices and the status radio buttons, and runs a query that returns one row per sale invoice. It
 * binds the result to the grid inherited from RepOptions, adding sum fields and title rows. The
 * date and id fields are rewritten on every Show click, and the combos only have data after the
 * Load handler has run.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Liabrary;
using System.Linq;

namespace Reports
{
    public partial class RepAgSalesReport : RepOptions
    {

        /// <summary>
        /// Parsed from the date text boxes. TDate also serves as the end point for the Days column
        /// in the query.
        /// </summary>
        private DateTime FDate;
        private DateTime TDate;
        /// <summary>
        /// Each id string is placed inside an SQL In (...) list. An empty string means no filter is
        /// added for that combo.
        /// </summary>
        private string BookIds = "";
        private string AccIds = "";
        private string AgentIds = "";
        public RepAgSalesReport()
        {
            InitializeComponent();
        }

        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            // Runs before RepOptionsLoad, so anything it sets up is in place before the combos get
            // their data sources.
            FillComboFromXml(false);

            RepOptionsLoad();

        }
        /// <summary>
        /// Each lookup query starts with a constant ColChk column of 0, so all three tables share
        /// that leading column. Setting SelectedIndex to -1 after binding leaves each combo with no
        /// selected row.
        /// </summary>
        private void RepOptionsLoad()
        {

            // With All checked, btnShow_Click adds no status condition.
            rboAll.Checked = true;
            DataTable _dtbl = new DataTable();
            string _Sql = "select 0 as ColChk,"
                                + "isnull(AccMst.AccName,'') BookName,"
                                + "isnull(AccMst.AccId,0) BookId "
                                + "from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                                + " where isnull(AccMst.AccType,'') = 'SALES BOOK' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(_dtbl, _Sql);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = _dtbl;
            cboBookId.SelectedIndex = -1;

            DataTable _dtbl1 = new DataTable();
            // Each isnull keeps one NULL address part from turning the whole concatenated Address
            // into NULL. A missing part becomes an empty string between the spaces instead.
            _Sql = "select 0 as ColChk,"
                                + "isnull(AccMst.AccName,'') AccName,"
                                + "isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') as Address,"
                                + "isnull(AccMst.AccId,0) AccId "
                                + "from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                                + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId "
                                + "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(_dtbl1, _Sql);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = _dtbl1;
            cboAccId.SelectedIndex = -1;

            DataTable _dtbl2 = new DataTable();
            _Sql = "select 0 as ColChk,"
                                + "isnull(AccMst.AccName,'') AgentName,"
                                + "isnull(AccMst.AccId,0) AgentId "
                                + "from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                                + " where isnull(AccType,'') = 'Agent'"
                                + " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(_dtbl2, _Sql);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = _dtbl2;
            cboAgentId.SelectedIndex = -1;

            // Each date goes to the text box as a short date string and is then read back through
            // ToDateTime. FDate and TDate therefore hold whatever the masked text parses to.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }


        /// <summary>
        /// Re-reads all filters, builds the query and rebinds the grid. Every filter after the
        /// first is appended with " And", so the fixed Code condition has to stay first in
        /// _sqlCondition.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            AccIds = GetIds(cboAccId);
            string _sqlCondition = " where isnull(SaleMst.Code,'') In('AGSL','ASAL','OPAS')";
            if (AccIds != "")
            {
                _sqlCondition += " And AccMst.AccId In (" + AccIds + ")";
            }

            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                _sqlCondition += " And SaleMst.AgentId In (" + AgentIds + ")";
            }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                _sqlCondition += " And SaleMst.BookId In (" + BookIds + ")";
            }

            // The date range is applied only when both years are later than 1911. If either date
            // fails that test, the report covers all dates.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                _sqlCondition += " And convert(date,SaleMst.InvDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }
            // Close keeps rows whose Status is 'C'. Pending keeps every other row, including a
            // NULL Status, because isnull turns it into '', which is not 'C'.
            if (rboClose.Checked)
            {
                _sqlCondition += " And isnull(SaleMst.Status,'') = 'C'";
            }
            if (rboPending.Checked)
            {
                _sqlCondition += " And isnull(SaleMst.Status,'') <> 'C'";
            }

            // The query starts from SaleDet, so each invoice first has one row per detail line.
            // Group by then collapses these to one row per invoice. Pcs, Mtr and Weight are sums
            // over the lines, while header amounts sit in the group by and appear once. BalAmt is
            // NetAmt minus RecAmt and ReturnAmt, rounded to 2 places: 1000 - (600 + 150) = 250.
            // Days counts from InvDt to TDate. MonthName numbers months from April, so April gives
            // "01-April", January gives "10-January" and March gives "12-March". Sorting this text
            // follows financial-year order.
            string _Sql = "Select isnull(SaleMst.SerialNo,0) SerialNo,"
                        + " isnull(SaleMst.InvNo,0) InvNo,"
                        + " isnull(SaleMst.InvChr,'') InvChr,"
                        + " SaleMst.InvDt InvDate,"
                        + " isnull(AccMst.AccName,'') BuyerName,"
                        + " isnull(BookMst.AccName,'') SallerName,"
                        + " isnull(AgentMst.AccName,'') AgentName,"
                        + " isnull(sum(SaleDet.Pcs),0) Pcs,"
                        + " isnull(sum(SaleDet.Qty),0) Mtr, "
                        + " isnull(sum(SaleDet.Weight),0) Weight,"
                        + " isnull(SaleMst.TGAmt,0) GAmt,"
                        + " isnull(SaleMst.ReturnAmt,0) ReturnAmt, "
                        + " isnull(SaleMst.LessAmt,0) LessAmt,"
                        + " isnull(SaleMst.AddAmt,0) AddAmt,"
                        + " isnull(SaleMst.NetAmt,0) NetAmt,"
                        + " isnull(SaleMst.RecAmt,0) RecAmt,"
                        + " isnull(SaleMst.DiffAmt,0) AddLessAmt,"
                        + " Round( isnull(SaleMst.NetAmt,0) - (isnull(SaleMst.RecAmt,0) + isnull(SaleMst.ReturnAmt,0)),2) BalAmt,"
                        + " isnull(SaleMst.Lrno,'') LrNo,"
                        + " isnull(SaleMst.CashCredit,'') CashCredit, "
                        + " isnull(TransportMst.TransportName,'') Transport,"
                        + " isnull(CityMst.CityName,'') Station,"
                        + " isnull(SaleMst.Remarks,'') Remark, "
                        + " isnull(AdjBillMst.Code,'') Code,"
                        + "isnull(AdjBillMst.Entry,'') Entry,"
                        + "isnull(AdjBillMst.FormName,'') FormName,"
                        + "isnull(AdjBillMst.RecordId,0) RecordId,"
                        + " datediff(d,SaleMst.InvDt,convert(date," + BaseClass.v2c(TDate.Tostring(), "D") + ") ) as Days,"
                        + " convert(nvarchar,case when Month(SaleMst.InvDt) > 3 then RIGHT(CONCAT('0',(Month(SaleMst.InvDt) - 3)),2) else "
                        + " RIGHT(CONCAT('0',(Month(SaleMst.InvDt) + 9)),2) end ) + '-' + DateName(month,SaleMst.InvDt) as MonthName"
                        + " From " + GlobalVars.gCurDatabase + ".dbo.SaleDet"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst on SaleMst.SaleId = SaleDet.SaleId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = SaleMst.SaleId "
                        + "                                                       And AdjBillMst.Entry = SaleMst.Entry And AdjBillMst.Code = SaleMst.Code"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleMst.TransportId"
                        + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst CityMst on CityMst.CityId = SaleMst.StationId"
                        + _sqlCondition
                        + " group by isnull(SaleMst.SerialNo,0), isnull(SaleMst.InvNo,0), isnull(SaleMst.InvChr,''),"
                        + "SaleMst.InvDt, isnull(AccMst.AccName,''), isnull(BookMst.AccName,''), isnull(AgentMst.AccName,''),"
                        + " isnull(SaleMst.TGAmt,0), isnull(SaleMst.LessAmt,0), "
                        + " isnull(SaleMst.AddAmt,0), isnull(SaleMst.NetAmt,0), isnull(SaleMst.RecAmt,0),"
                        + " isnull(SaleMst.DiffAmt,0), isnull(SaleMst.BalAmt,0), isnull(SaleMst.ReturnAmt,0), "
                        + " isnull(SaleMst.Lrno,''), isnull(SaleMst.CashCredit,''),"
                        + " isnull(TransportMst.TransportName,''), isnull(CityMst.CityName,''), isnull(SaleMst.Remarks,''),"
                        + " isnull(AdjBillMst.Code,''),isnull(AdjBillMst.Entry,''),isnull(AdjBillMst.FormName,''),isnull(AdjBillMst.RecordId,0)"
                        + " order by isnull(SaleMst.SerialNo,0)";

            DataTable _dtbl = new DataTable();
            BaseClass.FillTable(_dtbl, _Sql);
            // Runs on the freshly filled table before any grid settings are applied.
            GetCustomFields(_dtbl);
            SumRowGroupColorName = "LightBlue";
            // Each entry holds a column name, an aggregate and a display format. Every name must
            // match a column alias in the query above, for example "Mtr" for the summed
            // SaleDet.Qty.
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Mtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "LessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RecAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AddLessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ReturnAmt", "Sum", "0.00" });
            // Each title row holds the text, font name, size, colour, an empty slot and a style.
            // The third row builds its period text from FDate and TDate.
            string _Name = GlobalVars.gcCompName.ToUpper();
            string _Name1 = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            string _Name2 = "Sale Invoice For the Period " + FDate.ToShortDateString()
                        + " To " + TDate.ToShortDateString();
            TitleRows.Add(new string[] { _Name, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { _Name1, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { _Name2, "Arial New", "10", "Black", "", "" });
            // Order here: group-by reset, then the layout call with true, then data binding, then
            // the layout call with false. The grand total row is set last, once the data is bound.
            ResetGroupBy(ref _dtbl, null);
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(_dtbl.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }
    }

}
