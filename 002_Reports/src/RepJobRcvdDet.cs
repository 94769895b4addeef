/*
 * Shows job receipt detail lines in a grid, filtered by choices the user makes on the form. When
 * the form loads, each multi-select lookup is filled from its master table and the date boxes are
 * set to the financial year bounds. Clicking Show reads the dates and every lookup, builds one SQL
 * where clause from them, runs a header-detail query and works out a receive percentage for each
 * row. It then hands the table, total-row definitions and title lines to the RepOptions base class
 * for grouping, layout and binding. FDate, TDate and the id strings are kept on the form between
 * those two steps.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Liabrary;

namespace Reports
{
    public partial class RepJobRcvdDet : RepOptions
    {
        /// <summary>
        /// Set from the date boxes at load and again on every Show click; they feed both the
        /// SerialDt filter and the period title line.
        /// </summary>
        DateTime FDate, TDate;
        /// <summary>
        /// Each holds the result of GetIds for one lookup, refreshed on every Show click; an empty
        /// string means that lookup adds no condition to the query.
        /// </summary>
        string AccIds = "", ItemIds = "", AgentIds = "", FItemIds = "",
            LotIds = "", GradeIds = "", ScreenIds = "", DesignIds = "", BookIds = "";

        /// <summary>
        /// Only builds the designer controls; no data is read until the Load event fires.
        /// </summary>
        public RepJobRcvdDet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the form's Load event in the designer. The base combo setup runs first, and
        /// then this form's own lookup lists are filled.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            base.FillComboFromXml(false);

            RepOptionsLoad();
        }

        /// <summary>
        /// Fills the lookups one by one with the same pattern: fill a DataTable, set display and
        /// value members, bind it, then clear the selection. Each query returns a ColChk column of
        /// 0 first, then a name column and an id column.
        /// </summary>
        private void RepOptionsLoad()
        {

            DataTable dtAccount = new DataTable();
            // Lists only accounts whose AccType is JOBBER. Every part of the address is wrapped in
            // isnull, because in SQL Server concatenating a NULL makes the whole Address NULL
            // instead of skipping the missing part.
            string strAccount = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName," +
                                "isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') as Address," +
                                "isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                                " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId where isnull(AccMst.AccType,'') = 'JOBBER' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtAccount, strAccount);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtAccount;
            // Binding a DataSource selects the first row, so the index is reset to -1 and the form
            // opens with nothing chosen.
            cboAccId.SelectedIndex = -1;

            DataTable dtBook = new DataTable();
            // Books are AccMst rows of type PROCESS, with the id aliased as BookId; the Show query
            // filters on MillRcvdMst.BookId with these ids.
            string strBook = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName," +
                                 "isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                                  " where isnull(AccMst.AccType,'') = 'PROCESS' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtBook, strBook);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dtBook;
            cboBookId.SelectedIndex = -1;


            // Runs the same ItemMst query as the item lookup below, but into its own table. Two
            // controls bound to one DataTable would share a single binding position and move each
            // other's selection.
            DataTable dtFItem = new DataTable();
            string strFItem = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName, " +
                              "isnull(ItemMst.ItemId,0) FItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst " +
                              " order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dtFItem, strFItem);
            cboFItemId.DisplayMember = "ItemName";
            cboFItemId.ValueMember = "FItemId";
            cboFItemId.DataSource = dtFItem;
            cboFItemId.SelectedIndex = -1;


            DataTable dtItem = new DataTable();
            string strItem = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName, " +
                              "isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst " +
                              " order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dtItem, strItem);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = dtItem;
            cboItemId.SelectedIndex = -1;

            // Agents are AccMst rows of type Agent; their ids are matched against
            // MillRcvdMst.AgentId on Show.
            DataTable dtAgent = new DataTable();
            string strAgent = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName," +
                              "isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                              " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtAgent, strAgent);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dtAgent;
            cboAgentId.SelectedIndex = -1;

            DataTable dtScreen = new DataTable();
            string strScreen = "select 0 as ColChk,isnull(ScreenMst.ScreenName,'') ScreenName," +
                                "isnull(ScreenMst.ScreenId,0) ScreenId from " + GlobalVars.gCurDatabase + ".dbo.ScreenMst " +
                                " order by isnull(ScreenMst.ScreenName,'')";
            BaseClass.FillTable(dtScreen, strScreen);
            cboScreenId.DisplayMember = "ScreenName";
            cboScreenId.ValueMember = "ScreenId";
            cboScreenId.DataSource = dtScreen;
            cboScreenId.SelectedIndex = -1;

            // LotId is the value, and the list shows LotNo; the Show filter uses
            // MillRcvdDet.LotId, not the LotNo column of the detail row.
            DataTable dtLot = new DataTable();
            string strLot = "select 0 as ColChk,isnull(LotMst.LotNo,'') LotNo," +
                            "isnull(LotMst.LotId,0) LotId from " + GlobalVars.gCurDatabase + ".dbo.LotMst " +
                            " order by isnull(LotMst.LotNo,'')";
            BaseClass.FillTable(dtLot, strLot);
            cboLotId.DisplayMember = "LotNo";
            cboLotId.ValueMember = "LotId";
            cboLotId.DataSource = dtLot;
            cboLotId.SelectedIndex = -1;

            DataTable dtGrade = new DataTable();
            string strGrade = "select 0 as ColChk,isnull(GradeMst.GradeName,'') GradeName," +
                              "isnull(GradeMst.GradeId,0) GradeId from " + GlobalVars.gCurDatabase + ".dbo.GradeMst " +
                              " order by isnull(GradeMst.GradeName,'')";
            BaseClass.FillTable(dtGrade, strGrade);
            cboGradeId.DisplayMember = "GradeName";
            cboGradeId.ValueMember = "GradeId";
            cboGradeId.DataSource = dtGrade;
            cboGradeId.SelectedIndex = -1;

            DataTable dtDesign = new DataTable();
            string strDesign = "select 0 as ColChk,isnull(DesignMst.DesignName,'') DesignName," +
                               "isnull(DesignMst.DesignId,0) DesignId from " + GlobalVars.gCurDatabase + ".dbo.DesignMst " +
                               " order by isnull(DesignMst.DesignName,'')";
            BaseClass.FillTable(dtDesign, strDesign);
            cboDesignId.DisplayMember = "DesignName";
            cboDesignId.ValueMember = "DesignId";
            cboDesignId.DataSource = dtDesign;
            cboDesignId.SelectedIndex = -1;
            // The period defaults to the financial year. Each date is read back from the box text,
            // so FDate and TDate match what the masked box shows.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }

        /// <summary>
        /// Wired to btnShow.Click in the designer. Builds the filter, runs the query, fills RcvPerc
        /// and passes everything to the base report code.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // Read again here so any edits made to the dates after load are used.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            AccIds = GetIds(cboAccId);

            // The always-true 1 = 1 lets every filter below add its part the same way, starting
            // with " And", whatever the order or number of lookups used.
            string strCondition = " where 1 = 1";

            if (AccIds != "")
            {
                // AccMst is joined on MillRcvdMst.AccId, so this limits the receipt header's
                // jobber account.
                strCondition += " And AccMst.AccId In (" + AccIds + ")";
            }
            // Filters on MillRcvdDet columns also drop header rows that have no detail line. Their
            // detail values are NULL after the left join and never match an In list.
            ItemIds = GetIds(cboItemId);
            if (ItemIds != "")
            {
                strCondition += " And MillRcvdDet.ItemId In (" + ItemIds + ")";
            }  
            FItemIds = GetIds(cboFItemId);
            if (FItemIds != "")
            {
                strCondition += " And MillRcvdDet.FItemId In (" + FItemIds + ")";
            }
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                strCondition += " And MillRcvdMst.BookId In (" + BookIds + ")";
            }
            // Agent and book filters test header columns, while item, finish item, lot, grade,
            // screen and design filters test detail columns.
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                strCondition += " And MillRcvdMst.AgentId In (" + AgentIds + ")";
            }
            LotIds = GetIds(cboLotId);
            if (LotIds != "")
            {
                strCondition += " And MillRcvdDet.LotId In (" + LotIds + ")";
            }
            GradeIds = GetIds(cboGradeId);
            if (GradeIds != "")
            {
                strCondition += " And MillRcvdDet.GradeId In (" + GradeIds + ")";
            }
            ScreenIds = GetIds(cboScreenId);
            if (ScreenIds != "")
            {
                strCondition += " And MillRcvdDet.ScreenId In (" + ScreenIds + ")";
            }
            DesignIds = GetIds(cboDesignId);
            if (DesignIds != "")
            {
                strCondition += " And MillRcvdDet.DesignId In (" + DesignIds + ")";
            }     
            // The date range is applied only when both parsed years are above 1911. If either date
            // is not, the report runs with no date limit. SerialDt is converted to date, so any
            // time part is ignored and TDate's whole day is included.
            if (FDate.Year > 1911 & TDate.Year > 1911)
            {
                strCondition = strCondition + " And convert(date,MillRcvdMst.SerialDt,106) between " +
                               BaseClass.v2c(FDate.Tostring(), "D") + " And " +
                               BaseClass.v2c(TDate.Tostring(), "D");
            }
            // Each run returns exactly one kind of entry. Ticked, only rows coded JROP are
            // returned; unticked, only JRCV rows are returned.
            if (ChkOpening.Checked)
            {
                strCondition = strCondition + " And isnull(MillRcvdMst.Code,'') = 'JROP'";
            }
            else
            {
                strCondition = strCondition + " And isnull(MillRcvdMst.Code,'') = 'JRCV'";
            }

            // Returns one row per receipt detail line, ordered by SerialNo. JobIss totals
            // MillSentMst pieces, metres and weight per MillRcvdDetId, and each Bal column is the
            // finished quantity minus that total, rounded to a whole number. For example, FMtr
            // 120.4 with 100 metres issued gives BalMtr 20. RcvPerc starts as a literal 0.00 so
            // the column exists to be written below. FormName and RecordId are returned on every
            // row.
            string strSql = " Select isnull(MillRcvdMst.SerialNo,0) SerialNo, isnull(MillRcvdMst.SerialChr,'') SerialChr, " +
                " Convert(VarChar(10),MillRcvdMst.SerialDt,3) SerialDt,isnull(MillRcvdMst.GPNo,'') GPNo, " +
                " isnull(MillRcvdMst.eBillNo,'') eBillNo,MillRcvdMst.eBillDt,isnull(MillSentMst.SerialNo,0) IssSrNo, isnull(MillSentMst.ChlNo,0) PtyChlNo,isnull(MillSentMst.RefNo,'') RefNo," +
                " isnull(MillRcvdMst.Status,'') Status,isnull(BookMst.AccName,'') BookName," +
                " ISNULL(AccMst.AccName,'') Jobber, ISNULL(AgentMst.AccName,'') Agent, ISNULL(TransportMst.TransportName,'') Transport,  " +
                " ISNULL(ItemMst.ItemName,'') ItemName,ISNULL(FItemMst.ItemName,'') FinishItem, isnull(DesignMst.DesignName,'') Design, ISNULL(ProcessMst.ProcessName, '') Process, " +
                " isnull(ItemMst.HSNCode,'') HSNCode,isnull(ItemMst.ItemCode,'') ItemCode, isnull(MillRcvdDet.LotNo,0) LotNo,isnull(MillRcvdDet.LotChr,'') LotChr," +
                " ISNULL(MillRcvdDet.Pcs,0) RcvdPcs, ISNULL(MillRcvdDet.Mtr,0) RcvdMtr, ISNULL(MillRcvdDet.Wt,0) RcvdWt, ISNULL(MillRcvdDet.FPcs,0) FPcs," +
                " ISNULL(MillRcvdDet.FMtr,0) FMtr, ISNULL(MillRcvdDet.FWt,0) FWt, isnull(MillRcvdDet.SmPcs, 0) SmPcs,isnull(MillRcvdDet.SmMtr, 0) SmMtr,isnull(MillRcvdDet.SmWt, 0) SmWt, " +
                " isnull(MillRcvdDet.DPcs, 0) DPcs, isnull(MillRcvdDet.DMtr, 0) DMtr, isnull(MillRcvdDet.DWt, 0) DWt, " +
                " isnull(MillRcvdDet.SPcs, 0) SPcs, isnull(MillRcvdDet.SMtr, 0) SMtr, isnull(MillRcvdDet.SWt, 0) SWt, " +
                " isnull(MillRcvdDet.PPcs, 0) PPcs, isnull(MillRcvdDet.PMtr, 0) PMtr, isnull(MillRcvdDet.PWt, 0) PWt, " +
                " isnull(MillRcvdDet.Rate,0) Rate,isnull(MillRcvdDet.RRate,0) RRate,round(ISNULL(MillRcvdDet.Amt,0),0) RcvdAmt," +
                " isnull(MillRcvdDet.Days, 0) Days,isnull(MillRcvdDet.Month,0) Month,ISNULL(JobIss.sPcs,0) JobIssPcs,ISNULL(JobIss.sMtr,0) JobIssMtr,ISNULL(JobIss.sWt,0) JobIssWt," +
                " Round(ISNULL(MillRcvdDet.FPcs,0) - ISNULL(JobIss.sPcs,0),0) BalPcs,Round(ISNULL(MillRcvdDet.FMtr,0) - ISNULL(JobIss.sMtr,0),0) BalMtr,Round(ISNULL(MillRcvdDet.FWt,0) - ISNULL(JobIss.sWt,0),0) BalWt," +
                " isnull(LotMst.LotNo,'') LotMstNo,isnull(GradeMst.GradeName,'') GradeName,isnull(ScreenMst.ScreenName,'') ScreenName, " +
                " isnull(MillSentMst.SWt,0) SWt,0.00 RcvPerc,isnull(MillRcvdDet.Remarks,'') GridRemarks, isnull(MillRcvdDet.Cut,0) Cut," +
                " isnull(MillRcvdDet.FCut,0) FCut,isnull(MillRcvdDet.Type,'') Type, CONVERT(VARCHAR(8),MillRcvdDet.InTime,108) InTime," +
                " CONVERT(VARCHAR(8),MillRcvdDet.OutTime,108) OutTime,CONVERT(VARCHAR(8),MillRcvdDet.DiffTime,108) DiffTime, " +
                " isnull(MillRcvdMst.Code,'') Code,isnull(MillRcvdMst.Entry,'') Entry,'Transaction.frmJobRcvdMst' FormName,isnull(MillRcvdMst.MillRcvdId,0) RecordId" +
                " From " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst " +
                " Left Join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet on MillRcvdDet.MillRcvdId = MillRcvdMst.MillRcvdId" +
                " Left Join " + GlobalVars.gCurDatabase + ".dbo.MillSentMst on MillSentMst.MillSentId = MillRcvdDet.MillSentId" +
                " left join (" +
                " select isnull(MillSentMst.MillRcvdDetId,0) MillRcvdDetId, " +
                " isnull(sum(MillSentMst.sPcs),0) sPcs,isnull(sum(MillSentMst.sWt),0) sWt, " +
                " isnull(sum(MillSentMst.sMtr),0) sMtr from " + GlobalVars.gCurDatabase + ".dbo.MillSentMst " +
                " group by isnull(MillSentMst.MillRcvdDetId,0) " +
                " ) as JobIss on JobIss.MillRcvdDetId = MillRcvdDet.MillRcvdDetId" +
                " Left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = MillRcvdMst.AccId " +
                " Left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = MillRcvdMst.BookId " +
                " Left Join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = MillRcvdMst.TransportId " +
                " Left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = MillRcvdMst.AgentId " +
                " Left Join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = MillRcvdDet.ItemId " +
                " Left Join " + GlobalVars.gCurDatabase + ".dbo.ItemMst FItemMst on FItemMst.ItemId = MillRcvdDet.FItemId " +
                " Left Join " + GlobalVars.gCurDatabase + ".dbo.DesignMst on DesignMst.DesignId = MillRcvdDet.DesignId " +
                " Left Join " + GlobalVars.gCurDatabase + ".dbo.ProcessMst on ProcessMst.ProcessId = MillRcvdDet.ProcessId " +
                " Left Join " + GlobalVars.gCurDatabase + ".dbo.LotMst on LotMst.LotId = MillRcvdDet.LotId " +
                " Left Join " + GlobalVars.gCurDatabase + ".dbo.GradeMst on GradeMst.GradeId = MillRcvdDet.GradeId " +
                " Left Join " + GlobalVars.gCurDatabase + ".dbo.ScreenMst on ScreenMst.ScreenId = MillRcvdDet.ScreenId" + strCondition +
                " order by isnull(MillRcvdMst.SerialNo,0)";
            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, strSql);
            // Reused for each row; a row keeps RcvPerc 0.00 unless both weights are positive.
            var swt = 0.00; var rcvdwt = 0.00;
            foreach (DataRow dr in dt.Rows)
            {
                // Reads the column just before RcvPerc by position, which in the select list is
                // MillSentMst.SWt. The name SWt alone would first match the earlier
                // MillRcvdDet.SWt alias. Moving columns in the select list changes what is read
                // here.
                swt = dr[dt.Columns["RcvPerc"].Ordinal - 1].ToDouble();
                rcvdwt = dr["RcvdWt"].ToDouble();
                if (swt > 0 && rcvdwt > 0)
                {
                    // Received weight as a percentage of the sent weight, to two decimals. For
                    // example, RcvdWt 45 and sent weight 50 give (45 * 100) / 50 = 90.
                    dr["RcvPerc"] = Math.Round((rcvdwt * 100) / swt, 2);
                }
            }
            // Given the table after RcvPerc is filled and before grouping and binding.
            base.GetCustomFields(dt);
            // Each entry names a column, the aggregate "Sum" and the display format "0.00". The
            // columns are every received, finished, sub, issued and balance quantity, plus
            // RcvdAmt.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "RcvdPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RcvdMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RcvdWt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FWt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SmPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SmMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SmWt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DWt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SWt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PWt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RcvdAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "JobIssPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "JobIssWt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "JobIssMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalWt", "Sum", "0.00" });
            // Title lines use the company name in upper case, the two address lines joined by a
            // space, and the period taken from the parsed dates.
            string Title = GlobalVars.gcCompName.ToUpper();
            string Title1 = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            string Title2 = "Job Receive Detail For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            // Each title entry gives the text, font name, size, colour, an empty field and the
            // weight; only the period line is not bold.
            TitleRows.Add(new string[] { Title, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Title1, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Title2, "Arial New", "10", "Black", "", "" });
            // dt is passed by ref, so the base call may replace the table; binding has to use dt
            // after this call.
            base.ResetGroupBy(ref dt, null);
            // Called once before and once after the data binding, with opposite flags; keep the
            // binding between the two calls.
            SetGridLayoutFromXMLString(true);
            // Binds through the table's DefaultView, not the table itself.
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            // Runs last, after the data and layout are in place, so the total row uses the
            // SumRowFieldNames set above.
            SetGrandTotalRow();

        }

        private void cboAgentId_Load(object sender, EventArgs e)
        {
        }
    }
}
