/*
 * Builds an agency payment and receipt register from the current company database and shows it in
 * the inherited report grid. On load it sets the status option to All, fills the seller combo with
 * PURCHASE accounts and the buyer combo with SALES accounts, and sets both dates to the financial
 * year bounds. Clicking Show rereads the dates and selections, builds a WHERE clause, runs a
 * single joined query, and hands the table to the base report with sum columns and three title
 * lines. The FDate and TDate fields carry the period from the date boxes into the query and the
 * title.
 */
using System;
using System.Data;
using Liabrary;

namespace Reports
{
    public partial class RepAgPayRec : RepOptions
    {
        /// <summary>
        /// Refreshed from the date boxes on load and on every Show click; TDate also serves as the
        /// reference date for the Days column.
        /// </summary>
        DateTime FDate, TDate;
        /// <summary>
        /// Comma-joined id lists from the combos; when empty, no id filter is added.
        /// </summary>
        string BookIds = "";
        string AccIds = "";

        public RepAgPayRec()
        {
            InitializeComponent();
        }

        #region Defult Function 

        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            // Runs before RepOptionsLoad, so the combos and dates are filled after it.
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        private void RepOptionsLoad()
        {
            rboAll.Checked = true;
            // populate book Names
            DataTable BookTable = new DataTable();
            // ColChk is returned as 0 with the names and ids; BookId is the AccId of each PURCHASE
            // account, shown under Seller.
            string SqlText = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                              + " where isnull(AccMst.AccType,'') = 'PURCHASE' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(BookTable, SqlText);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = BookTable;
            // Starts with no seller selected.
            cboBookId.SelectedIndex = -1;

            // populate Acc Names
            DataTable AccTable = new DataTable();
            // Address joins block, landmark, street and area with spaces; the left join keeps
            // accounts that have no matching area.
            SqlText = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') as Address,isnull(AccMst.AccId,0) AccId"
                      + " from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                      + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId where isnull(AccMst.AccType,'') = 'SALES' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(AccTable, SqlText);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = AccTable;
            cboAccId.SelectedIndex = -1;

            // The period defaults to the whole financial year, and the fields are read back from
            // the box text so they match what is displayed.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        #endregion

        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);
            // Starts from an always-true condition, so each filter below can simply append " And
            // ...".
            String Condi = " where 1 = 1";

            if (AccIds != "")
            {
                Condi += " And AgPayRecMst.AccId In (" + AccIds + ")";
            }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                Condi += " And AgPayRecMst.BookId In (" + BookIds + ")";
            }

            // The date filter is added only when both dates fall after 1911; otherwise every date
            // is included.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                Condi += " And convert(date,AgPayRecMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }

            // Status comes from the left-joined SaleMst. Close keeps only 'C'. Pending keeps
            // everything else, including rows with no matching sale, because a missing status
            // becomes '' and '' <> 'C'. All adds neither condition.
            if (rboClose.Checked)
            {
                Condi += " And isnull(SaleMst.Status,'') = 'C'";
            }

            if (rboPending.Checked)
            {
                Condi += " And isnull(SaleMst.Status,'') <> 'C'";
            }

