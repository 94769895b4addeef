/*
 * Shows a purchase inquiry register on a Windows Forms report screen, where each row compares
 * inquired Pcs, Qty and Weight with the summed purchase order quantities. On load, the filter
 * combos fill from OrdDatabase and the period defaults to the fiscal year. Show builds a where
 * clause from the selections and a having clause from the status buttons, runs one grouped query
 * and binds the result to the grid with totals and titles. When Transfer To Next Year is ticked,
 * the displayed rows are copied as GOPN inquiries into the next-year database, after earlier
 * unlinked copies are deleted.
 */
namespace Reports
{
    using Liabrary;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Report form built on RepOptions, which supplies the grid, the style combo, the buttons and
    /// the helpers reached through base (FillComboFromXml, GetCustomFields, ResetGroupBy,
    /// SetGrandTotalRow, the title list and the sum-row list).
    /// </summary>
    public class RepPurcInquiry : RepOptions
    {
        #region Declaration

        /// <summary>
        /// Period bounds parsed from the two date boxes. They are refreshed at load and on every
        /// Show click, and are used in both the date filter and the report caption.
        /// </summary>
        private DateTime FDate;
        private DateTime TDate;
        /// <summary>
        /// Comma-separated id lists returned by GetIds for each filter combo. An empty string means
        /// nothing is selected, and the matching condition is left out of the where clause. All of
        /// them are overwritten on every Show click.
        /// </summary>
        private string BookIds = "";
        private string AccIds = "";
        private string AcGrpIds = "";
        private string AgentIds = "";
        private string CityIds = "";
        private string AreaIds = "";
        private string CategoryIds = "";
        private string CostProIds = "";
        /// <summary>
        /// Database names used as prefixes in the three-part table names of the SQL below. The
        /// constructor sets them and falls back to the current database.
        /// </summary>
        private string ProdDatabase = "";
        private string OrdDatabase = "";


        #endregion

        #region Constructors
        public RepPurcInquiry()
        {
            this.InitializeComponent();

            #region For Database Changes
            // A blank global production database name falls back to the current database, so the
            // prefix is not left empty. For example, gProdDatabase = "" gives ProdDatabase =
            // gCurDatabase.
            if (Extension.Tostring(GlobalVars.gProdDatabase).Trim() != "")
            {
                ProdDatabase = GlobalVars.gProdDatabase;
            }
            else
            {
                ProdDatabase = GlobalVars.gCurDatabase;
            }

            // The same fallback applies to OrdDatabase, which supplies every lookup list in
            // RepOptionsLoad and the ItemMst and HasteMst joins of the report query.
            if (Extension.Tostring(GlobalVars.gOrdDatabase).Trim() != "")
            {
                OrdDatabase = GlobalVars.gOrdDatabase;
            }
            else
            {
                OrdDatabase = GlobalVars.gCurDatabase;
            }

            #endregion

        }
        
        #endregion

        #region UI Events

        /// <summary>
        /// Load handler wired in InitializeComponent. The base combo fill from XML runs before the
        /// lookup lists are bound.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            base.FillComboFromXml(false);
            RepOptionsLoad();
        }
        /// <summary>
        /// Binds each filter combo to a DataTable read from OrdDatabase, then sets the default
        /// period. Every list query selects a constant ColChk of 0 first, a display column second
        /// and the id last, and orders by name. DisplayMember and ValueMember point at the last two
        /// columns.
        /// </summary>
        private void RepOptionsLoad()
        {
            // All is the default status, so a first Show adds no having clause.
            rboAll.Checked = true;

            DataTable BookDt = new DataTable();
            // Only accounts whose AccType is exactly 'PURCHASE BOOK' are offered as books. isnull
            // turns a missing type into '', so such accounts drop out.
            string sql = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId from " + OrdDatabase + ".dbo.AccMst "
                     + " where isnull(AccMst.AccType,'') = 'PURCHASE BOOK' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(BookDt, sql);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = BookDt;
            // Setting DataSource selects the first row of the list. Resetting the index to -1
            // leaves the combo empty, so no filter applies until the user picks something.
            cboBookId.SelectedIndex = -1;

            DataTable AccDt = new DataTable();
            // Address joins block, landmark, street, area and city with single spaces, and isnull
            // keeps one missing part from nulling the whole string. For example, block '12' with
            // every other part missing yields '12' followed by four spaces. The left joins keep
            // accounts that have no area or city.
            sql = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') "
                     + " + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address "
                     + " ,isnull(AccMst.AccId,0) AccId from " + OrdDatabase + ".dbo.AccMst "
                     + " left join " + OrdDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId "
                     + " left join " + OrdDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId "
                     + " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(AccDt, sql);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = AccDt;
            cboAccId.SelectedIndex = -1;

            DataTable AcGrpIdDt = new DataTable();
            sql = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId From "
                     + OrdDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";
            BaseClass.FillTable(AcGrpIdDt, sql);
            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = AcGrpIdDt;
            cboAcGrpId.SelectedIndex = -1;

            DataTable AgentDt = new DataTable();
            // Agents are accounts whose AccType is 'Agent'. They come from the same AccMst table
            // as books and parties, only filtered differently.
            sql = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + OrdDatabase + ".dbo.AccMst "
                     + " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(AgentDt, sql);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = AgentDt;
            cboAgentId.SelectedIndex = -1;

            DataTable CityDt = new DataTable();
            sql = "select 0 as ColChk,isnull(CityMst.CityName,'') CityName,isnull(CityMst.CityId,0) CityId from " + OrdDatabase + ".dbo.CityMst "
                     + " order by isnull(CityMst.CityName,'')";
            BaseClass.FillTable(CityDt, sql);
            cboCityId.DisplayMember = "CityName";
            cboCityId.ValueMember = "CityId";
            cboCityId.DataSource = CityDt;
            cboCityId.SelectedIndex = -1;

            DataTable AreaDt = new DataTable();
            sql = "select 0 as ColChk,isnull(AreaMst.AreaName,'') AreaName,isnull(AreaMst.AreaId,0) AreaId from " + OrdDatabase + ".dbo.AreaMst "
                     + " order by isnull(AreaMst.AreaName,'')";
            BaseClass.FillTable(AreaDt, sql);
            cboAreaId.DisplayMember = "AreaName";
            cboAreaId.ValueMember = "AreaId";
            cboAreaId.DataSource = AreaDt;
            cboAreaId.SelectedIndex = -1;

            DataTable CategoryDt = new DataTable();
            sql = "select 0 as ColChk,isnull(CategoryMst.CategoryName,'') CategoryName,isnull(CategoryMst.CategoryId,0) CategoryId from " 
                    + OrdDatabase + ".dbo.CategoryMst order by isnull(CategoryMst.CategoryName,'')";
            BaseClass.FillTable(CategoryDt, sql);
            cboCategoryId.DisplayMember = "CategoryName";
            cboCategoryId.ValueMember = "CategoryId";
            cboCategoryId.DataSource = CategoryDt;
            cboCategoryId.SelectedIndex = -1;


            DataTable CostProDt = new DataTable();
            sql = " Select 0 as ColChk,isnull(CostProMst.CostProName,'') CostProName,isnull(CostProMst.CostProId,0) CostProId from "
                + OrdDatabase + ".dbo.CostProMst order by isnull(CostProMst.CostProName,'')";
            BaseClass.FillTable(CostProDt, sql);
            cboCostProId.DisplayMember = "CostProName";
            cboCostProId.ValueMember = "CostProId";
            cboCostProId.DataSource = CostProDt;
            cboCostProId.SelectedIndex = -1;


            #region DateSetting

            // Each date is printed with ToShortDateString and then parsed back, so FDate and TDate
            // hold exactly what the boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = (txtFDate.Text).ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = (txtTDate.Text).ToDateTime();

            #endregion
        }


