/*
 * Builds and shows the sale invoice register. On form load, filter lists are loaded into
 * multi-select combos. The Show button turns the chosen filters into one SQL query over the sale
 * tables of every ticked company database. Each database adds a Union All block with the same
 * where clause, tagged with its company code, and the outer select sorts the combined rows by
 * invoice number before they are bound to the grid with title rows and sum rows. When Update LR is
 * ticked, edits to the LrNo and LrDt cells are written back to SaleMst in the database the edited
 * row was read from.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Liabrary;
using Xceed.Grid;
using System.Collections.Generic;

namespace Reports
{
    /// <summary>
    /// Report form built on RepOptions, which supplies the grid, the Show button, the title and
    /// sum-row lists and the layout helpers used below; this class adds the sale-specific filters
    /// and query.
    /// </summary>
    public class RepSaleBill : RepOptions
    {
        /// <summary>
        /// Period bounds, set from the financial year on load and re-read from the text boxes on
        /// every Show; TDate is also the end date that the Days and DiffDays columns count up to.
        /// </summary>
        private DateTime FDate;
        private DateTime TDate;
        /// <summary>
        /// Invoice number range; both bounds must be above zero for the range clause to be added,
        /// so leaving either box empty or zero turns the range filter off.
        /// </summary>
        private int nFInvNo;
        private int nTInvNo;

        private System.ComponentModel.IContainer components;

        public RepSaleBill()
        {
            // This call is required by the Windows Form Designer.
           InitializeComponent();
        }

        /// <summary>
        /// Load handler: the base combo setup from XML runs first, then the filter lists are filled
        /// and the default dates are set.
        /// </summary>
        private void frmGridLedger_Load(object sender, System.EventArgs e)
        {
            base.FillComboFromXml(false);
            this.RepOptionsLoad();
        }
        /// <summary>
        /// Fills each filter combo from its master table and clears its selection, so the report
        /// starts with no filter chosen. Every list query adds a constant ColChk column of 0;
        /// btnShow later reads ColChk on the company list to see which companies are ticked.
        /// </summary>
        private void RepOptionsLoad()
        {
            // All is the default status choice, so neither the Close nor the Pending status clause
            // is added until the user picks one.
            rboAll.Checked = true;

            DataTable dt_Book = new DataTable();
            // Book list: accounts from the current database whose AccType is not in the excluded
            // list of party types, sorted by name.
            string DbQry = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                     " where AccMst.AccType Not In ('SALES','PURCHASE','AGENT','TRANSPORT','WEAVER','MILL','JOBBER','CASH') " +
                     " order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(dt_Book, DbQry);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dt_Book;
            // Index -1 leaves the combo showing nothing, so no book is preselected and the book
            // filter stays empty.
            cboBookId.SelectedIndex = -1;

            DataTable dt_Compny = new DataTable();
            // Company list comes from the common database, limited to companies whose FromDate
            // falls in the same year as the current financial year start. DbName and CompSymbol
            // are carried in the table because btnShow and GetRowDatabase read them from the bound
            // rows.
            DbQry = "Select 0 as ColChk,isnull(CompMst.CompName,'') CompName,FromDate,isnull(CompSymbol,'') CompSymbol, " +
                    "isnull(CompMst.DbName,'') DbName, isnull(CompMst.CompId,0) CompId " +
                    "From " + GlobalVars.gComDatabase + ".dbo.CompMst " +
                    " where year(FromDate) = " + GlobalVars.FyStartDate.Year.ToString() + 
                    " order by isnull(CompMst.CompName,'') ";

            BaseClass.FillTable(dt_Compny, DbQry);
            cboCompId.DisplayMember = "CompName";
            cboCompId.ValueMember = "CompId";
            cboCompId.DataSource = dt_Compny;
            cboCompId.SelectedIndex = -1;

            DataTable dt_Transport = new DataTable();
            DbQry = " select 0 as ColChk,isnull(TransportMst.TransportName,'') TransportName,isnull(TransportMst.TransportId,0) TransportId " +
                     " from " + GlobalVars.gCurDatabase + ".dbo.TransportMst " +
                     " order by isnull(TransportMst.TransportName,'')";

            BaseClass.FillTable(dt_Transport, DbQry);
            cboTransportId.DisplayMember = "TransportName";
            cboTransportId.ValueMember = "TransportId";
            cboTransportId.DataSource = dt_Transport;
            cboTransportId.SelectedIndex = -1;

            DataTable dt_Acc = new DataTable();
            // Account list shows an Address column built by joining BlockNo, LandMark, Street,
            // area name and city name with single spaces; the left joins keep accounts that have
            // no area or city, with blanks in their place.
            DbQry = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + " +
                     "isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + " +
                     "isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst  on AreaMst.AreaId = AccMst.AreaId " +
                     " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst  on CityMst.CityId = AccMst.CityId " +
                     " order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(dt_Acc, DbQry);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dt_Acc;
            cboAccId.SelectedIndex = -1;

            DataTable Dt_AcGrp = new DataTable();
            DbQry = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId  " +
                    "From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst " +
                    "order by isnull(AcGrpMst.AcGrpName,'') ";

            BaseClass.FillTable(Dt_AcGrp, DbQry);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = Dt_AcGrp;
            cboAcGrpId.SelectedIndex = -1;

            DataTable dt_Agent = new DataTable();
            // Agent list holds only accounts whose AccType is 'Agent'; the chosen ids are matched
            // against SaleMst.AgentId.
            DbQry = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId " +
                     "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                     " where isnull(AccType,'') = 'Agent' " +
                     " order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(dt_Agent, DbQry);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dt_Agent;
            cboAgentId.SelectedIndex = -1;

            DataTable dt_City = new DataTable();
            DbQry = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId " +
                     " from " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
                     " order by isnull(CityMst.CityName,'')";

            BaseClass.FillTable(dt_City, DbQry);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = dt_City;
            cboCityId.SelectedIndex = -1;

            DataTable Dt_AreaMst = new DataTable();
            DbQry = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId " +
                    "from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
                    " order by isnull(AreaMst.AreaName,'')";

            BaseClass.FillTable(Dt_AreaMst, DbQry);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = Dt_AreaMst;
            cboAreaId.SelectedIndex = -1;

            DataTable Dt_CategoryMst = new DataTable();
            DbQry = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId " +
                    "from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst " +
                    " order by isnull(CategoryMst.CategoryName,'')";

            BaseClass.FillTable(Dt_CategoryMst, DbQry);
            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = Dt_CategoryMst;
            cboCategoryId.SelectedIndex = -1;

            DataTable dt_CostProMst = new DataTable();
            DbQry = " Select 0 as ColChk,isnull(CostProMst.CostProName,'') CostProName,isnull(CostProMst.CostProId,0) CostProId " +
                     " from " + GlobalVars.gCurDatabase + ".dbo.CostProMst " +
                     " order by isnull(CostProMst.CostProName,'')";

            BaseClass.FillTable(dt_CostProMst, DbQry);
            cboCostProId.DisplayMember = "CostProName";
            cboCostProId.ValueMember = "CostProId";
            cboCostProId.DataSource = dt_CostProMst;
            cboCostProId.SelectedIndex = -1;


            // The date boxes default to the financial year start and end. FDate and TDate are
            // parsed back from the box text so that they hold the same values a Show would read.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();

        }
        /// <summary>
        /// Reads every filter control, builds one where clause, runs a union query over the chosen
        /// company databases, then binds the result and sets up totals, titles and LR editing. On
        /// an invalid invoice range it returns before any query runs.
        /// </summary>
        private void btnShow_Click(System.Object sender, System.EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            nFInvNo = txtFInvNo.Text.ToInt32();
            nTInvNo = txtTInvNo.Text.ToInt32();
            // The invoice suffix is trimmed, so a box holding only spaces counts as empty and adds
            // no suffix filter.
            cInvChr = txtInvChr.Text.ToString().Trim();

            // Range check runs before the zero test below; for example From 5 with To left empty
            // (0) stops here with the alert, since 5 > 0.
            if (nFInvNo > nTInvNo)
            {
                MessageBox.Show("From InvNo cannot be greater than To InvNo", "Alert Message!");
                return;
            }

            // Each GetIds result is spliced into an In (...) list, so an empty string means the
            // user picked nothing and that filter is skipped.
            AccIds = GetIds(cboAccId);

            // Base where clause shared by every database block; all later filters are appended to
            // it with And.
            string sqlstr2 = " where isnull(SaleMst.Entry,'') = 'SALE'";
            string sqlstr3 = " Where 1 = 1";
           
            // Only General Sale replaces the Entry = 'SALE' condition with Code = 'GSAL' instead
            // of adding to it, so ticking it drops the Entry test.
            if (chkOnlyGenSale.Checked == true)
            {
                sqlstr2 = " Where isnull(SaleMst.Code,'') = 'GSAL'";
            }
            if (AccIds != "" )
            {
                sqlstr2 = sqlstr2 + " And AccMst.AccId In (" + AccIds + ")";
            }

            // Account group is matched on the party account's group (AccMst.AcGrpId), not on a
            // column of SaleMst.
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                sqlstr2 = sqlstr2 + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }

             AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                sqlstr2 = sqlstr2 + " And SaleMst.AgentId In (" + AgentIds + ")";
            }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                sqlstr2 = sqlstr2 + " And SaleMst.BookId In (" + BookIds + ")";
            }
          
             // With no book chosen, sales whose code is DRCT or DRSL are left out; picking any
             // book lifts that exclusion and shows whatever the chosen books hold.
             if (BookIds == "")
            {
                sqlstr2 += " And isnull(SaleMst.Code,'') not In ('DRCT', 'DRSL')";
            }

            TransportIds = GetIds(cboTransportId);
            if (TransportIds != "")
            {
                sqlstr2 = sqlstr2 + " And SaleMst.TransportId In (" + TransportIds + ")";
            }

            // City, area and category all filter on the party account in AccMst, while transport,
            // agent, book and project filter on SaleMst columns.
            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                sqlstr2 = sqlstr2 + " And AccMst.CityId In (" + CityIds + ")";
            }

            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                sqlstr2 = sqlstr2 + " And AccMst.AreaId In (" + AreaIds + ")";
            }

            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
            {
                sqlstr2 = sqlstr2 + " And AccMst.CategoryId In (" + CategoryIds + ")";
            }

            CostProIds = GetIds(cboCostProId);
            if (CostProIds != "")
            {
                sqlstr2 = sqlstr2 + " And SaleMst.CostProId In (" + CostProIds + ")";
            }

            // The date filter is added only when both years are above 1911; for example a from
            // date in 1900 leaves the report unfiltered by date.
            if (FDate.Year > 1911 && TDate.Year > 1911  )
            {
                // With Opening adds rows whose Code is OPEN whatever their invoice date. The Or
                // sits inside parentheses so the other And filters still apply to those rows.
                if (chkOpening.Checked == true)
                {
                    sqlstr2 = sqlstr2 +  " And ( isnull(SaleMst.Code,'') In('OPEN') or  convert(date,SaleMst.InvDt,106) between " + FDate.ToString().v2c("D") +
                       " And " + TDate.ToString().v2c("D") + ")";

                    sqlstr3 = sqlstr3 + " And ( isnull(SaleMst.Code,'') In('OPEN') or  convert(date,SaleMst.InvDt,106) between " + FDate.ToString().v2c("D") +
                          " And " + TDate.ToString().v2c("D") + ")"; 
            
                }
                else
                {
                    // InvDt is converted to a date before the between test, so any time part of
                    // InvDt is dropped and the to date is inclusive for the whole day.
                    sqlstr2 = sqlstr2 + " And convert(date,SaleMst.InvDt,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D");
                    sqlstr3 = sqlstr3  + " And convert(date,SaleMst.InvDt,106) between " + FDate.ToString().v2c("D") + " And " + TDate.ToString().v2c("D");
                }
            }
            // Invoice range uses Between, so both ends are inclusive: From 10 To 12 returns
            // invoices 10, 11 and 12.
            if (nFInvNo > 0 && nTInvNo > 0)
            {
                sqlstr2 = sqlstr2 + " And ( isnull(SaleMst.InvNo,0) Between " + nFInvNo.ToString() + " And " + nTInvNo.ToString() + ")";
            }

            // Suffix match is exact on InvChr, so a sale with suffix A is not returned when AB is
            // entered.
            if (cInvChr != "")
            {
                sqlstr2 = sqlstr2 + " And isnull(SaleMst.InvChr,'') = " + cInvChr.v2c("C");
            }
            // Close keeps status C only, Pending keeps every other status including blank, and All
            // adds neither clause.
            if (rboClose.Checked == true)
            {
                sqlstr2 = sqlstr2 + " And isnull(SaleMst.Status,'') = 'C'";
            }

            if (rboPending.Checked == true)
            {
                sqlstr2 = sqlstr2 + " And isnull(SaleMst.Status,'') <> 'C'";
            }

            // Pending LR keeps sales with a blank or null LrNo.
            if (chkPendingLR.Checked == true)
            {
                sqlstr2 = sqlstr2 + " And isnull(SaleMst.LrNo,'') = ''";
            }

            // Each ticked company adds one entry of database name, FromDate text and company
            // symbol, in the order of the company list; the symbol becomes the CompCode column
            // that GetRowDatabase later matches.
            List<string[]> databases = new List<string[]>();
            foreach (System.Data.DataRow row in ((DataTable)cboCompId.DataSource).Rows)
            {
                if( row["ColChk"].ToInt32() == 1)
                {
                    string[] db = new string[] { row["DbName"].ToString().Trim(), row["FromDate"].ToString(),
                                             row["CompSymbol"].ToString().Trim() };
                    databases.Add(db);
                }
            }
            // With no company ticked, the query runs against the current database only and tags
            // its rows with the current company code.
            if (databases.Count == 0)
            {
                // couldn't find any database and hence initializing with our default files.
                string[] db1 = new string[] { GlobalVars.gCurDatabase, GlobalVars.FyStartDate.ToString(), GlobalVars.gcCompCode };
                databases.Add(db1);
            }

            // Bank field list gives pairs of a BankDet column and its display alias. The column is
            // summed per AdjBill in the inner subquery under the alias, the block select reads it
            // back by alias with null as 0, and the outer select lists it as A.alias. All three
            // must use the same trimmed alias.
            List<string[]> bankFields = BaseClass.GetAdLsFldsBank("");
            string bank_Fields = "";
            string bank_Fields2 = "";
            string bank_Fields3 = "";
            string bank_Fields4 = "";

            foreach (string[] field in bankFields)
            {
                bank_Fields += " Round( isnull(sum(BankDet." + field[0] + "),0),2) as [" + field[1].ToString().Trim() + "],";
                bank_Fields2 += "isnull(BankDet." + field[1] + ",0) as [" + field[1].ToString().Trim() + "],";
                bank_Fields3 += " A." + field[1].ToString().Trim() + ",";
                bank_Fields4 += "isnull(BankDet." + field[1] + ",0),";
            }

            // Extra SaleMst amount fields come as pairs of column name and display alias, and each
            // pair produces two report columns: the amount and a matching Perc column.
            List<string[]> adLsFields = BaseClass.GetAdLsFlds("SaleMst","");
            string ad_Fields = "";
            string ad_Fields2 = "";
            string ad_Fields3 = "";
            string ad_Fields4 = "";
            string ad_Fields5 = "";
            string ad_Fields6 = "";

            foreach (string[] field in adLsFields)
            {
                // The Perc column name is the first eight characters of the amount column plus
                // Perc; a column named AdLsFld1Amt would give AdLsFld1Perc. Substring needs at
                // least eight characters and throws on a shorter name.
                string column_name = field[0].Substring(0, 8) + "Perc";
                string alias_name = field[1] + "Perc";
                // Amount and Perc values are rounded to two places with null read as 0, aliased by
                // the display name, and listed again as A.alias by ad_Fields5 and ad_Fields6 for
                // the outer select.
                ad_Fields += " Round( isnull(SaleMst." + field[0] + ",0),2) as [" + field[1].ToString().Trim() + "],";
                ad_Fields3 += " Round( isnull(SaleMst." + column_name + ",0),2) as [" + alias_name.ToString().Trim() + "],";
                ad_Fields2 += "isnull(SaleMst." + field[0] + ",0),";
                ad_Fields4 += "isnull(SaleMst." + column_name + ",0),";

                ad_Fields5 += " A." + field[1].ToString().Trim() + ",";
                ad_Fields6 += " A." + alias_name.ToString().Trim() + ",";
            }


            // isFirst stops Union All from being written before the first database block.
            Boolean isFirst = true;
            string dbQry = "";

            // The outer select picks every column by its alias from the union named A, so a column
            // added to the block select must also be listed here to appear in the report. The
            // dynamic amount, Perc and bank columns are placed between JROff and Remark in both
            // lists.
            dbQry = "Select A.BookName,A.SerialNo,A.InvNo,A.InvChr,A.InvNoChr, " +
                    "A.InvDate,A.TaxType,A.AccName,A.PhoneNo,A.MobNo,A.MobNo1," +
                    "A.HasteName, A.HasteMobNo,A.Address, A.Pan, A.NewGstNo,A.GstType, " +
                    "A.Mode, A.ProjectName,A.ChallanNo,A.OrderNo, " +
                    "A.eBillNo,A.eBillDt, A.CstNo,A.GstNo, " +
                    "A.DAccName,A.DNewGstNo,A.DStateName, " +
                    "A.FAccName,A.FNewGstNo,A.FStateName, " +
                    "A.AcGrpName,A.AgentName, " +
                    "A.VehicleNumber,A.VehicleOwner,A.VehicleAddress, " +
                    "A.VehicleRTO,A.VehicleMobNo,A.VehicleEngineNo, " +
                    "A.VehicleChasisNo,A.DriverName,A.DriverLicense, " +
                    "A.DriverMobNo,A.CasesNo, " +
                    "A.GrSrNo, A.Station, A.GstGAmt,A.ROff, A.Pcs, A.Qty,A.Weight,A.MstRate,A.AvgRate,A.Bale, A.RetPer,A.TotPRate, " +
                    "A.TAmt,A.TAddAmt,A.TDiscAmt,A.TDisc1Amt,A.TDisc2Amt, " +
                    "A.TVatAmt,A.TCessAmt,A.TGAmt, " +
                    "A.gAmt0,A.gAmt4,A.gAmt12, " +
                    "A.Vat0Amt,A.Vat4Amt,A.Vat12Amt, " +
                    "A.Cess0Amt,A.Cess4Amt,A.Cess12Amt, " +
                    "A.SGst0Amt,A.SGst1_5Amt,A.SGst3Amt, " +
                    "A.SGst5Amt,A.SGst12Amt, " +
                    "A.SGst18Amt,A.SGst28Amt, " +
                    "A.CGst0Amt,A.CGst1_5Amt,A.CGst3Amt, " +
                    "A.CGst5Amt,A.CGst12Amt, " +
                    "A.CGst18Amt,A.CGst28Amt, " +
                    "A.IGst0Amt,A.IGst1_5Amt,A.IGst3Amt, " +
                    "A.IGst5Amt,A.IGst12Amt, " +
                    "A.IGst18Amt,A.IGst28Amt, " +
                    "A.TSGstAmt,A.TCGstAmt,A.TIGstAmt, " +
                    "A.LessAmt,A.AddAmt,A.BillAmt, " +
                    "A.TGstAmt, " +
                    "A.TCSPer,A.TCSAmt,A.FinalAmt, " +
                    "A.CurrencyRate,A.CurrencyAmt,A.Currency, " +
                    "A.RecAmt, A.TotAdd, A.TotLess, A.ReturnAmt, " +
                    "A.CommAmt,A.BCommAmt, A.BalAmt, A.JTaxbleAmt, A.JROff, " +
                    ad_Fields5 + ad_Fields6 +
                    bank_Fields3 +
                    "A.Remark,A.City,A.AreaName,A.CategoryName, "+
                    "A.State,A.Transport, " +
                    " A.LrNo,A.LrDt,A.CashCredit,A.RdUrd, " +
                    "A.DispDt,A.DispTime, " +
                    "A.Status,A.TableNo,A.MenuType, " +
                    "A.Code,A.Entry,A.FormName,A.RecordId," +
                    "A.DueDays,A.DueDate, " +
                    "A.Days, A.DiffDays, A.MonthName, " +
                    "A.eInvoiceAckNo,A.eInvoiceAckDt,A.eInvoiceIrn," +
                    "A.CompCode, A.UserName,A.CrtDate, " +
                    "A.MdfByUser,A.MdfDate " +
                    "From (";

            // One select block per database, all sharing sqlstr2. SaleDet is grouped by SaleId
            // inside a subquery before the join so that each sale gives a single row: Pcs, Qty,
            // Weight, Bale, GstGAmt and PRate are summed, MstRate and Rate are averaged.
            foreach (string[] db in databases)
            {
                // Sale, detail and master tables are read from this database, while both user
                // lookups are read from the common database for every block.
                string currdbname = db[0].ToString().Trim();
                DateTime fromDate = db[1].ToDateTime();
                // The company code is written as a literal CompCode column in this block, which is
                // how a grid row can later be traced back to its database.
                string cCompCode = db[2].ToString().Trim();

                // Blocks after the first are joined with Union All, which keeps every row,
                // including duplicates, from all databases.
                if (isFirst == false)
                {
                    dbQry += " Union All ";
                }

                // InvNoChr appends a dash and the suffix when InvChr is not blank (125 and A give
                // 125-A). NewGstNo shows only when the invoice date is on or after the account's
                // NewGstDate. GSTType is NON GST when NewGSTNo is URP or blank. RetPer is PRate
                // total × 100 ÷ Amt total, rounded to 2, with nullif turning a zero Amt total into
                // 0. CommAmt is RecAmt × Comm% ÷ 100, rounded to 2, only when both are above 0:
                // 10000 at 2.5 gives 250.00. BalAmt is FinalAmt − RecAmt − TotLess − ReturnAmt +
                // TotAdd: 1000 − 600 − 50 − 100 + 20 = 270.
                dbQry +=  "Select isnull(BookMst.AccName,'') BookName,isnull(SaleMst.SerialNo,0) SerialNo,isnull(SaleMst.InvNo,0) InvNo, " +
                        " isnull(SaleMst.InvChr,'') InvChr, " +
                        " ltrim(convert(nvarChar(20), SaleMst.InvNo)) + case when ltrim(isnull(SaleMst.InvChr,'')) <> '' then '-' + ltrim(isnull(SaleMst.InvChr, ''))  else '' end InvNoChr, " +
                        " SaleMst.InvDt InvDate, " + 
                        " isnull(SaleMst.TaxType,'')  TaxType,isnull(AccMst.AccName,'') AccName, " +
                        " isnull(HasteMst.HasteName,'') HasteName,isnull(HasteMst.MobNo,'') HasteMobNo, " +
                        " ltrim(isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') + ' ' + " +
                        " isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'')) as Address, " +
                        " isnull(AccMst.Pan,'') Pan,isnull(AccMst.PhoneNo,'') PhoneNo,isnull(AccMst.MobNo,'') MobNo,isnull(AccMst.MobNo1,'') MobNo1, " +
                        " case when convert(date,SaleMst.InvDt,106) >= convert(date,AccMst.NewGstDate,106) then isnull(AccMst.NewGstNo,'') else '' end NewGstNo, " +
                        " case when (isnull(AccMst.NewGSTNo, '') = 'URP' or isnull(AccMst.NewGSTNo, '') = '') Then 'NON GST' else 'GST' end GSTType, " +
                        " isnull(CostProMst.CostProName, '') ProjectName, " +
                        "isnull(SaleMst.eBillNo,'') eBillNo,SaleMst.eBillDt, " +
                        " isnull(AccMst.CstNo,'') CstNo,isnull(AccMst.GstNo,'') GstNo, " +
                        " isnull(DAccMst.AccName,'') DAccName,isnull(DAccMst.NewGstNo,'') DNewGstNo,isnull(DStateMst.StateName,'') DStateName, " +
                        " isnull(FAccMst.AccName,'') FAccName,isnull(FAccMst.NewGstNo,'') FNewGstNo,isnull(FStateMst.StateName,'') FStateName, " +
                        " isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, " +
                        " isnull(VehicleMst.VehicleNumber,'') VehicleNumber,isnull(VehicleMst.Owner,'') VehicleOwner,isnull(VehicleMst.Address,'') VehicleAddress, " +
                        " isnull(VehicleMst.RTO,'') VehicleRTO,isnull(VehicleMst.MobNo,'') VehicleMobNo,isnull(VehicleMst.EngineNo,'') VehicleEngineNo, " +
                        " isnull(VehicleMst.ChasisNo,'') VehicleChasisNo,isnull(DriverMst.DriverName,'') DriverName,isnull(DriverMst.LicNo,'') DriverLicense, " +
                        " isnull(DriverMst.MobNo,'') DriverMobNo,isnull(SaleMst.Cases,'') CasesNo, " +
                        " isnull(SaleMst.GrSrNo,'') GrSrNo, isnull(StationMst.CityName,'') Station, isnull(SaleDet.GstGAmt,0) GstGAmt, " +
                        " isnull(SaleDet.Pcs,0) Pcs, " +
                        " isnull(SaleDet.Qty,0) Qty, " +
                        " isnull(SaleDet.Bale,0) Bale," +
                        " isnull(SaleDet.RetPer,0) RetPer, " +
                        " isnull(SaleDet.Weight,0) Weight, Round(isnull(SaleDet.MstRate,0),2) MstRate," +
                        " Round(isnull(SaleDet.Rate,0),2) As AvgRate, " +
                        " isnull(SaleDet.PRate,0) TotPRate, " +
                        " isnull(SaleMst.TAmt,0) TAmt,isnull(SaleMst.TAddAmt,0) TAddAmt,isnull(SaleMst.TDiscAmt,0) TDiscAmt," +
                        " isnull(SaleMst.TDisc1Amt,0) TDisc1Amt,isnull(SaleMst.TDisc2Amt,0) TDisc2Amt, " +
                        " isnull(SaleMst.TVatAmt,0) TVatAmt,isnull(SaleMst.TCessAmt,0) TCessAmt,isnull(SaleMst.TGAmt,0) TGAmt, " +
                        " isnull(SaleMst.gAmt0,0) gAmt0,isnull(SaleMst.gAmt4,0) gAmt4,isnull(SaleMst.gAmt12,0) gAmt12, " +
                        " isnull(SaleMst.Vat0Amt,0) Vat0Amt,isnull(SaleMst.Vat4Amt,0) Vat4Amt,isnull(SaleMst.Vat12Amt,0) Vat12Amt, " +
                        " isnull(SaleMst.Cess0Amt,0) Cess0Amt,isnull(SaleMst.Cess4Amt,0) Cess4Amt,isnull(SaleMst.Cess12Amt,0) Cess12Amt, " +
                        " isnull(SaleMst.SGst0Amt,0) SGst0Amt,isnull(SaleMst.SGst1_5Amt,0) SGst1_5Amt,isnull(SaleMst.SGst3Amt,0) SGst3Amt, " +
                        " isnull(SaleMst.SGst5Amt,0) SGst5Amt,isnull(SaleMst.SGst12Amt,0) SGst12Amt, " +
                        " isnull(SaleMst.SGst18Amt,0) SGst18Amt,isnull(SaleMst.SGst28Amt,0) SGst28Amt, " +
                        " isnull(SaleMst.CGst0Amt,0) CGst0Amt,isnull(SaleMst.CGst1_5Amt,0) CGst1_5Amt,isnull(SaleMst.CGst3Amt,0) CGst3Amt, " +
                        " isnull(SaleMst.CGst5Amt,0) CGst5Amt,isnull(SaleMst.CGst12Amt,0) CGst12Amt, " +
                        " isnull(SaleMst.CGst18Amt,0) CGst18Amt,isnull(SaleMst.CGst28Amt,0) CGst28Amt, " +
                        " isnull(SaleMst.IGst0Amt,0) IGst0Amt,isnull(SaleMst.IGst1_5Amt,0) IGst1_5Amt,isnull(SaleMst.IGst3Amt,0) IGst3Amt, " +
                        " isnull(SaleMst.IGst5Amt,0) IGst5Amt,isnull(SaleMst.IGst12Amt,0) IGst12Amt, " +
                        " isnull(SaleMst.IGst18Amt,0) IGst18Amt,isnull(SaleMst.IGst28Amt,0) IGst28Amt, " +
                        " isnull(SaleMst.LessAmt,0) LessAmt,isnull(SaleMst.AddAmt,0) AddAmt,isnull(SaleMst.NetAmt,0) BillAmt, " +
                        " isnull(SaleMst.TSGstAmt,0) TSGstAmt,isnull(SaleMst.TCGstAmt,0) TCGstAmt,isnull(SaleMst.TIGstAmt,0) TIGstAmt, " +
                        " isnull(SaleMst.TSGstAmt,0) + isnull(SaleMst.TCGstAmt,0) + isnull(SaleMst.TIGstAmt,0) TGstAmt, " +
                        " isnull(SaleMst.TCSPer,0) TCSPer,isnull(SaleMst.TCSAmt,0) TCSAmt, " +
                        " isnull(SaleMst.RndOffAmt,0) ROff,isnull(SaleMst.FinalAmt,0) FinalAmt, " +
                        " isnull(SaleMst.CurrencyRate,0) CurrencyRate,isnull(SaleMst.CurrencyAmt,0) CurrencyAmt,isnull(CurrencyMst.CurrencyName,'') Currency, " +
                        " Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),2) as RecAmt, " +
                        " Round( isnull(AdjBillMst.PrevTotAdd,0) + isnull(AdjBillMst.AcEfctTotAdd,0) + isnull(AdjBillMst.TotAdd,0),2) as TotAdd, " +
                        " Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2) as TotLess, " +
                        " Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) as ReturnAmt, " +
                        " Case when (isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0)) > 0 And " + txtCommPer.Text.ToDouble() + " > 0 " +
                        " then  Round( ((isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0)) * " + txtCommPer.Text.ToDouble() + " )/100,2) " +
                        " else 0 end CommAmt, (isnull(SaleDet.GstGAmt, 0) *  " + txtCommPer.Text.ToDouble() + " ) / 100 BCommAmt, " +
                        " isnull(SaleMst.FinalAmt,0) " +
                        " - Round( isnull(AdjBillMst.PrevRecAmt,0) + isnull(AdjBillMst.RecAmt,0),2) " +
                        " - Round( isnull(AdjBillMst.PrevTotLess,0) + isnull(AdjBillMst.AcEfctTotLess,0) + isnull(AdjBillMst.TotLess,0),2) " +
                        " - Round( isnull(AdjBillMst.PrevReturnAmt,0) + isnull(AdjBillMst.ReturnAmt,0),2) " +
                        " + Round( isnull(AdjBillMst.PrevTotAdd,0) + isnull(AdjBillMst.AcEfctTotAdd,0) + isnull(AdjBillMst.TotAdd,0),2) as BalAmt, " +
                        " ( isnull(SaleMst.TGAmt,0) - isnull(SaleMst.AdLsFld1Amt,0) ) " +
                        " + ( isnull(SaleMst.AdLsFld2Amt,0) + isnull(SaleMst.AdLsFld3Amt,0) + isnull(SaleMst.AdLsFld4Amt,0) + " +
                        "     isnull(SaleMst.AdLsFld5Amt,0) + isnull(SaleMst.AdLsFld6Amt,0)) " +
                        " as JTaxbleAmt, " +
                        " isnull(SaleMst.FinalAmt,0) " +
                        " - ( isnull(SaleMst.TGAmt,0) - isnull(SaleMst.AdLsFld1Amt,0)  " +
                        " + (isnull(SaleMst.TcsAmt,0) + isnull(SaleMst.AdLsFld2Amt,0) + isnull(SaleMst.AdLsFld3Amt,0) + isnull(SaleMst.AdLsFld4Amt,0) + " +
                        "    isnull(SaleMst.AdLsFld5Amt,0) + isnull(SaleMst.AdLsFld6Amt,0) + " +
                        "    isnull(SaleMst.AdLsFld7Amt,0) + isnull(SaleMst.AdLsFld8Amt,0) + isnull(SaleMst.AdLsFld9Amt,0))) " +
                        " as JROff, " +
                        ad_Fields + ad_Fields3 + bank_Fields2 +
                        " isnull(SaleMst.Mode, '') Mode, isnull(SaleMst.ChallanNo,'') ChallanNo,isnull(SaleMst.OrderNo,'') OrderNo,  " +
                        " isnull(SaleMst.Remarks,'') Remark, isnull(CityMst.CityName,'') City,isnull(AreaMst.AreaName,'') AreaName, isnull(CategoryMst.CategoryName,'') CategoryName, " +
                        " isnull(StateMst.StateName,'') State, isnull(TransportMst.TransportName,'') Transport,  " +
                        " isnull(SaleMst.Lrno,'') LrNo, SaleMst.LrDt LrDt , isnull(SaleMst.CashCredit,'') CashCredit, " +
                        " isnull(SaleMst.RdUrd,'') RdUrd, convert(varchar(10),SaleMst.DispDt,3) DispDt, " +
                        " convert(char(5),SaleMst.DispTime,108) DispTime, isnull(SaleMst.Status,'') Status, " +
                        " isnull(TableMst.TableNo,'') TableNo,isnull(HotelMenuMst.MenuType,'') MenuType,  " +
                        " isnull(AdjBillMst.Code,'') Code,isnull(AdjBillMst.Entry,'') Entry, " +
                        " isnull(AdjBillMst.FormName,'') FormName,isnull(SaleMst.SaleId,0) RecordId,  " +
                        " isnull(SaleMst.DueDays,0) DueDays,SaleMst.DueDate, " +
                        " datediff(d,SaleMst.InvDt,convert(date," + TDate.ToString().v2c("D") + ") ) as Days, " +
                        " Round(datediff(d,SaleMst.InvDt,convert(date," + TDate.ToString().v2c("D") + ") ) - isnull(SaleMst.DueDays,0),0) DiffDays, " +
                        " convert(nvarchar,case when Month(SaleMst.InvDt) > 3 then RIGHT(CONCAT('0',(Month(SaleMst.InvDt) - 3)),2) " +
                        " else  RIGHT(CONCAT('0',(Month(SaleMst.InvDt) + 9)),2) end ) + '-' + DateName(month,SaleMst.InvDt) as MonthName, " +
                        " Isnull(SaleMst.eInvoiceAckNo,'') eInvoiceAckNo,SaleMst.eInvoiceAckDt eInvoiceAckDt,Isnull(SaleMst.eInvoiceIrn,'') eInvoiceIrn," +
                        cCompCode.v2c("C") + " as CompCode, " +
                        " isnull(UserMst.Username,'') Username,SaleMst.CrtDate CrtDate,  " +
                        " isnull(UserMdfByMst.Username,'') MdfByUser,SaleMst.MdfDate MdfDate " +
                        " From " + currdbname + ".dbo.SaleMst " +
                       " left join(select isnull(SaleDet.SaleId, 0) SaleId, isnull(sum(SaleDet.GstGAmt), 0) GstGAmt," +
                                   "                 isnull(sum(SaleDet.Pcs), 0) Pcs, isnull(sum(SaleDet.Qty), 0) Qty, " +
                                   "                 isnull(sum(SaleDet.Weight), 0) Weight, " +
                                   "                 Round(isnull(avg(SaleDet.MstRate), 0), 2) MstRate," +
                                   "                 Round(isnull(avg(SaleDet.Rate), 0), 2) Rate, isnull(Sum(SaleDet.Bale), 0) Bale, " +
                                   "                 round(isnull((Sum(SaleDet.Prate) * 100) / nullif(Sum(SaleDet.Amt), 0), 0),2) RetPer, " +
                                   "                 isnull(Sum(SaleDet.PRate), 0) PRate from " + currdbname + ".dbo.SaleDet" +
                                   "                 group by isnull(SaleDet.SaleId, 0)) SaleDet on SaleDet.SaleId = SaleMst.SaleId " +
                        " left join " + currdbname + ".dbo.TableMst on TableMst.TableId = SaleMst.TableId " +
                        " left join " + currdbname + ".dbo.HasteMst on HasteMst.HasteId = SaleMst.HasteId " +
                        " left join " + currdbname + ".dbo.VehicleMst VehicleMst on VehicleMst.VehicleId = SaleMst.VehicleId " +
                        " left join " + currdbname + ".dbo.DriverMst DriverMst on DriverMst.DriverId = SaleMst.DriverId " +
                        " left join " + currdbname + ".dbo.CurrencyMst on CurrencyMst.CurrencyId = SaleMst.CurrencyId " +
                        " left join " + currdbname + ".dbo.AdjBillMst on AdjBillMst.RecordId = SaleMst.SaleId" + 
                        "                                                        And AdjBillMst.Entry = SaleMst.Entry And AdjBillMst.Code = SaleMst.Code " +
                        " left join ( select " + bank_Fields + " isnull(AdjBillMst.AdjBillId,0) AdjBillId " +
                        "             From " + currdbname + ".dbo.BankDet " +
                        "             left join " + currdbname + ".dbo.AdjBillMst on AdjBillMst.AdjBillId = BankDet.AdjBillId " +
                        "             group by isnull(AdjBillMst.AdjBillId,0) ) BankDet on BankDet.AdjBillId = AdjBillMst.AdjBillId " +
                        " left join " + currdbname + ".dbo.AccMst on AccMst.AccId = SaleMst.AccId " +
                        " left join " + currdbname + ".dbo.AccMst DAccMst on DAccMst.AccId = SaleMst.DAccId" +
                        " left join " + currdbname + ".dbo.CostProMst on CostProMst.CostProId = SaleMst.CostProId " +
                        " left join " + currdbname + ".dbo.StateMst DStateMst on DStateMst.StateId = DAccMst.StateId " +
                        " left join " + currdbname + ".dbo.AccMst FAccMst on FAccMst.AccId = SaleMst.FAccId" +
                        " left join " + currdbname + ".dbo.StateMst FStateMst on FStateMst.StateId = FAccMst.StateId " +
                        " left join " + currdbname + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                        " left join " + currdbname + ".dbo.CityMst StationMst on StationMst.CityId = SaleMst.StationId " +
                        " left join " + currdbname + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                        " left join " + currdbname + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId " +
                        " left join " + currdbname + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +
                        " left join " + currdbname + ".dbo.TransportMst on TransportMst.TransportId = SaleMst.TransportId " +
                        " left join " + currdbname + ".dbo.AccMst BookMst on BookMst.AccId = SaleMst.BookId " +
                        " left join " + currdbname + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                        " left join " + currdbname + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleMst.AgentId " +
                        " left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = SaleMst.CrtBy " +
                        " left join " + GlobalVars.gComDatabase + ".dbo.UserMst UserMdfByMst on UserMdfByMst.UserId = SaleMst.MdfBy " +
                        " left join " + currdbname + ".dbo.HotelMenuMst on HotelMenuMst.HotelMenuId = TableMst.HotelMenuId" + 
                        sqlstr2;
                        
                        // Set after the first block is appended, so each later block is preceded
                        // by Union All.
                        isFirst = false;
            }
            // The union is closed and aliased A, then the combined rows of all companies are
            // sorted by invoice number alone, so equal numbers from different companies sit next
            // to each other.
            dbQry += " ) as A  "+
                      "order by isnull(A.InvNo,0)";

            // Days in the result counts from InvDt to the report to date, and DiffDays subtracts
            // DueDays: an invoice dated 30 days before TDate with 15 due days gives 30 and 15.
            // MonthName counts from April: April gives 01-April and January gives 10-January.
            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, dbQry);

            // Runs on the filled table before the sum rows and binding are set up.
            GetCustomFields(dt);

            // Each sum row entry holds a column name, the aggregate Sum and the 0.00 format. The
            // names must match result column aliases exactly, so a renamed alias needs the
            // matching entry changed here.
            SumRowGroupColorName = "LightBlue";

            SumRowFieldNames.Add(new String[] { "Pcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "Bale", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "Qty", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "Weight", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "GstGAmt", "Sum", "0.00" });
            
            SumRowFieldNames.Add(new String[] { "ROff", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "TAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "TDiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "TDisc1Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "TDisc2Amt", "Sum", "0.00" });
            
            SumRowFieldNames.Add(new String[] { "TVatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "TCessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "TGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "TAddAmt", "Sum", "0.00" });

            SumRowFieldNames.Add(new String[] { "TGAmt", "Sum", "0.00" });

            SumRowFieldNames.Add(new String[] { "gAmt0", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "gAmt4", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "gAmt12", "Sum", "0.00" });

            SumRowFieldNames.Add(new String[] { "Vat0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "Vat4Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "Vat12Amt", "Sum", "0.00" });

            SumRowFieldNames.Add(new String[] { "Cess0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "Cess4Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "Cess12Amt", "Sum", "0.00" });

            SumRowFieldNames.Add(new String[] { "LessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "AddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "BillAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "FinalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "TCSAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "RecAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "CommAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "BCommAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "TotAdd", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "TotLess", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "ReturnAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "BalAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "JTaxbleAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "JROff", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "CurrencyAmt", "Sum", "0.00" });

            SumRowFieldNames.Add(new String[] { "SGst0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "SGst1_5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "SGst3Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "SGst5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "SGst12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "SGst18Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "SGst28Amt", "Sum", "0.00" });

            SumRowFieldNames.Add(new String[] { "CGst0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "CGst1_5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "CGst3Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "CGst5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "CGst12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "CGst18Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "CGst28Amt", "Sum", "0.00" });

            SumRowFieldNames.Add(new String[] { "IGst0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "IGst1_5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "IGst3Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "IGst5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "IGst12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "IGst18Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "IGst28Amt", "Sum", "0.00" });

            SumRowFieldNames.Add(new String[] { "TSGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "TCGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new String[] { "TIGstAmt", "Sum", "0.00" });

           // Dynamic amount and bank columns are totalled under the same trimmed aliases used in
           // the query. The Perc columns get no sum row.
           foreach (string[] field in adLsFields)
            {
                SumRowFieldNames.Add(new String[] { field[1].ToString().Trim(), "Sum", "0.00" });
            }
            foreach (string[] field in bankFields)
            {
                SumRowFieldNames.Add(new String[] { field[1].ToString().Trim(), "Sum", "0.00" });
            }


            {
                // The title block is a bare scope that keeps these three strings local. Its period
                // line uses FDate and TDate as read on this Show.
                String CompName = GlobalVars.gcCompName.ToUpper();
                String CompAdd = GlobalVars.gcCompAdd1.ToString().Trim() + " " + GlobalVars.gcCompAdd2;
                String AsOnDate = "Sale Invoice For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();


                // Each title row lists its text, font name, size, colour, an empty entry and a
                // style, in the order the literals show.
                TitleRows.Add(new String[] { CompName, "verdana", "20", "Black", "", "Bold" });
                TitleRows.Add(new String[] { CompAdd, "Arial New", "15", "Black", "", "Bold" });
                TitleRows.Add(new String[] { AsOnDate, "Arial New", "10", "Black", "", "" });
            }

            // reset GroupBy to the table's columns or to null
            base.ResetGroupBy(ref dt);
            // Binding sits between the two layout calls made with true and false, and the grand
            // total row is set after binding.
            base.SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);
            base.SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();

            // LR editing is switched on only when the LrNo column exists in the bound grid and
            // Update LR is ticked; otherwise the column keeps its read-only state.
            if (gridControl1.Columns["LrNo"] != null && chkUpdateUR.Checked == true)
            {
                gridControl1.Columns["LrNo"].ReadOnly = false;
                // Detaching before attaching leaves exactly one handler on the template cell, so
                // pressing Show several times does not run the update and its message more than
                // once per edit.
                gridControl1.DataRowTemplate.Cells["LrNo"].ValueChanged -= RepSaleBill_ValueChanged;
                gridControl1.DataRowTemplate.Cells["LrNo"].ValueChanged += RepSaleBill_ValueChanged;
            }

            if (gridControl1.Columns["LrDt"] != null && chkUpdateUR.Checked == true)
            {
                gridControl1.Columns["LrDt"].ReadOnly = false;
                gridControl1.DataRowTemplate.Cells["LrDt"].ValueChanged -= RepSaleBillLrDt_ValueChanged;
                gridControl1.DataRowTemplate.Cells["LrDt"].ValueChanged += RepSaleBillLrDt_ValueChanged;
            }

        }

        /// <summary>
        /// Writes an edited LrDt back to SaleMst. It acts only on a writable cell named LrDt that
        /// is the current cell, in a row whose grid has a RecordId column.
        /// </summary>
        private void RepSaleBillLrDt_ValueChanged(object sender, EventArgs e)
        {
            DataCell cell = sender as DataCell;

            if (cell != null && !cell.ReadOnly)
            {
                if (cell.FieldName == "LrDt" && cell.IsCurrent)
                {
                    CellRow row = cell.ParentRow;

                    if (row == null)
                        return;

                    // The row is located by RecordId. The query takes RecordId from the sale's
                    // own id.
                    if (row.ParentGrid.Columns["RecordId"] != null)
                    {

                        // The cell value is converted to a DateTime and written as a date literal
                        // built by v2c.
                        DateTime cCD = cell.Value.ToDateTime();
                        int nId = row.Cells["RecordId"].Value.ToInt32();

                        // The update goes to the database of the company the row was read from.
                        BaseClass.ExecuteSQL("update " + GetRowDatabase(row) + ".dbo.SaleMst set LrDt = " + cCD.ToString().v2c("D") + " Where isnull(SaleId,0) = " + nId);

                        MessageBox.Show("LrNo Update in Sale", "Alert Message!");
                    }

                }
            }
        }

        /// <summary>
        /// Writes an edited LrNo back to SaleMst in the database the row came from, under the same
        /// checks as the LrDt handler: a writable, current LrNo cell in a grid that has a RecordId
        /// column.
        /// </summary>
        private void RepSaleBill_ValueChanged(object sender, EventArgs e)
        {
            DataCell cell = sender as DataCell;

            if (cell != null && !cell.ReadOnly)
            {
                if (cell.FieldName == "LrNo" && cell.IsCurrent)
                {
                    CellRow row = cell.ParentRow;

                    if (row == null)
                        return;

                    // Without a RecordId column there is no sale id to target, so the edit stays
                    // in the grid only.
                    if (row.ParentGrid.Columns["RecordId"] != null)
                    {
                        // The new LrNo is trimmed and upper-cased before it is stored, so " ab12 "
                        // is saved as AB12.
                        string cName = cell.Value.ToString().Trim().ToUpper();
                        int nId = row.Cells["RecordId"].Value.ToInt32();

                        // SaleId is matched with null read as 0, so a row whose RecordId converts
                        // to 0 would target sales with a null or zero id.
                        BaseClass.ExecuteSQL("update " + GetRowDatabase(row) + ".dbo.SaleMst set LrNo = " + cName.v2c("C") + " Where isnull(SaleId,0) = " + nId);

                        MessageBox.Show("LrNo Update in Sale", "Alert Message!");
                    }

                }
            }
        }

        /// <summary>
        /// This returns the database of the ticked company whose code matches the row, or the
        /// current database when none matches.
        /// </summary>
        private string GetRowDatabase(CellRow row)
        {
            // Without a CompCode column every row is taken to belong to the current database.
            if (row.ParentGrid.Columns["CompCode"] == null)
                return GlobalVars.gCurDatabase;

            string cCompCode = row.Cells["CompCode"].Value.ToString().Trim();
            // The lookup reads the company ticks as they are at the time of the edit, not as they
            // were when Show ran. The first ticked company whose trimmed symbol equals the row's
            // code wins.
            foreach (System.Data.DataRow dr in ((DataTable)cboCompId.DataSource).Rows)
            {
                if (dr["ColChk"].ToInt32() == 1 && dr["CompSymbol"].ToString().Trim() == cCompCode)
                    return dr["DbName"].ToString().Trim();
            }
            // This fallback also covers rows from the default block used when no company was
            // ticked, since those rows go to the current database anyway.
            return GlobalVars.gCurDatabase;
        }

        /// <summary>
        /// rboAll, rboClose and rboPending choose the status clause in btnShow; chkOpening adds
        /// OPEN sales outside the date range.
        /// </summary>
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        private ZalverioCheckBox chkOpening;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboBookId;
        private ZalverioLabel zalverioLabel9;
        private ZalverioLabel zalverioLabel6;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMultiCombo cboCategoryId;
        private ZalverioLabel zalverioLabel11;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioLabel zalverioLabel12;
        private ZalverioMultiCombo cboCityId;
        private ZalverioLabel zalverioLabel13;
        private ZalverioMultiCombo cboTransportId;
        private ZalverioLabel zalverioLabel7;
        private ZalverioTextBox txtInvChr;
        private ZalverioLabel zalverioLabel10;
        private ZalverioTextBox txtTInvNo;
        private ZalverioTextBox txtFInvNo;
        private ZalverioLabel zalverioLabel8;
        private ZalverioLabel zalverioLabel14;
        private ZalverioTextBox txtCommPer;
        private ZalverioCheckBox chkPendingLR;
        private ZalverioMultiCombo cboCompId;
        private ZalverioLabel zalverioLabel15;
        /// <summary>
        /// Update LR makes the LrNo and LrDt grid columns editable and hooks the handlers that save
        /// those edits to SaleMst.
        /// </summary>
        private ZalverioCheckBox chkUpdateUR;
        /// <summary>
        /// Only General Sale swaps the Entry = SALE condition for Code = GSAL when the where clause
        /// is built.
        /// </summary>
        private CheckBox chkOnlyGenSale;
        private ZalverioMultiCombo cboCostProId;
        private ZalverioLabel lblProject;

        /// <summary>
        /// Comma-separated id lists from the last Show, one per multi-select filter; an empty
        /// string means that filter was not used.
        /// </summary>
        private string BookIds = "";
        private string AccIds = "";
        private string AcGrpIds = "";
        private string AgentIds = "";
        private string CityIds = "";
        private string AreaIds = "";
        private string CategoryIds = "";
        private string TransportIds = "";
        private string CostProIds = "";
        private string cInvChr = "";

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, and the base class then frees
            // the grid and its own resources.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
            this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.chkOpening = new Liabrary.ZalverioCheckBox(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.cboCategoryId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.cboCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.cboTransportId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.txtTInvNo = new Liabrary.ZalverioTextBox(this.components);
            this.txtFInvNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.txtInvChr = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.txtCommPer = new Liabrary.ZalverioTextBox(this.components);
            this.chkPendingLR = new Liabrary.ZalverioCheckBox(this.components);
            this.cboCompId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.chkUpdateUR = new Liabrary.ZalverioCheckBox(this.components);
            this.chkOnlyGenSale = new System.Windows.Forms.CheckBox();
            this.cboCostProId = new Liabrary.ZalverioMultiCombo(this.components);
            this.lblProject = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 13;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 16;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 14;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 15;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(1067, 62);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // cboStyle
            // 
            this.cboStyle.Size = new System.Drawing.Size(191, 26);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 17;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 18;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboCostProId);
            this.splitContainer1.Panel1.Controls.Add(this.lblProject);
            this.splitContainer1.Panel1.Controls.Add(this.chkOnlyGenSale);
            this.splitContainer1.Panel1.Controls.Add(this.chkUpdateUR);
            this.splitContainer1.Panel1.Controls.Add(this.cboCompId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel15);
            this.splitContainer1.Panel1.Controls.Add(this.chkPendingLR);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel14);
            this.splitContainer1.Panel1.Controls.Add(this.txtCommPer);
            this.splitContainer1.Panel1.Controls.Add(this.txtInvChr);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel10);
            this.splitContainer1.Panel1.Controls.Add(this.txtTInvNo);
            this.splitContainer1.Panel1.Controls.Add(this.txtFInvNo);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.cboTransportId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.cboCategoryId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel11);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel12);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel13);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.chkOpening);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.Size = new System.Drawing.Size(1376, 649);
            this.splitContainer1.SplitterDistance = 142;
            // 
            // rboPending
            // 
            this.rboPending.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(1266, 89);
            this.rboPending.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(82, 22);
            this.rboPending.TabIndex = 59;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(1184, 89);
            this.rboClose.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(68, 22);
            this.rboClose.TabIndex = 58;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(1126, 89);
            this.rboAll.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(44, 22);
            this.rboAll.TabIndex = 57;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // chkOpening
            // 
            this.chkOpening.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOpening.AutoSize = true;
            this.chkOpening.Location = new System.Drawing.Point(996, 83);
            this.chkOpening.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkOpening.Name = "chkOpening";
            this.chkOpening.Size = new System.Drawing.Size(119, 22);
            this.chkOpening.TabIndex = 85;
            this.chkOpening.Text = "With Opening";
            this.chkOpening.UseVisualStyleBackColor = true;
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel1.Location = new System.Drawing.Point(189, 16);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(24, 17);
            this.zalverioLabel1.TabIndex = 89;
            this.zalverioLabel1.Text = "To";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.DateTime;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(77, 10);
            this.txtFDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(108, 27);
            this.txtFDate.TabIndex = 0;
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.DateTime;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(219, 10);
            this.txtTDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(112, 27);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel2.Location = new System.Drawing.Point(28, 16);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(44, 17);
            this.zalverioLabel2.TabIndex = 88;
            this.zalverioLabel2.Text = "From";
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(77, 74);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(253, 26);
            this.cboAccId.TabIndex = 3;
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 0;
            this.cboBookId.Database = Liabrary.enumDatabase.Current;
            this.cboBookId.EntityName = "";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(77, 42);
            this.cboBookId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(253, 26);
            this.cboBookId.TabIndex = 2;
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel9.Location = new System.Drawing.Point(26, 48);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(44, 17);
            this.zalverioLabel9.TabIndex = 112;
            this.zalverioLabel9.Text = "Book";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel6.Location = new System.Drawing.Point(8, 80);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(65, 17);
            this.zalverioLabel6.TabIndex = 111;
            this.zalverioLabel6.Text = "Account";
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = System.Drawing.Color.White;
            this.cboAgentId.ColsToDisp = 0;
            this.cboAgentId.Database = Liabrary.enumDatabase.Current;
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new System.Drawing.Point(410, 73);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(230, 26);
            this.cboAgentId.TabIndex = 7;
            // 
            // cboAcGrpId
            // 
            this.cboAcGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAcGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAcGrpId.BackColor = System.Drawing.Color.White;
            this.cboAcGrpId.ColsToDisp = 0;
            this.cboAcGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboAcGrpId.EntityName = "";
            this.cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboAcGrpId.FormattingEnabled = true;
            this.cboAcGrpId.Location = new System.Drawing.Point(410, 42);
            this.cboAcGrpId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(230, 26);
            this.cboAcGrpId.TabIndex = 6;
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel4.Location = new System.Drawing.Point(337, 47);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(69, 17);
            this.zalverioLabel4.TabIndex = 116;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel3.Location = new System.Drawing.Point(356, 79);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(50, 17);
            this.zalverioLabel3.TabIndex = 115;
            this.zalverioLabel3.Text = "Agent";
            // 
            // cboCategoryId
            // 
            this.cboCategoryId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCategoryId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCategoryId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCategoryId.BackColor = System.Drawing.Color.White;
            this.cboCategoryId.ColsToDisp = 0;
            this.cboCategoryId.Database = Liabrary.enumDatabase.Current;
            this.cboCategoryId.EntityName = "";
            this.cboCategoryId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboCategoryId.FormattingEnabled = true;
            this.cboCategoryId.Location = new System.Drawing.Point(638, 109);
            this.cboCategoryId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboCategoryId.Name = "cboCategoryId";
            this.cboCategoryId.Size = new System.Drawing.Size(133, 26);
            this.cboCategoryId.TabIndex = 9;
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel11.Location = new System.Drawing.Point(562, 115);
            this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(72, 17);
            this.zalverioLabel11.TabIndex = 138;
            this.zalverioLabel11.Text = "Category";
            // 
            // cboAreaId
            // 
            this.cboAreaId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAreaId.BackColor = System.Drawing.Color.White;
            this.cboAreaId.ColsToDisp = 0;
            this.cboAreaId.Database = Liabrary.enumDatabase.Current;
            this.cboAreaId.EntityName = "";
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.Location = new System.Drawing.Point(410, 108);
            this.cboAreaId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(147, 26);
            this.cboAreaId.TabIndex = 8;
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel12.Location = new System.Drawing.Point(369, 115);
            this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(40, 17);
            this.zalverioLabel12.TabIndex = 137;
            this.zalverioLabel12.Text = "Area";
            // 
            // cboCityId
            // 
            this.cboCityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCityId.BackColor = System.Drawing.Color.White;
            this.cboCityId.ColsToDisp = 0;
            this.cboCityId.Database = Liabrary.enumDatabase.Current;
            this.cboCityId.EntityName = "";
            this.cboCityId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboCityId.FormattingEnabled = true;
            this.cboCityId.Location = new System.Drawing.Point(77, 107);
            this.cboCityId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(251, 26);
            this.cboCityId.TabIndex = 4;
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel13.Location = new System.Drawing.Point(31, 114);
            this.zalverioLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(35, 17);
            this.zalverioLabel13.TabIndex = 136;
            this.zalverioLabel13.Text = "City";
            // 
            // cboTransportId
            // 
            this.cboTransportId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTransportId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTransportId.BackColor = System.Drawing.Color.White;
            this.cboTransportId.ColsToDisp = 0;
            this.cboTransportId.Database = Liabrary.enumDatabase.Current;
            this.cboTransportId.EntityName = "";
            this.cboTransportId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboTransportId.FormattingEnabled = true;
            this.cboTransportId.Location = new System.Drawing.Point(410, 10);
            this.cboTransportId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboTransportId.Name = "cboTransportId";
            this.cboTransportId.Size = new System.Drawing.Size(147, 26);
            this.cboTransportId.TabIndex = 5;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel7.Location = new System.Drawing.Point(330, 16);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(77, 17);
            this.zalverioLabel7.TabIndex = 140;
            this.zalverioLabel7.Text = "Transport";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel10.Location = new System.Drawing.Point(958, 115);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(27, 20);
            this.zalverioLabel10.TabIndex = 144;
            this.zalverioLabel10.Text = "To";
            // 
            // txtTInvNo
            // 
            this.txtTInvNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTInvNo.BackColor = System.Drawing.Color.White;
            this.txtTInvNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTInvNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTInvNo.DataType = Liabrary.enumDataType.Numeric;
            this.txtTInvNo.DisplayFormat = "N0";
            this.txtTInvNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtTInvNo.Location = new System.Drawing.Point(990, 110);
            this.txtTInvNo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtTInvNo.MaxLength = 6;
            this.txtTInvNo.Name = "txtTInvNo";
            this.txtTInvNo.Size = new System.Drawing.Size(72, 29);
            this.txtTInvNo.TabIndex = 11;
            this.txtTInvNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTInvNo.ToolTip = "";
            // 
            // txtFInvNo
            // 
            this.txtFInvNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFInvNo.BackColor = System.Drawing.Color.White;
            this.txtFInvNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFInvNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFInvNo.DataType = Liabrary.enumDataType.Numeric;
            this.txtFInvNo.DisplayFormat = "N0";
            this.txtFInvNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtFInvNo.Location = new System.Drawing.Point(889, 109);
            this.txtFInvNo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtFInvNo.MaxLength = 6;
            this.txtFInvNo.Name = "txtFInvNo";
            this.txtFInvNo.Size = new System.Drawing.Size(68, 29);
            this.txtFInvNo.TabIndex = 10;
            this.txtFInvNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFInvNo.ToolTip = "";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel8.Location = new System.Drawing.Point(776, 113);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(111, 20);
            this.zalverioLabel8.TabIndex = 141;
            this.zalverioLabel8.Text = "From InvNo";
            // 
            // txtInvChr
            // 
            this.txtInvChr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInvChr.BackColor = System.Drawing.Color.White;
            this.txtInvChr.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvChr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvChr.DataType = Liabrary.enumDataType.Normal;
            this.txtInvChr.DisplayFormat = "";
            this.txtInvChr.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtInvChr.Location = new System.Drawing.Point(1065, 110);
            this.txtInvChr.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtInvChr.MaxLength = 3;
            this.txtInvChr.Name = "txtInvChr";
            this.txtInvChr.Size = new System.Drawing.Size(28, 29);
            this.txtInvChr.TabIndex = 12;
            this.txtInvChr.ToolTip = "";
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel14.Location = new System.Drawing.Point(827, 81);
            this.zalverioLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(83, 20);
            this.zalverioLabel14.TabIndex = 146;
            this.zalverioLabel14.Text = "Comm%";
            // 
            // txtCommPer
            // 
            this.txtCommPer.BackColor = System.Drawing.Color.White;
            this.txtCommPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCommPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCommPer.DataType = Liabrary.enumDataType.Numeric;
            this.txtCommPer.DisplayFormat = "N3";
            this.txtCommPer.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold);
            this.txtCommPer.Location = new System.Drawing.Point(918, 78);
            this.txtCommPer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtCommPer.MaxLength = 6;
            this.txtCommPer.Name = "txtCommPer";
            this.txtCommPer.Size = new System.Drawing.Size(70, 29);
            this.txtCommPer.TabIndex = 145;
            this.txtCommPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCommPer.ToolTip = "";
            // 
            // chkPendingLR
            // 
            this.chkPendingLR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPendingLR.AutoSize = true;
            this.chkPendingLR.Location = new System.Drawing.Point(664, 43);
            this.chkPendingLR.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkPendingLR.Name = "chkPendingLR";
            this.chkPendingLR.Size = new System.Drawing.Size(102, 22);
            this.chkPendingLR.TabIndex = 147;
            this.chkPendingLR.Text = "PendingLR";
            this.chkPendingLR.UseVisualStyleBackColor = true;
            // 
            // cboCompId
            // 
            this.cboCompId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCompId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCompId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCompId.BackColor = System.Drawing.Color.White;
            this.cboCompId.ColsToDisp = 0;
            this.cboCompId.Database = Liabrary.enumDatabase.Current;
            this.cboCompId.EntityName = "";
            this.cboCompId.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.cboCompId.FormattingEnabled = true;
            this.cboCompId.Location = new System.Drawing.Point(670, 10);
            this.cboCompId.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboCompId.Name = "cboCompId";
            this.cboCompId.Size = new System.Drawing.Size(199, 26);
            this.cboCompId.TabIndex = 148;
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.zalverioLabel15.Location = new System.Drawing.Point(588, 16);
            this.zalverioLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(74, 17);
            this.zalverioLabel15.TabIndex = 149;
            this.zalverioLabel15.Text = "Company";
            // 
            // chkUpdateUR
            // 
            this.chkUpdateUR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkUpdateUR.AutoSize = true;
            this.chkUpdateUR.Location = new System.Drawing.Point(1106, 114);
            this.chkUpdateUR.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkUpdateUR.Name = "chkUpdateUR";
            this.chkUpdateUR.Size = new System.Drawing.Size(100, 22);
            this.chkUpdateUR.TabIndex = 209;
            this.chkUpdateUR.Text = "Update LR";
            this.chkUpdateUR.UseVisualStyleBackColor = true;
            // 
            // chkOnlyGenSale
            // 
            this.chkOnlyGenSale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOnlyGenSale.AutoSize = true;
            this.chkOnlyGenSale.Location = new System.Drawing.Point(1223, 114);
            this.chkOnlyGenSale.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkOnlyGenSale.Name = "chkOnlyGenSale";
            this.chkOnlyGenSale.Size = new System.Drawing.Size(149, 22);
            this.chkOnlyGenSale.TabIndex = 484;
            this.chkOnlyGenSale.Text = "Only General Sale";
            this.chkOnlyGenSale.UseVisualStyleBackColor = true;
            // 
            // cboCostProId
            // 
            this.cboCostProId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCostProId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCostProId.BackColor = System.Drawing.Color.White;
            this.cboCostProId.ColsToDisp = 1;
            this.cboCostProId.Database = Liabrary.enumDatabase.Current;
            this.cboCostProId.DisplayMember = "CostProName";
            this.cboCostProId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCostProId.EntityName = "CostProMst";
            this.cboCostProId.Font = new System.Drawing.Font("Consolas", 11.25F);
            this.cboCostProId.FormattingEnabled = true;
            this.cboCostProId.FormName_WithDll = "Liabrary.frmCostProMst";
            this.cboCostProId.Location = new System.Drawing.Point(703, 72);
            this.cboCostProId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCostProId.Name = "cboCostProId";
            this.cboCostProId.Size = new System.Drawing.Size(123, 30);
            this.cboCostProId.TabIndex = 485;
            this.cboCostProId.Tag = "";
            this.cboCostProId.ValueMember = "CostProId";
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.BackColor = System.Drawing.Color.Transparent;
            this.lblProject.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblProject.Location = new System.Drawing.Point(644, 78);
            this.lblProject.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(57, 17);
            this.lblProject.TabIndex = 486;
            this.lblProject.Text = "Project";
            // 
            // RepSaleBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1376, 649);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "RepSaleBill";
            this.Text = "Sale Invoice Register";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
