/*
 * Builds the Job Issue Register report. On load it fills the filter combos with jobbers, books,
 * items, agents, screens, lots, grades and designs from the current database, and it seeds the
 * From, To and As-on date boxes. On Show it reads the dates and combo selections into the fields
 * below, builds a WHERE clause and runs one query. That query joins each job issue to its
 * mill-sent rows, to the linked receipts and to per-sent-row receipt totals. The resulting table
 * then goes to the inherited RepOptions members for custom fields, sum rows, titles, grouping,
 * layout and grand totals.
 */
using Liabrary;
using System;
using System.Data;
using System.Windows.Forms;

namespace Reports
{
    public partial class RepJobIssueReg : RepOptions
    {
        #region Variables

        /// <summary>
        /// Report period bounds, read again from txtFDate and txtTDate on every Show, so the values
        /// set on load only seed the boxes.
        /// </summary>
        DateTime FDate;
        DateTime TDate;
        /// <summary>
        /// Upper date for counting mill receipts. btnShow replaces it with TDate when its year is
        /// before 2000.
        /// </summary>
        DateTime AsonDate;
        /// <summary>
        /// Each Ids string holds what GetIds returned for one combo on the last Show. An empty
        /// string means no condition is added for that combo.
        /// </summary>
        string AccIds = "";
        string ItemIds = "";
        string AgentIds = "";
        string BookIds = "";
        string LotIds = "";
        string GradeIds = "";
        string ScreenIds = "";
        string DesignIds = "";

        #endregion

