/*
 * Drives a purchase-order detail report and an optional carry-forward of order balances into the
 * next year's database. On load, the multi-select filter combos are filled from the current
 * database, and the dates default to the financial-year start through today. The Show button
 * builds a WHERE and a HAVING clause from those filters, runs one grouped query, and binds the
 * result to the inherited grid with sum rows and title rows. When "Transfer To Next Year" is
 * ticked, the rows now in the grid's view are copied as new order headers and lines into the
 * next-year database. Before copying, the transfer deletes earlier untouched transfers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Liabrary;

namespace Reports
{
    /// <summary>
    /// Report form built on the inherited report base, which supplies the grid, the style combo,
    /// the sum-row and title-row lists and the layout helpers used below.
    /// </summary>
    public class RepPurcOrderDet : Liabrary.RepOptions
    {
        /// <summary>
        /// Period bounds, parsed again from the two date boxes on every Show click; they feed the
        /// date filter and the third heading line.
        /// </summary>
        private DateTime FDate,TDate;
        /// <summary>
        /// Combo handed in by the second constructor; the stored item id, not the combo itself, is
        /// what later steers the report.
        /// </summary>
        ZalverioMultiCombo ParamCombo;
        /// <summary>
        /// Item id taken from the passed combo; stays 0 with the parameterless constructor, so no
        /// forced item filter applies then.
        /// </summary>
        int nParamItemId;
        private IContainer components;
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        private ZalverioMultiCombo cboItemId;
        private ZalverioMultiCombo cboItemGrpId;
        private ZalverioLabel zalverioLabel9;
        private ZalverioLabel zalverioLabel10;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioMultiCombo cboBookId;
        private ZalverioLabel zalverioLabel8;
        private ZalverioMaskTextBox txtAsOnDate;
        private ZalverioLabel zalverioLabel7;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel6;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboCategoryId;
        private ZalverioLabel zalverioLabel11;
        private ZalverioMultiCombo cboAreaId;
        private ZalverioLabel zalverioLabel12;
        private ZalverioMultiCombo cboCityId;
        private ZalverioLabel zalverioLabel13;
        private ZalverioCheckBox chkOpening;
        private ZalverioMultiCombo cboCostProId;
        private ZalverioLabel lblProject;
        private CheckBox ChkTransfer;
        /// <summary>
        /// Comma lists of selected ids per filter, refilled on each Show click; an empty string
        /// means that filter adds no condition.
        /// </summary>
        string BookIds = "", AccIds = "", AcGrpIds = "", ItemIds = "", ItemGrpIds = "", AgentIds = "", CityIds = "", AreaIds = "", CategoryIds = "", CostProIds= "";
        public RepPurcOrderDet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the report pinned to one item. The combo must hold at least one item, because its
        /// first entry is read and converted to an int.
        /// </summary>
        public RepPurcOrderDet(ZalverioMultiCombo COMBO)
        {
            InitializeComponent();
            ParamCombo = COMBO;
            nParamItemId = COMBO.Items[0].ToInt32();
        }

        /// <summary>
        /// Base combo settings are restored from XML first; RepOptionsLoad then sets the data
        /// sources, defaults and dates.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            base.FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Each lookup query returns a leading ColChk column of 0, then the display name, then the
        /// id, which the multi-select combo binds by DisplayMember/ValueMember. SelectedIndex -1
        /// leaves every filter empty, so the first Show click applies none of them.
        /// </summary>
        private void RepOptionsLoad()
        {
            rboAll.Checked = true;


            DataTable Tbl = new DataTable();
            string sSqlStr;
            // Only accounts whose AccType is 'PURCHASE BOOK' are offered as books.
            sSqlStr = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccMst.AccType,'') = 'PURCHASE BOOK' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(Tbl, sSqlStr);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = Tbl;
            cboBookId.SelectedIndex = -1;


            DataTable Tbl1 = new DataTable();
            // The account list carries a built address: block, landmark, street, area and city
            // joined by spaces. Any missing part becomes an empty string, so a missing city still
            // yields a row.
            sSqlStr = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  left join "+GlobalVars.gCurDatabase+".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join "+GlobalVars.gCurDatabase+".dbo.CityMst on CityMst.CityId = AccMst.CityId order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(Tbl1, sSqlStr);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = Tbl1;
            cboAccId.SelectedIndex = -1;

            DataTable Tbl2 = new DataTable();
            sSqlStr = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(Tbl2, sSqlStr);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = Tbl2;
            cboAcGrpId.SelectedIndex = -1;

            DataTable Tbl3 = new DataTable();
            // Agents are accounts whose AccType is 'Agent', so this combo and the account combo
            // draw on the same table.
            sSqlStr = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(Tbl3, sSqlStr);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = Tbl3;
            cboAgentId.SelectedIndex = -1;

            DataTable Tbl4 = new DataTable();
            sSqlStr = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName,isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst  order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(Tbl4, sSqlStr);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = Tbl4;
            cboItemId.SelectedIndex = -1;

            DataTable Tbl5 = new DataTable();
            sSqlStr = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst  order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(Tbl5, sSqlStr);
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = Tbl5;
            cboItemGrpId.SelectedIndex = -1;

            DataTable Tbl6 = new DataTable();
            sSqlStr = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + GlobalVars.gCurDatabase + ".dbo.CityMst  order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(Tbl6, sSqlStr);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = Tbl6;
            cboCityId.SelectedIndex = -1;

            DataTable Tbl7 = new DataTable();
            sSqlStr = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + GlobalVars.gCurDatabase + ".dbo.AreaMst  order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(Tbl7, sSqlStr);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = Tbl7;
            cboAreaId.SelectedIndex = -1;

            DataTable Tbl8 = new DataTable();
            sSqlStr = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId from " + GlobalVars.gCurDatabase + ".dbo.CategoryMst  order by isnull(CategoryMst.CategoryName,'')";
            BaseClass.FillTable(Tbl8, sSqlStr);
            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = Tbl8;
            cboCategoryId.SelectedIndex = -1;

            DataTable Tblst = new DataTable();
            sSqlStr = " Select 0 as ColChk,isnull(CostProMst.CostProName,'') CostProName,isnull(CostProMst.CostProId,0) CostProId from " + GlobalVars.gCurDatabase + ".dbo.CostProMst  order by isnull(CostProMst.CostProName,'')";
            BaseClass.FillTable(Tblst, sSqlStr);
            cboCostProId.DisplayMember = "CostProName";
            cboCostProId.ValueMember = "CostProId";
            cboCostProId.DataSource = Tblst;
            cboCostProId.SelectedIndex = -1;

            // The period defaults to the financial-year start through today; both fields are
            // parsed again from the text boxes when Show is clicked.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = DateTime.Now.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        /// <summary>
        /// Builds the filter clause, runs the report query, sets up totals and titles, binds the
        /// grid, and then may start the transfer.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);

            // "1 = 1" lets every later filter start with " And" whether or not an earlier one was
            // added.
            string Cond = " where 1 = 1";
            if (AccIds != "")
            {
                Cond = Cond + " And AccMst.AccId In (" + AccIds + ")";
            }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                Cond = Cond + " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }


            ItemIds = GetIds(cboItemId);
            // A positive pinned item id replaces whatever was picked in the item combo. The combo
            // is then set to show that item.
            if (nParamItemId > 0)
            {
                ItemIds = nParamItemId.Tostring();
                cboItemId.SelectedValue = nParamItemId;
            }
            if (ItemIds != "")
            {
                Cond = Cond + " And ItemMst.ItemId in (" + ItemIds + ")";
            }

            // The item-group filter tests ItemMst.ItemGrpId, so it can combine with the item
            // filter; both must match.
            ItemGrpIds = GetIds(cboItemGrpId);
            if (ItemGrpIds != "")
            {
                Cond = Cond + " And ItemMst.ItemGrpId in (" + ItemGrpIds + ")";
            }

            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                Cond = Cond + " And PurcOrdMst.AgentId In (" + AgentIds + ")";
            }

            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                Cond = Cond + " And PurcOrdMst.BookId In (" + BookIds + ")";
            }

            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                Cond = Cond + " And AccMst.CityId In (" + CityIds + ")";
            }

            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                Cond = Cond + " And AccMst.AreaId In (" + AreaIds + ")";
            }

            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
            {
                Cond = Cond + " And AccMst.CategoryId In (" + CategoryIds + ")";
            }

            CostProIds = GetIds(cboCostProId);
            if (CostProIds != "")
            {
                Cond = Cond + " And PurcOrdMst.CostProId In (" + CostProIds + ")";
            }


            // The date condition is added only when both years are after 1911; if either date
            // converts to an earlier year, orders of every date are kept.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                if (chkOpening.Checked)
                {
                    // With "With Opening", rows whose Code is GOPN or PORD are kept whatever their
                    // order date; all other rows must fall inside the period.
                    Cond = Cond + " And ( isnull(PurcOrdMst.Code,'') In ('GOPN','PORD') or  convert(date,PurcOrdMst.OrdDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D") + ")";
                }
                else 
                {
                    Cond = Cond + " And convert(date,PurcOrdMst.OrdDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D");
                }
            }
            
            // Status filter on the grouped balances; balance = ordered − (challan + billed), for
            // pieces, quantity and weight alike. With "All" checked, neither branch runs and no
            // HAVING is added.
            string strCon = "";
            if (rboClose.Checked)
            {
                // Closed means all three balances are exactly zero. Example: 10 pcs ordered, 4 on
                // challan, 6 billed gives 10 − (4 + 6) = 0; quantity and weight must also reach 0.
                strCon = " having ( isnull(sum(PurcOrdDet.Pcs),0) - ( isnull(sum(PChlnDet.ChlnPcs),0) + isnull(sum(PDet.BillPcs),0)) = 0  and isnull(sum(PurcOrdDet.Qty),0) - ( isnull(sum(PChlnDet.ChlnQty),0) + isnull(sum(PDet.BillQty),0)) = 0 and isnull(sum(PurcOrdDet.Weight), 0) - (isnull(sum(PChlnDet.ChlnWeight), 0) + isnull(sum(PDet.BillWeight), 0)) = 0)";
            }
            if (rboPending.Checked)
            {
                // Pending means any one balance is above zero. Example: 10 pcs ordered, 3 on
                // challan, 2 billed leaves 5 > 0, so the row is pending even if quantity and
                // weight are settled.
                strCon = " having ( isnull(sum(PurcOrdDet.Pcs),0) - ( isnull(sum(PChlnDet.ChlnPcs),0) + isnull(sum(PDet.BillPcs),0)) > 0  or isnull(sum(PurcOrdDet.Qty),0) - ( isnull(sum(PChlnDet.ChlnQty),0) + isnull(sum(PDet.BillQty),0)) > 0 or isnull(sum(PurcOrdDet.Weight), 0) - (isnull(sum(PChlnDet.ChlnWeight), 0) + isnull(sum(PDet.BillWeight), 0)) > 0)";
            }

            string sSqlStr;
            // Challan and bill lines are first summed per PurcOrdDetId in derived tables, so each
            // order line joins to at most one row of each. This keeps ordered amounts from being
            // multiplied by several deliveries. DispDiffDays counts days from order date to
            // dispatch date; DelvDiffDays counts days from the To date text to the dispatch date.
            // The columns PurcOrdId, AccId, BookId, BalPcs, OrdChr and GridRemarks are later read
            // by the transfer.
            sSqlStr = "Select isnull(BookMst.AccName,'') BookName,isnull(PurcOrdMst.OrdNo,0) OrdNo, isnull(PurcOrdMst.OrdChr, '') OrdChr,isnull(PurcOrdMst.PtyRefNo,'') PtyRefNo, PurcOrdMst.OrdDt OrdDate, isnull(AccMst.AccName,'') AccName,isnull(CostProMst.CostProName,'') ProjectName, isnull(AccMst.GstNo,'') GstNo,isnull(AccMst.CstNo,'') CstNo, isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName, isnull(ItemMst.ItemName,'') ItemName, isnull(CityMst.CityName,'') City, isnull(AreaMst.AreaName,'') AreaName,isnull(CategoryMst.CategoryName,'') CategoryName, isnull(ItemMst.HSNCode,'') HSNCode,isnull(ItemMst.ItemCode,'') ItemCode,isnull(UnitMst.UnitName,'') UnitName, isnull(ItemMst.PcsPerBox,'') PcsPerBox,isnull(ItemMst.BoxPerCase,'') BoxPerCase, isnull(ScreenMst.ScreenName,'') ScreenName,isnull(LotMst.LotNo,'') LotNo,isnull(GradeMst.GradeName,'') GradeName, convert(varchar(10),PurcOrdDet.DispDate,3) DispDate,convert(varchar(10),PurcOrdMst.ApprovalDt,3) ApprovalDt, Round(datediff(d, PurcOrdMst.OrdDt, PurcOrdDet.DispDate), 0) DispDiffDays, Round(datediff(d, " + BaseClass.v2c(Extension.Tostring(txtTDate.Text), "D") + ", PurcOrdDet.DispDate), 0) DelvDiffDays, isnull(sum(PurcOrdDet.Mrp),0) Mrp,isnull(sum(PurcOrdDet.GAmt),0) GAmt, isnull(sum(PurcOrdDet.AddPer),0) AddPer, isnull(sum(PurcOrdDet.AddAmt),0) AddAmt, isnull(sum(PurcOrdDet.DiscAmt) ,0) DiscAmt,isnull(sum(PurcOrdDet.Disc1Amt),0) Disc1Amt,  isnull(sum(PurcOrdDet.Disc2Amt),0) Disc2Amt,isnull(sum(PurcOrdDet.VatAmt),0) VatAmt, isnull(sum(PurcOrdDet.CessAmt),0) CessAmt,isnull(sum(PurcOrdDet.VatGAmt),0) VatGAmt, isnull(sum(PurcOrdDet.SGstAmt),0) SGstAmt,isnull(sum(PurcOrdDet.CGstAmt),0) CGstAmt,  isnull(sum(PurcOrdDet.IGstAmt),0) IGstAmt,  isnull(PurcOrdDet.DiscPer,0) DiscPer,  isnull(PurcOrdDet.Disc1Per,0) Disc1Per, isnull(PurcOrdDet.Disc2Per,0) Disc2Per, isnull(PurcOrdDet.PExpDt,'') PExpDt,isnull(PurcOrdDet.PkgDt,'') PkgDt, isnull(PurcOrdDet.VatPer,0) VatPer, isnull(PurcOrdDet.CessPer,0) CessPer, isnull(PurcOrdDet.SGstPer,0) SGstPer, isnull(PurcOrdDet.CGstPer,0) CGstPer, isnull(PurcOrdDet.IGstPer,0) IGstPer, isnull(sum(PurcOrdDet.Pcs),0) Pcs,isnull(sum(PurcOrdDet.Qty),0) Qty, isnull(sum(PurcOrdDet.Weight),0) Weight, isnull(Avg(PurcOrdDet.Rate),0) Rate,isnull(Avg(PurcOrdDet.MstRate),0) MstRate,isnull(Avg(PurcOrdDet.Mrp),0) Mrp, isnull(PurcOrdDet.RateApp,'') RateApp, isnull(sum(PurcOrdDet.Amount),0) Amount, isnull(sum(PChlnDet.ChlnPcs),0) ChlnPcs,isnull(sum(PChlnDet.ChlnQty),0) ChlnQty,isnull(sum(PChlnDet.ChlnWeight),0) ChlnWeight, isnull(sum(PDet.BillPcs),0) BillPcs,isnull(sum(PDet.BillQty),0) BillQty,isnull(sum(PDet.BillWeight),0) BillWeight, isnull(avg(PDet.BillRateDiff),0) BillRateDiff,isnull(sum(PDet.BillRateDiffAmt),0) BillRateDiffAmt, isnull(sum(PurcOrdDet.Pcs),0) - ( isnull(sum(PChlnDet.ChlnPcs),0) + isnull(sum(PDet.BillPcs),0)) BalPcs, isnull(sum(PurcOrdDet.Qty),0) - ( isnull(sum(PChlnDet.ChlnQty),0) + isnull(sum(PDet.BillQty),0)) BalQty, isnull(sum(PurcOrdDet.Weight),0) - ( isnull(sum(PChlnDet.ChlnWeight),0) + isnull(sum(PDet.BillWeight),0)) BalWeight, isnull(avg(PurcOrdDet.SGstPer),0) SGstPer,isnull(avg(PurcOrdDet.CGstPer),0) CGstPer,isnull(avg(PurcOrdDet.IGstPer),0) IGstPer, isnull(sum(PurcOrdDet.SGstAmt),0) SGstAmt,isnull(sum(PurcOrdDet.CGstAmt),0) CGstAmt,isnull(sum(PurcOrdDet.IGstAmt),0) IGstAmt, isnull(sum(PurcOrdDet.GstGAmt),0) GstGAmt,isnull(sum(PurcOrdDet.GAmt),0) GAmt, isnull(PurcOrdMst.Remark1,'') Remark1,isnull(PurcOrdMst.Remark2,'') Remark2,isnull(PurcOrdMst.Remark3,'') Remark3, isnull(PurcOrdMst.Remark4,'') Remark4,isnull(PurcOrdMst.Remark5,'') Remark5, isnull(PurcOrdMst.Remarks,'') Remark,isnull(PurcOrdDet.Remarks,'') GridRemarks,isnull(PurcOrdMst.Lrno,'') LrNo, isnull(PurcOrdMst.BookId,0) BookId,isnull(PurcOrdMst.AccId,0) AccId, isnull(PurcOrdDet.ItemId,0) ItemId,isnull(PurcOrdMst.AgentId,0) AgentId, isnull(PurcOrdDet.GradeId,0) GradeId,isnull(PurcOrdDet.LotId,0) LotId,  isnull(PurcOrdMst.TransportId,0) TransportId,isnull(PurcOrdMst.HasteId,0) HasteId, isnull(PurcOrdMst.StationId,0) StationId, isnull(PurcOrdMst.PurcOrdId, 0) PurcOrdId, isnull(PurcOrdMst.LocalOgs,'') LocalOgs,isnull(TransportMst.TransportName,'') TransportName From " + GlobalVars.gCurDatabase + ".dbo.PurcOrdDet left join " + GlobalVars.gCurDatabase + ".dbo.PurcOrdMst on PurcOrdMst.PurcOrdId = PurcOrdDet.PurcOrdId left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcOrdDet.ItemId left join " + GlobalVars.gCurDatabase + ".dbo.UnitMst UnitMst on UnitMst.UnitId = ItemMst.UnitId left join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst ScreenMst on ScreenMst.ScreenId = PurcOrdDet.ScreenId left join " + GlobalVars.gCurDatabase + ".dbo.LotMst LotMst on LotMst.LotId = PurcOrdDet.LotId left join " + GlobalVars.gCurDatabase + ".dbo.GradeMst GradeMst on GradeMst.GradeId = PurcOrdDet.GradeId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcOrdMst.AccId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcOrdMst.BookId left join " + GlobalVars.gCurDatabase + ".dbo.CostProMst on CostProMst.CostProId = PurcOrdMst.CostProId left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcOrdMst.AgentId left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = PurcOrdMst.TransportId left join ( select isnull(PurcChlnDet.PurcOrdDetId,0) PurcOrdDetId,isnull(Sum(PurcChlnDet.Pcs),0) ChlnPcs, " +
            "             isnull(Sum(PurcChlnDet.Qty),0) ChlnQty, isnull(Sum(PurcChlnDet.Weight),0) ChlnWeight " +
            "             from " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet group by isnull(PurcChlnDet.PurcOrdDetId,0) ) " +
            "             PChlnDet on PChlnDet.PurcOrdDetId = PurcOrdDet.PurcOrdDetId left join ( select isnull(PurcDet.PurcOrdDetId,0) PurcOrdDetId,isnull(Sum(PurcDet.Pcs),0) BillPcs, " +
            "             isnull(Sum(PurcDet.Qty),0) BillQty, isnull(Sum(PurcDet.Weight),0) BillWeight, " +
            "             isnull(avg(PurcDet.RateDiff),0) BillRateDiff,isnull(sum(PurcDet.RateDiffAmt),0) BillRateDiffAmt " +
            "             from " + GlobalVars.gCurDatabase + ".dbo.PurcDet group by isnull(PurcDet.PurcOrdDetId,0) ) " +
            "             PDet on PDet.PurcOrdDetId = PurcOrdDet.PurcOrdDetId" + Cond + " group by isnull(PurcOrdMst.OrdNo,0), isnull(PurcOrdMst.OrdChr, ''),isnull(PurcOrdMst.PtyRefNo,''), PurcOrdMst.OrdDt, isnull(BookMst.AccName,''),isnull(AccMst.AccName,''), isnull(CostProMst.CostProName,''),isnull(AccMst.GstNo,''),isnull(AccMst.CstNo,''), isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''),isnull(ItemMst.ItemName,''), isnull(PurcOrdMst.Remark1,''),isnull(PurcOrdMst.Remark2,''),isnull(PurcOrdMst.Remark3,''), isnull(PurcOrdMst.Remark4,''),isnull(PurcOrdMst.Remark5,''), isnull(PurcOrdMst.Remarks,''), isnull(CityMst.CityName,'') , isnull(AreaMst.AreaName,'') ,isnull(CategoryMst.CategoryName,''), isnull(ItemMst.HSNCode,''),isnull(ItemMst.ItemCode,''),isnull(UnitMst.UnitName,''), isnull(ItemMst.PcsPerBox,''),isnull(ItemMst.BoxPerCase,''), isnull(ScreenMst.ScreenName,''),isnull(LotMst.LotNo,''),isnull(GradeMst.GradeName,''), convert(varchar(10),PurcOrdDet.DispDate,3),convert(varchar(10),PurcOrdMst.ApprovalDt,3), Round(datediff(d, PurcOrdMst.OrdDt, PurcOrdDet.DispDate), 0), Round(datediff(d, " + BaseClass.v2c(Extension.Tostring(txtTDate.Text), "D") + ", PurcOrdDet.DispDate), 0), isnull(PurcOrdMst.Lrno,''),isnull(PurcOrdMst.LocalOgs,''), isnull(PurcOrdDet.DiscPer,0), isnull(PurcOrdDet.Disc1Per,0),  isnull(PurcOrdDet.Disc2Per,0), isnull(PurcOrdDet.PExpDt,''),isnull(PurcOrdDet.PkgDt,''), isnull(PurcOrdDet.VatPer,0), isnull(PurcOrdDet.CessPer,0), isnull(PurcOrdDet.SGstPer,0), isnull(PurcOrdDet.CGstPer,0), isnull(PurcOrdDet.IGstPer,0), isnull(PurcOrdMst.BookId,0),isnull(PurcOrdMst.AccId,0), isnull(PurcOrdDet.ItemId,0),isnull(PurcOrdMst.AgentId,0), isnull(PurcOrdDet.GradeId,0),isnull(PurcOrdDet.LotId,0),  isnull(PurcOrdMst.TransportId,0),isnull(PurcOrdMst.HasteId,0), isnull(PurcOrdMst.StationId,0), isnull(TransportMst.TransportName,''), isnull(PurcOrdMst.PurcOrdId, 0), isnull(PurcOrdDet.RateApp,''),isnull(PurcOrdDet.Remarks,'')" + strCon + " order by isnull(PurcOrdMst.OrdNo,0)";

            DataTable Tbl = new DataTable();
            BaseClass.FillTable(Tbl, sSqlStr);
            
            // The base class adjusts the result table to the custom field settings before it is
            // bound.
            base.GetCustomFields(Tbl);

            // Each entry is column name, aggregate and number format for the summary rows;
            // BillRateDiff is the one averaged column, and all others are summed.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "Pcs", "Sum",  "0.00" });
            SumRowFieldNames.Add(new string[] { "Qty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Weight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Amount", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GstGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ChlnPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ChlnQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ChlnWeight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillWeight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalWeight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillRateDiff", "Avg", "0.00" });
            SumRowFieldNames.Add(new string[] { "BillRateDiffAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatGAmt", "Sum", "0.00" });

            string Heading1, Heading2, Heading3;
            Heading1 = GlobalVars.gcCompName.ToUpper();
            Heading2 = Extension.Tostring(GlobalVars.gcCompAdd1).Trim() + " " + GlobalVars.gcCompAdd2;
            Heading3 = "Purchase Order Detail For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Each title row gives text, font name, size, colour, an empty slot and a style; only
            // the first two lines are bold.
            TitleRows.Add(new string[] { Heading1, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Heading2, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Heading3, "Arial New", "10", "Black", "", "" });

            // Order matters: grouping is reset, the saved layout is applied with true, the view is
            // bound, the layout is applied again with false, and the grand-total row is added
            // last.
            base.ResetGroupBy(ref Tbl, null);
            base.SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(Tbl.DefaultView, string.Empty);
            base.SetGridLayoutFromXMLString(false);
            base.SetGrandTotalRow();

            // The transfer reads columns by name from the bound view, so a saved report style must
            // be cleared first; the grid is already filled by this point.
            if (ChkTransfer.Checked && cboStyle.Text.ToString().Trim() != "")
            {
                MessageBox.Show("Please make report style blank to stock transfer", "Alert Message!");
                return;
            }


            if (ChkTransfer.Checked )
            {
                // What is transferred is exactly the view just shown, so the filters and the
                // All/Close/Pending choice decide which order lines move.
                TransferToNextYear(Tbl.DefaultView);
            }

        }

        /// <summary>
        /// Copies each order in the given view into the next-year database as a new header with
        /// PrevPurcOrdId set to the old id. Each line of that order becomes a detail row carrying
        /// its pieces, quantity and weight balances. Any step can stop the copy: a No answer, a
        /// missing PurcOrdId column, or a company with no next-year database. In each case nothing
        /// has been written yet.
        /// </summary>
        private void TransferToNextYear(DataView TblView)
        {

            if (MessageBox.Show(this, "Sure to Tranfer Pending Order to Next Year ?", "Alert Box", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }




            // PurcOrdId groups lines into headers and links new headers back, so the copy cannot
            // run without it.
            if (TblView.Table.Columns["PurcOrdId"] == null)
            {
                MessageBox.Show("Please visible true PurcOrdId field from setting to transfer stock", "Alert Message!");
                return;
            }


            string NextYrDb = "";
            string sStr = "";

            using (DataTable TmpTbl = new DataTable())
            {
                int GCompId = 0;
                string GCompName = "";
                // Finds another company in the same financial year and company group flagged
                // IsProdCompany; with none, the current company stands in. This block only checks
                // that the chosen company has a next-year database.
                sStr = "Select isnull(DbName,'') DbName,isnull(CompId,0) CompId,isnull(CompName,'') CompName from " + GlobalVars.gComDatabase + ".dbo.CompMst " +
              " Where FromDate = " + BaseClass.v2c(Extension.Tostring(GlobalVars.FyStartDate), "D") + " And " +
              "   ToDate = " + BaseClass.v2c(Extension.Tostring(GlobalVars.FyEndDate), "D") + " And isnull(CompId,0) <> " + GlobalVars.gnCompId.ToString() + " And isnull(CompGroup,'') = " + BaseClass.v2c(Extension.Tostring(GlobalVars.gCompGroup), "C") + " And isnull(IsProdCompany,'') = 'Y'"; 
                BaseClass.FillTable(TmpTbl, sStr);

                if (TmpTbl.Rows.Count > 0)
                {
                    GCompId = Extension.ToInt32(TmpTbl.Rows[0]["CompId"]);
                    GCompName = Extension.Tostring(TmpTbl.Rows[0]["CompName"]).Trim();
                }
                else
                {
                    GCompName = GlobalVars.gcCompName;
                    GCompId = GlobalVars.gnCompId;
                }

                using (DataTable NxTbl = new DataTable())
                {
                    sStr = "Select isnull(NextYrDbName,'') NextYrDbName,isnull(CompId,0) NextYrId from " +GlobalVars.gComDatabase+ ".dbo.CompMst Where isnull(CompId,0) = " + GCompId.ToString() + "";
                    BaseClass.FillTable(NxTbl, sStr);

                    // Rows[0] is read without a count check, so CompMst must hold a row for the
                    // chosen company id; an empty NextYrDbName stops the transfer with a message.
                    if (Extension.Tostring(NxTbl.Rows[0]["NextYrDbName"]).Trim() == "")
                    {
                        MessageBox.Show("Next year Not created  for company\n" + GCompName + "\nData transfer not possible", "Alert Message!");
                        return;
                    }
                }
            }
         


            // Looks for the order company in the same financial year and group, again falling back
            // to the current company. Its next-year database name, upper-cased, becomes the target
            // for every insert below.
            using (DataTable TmpTbl = new DataTable())
            {
                int GOrderCompId = 0;
                string GOrderCompName = "";
                sStr = "Select isnull(DbName,'') DbName,isnull(CompId,0) CompId,isnull(CompName,'') CompName from " + GlobalVars.gComDatabase + ".dbo.CompMst " +
              " Where FromDate = " + BaseClass.v2c(Extension.Tostring(GlobalVars.FyStartDate), "D") + " And " +
              "   ToDate = " + BaseClass.v2c(Extension.Tostring(GlobalVars.FyEndDate), "D") + " And isnull(CompId,0) <> " + GlobalVars.gnCompId.ToString() + " And isnull(CompGroup,'') = " + BaseClass.v2c(Extension.Tostring(GlobalVars.gCompGroup), "C") + " And isnull(IsOrdCompany,'') = 'Y'";
                BaseClass.FillTable(TmpTbl, sStr);

                if (TmpTbl.Rows.Count > 0)
                {
                    GOrderCompId = Extension.ToInt32(TmpTbl.Rows[0]["CompId"]);
                    GOrderCompName = Extension.Tostring(TmpTbl.Rows[0]["CompName"]).Trim();
                }
                else
                {
                    GOrderCompName = GlobalVars.gcCompName;
                    GOrderCompId = GlobalVars.gnCompId;
                }

                using (DataTable NxTbl = new DataTable())
                {
                    sStr = "Select isnull(NextYrDbName,'') NextYrDbName,isnull(CompId,0) NextYrId from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(CompId,0) = " + GOrderCompId.ToString() + "";
                    BaseClass.FillTable(NxTbl, sStr);

                    if (Extension.Tostring(NxTbl.Rows[0]["NextYrDbName"]).Trim() == "")
                    {
                        MessageBox.Show("Next year Not created  for company\n" + GOrderCompName + "\nData transfer not possible", "Alert Message!");
                        return;
                    }
                    // Every later insert and delete names this upper-cased database directly.
                    NextYrDb = Extension.Tostring(NxTbl.Rows[0]["NextYrDbName"]).Trim().ToUpper();
                }
            }




          
                // New headers are stamped with Entry "PORD" and Code "GOPN"; the cleanup query
                // below selects previous transfers by the same pair.
                string sCurEntry = "PORD";
                string sNxtEntry = "GOPN";

            using (DataTable TmpTbl = new DataTable())
            {
                // Picks next-year headers made by an earlier transfer (same Entry/Code,
                // PrevPurcOrdId > 0) where no order line has a challan line against it. Removing
                // them lets the transfer run again without duplicating untouched orders, while
                // orders already delivered against in the new year stay.
                sStr = " Select isnull(PurcOrdMst.PurcOrdId,0) PurcOrdId from " + NextYrDb + ".dbo.PurcOrdMst " +
                   " left join " + NextYrDb + ".dbo.PurcOrdDet on PurcOrdDet.PurcOrdId = PurcOrdMst.PurcOrdId " +
                " left join " + NextYrDb + ".dbo.PurcChlnDet on PurcChlnDet.PurcOrdDetId = PurcOrdDet.PurcOrdDetId " +
                " where isnull(PurcOrdMst.Entry,'') = " + BaseClass.v2c(sCurEntry, "C") + " And isnull(PurcOrdMst.Code,'') = " + BaseClass.v2c(sNxtEntry, "C") + " And not exists (select 1 from " + NextYrDb + ".dbo.PurcOrdDet D inner join " + NextYrDb + ".dbo.PurcChlnDet C on C.PurcOrdDetId = D.PurcOrdDetId where D.PurcOrdId = PurcOrdMst.PurcOrdId) And (isnull(PurcOrdMst.PrevPurcOrdId,0) > 0 ) Group by isnull(PurcOrdMst.PurcOrdId,0) ";

                BaseClass.FillTable(TmpTbl, sStr);

                foreach (DataRow Tbl in TmpTbl.Rows)
                {
                    int nPurcOrdId = Extension.ToInt32(Tbl["PurcOrdId"]);
                    // Only header rows are deleted here, one statement per PurcOrdId found.
                    BaseClass.ExecuteSQL("Delete from " + NextYrDb + ".dbo.PurcOrdMst Where isnull(PurcOrdId,0) = " + nPurcOrdId.ToString());
                }
            }
          

            // The bar's maximum is the number of view rows and it steps once per inserted detail
            // line, so it fills when the last line is written.
            frmProgBar proBar = new frmProgBar("Please Wait");
            proBar.BringToFront();
            proBar.progressBar1.Step = 1;
            int Cntr = TblView.Count;
            proBar.progressBar1.Maximum = Cntr;
            proBar.progressBar1.Value = 0;
            proBar.Show();
            proBar.BringToFront();
            try
            {

            int Count = TblView.Count;
            // Sorting by PurcOrdId makes the lines of each order adjacent. The outer loop writes
            // one header per run of equal ids, and the inner loop consumes that run. Example: ids
            // 5, 5, 7 give a header for 5 with SrNo 1 and 2, then a header for 7 with SrNo 1.
            TblView.Sort = "PurcOrdId";
            int nCntr = 0;
            while (nCntr < Count)
            {
                int CurrentPurcOrdId = Extension.ToInt32(TblView[nCntr]["PurcOrdId"]);
                DataRowView TblRow = TblView[nCntr];
                int nAccId = Extension.ToInt32(TblRow["AccId"]);
                // Rows with no account are assigned an account from BaseClass.AddNewAccount called
                // with "GODOWN OPENING", "COMMON" and "SUNDRY DEBTORS"; its returned id is used as
                // the header's account.
                if (nAccId == 0)
                {
                    nAccId = BaseClass.AddNewAccount("GODOWN OPENING", "COMMON", "SUNDRY DEBTORS", "");
                }
                // The new order keeps the old number, and "O" is appended to its series
                // characters; for example "A" becomes "AO".
                string OrdChr = Extension.Tostring(TblRow["OrdChr"]).Trim() + "O";

                // Header fields come from the first row of the order's run; PrevPurcOrdId stores
                // the current-year id so the new row can be found again right after.
                BaseClass.ExecuteSQL("Insert into " + NextYrDb + ".dbo.PurcOrdMst(Entry, Code, PrevPurcOrdId,   BookId, AccId, AgentId, HasteId, TransportId, StationId, OrdNo, OrdChr, OrdDt, PtyRefNo,Remarks   ) Values ( " + BaseClass.v2c(sCurEntry, "C") + ", " + BaseClass.v2c(sNxtEntry, "C") + "," + CurrentPurcOrdId.ToString() + "," + BaseClass.v2c(Extension.Tostring(TblRow["BookId"]), "N") + "," + BaseClass.v2c(Extension.Tostring(nAccId), "N") + "," + BaseClass.v2c(Extension.Tostring(TblRow["AgentId"]), "N") + "," + BaseClass.v2c(Extension.Tostring(TblRow["HasteId"]), "N") + "," + BaseClass.v2c(Extension.Tostring(TblRow["TransportId"]), "N") + "," + BaseClass.v2c(Extension.Tostring(TblRow["StationId"]), "N") + "," + Extension.ToInt32(TblRow["OrdNo"]).ToString() + "," + BaseClass.v2c(OrdChr, "C") + "," + BaseClass.v2c(Extension.Tostring(TblRow["OrdDate"]).Trim(), "D") + "," + BaseClass.v2c(Extension.Tostring(TblRow["PtyRefNo"]).Trim(), "C") + "," + BaseClass.v2c(Extension.Tostring(TblRow["Remark"]).Trim(), "C") + ")");

                               int CurPurcOrdId = 0;

                // The new header's id is read back by its PrevPurcOrdId; the newest row is the one
                // just inserted. If no row is found, CurPurcOrdId stays 0 and the lines are
                // inserted under id 0.
                using (DataTable LkTbl = new DataTable())
                {
                    string sSqlStr = "Select isnull(PurcOrdId,0) PurcOrdId from " + NextYrDb + ".dbo.PurcOrdMst Where isnull(PrevPurcOrdId,0) = " + CurrentPurcOrdId.ToString() + " order by isnull(PurcOrdId,0) desc";
                    BaseClass.FillTable(LkTbl, sSqlStr);
                    if (LkTbl.Rows.Count > 0)
                    {
                        CurPurcOrdId = Extension.ToInt32(LkTbl.Rows[0]["PurcOrdId"]);
                }
                }


                int SrNo = 0;
                // Count is tested first so the indexer is never read past the last row; the loop
                // ends when the id changes or the view runs out.
                while (nCntr < Count && CurrentPurcOrdId == Extension.ToInt32(TblView[nCntr]["PurcOrdId"]))
                {
                    SrNo = SrNo + 1;


                    // Negative balances, where more was delivered or billed than ordered, are
                    // written as 0. Each measure is clamped on its own; for example BalPcs −2 with
                    // BalQty 3 gives 0 pcs and 3 qty.
                    double nPcs = Extension.ToDouble(TblView[nCntr]["BalPcs"]);
                    double nQty = Extension.ToDouble(TblView[nCntr]["BalQty"]);
                    double nWeight = Extension.ToDouble(TblView[nCntr]["BalWeight"]);
                    if (Extension.ToDouble(TblView[nCntr]["BalPcs"]) < 0)
                    {
                        nPcs = 0;
                    }
                    if (Extension.ToDouble(TblView[nCntr]["BalQty"]) < 0)
                    {
                        nQty = 0;
                    }
                    if (Extension.ToDouble(TblView[nCntr]["BalWeight"]) < 0)
                    {
                        nWeight = 0;
                    }

                    // Pieces, quantity and weight carry the balances. Rate, Amount and the
                    // discount and tax figures are copied as the report computed them for the
                    // whole order line.
                    BaseClass.ExecuteSQL("Insert into " + NextYrDb + ".dbo.PurcOrdDet(PurcOrdId, SrNo, ItemId,  LotId, Pcs, Qty, Weight,  Rate, RateApp, Amount,Mrp,GAmt, AddPer,AddAmt, DiscPer,DiscAmt, Disc1Per,Disc1Amt, Disc2Per,Disc2Amt, VatPer,VatAmt, VatGAmt, CessPer,CessAmt, SGstPer,SGstAmt, CGstPer,CGstAmt, IGstPer,IGstAmt, DispDate, Remarks) Values ( " + CurPurcOrdId.ToString() + "," + SrNo.ToString() + "," + Extension.ToInt32(TblView[nCntr]["ItemId"]).ToString() + "," + Extension.ToInt32(TblView[nCntr]["LotId"]).ToString() + "," + nPcs.ToString() + "," + nQty.ToString() + "," + nWeight.ToString() + "," + Extension.ToDouble(TblView[nCntr]["Rate"]).ToString() + "," + BaseClass.v2c(Extension.Tostring(TblView[nCntr]["RateApp"]).Trim(), "C") + "," + Extension.ToDouble(TblView[nCntr]["Amount"]).ToString() + "," + Extension.ToDouble(TblView[nCntr]["Mrp"]).ToString() + "," + Extension.ToDouble(TblView[nCntr]["GAmt"]).ToString() + "," + Extension.ToDouble(TblView[nCntr]["AddPer"]).ToString() + "," + Extension.ToDouble(TblView[nCntr]["AddAmt"]).ToString() + "," + Extension.ToDouble(TblView[nCntr]["DiscPer"]).ToString() + "," + Extension.ToDouble(TblView[nCntr]["DiscAmt"]).ToString() + "," + Extension.ToDouble(TblView[nCntr]["Disc1Per"]).ToString() + "," + Extension.ToDouble(TblView[nCntr]["Disc1Amt"]).ToString() + "," + Extension.ToDouble(TblView[nCntr]["Disc2Per"]).ToString() + "," + Extension.ToDouble(TblView[nCntr]["Disc2Amt"]).ToString() + "," + Extension.ToDouble(TblView[nCntr]["VatPer"]).ToString() + "," + Extension.ToDouble(TblView[nCntr]["VatAmt"]).ToString() + "," + Extension.ToDouble(TblView[nCntr]["VatGAmt"]).ToString() + "," + Extension.ToDouble(TblView[nCntr]["CessPer"]).ToString() + "," + Extension.ToDouble(TblView[nCntr]["CessAmt"]).ToString() + "," + Extension.ToDouble(TblView[nCntr]["SGstPer"]).ToString() + "," + Extension.ToDouble(TblView[nCntr]["SGstAmt"]).ToString() + "," + Extension.ToDouble(TblView[nCntr]["CGstPer"]).ToString() + "," + Extension.ToDouble(TblView[nCntr]["CGstAmt"]).ToString() + "," + Extension.ToDouble(TblView[nCntr]["IGstPer"]).ToString() + "," + Extension.ToDouble(TblView[nCntr]["IGstAmt"]).ToString() + "," + BaseClass.v2c(Extension.Tostring(TblView[nCntr]["DispDate"]).Trim(), "D") + "," + BaseClass.v2c(Extension.Tostring(TblView[nCntr]["GridRemarks"]).Trim(), "C") + ")");

                    proBar.progressBar1.PerformStep();
                    nCntr = nCntr + 1;
                }

            }
            }
            finally
            {
                // The bar is closed even if an insert throws; rows inserted before the failure
                // remain in the next-year database.
                proBar.Dispose();
            }
          
        }

        private void btnSaveSettings_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer container's components before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: creates the filter controls on the left panel of the inherited split
        /// container, and wires the Show button and form Load to this class's handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.rboPending = new ZalverioRadioButton(this.components);
            this.rboClose = new ZalverioRadioButton(this.components);
            this.rboAll = new ZalverioRadioButton(this.components);
            this.cboItemId = new ZalverioMultiCombo(this.components);
            this.cboItemGrpId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel9 = new ZalverioLabel(this.components);
            this.zalverioLabel10 = new ZalverioLabel(this.components);
            this.cboAgentId = new ZalverioMultiCombo(this.components);
            this.cboAccId = new ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new ZalverioMultiCombo(this.components);
            this.cboBookId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel8 = new ZalverioLabel(this.components);
            this.txtAsOnDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel7 = new ZalverioLabel(this.components);
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.zalverioLabel6 = new ZalverioLabel(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.txtFDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.txtTDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.cboCategoryId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel11 = new ZalverioLabel(this.components);
            this.cboAreaId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel12 = new ZalverioLabel(this.components);
            this.cboCityId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel13 = new ZalverioLabel(this.components);
            this.chkOpening = new ZalverioCheckBox(this.components);
            this.cboCostProId = new ZalverioMultiCombo(this.components);
            this.lblProject = new ZalverioLabel(this.components);
            this.ChkTransfer = new CheckBox();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 12;
            this.btnShow.Click += new EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 15;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 13;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 14;
            this.btnSaveSettings.Click += new EventHandler(this.btnSaveSettings_Click);
            // 
            // cboStyle
            // 
            this.cboStyle.Size = new Size(191, 26);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 16;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 17;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = CheckState.Checked;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ChkTransfer);
            this.splitContainer1.Panel1.Controls.Add(this.cboCostProId);
            this.splitContainer1.Panel1.Controls.Add(this.lblProject);
            this.splitContainer1.Panel1.Controls.Add(this.chkOpening);
            this.splitContainer1.Panel1.Controls.Add(this.cboCategoryId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel11);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel12);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel13);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel9);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel10);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.txtAsOnDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.Size = new Size(1376, 650);
            this.splitContainer1.SplitterDistance = 167;
            // 
            // rboPending
            // 
            this.rboPending.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new Point(1264, 88);
            this.rboPending.Margin = new Padding(4);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new Size(82, 22);
            this.rboPending.TabIndex = 59;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new Point(1187, 88);
            this.rboClose.Margin = new Padding(4);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new Size(68, 22);
            this.rboClose.TabIndex = 58;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new Point(1128, 88);
            this.rboAll.Margin = new Padding(4);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new Size(44, 22);
            this.rboAll.TabIndex = 57;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // cboItemId
            // 
            this.cboItemId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboItemId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboItemId.BackColor = Color.White;
            this.cboItemId.ColsToDisp = 0;
            this.cboItemId.Database = enumDatabase.Current;
            this.cboItemId.EntityName = "";
            this.cboItemId.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.Location = new Point(460, 100);
            this.cboItemId.Margin = new Padding(4);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new Size(410, 26);
            this.cboItemId.TabIndex = 8;
            // 
            // cboItemGrpId
            // 
            this.cboItemGrpId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboItemGrpId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboItemGrpId.BackColor = Color.White;
            this.cboItemGrpId.ColsToDisp = 0;
            this.cboItemGrpId.Database = enumDatabase.Current;
            this.cboItemGrpId.EntityName = "";
            this.cboItemGrpId.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboItemGrpId.FormattingEnabled = true;
            this.cboItemGrpId.Location = new Point(105, 100);
            this.cboItemGrpId.Margin = new Padding(4);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new Size(251, 26);
            this.cboItemGrpId.TabIndex = 5;
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = Color.Transparent;
            this.zalverioLabel9.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new Point(27, 107);
            this.zalverioLabel9.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new Size(71, 17);
            this.zalverioLabel9.TabIndex = 158;
            this.zalverioLabel9.Text = "Item Grp";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = Color.Transparent;
            this.zalverioLabel10.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new Point(366, 106);
            this.zalverioLabel10.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new Size(84, 17);
            this.zalverioLabel10.TabIndex = 157;
            this.zalverioLabel10.Text = "Item Name";
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = Color.White;
            this.cboAgentId.ColsToDisp = 0;
            this.cboAgentId.Database = enumDatabase.Current;
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new Point(460, 67);
            this.cboAgentId.Margin = new Padding(4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new Size(410, 26);
            this.cboAgentId.TabIndex = 7;
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = Color.White;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = enumDatabase.Current;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new Point(460, 36);
            this.cboAccId.Margin = new Padding(4);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new Size(410, 26);
            this.cboAccId.TabIndex = 6;
            // 
            // cboAcGrpId
            // 
            this.cboAcGrpId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboAcGrpId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboAcGrpId.BackColor = Color.White;
            this.cboAcGrpId.ColsToDisp = 0;
            this.cboAcGrpId.Database = enumDatabase.Current;
            this.cboAcGrpId.EntityName = "";
            this.cboAcGrpId.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboAcGrpId.FormattingEnabled = true;
            this.cboAcGrpId.Location = new Point(105, 67);
            this.cboAcGrpId.Margin = new Padding(4);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new Size(251, 26);
            this.cboAcGrpId.TabIndex = 4;
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = Color.White;
            this.cboBookId.ColsToDisp = 0;
            this.cboBookId.Database = enumDatabase.Current;
            this.cboBookId.EntityName = "";
            this.cboBookId.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new Point(105, 36);
            this.cboBookId.Margin = new Padding(4);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new Size(251, 26);
            this.cboBookId.TabIndex = 3;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = Color.Transparent;
            this.zalverioLabel8.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new Point(365, 11);
            this.zalverioLabel8.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new Size(89, 17);
            this.zalverioLabel8.TabIndex = 156;
            this.zalverioLabel8.Text = "As On Date";
            // 
            // txtAsOnDate
            // 
            this.txtAsOnDate.BackColor = Color.White;
            this.txtAsOnDate.DataType = enumDataType.Date;
            this.txtAsOnDate.DisplayFormat = "";
            this.txtAsOnDate.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtAsOnDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtAsOnDate.Location = new Point(460, 6);
            this.txtAsOnDate.Margin = new Padding(4);
            this.txtAsOnDate.Mask = "00/00/0000";
            this.txtAsOnDate.Name = "txtAsOnDate";
            this.txtAsOnDate.Size = new Size(113, 27);
            this.txtAsOnDate.TabIndex = 2;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = Color.Transparent;
            this.zalverioLabel7.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new Point(391, 44);
            this.zalverioLabel7.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new Size(65, 17);
            this.zalverioLabel7.TabIndex = 155;
            this.zalverioLabel7.Text = "Account";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = Color.Transparent;
            this.zalverioLabel4.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new Point(31, 74);
            this.zalverioLabel4.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new Size(69, 17);
            this.zalverioLabel4.TabIndex = 154;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = Color.Transparent;
            this.zalverioLabel6.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new Point(55, 42);
            this.zalverioLabel6.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new Size(44, 17);
            this.zalverioLabel6.TabIndex = 153;
            this.zalverioLabel6.Text = "Book";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = Color.Transparent;
            this.zalverioLabel1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new Point(17, 11);
            this.zalverioLabel1.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new Size(82, 17);
            this.zalverioLabel1.TabIndex = 152;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = Color.White;
            this.txtFDate.DataType = enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtFDate.Location = new Point(105, 6);
            this.txtFDate.Margin = new Padding(4);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new Size(113, 27);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = Color.Transparent;
            this.zalverioLabel3.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new Point(406, 73);
            this.zalverioLabel3.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new Size(50, 17);
            this.zalverioLabel3.TabIndex = 151;
            this.zalverioLabel3.Text = "Agent";
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtTDate.Location = new Point(252, 6);
            this.txtTDate.Margin = new Padding(4);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new Size(104, 27);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = Color.Transparent;
            this.zalverioLabel2.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new Point(221, 11);
            this.zalverioLabel2.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new Size(29, 17);
            this.zalverioLabel2.TabIndex = 150;
            this.zalverioLabel2.Text = "To ";
            // 
            // cboCategoryId
            // 
            this.cboCategoryId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboCategoryId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboCategoryId.BackColor = Color.White;
            this.cboCategoryId.ColsToDisp = 0;
            this.cboCategoryId.Database = enumDatabase.Current;
            this.cboCategoryId.EntityName = "";
            this.cboCategoryId.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboCategoryId.FormattingEnabled = true;
            this.cboCategoryId.Location = new Point(706, 133);
            this.cboCategoryId.Margin = new Padding(4);
            this.cboCategoryId.Name = "cboCategoryId";
            this.cboCategoryId.Size = new Size(165, 26);
            this.cboCategoryId.TabIndex = 11;
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = Color.Transparent;
            this.zalverioLabel11.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new Point(624, 140);
            this.zalverioLabel11.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new Size(72, 17);
            this.zalverioLabel11.TabIndex = 164;
            this.zalverioLabel11.Text = "Category";
            // 
            // cboAreaId
            // 
            this.cboAreaId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboAreaId.BackColor = Color.White;
            this.cboAreaId.ColsToDisp = 0;
            this.cboAreaId.Database = enumDatabase.Current;
            this.cboAreaId.EntityName = "";
            this.cboAreaId.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.Location = new Point(460, 133);
            this.cboAreaId.Margin = new Padding(4);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new Size(147, 26);
            this.cboAreaId.TabIndex = 10;
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = Color.Transparent;
            this.zalverioLabel12.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new Point(414, 140);
            this.zalverioLabel12.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new Size(40, 17);
            this.zalverioLabel12.TabIndex = 163;
            this.zalverioLabel12.Text = "Area";
            // 
            // cboCityId
            // 
            this.cboCityId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboCityId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboCityId.BackColor = Color.White;
            this.cboCityId.ColsToDisp = 0;
            this.cboCityId.Database = enumDatabase.Current;
            this.cboCityId.EntityName = "";
            this.cboCityId.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboCityId.FormattingEnabled = true;
            this.cboCityId.Location = new Point(105, 132);
            this.cboCityId.Margin = new Padding(4);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new Size(251, 26);
            this.cboCityId.TabIndex = 9;
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = Color.Transparent;
            this.zalverioLabel13.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new Point(59, 139);
            this.zalverioLabel13.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new Size(35, 17);
            this.zalverioLabel13.TabIndex = 162;
            this.zalverioLabel13.Text = "City";
            // 
            // chkOpening
            // 
            this.chkOpening.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkOpening.AutoSize = true;
            this.chkOpening.Location = new Point(952, 99);
            this.chkOpening.Margin = new Padding(4);
            this.chkOpening.Name = "chkOpening";
            this.chkOpening.Size = new Size(119, 22);
            this.chkOpening.TabIndex = 240;
            this.chkOpening.Text = "With Opening";
            this.chkOpening.UseVisualStyleBackColor = true;
            // 
            // cboCostProId
            // 
            this.cboCostProId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboCostProId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboCostProId.BackColor = Color.White;
            this.cboCostProId.ColsToDisp = 1;
            this.cboCostProId.Database = enumDatabase.Current;
            this.cboCostProId.DisplayMember = "CostProName";
            this.cboCostProId.DrawMode = DrawMode.OwnerDrawVariable;
            this.cboCostProId.EntityName = "CostProMst";
            this.cboCostProId.Font = new Font("Consolas", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboCostProId.FormattingEnabled = true;
            this.cboCostProId.FormName_WithDll = "Liabrary.frmCostProMst";
            this.cboCostProId.Location = new Point(952, 129);
            this.cboCostProId.Margin = new Padding(4);
            this.cboCostProId.Name = "cboCostProId";
            this.cboCostProId.Size = new Size(167, 30);
            this.cboCostProId.TabIndex = 242;
            this.cboCostProId.Tag = "";
            this.cboCostProId.ValueMember = "CostProId";
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.BackColor = Color.Transparent;
            this.lblProject.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblProject.Location = new Point(874, 135);
            this.lblProject.Margin = new Padding(4, 0, 4, 0);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new Size(73, 17);
            this.lblProject.TabIndex = 243;
            this.lblProject.Text = "Project  :";
            // 
            // ChkTransfer
            // 
            this.ChkTransfer.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ChkTransfer.AutoSize = true;
            this.ChkTransfer.Location = new Point(1171, 133);
            this.ChkTransfer.Margin = new Padding(4);
            this.ChkTransfer.Name = "ChkTransfer";
            this.ChkTransfer.Size = new Size(175, 22);
            this.ChkTransfer.TabIndex = 244;
            this.ChkTransfer.Text = "Transfer To Next Year";
            this.ChkTransfer.UseVisualStyleBackColor = true;
            // 
            // RepPurcOrderDet
            // 
            this.AutoScaleDimensions = new SizeF(9F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1376, 650);
            this.Margin = new Padding(4);
            this.Name = "RepPurcOrderDet";
            this.Text = "Purchase Order Detail";
            this.Load += new EventHandler(this.frmGridLedger_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