        #endregion

        #region Methods

        
        /// <summary>
        /// Reads the filters, builds and runs the report query, and sets up totals, titles and grid
        /// binding. Last, it may start the year transfer on the resulting view.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = (txtFDate.Text).ToDateTime();
            TDate = (txtTDate.Text).ToDateTime();
            AccIds = GetIds(cboAccId);
            // Starting with 1 = 1 lets every optional condition be appended with a leading And.
            // For example, GetIds on the account combo returning "3,7" adds " And AccMst.AccId In
            // (3,7)".
            string Str = " where 1 = 1";

            if (AccIds != "")
            {
                Str += " And AccMst.AccId In (" + AccIds + ")";
            }
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                Str += " And AcGrpMst.AcGrpId In (" + AcGrpIds + ")";
            }
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                // Agent, book and project filters test the inquiry header's own columns. Account,
                // group, city, area and category filters test the joined account masters instead.
                Str += " And PurcInqMst.AgentId In (" + AgentIds + ")";
            }
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                Str += " And PurcInqMst.BookId In (" + BookIds + ")";
            }
            
            CityIds = GetIds(cboCityId);
            if (CityIds != "")
            {
                Str += " And AccMst.CityId In (" + CityIds + ")";
            }
            AreaIds = GetIds(cboAreaId);
            if (AreaIds != "")
            {
                Str += " And AccMst.AreaId In (" + AreaIds + ")";
            }
            CategoryIds = GetIds(cboCategoryId);
            if (CategoryIds != "")
            {
                Str += " And AccMst.CategoryId In (" + CategoryIds + ")";
            }
            CostProIds = GetIds(cboCostProId);
            if (CostProIds != "")
            {
                Str = Str + " And PurcInqMst.CostProId In (" + CostProIds + ")";
            }
            // The date condition is added only when both parsed years exceed 1911; otherwise no
            // date limit applies.
            if ((FDate.Year > 1911) && (TDate.Year > 1911))
            {
                // With Opening also keeps rows whose header Code is GOPN or PORD, whatever their
                // date. TransferToNextYear writes its headers with Code GOPN, so carried-over
                // inquiries stay visible. convert(date, ...) drops the time part, so the between
                // bounds include the whole last day.
                if (chkOpening.Checked)
                {
                    Str += " And ( isnull(PurcInqMst.Code,'') In ('GOPN','PORD') or  convert(date,PurcInqMst.OrdDt,106) between " + Extension.Tostring(FDate).v2c("D") + " And " + Extension.Tostring(TDate).v2c("D") + ")";
                }
                else
                {
                    Str += " And convert(date,PurcInqMst.OrdDt,106) between " + Extension.Tostring(FDate).v2c("D") + " And " + Extension.Tostring(TDate).v2c("D");
                }
            }
            // The status filter is a having clause, so it compares the summed inquiry Pcs, Qty and
            // Weight of each output row against the summed order quantities. Close needs all three
            // differences to be zero; Pending needs at least one to be positive. Example: Pcs
            // 10/10, Qty 5/3 and Weight 0/0 is Pending, while 10/10, 5/5 and 0/0 is Close. A row
            // with no positive difference and some negative one matches neither. All leaves Filter
            // empty.
            string Filter = "";
            if (rboClose.Checked)
            {
                // POrdDet, the derived table in the query below, sums PurcOrdDet per PurcInqDetId
                // and so gives one row per inquiry detail. Its join therefore cannot repeat detail
                // rows and inflate the sums compared here. Details with no order get null sums,
                // which isnull turns into 0.
                Filter = " having ( isnull(sum(PurcInqDet.Pcs),0) - isnull(sum(POrdDet.OrdPcs),0) = 0 "
                         + " and isnull(sum(PurcInqDet.Qty),0) - isnull(sum(POrdDet.OrdQty),0) = 0"
                         + " and isnull(sum(PurcInqDet.Weight), 0) - isnull(sum(POrdDet.OrdWeight), 0) = 0)";
            }
            if (rboPending.Checked)
            {
                Filter = " having ( isnull(sum(PurcInqDet.Pcs),0) - isnull(sum(POrdDet.OrdPcs),0) > 0 "
                         + " or isnull(sum(PurcInqDet.Qty),0) - isnull(sum(POrdDet.OrdQty),0) > 0"
                         + " or isnull(sum(PurcInqDet.Weight), 0) - isnull(sum(POrdDet.OrdWeight), 0) > 0)";
            }

            #region Sql Query
            // Rows group by header fields, master names, detail Remarks and DispDate, so one
            // output row covers the details of a header that share a remark and a dispatch date,
            // with amounts summed. Str goes before group by as the where clause and Filter after
            // it as the having clause. Left joins keep details whose masters are missing, and
            // isnull gives those columns '' or 0.
            string Sql = " Select isnull(BookMst.AccName,'') BookName,isnull(PurcInqMst.OrdNo,0) OrdNo, isnull(PurcInqMst.OrdChr,'')"
                  + " OrdChr,isnull(PurcInqMst.PtyRefNo,'') PtyRefNo, PurcInqMst.OrdDt OrdDate, PurcInqMst.PrintApprovalDt PrintApprovalDt,"
                  + " PurcInqMst.MatInApprovalDt MatInApprovalDt,PurcInqMst.ApprovalDt ApprovalDt, isnull(AccMst.AccName,'') AccName, isnull(AccMst.GstNo,'') GstNo,"
                  + " isnull(AccMst.CstNo,'') CstNo, isnull(AcGrpMst.AcGrpName,'') AcGrpName, "
                  + " isnull(AgentMst.AccName,'') AgentName, "
                  + " isnull(CityMst.CityName,'') City, isnull(AreaMst.AreaName,'') AreaName,"
                  + " isnull(CategoryMst.CategoryName,'') CategoryName, "
                  + " isnull(HasteMst.HasteName,'') HasteName, isnull(CostProMst.CostProName,'') ProjectName, isnull(sum(PurcInqDet.Pcs),0) Pcs,"
                  + " isnull(sum(PurcInqDet.Qty),0) Qty, "
                  +"isnull(PurcInqDet.Remarks,'') GridRemarks,"
                    + " isnull(PurcInqMst.Remark1,'') Remark1,"
                    + " isnull(PurcInqMst.Remark2,'') Remark2,"
                    + " isnull(PurcInqMst.Remark3,'') Remark3,"
                    + " isnull(PurcInqMst.Remark4,'') Remark4,"
                    + " isnull(PurcInqMst.Remark5,'') Remark5,"
                    + " isnull(PurcInqMst.Remarks,'') Remarks,isnull(PurcInqMst.Lrno,'') LrNo, isnull(PurcInqMst.LocalOgs,'') LocalOgs,"
                  + " isnull(TransportMst.TransportName,'') TransportName, isnull(AttachDocMst.Doc1,'') Doc1,isnull(AttachDocMst.Doc2,'') Doc2,"
                  + " isnull(AttachDocMst.Doc3,'') Doc3, isnull(AttachDocMst.Doc4,'') Doc4,isnull(AttachDocMst.Doc5,'') Doc5,"
                  + " isnull(UserMst.Username,'') Username, isnull(PurcInqMst.BookId,0) BookId,"
                  + " isnull(PurcInqMst.AccId,0) AccId, isnull(PurcInqMst.AgentId,0) AgentId, isnull(PurcInqMst.TransportId,0) TransportId, "
                  + " isnull(PurcInqMst.HasteId,0) HasteId, "
                  + " isnull(sum(PurcInqDet.AddAmt),0) AddAmt, "
                  + " isnull(sum(PurcInqDet.DiscAmt),0) DiscAmt,"
                  + " isnull(sum(PurcInqDet.Disc1Amt),0) Disc1Amt,"
                  + " isnull(sum(PurcInqDet.Disc2Amt),0) Disc2Amt,"
                  + " isnull(sum(PurcInqDet.VatAmt),0) VatAmt,"
                  + " isnull(sum(PurcInqDet.CessAmt),0) CessAmt,"
                  + " isnull(sum(PurcInqDet.VatGAmt),0) VatGAmt,"
                  + " isnull(sum(PurcInqDet.SGstAmt),0) SGstAmt," 
                  + " isnull(sum(PurcInqDet.CGstAmt),0) CGstAmt," 
                  + " isnull(sum(PurcInqDet.IGstAmt),0) IGstAmt," 
                  + " isnull(sum(PurcInqDet.Amount),0) Amt, isnull(sum(PurcInqDet.GAmt),0) GAmt,"
                  + " isnull(PurcInqMst.StationId,0) StationId "
                  + " From " + GlobalVars.gCurDatabase + ".dbo.PurcInqDet"
                  + " left join " + GlobalVars.gCurDatabase + ".dbo.PurcInqMst on PurcInqMst.PurcInqId = PurcInqDet.PurcInqId"
                  + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = PurcInqMst.AccId"
                  + " left join " + GlobalVars.gCurDatabase + ".dbo.AttachDocMst on AttachDocMst.RecordId = PurcInqMst.PurcInqId"
                  + " left join " + GlobalVars.gCurDatabase + ".dbo.CostProMst on CostProMst.CostProId = PurcInqMst.CostProId"
                  + " left join " + OrdDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcInqDet.ItemId"
                  + " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId"
                  + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId"
                  + " left join " + GlobalVars.gCurDatabase + ".dbo.CategoryMst on CategoryMst.CategoryId = AccMst.CategoryId"
                  + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = PurcInqMst.BookId"
                  + " left join " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst on AcGrpMst.AcGrpId = AccMst.AcGrpId"
                  + " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = PurcInqMst.AgentId"
                  + " left join " + OrdDatabase + ".dbo.HasteMst on HasteMst.HasteId = PurcInqMst.HasteId"
                  + " left join " + GlobalVars.gCurDatabase + ".dbo.TransportMst TransportMst on TransportMst.TransportId = PurcInqMst.TransportId"
                  + " left join " + GlobalVars.gComDatabase + ".dbo.UserMst on UserMst.UserId = PurcInqMst.CrtBy"
                  + " left join ( select isnull(PurcOrdDet.PurcInqDetId,0) PurcInqDetId,isnull(Sum(PurcOrdDet.Pcs),0) OrdPcs, "
                  + " isnull(Sum(PurcOrdDet.Qty),0) OrdQty, isnull(Sum(PurcOrdDet.Weight),0) OrdWeight "
                  + " from " + GlobalVars.gCurDatabase + ".dbo.PurcOrdDet group by isnull(PurcOrdDet.PurcInqDetId,0) ) "
                  + " POrdDet on POrdDet.PurcInqDetId = PurcInqDet.PurcInqDetId"
                  + Str
                  + " group by isnull(PurcInqMst.OrdNo,0),isnull(PurcInqMst.OrdChr,''),isnull(PurcInqMst.PtyRefNo,''), PurcInqMst.OrdDt, "
                  + " PurcInqMst.PrintApprovalDt,PurcInqMst.MatInApprovalDt,PurcInqMst.ApprovalDt,"
                  + " isnull(BookMst.AccName,''),isnull(AccMst.AccName,''),isnull(AccMst.GstNo,''),isnull(AccMst.CstNo,''),"
                  + " isnull(CityMst.CityName,'') , isnull(AreaMst.AreaName,'') ,isnull(CategoryMst.CategoryName,''),"
                  + " isnull(AcGrpMst.AcGrpName,''),isnull(AgentMst.AccName,''),isnull(PurcInqMst.Remarks,''),"
                  + " isnull(PurcInqMst.Lrno,''),isnull(PurcInqMst.LocalOgs,''),isnull(TransportMst.TransportName,''),"
                  + " isnull(AttachDocMst.Doc1,''),isnull(AttachDocMst.Doc2,''),isnull(AttachDocMst.Doc3,''),"
                  + " isnull(AttachDocMst.Doc4,''),isnull(AttachDocMst.Doc5,''),"
                  + " isnull(HasteMst.HasteName,''),isnull(CostProMst.CostProName,''),"
                  + " isnull(UserMst.Username,''), isnull(PurcInqMst.BookId,0),"
                 + " isnull(PurcInqMst.AccId,0), isnull(PurcInqDet.Remarks,''), "
                 + " isnull(PurcInqMst.AgentId,0), isnull(PurcInqMst.TransportId,0), isnull(PurcInqMst.HasteId,0), 	"
                 +" isnull(PurcInqMst.Remark1,''),"
                    + " isnull(PurcInqMst.Remark2,''),"
                    + " isnull(PurcInqMst.Remark3,''),"
                    + " isnull(PurcInqMst.Remark4,''),"
                    + " isnull(PurcInqMst.Remark5,''), "
                 + " isnull(PurcInqMst.AgentId,0), isnull(PurcInqMst.TransportId,0), isnull(PurcInqMst.HasteId,0), 	"
                 + " convert(varchar(10), PurcInqDet.DispDate, 3), "
                   + " isnull(PurcInqMst.Remark1,''),"
                    + " isnull(PurcInqMst.Remark2,''),"
                    + " isnull(PurcInqMst.Remark3,''),"
                    + " isnull(PurcInqMst.Remark4,''),"
                    + " isnull(PurcInqMst.Remark5,''), "
                 + " isnull(PurcInqDet.Remarks,''), isnull(PurcInqMst.StationId,0)"
                  + Filter
                  + " order by isnull(PurcInqMst.OrdNo,0)";
            #endregion

            // FillTable loads the finished statement into a new table, which becomes the grid's
            // source.
            DataTable Dt = new DataTable();
            BaseClass.FillTable(Dt, Sql);


            base.GetCustomFields(Dt);
            this.SumRowGroupColorName = "LightBlue";
            // Each sum-row entry is a column name, an aggregate and a number format, so a Pcs
            // total of 12 shows as 12.00. The group rows that carry these totals use the LightBlue
            // colour set just above.
            SumRowFieldNames.Add(new string[3] { "Pcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[3] { "Qty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[3] { "Weight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[3] { "Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[3] { "ChlnPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[3] { "ChlnQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[3] { "ChlnWeight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[3] { "BillPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[3] { "BillQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[3] { "BillWeight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[3] { "BalPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[3] { "BalQty", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[3] { "BalWeight", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[3] { "AddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[3] { "DiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[3] { "Disc1Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[3] { "Disc2Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[3] { "VatAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[3] { "CessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[3] { "VatGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[3] { "SGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[3] { "CGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[3] { "IGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[3] { "GAmt", "Sum", "0.00" });



            // Title rows are the company name in upper case, the two address lines joined by a
            // space, and a caption with the period. Each TitleRows entry lists text, font name,
            // size, colour, an empty slot and a style.
            string l_strCompName = GlobalVars.gcCompName.ToUpper();
            string sCompAdd = Extension.Tostring(GlobalVars.gcCompAdd1).Trim() + " " + GlobalVars.gcCompAdd2;
            string sHeadCaption = "Purchase Order For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            this.TitleRows.Add(new string[] { l_strCompName, "verdana", "20", "Black", "", "Bold" });
            this.TitleRows.Add(new string[] { sCompAdd, "Arial New", "15", "Black", "", "Bold" });
            this.TitleRows.Add(new string[] { sHeadCaption, "Arial New", "10", "Black", "", "" });
            // ResetGroupBy takes the table by ref and may hand back a different table, so Dt is
            // bound only after this call.
            base.ResetGroupBy(ref Dt, null);

            // The layout call with true comes before binding and the one with false after it, so
            // keep the binding between them. The grand-total row is added only once the data is
            // bound.
            base.SetGridLayoutFromXMLString(true);
            this.gridControl1.SetDataBinding(Dt.DefaultView, string.Empty);
            base.SetGridLayoutFromXMLString(false);


            base.SetGrandTotalRow();


            // The transfer needs the style box to be blank. Otherwise a message shows and the
            // method returns, with the report already displayed. With a blank style and the box
            // ticked, the current view, filtered as shown, is passed on.
            if (ChkTransfer.Checked && cboStyle.Text.ToString().Trim() != "")
            {
                MessageBox.Show("Please make report style blank to stock transfer", "Alert Message!");
                return;
            }
            if (ChkTransfer.Checked)
            {
                TransferToNextYear(Dt.DefaultView);

            }
        }

        /// <summary>
        /// Copies each inquiry in the view into the next-year database as a new header with Entry
        /// PORD and Code GOPN, plus one detail row per view row carrying the balance quantities.
        /// The steps run in this order: confirm, check for the PurcInqId column, resolve the
        /// next-year database, delete earlier unlinked copies, then insert.
        /// </summary>
        private void TransferToNextYear(DataView TblView)
        {
            if (MessageBox.Show(this, "Sure to Tranfer Pending Order to Next Year ?", "Alert Box", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            // Rows are grouped by PurcInqId below. The report query does not select that column,
            // so without it there is nothing to group on and the transfer stops before any change.
            if (TblView.Table.Columns["PurcInqId"] == null)
            {
                MessageBox.Show("Please visible true PurcInqId field from setting to transfer stock", "Alert Message!");
                return;
            }
            
            // NextYearDb is resolved twice, first through a production company and then through an
            // order company. The second block assigns it last, so its value is what the deletes
            // and inserts use. Either block ends the transfer if its company has no next-year
            // database name.
            string NextYearDb = "";
            using (DataTable DtCur = new DataTable())
            {
                int CurCompId = 0;
                string CurCompName = "";

                // Looks for another company in the same CompGroup with the same fiscal From and To
                // dates and IsProdCompany = 'Y'. If one exists, its CompId is used; otherwise the
                // current company's is.
                string RqrySql = "Select isnull(DbName,'') DbName,isnull(CompId,0) CompId,isnull(CompName,'') CompName from " + GlobalVars.gComDatabase + ".dbo.CompMst Where FromDate = " + Extension.Tostring(GlobalVars.FyStartDate).v2c("D")
              + " And   ToDate = " + Extension.Tostring(GlobalVars.FyEndDate).v2c("D") + " And isnull(CompId,0) <> " + GlobalVars.gnCompId.ToString() + " And isnull(CompGroup,'') = " + Extension.Tostring(GlobalVars.gCompGroup).v2c("C") + " And isnull(IsProdCompany,'') = 'Y'";
                BaseClass.FillTable(DtCur, RqrySql);
                if (DtCur.Rows.Count > 0)
                {
                    string CurDb = Extension.Tostring(DtCur.Rows[0]["DbName"]).Trim();
                    CurCompId = Extension.ToInt32(DtCur.Rows[0]["CompId"]);
                    CurCompName = Extension.Tostring(DtCur.Rows[0]["CompName"]).Trim();
                }
                else
                {
                    CurCompName = GlobalVars.gcCompName;
                    string CurDb = GlobalVars.gCurDatabase;
                    CurCompId = GlobalVars.gnCompId;
                    int nCurCompId = GlobalVars.gnCompId;
                }

                using (DataTable dtNext = new DataTable())
                {
                    // Reads NextYrDbName for the chosen company. An empty name means there is no
                    // next-year database, so a message names the company and the transfer ends
                    // before anything is written.
                    RqrySql = "Select isnull(NextYrDbName,'') NextYrDbName,isnull(CompId,0) NextYrId from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(CompId,0) = " + CurCompId.ToString();
                    BaseClass.FillTable(dtNext, RqrySql);
                    if (Extension.Tostring(dtNext.Rows[0]["NextYrDbName"]).Trim() == "")
                    {
                        MessageBox.Show("Next year Not created  for company" + "\n" + CurCompName + "\n" + "Data transfer not possible", "Alert Message!");
                        return;
                    }
                    // The upper-cased name becomes the prefix for every table in the deletes and
                    // inserts that follow.
                    NextYearDb = Extension.Tostring(dtNext.Rows[0]["NextYrDbName"]).Trim().ToUpper();
                    int nNextYearCompId = Extension.ToInt32(dtNext.Rows[0]["NextYrId"]);
                }
            }


            using (DataTable DtCur = new DataTable())
            {
                int CurCompId = 0;
                string CurCompName = "";

                // Same lookup as the first block, with IsOrdCompany = 'Y' in place of
                // IsProdCompany.
                string RqrySql = "Select isnull(DbName,'') DbName,isnull(CompId,0) CompId,isnull(CompName,'') CompName from " + GlobalVars.gComDatabase + ".dbo.CompMst Where FromDate = " + Extension.Tostring(GlobalVars.FyStartDate).v2c("D")
              + " And   ToDate = " + Extension.Tostring(GlobalVars.FyEndDate).v2c("D") + " And isnull(CompId,0) <> " + GlobalVars.gnCompId.ToString() + " And isnull(CompGroup,'') = " + Extension.Tostring(GlobalVars.gCompGroup).v2c("C") + " And isnull(IsOrdCompany,'') = 'Y'";
                BaseClass.FillTable(DtCur, RqrySql);
                if (DtCur.Rows.Count > 0)
                {
                    string CurDb = Extension.Tostring(DtCur.Rows[0]["DbName"]).Trim();
                    CurCompId = Extension.ToInt32(DtCur.Rows[0]["CompId"]);
                    CurCompName = Extension.Tostring(DtCur.Rows[0]["CompName"]).Trim();
                }
                else
                {
                    CurCompName = GlobalVars.gcCompName;
                    string CurDb = GlobalVars.gCurDatabase;
                    CurCompId = GlobalVars.gnCompId;
                }

                using (DataTable dtNext = new DataTable())
                {
                    RqrySql = "Select isnull(NextYrDbName,'') NextYrDbName,isnull(CompId,0) NextYrId from " + GlobalVars.gComDatabase + ".dbo.CompMst Where isnull(CompId,0) = " + CurCompId.ToString();
                    BaseClass.FillTable(dtNext, RqrySql);
                    if (Extension.Tostring(dtNext.Rows[0]["NextYrDbName"]).Trim() == "")
                    {
                        MessageBox.Show("Next year Not created  for company" + "\n" + CurCompName + "\n" + "Data transfer not possible", "Alert Message!");
                        return;
                    }
                    NextYearDb = Extension.Tostring(dtNext.Rows[0]["NextYrDbName"]).Trim().ToUpper();
                    int nNextYearCompId = Extension.ToInt32(dtNext.Rows[0]["NextYrId"]);
                }
            }


            // Earlier carried-over headers are cleared first, so repeated transfers do not pile up
            // copies. The query lists next-year headers with Entry PORD and Code GOPN that have a
            // detail with no linked PurcChlnDet row, and each one is deleted by id. Headers whose
            // details are all linked to a challan are kept.
            string Entry = "PORD";
            string Code = "GOPN";
            using (DataTable dt = new DataTable())
            {
                string Rqry1 = " Select isnull(PurcInqMst.PurcInqId,0) PurcInqId from " + NextYearDb + ".dbo.PurcInqMst "
                    + " left join " + NextYearDb + ".dbo.PurcInqDet on PurcInqDet.PurcInqId = PurcInqMst.PurcInqId"
                    + " left join " + NextYearDb + ".dbo.PurcChlnDet on PurcChlnDet.PurcInqDetId = PurcInqDet.PurcInqDetId"
                    + " where isnull(PurcInqMst.Entry,'') = " + Entry.v2c("C")
                    + " And isnull(PurcInqMst.Code,'') = " + Code.v2c("C")
                    + " And isnull(PurcChlnDet.PurcInqDetId,0) = 0 Group by "
                    + " isnull(PurcInqMst.PurcInqId,0) ";
                BaseClass.FillTable(dt, Rqry1);
                foreach (DataRow Dr in dt.Rows)
                {
                    int PurcInqId = Extension.ToInt32(Dr["PurcInqId"]);
                    BaseClass.ExecuteSQL("Delete from " + NextYearDb + ".dbo.PurcInqMst Where isnull(PurcInqId,0) = " + PurcInqId.ToString());
                }
            }


            // The progress bar has one step per view row: Maximum is the row count, and each
            // inserted detail advances it once. The finally block disposes it whether or not an
            // insert throws.
            frmProgBar PBar = new frmProgBar("Please Wait");
            PBar.BringToFront();
            PBar.progressBar1.Step = 1;
            int max1 = TblView.Count;
            PBar.progressBar1.Maximum = max1;
            PBar.progressBar1.Value = 0;
            PBar.Show();
            PBar.BringToFront();


            try
            {
            var rows = TblView.Count;
            // Sorting by PurcInqId puts all rows of one inquiry next to each other, which the
            // grouping loop below relies on. Sorting does not change the count already read into
            // rows.
            TblView.Sort = "PurcInqId";

            int i = 0;
            // Row i starts a new inquiry, and one header is inserted for it. The inner for loop
            // then moves i over every following row with the same PurcInqId. Example: ids 5, 5, 8
            // give a header for 5 with details SrNo 1 and 2, then a header for 8 with SrNo 1.
            while (i < rows)
            {
                // PurcOrdId holds the old PurcInqId. It is stored as PrevPurcOrdId in the new
                // header and then used to look up that header's new id.
                int PurcOrdId = Extension.ToInt32(TblView[i]["PurcInqId"]);

                DataRowView Drv = TblView[i];
                int BookId = Extension.ToInt32(Drv["BookId"]);
                int AccId = Extension.ToInt32(Drv["AccId"]);
                int AgentId = Extension.ToInt32(Drv["AgentId"]);
                int TransportId = Extension.ToInt32(Drv["TransportId"]);
                int HasteId = Extension.ToInt32(Drv["HasteId"]);
                int StationId = Extension.ToInt32(Drv["StationId"]);

                // A row without an account gets the id returned by BaseClass.AddNewAccount for a
                // 'GODOWN OPENING' account, so the header is written with that id instead of 0.
                if (AccId == 0)
                {
                    AccId = BaseClass.AddNewAccount("GODOWN OPENING", "COMMON", "SUNDRY DEBTORS", "");
                }

                // The series character gets an O appended, so "A" becomes "AO" and an empty value
                // becomes "O". OrdNo is copied unchanged.
                string OrdChr = Extension.Tostring(Drv["OrdChr"]).Trim() + "O";

                // BookId, AgentId, HasteId, TransportId and StationId go straight from the row
                // through v2c("N"). Only AccId uses the local value, so the substitute account
                // from above is the one written.
                BaseClass.ExecuteSQL("Insert into " + NextYearDb + ".dbo.PurcInqMst(Entry, Code, PrevPurcOrdId, "
                + " BookId, AccId, AgentId, HasteId, TransportId, StationId, OrdNo, OrdChr, OrdDt, PtyRefNo,Remarks"
                + " ) Values ( " + Entry.v2c("C") + "," + Code.v2c("C") + "," + PurcOrdId.ToString() + "," + Extension.Tostring(Drv["BookId"]).v2c("N")
                + "," + Extension.Tostring(AccId).v2c("N") + "," + Extension.Tostring(Drv["AgentId"]).v2c("N") + "," + Extension.Tostring(Drv["HasteId"]).v2c("N") + "," + Extension.Tostring(Drv["TransportId"]).v2c("N")
                + "," + Extension.Tostring(Drv["StationId"]).v2c("N") + "," + Extension.ToInt32(Drv["OrdNo"]).ToString() + "," + OrdChr.v2c("C")
                + "," + Extension.Tostring(Drv["OrdDate"]).Trim().v2c("D") + "," + Extension.Tostring(Drv["PtyRefNo"]).Trim().v2c("C") +
                "," + Extension.Tostring(Drv["Remarks"]).Trim().v2c("C")
                 + ")");

                // The new header's id is found through PrevPurcOrdId, newest first, so if several
                // next-year headers point at the same old inquiry, the latest insert is taken.
                // HeadId stays 0 when no row is found.
                int HeadId = 0;
                using (DataTable Dt = new DataTable())
                {
                    string Rqry = "Select isnull(PurcInqId,0) PurcInqId from " + NextYearDb + ".dbo.PurcInqMst Where isnull(PrevPurcOrdId,0) = " + PurcOrdId.ToString() + " order by isnull(PurcInqId,0) desc";
                    BaseClass.FillTable(Dt, Rqry);
                    if (Dt.Rows.Count > 0)
                    {
                        HeadId = Extension.ToInt32(Dt.Rows[0]["PurcInqId"]);
                    }
                }

                double Pcs = 0;
                int SrNo = 0;
                // The inner loop shares i with the outer loop. It stops at the first row with a
                // different PurcInqId or at the end of the view, leaving i on the next inquiry's
                // first row.
                for (; i < rows && PurcOrdId == Extension.ToInt32(TblView[i]["PurcInqId"]); i++)
                {
                    SrNo++;

                    // Balances become the new quantities and are clamped at zero, so BalPcs -2
                    // becomes 0 while BalQty 3.5 stays 3.5. Rates, amounts and tax figures below
                    // are copied from the row unchanged.
                    Pcs = Extension.ToDouble(TblView[i]["BalPcs"]);
                    double BalQty = Extension.ToDouble(TblView[i]["BalQty"]);
                    double BalWeight = Extension.ToDouble(TblView[i]["BalWeight"]);
                    if (Extension.ToDouble(TblView[i]["BalPcs"]) < 0)
                    {
                        Pcs = 0;
                    }
                    if (Extension.ToDouble(TblView[i]["BalQty"]) < 0)
                    {
                        BalQty = 0;
                    }
                    if (Extension.ToDouble(TblView[i]["BalWeight"]) < 0)
                    {
                        BalWeight = 0;
                    }
                    double Rate = Extension.ToDouble(TblView[i]["Rate"]);
                    double Amount = Extension.ToDouble(TblView[i]["Amt"]);
                    double Mrp = Extension.ToDouble(TblView[i]["Mrp"]);
                    double GAmt = Extension.ToDouble(TblView[i]["GAmt"]);
                    double AddPer = Extension.ToDouble(TblView[i]["AddPer"]);
                    double AddAmt = Extension.ToDouble(TblView[i]["AddAmt"]);
                    double DiscPer = Extension.ToDouble(TblView[i]["DiscPer"]);
                    double DiscAmt = Extension.ToDouble(TblView[i]["DiscAmt"]);
                    double Disc1Per = Extension.ToDouble(TblView[i]["Disc1Per"]);
                    double Disc1Amt = Extension.ToDouble(TblView[i]["Disc1Amt"]);
                    double Disc2Per = Extension.ToDouble(TblView[i]["Disc2Per"]);
                    double Disc2Amt = Extension.ToDouble(TblView[i]["Disc2Amt"]);
                    double VatPer = Extension.ToDouble(TblView[i]["VatPer"]);
                    double VatAmt = Extension.ToDouble(TblView[i]["VatAmt"]);
                    double VatGAmt = Extension.ToDouble(TblView[i]["VatGAmt"]);
                    double CessPer = Extension.ToDouble(TblView[i]["CessPer"]);
                    double CessAmt = Extension.ToDouble(TblView[i]["CessAmt"]);
                    double SGstPer = Extension.ToDouble(TblView[i]["SGstPer"]);
                    double SGstAmt = Extension.ToDouble(TblView[i]["SGstAmt"]);
                    double CGstPer = Extension.ToDouble(TblView[i]["CGstPer"]);
                    double CGstAmt = Extension.ToDouble(TblView[i]["CGstAmt"]);
                    double IGstPer = Extension.ToDouble(TblView[i]["IGstPer"]);
                    double IGstAmt = Extension.ToDouble(TblView[i]["IGstAmt"]);



                    // Each detail gets its header's new id and a serial number that restarts at 1
                    // for every header. Numbers are written with ToString and dates and text
                    // through v2c, and the report's GridRemarks becomes the detail's Remarks.
                    BaseClass.ExecuteSQL("Insert into " + NextYearDb + ".dbo.PurcInqDet(PurcInqId, SrNo, ItemId, " 
                    + " GradeId, LotId, "
                    + " Pcs, Qty, Weight, " 
                    + " Rate, RateApp, Amount,Mrp,GAmt, AddPer,"
                    + "AddAmt, " 
                    + " DiscPer,"
                    + "DiscAmt, " 
                    + " Disc1Per,"
                    + "Disc1Amt, Disc2Per,Disc2Amt,VatPer,"
                    + " VatAmt, VatGAmt, CessPer,CessAmt, SGstPer,SGstAmt, CGstPer,CGstAmt, IGstPer,IGstAmt, DispDate, Remarks" 
                    + " ) Values ( " + HeadId.ToString() + "," + SrNo.ToString() + "," + Extension.Tostring(TblView[i]["ItemId"]).v2c("N")
                    + "," + Extension.Tostring(TblView[i]["GradeId"]).Trim().v2c("N") + "," + Extension.Tostring(TblView[i]["LotId"]).v2c("N")
                    + "," + Pcs.ToString() + "," + BalQty.ToString() + "," + BalWeight.ToString()
                    + "," + Rate.ToString() + "," + Extension.Tostring(TblView[i]["RateApp"]).Trim().v2c("C") + "," + Amount.ToString()
                    + "," + Mrp.ToString() + "," + GAmt.ToString() + "," + AddPer.ToString() + "," + AddAmt.ToString() 
                    + "," + DiscPer.ToString()
                    + "," + DiscAmt.ToString() 
                    + "," + Disc1Per.ToString()
                    + "," + Disc1Amt.ToString()
                    + "," + Disc2Per.ToString()
                    + "," + Disc2Amt.ToString() 
                    + "," + VatPer.ToString()
                    + "," + VatAmt.ToString() + "," + VatGAmt.ToString() 
                    + "," + CessPer.ToString()
                    + "," + CessAmt.ToString() 
                    + "," + SGstPer.ToString()
                    + "," + SGstAmt.ToString() 
                    + "," + CGstPer.ToString()
                    + "," + CGstAmt.ToString() 
                    + "," + IGstPer.ToString()
                    + "," + IGstAmt.ToString() 
                    + "," + Extension.Tostring(TblView[i]["DispDate"]).Trim().v2c("D") + "," + Extension.Tostring(TblView[i]["GridRemarks"]).Trim().v2c("C") + ")");
                    // One step per detail row, matching the Maximum set from the view count.
                    PBar.progressBar1.PerformStep();

                }
            }
            }
            finally
            {
                // Runs even when an insert throws, so the progress window is always disposed.
                PBar.Dispose();
            }
        }
        #endregion

        #region AutoCreated

        /// <summary>
        /// Disposes the designer container and its components, then lets the base form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the filter controls and places them in the top panel of the inherited
        /// splitContainer1. It also adjusts inherited controls such as btnShow, cboStyle and the
        /// tab order. Layout is suspended during the changes and resumed at the end. It wires
        /// btnShow_Click and the Load handler, which connect the form to the logic above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.rboPending = new ZalverioRadioButton(this.components);
            this.rboClose = new ZalverioRadioButton(this.components);
            this.rboAll = new ZalverioRadioButton(this.components);
            this.cboAgentId = new ZalverioMultiCombo(this.components);
            this.cboAccId = new ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new ZalverioMultiCombo(this.components);
            this.cboBookId = new ZalverioMultiCombo(this.components);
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
            this.ChkTransfer = new CheckBox();
            this.chkOpening = new ZalverioCheckBox(this.components);
            this.cboCostProId = new ZalverioMultiCombo(this.components);
            this.lblProject = new ZalverioLabel(this.components);

            ((ISupportInitialize)this.splitContainer1).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            base.SuspendLayout();

            this.btnShow.TabIndex = 9;
            this.btnShow.Click += new EventHandler(this.btnShow_Click);
            this.btnPreview.TabIndex = 12;
            this.btnSettings.TabIndex = 10;
            this.btnSaveSettings.TabIndex = 11;
            this.zalverioLabel5.Location = new System.Drawing.Point(3209, 62);
            this.zalverioLabel5.Margin = new Padding(4, 0, 4, 0);
            this.cboStyle.Size = new System.Drawing.Size(191, 26);
            this.btnExcel.TabIndex = 13;
            this.btnHelp.TabIndex = 14;
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = CheckState.Checked;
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
            this.splitContainer1.Size = new System.Drawing.Size(1376, 650);
            this.splitContainer1.SplitterDistance = 143;

            this.rboPending.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(1280, 90);
            this.rboPending.Margin = new Padding(4);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(82, 22);
            this.rboPending.TabIndex = 0x3b;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;

            this.rboClose.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(1203, 90);
            this.rboClose.Margin = new Padding(4);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(68, 22);
            this.rboClose.TabIndex = 0x3a;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;

            this.rboAll.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(1144, 90);
            this.rboAll.Margin = new Padding(4);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(44, 22);
            this.rboAll.TabIndex = 0x39;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;

            this.cboAgentId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboAgentId.BackColor = Color.White;
            this.cboAgentId.ColsToDisp = 0;
            this.cboAgentId.Database = enumDatabase.Current;
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75f);
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new System.Drawing.Point(455, 76);
            this.cboAgentId.Margin = new Padding(4);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(410, 26);
            this.cboAgentId.TabIndex = 5;

            this.cboAccId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = Color.White;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = enumDatabase.Current;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75f);
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(455, 43);
            this.cboAccId.Margin = new Padding(4);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(410, 26);
            this.cboAccId.TabIndex = 4;

            this.cboAcGrpId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboAcGrpId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboAcGrpId.BackColor = Color.White;
            this.cboAcGrpId.ColsToDisp = 0;
            this.cboAcGrpId.Database = enumDatabase.Current;
            this.cboAcGrpId.EntityName = "";
            this.cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75f);
            this.cboAcGrpId.FormattingEnabled = true;
            this.cboAcGrpId.Location = new System.Drawing.Point(100, 76);
            this.cboAcGrpId.Margin = new Padding(4);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(251, 26);
            this.cboAcGrpId.TabIndex = 3;

            this.cboBookId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = Color.White;
            this.cboBookId.ColsToDisp = 0;
            this.cboBookId.Database = enumDatabase.Current;
            this.cboBookId.EntityName = "";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75f);
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(100, 43);
            this.cboBookId.Margin = new Padding(4);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(251, 26);
            this.cboBookId.TabIndex = 2;

            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.zalverioLabel7.Location = new System.Drawing.Point(386, 52);
            this.zalverioLabel7.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(65, 17);
            this.zalverioLabel7.TabIndex = 0x93;
            this.zalverioLabel7.Text = "Account";

            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.zalverioLabel4.Location = new System.Drawing.Point(26, 83);
            this.zalverioLabel4.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(69, 17);
            this.zalverioLabel4.TabIndex = 0x92;
            this.zalverioLabel4.Text = "AcGroup";

            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.zalverioLabel6.Location = new System.Drawing.Point(50, 49);
            this.zalverioLabel6.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(44, 17);
            this.zalverioLabel6.TabIndex = 0x91;
            this.zalverioLabel6.Text = "Book";

            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.zalverioLabel1.Location = new System.Drawing.Point(12, 17);
            this.zalverioLabel1.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(82, 17);
            this.zalverioLabel1.TabIndex = 0x90;
            this.zalverioLabel1.Text = "From Date";

            this.txtFDate.BackColor = Color.White;
            this.txtFDate.DataType = enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75f);
            this.txtFDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(100, 12);
            this.txtFDate.Margin = new Padding(4);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(113, 27);
            this.txtFDate.TabIndex = 0;
            
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.zalverioLabel3.Location = new System.Drawing.Point(401, 82);
            this.zalverioLabel3.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(50, 17);
            this.zalverioLabel3.TabIndex = 0x8f;
            this.zalverioLabel3.Text = "Agent";

            this.txtTDate.BackColor = Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75f);
            this.txtTDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(247, 12);
            this.txtTDate.Margin = new Padding(4);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(104, 27);
            this.txtTDate.TabIndex = 1;

            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.zalverioLabel2.Location = new System.Drawing.Point(216, 17);
            this.zalverioLabel2.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(29, 17);
            this.zalverioLabel2.TabIndex = 0x8e;
            this.zalverioLabel2.Text = "To ";

            this.cboCategoryId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboCategoryId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboCategoryId.BackColor = Color.White;
            this.cboCategoryId.ColsToDisp = 0;
            this.cboCategoryId.Database = enumDatabase.Current;
            this.cboCategoryId.EntityName = "";
            this.cboCategoryId.Font = new System.Drawing.Font("Verdana", 9.75f);
            this.cboCategoryId.FormattingEnabled = true;
            this.cboCategoryId.Location = new System.Drawing.Point(701, 108);
            this.cboCategoryId.Margin = new Padding(4);
            this.cboCategoryId.Name = "cboCategoryId";
            this.cboCategoryId.Size = new System.Drawing.Size(165, 26);
            this.cboCategoryId.TabIndex = 8;

            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.zalverioLabel11.Location = new System.Drawing.Point(618, 115);
            this.zalverioLabel11.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(72, 17);
            this.zalverioLabel11.TabIndex = 0x99;
            this.zalverioLabel11.Text = "Category";

            this.cboAreaId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboAreaId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboAreaId.BackColor = Color.White;
            this.cboAreaId.ColsToDisp = 0;
            this.cboAreaId.Database = enumDatabase.Current;
            this.cboAreaId.EntityName = "";
            this.cboAreaId.Font = new System.Drawing.Font("Verdana", 9.75f);
            this.cboAreaId.FormattingEnabled = true;
            this.cboAreaId.Location = new System.Drawing.Point(455, 108);
            this.cboAreaId.Margin = new Padding(4);
            this.cboAreaId.Name = "cboAreaId";
            this.cboAreaId.Size = new System.Drawing.Size(147, 26);
            this.cboAreaId.TabIndex = 7;

            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.zalverioLabel12.Location = new System.Drawing.Point(409, 115);
            this.zalverioLabel12.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(40, 17);
            this.zalverioLabel12.TabIndex = 0x98;
            this.zalverioLabel12.Text = "Area";

            this.cboCityId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboCityId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboCityId.BackColor = Color.White;
            this.cboCityId.ColsToDisp = 0;
            this.cboCityId.Database = enumDatabase.Current;
            this.cboCityId.EntityName = "";
            this.cboCityId.Font = new System.Drawing.Font("Verdana", 9.75f);
            this.cboCityId.FormattingEnabled = true;
            this.cboCityId.Location = new System.Drawing.Point(100, 107);
            this.cboCityId.Margin = new Padding(4);
            this.cboCityId.Name = "cboCityId";
            this.cboCityId.Size = new System.Drawing.Size(251, 26);
            this.cboCityId.TabIndex = 6;

            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.zalverioLabel13.Location = new System.Drawing.Point(54, 114);
            this.zalverioLabel13.Margin = new Padding(4, 0, 4, 0);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(35, 17);
            this.zalverioLabel13.TabIndex = 0x97;
            this.zalverioLabel13.Text = "City";

            this.ChkTransfer.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.ChkTransfer.AutoSize = true;
            this.ChkTransfer.Location = new System.Drawing.Point(1178, 117);
            this.ChkTransfer.Margin = new Padding(4);
            this.ChkTransfer.Name = "ChkTransfer";
            this.ChkTransfer.Size = new System.Drawing.Size(175, 22);
            this.ChkTransfer.TabIndex = 0xee;
            this.ChkTransfer.Text = "Transfer To Next Year";
            this.ChkTransfer.UseVisualStyleBackColor = true;

            this.chkOpening.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.chkOpening.AutoSize = true;
            this.chkOpening.Location = new System.Drawing.Point(1015, 117);
            this.chkOpening.Margin = new Padding(4);
            this.chkOpening.Name = "chkOpening";
            this.chkOpening.Size = new System.Drawing.Size(119, 22);
            this.chkOpening.TabIndex = 0xef;
            this.chkOpening.Text = "With Opening";
            this.chkOpening.UseVisualStyleBackColor = true;

            this.cboCostProId.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboCostProId.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboCostProId.BackColor = Color.White;
            this.cboCostProId.ColsToDisp = 1;
            this.cboCostProId.Database = enumDatabase.Current;
            this.cboCostProId.DisplayMember = "CostProName";
            this.cboCostProId.DrawMode = DrawMode.OwnerDrawVariable;
            this.cboCostProId.EntityName = "CostProMst";
            this.cboCostProId.Font = new System.Drawing.Font("Consolas", 11.25f);
            this.cboCostProId.FormattingEnabled = true;
            this.cboCostProId.FormName_WithDll = "Liabrary.frmCostProMst";
            this.cboCostProId.Location = new System.Drawing.Point(949, 79);
            this.cboCostProId.Margin = new Padding(4);
            this.cboCostProId.Name = "cboCostProId";
            this.cboCostProId.Size = new System.Drawing.Size(167, 30);
            this.cboCostProId.TabIndex = 240;
            this.cboCostProId.Tag = "";
            this.cboCostProId.ValueMember = "CostProId";

            this.lblProject.AutoSize = true;
            this.lblProject.BackColor = Color.Transparent;
            this.lblProject.Font = new System.Drawing.Font("Verdana", 8.25f);
            this.lblProject.Location = new System.Drawing.Point(871, 85);
            this.lblProject.Margin = new Padding(4, 0, 4, 0);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(73, 17);
            this.lblProject.TabIndex = 241;
            this.lblProject.Text = "Project  :";


            base.AutoScaleDimensions = new System.Drawing.SizeF(9f, 18f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(1376, 650);
            base.Margin = new Padding(4);
            base.Name = "RepPurcInquiry";
            this.Text = "Purchase Inquiry Register";
            base.Load += new EventHandler(this.frmGridLedger_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            ((ISupportInitialize)this.splitContainer1).EndInit();
            this.splitContainer1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
        /// <summary>
        /// Container owning the components created in InitializeComponent. Dispose releases it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Status radio buttons: btnShow_Click turns Close and Pending into a having clause and
        /// leaves All without one.
        /// </summary>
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
        /// A plain CheckBox that btnShow_Click reads after showing the report, to decide whether to
        /// run the year transfer.
        /// </summary>
        private CheckBox ChkTransfer;
        /// <summary>
        /// Read by btnShow_Click to widen the date filter with GOPN and PORD headers.
        /// </summary>
        private ZalverioCheckBox chkOpening;
        /// <summary>
        /// The project filter, bound in RepOptionsLoad to CostProMst from OrdDatabase. Its ids
        /// filter PurcInqMst.CostProId.
        /// </summary>
        private ZalverioMultiCombo cboCostProId;
        private ZalverioLabel lblProject;

        #endregion
    }


}