        /// <summary>
        /// InitializeComponent creates the filter controls and wires frmGridLedger_Load and
        /// btnShow_Click.
        /// </summary>
        public RepJobIssueReg()
        {
            InitializeComponent();
        }

        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            // FillComboFromXml(false) runs before RepOptionsLoad binds the filter combos.
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        void RepOptionsLoad()
        {
            // All is the default, so no Close or Pending balance condition is added unless the
            // user picks one.
            rboAll.Checked = true;
            DataTable BillDt = new DataTable();
            // Lists only accounts whose AccType is 'JOBBER'. The left join keeps jobbers with no
            // AreaMst row. Each address part is wrapped in isnull, so a missing block, street or
            // area becomes empty text in the joined Address instead of turning the whole value
            // null. Every list query also returns a constant ColChk column of 0.
            string QryStr1 = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName"
                            + ",isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') "
                            + " + ' ' + isnull( AreaMst.AreaName,'') as Address"
                            + ",isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                            + " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId where isnull(AccMst.AccType,'') = 'JOBBER' "
                            + "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(BillDt, QryStr1);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            // DisplayMember and ValueMember name this query's aliases, and SelectedIndex -1 leaves
            // the combo with no row chosen after binding. The same four steps repeat for each
            // combo below.
            cboAccId.DataSource = BillDt;
            cboAccId.SelectedIndex = -1;

            DataTable BookDt = new DataTable();
            // Books are accounts of type 'PROCESS'. Their ids later filter JobIssMst.BookId, the
            // column the report joins to the BookMst alias for BookName.
            QryStr1 = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName"
                            + ",isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                            + " where isnull(AccMst.AccType,'') = 'PROCESS' "
                            + "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(BookDt, QryStr1);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = BookDt;
            cboBookId.SelectedIndex = -1;

            DataTable ItemDt = new DataTable();
            // Items are listed without a condition. Chosen ids filter MillSentMst.ItemId.
            string QryStr = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName"
                        + ", isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst "
                        + " order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(ItemDt, QryStr);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = ItemDt;
            cboItemId.SelectedIndex = -1;
            
            DataTable AgentDt = new DataTable();
            // Agents are accounts with AccType 'Agent'. Chosen ids filter JobIssMst.AgentId.
            string QryStr2 = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName"
                        + ",isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
                        +" where isnull(AccType,'') = 'Agent' "
                        + "order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(AgentDt, QryStr2);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = AgentDt;
            cboAgentId.SelectedIndex = -1;

            DataTable ScreenDt = new DataTable();
            // Screen, lot, grade and design lists are unfiltered master tables. Their ids filter
            // the matching MillSentMst columns.
            string QryStr3 = "select 0 as ColChk,isnull(ScreenMst.ScreenName,'') ScreenName"
                        + ",isnull(ScreenMst.ScreenId,0) ScreenId from " + GlobalVars.gCurDatabase + ".dbo.ScreenMst "
                        + "order by isnull(ScreenMst.ScreenName,'')";
            BaseClass.FillTable(ScreenDt, QryStr3);
            cboScreenId.DisplayMember = "ScreenName";
            cboScreenId.ValueMember = "ScreenId";
            cboScreenId.DataSource = ScreenDt;
            cboScreenId.SelectedIndex = -1;

            DataTable LotDt = new DataTable();
            string QryStr4 = "select 0 as ColChk,isnull(LotMst.LotNo,'') LotNo"
                        + ",isnull(LotMst.LotId,0) LotId from " + GlobalVars.gCurDatabase + ".dbo.LotMst "
                        + "order by isnull(LotMst.LotNo,'')";
            BaseClass.FillTable(LotDt, QryStr4);
            cboLotId.DisplayMember = "LotNo";
            cboLotId.ValueMember = "LotId";
            cboLotId.DataSource = LotDt;
            cboLotId.SelectedIndex = -1;

            DataTable GradeDt = new DataTable();
            string QryStr5 = "select 0 as ColChk,isnull(GradeMst.GradeName,'') GradeName"
                        + ",isnull(GradeMst.GradeId,0) GradeId from " + GlobalVars.gCurDatabase + ".dbo.GradeMst "
                        + "order by isnull(GradeMst.GradeName,'')";
            BaseClass.FillTable(GradeDt, QryStr5);
            cboGradeId.DisplayMember = "GradeName";
            cboGradeId.ValueMember = "GradeId";
            cboGradeId.DataSource = GradeDt;
            cboGradeId.SelectedIndex = -1;

            DataTable DesignDt = new DataTable();
            string QryStr6 = "select 0 as ColChk,isnull(DesignMst.DesignName,'') DesignName"
                        + ",isnull(DesignMst.DesignId,0) DesignId from " + GlobalVars.gCurDatabase + ".dbo.DesignMst "
                        + "order by isnull(DesignMst.DesignName,'')";
            BaseClass.FillTable(DesignDt, QryStr6);
            cboDesignId.DisplayMember = "DesignName";
            cboDesignId.ValueMember = "DesignId";
            cboDesignId.DataSource = DesignDt;
            cboDesignId.SelectedIndex = -1;

            // The period defaults to the financial-year bounds in GlobalVars. Each date is written
            // as short-date text and read back with ToDateTime, so the field holds what the box
            // shows.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
             // The as-on date defaults to today.
             txtAsOnDate.Text = DateTime.Now.ToShortDateString();
            AsonDate = txtAsOnDate.Text.ToDateTime();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Dates are read from the boxes again here, so edits made after load take effect.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
             AsonDate = txtAsOnDate.Text.ToDateTime();
            AccIds = GetIds(cboAccId);
            // The constant 1 = 1 lets every later filter start with And. The rest keeps only rows
            // whose sent pieces, meters or weight is above zero. Because isnull turns a missing
            // MillSentMst row into zeros, job issues with no sent row are dropped even though
            // MillSentMst is left-joined.
            string WhereStr = " where 1 = 1 And (isnull(MillSentMst.Pcs,0) > 0 " +
                            " or  isnull(MillSentMst.sMtr,0) > 0 " +
                            " or  isnull(MillSentMst.sWt,0)  > 0 ) ";
             // Each filter follows the same pattern: when GetIds returns non-empty text, that text
             // is placed unchanged inside In (...) on the matching column.
             if (AccIds != "")
            {
                // The jobber filter tests AccMst, which the query joins on JobIssMst.AccId.
                WhereStr = WhereStr + " And AccMst.AccId In (" + AccIds + ")";
            }
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                WhereStr = WhereStr + " And JobIssMst.BookId In (" + BookIds + ")";
            }
            ItemIds = GetIds(cboItemId);
            if (ItemIds != "")
            {
                WhereStr = WhereStr + " And MillSentMst.ItemId In (" + ItemIds + ")";
            }
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                WhereStr = WhereStr + " And JobIssMst.AgentId In (" + AgentIds + ")";
            }
            LotIds = GetIds(cboLotId);
            if (LotIds != "")
            {
                WhereStr = WhereStr + " And MillSentMst.LotId In (" + LotIds + ")";
            }
            GradeIds = GetIds(cboGradeId);
            if (GradeIds != "")
            {
                WhereStr = WhereStr + " And MillSentMst.GradeId In (" + GradeIds + ")";
            }
            ScreenIds = GetIds(cboScreenId);
            if (ScreenIds != "")
            {
                WhereStr = WhereStr + " And MillSentMst.ScreenId In (" + ScreenIds + ")";
            }
            DesignIds = GetIds(cboDesignId);
            if (DesignIds != "")
            {
                WhereStr = WhereStr + " And MillSentMst.DesignId In (" + DesignIds + ")";
            }
            // The period condition is added only when both years are after 1911. If either date
            // reads as 1911 or earlier, issues of every date are kept.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                if (chkOpening.Checked)
                {
                    // With Opening checked, issues coded OPEN or JBOP pass whatever their date,
                    // and other issues must fall in the period. Converting SerialDt to date drops
                    // the time of day, so an issue made late on the To date still passes between.
                    WhereStr = WhereStr + " And ( isnull(JobIssMst.Code,'') In ('OPEN','JBOP') or " +
                                          " convert(date,JobIssMst.SerialDt,106) between " +
                                             FDate.Tostring().v2c("D") + " And " +
                                             TDate.Tostring().v2c("D") + ")";
                }
                else
                {
                    WhereStr = WhereStr + " And convert(date,JobIssMst.SerialDt,106) between " +
                                            FDate.Tostring().v2c("D") + " And " +
                                            TDate.Tostring().v2c("D");
                }
            }
            // An as-on year before 2000 falls back to the To date, so receipts are counted up to
            // the end of the period.
            if(AsonDate.Year < 2000)
            {
                AsonDate = TDate;
            }
            // This condition is appended to join ON clauses, not to WHERE. In the outer
            // MillRcvdMst join it only blanks GpNo for receipts outside FDate..AsonDate. In the
            // SumDet subquery the later WHERE MillRcvdMst.Code = 'JRCV' drops details whose header
            // failed the date test. As a result only JRCV receipts dated FDate..AsonDate are
            // summed.
            string AsondateStr = " And convert(date,MillRcvdMst.SerialDt,106) between " +
                                            FDate.Tostring().v2c("D") + " And " +
                                            AsonDate.Tostring().v2c("D");
           // Close keeps rows where all three balances are zero, each balance being sent minus
           // received-within-window. Example: sent 10 pcs, 100 mtr and 0 wt, with 10, 100 and 0
           // received, gives 0, 0 and 0, so the row is Close. A receipt dated after AsonDate is
           // not counted.
           if(rboClose.Checked)
            {
                WhereStr += " And ((isnull(MillSentMst.Pcs,0)  - isnull(SumDet.Pcs,0) ) = 0 " +
                                " and  (isnull(MillSentMst.sMtr,0) - isnull(SumDet.Mtr,0) ) = 0 " +
                                " and  (isnull(MillSentMst.sWt,0)  - isnull(SumDet.Wt,0) )  = 0 ) ";
            }
            // Pending keeps rows where any balance is non-zero. Example: sent 10 pcs with 6
            // received gives BalPcs 4, so the row is Pending even if meters and weight balance
            // out.
            if (rboPending.Checked)
            {
                WhereStr += " And ((isnull(MillSentMst.Pcs,0) - isnull(SumDet.Pcs,0) ) <> 0 " +
                                " Or  (isnull(MillSentMst.sMtr,0) - isnull(SumDet.Mtr,0) ) <> 0 " + 
                                " Or  (isnull(MillSentMst.sWt,0)  - isnull(SumDet.Wt,0) ) <> 0 ) ";
            }

           // Returns one row per mill-sent row of each job issue, ordered by issue serial. AccMst
           // is joined four times under aliases: jobber, BookMst, and the grey and challan
           // suppliers. The finishing supplier comes through PurcDet and FinPurcMst. SumDet totals
           // receipts per MillSentId, and the Bal columns subtract those totals from
           // MillSentMst.Pcs, SMtr and sWt. Days counts from the issue date to TDate; an issue on
           // the 10th with TDate on the 25th of the same month gives 15. Amt is rounded to whole
           // units.
           string QryStr = " Select isnull(JobIssMst.SerialNo,0) SerialNo, isnull(JobIssMst.SerialChr,'') SerialChr, JobIssMst.SerialDt, " +
                            " isnull(JobIssMst.ChlNo,0) ChlNo, isnull(JobIssMst.ChlChr,'') ChlChr, " +
                            " isnull(JobIssMst.Status,'') Status,ISNULL(AccMst.AccName,'') Jobber, ISNULL(TransportMst.TransportName,'') Transport,  " +
                            " isnull(BookMst.AccName,'') BookName, isnull(JobIssMst.Remarks,'') Remarks,ISNULL(ItemMst.ItemName,'') ItemName, " +
                            " isnull(DesignMst.DesignName,'') Design, ISNULL(ProcessMst.ProcessName, '') Process,isnull(ScreenMst.ScreenName,'') ScreenName, " +
                            " isnull(MillSentMst.RefNo,'') LinkedBillNo,isnull(MillSentMst.LotNo,0) LotNo,isnull(MillSentMst.LotChr,'') LotChr, " +
                            " isnull(LotMst.LotNo,'') MstLotNo,isnull(GradeMst.GradeName,'') GradeName, isnull(GreyAccMst.AccName,'') GreySupplier, " +
                            "isnull(FinAccMst.AccName,'') FinSupplier, isnull(ChlnAccMst.AccName,'') ChlnSupplier, " +
                            " isnull(MillSentMst.Pcs,0) FinPcs,  isnull(MillSentMst.SPcs,0) sPcs, isnull(MillSentMst.SMtr,0) sMtr, " +
                            "isnull(MillSentMst.Swt,0) sWt, " +
                            " isnull(MillSentMst.Remarks,'') GridRemarks, isnull(MillSentMst.Type,'') Type,isnull(MillSentMst.ItemRate,0) ItemRate, " +
                            " isnull(MillSentMst.RateApp,'') RateApp, isnull(MillSentMst.PRate,0) PRate,round(isnull(MillSentMst.Amt,0),0) Amt, " +
                            "  isnull(MillRcvdMst.GpNo, '') GpNo, " +
                            " isnull(SumDet.SmPcs, 0) SmPcs, isnull(SumDet.SmMtr, 0) SmMtr, isnull(SumDet.SmWt, 0) SmWt, " +
                            " isnull(SumDet.DPcs, 0) DPcs, isnull(SumDet.DMtr, 0) DMtr, isnull(SumDet.DWt, 0) DWt, " +
                            " isnull(SumDet.SPcs, 0) ShrtPcs, isnull(SumDet.SMtr, 0) ShrtMtr, isnull(SumDet.SWt, 0) ShrtWt, " +
                            " isnull(SumDet.PPcs, 0) PPcs, isnull(SumDet.PMtr, 0) PMtr, isnull(SumDet.PWt, 0) PWt, " +
                            " ISNULL(SumDet.FPcs,0) FPcs, ISNULL(SumDet.FMtr,0) FMtr, ISNULL(SumDet.FWt,0) FWt, " +
                            " ISNULL(MillRcvdDet.Pcs,0) RcvdPcs, ISNULL(MillRcvdDet.Mtr,0) RcvdMtr, ISNULL(MillRcvdDet.Wt,0) RcvdWt,  " +
                            " (isnull(MillSentMst.Pcs,0) - ISNULL(SumDet.Pcs,0) ) BalPcs, ( isnull(MillSentMst.SMtr,0) - ISNULL(SumDet.Mtr,0)) BalMtr,  " +
                            " (isnull(MillSentMst.sWt,0) - ISNULL(SumDet.Wt,0) ) BalWt,  " +
                            "  datediff(d,JobIssMst.SerialDt,convert(date," + TDate.Tostring().v2c("D") + ") ) as Days, isnull(JobIssMst.Code,'') Code,isnull(JobIssMst.Entry,'') Entry,'Transaction.frmJobIssMst' FormName,isnull(JobIssMst.JobIssId,0) RecordId" +
                            " From " + GlobalVars.gCurDatabase + ".dbo.JobIssMst " +
                            " Left Join " + GlobalVars.gCurDatabase + ".dbo.MillSentMst on MillSentMst.JobIssId = JobIssMst.JobIssId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet on MillRcvdDet.MillRcvdDetId = MillSentMst.MillRcvdDetId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst on MillRcvdMst.MillRcvdId = MillRcvdDet.MillRcvdId " + AsondateStr +
                            " Left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = JobIssMst.AccId " +
                            " Left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = JobIssMst.BookId " +
                            " Left Join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = JobIssMst.TransportId " +
                            " Left Join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = MillSentMst.ItemId " +
                            " Left Join " + GlobalVars.gCurDatabase + ".dbo.DesignMst on DesignMst.DesignId = MillSentMst.DesignId " +
                            " Left Join " + GlobalVars.gCurDatabase + ".dbo.ProcessMst on ProcessMst.ProcessId = MillSentMst.ProcessId " +
                            " Left Join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst on ScreenMst.ScreenId = MillSentMst.ScreenId" +
                            " Left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = MillSentMst.PurcId " +
                            " Left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst GreyAccMst on GreyAccMst.AccId = PurcMst.AccId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnDet on PurcChlnDet.PurcChlnDetId = MillSentMst.PurcChlnDetId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.PurcChlnMst on PurcChlnMst.PurcChlnId = PurcChlnDet.PurcChlnId " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst ChlnAccMst on ChlnAccMst.AccId = PurcChlnMst.AccId " +
                            " Left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcDetId = MillSentMst.PurcDetId " +
                            " Left join " + GlobalVars.gCurDatabase + ".dbo.PurcMst FinPurcMst on FinPurcMst.PurcId = PurcDet.PurcId " +
                            " Left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst FinAccMst on FinAccMst.AccId = FinPurcMst.AccId" +
                            " Left Join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = MillSentMst.LotId " +
                            " Left Join " + GlobalVars.gCurDatabase + ".dbo.GradeMst on GradeMst.GradeId = MillSentMst.GradeId " +
                            " Left Join ( Select isnull(MillRcvdDet.MillSentID,0) MillSentId, isnull(Sum(MillRcvdDet.Pcs),0)Pcs, " +
                            " isnull(Sum(MillRcvdDet.Mtr),0) Mtr, isnull(Sum(MillRcvdDet.Wt),0) Wt, " +
                            " isnull(Sum(MillRcvdDet.SmPcs),0) SmPcs,isnull(Sum(MillRcvdDet.SmMtr),0) SmMtr,isnull(Sum(MillRcvdDet.SmWt),0) SmWt, " +
                            " isnull(Sum(MillRcvdDet.DPcs),0) DPcs,isnull(Sum(MillRcvdDet.DMtr),0) DMtr,isnull(Sum(MillRcvdDet.DWt),0) DWt, "+
                            " isnull(Sum(MillRcvdDet.SPcs),0) SPcs,isnull(Sum(MillRcvdDet.SMtr),0) SMtr,isnull(Sum(MillRcvdDet.SWt),0) SWt, " +
                            " isnull(Sum(MillRcvdDet.PPcs),0) PPcs,isnull(Sum(MillRcvdDet.PMtr),0) PMtr,isnull(Sum(MillRcvdDet.PWt),0) PWt, " +
                            " isnull(Sum(MillRcvdDet.FPcs),0) FPcs,isnull(Sum(MillRcvdDet.FMtr),0) FMtr,isnull(Sum(MillRcvdDet.FWt),0) FWt " +
                            " from " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet " +
                            " left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst on MillRcvdDet.MillRcvdId = MillRcvdMst.MillRcvdId "+AsondateStr +
                            " where MillRcvdMst.Code = 'JRCV' Group by isnull(MillRcvdDet.MillSentID,0) " +
                            " ) SumDet on SumDet.MillSentId = MillSentMst.MillSentId " + WhereStr +
                            " order by isnull(JobIssMst.SerialNo,0)";

            DataTable Dt = new DataTable();
            // Dt is filled from the composed query. All later steps read its column aliases.
            BaseClass.FillTable(Dt, QryStr);

            // GetCustomFields receives the filled table before the summary and title settings are
            // added.
            GetCustomFields(Dt);
            SumRowGroupColorName = "LightBlue";
            // Each entry gives a column alias, the Sum aggregate and the 0.00 format. The 26 names
            // must match the query aliases exactly. FinPcs is MillSentMst.Pcs and sPcs is
            // MillSentMst.SPcs, two different columns.
            SumRowFieldNames.Add(new string[] { "FinPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FWt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "sPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "sMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "sWt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SmPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SmMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SmWt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DWt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ShrtPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ShrtMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ShrtWt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PWt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RcvdPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RcvdMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RcvdWt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalWt", "Sum", "0.00" });

            // The company name is upper-cased, and the address joins two GlobalVars lines with a
            // space.
            string CompName = GlobalVars.gcCompName.ToUpper(), CompAdd = GlobalVars.gcCompAdd1.Tostring().Trim()
                        + " " + GlobalVars.gcCompAdd2;
            // The header shows only the From and To dates. The as-on date used for receipts does
            // not appear in it.
            string RepHeader = "Job Issue Register" +
                                   " For the Period " + FDate.ToShortDateString() +
                                   " To " + TDate.ToShortDateString();

            // Each title row lists text, font name, size, colour, an empty fifth value and a
            // style. Size falls from 20 to 15 to 10 down the three rows.
            TitleRows.Add(new string[] { CompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { CompAdd, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { RepHeader, "Arial New", "10", "Black", "", "" });
            // Dt is passed by reference, so ResetGroupBy may replace the table that is then bound.
            ResetGroupBy(ref Dt);

            // Layout is applied once with true before binding the table's default view and once
            // without it after binding. The grand total row is then set last.
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(Dt.DefaultView, String.Empty);
            SetGridLayoutFromXMLString();
            SetGrandTotalRow();
        }

        private void cboAgentId_Load(object sender, EventArgs e)
        {

        }
    }
}
