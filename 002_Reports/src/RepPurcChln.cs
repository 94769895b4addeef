/*
 * Builds a purchase challan register. On load, the filter combos are filled from master tables and
 * a default date range is set. On Show, the chosen filters become SQL conditions and a query
 * returns one row per challan, with totals taken from its detail lines. Two condition strings are
 * built: Cond1 carries every filter and goes into the main query, while Cond2 carries only the
 * date range and decides which extra columns BaseClass.GetAdLsFlds supplies. After the query a
 * per-row rate is derived, then summary rows, titles and grid layout are applied around the data
 * binding.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Reports
{
    public partial class RepPurcChln : RepOptions
    {

        /// <summary>
        /// Each Ids string holds what GetIds returned for one combo on the last Show click, and an
        /// empty string means that combo adds no condition. FDate and TDate are set on load and
        /// read again on every Show click.
        /// </summary>
        string AccIds = "", AcGrpIds = "", AgentIds = "", BookIds = "", CityIds = "", AreaIds = "", CategoryIds = "", CostProIds = "";
        DateTime FDate;
        DateTime TDate;

        public RepPurcChln()
        {
            InitializeComponent();
        }

        /// <summary>
        /// RepOptionsLoad runs after FillComboFromXml. Its defaults (All status, empty combo
        /// selections, the date range) therefore replace any values already set on those controls.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        private void RepOptionsLoad()
        {
            // All is the default status, so no Close or Pending condition is added unless the user
            // picks one.
            this.rboAll.Checked = true;

            // Every combo is filled the same way: the query returns ColChk as 0, a display name
            // and an id. DisplayMember and ValueMember are set before DataSource, and
            // SelectedIndex -1 leaves the combo with nothing chosen.
            DataTable dtBook = new DataTable();
            // Only accounts whose AccType is 'PURCHASE BOOK' are listed. A null AccType becomes ''
            // through isnull and is left out.
            string SQry = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccMst.AccType,'') = 'PURCHASE BOOK' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtBook, SQry);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dtBook;
            cboBookId.SelectedIndex = -1;
            
            DataTable dtAccId = new DataTable();
            // The account list also returns an Address column made from block, landmark, street,
            // area and city joined with spaces. The left joins keep accounts that have no area or
            // city, and those missing parts become ''.
            SQry = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtAccId, SQry);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtAccId;
            cboAccId.SelectedIndex = -1;

            DataTable dtAcGrpId = new DataTable();
            SQry = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(dtAcGrpId, SQry);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = dtAcGrpId;
            cboAcGrpId.SelectedIndex = -1;

            DataTable dtAgentId = new DataTable();
            // Agents are accounts with AccType 'Agent'. The main query joins AccMst again as
            // AgentMst through PurcChlnMst.AgentId to show them.
            SQry = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtAgentId, SQry);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dtAgentId;
            cboAgentId.SelectedIndex = -1;

            DataTable dtCityId = new DataTable();
            SQry = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst  order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(dtCityId, SQry);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dtCityId;
            cboCityId.SelectedIndex = -1;

            DataTable dtAreaId = new DataTable();
            SQry = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst  order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(dtAreaId, SQry);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = dtAreaId;
            cboAreaId.SelectedIndex = -1;

            DataTable dtCategoryId = new DataTable();
            SQry = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst  order by isnull(CategoryMst.CategoryName,'')";
            BaseClass.FillTable(dtCategoryId, SQry);
            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = dtCategoryId;
            cboCategoryId.SelectedIndex = -1;

            DataTable dtCostProId = new DataTable();
            SQry = " Select 0 as ColChk,isnull(CostProMst.CostProName,'') CostProName,isnull(CostProMst.CostProId,0) CostProId from " + GlobalVars.gCurDatabase + ".dbo.CostProMst  order by isnull(CostProMst.CostProName,'')";
            BaseClass.FillTable(dtCostProId, SQry);
            cboCostProId.DisplayMember = "CostProName";
            cboCostProId.ValueMember = "CostProId";
            cboCostProId.DataSource = dtCostProId;
            cboCostProId.SelectedIndex = -1;

            // The date is written as a short date string and then parsed back, so FDate holds
            // exactly what the box shows.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();

            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // The dates are read again here, so edits made since load take effect. The report
            // title below also uses these values.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);

            // Both strings start with a condition that is always true. Every filter can then be
            // appended as " And ..." without checking whether it comes first.
            string Cond1 = " where 1 = 1", Cond2 = " Where 1 = 1";

            // When GetIds returns '', no restriction is added. Otherwise its text is placed inside
            // In (...).
            if (AccIds != "")
            {
                Cond1 = Cond1 + " And AccMst.AccId In (" + AccIds + ")";
            }

            AcGrpIds = GetIds(cboAcGrpId);

            if (AcGrpIds != "")
            {
                Cond1 = Cond1 + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }

            AgentIds = GetIds(cboAgentId);

            if (AgentIds != "")
            {
                Cond1 = Cond1 + " And PurcChlnMst.AgentId In (" + AgentIds + ")";
            }

            BookIds = GetIds(cboBookId);

            if (BookIds != "")
            {
                Cond1 = Cond1 + " And PurcChlnMst.BookId In (" + BookIds + ")";
            }

            CityIds = GetIds(cboCityId);

            // The city, area and category filters test the challan's party account, not the agent
            // or the book.
            if (CityIds != "")
            {
                Cond1 = Cond1 + " And AccMst.CityId In (" + CityIds + ")";
            }
            AreaIds = GetIds(cboAreaId);

            if (AreaIds != "")
            {
                Cond1 = Cond1 + " And AccMst.AreaId In (" + AreaIds + ")";
            }

            CategoryIds = GetIds(cboCategoryId);

            if (CategoryIds != "")
            {
                Cond1 = Cond1 + " And AccMst.CategoryId In (" + CategoryIds + ")";
            }

            // The range is applied only when both years are above 1911. If either year is 1911 or
            // earlier, neither string gets a date filter and every date is listed. convert(date,
            // ...) drops any time part, and between includes both ends.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                Cond1 = Cond1 + " And convert(date,PurcChlnMst.ChlDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
                Cond2 = Cond2 + " And convert(date,PurcChlnMst.ChlDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D");
            }

            // The status filters test the left-joined PurcDet row. Close keeps detail lines that
            // have a matching PurcDet row, Pending keeps lines with none (isnull turns the missing
            // id into 0), and All adds neither condition.
            if (rboClose.Checked)
            {
                Cond1 = Cond1 + " And isnull(PurcDet.PurcChlnDetId,0) > 0";
            }

            if (rboPending.Checked)
            {
                Cond1 = Cond1 + " And isnull(PurcDet.PurcChlnDetId,0) = 0";
            }



            CostProIds = GetIds(cboCostProId);

            if (CostProIds != "")
            {
                Cond1 = Cond1 + " And PurcChlnMst.CostProId In (" + CostProIds + ")";
            }




           // The extra column list is built from Cond2, so only the date range can change it,
           // never the party, agent, book or status filters. In each item, index 0 is the
           // PurcChlnMst column and index 1 is its caption.
           var columnsfld = BaseClass.GetAdLsFlds("PurcChlnMst", Cond2);
            string KeyField = "", KeyField1 = "";

            foreach (var column in columnsfld)
            {
                // Each extra column is rounded to 0 decimals and named after its trimmed caption.
                // Both strings end in a comma because the query always follows them with another
                // expression: Remark in the select list and TAmt in the group by.
                KeyField += " Round( isnull(PurcChlnMst." + column[0] + ",0),0) as [" + column[1].Tostring().Trim() + "],";
                KeyField1 += "isnull(PurcChlnMst." + column[0] + ",0),";

            }

            // The query starts from PurcChlnDet and groups by the challan header fields, so each
            // challan yields one row. Pcs, Qty and Weight are summed over its lines, AvgRate and
            // Cut are averaged, and header amounts such as TAmt appear once. Rate is selected as
            // 0.00 so the column exists for the loop below to fill. Every non-aggregated select
            // expression must also appear in the group by, KeyField1 included, or SQL Server
            // rejects the query.
            string Qry = "Select isnull(PurcChlnMst.SerialNo,0) SerialNo,PurcChlnMst.SerialDt,isnull(PurcChlnMst.ChlNo,0) ChlNo, " +
                " PurcChlnMst.ChlDt ChlDate, convert(varchar(10),PurcChlnMst.PayDt,3) PayDt, isnull(PurcChlnMst.TaxType,'') TaxType, isnull(AccMst.AccName,'') AccName, PurcChlnMst.ApprovalDt ApprovalDt" +
                ",isnull(CostProMst.CostProName,'') ProjectName" +
                ", isnull(AccMst.NewGstNo,'') NewGstNo" +
                ",isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, isnull(CityMst.CityName,'') CityName, " +
                "isnull(AreaMst.AreaName,'') AreaName,isnull(CategoryMst.CategoryName,'') CategoryName,  isnull(PurcChlnMst.TAmt,0) TAmt," +
                "isnull(PurcChlnMst.TDiscAmt,0) TDiscAmt,isnull(PurcChlnMst.TDisc1Amt,0) TDisc1Amt, isnull(PurcChlnMst.TDisc2Amt,0) TDisc2Amt," +
                "isnull(PurcChlnMst.TVatAmt,0) TVatAmt,isnull(PurcChlnMst.TCessAmt,0) TCessAmt, isnull(PurcChlnMst.TGAmt,0) TGAmt," +
                "isnull(sum(PurcChlnDet.Pcs),0) Pcs, isnull(PurcChlnMst.eBillNo,'') eBillNo,PurcChlnMst.eBillDt, isnull(PurcChlnMst.OrderNo,'') OrderNo," +
                " isnull(AttachDocMst.Doc1,'') Doc1,isnull(AttachDocMst.Doc2,'') Doc2,isnull(AttachDocMst.Doc3,'') Doc3, " +
                "isnull(AttachDocMst.Doc4,'') Doc4,isnull(AttachDocMst.Doc5,'') Doc5, isnull(sum(PurcChlnDet.Qty),0) Qty, " +
                "isnull(sum(PurcChlnDet.Weight),0) Weight,Round(isnull(avg(PurcChlnDet.Rate),0),2) AvgRate, isnull(avg(PurcChlnDet.Cut),0) Cut, 0.00 Rate, " +
                KeyField + " isnull(PurcChlnMst.Remark,'') Remark " +
                "From " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcChlnMst.AccId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CostProMst on CostProMst.CostProId = PurcChlnMst.CostProId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AttachDocMst on AttachDocMst.RecordId = PurcChlnMst.PurcChlnId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcChlnMst.AgentId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcChlnMst.BookId " +
                "left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet PurcDet on PurcDet.PurcChlnDetId = PurcChlnDet.PurcChlnDetId" +
                 Cond1 + " group by " +
                "isnull(PurcChlnMst.SerialNo,0),PurcChlnMst.SerialDt,isnull(PurcChlnMst.ChlNo,0), PurcChlnMst.ChlDt, isnull(PurcChlnMst.eBillNo,''),PurcChlnMst.eBillDt, " +
                "isnull(PurcChlnMst.OrderNo, ''),  isnull(AttachDocMst.Doc1,''),isnull(AttachDocMst.Doc2,''),isnull(AttachDocMst.Doc3,''), isnull(AttachDocMst.Doc4,''),isnull(AttachDocMst.Doc5,''), " +
                "convert(varchar(10),PurcChlnMst.PayDt,3),isnull(PurcChlnMst.TaxType,''),isnull(AccMst.NewGstNo,''), isnull(AccMst.AccName,''),PurcChlnMst.ApprovalDt," +
                "isnull(CostProMst.CostProName,''), " +
                "isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''),isnull(PurcChlnMst.Remark,''), " +
                "isnull(CityMst.CityName,'') , isnull(AreaMst.AreaName,'') ,isnull(CategoryMst.CategoryName,'')," + KeyField1 +
                " isnull(PurcChlnMst.TAmt,0),isnull(PurcChlnMst.TDiscAmt,0),isnull(PurcChlnMst.TDisc1Amt,0), isnull(PurcChlnMst.TDisc2Amt,0)," +
                "isnull(PurcChlnMst.TVatAmt,0),isnull(PurcChlnMst.TCessAmt,0),isnull(PurcChlnMst.TGAmt,0) " +
                "order by isnull(PurcChlnMst.SerialNo,0)";


            DataTable dt = new DataTable();

            BaseClass.FillTable(dt, Qry);

            // Rate is the total amount divided by the total quantity, rounded to 2 decimals: TAmt
            // 1050 and Qty 40 give 26.25. A row whose TAmt or Qty is zero or negative keeps 0.00,
            // which also avoids dividing by zero.
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["TAmt"].ToDouble() > 0 && dr["Qty"].ToDouble() > 0)
                {
                    double Rate = Math.Round(dr["TAmt"].ToDouble() / dr["Qty"].ToDouble(), 2);
                    dr["Rate"] = Rate;
                }
            }



            GetCustomFields(dt);

            SumRowGroupColorName = "LightBlue";

            // Each entry gives a column, the summary aggregate and a display format. Pcs, Qty,
            // Weight and the amount columns are summed, while AvgRate, Rate and Cut are averaged.
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AvgRate", "Avg", "0.00" });
            SumRowFieldNames.Add(new string[] { "Rate", "Avg", "0.00" });
            SumRowFieldNames.Add(new string[] { "Cut", "Avg", "0.00" });
            SumRowFieldNames.Add(new string[] { "TAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TDiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TDisc1Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TDisc2Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TVatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TCessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TGAmt", "Sum", "0.00" });



            string CName = GlobalVars.gcCompName.ToUpper();
            string CAdd = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            // The period in the title uses the dates read on this click, so it matches the date
            // filter whenever that filter was applied.
            string RepName = "Purchase Challan For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Each title row gives the text, font name, size, colour, an empty fifth value and a
            // style. The company name is printed largest and in bold.
            TitleRows.Add(new string[] { CName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { CAdd, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { RepName, "Arial New", "10", "Black", "", "" });

            ResetGroupBy(ref dt, null);

            // The layout call is made once before the binding and once after it. The grand total
            // row is set only after the grid holds the data.
            SetGridLayoutFromXMLString(true);

            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);

            SetGridLayoutFromXMLString(false);

            SetGrandTotalRow();
        }
    }
}
