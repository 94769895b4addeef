/*
 * Builds and shows the sale order detail report, and can carry its open balances into the next
 * financial year's database. On load, each filter combo is bound to a table read from the current
 * database with a ColChk column of 0. The dates are preset to the financial year start and today.
 * Show turns the chosen ids, dates, opening flag and status radio into a where clause and a having
 * clause, then runs one grouped query that joins per-detail challan, bill and production totals,
 * and binds the result's DefaultView to the grid with sum and title rows. When Transfer To Next
 * Year is ticked and no style is selected, that same view goes to TransferToNextYear, which sorts
 * it and writes a new order header per SaleOrdId and a detail row per view row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;


using Liabrary;

namespace Reports
{
    public partial class RepSaleOrderDet : RepOptions
    {


        /// <summary>
        /// Period bounds parsed from the date boxes. They are set in RepOptionsLoad, read again at
        /// the start of each Show click, and used in the report heading.
        /// </summary>
        DateTime FDate = new DateTime();
        DateTime TDate = new DateTime();

        /// <summary>
        /// Id lists gathered from the filter combos on each Show click. An empty string means that
        /// combo adds no condition to the query.
        /// </summary>
        string BookIds = "";
        string AccIds = "";
        string AcGrpIds = "";
        string AgentIds = "";
        string CityIds = "";
        string AreaIds = "";
        string CategoryIds = "";
        string ItemIds = "";
        string CostProIds = "";

        public RepSaleOrderDet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FillComboFromXml(false) runs first and RepOptionsLoad after it, so the data sources,
        /// empty selections and default dates set in RepOptionsLoad replace any earlier values of
        /// those same properties.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Each filter combo is bound the same way: fill a DataTable with ColChk 0, a name column
        /// and an id column sorted by name, set DisplayMember and ValueMember, then DataSource,
        /// then clear the selection. The All status is the default, so Show adds no having clause
        /// until Close or Pending is picked.
        /// </summary>
        private void RepOptionsLoad()
        {
            rboAll.Checked = true;

            //Book        
            DataTable TblBook = new DataTable();
            // Only accounts whose AccType is SALES BOOK are offered as books. isnull turns a
            // missing name into an empty string and a missing id into 0.
            string SQLCommand = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId " +
                                "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                                "where isnull(AccMst.AccType,'') = 'SALES BOOK' " +
                                "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(TblBook, SQLCommand);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = TblBook;

            // Setting a DataSource on a WinForms combo selects its first row, so the index is
            // reset to -1 and no book starts chosen. The same reset follows each combo below.
            this.cboBookId.SelectedIndex = -1;


            //Account          
            DataTable TblAcc = new DataTable();
            // Each address part is wrapped in isnull because, under SQL Server's default setting,
            // concatenating a null makes the whole Address null. With isnull, a party with no area
            // still shows its other parts, separated by single spaces. The left joins keep
            // accounts that have no area or city.
            SQLCommand = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') + ' '  " +
                        " + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address, isnull(AccMst.AccId,0) AccId " +
                            "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                            "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                            "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(TblAcc, SQLCommand);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = TblAcc;

            this.cboAccId.SelectedIndex = -1;


            //AcGrp         
            DataTable TblAcGrp = new DataTable();
            SQLCommand = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId " +
                            " From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst " +
                            "order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(TblAcGrp, SQLCommand);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = TblAcGrp;

            this.cboAcGrpId.SelectedIndex = -1;


            //AgentMst       
            DataTable TblAgent = new DataTable();
            // Agents are AccMst rows with AccType Agent, so the ids offered here are account ids,
            // which Show compares with SaleOrdMst.AgentId.
            SQLCommand = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId " +
                            "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                            " where isnull(AccType,'') = 'Agent' " +
                            "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(TblAgent, SQLCommand);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = TblAgent;

            this.cboAgentId.SelectedIndex = -1;


            //City        
            DataTable TblCity = new DataTable();
            // City, area and category lists come straight from their masters. Show applies them to
            // the party's AccMst columns, not to any column of the order itself.
            SQLCommand = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId " +
                            "from " + GlobalVars.gCurDatabase + ".dbo.CityMst " +
                            "order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(TblCity, SQLCommand);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = TblCity;

            this.cboCityId.SelectedIndex = -1;


            //Area          
            DataTable TblArea = new DataTable();
            SQLCommand = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId " +
                            "from " + GlobalVars.gCurDatabase + ".dbo.AreaMst " +
                            "order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(TblArea, SQLCommand);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = TblArea;

            this.cboAreaId.SelectedIndex = -1;


            //Category        
            DataTable TblCategory = new DataTable();
            SQLCommand = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId " +
                            "from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst " +
                            "order by isnull(CategoryMst.CategoryName,'')";
            BaseClass.FillTable(TblCategory, SQLCommand);
            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = TblCategory;

            this.cboCategoryId.SelectedIndex = -1;


            //ItemMst     
            DataTable TblItem = new DataTable();
            SQLCommand = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId " +
                            "from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
                            "order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(TblItem, SQLCommand);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = TblItem;

            this.cboItemId.SelectedIndex = -1;


            //CostPro     
            DataTable TblCostPro = new DataTable();
            // DisplayMember and ValueMember repeat the designer's values. The table is rebuilt
            // here from the current database, so the list holds the same ids that Show filters
            // SaleOrdMst.CostProId on.
            SQLCommand = " Select 0 as ColChk,isnull(CostProMst.CostProName,'') CostProName,isnull(CostProMst.CostProId,0) CostProId " +
                            " from " + GlobalVars.gCurDatabase + ".dbo.CostProMst " +
                            "order by isnull(CostProMst.CostProName,'')";
            BaseClass.FillTable(TblCostPro, SQLCommand);
            cboCostProId.DisplayMember = "CostProName";
            cboCostProId.ValueMember = "CostProId";
            cboCostProId.DataSource = TblCostPro;

            this.cboCostProId.SelectedIndex = -1;

            // The from date starts at GlobalVars.FyStartDate and the to date at today. Both are
            // written as short date text and parsed back, so FDate and TDate come from what the
            // mask boxes now hold.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = System.DateTime.Now.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();

        }

        /// <summary>
        /// Rebuilds the report on each click. It reads the dates, turns each combo's ids into an
        /// And condition, adds the date and status conditions, runs the grouped query, sets summary
        /// and title rows, binds the grid and, if asked, starts the year-end transfer.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // The dates are read again so that edits made to the boxes since load take effect.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            // The result of GetIds is placed inside an In (...) list. When it is empty, the
            // condition is skipped.
            AccIds = GetIds(cboAccId);

            // Starting with 1 = 1 lets each later condition begin with And, whichever of them are
            // present.
            string whcls = " where 1 = 1";
            if (AccIds != "")
            {
                whcls += " And AccMst.AccId In (" + AccIds + ")";
            }

            AcGrpIds = GetIds(cboAcGrpId);

            if (AcGrpIds != "")
            {
                // The group filter goes through the party. AcGrpMst is joined on AccMst.AcGrpId,
                // so this keeps orders whose party belongs to a chosen group.
                whcls += " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }

            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                // Agent, book and project ids are compared with the order header's own columns.
                // The account, city, area and category filters use the party row joined from
                // AccMst.
                whcls += " And SaleOrdMst.AgentId In (" + AgentIds + ")";
            }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                whcls += " And SaleOrdMst.BookId In (" + BookIds + ")";
            }

            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                whcls += " And AccMst.CityId In (" + CityIds + ")";
            }

            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                whcls += " And AccMst.AreaId In (" + AreaIds + ")";
            }

            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
            {
                whcls += " And AccMst.CategoryId In (" + CategoryIds + ")";
            }

            ItemIds = GetIds(cboItemId);
            if (ItemIds != "")
            {
                // ItemMst is joined on SaleOrdDet.ItemId, so this keeps only the detail lines for
                // the chosen items; other lines of the same order drop out of the report.
                whcls += " And ItemMst.ItemId in (" + ItemIds + ")";
            }

            CostProIds = GetIds(cboCostProId);
            if (CostProIds != "")
            {
                whcls += " And SaleOrdMst.CostProId In (" + CostProIds + ")";
            }

            // The date condition is added only when both parsed years are above 1911. Otherwise no
            // date limit applies and orders of any date are listed.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                if (chkOpening.Checked == true)
                {
                    // With opening ticked, rows whose header Code is GOPN or SORD pass whatever
                    // their date, and all other rows must fall in the range. For example, a GOPN
                    // header dated before FDate is kept, while an ordinary order dated before
                    // FDate is not.
                    whcls += " And ( isnull(SaleOrdMst.Code,'') In ('GOPN','SORD') or " +
                             " convert(date,SaleOrdMst.OrdDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ")";
                }
                else
                {
                    // Converting to date drops the time part, so an order made at any hour of
                    // TDate still falls within between, which includes both ends.
                    whcls += " And convert(date,SaleOrdMst.OrdDt,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + "";
                }
            }

            // Stays empty for All, so no group is removed because of its balances.
            string havingfld = "";
            if (rboClose.Checked)
            {
                // Close keeps a group only when all three balances are zero, each balance being
                // the ordered amount minus the sum of challan and billed amounts. For example, Pcs
                // 10 with ChlnPcs 4 and BillPcs 6 gives 0, but Qty and Weight must also give 0. A
                // group delivered beyond its order has a negative balance and matches neither
                // Close nor Pending.
                havingfld = " having ( isnull(sum(SaleOrdDet.Pcs),0) - ( isnull(sum(PChlnDet.ChlnPcs),0) + isnull(sum(PDet.BillPcs),0)) = 0  and isnull(sum(SaleOrdDet.Qty),0) - ( isnull(sum(PChlnDet.ChlnQty),0) + isnull(sum(PDet.BillQty),0)) = 0 and isnull(sum(SaleOrdDet.Weight), 0) - (isnull(sum(PChlnDet.ChlnWeight), 0) + isnull(sum(PDet.BillWeight), 0)) = 0)";
            }
            if (rboPending.Checked)
            {
                // Pending keeps a group when any one of the three balances is above zero. So Pcs
                // 10 with 10 delivered still counts if Qty has 2 left.
                havingfld = " having ( isnull(sum(SaleOrdDet.Pcs),0) - ( isnull(sum(PChlnDet.ChlnPcs),0) + isnull(sum(PDet.BillPcs),0)) > 0  or isnull(sum(SaleOrdDet.Qty),0) - ( isnull(sum(PChlnDet.ChlnQty),0) + isnull(sum(PDet.BillQty),0)) > 0 or isnull(sum(SaleOrdDet.Weight), 0) - (isnull(sum(PChlnDet.ChlnWeight), 0) + isnull(sum(PDet.BillWeight), 0)) > 0)";
                // Pending also requires the detail Status to be P, so a line that has a balance
                // but another status is left out.
                whcls += " And isnull(SaleOrdDet.Status,'') = 'P' ";
            }

            // Groups detail rows by the header, party, item and each per-line rate and text column
            // in the select list. It sums pieces, quantities, weights and amounts, and averages
            // Rate and MstRate. Challan, bill and production totals are first summed per
            // SaleOrdDetId in derived tables, so each detail row joins at most one row from each
            // and its figures are not multiplied by the number of challans or bills. DispDiffDays
            // counts days from order date to dispatch date. DelvDiffDays counts from the to-date
            // box to dispatch, and is negative when dispatch is earlier.
            string sqlcommand = "Select isnull(BookMst.AccName,'') BookName,isnull(SaleOrdMst.OrdNo,0) OrdNo, isnull(SaleOrdMst.OrdChr, '') OrdChr,isnull(SaleOrdMst.PtyRefNo,'') PtyRefNo, " +
                                "SaleOrdMst.OrdDt OrdDate, isnull(AccMst.AccName,'') AccName, isnull(AccMst.GstNo,'') GstNo,isnull(AccMst.CstNo,'') CstNo, " +
                                "isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(CityMst.CityName,'') City,isnull(StateMst.StateName,'') StateName, isnull(AreaMst.AreaName,'') AreaName,isnull(CategoryMst.CategoryName,'') CategoryName, " +
                                "isnull(AgentMst.AccName,'') AgentName,  isnull(CostProMst.CostProName,'') ProjectName,isnull(ItemMst.ItemName,'') ItemName, isnull(HasteMst.HasteName,'') HasteName, isnull(ItemMst.HSNCode,'') HSNCode, isnull(ItemMst.PcsPerBox,'') PcsPerBox,isnull(ItemMst.BoxPerCase,'') BoxPerCase, " +
                                "isnull(ItemMst.Mrp,0) Mrp,isnull(ItemMst.ItemCode,'') ItemCode, isnull(ItemMst.Remarks,'') Remarks, isnull(ItemMst.RemarksTwo,'') RemarksTwo, isnull(UnitMst.UnitName,'') UnitName," +
                                "isnull(ItemSubGrpMst.ItemSubGrpName,'') ItemSubGrpName, isnull(ScreenMst.ScreenName,'') ScreenName,isnull(LotMst.LotNo,'') LotNo,isnull(GradeMst.GradeName,'') GradeName, " +

                                 "convert(varchar(10),SaleOrdDet.DispDate,3) DispDate, " +
                                 "Round(datediff(d, SaleOrdMst.OrdDt, SaleOrdDet.DispDate), 0) DispDiffDays, " +
                                 "Round(datediff(d, " + BaseClass.v2c(txtTDate.Text.ToString(), "D") + ", SaleOrdDet.DispDate), 0) DelvDiffDays, " +
                                 "isnull(sum(SaleOrdDet.Mrp),0) Mrp,isnull(sum(SaleOrdDet.GAmt),0) GAmt, " +
                                 "isnull(sum(SaleOrdDet.AddPer),0) AddPer, isnull(sum(SaleOrdDet.AddAmt),0) AddAmt, " +
                                 "isnull(sum(SaleOrdDet.DiscAmt) ,0) DiscAmt,isnull(sum(SaleOrdDet.Disc1Amt),0) Disc1Amt,  isnull(sum(SaleOrdDet.Disc2Amt),0) Disc2Amt,isnull(sum(SaleOrdDet.VatAmt),0) VatAmt, " +
                                 "isnull(sum(SaleOrdDet.CessAmt),0) CessAmt,isnull(sum(SaleOrdDet.VatGAmt),0) VatGAmt, isnull(sum(SaleOrdDet.SGstAmt),0) SGstAmt,isnull(sum(SaleOrdDet.CGstAmt),0) CGstAmt,  " +
                                 "isnull(sum(SaleOrdDet.IGstAmt),0) IGstAmt,  isnull(SaleOrdDet.DiscPer,0) DiscPer,  isnull(SaleOrdDet.Disc1Per,0) Disc1Per, isnull(SaleOrdDet.Disc2Per,0) Disc2Per, " +
                                 "isnull(SaleOrdDet.PExpDt,'') PExpDt,isnull(SaleOrdDet.PkgDt,'') PkgDt, isnull(SaleOrdDet.VatPer,0) VatPer, isnull(SaleOrdDet.CessPer,0) CessPer, isnull(SaleOrdDet.SGstPer,0) SGstPer, isnull(SaleOrdDet.CGstPer,0) CGstPer, " +
                                 "isnull(SaleOrdDet.IGstPer,0) IGstPer, isnull(sum(SaleOrdDet.Cut),0) Cut,isnull(sum(SaleOrdDet.Pcs),0) Pcs,isnull(sum(SaleOrdDet.Qty),0) Qty, " +
                                 "isnull(sum(SaleOrdDet.Weight),0) Weight, isnull(Avg(SaleOrdDet.Rate),0) Rate,isnull(Avg(SaleOrdDet.MstRate),0) MstRate,isnull(SaleOrdDet.RateApp,'') RateApp, " +
                                 "isnull(sum(SaleOrdDet.Amount),0) Amount, isnull(sum(PChlnDet.ChlnPcs),0) ChlnPcs,isnull(sum(PChlnDet.ChlnQty),0) ChlnQty,isnull(sum(PChlnDet.ChlnWeight),0) ChlnWeight, " +
                                 "isnull(sum(PDet.BillPcs),0) BillPcs,isnull(sum(PDet.BillQty),0) BillQty,isnull(sum(PDet.BillWeight),0) BillWeight, " +
                                 "isnull(sum(SaleOrdDet.Pcs),0) - ( isnull(sum(PChlnDet.ChlnPcs),0) + isnull(sum(PDet.BillPcs),0)) BalPcs, " +
                                 "isnull(sum(SaleOrdDet.Qty),0) - ( isnull(sum(PChlnDet.ChlnQty),0) + isnull(sum(PDet.BillQty),0)) BalQty, " +
                                 "isnull(sum(SaleOrdDet.Weight),0) - ( isnull(sum(PChlnDet.ChlnWeight),0) + isnull(sum(PDet.BillWeight),0)) BalWeight, " +
                                 "isnull(SaleOrdDet.Status, '') Status, isnull(SaleOrdMst.Remark1,'') Remark1,isnull(SaleOrdMst.Remark2,'') Remark2,isnull(SaleOrdMst.Remark3,'') Remark3, " +
                                 "isnull(SaleOrdMst.Remark4,'') Remark4,isnull(SaleOrdMst.Remark5,'') Remark5, isnull(SaleOrdMst.Remarks,'') Remark,isnull(SaleOrdDet.Remarks,'') GridRemarks, " +
                                 "isnull(SaleOrdMst.SaleOrdId, 0) SaleOrdId,isnull(SaleOrdMst.Lrno,'') LrNo, " +
                                 "isnull(SaleOrdMst.BookId,0) BookId,isnull(SaleOrdMst.AccId,0) AccId, isnull(SaleOrdDet.ItemId,0) ItemId,isnull(SaleOrdMst.AgentId,0) AgentId, " +
                                 "isnull(SaleOrdDet.GradeId,0) GradeId,isnull(SaleOrdDet.LotId,0) LotId, isnull(SaleOrdMst.TransportId,0) TransportId,isnull(SaleOrdMst.HasteId,0) HasteId, " +
                                 "isnull(SaleOrdMst.StationId,0) StationId, isnull(SaleOrdMst.LocalOgs,'') LocalOgs,isnull(TransportMst.TransportName,'') TransportName, " +
                                 "isnull(sum(ProdMst.ProdQty),0) ProdQty,isnull(sum(SaleOrdDet.Qty),0) - isnull(sum(ProdMst.ProdQty),0) ProdBalQty " +
                                 "From " + GlobalVars.gCurDatabase + ".dbo.SaleOrdDet " +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId  " +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleOrdDet.ItemId  " +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId " +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId " +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = SaleOrdDet.ScreenId " +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.LotMst LotMst on LotMst.LotId = SaleOrdDet.LotId " +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.GradeMst GradeMst on GradeMst.GradeId = SaleOrdDet.GradeId " +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = SaleOrdMst.AccId " +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.CostProMst on CostProMst.CostProId = SaleOrdMst.CostProId " +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleOrdMst.HasteId " +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId " +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId " +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleOrdMst.BookId " +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleOrdMst.AgentId " +
                                 "left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleOrdMst.TransportId " +
                                 "left join ( select isnull(ProdMst.SaleOrdDetId,0) SaleOrdDetId,isnull(sum(ProdMst.ProdQty),0) ProdQty " +
                                 "             from " + GlobalVars.gCurDatabase + ".dbo.ProdMst group by isnull(ProdMst.SaleOrdDetId,0) ) " +
                                 "            ProdMst on ProdMst.SaleOrdDetId = SaleOrdDet.SaleOrdDetId " +
                                 "left join ( select isnull(SaleChlnDet.SaleOrdDetId,0) SaleOrdDetId,isnull(Sum(SaleChlnDet.Pcs),0) ChlnPcs, " +
                                 "             isnull(Sum(SaleChlnDet.Qty),0) ChlnQty, isnull(Sum(SaleChlnDet.Weight),0) ChlnWeight " +
                                 "             from " + GlobalVars.gCurDatabase + ".dbo.SaleChlnDet group by isnull(SaleChlnDet.SaleOrdDetId,0) ) " +
                                 "             PChlnDet on PChlnDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId " +
                                 "left join ( select isnull(SaleDet.SaleOrdDetId,0) SaleOrdDetId,isnull(Sum(SaleDet.Pcs),0) BillPcs, " +
                                 "             isnull(Sum(SaleDet.Qty),0) BillQty, isnull(Sum(SaleDet.Weight),0) BillWeight " +
                                 "             from " + GlobalVars.gCurDatabase + ".dbo.SaleDet group by isnull(SaleDet.SaleOrdDetId,0) ) " +
                                 "             PDet on PDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId" +
                                 whcls +
                                 " group by isnull(SaleOrdMst.OrdNo,0), isnull(SaleOrdMst.OrdChr, ''),isnull(SaleOrdMst.PtyRefNo,''), SaleOrdMst.OrdDt, " +
                                 "isnull(SaleOrdDet.RateApp,''),isnull(HasteMst.HasteName,''), isnull(BookMst.AccName,''),isnull(AccMst.AccName,''),isnull(AccMst.GstNo,''),isnull(AccMst.CstNo,''), " +
                                 "isnull(CostProMst.CostProName, ''), isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''),isnull(ItemMst.ItemName,''), isnull(SaleOrdDet.Status, ''), isnull(SaleOrdMst.Remark1,''),isnull(SaleOrdMst.Remark2,'') ,isnull(SaleOrdMst.Remark3,'') , isnull(SaleOrdMst.Remark4,'') ,isnull(SaleOrdMst.Remark5,'') , " +
                                 "isnull(SaleOrdMst.Remarks,''), isnull(SaleOrdDet.Remarks,''), " +
                                 "isnull(CityMst.CityName,''),isnull(StateMst.StateName,''), isnull(AreaMst.AreaName,'') ,isnull(CategoryMst.CategoryName,''), " +
                                 "isnull(ItemMst.HSNCode,''),isnull(ItemMst.PcsPerBox,''),isnull(ItemMst.BoxPerCase,''),  isnull(ItemMst.Mrp,0),isnull(ItemMst.ItemCode,''), " +
                                 "isnull(ItemMst.Remarks,'') , isnull(ItemMst.RemarksTwo,''), isnull(UnitMst.UnitName,''),isnull(ItemSubGrpMst.ItemSubGrpName,''), " +
                                 "isnull(ScreenMst.ScreenName,''),isnull(LotMst.LotNo,''),isnull(GradeMst.GradeName,''), convert(varchar(10),SaleOrdDet.DispDate,3), " +
                                 "isnull(SaleOrdDet.DiscPer,0), isnull(SaleOrdDet.Disc1Per,0),  isnull(SaleOrdDet.Disc2Per,0), " +
                                 "isnull(SaleOrdDet.VatPer,0), isnull(SaleOrdDet.PExpDt,''),isnull(SaleOrdDet.PkgDt,''), " +
                                 "isnull(SaleOrdDet.CessPer,0), isnull(SaleOrdDet.SGstPer,0), " +
                                 "isnull(SaleOrdDet.CGstPer,0), isnull(SaleOrdDet.IGstPer,0), " +
                                 "isnull(SaleOrdMst.BookId,0),isnull(SaleOrdMst.AccId,0), isnull(SaleOrdDet.ItemId,0),isnull(SaleOrdMst.AgentId,0), " +
                                 "isnull(SaleOrdDet.GradeId,0),isnull(SaleOrdDet.LotId,0), " +
                                 "isnull(SaleOrdMst.TransportId,0),isnull(SaleOrdMst.HasteId,0), " +
                                 "isnull(SaleOrdMst.StationId,0), Round(datediff(d, SaleOrdMst.OrdDt, SaleOrdDet.DispDate), 0), " +
                                 "Round(datediff(d, " + BaseClass.v2c(txtTDate.Text.ToString(), "D") + ", SaleOrdDet.DispDate), 0), " +
                                 "isnull(SaleOrdMst.SaleOrdId, 0),isnull(SaleOrdMst.Lrno,''),isnull(SaleOrdMst.LocalOgs,''),isnull(TransportMst.TransportName,'')" + havingfld +
                                 " order by isnull(SaleOrdMst.OrdNo,0)";


            // The whole result is loaded into memory before the grid is bound.
            DataTable Tbl = new DataTable();
            BaseClass.FillTable(Tbl, sqlcommand);

            GetCustomFields(Tbl);

            this.SumRowGroupColorName = "LightBlue";

            // Each entry gives a result column, the summary to apply and the number format. The
            // column names must match the aliases in the query above.
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Amount", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ChlnPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ChlnQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ChlnWeight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillWeight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalWeight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ProdQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ProdBalQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGstAmt", "Sum", "0.00" });


            // Title rows are given as text, font, size, colour, an empty slot and style, in that
            // order. The heading uses the FDate and TDate parsed at the top of this click.
            string CompName = GlobalVars.gcCompName.ToUpper();
            string CompAdd = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            string Heading = "Sale Order Detail For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            TitleRows.Add(new string[] { CompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { CompAdd, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Heading, "Arial New", "10", "Black", "", "" });


            ResetGroupBy(ref Tbl, null);

            // The grid is bound to the table's DefaultView between the two layout calls. Because
            // TransferToNextYear later sorts that same view, the grid's row order changes with it.
            this.SetGridLayoutFromXMLString(true);
            this.gridControl1.SetDataBinding(Tbl.DefaultView, string.Empty);
            this.SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();

            // This check comes after the grid is filled, so the report still shows when the
            // transfer is refused for a non-empty style.
            if (ChkTransfer.Checked == true && cboStyle.Text.ToString().Trim() != "")
            {
                MessageBox.Show("Please make report style blank to stock transfer", "Alert Message!");
                return;
            }

            if (ChkTransfer.Checked == true)
            {
                // Passes the rows now in the view, so the transfer copies what the filters above
                // selected, not every order in the database.
                TransferToNextYear(Tbl.DefaultView);
            }          
        }

        /// <summary>
        /// Copies the shown rows into the next year's database as opening orders. After a
        /// confirmation and a column check, it finds the target database from CompMst and deletes
        /// earlier copies there that have no challans. It then inserts one header per SaleOrdId and
        /// one detail per view row, with balances in place of ordered quantities.
        /// </summary>
        private void TransferToNextYear(DataView TblView)
        {
            if (System.Windows.Forms.MessageBox.Show(this, "Sure to Tranfer Pending Order to Next Year ?", "Alert Box", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            // Rows are grouped and linked back by SaleOrdId, so without that column in the view
            // nothing can be transferred.
            if (TblView.Table.Columns["SaleOrdId"] == null)
            {
                MessageBox.Show("Please visible true SaleOrdId field from setting to transfer stock", "Alert Message!");
                return;
            
            }

            string NextYrDbName = "";
            using (DataTable Tbl = new DataTable())
            {
                int IntOrgCompId = 0;
                string OrgCompName = "";               
                // Looks for another company with the same financial year dates and company group
                // that is marked IsProdCompany Y. Its id and name are used when one is found,
                // otherwise the current company's.
                string SQL = "Select isnull(DbName,'') DbName,isnull(CompId,0) CompId,isnull(CompName,'') CompName ";
                SQL += " from " + GlobalVars.gComDatabase + ".dbo.CompMst ";
                SQL += " Where FromDate = " + BaseClass.v2c(GlobalVars.FyStartDate.Tostring(), "D");
                SQL += " And   ToDate = " + BaseClass.v2c(GlobalVars.FyEndDate.Tostring(), "D");
                SQL += " And isnull(CompId,0) <> " + GlobalVars.gnCompId.ToString();
                SQL += " And isnull(CompGroup,'') = " + BaseClass.v2c(GlobalVars.gCompGroup.Tostring(), "C");
                SQL += " And isnull(IsProdCompany,'') = 'Y'";

                BaseClass.FillTable(Tbl, SQL);
                if (Tbl.Rows.Count > 0)
                {
                    string DestDatabaseName = Tbl.Rows[0]["DbName"].Tostring().Trim();
                    IntOrgCompId = Tbl.Rows[0]["CompId"].ToInt32();                 
                    OrgCompName = Tbl.Rows[0]["CompName"].Tostring().Trim();
                }
                else
                {
                    OrgCompName = GlobalVars.gcCompName;
                    string SourceDatabaseName=GlobalVars.gCurDatabase;
                    IntOrgCompId = GlobalVars.gnCompId;
                    int intBranchId = GlobalVars.gnCompId;

                }
                using (DataTable TblNext = new DataTable())
                {
                    // Reads the next-year database name of the chosen company. An empty name stops
                    // the transfer with a message naming that company, before anything is written.
                    SQL = "Select isnull(NextYrDbName,'') NextYrDbName,isnull(CompId,0) NextYrId from " + GlobalVars.gComDatabase + ".dbo.CompMst ";
                    SQL += " Where isnull(CompId,0) = " + IntOrgCompId;
                    BaseClass.FillTable(TblNext, SQL);
                    if (TblNext.Rows[0]["NextYrDbName"].Tostring().Trim() == "")
                    {
                        MessageBox.Show("Next year Not created  for company\n" + OrgCompName + "\nData transfer not possible", "Alert Message!");
                        return;
                    }
                    // The name is upper-cased and stored here; the second lookup below replaces it
                    // when it reaches the same point.
                    NextYrDbName = TblNext.Rows[0]["NextYrDbName"].Tostring().Trim().ToUpper();
                    int NextYrId = TblNext.Rows[0]["NextYrId"].ToInt32();
                }
            }
            // This second lookup runs after the first and overwrites NextYrDbName, so the target
            // database comes from the order company in the same financial year and group when one
            // exists, and otherwise from the current company.
            using (DataTable Tbl = new DataTable())
            {
                int IntBCompId = 0;
                string BCompName = "";

                // The same search as above, but for the company marked IsOrdCompany Y.
                string SQL = "Select isnull(DbName,'') DbName,isnull(CompId,0) CompId,isnull(CompName,'') CompName ";
                SQL += " from " + GlobalVars.gComDatabase + ".dbo.CompMst ";
                SQL += " Where FromDate = " + BaseClass.v2c(GlobalVars.FyStartDate.Tostring(), "D");
                SQL += " And   ToDate = " + BaseClass.v2c(GlobalVars.FyEndDate.Tostring(), "D");
                SQL += " And isnull(CompId,0) <> " + GlobalVars.gnCompId.ToString();
                SQL += " And isnull(CompGroup,'') = " + BaseClass.v2c(GlobalVars.gCompGroup.Tostring(), "C");
                SQL += " And isnull(IsOrdCompany,'') = 'Y'";

                BaseClass.FillTable(Tbl, SQL);

                if (Tbl.Rows.Count > 0)
                {
                    string SourceDatabaseName = Tbl.Rows[0]["DbName"].Tostring().Trim();
                    IntBCompId = Tbl.Rows[0]["CompId"].ToInt32();                   
                    BCompName = Tbl.Rows[0]["CompName"].Tostring().Trim();
                }
                else
                {
                    BCompName = GlobalVars.gcCompName;
                    string DestDatabaseName = GlobalVars.gCurDatabase;
                    IntBCompId = GlobalVars.gnCompId;
                }
                using (DataTable TblNext = new DataTable())
                {
                    // As above, an empty next-year name for this company ends the transfer before
                    // any delete or insert.
                    SQL = "Select isnull(NextYrDbName,'') NextYrDbName,isnull(CompId,0) NextYrId from " + GlobalVars.gComDatabase + ".dbo.CompMst ";
                    SQL += " Where isnull(CompId,0) = " + IntBCompId;
                    BaseClass.FillTable(TblNext, SQL);
                    if (TblNext.Rows[0]["NextYrDbName"].Tostring().Trim() == "")
                    {
                        MessageBox.Show("Next year Not created  for company\n" + BCompName + "\nData transfer not possible", "Alert Message!");
                        return;
                    }

                    NextYrDbName = TblNext.Rows[0]["NextYrDbName"].Tostring().Trim().ToUpper();
                    int NextYrId = TblNext.Rows[0]["NextYrId"].ToInt32();
                }
            }

           
            //Order-Genunie Godown Stock
            string SaleOrdEntry = "SORD";
            // Each header written below is stamped with this Entry and Code, and the clean-up
            // query finds earlier copies by the same pair.
            string SaleOrdCode = "GOPN";
            
            //Delete Opening order if already transferred
            using (DataTable TblDel = new DataTable())
            {
                // Selects earlier copies: headers with this Entry and Code that point to a source
                // order through PrevSaleOrdId, and none of whose detail rows has a challan against
                // it. The group by returns each id once despite the joins.
                string SQL = " Select isnull(SaleOrdMst.SaleOrdId,0) SaleOrdId from " + NextYrDbName + ".dbo.SaleOrdMst ";
                SQL += " left join " + NextYrDbName + ".dbo.SaleOrdDet on SaleOrdDet.SaleOrdId = SaleOrdMst.SaleOrdId ";
                SQL += " left join " + NextYrDbName + ".dbo.SaleChlnDet on SaleChlnDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId ";
                SQL += " where isnull(SaleOrdMst.Entry,'') = " + BaseClass.v2c(SaleOrdEntry, "C");
                SQL += " And isnull(SaleOrdMst.Code,'') = " + BaseClass.v2c(SaleOrdCode, "C");                
                SQL += " And not exists (select 1 from " + NextYrDbName + ".dbo.SaleOrdDet D inner join " + NextYrDbName + ".dbo.SaleChlnDet C on C.SaleOrdDetId = D.SaleOrdDetId where D.SaleOrdId = SaleOrdMst.SaleOrdId) ";
                SQL += " And (isnull(SaleOrdMst.PrevSaleOrdId,0) > 0 )";
                SQL += " Group by isnull(SaleOrdMst.SaleOrdId,0) ";
                BaseClass.FillTable(TblDel, SQL);
                foreach (DataRow dr in TblDel.Rows)
                {
                    int SaleOrdId = dr["SaleOrdId"].ToInt32();
                    // Only the header row is deleted here. The search is not limited to the orders
                    // in the current view, so each earlier copy without challans is removed,
                    // whichever filters were used.
                    BaseClass.ExecuteSQL("Delete from " + NextYrDbName + ".dbo.SaleOrdMst Where isnull(SaleOrdId,0) = " + SaleOrdId.ToString());
                }            
            }


            // The bar's maximum is the number of view rows, and it steps once per inserted detail
            // row.
            frmProgBar ProgressBar = new frmProgBar("Please Wait");
            ProgressBar.BringToFront();
            ProgressBar.progressBar1.Step = 1;
            int rowCnt = TblView.Count;

            ProgressBar.progressBar1.Maximum = rowCnt;
            ProgressBar.progressBar1.Value = 0;
            ProgressBar.Show();
            ProgressBar.BringToFront();
            // The finally block disposes the progress form even when an insert throws.
            try
            {

            int cnt = TblView.Count;
            // Sorting by SaleOrdId puts all rows of one order next to each other, which the two
            // loops rely on. The outer loop writes a header for the first row of a run, and the
            // inner loop consumes the run. For ids 5, 5, 8 this gives a header for 5 with SrNo 1
            // and 2, then a header for 8 with SrNo 1.
            TblView.Sort = "SaleOrdId";
            int i = 0;

            while (i < cnt)
            {
                int FSaleOrdId = TblView[i]["SaleOrdId"].ToInt32();
                DataRowView dr = TblView[i];
                int BookId = dr["BookId"].ToInt32();
                int AccId = dr["AccId"].ToInt32();
                int AgentId = dr["AgentId"].ToInt32();
                int TransportId = dr["TransportId"].ToInt32();
                int HasteId = dr["HasteId"].ToInt32();
                int StationId = dr["StationId"].ToInt32();
                // A row with no party id is attached to the account returned by
                // BaseClass.AddNewAccount for GODOWN OPENING. That id is used only in the header
                // insert.
                if (AccId == 0)
                {
                    AccId = BaseClass.AddNewAccount("GODOWN OPENING", "COMMON", "SUNDRY DEBTORS","");
                }

                // The copy's OrdChr gets O appended, so A becomes AO and an empty value becomes O.
                // OrdNo and OrdDate are kept from the source.
                string OrdChr = dr["OrdChr"].Tostring().Trim() + "O";
                // Header values come from the first row of the run. PrevSaleOrdId records the
                // source order id, so the copy can be found again just below and by a later
                // clean-up.
                BaseClass.ExecuteSQL("Insert into " + NextYrDbName + ".dbo.SaleOrdMst" +
                        "(Entry, Code, PrevSaleOrdId, " +
                        "BookId, AccId, AgentId, HasteId, TransportId, StationId, OrdNo, OrdChr, OrdDt, PtyRefNo, Remarks " +
                        ") " +
                        "Values " +
                        "( " + BaseClass.v2c(SaleOrdEntry, "C") + ", " + BaseClass.v2c(SaleOrdCode, "C") + "," + FSaleOrdId.ToString() + "," +
                        BaseClass.v2c(dr["BookId"].Tostring(), "N") + "," + BaseClass.v2c(AccId.Tostring(), "N") + "," +
                        BaseClass.v2c(dr["AgentId"].Tostring(), "N") + "," + BaseClass.v2c(dr["HasteId"].Tostring(), "N") + "," +
                        BaseClass.v2c(dr["TransportId"].Tostring(), "N") + "," + BaseClass.v2c(dr["StationId"].Tostring(), "N") + "," + dr["OrdNo"].ToInt32().ToString() + "," + BaseClass.v2c(OrdChr, "C") + "," +
                        BaseClass.v2c(dr["OrdDate"].Tostring().Trim(), "D") + "," + BaseClass.v2c(dr["PtyRefNo"].Tostring().Trim(), "C") + "," +
                        BaseClass.v2c(dr["Remark"].Tostring().Trim(), "C") +
                        ")");
                // The new header's id is read back by matching PrevSaleOrdId to the source order
                // id. If an earlier copy of the same source order survived the delete above, more
                // than one row can match and the newest one is used. If none matches, the
                // detail rows are inserted with order id 0.
                int FSaleOrdId1 = 0;
                using (DataTable TblId = new DataTable())
                {
                    string SQL = "Select isnull(SaleOrdId,0) SaleOrdId from " + NextYrDbName + ".dbo.SaleOrdMst Where isnull(PrevSaleOrdId,0) = " + FSaleOrdId.ToString() + " order by SaleOrdId desc";
                    BaseClass.FillTable(TblId, SQL);
                    if (TblId.Rows.Count > 0)
                    {
                        FSaleOrdId1 = TblId.Rows[0]["SaleOrdId"].ToInt32();
                    }
                }

                // SrNo restarts at 1 for each new header.
                int SrNo = 0;
                // The bound check comes first, so TblView[i] is never read past the last row.
                while (i < cnt && FSaleOrdId == TblView[i]["SaleOrdId"].ToInt32())
                {
                    SrNo = SrNo + 1;
                    double FBalPcs = TblView[i]["BalPcs"].ToDouble();
                    double FBalQty = TblView[i]["BalQty"].ToDouble();
                    double FBalWeight = TblView[i]["BalWeight"].ToDouble();
                    // A negative balance, which comes from deliveries beyond the order, is written
                    // as 0. For example, BalPcs -2 becomes 0 while BalQty 3.5 is kept.
                    if (TblView[i]["BalPcs"].ToDouble() < 0)
                    {
                        FBalPcs = 0;
                    }
                    if (TblView[i]["BalQty"].ToDouble() < 0)
                    {
                        FBalQty = 0;
                    }
                    if (TblView[i]["BalWeight"].ToDouble() < 0)
                    {
                        FBalWeight = 0;
                    }
                    // Pieces, quantity and weight are the clamped balances, while rate, amounts,
                    // discounts and taxes are the group's report figures as they are, not
                    // recomputed for the balance. Each row in the view is written, including rows
                    // whose balances are all zero when the All or Close filter was used.
                    BaseClass.ExecuteSQL("Insert into " + NextYrDbName + ".dbo.SaleOrdDet" +
                    "(SaleOrdId, SrNo, ItemId, LotId, Pcs, Qty, Weight, " +
                    "Rate, RateApp, Amount,Mrp,GAmt, AddPer,AddAmt, DiscPer,DiscAmt, Disc1Per,Disc1Amt, Disc2Per,Disc2Amt, VatPer,VatAmt, CessPer,CessAmt, " +
                    "VatGAmt, SGstPer,SGstAmt, CGstPer,CGstAmt, IGstPer,IGstAmt, DispDate, Remarks" +
                    ") " +
                    "Values " +
                    "( " + FSaleOrdId1.ToString() + "," + SrNo.ToString() + "," + TblView[i]["ItemId"].ToInt32().ToString() + "," + TblView[i]["LotId"].ToInt32().ToString() + "," +
                    FBalPcs.ToString() + "," + FBalQty.ToString() + "," + FBalWeight.ToString() + "," + TblView[i]["Rate"].ToDouble().ToString() + "," +
                    BaseClass.v2c(TblView[i]["RateApp"].Tostring().Trim(), "C") + "," + TblView[i]["Amount"].ToDouble().ToString() + "," + TblView[i]["Mrp"].ToDouble().ToString() + "," +
                    TblView[i]["GAmt"].ToDouble().ToString() + "," + TblView[i]["AddPer"].ToDouble().ToString() + "," +
                    TblView[i]["AddAmt"].ToDouble().ToString() + "," + TblView[i]["DiscPer"].ToDouble().ToString() + "," + TblView[i]["DiscAmt"].ToDouble().ToString() + "," +
                    TblView[i]["Disc1Per"].ToDouble().ToString() + "," + TblView[i]["Disc1Amt"].ToDouble().ToString() + "," + TblView[i]["Disc2Per"].ToDouble().ToString() + "," +
                    TblView[i]["Disc2Amt"].ToDouble().ToString() + "," + TblView[i]["VatPer"].ToDouble().ToString() + "," + TblView[i]["VatAmt"].ToDouble().ToString() + "," +
                    TblView[i]["CessPer"].ToDouble().ToString() + "," +
                    TblView[i]["CessAmt"].ToDouble().ToString() + "," + TblView[i]["VatGAmt"].ToDouble().ToString() + "," + TblView[i]["SGstPer"].ToDouble().ToString() + "," +
                    TblView[i]["SGstAmt"].ToDouble().ToString() + "," + TblView[i]["CGstPer"].ToDouble().ToString() + "," + TblView[i]["CGstAmt"].ToDouble().ToString() + "," +
                    TblView[i]["IGstPer"].ToDouble().ToString() + "," + TblView[i]["IGstAmt"].ToDouble().ToString() + ", " +
                     BaseClass.v2c(TblView[i]["DispDate"].Tostring().Trim(), "D") + "," +
                    BaseClass.v2c(TblView[i]["GridRemarks"].Tostring().Trim(), "C") +
                    ")");


                    ProgressBar.progressBar1.PerformStep();
                    // i moves on only here, so each row is written once and the outer loop resumes
                    // at the first row of the next order.
                    i = i + 1;
                }
            }
            }
            finally
            {
                ProgressBar.Dispose();
            }
        }
    
         private void btnSaveSettings_Click(object sender, EventArgs e)
        {

        }
    }
}