            // One row per detail line of each receipt. SubAgentCommAmt is kept only on the first
            // row of each AgPayRecId and set to 0 on the rest, so summing it counts the header
            // amount once. Which row is first is not fixed, because the order is by (select 0).
            // Days counts from SerialDt to TDate. MonthName numbers months from April: April gives
            // "01-April", March gives "12-March" (3+9), and January gives "10-January".
            string SqlText = " Select isnull(AccMst.AccName,'') as BuyerName, isnull(BookMst.AccName,'') SallerName, isnull(AgentMst.AccName,'') AgentName, ISNULL(AgPayRecMst.SerialChr,'') SerialChr," +
                             " ISNULL(AgPayRecMst.SerialNo,0) SerialNo, AgPayRecMst.SerialDt SerialDate, ISNULL(AgPayRecMst.Amt,0) Amount," +
                             " AgPayRecMst.ChqDt ChqDt, ISNULL( AgPayRecMst.Mode,'') Mode, ISNULL( AgPayRecMst.Type,'') TrnType, ISNULL(AgPayRecMst.CommPer,0) CommPer," +
                             " ISNULL(AgPayRecMst.CommAmt,0) CommAmt, " +
                             " ISNULL(ChqBankMst.ChqBankName,'') BankName, isnull(SaleMst.SerialNo,0) as SlSrNo, ISNULL(SaleMst.InvNo,0) InvNo, SaleMst.InvDt SrDt," +
                             " ISNULL( SaleMst.NetAmt,0) NetAmt, ISNULL(SaleMst.Status,'') Status, ISNULL(AgPayRecDet.AdjAmt,0) BillAdjAmt, ISNULL( AgPayRecDet.DiscPer,0) DiscPer," +
                             " ISNULL( AgPayRecDet.DiscAmt,0) DiscAmt, ISNULL(AgPayRecDet.RDPer,0) RDPer, ISNULL(AgPayRecDet.RDAmt,0) RDAmt, ISNULL(AgPayRecDet.ClaimAmt,0) ClaimAmt," +
                             " ISNULL(AgPayRecDet.GRAmt,0) GRAmt, ISNULL(AgPayRecDet.VatavPer, 0) VatavPer, ISNULL(AgPayRecDet.VatavAmt,0) VatavAmt," +
                             " ISNULL(AgPayRecDet.IntPer,0) IntPer, ISNULL(AgPayRecDet.IntAmt,0) IntAmt,isnull(AgPayRecDet.BankCommAmt,0) BankCommAmt," +
                             " isnull(AgPayRecMst.SubAgentCommPer,0) SubAgentCommPer,case when row_number() over (partition by AgPayRecMst.AgPayRecId order by (select 0)) = 1 then isnull(AgPayRecMst.SubAgentCommAmt,0) else 0 end SubAgentCommAmt," +
                             " isnull(AgPayRecMst.PayRec,'') PayRec, isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry,isnull(AdjBillMst.FormName,'') FormName,isnull(AdjBillMst.RecordId,0) RecordId," +
                             " datediff(d,AgPayRecMst.SerialDt,convert(date," + BaseClass.v2c(TDate.Tostring(), "D") + ") ) as Days," +
                             " convert(nvarchar,case when Month(AgPayRecMst.SerialDt) > 3 then RIGHT(CONCAT('0',(Month(AgPayRecMst.SerialDt) - 3)),2) else RIGHT(CONCAT('0',(Month(AgPayRecMst.SerialDt) + 9)),2) end ) + '-' + DateName(month,AgPayRecMst.SerialDt) as MonthName" +
                             " from " + GlobalVars.gCurDatabase + ".dbo.AgPayRecMst AgPayRecMst " +
                             " left join " + GlobalVars.gCurDatabase + ".dbo.AdjBillMst on AdjBillMst.RecordId = AgPayRecMst.AgPayRecId " +
                             "                                                       And AdjBillMst.Entry = AgPayRecMst.Entry And AdjBillMst.Code = AgPayRecMst.Code" +
                             " left join " + GlobalVars.gCurDatabase + ".dbo.AgPayRecDet AgPayRecDet on AgPayRecDet.AgPayRecId = AgPayRecMst.AgPayRecId" +
                             " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AccMst on AccMst.AccId = AgPayRecMst.AccId" +
                             " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = AgPayRecMst.BookId" +
                             " left join " + GlobalVars.gCurDatabase + ".dbo.SaleMst SaleMst on SaleMst.SaleId= AgPayRecDet.SaleID" +
                             " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId= AgPayRecMst.AgentId" +
                             " left join " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst ChqBankMst on ChqBankMst.ChqBankId = AgPayRecMst.ChqBankId " +
                             Condi + " order by isnull(SaleMst.SerialNo,0)";

            DataTable Dt = new DataTable();
            BaseClass.FillTable(Dt, SqlText);
            // The table goes to the base class right after it is filled, before totals and layout
            // are set.
            GetCustomFields(Dt);

            SumRowGroupColorName = "LightBlue";

            // Each entry gives a column name, the aggregate, and a number format for the sum rows.
            SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillAdjAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RDAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatavAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GRAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ClaimAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IntAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SubAgentCommAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BankCommAmt", "Sum", "0.00" });

            string Title = GlobalVars.gcCompName.ToUpper();
            string Title2 = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            string Title3 = "Agency Payment Receipt For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Each entry gives the text, font, size, colour, an empty slot, and style; the third
            // line shows the period used by the query.
            TitleRows.Add(new string[] { Title, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Title2, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Title3, "Arial New", "10", "Black", "", "" });

            // Grouping is reset, layout is applied with true, the data is bound, layout is applied
            // again with false, and the grand total row is added last, after the data is in place.
            ResetGroupBy(ref Dt, null);
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(Dt.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }       
    }
}
