/*
 * Builds a sale order register. On load it fills the filter lists from the order database and sets
 * the date range to the financial year. On Show it turns the chosen filters into a WHERE clause
 * and runs one grouped query, which sets ordered quantities against challan, bill and production
 * totals; the result is bound to the report grid. The All, Close and Pending choices only set a
 * row filter on the table's DefaultView, so the grid and the optional transfer both use the same
 * filtered rows. When the transfer box is ticked, TransferToNextYear copies those rows' balances
 * as new opening orders into the next year's database, after deleting earlier copied orders that
 * have no challan lines.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Liabrary;
using static Liabrary.BaseClass;

namespace Reports
{
    /// <summary>
    /// Report form built on RepOptions. btnShow, cboStyle, splitContainer1 and gridControl1 are
    /// used here but declared in that base class, so layout and binding work goes through its
    /// members.
    /// </summary>
    public class RepSaleOrder : Liabrary.RepOptions
    {
    //---------------------------------------------------------------
    DateTime FDate, TDate;
    /// <summary>
    /// Container that owns the designer-created controls; Dispose releases it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
        // -----
        private ZalverioRadioButton rboPending;
        private ZalverioRadioButton rboClose;
        private ZalverioRadioButton rboAll;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioMultiCombo cboAccId;
        private ZalverioMultiCombo cboAcGrpId;
        private ZalverioMultiCombo cboBookId;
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
        /// <summary>
        /// Hidden in the designer (Visible = false). When it is checked, Show runs the transfer
        /// after the grid is filled.
        /// </summary>
        private System.Windows.Forms.CheckBox ChkTransfer;
        /// <summary>
        /// When checked, rows with Code GOPN or SORD pass the date condition whatever their order
        /// date.
        /// </summary>
        private ZalverioCheckBox chkOpening;
        private ZalverioMultiCombo cboCostProId;
        private ZalverioLabel lblProject;

        /// <summary>
        /// Comma-separated id lists read from the multi-select combos on each Show; an empty string
        /// means no filter on that field.
        /// </summary>
        private string BookIds = "";
        private string AccIds = "";
        private string AcGrpIds = "";
        private string AgentIds = "";
        private string CityIds = "";
        private string AreaIds = "";
        private string CategoryIds = "";
        private string CostProIds = "";
        //----------

        public RepSaleOrder()
        {
            InitializeComponent();
            // The order and production databases fall back to the current database when their
            // global names are blank or whitespace, so the three-part table names built below
            // always have a database prefix.
            if (GlobalVars.gProdDatabase.Tostring().Trim() != "")
            {
                ProdDatabase = GlobalVars.gProdDatabase;
            }
            else
            {
                ProdDatabase = GlobalVars.gCurDatabase;
            }

            if (GlobalVars.gOrdDatabase.Tostring().Trim() != "")
            {
                OrdDatabase = GlobalVars.gOrdDatabase;
            }
            else
            {
                OrdDatabase = GlobalVars.gCurDatabase;
            }
        }

        /// <summary>
        /// Set in the constructor, which runs after these initializers, so the empty value is
        /// replaced before any query is built.
        /// </summary>
        string ProdDatabase = "";
        string OrdDatabase = "";
       
        /// <summary>
        /// The saved combo settings are loaded before RepOptionsLoad, which then rebinds each
        /// filter combo and clears its selection.
        /// </summary>
        private void frmGridLedger_Load(object sender, System.EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Binds every filter combo to a table read from OrdDatabase. Each query returns a constant
        /// ColChk column of 0 next to the display and value columns, and sorts by the display name.
        /// Then it puts the financial year into the date boxes.
        /// </summary>
        private void RepOptionsLoad()
        {
            // All means no balance filter is applied when Show runs.
            rboAll.Checked = true;

            System.Data.DataTable tbl = new System.Data.DataTable();
            // Only accounts whose AccType is 'SALES BOOK' are listed as books. isnull turns a
            // missing name into '' and a missing id into 0, so every row has values to bind.
            string SqlSc = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " +
                             OrdDatabase + ".dbo.AccMst " +
                            " where isnull(AccMst.AccType,'') = 'SALES BOOK' order by isnull(AccMst.AccName,'')";
            FillTable(tbl, SqlSc);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = tbl;
            // Clearing the selection leaves the filter empty, so GetIds yields "" and no book
            // condition is added until the user picks one.
            cboBookId.SelectedIndex = -1;

            tbl = new System.Data.DataTable();
            // The Address column joins block, landmark, street, area and city with single spaces.
            // The left joins keep accounts that have no area or city, and those show blank parts.
            SqlSc = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + " +
            " isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address," +
            "isnull(AccMst.AccId,0) AccId from " +
            OrdDatabase + ".dbo.AccMst " +
            " left join " + OrdDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
            " left join " + OrdDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
            " order by isnull(AccMst.AccName,'')";
            FillTable(tbl, SqlSc);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = tbl;
            cboAccId.SelectedIndex = -1;

            tbl = new System.Data.DataTable();
            SqlSc = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From " +
                OrdDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            FillTable(tbl, SqlSc);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = tbl;
            cboAcGrpId.SelectedIndex = -1;

            tbl = new System.Data.DataTable();
            // Agents are accounts with AccType 'Agent', so the agent filter lists a subset of the
            // same AccMst table.
            SqlSc = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId " +
            " from " + OrdDatabase + ".dbo.AccMst " +
            " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            FillTable(tbl, SqlSc);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = tbl;
            cboAgentId.SelectedIndex = -1;

            tbl = new System.Data.DataTable();
            SqlSc = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId " +
            "from " + OrdDatabase + ".dbo.CityMst order by isnull(CityMst.CityName,'')";
            FillTable(tbl, SqlSc);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = tbl;
            cboCityId.SelectedIndex = -1;

            tbl = new System.Data.DataTable();
            SqlSc = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId " +
            "from " + OrdDatabase + ".dbo.AreaMst order by isnull(AreaMst.AreaName,'')";
            FillTable(tbl, SqlSc);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = tbl;
            cboAreaId.SelectedIndex = -1;

            tbl = new System.Data.DataTable();
            SqlSc = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId " +
            "from " + OrdDatabase + ".dbo.CategoryMst order by isnull(CategoryMst.CategoryName,'')";
            FillTable(tbl, SqlSc);
            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = tbl;
            cboCategoryId.SelectedIndex = -1;

            tbl = new System.Data.DataTable();
            SqlSc = " Select 0 as ColChk,isnull(CostProMst.CostProName,'') CostProName,isnull(CostProMst.CostProId,0) CostProId " +
            "from " + OrdDatabase + ".dbo.CostProMst order by isnull(CostProMst.CostProName,'')";
            FillTable(tbl, SqlSc);
            cboCostProId.DisplayMember = "CostProName";
            cboCostProId.ValueMember = "CostProId";
            cboCostProId.DataSource = tbl;
            cboCostProId.SelectedIndex = -1;

            // Both date boxes start at the financial year's bounds, and FDate/TDate are parsed
            // back from that text; Show parses them again from whatever the user typed.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();

        }

        /// <summary>
        /// Builds the filter clause, runs the register query, applies the balance filter, sets up
        /// total and title rows, binds the grid, and then may start the transfer. The fields filled
        /// here (dates and id lists) hold the last values used.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            AccIds = GetIds(cboAccId);
            // Starting with "where 1 = 1" lets each optional filter be appended as " And ..."
            // without checking whether it is the first one.
            var strCondt = " where 1 = 1";
            if (AccIds != "")
            {
                strCondt += " And AccMst.AccId In (" + AccIds + ")";
            }

            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                strCondt += " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }

            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                strCondt += " And SaleOrdMst.AgentId In (" + AgentIds + ")";
            }

            // The book ids are read here, but their condition is appended further down. All
            // conditions are joined with And, so their order in the string does not change which
            // rows match.
            BookIds = GetIds(cboBookId);

            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                strCondt += " And AccMst.CityId In (" + CityIds + ")";
            }

            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                strCondt += " And AccMst.AreaId In (" + AreaIds + ")";
            }

            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
            {
                strCondt += " And AccMst.CategoryId In (" + CategoryIds + ")";
            }

            if (BookIds != "")
            {
                strCondt += " And SaleOrdMst.BookId In (" + BookIds + ")";
            }

            CostProIds = GetIds(cboCostProId);
            if (CostProIds != "")
            {
                strCondt += " And SaleOrdMst.CostProId In (" + CostProIds + ")";
            }

            // The date condition is added only when both parsed dates have a year above 1911;
            // otherwise the register is not limited by order date.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                if (chkOpening.Checked)
                {
                    // The Code test and the date range are joined with or inside one bracket. For
                    // example, a GOPN order dated before FDate still appears, while a plain order
                    // outside the range does not.
                    strCondt = strCondt + " And ( isnull(SaleOrdMst.Code,'') In ('GOPN','SORD') or  convert(date,SaleOrdMst.OrdDt,106) between " + v2c(FDate.ToString(), "D") + " And " + v2c(TDate.ToString(), "D") + ")";
                }
                else
                {
                    strCondt = strCondt + " And convert(date,SaleOrdMst.OrdDt,106) between " + v2c(FDate.ToString(), "D") + " And " + v2c(TDate.ToString(), "D");
                }
            }


            // Each row is one order, dispatch date and line kind. DispDate and the line's item,
            // lot, rate basis, percents and remark (which the transfer copies) are in the GROUP
            // BY, so an order whose lines have two dispatch dates or two items shows as two rows.
            // Balance = ordered - (challan + billed). For example, 10 ordered, 4 on challan and 6
            // billed gives BalQty 0. The challan, bill and production subqueries are each grouped
            // by SaleOrdDetId, so every order line joins at most one row from each before the sums
            // are taken.
            var strSql = @"Select isnull(BookMst.AccName,'') BookName,isnull(SaleOrdMst.OrdNo,0) OrdNo, 
                isnull(SaleOrdMst.OrdChr,'') OrdChr,isnull(SaleOrdMst.PtyRefNo,'') PtyRefNo, 
                SaleOrdMst.OrdDt OrdDate, SaleOrdMst.ApprovalDt ApprovalDt,SaleOrdMst.ProdApprovalDt ProdApprovalDt, 
                isnull(AccMst.AccName,'') AccName, isnull(AccMst.GstNo,'') GstNo,isnull(AccMst.CstNo,'') CstNo, 
                isnull(AcGrpMst.AcGrpName,'') AcGrpName, isnull(AgentMst.AccName,'') AgentName,  
                isnull(CityMst.CityName,'') City, isnull(AreaMst.AreaName,'') AreaName,isnull(CategoryMst.CategoryName,'') CategoryName, 
                isnull(HasteMst.HasteName,'') HasteName,isnull(CostProMst.CostProName,'') ProjectName, 

                isnull(sum(SaleOrdDet.Pcs),0) Pcs,isnull(sum(SaleOrdDet.Qty),0) Qty, 
                isnull(sum(SaleOrdDet.Weight),0) Weight,isnull(max(SaleOrdDet.Rate),0) Rate, 
                isnull(sum(SaleOrdDet.Pcs),0) - ( isnull(sum(PChlnDet.ChlnPcs),0) + 
                    isnull(sum(PDet.BillPcs),0)) BalPcs,
                isnull(sum(SaleOrdDet.Qty),0) - ( isnull(sum(PChlnDet.ChlnQty),0) + 
                    isnull(sum(PDet.BillQty),0)) BalQty,
                isnull(sum(SaleOrdDet.Weight),0) - ( isnull(sum(PChlnDet.ChlnWeight),0) + 
                    isnull(sum(PDet.BillWeight),0)) BalWeight, 
                SaleOrdDet.DispDate, 
                isnull(sum(PChlnDet.ChlnPcs),0) ChlnPcs,isnull(sum(PChlnDet.ChlnQty),0) ChlnQty,isnull(sum(PChlnDet.ChlnWeight),0) ChlnWeight, 
                isnull(sum(PDet.BillPcs),0) BillPcs,isnull(sum(PDet.BillQty),0) BillQty,isnull(sum(PDet.BillWeight),0) BillWeight, 
                isnull(SaleOrdMst.Remark1,'') Remark1,isnull(SaleOrdMst.Remark2,'') Remark2,isnull(SaleOrdMst.Remark3,'') Remark3, 
                isnull(SaleOrdMst.Remark4,'') Remark4,isnull(SaleOrdMst.Remark5,'') Remark5, 
                isnull(SaleOrdMst.Remarks,'') Remarks,isnull(SaleOrdMst.Lrno,'') LrNo, 
                isnull(SaleOrdMst.LocalOgs,'') LocalOgs,isnull(TransportMst.TransportName,'') TransportName, 
                isnull(sum(ProdMst.ProdQty),0) ProdQty, 
                isnull(sum(SaleOrdDet.Qty),0) - isnull(sum(ProdMst.ProdQty),0) ProdBalQty,
                isnull(UserMst.Username,'') Username, isnull(SaleOrdMst.BookId,0) BookId,  
                isnull(SaleOrdMst.AccId,0) AccId, isnull(SaleOrdMst.AgentId,0) AgentId, 
                isnull(SaleOrdMst.TransportId,0) TransportId,  isnull(SaleOrdMst.HasteId,0) HasteId, 
                isnull(SaleOrdDet.ItemId,0) ItemId, isnull(SaleOrdDet.LotId,0) LotId, isnull(SaleOrdDet.RateApp,'') RateApp, isnull(SaleOrdDet.Remarks,'') GridRemarks, 
                isnull(SaleOrdDet.AddPer,0) AddPer, isnull(SaleOrdDet.DiscPer,0) DiscPer, isnull(SaleOrdDet.Disc1Per,0) Disc1Per, isnull(SaleOrdDet.Disc2Per,0) Disc2Per, 
                isnull(SaleOrdDet.VatPer,0) VatPer, isnull(SaleOrdDet.CessPer,0) CessPer, isnull(SaleOrdDet.SGstPer,0) SGstPer, isnull(SaleOrdDet.CGstPer,0) CGstPer, isnull(SaleOrdDet.IGstPer,0) IGstPer, 
                isnull(sum(SaleOrdDet.AddAmt),0) AddAmt, isnull(sum(SaleOrdDet.DiscAmt),0) DiscAmt,  
                isnull(sum(SaleOrdDet.Disc1Amt),0) Disc1Amt, isnull(sum(SaleOrdDet.Disc2Amt),0) Disc2Amt, 
                isnull(sum(SaleOrdDet.VatAmt),0) VatAmt, isnull(sum(SaleOrdDet.CessAmt),0) CessAmt, 
                isnull(sum(SaleOrdDet.VatGAmt),0) VatGAmt, isnull(sum(SaleOrdDet.SGstAmt),0) SGstAmt,  
                isnull(sum(SaleOrdDet.CGstAmt),0) CGstAmt,  isnull(sum(SaleOrdDet.IGstAmt),0) IGstAmt,  
                isnull(sum(SaleOrdDet.Amount),0) Amount, isnull(max(SaleOrdDet.Mrp),0) Mrp,
                isnull(sum(SaleOrdDet.GAmt),0) GAmt, isnull(SaleOrdMst.SaleOrdId,0) SaleOrdId,  
                isnull(SaleOrdMst.StationId,0) StationId  From " +
                 OrdDatabase + ".dbo.SaleOrdDet left join " +
                 OrdDatabase + ".dbo.SaleOrdMst on SaleOrdMst.SaleOrdId = SaleOrdDet.SaleOrdId " +
                 " left join " + OrdDatabase + ".dbo.AccMst on AccMst.AccId = SaleOrdMst.AccId " +
                 " left join (select distinct RecordId from " + OrdDatabase + ".dbo.AttachDocMst) AttachDocMst on AttachDocMst.RecordId = SaleOrdMst.SaleOrdId " +
                 " left join " + OrdDatabase + ".dbo.ItemMst on ItemMst.ItemId = SaleOrdDet.ItemId " +
                 " left join " + OrdDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId " +
                 " left join " + OrdDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                 " left join " + OrdDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId " +
                 " left join " + OrdDatabase + ".dbo.AccMst BookMst on BookMst.AccId = SaleOrdMst.BookId " +
                 " left join " + OrdDatabase + ".dbo.CostProMst on CostProMst.CostProId = SaleOrdMst.CostProId " +

                 " left join " + OrdDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId " +
                 " left join " + OrdDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = SaleOrdMst.AgentId " +
                 " left join " + OrdDatabase + ".dbo.HasteMst on HasteMst.HasteId = SaleOrdMst.HasteId " +
                 " left join " + OrdDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = SaleOrdMst.TransportId " +
                 " left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = SaleOrdMst.CrtBy " +

                 " left join " +
                 "(select isnull(ProdMst.SaleOrdDetId,0) SaleOrdDetId," +
                 "isnull(sum(ProdMst.ProdQty),0) ProdQty " +
                 " From " + OrdDatabase + ".dbo.ProdMst group by isnull(ProdMst.SaleOrdDetId,0))" +
                 "ProdMst on ProdMst.SaleOrdDetId = SaleOrdDet.SaleOrdDetId " +

                 " left join " +
                 "( select isnull(SaleChlnDet.SaleOrdDetId,0) SaleOrdDetId,isnull(Sum(SaleChlnDet.Pcs),0) ChlnPcs," +
                 "isnull(Sum(SaleChlnDet.Qty),0) ChlnQty, isnull(Sum(SaleChlnDet.Weight),0) ChlnWeight " +
                 "from " + OrdDatabase + ".dbo.SaleChlnDet group by isnull(SaleChlnDet.SaleOrdDetId,0) ) " +
                 "PChlnDet on PChlnDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId" +

                 " left join " +
                 "( select isnull(SaleDet.SaleOrdDetId,0) SaleOrdDetId,isnull(Sum(SaleDet.Pcs),0) BillPcs," +
                 "isnull(Sum(SaleDet.Qty),0) BillQty, isnull(Sum(SaleDet.Weight),0) BillWeight " +
                 "from " + OrdDatabase + ".dbo.SaleDet group by isnull(SaleDet.SaleOrdDetId,0) ) " +
                 "PDet on PDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId" +
                 strCondt +
                 @" group by isnull(SaleOrdMst.OrdNo,0),isnull(SaleOrdMst.OrdChr,''),isnull(SaleOrdMst.PtyRefNo,''), 
                SaleOrdMst.OrdDt, SaleOrdMst.ApprovalDt,SaleOrdMst.ProdApprovalDt, 
                isnull(BookMst.AccName,''),isnull(AccMst.AccName,''),isnull(AccMst.GstNo,''),isnull(AccMst.CstNo,''), 
                isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''), 
                isnull(SaleOrdMst.Remark1,''),isnull(SaleOrdMst.Remark2,'') ,isnull(SaleOrdMst.Remark3,'') , 
                isnull(SaleOrdMst.Remark4,'') ,isnull(SaleOrdMst.Remark5,'') , 
                isnull(SaleOrdMst.Remarks,''), isnull(CityMst.CityName,'') , 
                isnull(AreaMst.AreaName,'') ,isnull(CategoryMst.CategoryName,''), isnull(SaleOrdMst.Lrno,''),isnull(SaleOrdMst.LocalOgs,''),isnull(TransportMst.TransportName,''),  
                isnull(HasteMst.HasteName,''), isnull(CostProMst.CostProName,''), 
                isnull(UserMst.Username,''), isnull(SaleOrdMst.BookId,0),isnull(SaleOrdMst.AccId,0), isnull(SaleOrdMst.AgentId,0), 
                isnull(SaleOrdMst.TransportId,0), isnull(SaleOrdMst.HasteId,0), SaleOrdDet.DispDate, isnull(SaleOrdMst.SaleOrdId, 0), 
                isnull(SaleOrdDet.ItemId,0), isnull(SaleOrdDet.LotId,0), isnull(SaleOrdDet.RateApp,''), isnull(SaleOrdDet.Remarks,''), 
                isnull(SaleOrdDet.AddPer,0), isnull(SaleOrdDet.DiscPer,0), isnull(SaleOrdDet.Disc1Per,0), isnull(SaleOrdDet.Disc2Per,0), 
                isnull(SaleOrdDet.VatPer,0), isnull(SaleOrdDet.CessPer,0), isnull(SaleOrdDet.SGstPer,0), isnull(SaleOrdDet.CGstPer,0), isnull(SaleOrdDet.IGstPer,0), 
                isnull(SaleOrdMst.StationId,0)
                order by isnull(SaleOrdMst.OrdNo,0)";

            // The table holds every row the query returns; the balance choice below only hides
            // rows through DefaultView.
            var tbl = new DataTable();
            FillTable(tbl, strSql);

            // Close keeps rows whose three balances are all exactly 0, and Pending keeps rows
            // where any balance is above 0. A row with BalQty -2 and the other balances 0
            // therefore shows only under All. The two ifs are exclusive because only one radio
            // button can be checked.
            if (rboClose.Checked == true)
            {
                tbl.DefaultView.RowFilter = " BalPcs = 0 And  BalQty = 0 And BalWeight = 0";
            }
            if (rboPending.Checked == true)
            {
                tbl.DefaultView.RowFilter = " BalPcs > 0 or  BalQty > 0 or BalWeight >  0";
            }
            // The total rows are set up after the data is loaded. Each entry names a column, the
            // aggregate "Sum" and the display format "0.00".
            GetCustomFields(tbl);
            SumRowGroupColorName = "LightBlue";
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
            SumRowFieldNames.Add(new string[] { "Disc1Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Disc2Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GAmt", "Sum", "0.00" });


            // The three title rows are the upper-cased company name, the two address lines joined
            // by a space, and the period line built from the dates parsed at the start of Show.
            var strCompName = GlobalVars.gcCompName.ToUpper();
            var strCompAdd = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            var strParty = "Sale Order For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            TitleRows.Add(new string[] { strCompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { strCompAdd, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { strParty, "Arial New", "10", "Black", "", "" });

            // Binding to tbl.DefaultView, not tbl, is what makes the Close/Pending row filter
            // apply to the grid. The layout is applied once with true before the binding and once
            // with false after it, and then the grand total row is added.
            ResetGroupBy(ref tbl, null);
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(tbl.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();

            // The transfer is refused while a report style is chosen. The report is already shown
            // at this point, so only the transfer is skipped.
            if (ChkTransfer.Checked == true && cboStyle.Text.ToString().Trim() != "")
            {
                MessageBox.Show("Please make report style blank to stock transfer", "Alert Message!");
                return;
            }

            // The same filtered view the grid shows is passed on, so the balance choice decides
            // which rows are copied.
            if (ChkTransfer.Checked == true)
            {
                TransferToNextYear(tbl.DefaultView);
            }

        }

        /// <summary>
        /// Copies each order in the view into the next year's database as a new GOPN order whose
        /// lines carry the remaining balances. It asks for confirmation, finds the target database,
        /// deletes earlier copies that have no challan lines, and then writes one header and its
        /// lines per SaleOrdId.
        /// </summary>
        private void TransferToNextYear(DataView TblView)
        {
            // Answering No ends the method before any database is touched.
            if (MessageBox.Show(this,
                "Sure to Tranfer Pending Order to Next Year ?",
                "Alert Box", MessageBoxButtons.YesNo)
                       == DialogResult.No)
            {
                return;
            }
            // Rows are grouped and linked back through SaleOrdId, so the transfer cannot go on
            // without that column.
            if (TblView.Table.Columns["SaleOrdId"] == null)
            {
                MessageBox.Show("Please visible true SaleOrdId field from setting to transfer stock", "Alert Message!");
                return;
            }
            // Target database for every insert and delete below. The second company lookup sets it
            // to the next-year database name.
            var NYDatabase = "";
            // Looks in the common database for another company in the same group, with the same
            // financial year dates and IsProdCompany = 'Y'. If none is found, it uses the current
            // company and database. If that company's NextYrDbName is blank, the transfer stops
            // with a message.
            using (var tblCompMst = new DataTable())
            {
                var NewCompId = 0;
                var CompName = "";
                var strSql = "Select isnull(DbName,'') DbName,isnull(CompId,0) CompId,isnull(CompName,'') CompName from " + GlobalVars.gComDatabase + @".dbo.CompMst 
                            Where FromDate = " + GlobalVars.FyStartDate.ToString().v2c("D") + @" And 
                            ToDate = " + GlobalVars.FyEndDate.ToString().v2c("D") + @" And isnull(CompId,0) <> " + GlobalVars.gnCompId.ToString() +
                     " And isnull(CompGroup,'') = " + GlobalVars.gCompGroup.Tostring().v2c("C") +
                     " And isnull(IsProdCompany,'') = 'Y'";
                BaseClass.FillTable(tblCompMst, strSql);

                if (tblCompMst.Rows.Count > 0)
                {
                    NewCompId = tblCompMst.Rows[0]["CompId"].ToInt32();
                    CompName = tblCompMst.Rows[0]["CompName"].Tostring().Trim();
                }
                else
                {
                    CompName = GlobalVars.gcCompName;
                    NYDatabase = GlobalVars.gCurDatabase;
                    NewCompId = GlobalVars.gnCompId;
                }

                using (var tblNYCompMst = new DataTable())
                {
                    strSql = "Select isnull(NextYrDbName,'') NextYrDbName,isnull(CompId,0) NextYrId from " + GlobalVars.gComDatabase + @".dbo.CompMst 
                            Where isnull(CompId,0) = " + NewCompId.ToString();
                    BaseClass.FillTable(tblNYCompMst, strSql);

                    if (tblNYCompMst.Rows[0]["NextYrDbName"].Tostring().Trim() == "")
                    {
                        MessageBox.Show("Next year Not created "
                        + " for company\n" + CompName + "\nData transfer not possible", "Alert Message!");
                        return;
                    }
                    else
                    {
                        var NYDb = tblNYCompMst.Rows[0]["NextYrDbName"].Tostring().Trim().ToUpper();
                        var NYCompId = tblNYCompMst.Rows[0]["NextYrId"].ToInt32();
                    }
                }
            }
                            // Same lookup, but for a company flagged IsOrdCompany = 'Y'. The
                            // next-year database name of the company found (or of the current
                            // company) becomes NYDatabase; a blank name stops the transfer.
                            using (var tblCompMst = new DataTable())
            {
                var NewCompId = 0;
                var CompName = "";
                var strSql = "Select isnull(DbName,'') DbName,isnull(CompId,0) CompId,isnull(CompName,'') CompName from " + GlobalVars.gComDatabase + @".dbo.CompMst 
                            Where FromDate = " + GlobalVars.FyStartDate.ToString().v2c("D") + @" And 
                            ToDate = " + GlobalVars.FyEndDate.ToString().v2c("D") + @" And isnull(CompId,0) <> " + GlobalVars.gnCompId.ToString() +
                        " And isnull(CompGroup,'') = " + GlobalVars.gCompGroup.Tostring().v2c("C") +
                        " And isnull(IsOrdCompany,'') = 'Y'";
                BaseClass.FillTable(tblCompMst, strSql);

                if (tblCompMst.Rows.Count > 0)
                {
                    NewCompId = tblCompMst.Rows[0]["CompId"].ToInt32();
                    CompName = tblCompMst.Rows[0]["CompName"].Tostring().Trim();
                }
                else
                {
                    CompName = GlobalVars.gcCompName;
                    NYDatabase = GlobalVars.gCurDatabase;
                    NewCompId = GlobalVars.gnCompId;
                }

                using (var tblNYCompMst = new DataTable())
                {
                    strSql = "Select isnull(NextYrDbName,'') NextYrDbName,isnull(CompId,0) NextYrId from " + GlobalVars.gComDatabase + @".dbo.CompMst 
                            Where isnull(CompId,0) = " + NewCompId.ToString();
                    BaseClass.FillTable(tblNYCompMst, strSql);

                    if (tblNYCompMst.Rows[0]["NextYrDbName"].Tostring().Trim() == "")
                    {
                        MessageBox.Show("Next year Not created "
                        + " for company\n" + CompName + "\nData transfer not possible", "Alert Message!");
                        return;
                    }
                    else
                    {
                        var NYDb = tblNYCompMst.Rows[0]["NextYrDbName"].Tostring().Trim().ToUpper();
                        NYDatabase = NYDb;
                        var NYCompId = tblNYCompMst.Rows[0]["NextYrId"].ToInt32();

                        NYDatabase = NYDb;
                    }
                }
            }
            // Every copied order is written with Entry SORD and Code GOPN. The clean-up query
            // below uses the same pair to find earlier copies.
            var NYSORD = "SORD";
            var NYGOPEN = "GOPN";

            // Finds orders in the target database that were copied before (SORD/GOPN with
            // PrevSaleOrdId above 0) and have no line with a challan line against it. Copies that
            // already have challans are kept.
            using (var tblPrevSaleOrd = new DataTable())
            {
                var strPrevSaleOrd = @" Select isnull(SaleOrdMst.SaleOrdId,0) SaleOrdId from " + NYDatabase + @".dbo.SaleOrdMst 
                    left join " + NYDatabase + @".dbo.SaleOrdDet on SaleOrdDet.SaleOrdId = SaleOrdMst.SaleOrdId 
                    left join " + NYDatabase + @".dbo.SaleChlnDet on SaleChlnDet.SaleOrdDetId = SaleOrdDet.SaleOrdDetId 
                    where isnull(SaleOrdMst.Entry,'') = " + NYSORD.v2c("C") +
                    " And isnull(SaleOrdMst.Code,'') = " + NYGOPEN.v2c("C") + @" 
                    And not exists (select 1 from " + NYDatabase + @".dbo.SaleOrdDet ChlnOrdDet join " + NYDatabase + @".dbo.SaleChlnDet ChlnDet on ChlnDet.SaleOrdDetId = ChlnOrdDet.SaleOrdDetId where ChlnOrdDet.SaleOrdId = SaleOrdMst.SaleOrdId) 
                    And (isnull(SaleOrdMst.PrevSaleOrdId,0) > 0 ) Group by isnull(SaleOrdMst.SaleOrdId,0) ";

                FillTable(tblPrevSaleOrd, strPrevSaleOrd);
                foreach (DataRow dr in tblPrevSaleOrd.Rows)
                {
                    var NYSaleOrdId = dr["SaleOrdId"].ToInt32();
                    // Each matched order is deleted by its SaleOrdId from SaleOrdMst only; this
                    // statement does not name SaleOrdDet.
                    ExecuteSQL("Delete from " + NYDatabase + ".dbo.SaleOrdMst Where isnull(SaleOrdId,0) = " + NYSaleOrdId.ToString());

                }
            }

            // The progress bar counts one step per view row; the inner loop steps it for each
            // line it writes.
            frmProgBar PB = new frmProgBar("Please Wait");
            PB.BringToFront();
            PB.progressBar1.Step = 1;
            // The maximum is the number of view rows, and the inner loop steps once per row, so
            // the bar fills when every row has been written.
            var FMax = TblView.Count;
            PB.progressBar1.Maximum = FMax;
            PB.progressBar1.Value = 0;
            PB.Show();
            PB.BringToFront();
            try
            {
            var lFMax = TblView.Count;
            // Sorting by SaleOrdId puts every row of one order next to the others; the inner loop
            // depends on this to stop at the first row of a different order. Sorting does not
            // change the count taken just above.
            TblView.Sort = "SaleOrdId";
            for (int i = 0; i < lFMax; i++)
            {
                var SaleOrdId = TblView[i]["SaleOrdId"].ToInt32();
                
                var dr = TblView[i];
                var BookId = dr["BookId"].ToInt32();
                var AccId = dr["AccId"].ToInt32();
                var AgentId = dr["AgentId"].ToInt32();
                var TransportId = dr["TransportId"].ToInt32();
                var HasteId = dr["HasteId"].ToInt32();
                var StationId = TblView[i]["StationId"].ToInt32();
                // An order with no party (AccId 0) is given the account returned by AddNewAccount
                // for "GODOWN OPENING", so the new header always has an account.
                if (AccId == 0)
                {
                    AccId = BaseClass.AddNewAccount("GODOWN OPENING", "COMMON", "SUNDRY DEBTORS", "");
                }
                // An "O" is appended to the order series; for example "A" becomes "AO".
                var OrdChr = dr["OrdChr"].Tostring().Trim() + "O";

                // PrevSaleOrdId stores the source SaleOrdId. This links the copy back to its
                // source and is also what the query below uses to find the new id. The account
                // uses the AccId local, which may be the new account; the other ids come straight
                // from the row.
                ExecuteSQL("Insert into " + NYDatabase + @".dbo.SaleOrdMst(Entry, Code,PrevSaleOrdId,
                    BookId, AccId, AgentId, HasteId, TransportId, StationId, OrdNo, OrdChr, OrdDt, PtyRefNo, Remarks
                    )
                    Values (" + NYSORD.v2c("C") + ", " + NYGOPEN.v2c("C") +
                    "," + SaleOrdId.ToString() +
                    "," + dr["BookId"].ToString().v2c("N") +
                    "," + AccId.Tostring().v2c("N") + "," + dr["AgentId"].ToString().v2c("N") +
                    "," + dr["HasteId"].ToString().v2c("N") + "," + dr["TransportId"].ToString().v2c("N") +
                    "," + dr["StationId"].ToString().v2c("N") + "," + dr["OrdNo"].ToInt32().ToString() +
                    "," + OrdChr.v2c("C") +
                    "," + dr["OrdDate"].Tostring().Trim().v2c("D") +
                    "," + dr["PtyRefNo"].Tostring().Trim().v2c("C") +
                    "," + dr["Remarks"].Tostring().Trim().v2c("C") +
                    ")");
                // The new header's id is the highest SaleOrdId whose PrevSaleOrdId is the source
                // order. If no row is found it stays 0, and the lines are written against 0.
                var NYSaleOrdId = 0;
                using (var tblChkChln = new DataTable())
                {
                    var strChkChln = @"Select isnull(SaleOrdId,0) SaleOrdId from " + NYDatabase + @".dbo.SaleOrdMst 
                                     Where isnull(PrevSaleOrdId,0) = " + SaleOrdId.ToString() + " order by isnull(SaleOrdId,0) desc";

                    FillTable(tblChkChln, strChkChln);
                    if (tblChkChln.Rows.Count > 0)
                    {
                        NYSaleOrdId = tblChkChln.Rows[0]["SaleOrdId"].ToInt32();
                    }
                }
                // Line numbers restart at 1 for each copied order.
                var SrNo = 0;
                int j = i;
                // Walks forward from row i while SaleOrdId is the same, writing one detail line
                // per row.
                for (; j < lFMax; j++)
                {
                    if (SaleOrdId != TblView[j]["SaleOrdId"].ToInt32())
                    {
                        break;
                    }


                    SrNo = SrNo + 1;
                    // The balances become the new line's quantities, and negative values are
                    // written as 0. For example, 10 ordered and 12 billed gives BalQty -2, which
                    // is written as Qty 0.
                    var Pcs = TblView[j]["BalPcs"].ToDouble();
                    var Qty = TblView[j]["BalQty"].ToDouble();
                    var Weight = TblView[j]["BalWeight"].ToDouble();

                    if (TblView[j]["BalPcs"].ToDouble() < 0)
                    {
                        Pcs = 0;
                    }
                    if (TblView[j]["BalQty"].ToDouble() < 0)
                    {
                        Qty = 0;
                    }
                    if (TblView[j]["BalWeight"].ToDouble() < 0)
                    {
                        Weight = 0;
                    }

                    // Rate, percentages, Amount and the tax and discount amounts are copied as
                    // they appear in the row. They are not recalculated from the balance
                    // quantities written beside them.
                    ExecuteSQL("Insert into " + NYDatabase + @".dbo.SaleOrdDet(SaleOrdId, SrNo, ItemId, 
                        LotId, Pcs, Qty, Weight, 
                        Rate, RateApp, Amount,Mrp,GAmt,


                        AddPer,AddAmt, DiscPer,DiscAmt, Disc1Per,Disc1Amt, Disc2Per,Disc2Amt, 
                        VatPer,VatAmt, CessPer,CessAmt, VatGAmt, 
                        SGstPer,SGstAmt, CGstPer,CGstAmt, IGstPer,IGstAmt, 
                        DispDate, Remarks) Values (" +
                        NYSaleOrdId.ToString() + "," +
                        SrNo.ToString() + "," +
                        TblView[j]["ItemId"].ToInt32().ToString() + "," +
                        TblView[j]["LotId"].ToInt32().ToString() + "," +

                        Pcs.ToString() + "," +
                        Qty.ToString() + "," +
                        Weight.ToString() + "," +
                        TblView[j]["Rate"].ToDouble().ToString() + "," +
                        TblView[j]["RateApp"].Tostring().Trim().v2c("C") + "," +
                        TblView[j]["Amount"].ToDouble().ToString() + "," +
                        TblView[j]["Mrp"].ToDouble().ToString() + "," +
                        TblView[j]["GAmt"].ToDouble().ToString() + "," +

                        TblView[j]["AddPer"].ToDouble().ToString() + "," +
                        TblView[j]["AddAmt"].ToDouble().ToString() + "," +
                        TblView[j]["DiscPer"].ToDouble().ToString() + "," +
                        TblView[j]["DiscAmt"].ToDouble().ToString() + "," +
                        TblView[j]["Disc1Per"].ToDouble().ToString() + "," +
                        TblView[j]["Disc1Amt"].ToDouble().ToString() + "," +
                        TblView[j]["Disc2Per"].ToDouble().ToString() + "," +
                        TblView[j]["Disc2Amt"].ToDouble().ToString() + "," +
                        TblView[j]["VatPer"].ToDouble().ToString() + "," +
                        TblView[j]["VatAmt"].ToDouble().ToString() + "," +
                        TblView[j]["CessPer"].ToDouble().ToString() + "," +
                        TblView[j]["CessAmt"].ToDouble().ToString() + "," +
                        TblView[j]["VatGAmt"].ToDouble().ToString() + "," +
                        TblView[j]["SGstPer"].ToDouble().ToString() + "," +
                        TblView[j]["SGstAmt"].ToDouble().ToString() + "," +
                        TblView[j]["CGstPer"].ToDouble().ToString() + "," +
                        TblView[j]["CGstAmt"].ToDouble().ToString() + "," +
                        TblView[j]["IGstPer"].ToDouble().ToString() + "," +
                        TblView[j]["IGstAmt"].ToDouble().ToString() + "," +

                        TblView[j]["DispDate"].Tostring().Trim().v2c("D") + "," +
                        TblView[j]["GridRemarks"].Tostring().Trim().v2c("C") +
                        ")");
                    // One step for each row written, matching the Maximum set to the view count.
                    PB.progressBar1.PerformStep();

                }
                // j stops on the first row of the next order, so setting i to j - 1 lets the outer
                // i++ land on it. For example, if rows 0 to 2 belong to order 5 and row 3 to order
                // 8, j ends at 3, i becomes 2, and then 3.
                i = j - 1;
            }
            }
            finally
            {
                // The progress form is closed even when an insert throws.
                PB.Dispose();
            }

        }

        /// <summary>
        /// Releases the designer container when disposing, then lets the base class release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the filter controls and places them in the splitContainer1 top panel. It wires
        /// btnShow's Click to btnShow_Click and the form's Load to frmGridLedger_Load, sets tab
        /// order and inherited button positions, and leaves the transfer box hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
            this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboCategoryId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.cboAreaId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.cboCityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.ChkTransfer = new System.Windows.Forms.CheckBox();
            this.chkOpening = new Liabrary.ZalverioCheckBox(this.components);
            this.cboCostProId = new Liabrary.ZalverioMultiCombo(this.components);
            this.lblProject = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 9;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 12;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 10;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 11;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(1425, 59);
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(1478, 55);
            this.cboStyle.Margin = new System.Windows.Forms.Padding(4);
            this.cboStyle.Size = new System.Drawing.Size(191, 26);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 13;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 14;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboCostProId);
            this.splitContainer1.Panel1.Controls.Add(this.lblProject);
            this.splitContainer1.Panel1.Controls.Add(this.chkOpening);
            this.splitContainer1.Panel1.Controls.Add(this.ChkTransfer);
            this.splitContainer1.Panel1.Controls.Add(this.cboCategoryId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel11);
            this.splitContainer1.Panel1.Controls.Add(this.cboAreaId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel12);
            this.splitContainer1.Panel1.Controls.Add(this.cboCityId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel13);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAcGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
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
            // 
            // splitContainer1
            // 
            this.splitContainer1.Size = new System.Drawing.Size(1376, 650);
            this.splitContainer1.SplitterDistance = 143;
            // 
            // rboPending
            // 
            this.rboPending.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(1270, 88);
            this.rboPending.Margin = new System.Windows.Forms.Padding(4);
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
            this.rboClose.Location = new System.Drawing.Point(1188, 88);
            this.rboClose.Margin = new System.Windows.Forms.Padding(4);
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
            this.rboAll.Location = new System.Drawing.Point(1130, 88);
            this.rboAll.Margin = new System.Windows.Forms.Padding(4);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(44, 22);
            this.rboAll.TabIndex = 57;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = System.Drawing.Color.White;
            this.cboAgentId.ColsToDisp = 0;
            this.cboAgentId.Database = Liabrary.enumDatabase.Current;
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new System.Drawing.Point(458, 72);
            this.cboAgentId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(410, 26);
            this.cboAgentId.TabIndex = 5;
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(458, 40);
            this.cboAccId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(410, 26);
            this.cboAccId.TabIndex = 4;
            // 
            // cboAcGrpId
            // 
            this.cboAcGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAcGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAcGrpId.BackColor = System.Drawing.Color.White;
            this.cboAcGrpId.ColsToDisp = 0;
            this.cboAcGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboAcGrpId.EntityName = "";
            this.cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAcGrpId.FormattingEnabled = true;
            this.cboAcGrpId.Location = new System.Drawing.Point(103, 72);
            this.cboAcGrpId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(251, 26);
            this.cboAcGrpId.TabIndex = 3;
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 0;
            this.cboBookId.Database = Liabrary.enumDatabase.Current;
            this.cboBookId.EntityName = "";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(103, 40);
            this.cboBookId.Margin = new System.Windows.Forms.Padding(4);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(251, 26);
            this.cboBookId.TabIndex = 2;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(388, 48);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(65, 17);
            this.zalverioLabel7.TabIndex = 195;
            this.zalverioLabel7.Text = "Account";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(28, 79);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(69, 17);
            this.zalverioLabel4.TabIndex = 194;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(53, 46);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(44, 17);
            this.zalverioLabel6.TabIndex = 193;
            this.zalverioLabel6.Text = "Book";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(14, 13);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(82, 17);
            this.zalverioLabel1.TabIndex = 192;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(103, 8);
            this.txtFDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(113, 27);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(404, 78);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(50, 17);
            this.zalverioLabel3.TabIndex = 191;
            this.zalverioLabel3.Text = "Agent";
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(249, 8);
            this.txtTDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(104, 27);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(219, 13);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(29, 17);
            this.zalverioLabel2.TabIndex = 190;
            this.zalverioLabel2.Text = "To ";
            // 
            // cboCategoryId
            // 
            this.cboCategoryId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCategoryId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCategoryId.BackColor = System.Drawing.Color.White;
            this.cboCategoryId.ColsToDisp = 0;
            this.cboCategoryId.Database = Liabrary.enumDatabase.Current;
            this.cboCategoryId.EntityName = "";
            this.cboCategoryId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCategoryId.FormattingEnabled = true;
            this.cboCategoryId.Location = new System.Drawing.Point(703, 107);
            this.cboCategoryId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCategoryId.Name = "cboCategoryId";
            this.cboCategoryId.Size = new System.Drawing.Size(165, 26);
            this.cboCategoryId.TabIndex = 8;
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(621, 114);
            this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(72, 17);
            this.zalverioLabel11.TabIndex = 201;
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
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.Location = new System.Drawing.Point(458, 107);
            this.cboAreaId.Margin = new System.Windows.Forms.Padding(4);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(147, 26);
            this.cboAreaId.TabIndex = 7;
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(411, 114);
            this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(40, 17);
            this.zalverioLabel12.TabIndex = 200;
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
            this.cboCityId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCityId.FormattingEnabled = true;
            this.cboCityId.Location = new System.Drawing.Point(103, 106);
            this.cboCityId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(251, 26);
            this.cboCityId.TabIndex = 6;
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(57, 113);
            this.zalverioLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(35, 17);
            this.zalverioLabel13.TabIndex = 199;
            this.zalverioLabel13.Text = "City";
            // 
            // ChkTransfer
            // 
            this.ChkTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkTransfer.AutoSize = true;
            this.ChkTransfer.Location = new System.Drawing.Point(1136, 114);
            this.ChkTransfer.Margin = new System.Windows.Forms.Padding(4);
            this.ChkTransfer.Name = "ChkTransfer";
            this.ChkTransfer.Size = new System.Drawing.Size(175, 22);
            this.ChkTransfer.TabIndex = 237;
            this.ChkTransfer.Text = "Transfer To Next Year";
            this.ChkTransfer.UseVisualStyleBackColor = true;
            this.ChkTransfer.Visible = false;
            // 
            // chkOpening
            // 
            this.chkOpening.AutoSize = true;
            this.chkOpening.Location = new System.Drawing.Point(877, 82);
            this.chkOpening.Margin = new System.Windows.Forms.Padding(4);
            this.chkOpening.Name = "chkOpening";
            this.chkOpening.Size = new System.Drawing.Size(119, 22);
            this.chkOpening.TabIndex = 238;
            this.chkOpening.Text = "With Opening";
            this.chkOpening.UseVisualStyleBackColor = true;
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
            this.cboCostProId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCostProId.FormattingEnabled = true;
            this.cboCostProId.FormName_WithDll = "Liabrary.frmCostProMst";
            this.cboCostProId.Location = new System.Drawing.Point(952, 105);
            this.cboCostProId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCostProId.Name = "cboCostProId";
            this.cboCostProId.Size = new System.Drawing.Size(167, 30);
            this.cboCostProId.TabIndex = 244;
            this.cboCostProId.Tag = "";
            this.cboCostProId.ValueMember = "CostProId";
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.BackColor = System.Drawing.Color.Transparent;
            this.lblProject.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProject.Location = new System.Drawing.Point(874, 111);
            this.lblProject.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(73, 17);
            this.lblProject.TabIndex = 245;
            this.lblProject.Text = "Project  :";
            // 
            // RepSaleOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1376, 650);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RepSaleOrder";
            this.Text = "Sale Order Register";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
