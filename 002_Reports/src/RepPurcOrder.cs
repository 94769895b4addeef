/*
 * Shows a purchase order register and can carry open order balances into the next year's database.
 * On load, every filter combo is filled from master tables in OrdDatabase and the date boxes are
 * set to the financial year. btnShow_Click turns the selections, dates and the All/Close/Pending
 * choice into one grouped SQL query. That query joins order lines to pre-summed challan and bill
 * quantities. The result is bound to the grid with sum rows and title rows. When the transfer box
 * is ticked and no style is chosen, TransferToNextYear walks the same rows and writes one new
 * order per source order into the next-year database. The date and id fields are shared state that
 * each Show run refreshes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Reports;
using Liabrary;

namespace Reports
{
    public partial class RepPurcOrder : RepOptions
    {
        /// <summary>
        /// Date range of the report. It is set from the financial year on load, re-read from the
        /// text boxes at the start of every Show, and used in both the date filter and the period
        /// title.
        /// </summary>
        DateTime FDate, TDate;

        /// <summary>
        /// Comma-separated id lists, one per filter combo, rebuilt from GetIds on every Show. An
        /// empty string adds no condition for that combo.
        /// </summary>
        string BookIds = "", AccIds = "", AcGrpIds = "", AgentIds = "", CityIds = "", AreaIds = "", CategoryIds = "", CostProIds = "";

        /// <summary>
        /// Database names used as prefixes in the three-part table names of the queries. Each falls
        /// back to the current database when its global setting is blank.
        /// </summary>
        string ProdDatabase = "", OrdDatabase = "";

        /// <summary>
        /// InitializeComponent must run first so the combos and date boxes exist before anything
        /// else touches them.
        /// </summary>
        public RepPurcOrder()
        {
            InitializeComponent();

            // A blank or whitespace-only setting counts as unset, so a usable prefix is always
            // chosen.
            if (Extension.Tostring(GlobalVars.gProdDatabase).Trim() != "")
                ProdDatabase = GlobalVars.gProdDatabase; 
            else
                ProdDatabase = GlobalVars.gCurDatabase;

            if (Extension.Tostring(GlobalVars.gOrdDatabase).Trim() != "")
                OrdDatabase = GlobalVars.gOrdDatabase; 
            else
                OrdDatabase = GlobalVars.gCurDatabase;
        }
   
        /// <summary>
        /// The inherited FillComboFromXml(false) runs before this form's own option setup.
        /// RepOptionsLoad then overwrites each combo's data source and the date boxes.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);

            RepOptionsLoad();
        }

        /// <summary>
        /// Every combo is filled the same way: a query with a constant ColChk column of 0, display
        /// and value members, the DataTable as DataSource, then SelectedIndex -1 so the combo opens
        /// with no current item.
        /// </summary>
        void RepOptionsLoad()
        {
            // All is the default choice, so no HAVING clause applies until the user picks Close or
            // Pending.
            rboAll.Checked = true;

            DataTable cBook = new DataTable();
            // Books are account rows whose AccType is exactly 'PURCHASE BOOK'. isnull turns a
            // missing name into '' and a missing id into 0.
            string QryBook = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + OrdDatabase + ".dbo.AccMst "
                           + " where isnull(AccMst.AccType,'') = 'PURCHASE BOOK' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(cBook, QryBook);
            // DisplayMember and ValueMember are set before DataSource, so the binding uses these
            // columns as soon as the table is assigned.
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = cBook;
            cboBookId.SelectedIndex = -1;

            DataTable cAcc = new DataTable();
            // The Address column joins block, landmark, street, area and city with single spaces.
            // Each part is wrapped in isnull because in SQL Server one NULL part would otherwise
            // make the whole address NULL. The left joins keep accounts that have no area or city.
            string QryAcc = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,"
                          + " isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') " 
                          + " + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,"
                          + " isnull(AccMst.AccId,0) AccId from " + OrdDatabase + ".dbo.AccMst "
                          + " left join " + OrdDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId"
                          + " left join " + OrdDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId"
                          + " order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(cAcc, QryAcc);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = cAcc;
            cboAccId.SelectedIndex = -1;

            DataTable cGrp = new DataTable();
            string QryGrp = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,"
                          + " isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + OrdDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(cGrp, QryGrp);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = cGrp;
            cboAcGrpId.SelectedIndex = -1;

            DataTable cAgent = new DataTable();
            // Agents come from the same AccMst table as books and parties, picked by AccType
            // 'Agent'. Their ids are therefore account ids, matched later against
            // PurcOrdMst.AgentId.
            string QryAgent = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + OrdDatabase + ".dbo.AccMst "
                           + " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(cAgent, QryAgent);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = cAgent;
            cboAgentId.SelectedIndex = -1;

            DataTable cCity = new DataTable();
            // City, area and category lists are unfiltered masters. Their ids are later matched
            // against the party account's CityId, AreaId and CategoryId.
            string QryCity = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + OrdDatabase + ".dbo.CityMst "
                           + " order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(cCity, QryCity);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = cCity;
            cboCityId.SelectedIndex = -1;

            DataTable cArea = new DataTable();
            string QryArea = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + OrdDatabase + ".dbo.AreaMst "
                           + " order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(cArea, QryArea);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = cArea;
            cboAreaId.SelectedIndex = -1;

            DataTable cCategory = new DataTable();
            string QryCategory = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId from " + OrdDatabase + ".dbo.CategoryMst "
                               + " order by isnull(CategoryMst.CategoryName,'')";
            BaseClass.FillTable(cCategory, QryCategory);
            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = cCategory;
            cboCategoryId.SelectedIndex = -1;

            DataTable cCostProId = new DataTable();
            // The project list backs the PurcOrdMst.CostProId filter. It uses the same
            // ColChk/name/id column shape as the other combos.
            string QryCostProId = " Select 0 as ColChk,isnull(CostProMst.CostProName,'') CostProName,"
                                + " isnull(CostProMst.CostProId,0) CostProId from " + OrdDatabase + ".dbo.CostProMst "
                                + " order by isnull(CostProMst.CostProName,'')";
            BaseClass.FillTable(cCostProId, QryCostProId);
            cboCostProId.DisplayMember = "CostProName";
            cboCostProId.ValueMember = "CostProId";
            cboCostProId.DataSource = cCostProId;
            cboCostProId.SelectedIndex = -1;

            // The year start is written as a short date string and parsed back, so FDate holds
            // exactly what the masked box shows.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = Extension.ToDateTime(txtFDate.Text);

            // The end date is handled the same way. The parsed value is what Show compares against
            // unless the user edits the box.
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = Extension.ToDateTime(txtTDate.Text);
        }

        /// <summary>
        /// Builds and runs the report query, sets up totals and titles, binds the grid, and then
        /// optionally starts the transfer. The dates are read again first so edits in the boxes
        /// take effect.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = Extension.ToDateTime(txtFDate.Text);
            TDate = Extension.ToDateTime(txtTDate.Text);

            AccIds = GetIds(cboAccId);
            // Starting with " where 1 = 1" lets every filter be appended with " And" in any
            // combination. For example, accounts 5 and 7 alone give " where 1 = 1 And AccMst.AccId
            // In (5,7)".
            string whereCaluse = " where 1 = 1";
            if (AccIds != "")
                whereCaluse = whereCaluse + " And AccMst.AccId In (" + AccIds + ")";

            // The group filter is applied to the party account's group, not to a column of the
            // order header.
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
                whereCaluse = whereCaluse + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";

            // Agent, book and project filters test order header columns. City, area and category
            // test columns of the party account.
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
                whereCaluse = whereCaluse + " And PurcOrdMst.AgentId In (" + AgentIds + ")";

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
                whereCaluse = whereCaluse + " And PurcOrdMst.BookId In (" + BookIds + ")";

            CityIds = GetIds(cboCityId);
            if (CityIds != "")
                whereCaluse = whereCaluse + " And AccMst.CityId In (" + CityIds + ")";

            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
                whereCaluse = whereCaluse + " And AccMst.AreaId In (" + AreaIds + ")";

            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
                whereCaluse = whereCaluse + " And AccMst.CategoryId In (" + CategoryIds + ")";

            CostProIds = GetIds(cboCostProId);
            if (CostProIds != "")
                whereCaluse = whereCaluse + " And PurcOrdMst.CostProId In (" + CostProIds + ")";

            // The date condition is added only when both years are above 1911. If either date
            // parses to a year of 1911 or earlier, all dates pass.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // With opening ticked, orders whose Code is 'GOPN' or 'PORD' are included whatever
                // their date, and all others must fall in the range. Converting OrdDt to date
                // drops the time of day, so an order at 17:00 on TDate is still inside the range.
                if (chkOpening.Checked)
                    whereCaluse = whereCaluse + " And ( isnull(PurcOrdMst.Code,'') In ('GOPN','PORD') or " 
                                              + " convert(date,PurcOrdMst.OrdDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " 
                                              + BaseClass.v2c(Extension.Tostring(TDate), "D") + ")";
                else
                    whereCaluse = whereCaluse + " And convert(date,PurcOrdMst.OrdDt,106) between " 
                                              + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D");
            }

            // The HAVING text is appended after the GROUP BY, so it tests the grouped sums. It
            // stays empty when All is selected.
            string Having = "";
            if (rboClose.Checked)
            {
                // Close keeps a row only when the pieces, quantity and weight balances are all
                // exactly zero. For example, ordered 10 pcs, challan 4 and bill 6 give 10 - (4 +
                // 6) = 0.
                Having = " having ( isnull(sum(PurcOrdDet.Pcs),0) - ( isnull(sum(PChlnDet.ChlnPcs),0) + isnull(sum(PDet.BillPcs),0)) = 0 " 
                       + " and isnull(sum(PurcOrdDet.Qty),0) - ( isnull(sum(PChlnDet.ChlnQty),0) + isnull(sum(PDet.BillQty),0)) = 0"
                       + " and isnull(sum(PurcOrdDet.Weight), 0) - (isnull(sum(PChlnDet.ChlnWeight), 0) + isnull(sum(PDet.BillWeight), 0)) = 0)";
            }
                
            if (rboPending.Checked)
            {
                // Pending keeps a row when any one balance is above zero. A row whose balances are
                // all zero or negative, such as ordered 10 and received 12 (balance -2), matches
                // neither Close nor Pending.
                Having = " having ( isnull(sum(PurcOrdDet.Pcs),0) - ( isnull(sum(PChlnDet.ChlnPcs),0) + isnull(sum(PDet.BillPcs),0)) > 0 " 
                       + " or isnull(sum(PurcOrdDet.Qty),0) - ( isnull(sum(PChlnDet.ChlnQty),0) + isnull(sum(PDet.BillQty),0)) > 0"
                       + " or isnull(sum(PurcOrdDet.Weight), 0) - (isnull(sum(PChlnDet.ChlnWeight), 0) + isnull(sum(PDet.BillWeight), 0)) > 0)";
            }

            // The challan and bill totals are pre-summed per order detail line in derived tables
            // before they are joined. Joining the detail tables directly would repeat each order
            // line once per challan or bill and inflate the ordered sums. Grouping includes
            // DispDate and the line's item, lot, rate basis, percents and remark, which the
            // transfer copies, so one order can produce several report rows.
            string QryPurcMst = "Select isnull(BookMst.AccName,'') BookName,isnull(PurcOrdMst.OrdNo,0) OrdNo, isnull(PurcOrdMst.OrdChr,'') OrdChr," 
                              + " isnull(PurcOrdMst.PtyRefNo,'') PtyRefNo, PurcOrdMst.OrdDt OrdDate, PurcOrdMst.PrintApprovalDt PrintApprovalDt,"
                              + " PurcOrdMst.MatInApprovalDt MatInApprovalDt,PurcOrdMst.ApprovalDt ApprovalDt,"
                              + " isnull(AccMst.AccName,'') AccName, isnull(AccMst.GstNo,'') GstNo,isnull(AccMst.CstNo,'') CstNo,"
                              + " isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, " 
                              + " isnull(CityMst.CityName,'') City, isnull(AreaMst.AreaName,'') AreaName,isnull(CategoryMst.CategoryName,'') CategoryName,"
                              + " isnull(HasteMst.HasteName,'') HasteName,isnull(CostProMst.CostProName,'') ProjectName,"
                              + " isnull(sum(PurcOrdDet.Pcs),0) Pcs,isnull(sum(PurcOrdDet.Qty),0) Qty, isnull(sum(PurcOrdDet.Weight),0) Weight,isnull(Sum(PurcOrdDet.Amount),0) Amount,"
                              + " isnull(sum(PChlnDet.ChlnPcs),0) ChlnPcs,isnull(sum(PChlnDet.ChlnQty),0) ChlnQty,isnull(sum(PChlnDet.ChlnWeight),0) ChlnWeight,"
                              + " isnull(sum(PDet.BillPcs),0) BillPcs,isnull(sum(PDet.BillQty),0) BillQty,isnull(sum(PDet.BillWeight),0) BillWeight,"                              
                              + " isnull(sum(PurcOrdDet.Pcs),0) - ( isnull(sum(PChlnDet.ChlnPcs),0) + isnull(sum(PDet.BillPcs),0)) BalPcs,"
                              + " isnull(sum(PurcOrdDet.Qty),0) - ( isnull(sum(PChlnDet.ChlnQty),0) + isnull(sum(PDet.BillQty),0)) BalQty,"
                              + " isnull(sum(PurcOrdDet.Weight),0) - ( isnull(sum(PChlnDet.ChlnWeight),0) + isnull(sum(PDet.BillWeight),0)) BalWeight,"
                              + " isnull(sum(PChlnDet.ChlnPcs),0) ChlnPcs,isnull(sum(PChlnDet.ChlnQty),0) ChlnQty,isnull(sum(PChlnDet.ChlnWeight),0) ChlnWeight,"
                              + " isnull(sum(PDet.BillPcs),0) BillPcs,isnull(sum(PDet.BillQty),0) BillQty,isnull(sum(PDet.BillWeight),0) BillWeight,"
                              + " isnull(avg(PurcOrdDet.Rate), 0) Rate, isnull(PurcOrdMst.Remark1,'') Remark1,isnull(PurcOrdMst.Remark2,'') Remark2,isnull(PurcOrdMst.Remark3,'') Remark3,"
                              + " isnull(PurcOrdMst.Remark4,'') Remark4,isnull(PurcOrdMst.Remark5,'') Remark5, isnull(PurcOrdMst.Remarks,'') Remarks,"
                              + " PurcOrdDet.DispDate, isnull(PurcOrdMst.Lrno,'') LrNo, isnull(PurcOrdMst.LocalOgs,'') LocalOgs,"
                              + " isnull(TransportMst.TransportName,'') TransportName, isnull(UserMst.Username,'') Username, isnull(PurcOrdMst.BookId,0) BookId,"
                              + " isnull(PurcOrdMst.AccId,0) AccId, isnull(PurcOrdMst.AgentId,0) AgentId, isnull(PurcOrdMst.TransportId,0) TransportId, "
                              + " isnull(PurcOrdMst.HasteId,0) HasteId,"
                              + " isnull(PurcOrdDet.ItemId,0) ItemId, isnull(PurcOrdDet.LotId,0) LotId, isnull(PurcOrdDet.RateApp,'') RateApp, isnull(PurcOrdDet.Remarks,'') GridRemarks,"
                              + " isnull(PurcOrdDet.AddPer,0) AddPer, isnull(PurcOrdDet.DiscPer,0) DiscPer, isnull(PurcOrdDet.Disc1Per,0) Disc1Per, isnull(PurcOrdDet.Disc2Per,0) Disc2Per,"
                              + " isnull(PurcOrdDet.VatPer,0) VatPer, isnull(PurcOrdDet.CessPer,0) CessPer, isnull(PurcOrdDet.SGstPer,0) SGstPer, isnull(PurcOrdDet.CGstPer,0) CGstPer, isnull(PurcOrdDet.IGstPer,0) IGstPer,"
                              + " isnull(sum(PurcOrdDet.AddAmt),0) AddAmt, isnull(sum(PurcOrdDet.DiscAmt),0) DiscAmt, "
                              + " isnull(sum(PurcOrdDet.Disc1Amt),0) Disc1Amt, isnull(sum(PurcOrdDet.Disc2Amt),0) Disc2Amt,"
                              + " isnull(sum(PurcOrdDet.VatAmt),0) VatAmt, isnull(sum(PurcOrdDet.CessAmt),0) CessAmt, "
                              + " isnull(sum(PurcOrdDet.VatGAmt),0) VatGAmt, isnull(sum(PurcOrdDet.SGstAmt),0) SGstAmt, "
                              + " isnull(sum(PurcOrdDet.CGstAmt),0) CGstAmt, "
                              + " isnull(sum(PurcOrdDet.IGstAmt),0) IGstAmt, "
                              + " isnull(sum(PurcOrdDet.Amount),0) Amt,"
                              + " isnull(avg(PurcOrdDet.Mrp),0) Mrp,"
                              + " isnull(sum(PurcOrdDet.GAmt),0) GAmt,"
                              + " isnull(PurcOrdMst.PurcOrdId, 0) PurcOrdId, isnull(PurcOrdMst.StationId,0) StationId"
                              + " From " + GlobalVars.gCurDatabase + ".dbo.PurcOrdDet"
                              + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcOrdMst on PurcOrdMst.PurcOrdId = PurcOrdDet.PurcOrdId"
                              + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcOrdMst.AccId"
                              + " left join " + GlobalVars.gCurDatabase + ".dbo.CostProMst on CostProMst.CostProId = PurcOrdMst.CostProId"
                              + " left join " + OrdDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcOrdDet.ItemId"
                              + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId"
                              + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId"
                              + " left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId"
                              + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcOrdMst.BookId"
                              + " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId"
                              + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcOrdMst.AgentId"
                              + " left join " + OrdDatabase + ".dbo.HasteMst on HasteMst.HasteId = PurcOrdMst.HasteId"
                              + " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = PurcOrdMst.TransportId" 
                              + " left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = PurcOrdMst.CrtBy"
                              + " left join ( select isnull(PurcChlnDet.PurcOrdDetId,0) PurcOrdDetId,isnull(Sum(PurcChlnDet.Pcs),0) ChlnPcs, "
                              + " isnull(Sum(PurcChlnDet.Qty),0) ChlnQty, isnull(Sum(PurcChlnDet.Weight),0) ChlnWeight "
                              + " from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet group by isnull(PurcChlnDet.PurcOrdDetId,0) ) "
                              + " PChlnDet on PChlnDet.PurcOrdDetId = PurcOrdDet.PurcOrdDetId"
                              + " left join ( select isnull(PurcDet.PurcOrdDetId,0) PurcOrdDetId,isnull(Sum(PurcDet.Pcs),0) BillPcs, "
                              + " isnull(Sum(PurcDet.Qty),0) BillQty, isnull(Sum(PurcDet.Weight),0) BillWeight "
                              + " from " + GlobalVars.gCurDatabase + ".dbo.PurcDet group by isnull(PurcDet.PurcOrdDetId,0) ) "
                              + " PDet on PDet.PurcOrdDetId = PurcOrdDet.PurcOrdDetId"
                              + whereCaluse 
                              + " group by isnull(PurcOrdMst.OrdNo,0),isnull(PurcOrdMst.OrdChr,''),isnull(PurcOrdMst.PtyRefNo,''), "
                              + " PurcOrdMst.OrdDt, PurcOrdMst.PrintApprovalDt,PurcOrdMst.MatInApprovalDt,PurcOrdMst.ApprovalDt,"
                              + " isnull(BookMst.AccName,''),isnull(AccMst.AccName,''),isnull(AccMst.GstNo,''),isnull(AccMst.CstNo,''),"
                              + " isnull(CityMst.CityName,'') , isnull(AreaMst.AreaName,'') ,isnull(CategoryMst.CategoryName,''),"
                              + " isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''),isnull(PurcOrdMst.Remarks,''),"
                              + " isnull(PurcOrdMst.Lrno,''),isnull(PurcOrdMst.LocalOgs,''),isnull(TransportMst.TransportName,''),"
                              + " isnull(HasteMst.HasteName,''),isnull(CostProMst.CostProName,''),"
                              + " isnull(UserMst.Username,''), isnull(PurcOrdMst.BookId,0),isnull(PurcOrdMst.AccId,0), PurcOrdDet.DispDate, "
                              + " isnull(PurcOrdMst.AgentId,0), isnull(PurcOrdMst.TransportId,0), isnull(PurcOrdMst.HasteId,0), "
                              + " isnull(PurcOrdMst.Remark1,''),isnull(PurcOrdMst.Remark2,''),isnull(PurcOrdMst.Remark3,''),"
                              + " isnull(PurcOrdMst.Remark4,''),isnull(PurcOrdMst.Remark5,''), "
                              + " isnull(PurcOrdDet.ItemId,0), isnull(PurcOrdDet.LotId,0), isnull(PurcOrdDet.RateApp,''), isnull(PurcOrdDet.Remarks,''),"
                              + " isnull(PurcOrdDet.AddPer,0), isnull(PurcOrdDet.DiscPer,0), isnull(PurcOrdDet.Disc1Per,0), isnull(PurcOrdDet.Disc2Per,0),"
                              + " isnull(PurcOrdDet.VatPer,0), isnull(PurcOrdDet.CessPer,0), isnull(PurcOrdDet.SGstPer,0), isnull(PurcOrdDet.CGstPer,0), isnull(PurcOrdDet.IGstPer,0),"
                              + " isnull(PurcOrdMst.PurcOrdId, 0),isnull(PurcOrdMst.StationId,0)" + Having
                              + " order by isnull(PurcOrdMst.OrdNo,0)";

                // The query above places whereCaluse between the joins and the GROUP BY, and
                // Having after it, then orders by OrdNo. Each balance is ordered minus challan
                // minus bill; Pcs 100, ChlnPcs 30 and BillPcs 20 give BalPcs 50. These Bal columns
                // are also what the transfer copies.
                DataTable TblPurcMst = new DataTable();
            BaseClass.FillTable(TblPurcMst, QryPurcMst);

            // The inherited GetCustomFields step receives the filled table before totals, titles
            // and grid binding are set up.
            GetCustomFields(TblPurcMst);

            // Each sum entry is {column name, "Sum", "0.00"}. The list covers ordered, challan,
            // bill and balance quantities and every amount column of the query.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Amt", "Sum", "0.00" });

            SumRowFieldNames.Add(new string[] { "ChlnPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ChlnQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ChlnWeight", "Sum", "0.00" });
            
            SumRowFieldNames.Add(new string[] { "BillPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillWeight", "Sum", "0.00" });

            SumRowFieldNames.Add(new string[] { "BalPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalWeight", "Sum", "0.00" });
                    
            SumRowFieldNames.Add(new string[] { "AddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Disc1Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Disc2Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Amount", "Sum", "0.00" });

            // Title rows are {text, font, size, colour, empty, weight}: the company name in upper
            // case, the two address parts joined by a space, and the period line built from FDate
            // and TDate.
            string cPageTitle = GlobalVars.gcCompName.ToUpper();
            string cAdd1 = Extension.Tostring(GlobalVars.gcCompAdd1).Trim() + " " + GlobalVars.gcCompAdd2;
            string cPageTitle1 = "Purchase Order For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            TitleRows.Add(new string[] { cPageTitle,"verdana","20","Black","","Bold" });
            TitleRows.Add(new string[] { cAdd1, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { cPageTitle1, "Arial New", "10", "Black", "", "" });

            // ResetGroupBy receives the table by reference before it is bound.
            ResetGroupBy(ref TblPurcMst);

            // The layout call with true comes before binding and the call with false after it. The
            // binding has to stay between the two.
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(TblPurcMst.DefaultView, "");
            SetGridLayoutFromXMLString(false);

            // The grand total row is set up after the data is bound to the grid.
            SetGrandTotalRow();

            // The transfer is refused while a report style name is chosen. This check comes after
            // binding, so the report is still shown.
            if (ChkTransfer.Checked && cboStyle.Text.ToString().Trim() != "")
            {
                MessageBox.Show("Please make report style blank to stock transfer", "Alert Message!");
                return;
            }

            // The transfer reads the grid's own DefaultView, so only the rows passing the current
            // filters and Close/Pending choice are copied.
            if (ChkTransfer.Checked)
                TransferToNextYear(TblPurcMst.DefaultView);
        }

        /// <summary>
        /// After a Yes/No confirmation, this finds the next-year database from CompMst and deletes
        /// earlier copies that are still unused. It then inserts one PurcOrdMst row per source
        /// order and one PurcOrdDet row per report row, taking quantities from the balances.
        /// </summary>
        void TransferToNextYear(DataView TblView)
        {
            if (MessageBox.Show(this, "Sure to Tranfer Pending Order to Next Year ?", "Alert Box", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            // Rows are grouped into orders by PurcOrdId, so the transfer cannot continue if the
            // bound table has no such column.
            if (TblView.Table.Columns["PurcOrdId"] == null)
            {
                MessageBox.Show("Please visible true PurcOrdId field from setting to transfer stock", "Alert Message!");
                return;
            }
           

            // 'PORD' is written to Entry and 'GOPN' to Code of every copied order. The same pair
            // selects earlier copies for deletion, and Code 'GOPN' is one of the codes the
            // with-opening filter keeps regardless of date.
            string nDbName = "", cDbName = "PORD", cGrp = "GOPN";
            string Qry = "";

            int All_Comp_CompId = 0; string compName = "";
            using (DataTable TblComp = new DataTable())
            {
                // This looks for another company in the same group with the same financial year
                // dates that is flagged IsProdCompany 'Y'. Only the first row found is used.
                Qry = "Select isnull(DbName,'') DbName,isnull(CompId,0) CompId,isnull(CompName,'') CompName from " + GlobalVars.gComDatabase + ".dbo.CompMst"
                   + " Where FromDate = " + BaseClass.v2c(Extension.Tostring(GlobalVars.FyStartDate), "D")
                   + " And   ToDate = " + BaseClass.v2c(Extension.Tostring(GlobalVars.FyEndDate), "D")
                   + " And isnull(CompId,0) <> " + GlobalVars.gnCompId.ToString()
                   + " And isnull(CompGroup,'') = " + BaseClass.v2c(Extension.Tostring(GlobalVars.gCompGroup), "C")
                   + " And isnull(IsProdCompany,'') = 'Y'";
                BaseClass.FillTable(TblComp, Qry);

                // With no such company, the current company's name and id are used instead.
                if (TblComp.Rows.Count > 0)
                {
                    string All_Comp_DbName = Extension.Tostring(TblComp.Rows[0]["DbName"]).Trim();
                    All_Comp_CompId = Extension.ToInt32(TblComp.Rows[0]["CompId"]);
                    compName = Extension.Tostring(TblComp.Rows[0]["CompName"]).Trim();
                }
                else
                {
                    compName = GlobalVars.gcCompName;
                    string All_Comp_DbName = GlobalVars.gCurDatabase;
                    All_Comp_CompId = GlobalVars.gnCompId;
                    int All_Comp_NextYrId = GlobalVars.gnCompId;
                }

                using (DataTable TblCompN1 = new DataTable())
                {
                    Qry = "Select isnull(NextYrDbName,'') NextYrDbName,isnull(CompId,0) NextYrId from " + GlobalVars.gComDatabase + ".dbo.CompMst"
                        + " Where isnull(CompId,0) = " + All_Comp_CompId.ToString();
                    BaseClass.FillTable(TblCompN1, Qry);
                    // If the chosen company has no next-year database name, the transfer stops
                    // with a message. Nothing has been deleted or written at this point.
                    if (Extension.Tostring(TblCompN1.Rows[0]["NextYrDbName"]).Trim() == "")
                    {
                        MessageBox.Show("Next year Not created  for company\n" + compName + "\nData transfer not possible", "Alert Message!"); return;
                    }

                    string All_Comp_DbName1 = Extension.Tostring(TblCompN1.Rows[0]["NextYrDbName"]).Trim().ToUpper();
                    int All_Comp_NextYrId1 = Extension.ToInt32(TblCompN1.Rows[0]["NextYrId"]);
                }
            }

            using (DataTable TblCompN = new DataTable())
            {
                // This second lookup uses the same rules but with IsOrdCompany 'Y'. Its next-year
                // database becomes nDbName, the target of every delete and insert below.
                Qry = "Select isnull(DbName,'') DbName,isnull(CompId,0) CompId,isnull(CompName,'') CompName from " + GlobalVars.gComDatabase + ".dbo.CompMst"
                    + " Where FromDate = " + BaseClass.v2c(Extension.Tostring(GlobalVars.FyStartDate), "D")
                    + " And   ToDate = " + BaseClass.v2c(Extension.Tostring(GlobalVars.FyEndDate), "D")
                    + " And isnull(CompId,0) <> " + GlobalVars.gnCompId.ToString()
                    + " And isnull(CompGroup,'') = " + BaseClass.v2c(Extension.Tostring(GlobalVars.gCompGroup), "C")
                    + " And isnull(IsOrdCompany,'') = 'Y'";
                BaseClass.FillTable(TblCompN, Qry);

                if (TblCompN.Rows.Count > 0)
                {
                    string All_Comp_comDb = Extension.Tostring(TblCompN.Rows[0]["DbName"]).Trim();
                    All_Comp_CompId = Extension.ToInt32(TblCompN.Rows[0]["CompId"]);
                    compName = Extension.Tostring(TblCompN.Rows[0]["CompName"]).Trim();
                }
                else
                {
                    compName = GlobalVars.gcCompName;
                    string comDb = GlobalVars.gCurDatabase;
                    All_Comp_CompId = GlobalVars.gnCompId;
                }

                using (DataTable TblCompN1 = new DataTable())
                {
                    Qry = "Select isnull(NextYrDbName,'') NextYrDbName,isnull(CompId,0) NextYrId from " + GlobalVars.gComDatabase + ".dbo.CompMst"
                       + " Where isnull(CompId,0) = " + All_Comp_CompId.ToString();
                    BaseClass.FillTable(TblCompN1, Qry);
                    // A blank next-year name stops the transfer here too, before any change is
                    // made.
                    if (Extension.Tostring(TblCompN1.Rows[0]["NextYrDbName"]).Trim() == "")
                    {
                        MessageBox.Show("Next year Not created  for company\n" + compName + "\nData transfer not possible", "Alert Message!"); return;
                    }

                    // The name is trimmed and uppercased and then used as the database prefix in
                    // every later statement.
                    nDbName = Extension.Tostring(TblCompN1.Rows[0]["NextYrDbName"]).Trim().ToUpper();
                    int nCompId = Extension.ToInt32(TblCompN1.Rows[0]["NextYrId"]);
                }
            }

            DataTable tblOrd = new DataTable();
            // This selects next-year orders tagged PORD/GOPN that point to a source order
            // (PrevPurcOrdId > 0) and none of whose detail lines is referenced by a challan. They
            // are deleted so that running the transfer again replaces copies that have not been
            // used yet.
            string QryOrd = " Select isnull(PurcOrdMst.PurcOrdId,0) PurcOrdId from " + nDbName + ".dbo.PurcOrdMst "
                          + " left join " + nDbName + ".dbo.PurcOrdDet on PurcOrdDet.PurcOrdId = PurcOrdMst.PurcOrdId "
                          + " left join " + nDbName + ".dbo.PurcChlnDet on PurcChlnDet.PurcOrdDetId = PurcOrdDet.PurcOrdDetId "
                          + " where isnull(PurcOrdMst.Entry,'') = " + BaseClass.v2c(cDbName,"C") + " And isnull(PurcOrdMst.Code,'') = " + BaseClass.v2c(cGrp,"C")
                          + " And isnull(PurcChlnDet.PurcOrdDetId,0) = 0 And (isnull(PurcOrdMst.PrevPurcOrdId,0) > 0 )" 
                          + " And isnull(PurcOrdMst.PurcOrdId,0) not in ( select isnull(D.PurcOrdId,0) from " + nDbName + ".dbo.PurcOrdDet D "
                          + " inner join " + nDbName + ".dbo.PurcChlnDet C on C.PurcOrdDetId = D.PurcOrdDetId )"
                          + " Group by isnull(PurcOrdMst.PurcOrdId,0) ";
            BaseClass.FillTable(tblOrd, QryOrd);
            foreach (DataRow dr in tblOrd.Rows)
            {
                int nOrderId = Extension.ToInt32(dr["PurcOrdId"]);
                // Each selected order is removed by its PurcOrdMst id, one statement per order.
                BaseClass.ExecuteSQL("Delete from " + nDbName + ".dbo.PurcOrdMst Where isnull(PurcOrdId,0) = " + nOrderId.ToString());
            }

            // The progress bar maximum is the number of report rows, and it advances by one for
            // each detail row inserted.
            frmProgBar progObj = new frmProgBar("Please Wait");
            progObj.BringToFront();
            progObj.progressBar1.Step = 1;

            int maximum = TblView.Count;
            progObj.progressBar1.Maximum = maximum;
            progObj.progressBar1.Value = 0;
            progObj.Show();
            progObj.BringToFront();
            // The finally block closes the progress form even if an insert throws partway through.
            try
            {
            int Count = TblView.Count;
            // Sorting by PurcOrdId makes all rows of one order contiguous, which the nested loops
            // rely on. The grid is bound to this same view, so it reorders too.
            TblView.Sort = "PurcOrdId";
            int i = 0;
            // Each outer pass writes one order header. The inner loop then consumes every row with
            // the same PurcOrdId, so i only advances there. Ids 3, 3, 5 give header 3 with SrNo 1
            // and 2, then header 5 with SrNo 1.
            while (i < Count)
            {
                int nOrderId = Extension.ToInt32(TblView[i]["PurcOrdId"]);
                // Header values are taken from the first row of the order's group.
                DataRowView drMst = TblView[i];

                int BookId = Extension.ToInt32(drMst["BookId"]);
                int AccId = Extension.ToInt32(drMst["AccId"]);
                int AgentId = Extension.ToInt32(drMst["AgentId"]);
                int TransportId = Extension.ToInt32(drMst["TransportId"]);
                int HasteId = Extension.ToInt32(drMst["HasteId"]);
                int StationId = Extension.ToInt32(drMst["StationId"]);
                
                // A row with no party account gets an account from BaseClass.AddNewAccount under
                // the "GODOWN OPENING" name before the header is inserted.
                if (AccId == 0) AccId = BaseClass.AddNewAccount("GODOWN OPENING", "COMMON", "SUNDRY DEBTORS", "");

                // The copy's OrdChr gets "O" appended, so "A" becomes "AO". PrevPurcOrdId stores
                // the source order id, which links the copy back to its source.
                string OrdChr = Extension.Tostring(drMst["OrdChr"]).Trim() + "O";
                // Book, agent, haste, transport and station are copied from the row's raw values.
                // Only AccId uses the possibly replaced value.
                BaseClass.ExecuteSQL("Insert into " + nDbName + ".dbo.PurcOrdMst(Entry, Code, PrevPurcOrdId, "
                                     + " BookId, AccId, AgentId, HasteId, TransportId, StationId, OrdNo, OrdChr, OrdDt, PtyRefNo," 
                                     + "Remarks" + " ) "
                                     + " Values ( "
                                     + BaseClass.v2c(cDbName, "C") + ", " + BaseClass.v2c(cGrp, "C") + "," + nOrderId + ","
                                     + BaseClass.v2c(Extension.Tostring(drMst["BookId"]), "N") + ","
                                     + BaseClass.v2c(Extension.Tostring(AccId), "N") + ","
                                     + BaseClass.v2c(Extension.Tostring(drMst["AgentId"]), "N") + ","
                                     + BaseClass.v2c(Extension.Tostring(drMst["HasteId"]), "N") + ","
                                     + BaseClass.v2c(Extension.Tostring(drMst["TransportId"]), "N") + ","
                                     + BaseClass.v2c(Extension.Tostring(drMst["StationId"]), "N") + ","
                                     + Extension.ToInt32(drMst["OrdNo"]).ToString() + "," + BaseClass.v2c(OrdChr, "C") + ","
                                     + BaseClass.v2c(Extension.Tostring(drMst["OrdDate"]).Trim(), "D") + ","
                                     + BaseClass.v2c(Extension.Tostring(drMst["PtyRefNo"]).Trim(), "C") + ","
                                     + BaseClass.v2c(Extension.Tostring(drMst["Remarks"]).Trim(), "C")
                                     + ")");

                int PurcOrdId = 0;
                DataTable TblnOrder = new DataTable();
                // The new header's id is found through PrevPurcOrdId, taking the highest id among
                // copies of this source order. If none is found, PurcOrdId stays 0.
                string QrynOrder = "Select isnull(PurcOrdId,0) PurcOrdId from " + nDbName + ".dbo.PurcOrdMst Where isnull(PrevPurcOrdId,0) = " + nOrderId.ToString() + " order by isnull(PurcOrdId,0) desc";
                BaseClass.FillTable(TblnOrder, QrynOrder);
                if (TblnOrder.Rows.Count > 0)
                    PurcOrdId = Extension.ToInt32(TblnOrder.Rows[0]["PurcOrdId"]);

                // SrNo restarts at 1 for each copied order.
                int SrNo = 0;
                while (i < Count && nOrderId == Extension.ToInt32(TblView[i]["PurcOrdId"]))
                {
                    SrNo += 1;

                    double cPcs = Extension.ToDouble(TblView[i]["BalPcs"]);
                    double cQty = Extension.ToDouble(TblView[i]["BalQty"]);
                    double cWt = Extension.ToDouble(TblView[i]["BalWeight"]);

                    // Negative balances are written as zero. A BalPcs of -2 inserts 0 pcs, while a
                    // positive balance is copied as it is.
                    if (Extension.ToDouble(TblView[i]["BalPcs"]) < 0) cPcs = 0;
                    if (Extension.ToDouble(TblView[i]["BalQty"]) < 0) cQty = 0;
                    if (Extension.ToDouble(TblView[i]["BalWeight"]) < 0) cWt = 0;

                    // Quantities are the balances, while rate, percents and the amount columns
                    // such as Amt, GAmt and the tax amounts are copied from the report row's order
                    // values.
                    BaseClass.ExecuteSQL("Insert into " + nDbName + ".dbo.PurcOrdDet(PurcOrdId, SrNo, ItemId, "
                                       + " LotId, Pcs, Qty, Weight, "
                                       + " Rate, RateApp, Amount,Mrp,GAmt, "
                                       + "AddPer,AddAmt, DiscPer,DiscAmt, "
                                       + "Disc1Per,Disc1Amt, Disc2Per,Disc2Amt, "
                                       + "VatPer,VatAmt, VatGAmt, CessPer,CessAmt, "
                                       + " SGstPer,SGstAmt, CGstPer,CGstAmt, IGstPer,IGstAmt, DispDate, Remarks"
                                       + ") "
                                       + " Values ( "
                                       + "" + PurcOrdId + "," + SrNo + "," + Extension.ToInt32(TblView[i]["ItemId"]) + ","
                                       + "" + Extension.ToInt32(TblView[i]["LotId"]) + "," + cPcs + "," + cQty + "," + cWt + ","
                                       + "" + Extension.ToDouble(TblView[i]["Rate"]) + "," + BaseClass.v2c(Extension.Tostring(TblView[i]["RateApp"]).Trim(), "C") + "," + Extension.ToDouble(TblView[i]["Amt"]) + "," + Extension.ToDouble(TblView[i]["Mrp"]) + "," + Extension.ToDouble(TblView[i]["GAmt"]) + ","
                                       + "" + Extension.ToDouble(TblView[i]["AddPer"]) + "," + Extension.ToDouble(TblView[i]["AddAmt"]) + "," + Extension.ToDouble(TblView[i]["DiscPer"]) + "," + Extension.ToDouble(TblView[i]["DiscAmt"]) + ","
                                       + "" + Extension.ToDouble(TblView[i]["Disc1Per"]) + "," + Extension.ToDouble(TblView[i]["Disc1Amt"]) + "," + Extension.ToDouble(TblView[i]["Disc2Per"]) + "," + Extension.ToDouble(TblView[i]["Disc2Amt"]) + ","
                                       + "" + Extension.ToDouble(TblView[i]["VatPer"]) + "," + Extension.ToDouble(TblView[i]["VatAmt"]) + "," + Extension.ToDouble(TblView[i]["VatGAmt"]) + "," + Extension.ToDouble(TblView[i]["CessPer"]) + "," + Extension.ToDouble(TblView[i]["CessAmt"]) + ","
                                       + "" + Extension.ToDouble(TblView[i]["SGstPer"]) + "," + Extension.ToDouble(TblView[i]["SGstAmt"]) + "," + Extension.ToDouble(TblView[i]["CGstPer"]) + "," + Extension.ToDouble(TblView[i]["CGstAmt"]) + "," + Extension.ToDouble(TblView[i]["IGstPer"]) + "," + Extension.ToDouble(TblView[i]["IGstAmt"]) + ","
                                       + "" + BaseClass.v2c(Extension.Tostring(TblView[i]["DispDate"]).Trim(), "D") + "," + BaseClass.v2c(Extension.Tostring(TblView[i]["GridRemarks"]).Trim(), "C") + ")");
                    // Advancing i here both ends the inner loop at the next order's first row and
                    // ends the outer loop once all rows are consumed.
                    i += 1;
                    progObj.progressBar1.PerformStep();
                }
            }
            }
            finally
            {
                // Disposing the progress form closes it whether the transfer finished or failed.
                progObj.Dispose();
            }
        }
    }
}
