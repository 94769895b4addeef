/*
 * Purchase challan detail report form. On load it binds ten filter combos from master tables in
 * the current database, selects "All" and sets the date range to the financial year. On Show it
 * turns the picked ids, the dates and the status choice into a WHERE clause. It then joins each
 * challan detail line to its header, party, item and lookup names, plus per-line sums of sale and
 * mill quantities, and binds the rows to the inherited grid with sum columns and title rows.
 * RepOptionsLoad must run before Show, because Show reads selections from the combos it binds.
 */
using Liabrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Reports
{
    public partial class RepPurcChlnDet : RepOptions
    {
        /// <summary>
        /// Comma-style id lists for the last report run, one per filter combo; btnShow_Click
        /// refills each from its combo, and an empty string means that filter adds no clause.
        /// </summary>
        string AccIds = "";
        string AcGrpIds = "";
        string AgentIds = "";
        string ItemIds = "";
        string ItemGrpIds = "";
        string BookIds = "";
        string CityIds = "";
        string AreaIds = "";
        string CategoryIds = "";
        string CostProIds = "";
        /// <summary>
        /// Parsed period bounds, used both in the date clause and in the third title row.
        /// </summary>
        DateTime FDate, TDate;

        /// <summary>
        /// The constructor only builds the controls; every database read waits for the Load event.
        /// </summary>
        public RepPurcChlnDet() => InitializeComponent();

        /// <summary>
        /// The saved report styles are listed in cboStyle first, and then RepOptionsLoad binds
        /// every filter combo and sets SelectedIndex to -1.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            // Besides binding the combos, this checks rboAll, so a first Show adds no Close or
            // Pending clause.
            RepOptionsLoad();
        }

        /// <summary>
        /// Each of the ten blocks below runs one query, sets the display and value columns, binds
        /// the table and clears the selection. Every query returns a ColChk column of 0, then a
        /// name with nulls turned into '', then an id with nulls turned into 0, sorted by name.
        /// </summary>
        private void RepOptionsLoad()
        {
            //R Checking
            rboAll.Checked = true;

            //Filling Book Combo
            DataTable dt1 = new DataTable();
            // Only AccMst rows whose AccType is 'PURCHASE BOOK' are offered as books; the report
            // later matches them against PurcChlnMst.BookId.
            string sSql1 = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                           " where isnull(AccMst.AccType,'') = 'PURCHASE BOOK' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt1, sSql1);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dt1;
            // SelectedIndex -1 leaves the combo showing nothing picked after binding, so the form
            // opens unfiltered.
            cboBookId.SelectedIndex = -1;

            //Filling Account Combo
            DataTable dt2 = new DataTable();
            // Lists every account, with an Address column built by joining BlockNo, LandMark,
            // Street, area name and city name with single spaces; a missing part becomes '' and
            // leaves an extra space.
            sSql1 = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,"
                  + "isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') " +
                    " + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
                    " on CityMst.CityId = AccMst.CityId order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt2, sSql1);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dt2;
            cboAccId.SelectedIndex = -1;

            //Filling AcGrpId Combo
            DataTable dt3 = new DataTable();
            // Account groups; the report filters these through the party account's AcGrpId, not
            // through the challan.
            sSql1 = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dt3, sSql1);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dt3;
            cboAcGrpId.SelectedIndex = -1;

            //Filling Agent Combo
            DataTable dt4 = new DataTable();
            // Agents are AccMst rows whose AccType is 'Agent'; the selection later filters
            // PurcChlnMst.AgentId.
            sSql1 = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                    " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt4, sSql1);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dt4;
            cboAgentId.SelectedIndex = -1;

            //Filling Item Combo
            DataTable dt5 = new DataTable();
            // All items are listed, with no group restriction, so the item and item group filters
            // apply separately and both must match.
            sSql1 = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                    " order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dt5, sSql1);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = dt5;
            cboItemId.SelectedIndex = -1;

            //Filling Item Group Combo
            DataTable dt6 = new DataTable();
            sSql1 = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst " +
                    "  order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(dt6, sSql1);
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = dt6;
            cboItemGrpId.SelectedIndex = -1;

            //Filling City Combo
            DataTable dt7 = new DataTable();
            // Cities, areas and categories filter through the party account's own CityId, AreaId
            // and CategoryId fields.
            sSql1 = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
                    " order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(dt7, sSql1);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dt7;
            cboCityId.SelectedIndex = -1;

            //Filling Area Combo
            DataTable dt8 = new DataTable();
            sSql1 = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
                    " order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(dt8, sSql1);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dt8;
            cboAreaId.SelectedIndex = -1;

            //Filling Category Combo
            DataTable dt9 = new DataTable();
            sSql1 = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst " +
                    " order by isnull(CategoryMst.CategoryName,'')";
            BaseClass.FillTable(dt9, sSql1);
            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = dt9;
            cboCategoryId.SelectedIndex = -1;

            DataTable dt10 = new DataTable();
            // The project list binds to the same CostProName and CostProId members that the
            // designer already sets on this combo.
            sSql1 = " Select 0 as ColChk,isnull(CostProMst.CostProName,'') CostProName,isnull(CostProMst.CostProId,0) CostProId from " + GlobalVars.gCurDatabase + ".dbo.CostProMst " +
                    " order by isnull(CostProMst.CostProName,'')";
            BaseClass.FillTable(dt10, sSql1);
            cboCostProId.DisplayMember = "CostProName";
            cboCostProId.ValueMember = "CostProId";
            cboCostProId.DataSource = dt10;
            cboCostProId.SelectedIndex = -1;

            //Dtp Checking
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            // The date is formatted into the masked box and then parsed back, so FDate holds
            // exactly what the box shows.
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            // The end date is set the same way from the financial year end.
            TDate = txtTDate.Text.ToDateTime();
        }

        /// <summary>
        /// Builds the report query in stages: filter clauses into sSql, a date-only clause into
        /// sSubSql for the custom column lookup, the select text, and then the fill, totals, titles
        /// and grid binding.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // Both dates are parsed again here, so edits made in the boxes after load take effect.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            // GetIds reads the picked values from a combo; the code treats an empty result as no
            // selection and adds no clause.
            AccIds = GetIds(cboAccId);
            // Starting with "where 1 = 1" lets every later filter begin with " And". The leading
            // space matters, because sSql is appended straight after the last join text.
            string sSql = " where 1 = 1";
            string sSubSql = " Where 1 = 1";
            if (AccIds != "")
            {
                // AccMst here is the challan's party, joined on PurcChlnMst.AccId.
                sSql += " And AccMst.AccId In (" + AccIds + ")";
            }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                sSql += " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }

            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                // Agent and book filter on the challan header ids, not on the party account.
                sSql += " And PurcChlnMst.AgentId In (" + AgentIds + ")";
            }

            ItemIds = GetIds(cboItemId);
            if (ItemIds != "")
            {
                sSql += " And ItemMst.ItemId in (" + ItemIds + ")";
            }

            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
            {
                // Matches through the item's own group, so a line passes when its item's ItemGrpId
                // is in the list.
                sSql += " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
            }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                sSql += " And PurcChlnMst.BookId In (" + BookIds + ")";
            }

            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                // The city, area and category filters below all test fields of the party's AccMst
                // row.
                sSql += " And AccMst.CityId In (" + CityIds + ")";
            }

            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                sSql += " And AccMst.AreaId In (" + AreaIds + ")";
            }

            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
            {
                sSql += " And AccMst.CategoryId In (" + CategoryIds + ")";
            }

            CostProIds = GetIds(cboCostProId);
            if (CostProIds != "")
            {
                // The project filter tests the challan header's CostProId.
                sSql += " And PurcChlnMst.CostProId In (" + CostProIds + ")";
            } 

            // The date clause is added only when both parsed years are above 1911; otherwise the
            // report covers all dates.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // Converting ChlDt to date drops any time part, and between includes both ends.
                // For example, 01/04 to 31/03 keeps a challan dated 31/03 at any hour.
                sSql += " And convert(date,PurcChlnMst.ChlDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") +
                        " And " + BaseClass.v2c(TDate.Tostring(), "D");

                // The same date range goes into sSubSql, which holds no other filter and is passed
                // on only to GetAdLsFlds.
                sSubSql += " And convert(date,PurcChlnMst.ChlDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") +
                        " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }

            // With For Job unchecked, a line counts as closed once a PurcDet row refers to its
            // PurcChlnDetId. With it checked, the count is based on quantity.
            if (chkForJob.Checked == false)
            {
                if (rboClose.Checked == true)
                {
                    // A line with any linked PurcDet row has a PurcChlnDetId above 0 and passes as
                    // closed.
                    sSql += " And isnull(PurcDet.PurcChlnDetId,0) > 0";
                }

                if (rboPending.Checked == true)
                {
                    // Lines with no linked PurcDet row get 0 from isnull and pass as pending.
                    sSql += " And isnull(PurcDet.PurcChlnDetId,0) = 0";
                }                
            }
            else
            {
                if (rboClose.Checked == true)
                {
                    // Uses only the summed sale quantity, not the mill meters that BalQty also
                    // subtracts. For example, Qty 100 with sale Qty 100 gives 0 and counts as
                    // closed.
                    sSql += " And (isnull(PurcChlnDet.Qty,0) - isnull(SaleChlnDet.Qty,0)) = 0";
                }

                if (rboPending.Checked == true)
                {
                    // Qty 100 with sale Qty 40 leaves 60 and counts as pending; an oversold line
                    // such as sale Qty 120 gives -20 and matches neither choice.
                    sSql += " And (isnull(PurcChlnDet.Qty,0) - isnull(SaleChlnDet.Qty,0)) > 0";
                }
            }                   

            // Each returned pair is a PurcChlnMst column name and its caption; the lookup receives
            // sSubSql, which holds only the date clause.
            List<string[]> lst = BaseClass.GetAdLsFlds("PurcChlnMst", sSubSql);
            string sCustRoundOff = "";
            foreach (string[] s in lst)
            {
                // Each pair adds one rounded column. For example, pair {"Freight","Freight
                // Charges"} yields " Round( isnull(PurcChlnMst.Freight,0),0) as [Freight
                // Charges],". The trailing comma is followed by GAmt in the select, so an empty
                // list still leaves valid SQL.
                sCustRoundOff += " Round( isnull(PurcChlnMst." + s[0] + ",0),0) as [" + s[1].Tostring().Trim() + "],";
            }

            // Each purchase challan detail line is one row; sale and mill quantities are
            // pre-summed per PurcChlnDetId in the derived tables below, so a line with several
            // sale or mill entries is not multiplied by the joins. The sale subquery takes the
            // greatest PExpDt and PkgDt text per line, so a line whose sales carry different date
            // pairs still appears once.
            string sSql1 = "Select isnull(PurcChlnMst.SerialNo,0) SerialNo,isnull(PurcChlnMst.ChlNo,0) ChlNo, PurcChlnMst.ChlDt ChlDate, " +
                    " isnull(BookMst.AccName,'') BookName, isnull(AccMst.AccName,'') AccName, " +
                    " isnull(PurcChlnMst.eBillNo,'') eBillNo,PurcChlnMst.eBillDt, convert(varchar(10),PurcChlnMst.PayDt,3) PayDt," +
                    " isnull(AccMst.NewGstNo,'') NewGstNo,isnull(PurcChlnMst.TaxType,'') TaxType, " +
                    " isnull(AcGrpMst.AcGrpName,'') AcGrpName, " +
                    " isnull(AgentMst.AccName,'') AgentName, isnull(ItemMst.ItemName,'') ItemName, " +
                    " isnull(CityMst.CityName,'') CityName, " +
                    " isnull(AreaMst.AreaName,'') AreaName," +
                    " isnull(CategoryMst.CategoryName,'') CategoryName, " +
                    " isnull(ItemMst.HSNCode,'') HSNCode,isnull(ItemMst.ItemCode,'') ItemCode, " +
                    " isnull(ItemMst.PcsPerBox,'') PcsPerBox,isnull(ItemMst.BoxPerCase,'') BoxPerCase, " +
                    " isnull(ScreenMst.ScreenName,'') ScreenName,isnull(LotMst.LotNo,'') LotNo,isnull(GradeMst.GradeName,'') GradeName, " +
                    " isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(UnitMst.UnitName,'') UnitName, "
                    +"isnull(PurcChlnDet.Pcs,0) Pcs,isnull(PurcChlnDet.Cut,0) Cut, "
                    + " isnull(PurcChlnDet.Qty,0) Qty, isnull(PurcChlnDet.Weight,0) Weight,"
                    + "Round(isnull(PurcChlnDet.Rate,0),2) AvgRate, "
                    + " isnull(CostProMst.CostProName,'') ProjectName,"
                    + "isnull(PurcChlnDet.Remarks, '') GridRemarks,"

                    + "  isnull(SaleChlnDet.Pcs,0) SalePcs,"
                    + " isnull(MillSentMst.SPcs,0) MillIssPcs,isnull(MillSentMst.SWt,0) MillIssWt,isnull(MillSentMst.SMtr,0) MillIssMtr,"
                    + " isnull(SaleChlnDet.Qty,0) SaleQty,isnull(SaleChlnDet.Weight,0) SaleWeight,"
                    + " isnull(SaleChlnDet.PExpDt,'') PExpDt,isnull(SaleChlnDet.PkgDt,'') PkgDt,"
                    + "  isnull(PurcChlnDet.Pcs,0) - isnull(SaleChlnDet.Pcs,0) - isnull(MillSentMst.SPcs,0) BalPcs,"
                    + "  isnull(PurcChlnDet.Qty,0) - isnull(SaleChlnDet.Qty,0) - isnull(MillSentMst.SMtr,0) BalQty,"
                    + "  isnull(PurcChlnDet.Weight,0) - isnull(SaleChlnDet.Weight,0) - isnull(MillSentMst.SWt,0) BalWeight,"
                    + " isnull(PurcChlnDet.Amt,0) Amount,isnull(PurcChlnDet.DiscAmt,0) DiscAmt,isnull(PurcChlnDet.Disc1Amt,0) Disc1Amt, "
                    + " isnull(PurcChlnDet.Disc2Amt,0) Disc2Amt,isnull(PurcChlnDet.VatAmt,0) VatAmt,isnull(PurcChlnDet.CessAmt,0) CessAmt,"
                    + " isnull(PurcChlnMst.OrderNo,'') OrderNo,"
                    + sCustRoundOff +  "isnull(PurcChlnDet.GAmt,0) GAmt, "
                    + "  isnull(PurcChlnMst.Remark,'') Remark "
                    + " From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet"
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId "
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId"
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.CostProMst on CostProMst.CostProId = PurcChlnMst.CostProId"
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId"
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId"
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId "
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId "
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcChlnMst.AgentId"
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcChlnMst.BookId"
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst on ItemMst.ItemId = PurcChlnDet.ItemId"
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId"
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = PurcChlnDet.ScreenId"
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.LotMst LotMst on LotMst.LotId = PurcChlnDet.LotId"
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.GradeMst GradeMst on GradeMst.GradeId = PurcChlnDet.GradeId"
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId"
                    + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet "
                    + " on PurcDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId"
                    + " left join ( select isnull(MillSentMst.PurcChlnDetId,0) PurcChlnDetId,isnull(sum(MillSentMst.SPcs),0) SPcs,isnull(sum(MillSentMst.SWt),0) SWt,isnull(sum(MillSentMst.SMtr),0) SMtr " + 
                    " From " + GlobalVars.gCurDatabase + ".dbo.MillSentMst " + 
                    " Group By isnull(MillSentMst.PurcChlnDetId,0)) MillSentMst on MillSentMst.PurcChlnDetId = PurcChlnDet.PurcChlnDetId " +
                    " left join ( select isnull(SaleChlnDet.PurcChlnDetId,0) PurcChlnDetId,isnull(sum(SaleChlnDet.Pcs),0) Pcs,isnull(sum(SaleChlnDet.Qty),0) Qty, " +
                    " isnull(max(SaleChlnDet.PExpDt),'') PExpDt,isnull(max(SaleChlnDet.PkgDt),'') PkgDt,isnull(sum(SaleChlnDet.Weight),0) Weight " +
                    " from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet group by isnull(SaleChlnDet.PurcChlnDetId,0)) SaleChlnDet on SaleChlnDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId" + sSql +

                    " order by isnull(PurcChlnMst.SerialNo,0)";

            DataTable dt = new DataTable();
            // One row per purchase challan detail line, ordered by header SerialNo, with the
            // filter text inserted after the last derived-table join.
            BaseClass.FillTable(dt, sSql1);
            // Called on the filled table before any totals or layout are set up.
            GetCustomFields(dt);

            // Each SumRowFieldNames entry is a column name, the aggregate "Sum" and the display
            // format "0.00"; the names must match aliases in the select, such as Amount for
            // PurcChlnDet.Amt.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Amount", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Disc1Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Disc2Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });
            // The sale, mill and balance totals come from the per-line sums, so each detail line
            // adds its sale and mill figures once.
            SumRowFieldNames.Add(new string[] { "SalePcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "MillIssPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "MillIssWt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SaleQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SaleWeight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalWeight", "Sum", "0.00" });

            string sCompName = GlobalVars.gcCompName.ToUpper();
            // The company address is the first address line trimmed, then a space, then the second
            // line.
            string sCompAdd = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            // Shows the parsed dates, which appear even when the 1911 check left the date clause
            // out of the query.
            string sTitleRow3 = "Purchase Challan For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Each title row is text, font name, size, colour, an empty slot and a style; the
            // three rows are company name, address and period.
            TitleRows.Add(new string[] { sCompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { sCompAdd, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { sTitleRow3, "Arial New", "10", "Black", "", "" });

            // The grouping is reset before the layout is applied and the data bound.
            ResetGroupBy(ref dt, null);
            // The saved layout is applied once before binding and once more through the base
            // method after binding, with false, and then the grand total row is built from the
            // bound rows.
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);
            base.SetGridLayoutFromXMLString(false);
            // Runs last, once the grid holds the new view and the SumRowFieldNames entries added
            // above.
            SetGrandTotalRow();
        }
    }
}
