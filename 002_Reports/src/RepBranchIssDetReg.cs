/*
 * Builds a branch-transfer issue register. On load it fills ten filter combos from master tables
 * and sets the date range to the financial year. On Show it turns the current selections into SQL
 * conditions, queries issue headers joined to their detail lines, and binds the rows to the grid
 * with totals and title rows. The two dates and the ten id-list strings are form state written by
 * the load and show handlers. Each Show click reparses the dates and recomputes every id list
 * before querying. Totals, titles and layout use members of the RepOptions base, called in a fixed
 * order at the end of the Show handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Liabrary;

namespace Reports
{
    public partial class RepBranchIssDetReg : RepOptions
    {
        /// <summary>
        /// Period bounds parsed from the two masked date boxes. They are set on load and parsed
        /// again at the start of every Show click, so edits typed into the boxes take effect only
        /// when Show is pressed.
        /// </summary>
        private DateTime FDate;
        private DateTime TDate;

        /// <summary>
        /// Id lists returned by GetIds, one per filter combo. An empty string means that combo adds
        /// no condition. Every Show click overwrites them.
        /// </summary>
        string BookIds = "";
        string BranchIds = "";
        string AccIds = "";
        string AcGrpIds = "";
        string AgentIds = "";
        string ItemIds = "";
        string ItemGrpIds = "";
        string ItemSubGrpIds = "";
        string ScreenIds = "";
        string LotIds = "";

        public RepBranchIssDetReg()
        {
            InitializeComponent();
        }
        //* Form events here *//
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            // Combo settings are restored from XML first. RepOptionsLoad then binds each combo's
            // data source and sets the default dates.
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Each block queries one master table for a ColChk column (always 0), a display name and
        /// an id. It sets DisplayMember and ValueMember before DataSource, then resets
        /// SelectedIndex to -1 so the combo starts with no row selected.
        /// </summary>
        private void RepOptionsLoad()
        {

            DataTable BookTable = new DataTable();
            // Books are AccMst rows whose AccType is outside the eight listed types. The name is
            // aliased BookName and the id BookId to match the member names bound below.
            String SqlCmd = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                            " where AccMst.AccType Not In ('SALES','PURCHASE','AGENT','TRANSPORT','WEAVER','MILL','JOBBER','CASH') order by isnull(AccMst.AccName,'')";

            // Each combo gets its own DataTable, so the ten bindings never share a row set.
            BaseClass.FillTable(BookTable, SqlCmd);

            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = BookTable;
            cboBookId.SelectedIndex = -1;

            DataTable dtbranch = new DataTable();
            // Every branch is listed, sorted by name, with a null name shown as empty. The same
            // list drives the ToBranchId filter on Show.
            SqlCmd = "select 0 as ColChk,isnull(BranchMst.BranchName,'') BranchName,isnull(BranchMst.BranchId,0) BranchId from " + GlobalVars.gCurDatabase + ".dbo.BranchMst " +
                    " order by isnull(BranchMst.BranchName,'') ";

            BaseClass.FillTable(dtbranch, SqlCmd);

            cboBranchId.DisplayMember = "BranchName";
            cboBranchId.ValueMember = "BranchId";
            cboBranchId.DataSource = dtbranch;
            cboBranchId.SelectedIndex = -1;

            DataTable AcGrpTable = new DataTable();
            // Account groups are listed without any condition, sorted by group name.
            SqlCmd = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId" +
                     " From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";

            BaseClass.FillTable(AcGrpTable, SqlCmd);

            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = AcGrpTable;
            cboAcGrpId.SelectedIndex = -1;

            DataTable AgentTable = new DataTable();
            // Agents are AccMst rows whose AccType equals 'Agent'. The isnull turns a null type
            // into an empty string, so accounts without a type never appear here.
            SqlCmd = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                    " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(AgentTable, SqlCmd);

            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = AgentTable;
            cboAgentId.SelectedIndex = -1;


            DataTable AccTable = new DataTable();
            // Address joins five parts with single spaces and does not trim them. For example,
            // block '12' with every other part null gives '12' followed by four spaces. Only
            // AccName is used as the display member.
            SqlCmd = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + " +
                     "isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') " +
                     "as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(AccTable, SqlCmd);

            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = AccTable;
            cboAccId.SelectedIndex = -1;



            DataTable ItemTable = new DataTable();
            // Item rows also carry ItemCode and Mrp columns beside the name and id. Only ItemName
            // and ItemId are bound as members.
            SqlCmd = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.ItemCode,'') ItemCode,isnull(ItemMst.Mrp,0) Mrp, isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst  order by isnull(ItemMst.ItemName,'')";

            BaseClass.FillTable(ItemTable, SqlCmd);

            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = ItemTable;
            cboItemId.SelectedIndex = -1;


            // Item group, sub group, lot and screen lists all follow the same pattern, each sorted
            // by its display text with nulls shown as empty.
            DataTable ItemGrpTable = new DataTable();
            SqlCmd = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst" +
                     "  order by isnull(ItemGrpMst.ItemGrpName,'')";

            BaseClass.FillTable(ItemGrpTable, SqlCmd);

            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = ItemGrpTable;
            cboItemGrpId.SelectedIndex = -1;

            DataTable ItemSubGrpTable = new DataTable();
            SqlCmd = "Select 0 as ColChk,isnull(ItemSubGrpMst.ItemSubGrpName,'') ItemSubGrpName,isnull(ItemSubGrpMst.ItemSubGrpId,0) ItemSubGrpId" +
                     " From " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst order by isnull(ItemSubGrpMst.ItemSubGrpName,'')";

            BaseClass.FillTable(ItemSubGrpTable, SqlCmd);

            cboItemSubGrpId.DisplayMember = "ItemSubGrpName";
            cboItemSubGrpId.ValueMember = "ItemSubGrpId";
            cboItemSubGrpId.DataSource = ItemSubGrpTable;
            cboItemSubGrpId.SelectedIndex = -1;

            DataTable LotTable = new DataTable();
            SqlCmd = "select 0 as ColChk,isnull(LotMst.LotNo,'') LotNo,isnull(LotMst.LotId,0) LotId from " + GlobalVars.gCurDatabase + ".dbo.LotMst" +
                     "  order by isnull(LotMst.LotNo,'')";

            BaseClass.FillTable(LotTable, SqlCmd);

            cboLotId.DisplayMember = "LotNo";
            cboLotId.ValueMember = "LotId";
            cboLotId.DataSource = LotTable;
            cboLotId.SelectedIndex = -1;

            DataTable ScreenTable = new DataTable();
            SqlCmd = "select 0 as ColChk,isnull(ScreenMst.ScreenName,'') ScreenName,isnull(ScreenMst.ScreenId,0) ScreenId from " + GlobalVars.gCurDatabase + ".dbo.ScreenMst" +
                     "  order by isnull(ScreenMst.ScreenName,'')";

            BaseClass.FillTable(ScreenTable, SqlCmd);

            cboScreenId.DisplayMember = "ScreenName";
            cboScreenId.ValueMember = "ScreenId";
            cboScreenId.DataSource = ScreenTable;
            cboScreenId.SelectedIndex = -1;





            // The default period is the financial year. FDate is parsed back from the box text, so
            // the stored value matches what the user sees.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();

            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        /// <summary>
        /// Each click rebuilds the whole query from the current selections, so no filter from an
        /// earlier run carries over.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();


            AccIds = GetIds(cboAccId);
            // Both clauses start with "where 1 = 1" so every filter below can append " And ..."
            // without checking whether it is the first. SqlWhere filters the report rows.
            // SqlWhere1 collects only the book and date conditions and is used only to look up the
            // add/less fields.
            string SqlWhere = " where 1 = 1";
            string SqlWhere1 = " where 1 = 1";
            // An empty list adds no condition, so an untouched combo means all values. A non-empty
            // list is pasted inside In (...), so it must be comma-separated ids: "3,7" gives "And
            // AccMst.AccId In (3,7)".
            if (AccIds != "")
            {
                SqlWhere = SqlWhere + " And AccMst.AccId In (" + AccIds + ")";
            }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                // Account group is tested through the party account's AcGrpId join, not through
                // any column of the issue itself.
                SqlWhere = SqlWhere + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }

            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                // Agent is tested on IssueMst.AgentId, the header's agent, not on the party
                // account.
                SqlWhere = SqlWhere + " And IssueMst.AgentId In (" + AgentIds + ")";
            }

            BranchIds = GetIds(cboBranchId);
            if (BranchIds != "")
            {
                // The branch combo filters on the receiving branch, IssueMst.ToBranchId. The
                // BranchName column instead comes from IssueMst.BranchId.
                SqlWhere = SqlWhere + " And IssueMst.ToBranchId In (" + BranchIds + ")";
            }

            ItemIds = GetIds(cboItemId);
            if (ItemIds != "")
            {
                // Item, lot and screen filters test detail-line columns. An issue whose lines only
                // partly match keeps just the matching lines in the report.
                SqlWhere = SqlWhere + " And IssueDet.ItemId In (" + ItemIds + ")";
            }

            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
            {
                // Item group and sub group are reached through the item on each detail line, via
                // the ItemMst join.
                SqlWhere = SqlWhere + " And ItemGrpMst.ItemGrpId In (" + ItemGrpIds + ")";
            }

            ItemSubGrpIds = GetIds(cboItemSubGrpId);
            if (ItemSubGrpIds != "")
            {
                SqlWhere = SqlWhere + " And ItemSubGrpMst.ItemSubGrpId In (" + ItemSubGrpIds + ")";
            }

            LotIds = GetIds(cboLotId);
            if (LotIds != "")
            {
                SqlWhere = SqlWhere + " And IssueDet.LotId In (" + LotIds + ")";
            }

            ScreenIds = GetIds(cboScreenId);
            if (ScreenIds != "")
            {
                SqlWhere = SqlWhere + " And IssueDet.ScreenId In (" + ScreenIds + ")";
            }


            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                // Book is the only combo filter copied into SqlWhere1. The add/less field list
                // therefore depends on book and date, not on party, item or branch choices.
                SqlWhere = SqlWhere + " And IssueMst.BookId In (" + BookIds + ")";
                SqlWhere1 = SqlWhere1 + " And IssueMst.BookId In (" + BookIds + ")";
            }

            // The range is applied only when both years exceed 1911. If either date is at or
            // before that year, for example DateTime.MinValue, both clauses drop the date test.
            // SerialDt is cast to date, so an issue timed 18:00 on the last day still falls within
            // the range.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                SqlWhere = SqlWhere + " And convert(date,IssueMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                SqlWhere1 = SqlWhere1 + " And convert(date,IssueMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }

            // GetAdLsFlds returns one string array per add/less column. Index 0 is the IssueMst
            // column name and index 1 is the heading used as its alias and as its total's name.
            List<string[]> AddLessFields = BaseClass.GetAdLsFlds("IssueMst", SqlWhere1);

            string AddToExp = "";
            string AddToData = "";
            string AddLessExp = "";
            string AddLessData = "";
            foreach (string[] Fld in AddLessFields)
            {
                // The percent column name is the first eight characters of the amount column plus
                // "Perc", so "ABCDEFGHAmt" becomes "ABCDEFGHPerc". A column name shorter than
                // eight characters makes Substring throw ArgumentOutOfRangeException.
                string PercFldSql = Fld[0].Substring(0, 8) + "Perc";
                string PercFldDisp = Fld[1] + "Perc";

                // Each field adds one rounded amount expression and one rounded percent
                // expression, each ending in a comma. Both strings go just before the ToBranchName
                // column, so the trailing commas stay valid. An empty field list leaves the select
                // list unchanged.
                AddToExp = AddToExp + " Round( isnull(IssueMst." + Fld[0] + ",0),2) as [" + Fld[1].Tostring().Trim() + "],";
                AddLessExp = AddLessExp + " Round( isnull(IssueMst." + PercFldSql + ",0),2) as [" + PercFldDisp.Tostring().Trim() + "],";

                AddToData = AddToData + "isnull(IssueMst." + Fld[0] + ",0),";
                AddLessData = AddLessData + "isnull(IssueMst." + PercFldSql + ",0),";
            }


            // GstGrossAmt is Amt plus AddAmt less the three discounts, rounded to whole units:
            // 1000 + 50 - (100 + 20 + 5) gives 925. MonthName puts a two-digit month, counted from
            // April, before the month name: month 4 gives 01-April and month 1 gives 10-January,
            // so text order runs April to March. CurrAmt is NetAmt times the rate for that
            // currency on exactly SerialDt, so 1000 × 1.25 gives 1250.00. It is 0 when no rate row
            // matches. NewGstNo shows only from the account's NewGstDate on; a null date falls to
            // the empty branch.
            string SqlCmd = "Select  isnull(BookMst.AccName,'') BookName,isnull(BranchMst.BranchName,'') BranchName,isnull(IssueMst.SerialNo,0) SerialNo,isnull(IssueMst.SerialChr,'') SerialChr," +
                    " ltrim(convert(nvarChar(20),IssueMst.SerialNo)) + isnull(IssueMst.SerialChr,'') SrNoChr, isnull(IssueMst.ChlNo,'') ChlNo, isnull(IssueMst.TaxType,'') TaxType, IssueMst.SerialDt SerialDt," +
                    "isnull(AccMst.AccName,'') AccName, ltrim(isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') + ' ' + " +
                    " isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'')) as Address, isnull(CategoryMst.CategoryName,'') CategoryName,isnull(AccMst.CategoryType,'') CategoryType," +
                    " isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, isnull(StateMst.StateName,'') StateName, isnull(AccMst.Pan,'') Pan, isnull(AccMst.GstNo,'') GstNo," +
                    " case when convert(date,IssueMst.SerialDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo, isnull(AccMst.CstNo,'') CstNo," +
                    " isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, isnull(IssueDet.Qty,0) Qty, isnull(IssueDet.Weight,0) Weight, isnull(IssueDet.Pcs,0) Pcs," +
                    " isnull( ItemMst.ItemName,'') ItemName, isnull(LotMst.LotNo,'') LotNo,isnull(ScreenMst.ScreenName,'') ScreenName, isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName," +
                    " isnull(CommodityMst.CommodityName, '') CommodityName, isnull(ItemMst.UQC,'') UQC, isnull(ItemSubGrpMst.ItemSubGrpName,'') Manufacturer, isnull(IssueDet.Rate,0) Rate," +
                    " isnull(IssueDet.RateApp,'') RateApp, isnull(IssueDet.Amt,0) Amt," +
                    "isnull(IssueDet.DiscAmt,0) DiscAmt, isnull(IssueDet.Disc1Amt,0) Disc1Amt,isnull(IssueDet.Disc2Amt,0) Disc2Amt,isnull(IssueDet.VatAmt,0) VatAmt," +
                    " isnull(IssueDet.CessAmt,0) CessAmt," +
                    "isnull(IssueDet.GAmt,0) GAmt, isnull(IssueMst.SGst0Amt,0) SGst0Amt,isnull(IssueMst.SGst5Amt,0) SGst5Amt,isnull(IssueMst.SGst12Amt,0) SGst12Amt," +
                    " isnull(IssueMst.SGst18Amt,0) SGst18Amt,isnull(IssueMst.SGst28Amt,0) SGst28Amt," +
                    " isnull(IssueMst.CGst0Amt,0) CGst0Amt,isnull(IssueMst.CGst5Amt,0) CGst5Amt,isnull(IssueMst.CGst12Amt,0) CGst12Amt," +
                    " isnull(IssueMst.CGst18Amt,0) CGst18Amt,isnull(IssueMst.CGst28Amt,0) CGst28Amt," +
                    " isnull(IssueMst.IGst0Amt,0) IGst0Amt,isnull(IssueMst.IGst5Amt,0) IGst5Amt,isnull(IssueMst.IGst12Amt,0) IGst12Amt," +
                    " isnull(IssueMst.IGst18Amt,0) IGst18Amt,isnull(IssueMst.IGst28Amt,0) IGst28Amt," +
                    " isnull(IssueDet.SGstAmt,0) TSGstAmt,isnull(IssueDet.CGstAmt,0) TCGstAmt,isnull(IssueDet.IGstAmt,0) TIGstAmt," +
                    " isnull(IssueDet.FSGstAmt,0) FSGstAmt,isnull(IssueDet.FCGstAmt,0) FCGstAmt,isnull(IssueDet.FIGstAmt,0) FIGstAmt," +
                    " isnull(IssueDet.AddAmt,0) AddAmt, isnull(IssueMst.NetAmt,0) BillAmt, " +
                    "Round(isnull(IssueDet.Amt,0) + isnull(IssueDet.AddAmt,0) -  ( isnull(IssueDet.DiscAmt,0) + isnull(IssueDet.Disc1Amt,0) + isnull(IssueDet.Disc2Amt,0) ),0) GstGrossAmt," +
                    " isnull(IssueMst.CurrencyRate,0) CurrencyRate,isnull(IssueMst.CurrencyAmt,0) CurrencyAmt,isnull(CurrencyMst.CurrencyName,'') Currency," +
                    " isnull(IssueMst.Remarks,'') Remark, isnull(IssueMst.Lrno,'') LrNo,convert(varchar(10),IssueMst.LrDt,3) LrDt, " +
                    " isnull(IssueMst.gAmt0,0) gAmt0,isnull(IssueMst.gAmt4,0) gAmt4,isnull(IssueMst.gAmt12,0) gAmt12," +
                    " isnull(IssueMst.Vat0Amt,0) Vat0Amt,isnull(IssueMst.Vat4Amt,0) Vat4Amt,isnull(IssueMst.Vat12Amt,0) Vat12Amt," +
                    " isnull(IssueMst.Cess0Amt,0) Cess0Amt,isnull(IssueMst.Cess4Amt,0) Cess4Amt,isnull(IssueMst.Cess12Amt,0) Cess12Amt," +
                    " isnull(TransportMst.TransportName,'') TransportName, isnull(VehicleMst.VehicleNumber,'') VehicleNumber,isnull(VehicleMst.Owner,'') VehicleOwner,isnull(VehicleMst.Address,'') VehicleAddress," +
                    " isnull(VehicleMst.RTO,'') VehicleRTO,isnull(VehicleMst.MobNo,'') VehicleMobNo,isnull(VehicleMst.EngineNo,'') VehicleEngineNo," +
                    " isnull(VehicleMst.ChasisNo,'') VehicleChasisNo,isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.LicNo,'') DriverLicense," +
                    " isnull(DriverMst.MobNo,'') DriverMobNo," + AddToExp + AddLessExp +
                    " isnull(TBranchMst.BranchName,'') ToBranchName, convert(nvarchar,case when Month(IssueMst.SerialDt) > 3 then RIGHT(CONCAT('0',(Month(IssueMst.SerialDt) - 3)),2) else " +
                    " RIGHT(CONCAT('0',(Month(IssueMst.SerialDt) + 9)),2) end ) + '-' + DateName(month,IssueMst.SerialDt) as MonthName, isnull(UserMst.Username,'') Username," +
                    "isnull(CurrRateMst.Rate,0) CurrRate, Round( isnull(IssueMst.NetAmt,0) * isnull(CurrRateMst.Rate,0),2) CurrAmt " +
                    " From " + GlobalVars.gCurDatabase + ".dbo.IssueMst" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.BranchMst on BranchMst.BranchId = IssueMst.BranchId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.IssueDet on IssueMst.IssueId = IssueDet.IssueId" +
                    " left join " + GlobalVars.gComDatabase + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = IssueMst.CurrencyId" +
                    " left join " + GlobalVars.gComDatabase + ".dbo.CurrRateMst on CurrRateMst.CurrencyId = IssueMst.CurrencyId " +
                    "                                                         And CurrRateMst.Date = IssueMst.SerialDt" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = IssueMst.AccId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = IssueMst.BookId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = IssueMst.AgentId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = IssueMst.TransportId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = IssueMst.VehicleId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.DriverMst DriverMst on DriverMst.DriverId = IssueMst.DriverId" +
                    " left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = IssueMst.CrtBy" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = IssueDet.ItemId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.CommodityMst on CommodityMst.CommodityId = ItemMst.CommodityId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = IssueDet.ScreenId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = IssueDet.LotId" +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.BranchMst TBranchMst on TBranchMst.BranchId = IssueMst.ToBranchId" +
                    SqlWhere + " order by isnull(IssueMst.SerialNo,0)";

            DataTable RepData = new DataTable();

            // Because IssueDet is left-joined to IssueMst, each row is one detail line. Header
            // values repeat on every line of the same issue, among them BillAmt, the
            // SGst/CGst/IGst slab amounts and the add/less fields. An issue with no detail lines
            // still yields one row, with zero line amounts.
            BaseClass.FillTable(RepData, SqlCmd);

            // A table with no columns ends the handler before any totals, titles or binding are
            // set. A query that returns columns but zero rows carries on and binds an empty view.
            if (RepData.Columns.Count == 0)
                return;

            // GetCustomFields receives the filled table before any totals or layout are applied.
            GetCustomFields(RepData);

            // Each entry gives a column name, an aggregate and a number format. Qty, Weight and
            // Pcs use three decimals and money columns two. CurrRate is averaged rather than
            // summed.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TAddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Disc1Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Disc2Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CurrRate", "Avg", "0.00" });
            SumRowFieldNames.Add(new string[] { "CurrAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GstGrossAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotAdd", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TotLess", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "gAmt0", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "gAmt4", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "gAmt12", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Vat0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Vat4Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Vat12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Cess0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Cess4Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Cess12Amt", "Sum", "0.00" });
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
            SumRowFieldNames.Add(new string[] { "FSGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FCGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FIGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TSGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TCGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TIGstAmt", "Sum", "0.00" });

            //* Additons and Deductions Total *//

            foreach (String[] P in AddLessFields)
            {
                // One sum is added per add/less heading, using the same trimmed name given as the
                // alias in AddToExp, so the dynamic columns get totals too.
                SumRowFieldNames.Add(new string[] { P[1].Tostring().Trim(), "Sum", "0.00" });
            }

            // The three title rows are the company name in upper case, the first address line, and
            // the period caption. Each array holds text, font, size, colour, an empty slot and a
            // style.
            String C1 = GlobalVars.gcCompName.ToUpper();
            String C2 = GlobalVars.gcCompAdd1.Tostring();
            String C3 = "Branch Transfer Issue Register For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            TitleRows.Add(new string[] { C1, "verdana", "16", "Black", "", "Bold" });
            TitleRows.Add(new string[] { C2, "Arial New", "10", "Black", "", "Bold" });
            TitleRows.Add(new string[] { C3, "Arial New", "10", "DarkGreen", "", "" });

            // The layout call with true runs before the data is bound and the call with false runs
            // after it. SetGrandTotalRow runs last, on the bound grid.
            SetGridLayoutFromXMLString(true);
            if (RepTitleXML.Tostring().Trim() != "")
            {
                // When RepTitleXML is non-empty after the first layout call, it replaces the fixed
                // caption in the third title row and keeps the period suffix.
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }

            // The table's default view is bound with an empty data member, so the grid shows the
            // table's own columns.
            gridControl1.SetDataBinding(RepData.DefaultView, string.Empty);

            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }

    }
}
