/*
 * Builds a WinForms report of mill receipt entries, listing each received detail line with its
 * jobber, agent, items, quantities, reissued quantities, balances, taxes and receipt-level totals.
 * On load the form fills four multi-select combos from master tables and presets the date range to
 * the financial year. On Show it turns the chosen ids, the dates and the opening checkbox into a
 * WHERE clause, runs one joined query and binds the result to the inherited grid. Rows come back
 * ordered by MillRcvdId, so a pass over each receipt's consecutive rows can blank the
 * receipt-level amounts on all but the first row, which keeps summed totals from counting a
 * receipt more than once. The title rows, summary fields and layout calls all feed members
 * inherited from RepOptions.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.ComponentModel;
using Liabrary;
using System.Drawing.Design;
using System.Linq.Expressions;
using System.Dynamic;


namespace Reports
{
    /// <summary>
    /// Report form built on RepOptions, which supplies the grid, the buttons, the style combo and
    /// the title, summary and layout members that btnShow_Click uses.
    /// </summary>
    public class RepMillRcvdDet : RepOptions
    {

        /// <summary>
        /// Date range of the last load or Show. btnShow_Click re-reads both from the text boxes
        /// before filtering, and the same values go into the report title.
        /// </summary>
        DateTime FDate, TDate;
        /// <summary>
        /// Id lists read from the four combos on each Show click; an empty string means that combo
        /// adds no filter.
        /// </summary>
        string AccIds = "", ItemIds = "", AgentIds = "",FItemIds="";

        /// <summary>
        /// Container that owns the form's components so Dispose can release them together.
        /// </summary>
        private IContainer components;
        private ZalverioCheckBox ChkOpening;
        private ZalverioMultiCombo cboFItemId;
        private ZalverioMultiCombo cboItemId;
        private ZalverioMultiCombo cboAgentId;
        private ZalverioMultiCombo cboAccId;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel8;
        private ZalverioLabel zalverioLabel7;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel3;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;

        public RepMillRcvdDet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load handler wired in InitializeComponent; it calls FillComboFromXml(false) before
        /// RepOptionsLoad, so the combos get their data sources after that call.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Fills each filter combo from a query on the current database and presets the date boxes.
        /// Every query adds a constant ColChk column of 0 as its first column, and each combo ends
        /// with SelectedIndex -1, so no entry starts selected.
        /// </summary>
        private void RepOptionsLoad()
        {
            DataTable dt = new DataTable();
            // Jobber list: accounts whose AccType is MILL or COMMON, with an Address column joined
            // from the name parts, area and city, each part null-guarded so that one missing part
            // does not turn the whole string null.
            var qur = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId Where isnull(AccMst.AccType,'') in ('MILL','COMMON') order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt, qur);
            cboAccId.DisplayMember = "AccName"; cboAccId.ValueMember = "AccId"; cboAccId.DataSource = dt; cboAccId.SelectedIndex = -1;

            DataTable dt1 = new DataTable();
            // Finish items here and plain items below both come from ItemMst; only the value
            // column name differs, FItemId versus ItemId, matching the ValueMember each combo is
            // given.
            qur = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.ItemId,0) FItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst  order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dt1, qur);
            cboFItemId.DisplayMember = "ItemName"; cboFItemId.ValueMember = "FItemId"; cboFItemId.DataSource = dt1; cboFItemId.SelectedIndex = -1;

            DataTable dt2 = new DataTable();
            qur = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst  order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dt2, qur);
            cboItemId.DisplayMember = "ItemName"; cboItemId.ValueMember = "ItemId"; cboItemId.DataSource = dt2; cboItemId.SelectedIndex = -1;

            DataTable dt3 = new DataTable();
            // Agent list: only accounts whose AccType is Agent.
            qur = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst  where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt3, qur);
            cboAgentId.DisplayMember = "AgentName"; cboAgentId.ValueMember = "AgentId"; cboAgentId.DataSource = dt3; cboAgentId.SelectedIndex = -1;
                        
            // Defaults to the financial year bounds; the dates are written as text and parsed
            // back, so FDate and TDate hold exactly what the boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString(); FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString(); TDate = txtTDate.Text.ToDateTime();
        }

        /// <summary>
        /// Builds the filter, runs the report query, blanks repeated receipt totals, sets up
        /// summaries and titles, then binds the grid. It reads the form controls on every click, so
        /// changing a box and clicking again rebuilds the whole report.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            AccIds = GetIds(cboAccId);
           
            // Starts with an always-true condition so each optional filter below can be appended
            // with a leading And. For example, if GetIds returns 5,9 for the jobber combo and
            // nothing else is chosen, the clause becomes ' where 1 = 1 And AccMst.AccId In (5,9)'
            // followed by the date and code conditions.
            string qsWhere = " where 1 = 1"; 
            
            if (AccIds != "")
            {
                qsWhere = qsWhere + " And AccMst.AccId In (" + AccIds + ")";
            }

            // The plain item filter tests MillRcvdDet.ItemId and the finish item filter below
            // tests MillRcvdDet.FItemId, so both combos filter detail rows, not the receipt
            // header.
            ItemIds = GetIds(cboItemId);

            if (ItemIds != "")
            {
                qsWhere = qsWhere + " And MillRcvdDet.ItemId In (" + ItemIds + ")";
            }

            FItemIds= GetIds(cboFItemId);

            if (FItemIds != "")
            {
                qsWhere = qsWhere+" And MillRcvdDet.FItemId In (" + FItemIds + ")";
            }

            // The agent filter applies to the receipt header, MillRcvdMst.AgentId.
            AgentIds = GetIds(cboAgentId);

            if (AgentIds!="")
            {
                qsWhere = qsWhere + " And MillRcvdMst.AgentId In ("+AgentIds+")";
            }

            // The date condition is added only when both parsed years are after 1911; otherwise
            // the range is not limited by date. SerialDt is converted to a date first, so any time
            // part is dropped before the between test.
            if (FDate.Year>1911 && TDate.Year>1911)
            {
                qsWhere = qsWhere + " And convert(date,MillRcvdMst.SerialDt,106) between " + BaseClass.v2c(FDate.Tostring(),"D") + " And " + BaseClass.v2c(TDate.Tostring(),"D");
            }

            // Exactly one Code is matched: 'MROP' rows when Only Opening is checked, 'MRCV' rows
            // otherwise, so the two sets never appear together in one report.
            if (ChkOpening.Checked)
            {
                qsWhere = qsWhere + " And isnull(MillRcvdMst.Code,'') = 'MROP'";
            }
            else
            {
                qsWhere = qsWhere + " And isnull(MillRcvdMst.Code,'') = 'MRCV'";
            }

            // Gives one row per received detail line, or one row for a receipt without details
            // because the detail join is a left join, with the header's totals repeated on each
            // row. JobIss sums MillSentMst quantities per MillRcvdDetId and has one row per id, so
            // it does not multiply detail rows. The Bal columns are received minus that sum,
            // rounded to whole units: FMtr 120.4 with 50 issued gives BalMtr Round(70.4,0) = 70.
            // The loop after the fill depends on the ORDER BY MillRcvdId.
            var qur = "" +
                    " Select isnull(MillRcvdMst.SerialNo,0) SerialNo, isnull(MillRcvdMst.SerialChr,'') SerialChr," +
                    "  Convert(VarChar(10),MillRcvdMst.SerialDt,3) SerialDt,isnull(MillRcvdMst.GPNo,'') GPNo," +
                    "  isnull(MillRcvdMst.eBillNo,'') eBillNo,MillRcvdMst.eBillDt, isnull(MillRcvdMst.Status,'') Status," +
                    " ISNULL(AccMst.AccName,'') Jobber, isnull(MillSentMst.RefAccName,'') Weaver, isnull(AccMst.NewGstNo,'') NewGstNo," +
                    "isnull(AreaMst.AreaName,'') AreaName,isnull(CityMst.CityName,'') CityName, " +
                    "isnull(StateMst.StateName,'') StateaName," +
                    "ISNULL(AgentMst.AccName,'') Agent, " +
                    "ISNULL(TransportMst.TransportName,'') Transport," +
                    "  ISNULL(ItemMst.ItemName,'') ItemName,ISNULL(FItemMst.ItemName,'') FinishItem," +
                    "  isnull(DesignMst.DesignName,'') Design, ISNULL(ProcessMst.ProcessName, '') Process, " +
              
                    " isnull(ItemMst.HSNCode,'') HSNCode,isnull(ItemMst.ItemCode,'') ItemCode," +
                    " isnull(FItemGrpMst.ItemGrpName,'') FinishItmGrp,isnull(FItemSubGrpMst.ItemSubGrpName,'') FinishItemSubGrp," +
                    " isnull(FItemMst.HSNCode,'') FHSNCode,isnull(FItemMst.ItemCode,'') FItemCode, isnull(FItemMst.UQC,'') FUQC,isnull(FCommodityMst.CommodityName,'') FCommodity," +

                    " isnull(MillRcvdDet.LotNo,0) LotNo,isnull(MillRcvdDet.LotChr,'') LotChr," +
                    " Convert(Varchar(10),isnull(MillSentMst.SerialNo,0)) + ' ' + isnull(MillSentMst.SerialChr,0) IssSrNo,isnull(MillSentMst.ChlNo,0) PtyChlNo,isnull(MillSentMst.RefNo,'') RefNo," +
                    " ISNULL(MillRcvdDet.Pcs,0) sPcs, ISNULL(MillRcvdDet.Mtr,0) sMtr, ISNULL(MillRcvdDet.Wt,0) sWt," +
                    " ISNULL(MillRcvdDet.FPcs,0) RcvdPcs, ISNULL(MillRcvdDet.FMtr,0) RcvdMtr, ISNULL(MillRcvdDet.FWt,0) RcvdWt,"+
                    " isnull(MillRcvdDet.fShPer,0) ShortMtrPer,isnull(MillRcvdDet.fShMtr,0) ShMtr,"+
                    " isnull(MillRcvdDet.fShWtPer,0) ShortWtPer,isnull(MillRcvdDet.fShWt,0) ShWt,"+
                    " ISNULL(JobIss.sPcs,0) JobIssPcs, ISNULL(JobIss.sMtr,0) JobIssMtr, ISNULL(JobIss.sWt,0) JobIssWt,"+
                    " Round(ISNULL(MillRcvdDet.FPcs,0) - ISNULL(JobIss.sPcs,0),0) BalPcs, Round(ISNULL(MillRcvdDet.FMtr,0) - ISNULL(JobIss.sMtr,0),0) BalMtr, Round(ISNULL(MillRcvdDet.FWt,0) - ISNULL(JobIss.sWt,0),0) BalWt,"+
                    " isnull(MillRcvdDet.Rate,0) Rate, ISNULL(MillRcvdDet.Amt,0) RcvdAmt,"+

                    " isnull(MillRcvdMst.VatavAmt,0) VatavAmt,isnull(MillRcvdMst.LessPer,0) LessPer,isnull(MillRcvdMst.LessAmt,0) LessAmt," +
                    " isnull(MillRcvdMst.AddPer,0) AddPer,isnull(MillRcvdMst.AddAmt,0) AddAmt,isnull(MillRcvdMst.NetAmt,0) NetAmt," +
                    " isnull(MillRcvdMst.TdsPer,0) TdsPer,isnull(MillRcvdMst.TdsAmt,0) TdsAmt,isnull(MillRcvdMst.PaybleAmt,0) PaybleAmt,"+

                    " isnull(MillRcvdDet.SGstPer,0) SGstPer,isnull(MillRcvdDet.SGstAmt,0) SGstAmt," +
                    " isnull(MillRcvdDet.CGstPer,0) CGstPer,isnull(MillRcvdDet.CGstAmt,0) CGstAmt," +
                    " isnull(MillRcvdDet.IGstPer,0) IGstPer,isnull(MillRcvdDet.IGstAmt,0) IGstAmt,"+
                    " isnull(MillRcvdDet.DiscPer,0) DiscPer,isnull(MillRcvdDet.DiscAmt,0) DiscAmt,"+
                    " isnull(MillRcvdDet.Disc1Per,0) Disc1Per,isnull(MillRcvdDet.Disc1Amt,0) Disc1Amt,"+
                    " isnull(MillRcvdDet.GstGAmt,0) GstGAmt,"+

                    " isnull(MillRcvdMst.gAmt0,0) gAmt0,isnull(MillRcvdMst.gAmt4,0) gAmt4,isnull(MillRcvdMst.gAmt12,0) gAmt12,"+
                    " isnull(MillRcvdMst.Vat0Amt,0) Vat0Amt,isnull(MillRcvdMst.Vat4Amt,0) Vat4Amt,isnull(MillRcvdMst.Vat12Amt,0) Vat12Amt,"+
                    " isnull(MillRcvdMst.Cess0Amt,0) Cess0Amt,isnull(MillRcvdMst.Cess4Amt,0) Cess4Amt,isnull(MillRcvdMst.Cess12Amt,0) Cess12Amt,"+
                    " isnull(MillRcvdMst.SGst0Amt,0) SGst0Amt,isnull(MillRcvdMst.SGst5Amt,0) SGst5Amt,isnull(MillRcvdMst.SGst12Amt,0) SGst12Amt,"+
                    " isnull(MillRcvdMst.SGst18Amt,0) SGst18Amt,isnull(MillRcvdMst.SGst28Amt,0) SGst28Amt,"+
                    " isnull(MillRcvdMst.CGst0Amt,0) CGst0Amt,isnull(MillRcvdMst.CGst5Amt,0) CGst5Amt,isnull(MillRcvdMst.CGst12Amt,0) CGst12Amt,"+
                    " isnull(MillRcvdMst.CGst18Amt,0) CGst18Amt,isnull(MillRcvdMst.CGst28Amt,0) CGst28Amt,"+
                    " isnull(MillRcvdMst.IGst0Amt,0) IGst0Amt,isnull(MillRcvdMst.IGst5Amt,0) IGst5Amt,isnull(MillRcvdMst.IGst12Amt,0) IGst12Amt,"+
                    " isnull(MillRcvdMst.IGst18Amt,0) IGst18Amt,isnull(MillRcvdMst.IGst28Amt,0) IGst28Amt,"+
                    " isnull(MillRcvdMst.TgAmt,0) TGAmt,isnull(MillRcvdMst.TDiscAmt,0) TDiscAmt,isnull(MillRcvdMst.VatavPer,0) VatavPer,"+

                    " isnull(MillRcvdMst.TSGstAmt,0) TSGstAmt,isnull(MillRcvdMst.TCGstAmt,0) TCGstAmt,isnull(MillRcvdMst.TIGstAmt,0) TIGstAmt,"+
                    " isnull(MillRcvdMst.Remarks,'') Remarks,isnull(MillRcvdMst.MillRcvdId,0) MillRcvdId"+

                    " From " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst " +
                    " Left Join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet on MillRcvdDet.MillRcvdId = MillRcvdMst.MillRcvdId " +                    
                    " Left Join " + GlobalVars.gCurDatabase + ".dbo.MillSentMst on MillSentMst.MillSentId = MillRcvdDet.MillSentId "+
                    " left join (" +
                                " select isnull(MillSentMst.MillRcvdDetId,0) MillRcvdDetId, " +
                                "            isnull(sum(MillSentMst.sPcs),0) sPcs,isnull(sum(MillSentMst.sWt),0) sWt, " +
                                "            isnull(sum(MillSentMst.sMtr),0) sMtr from " + GlobalVars.gCurDatabase + ".dbo.MillSentMst " +
                                "            group by isnull(MillSentMst.MillRcvdDetId,0)" +
                                "          ) as JobIss on JobIss.MillRcvdDetId = MillRcvdDet.MillRcvdDetId " +
                    " Left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst WeaverMst on WeaverMst.AccId = MillSentMst.AccId " +
                    " Left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = MillRcvdMst.AccId "+
                    " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId"+
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId"+
                    " left join " + GlobalVars.gCurDatabase + ".dbo.StateMst on StateMst.StateId = AccMst.StateId"+
                    " Left Join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = MillRcvdMst.TransportId "+
                    " Left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = MillRcvdMst.AgentId "+
                    " Left Join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = MillRcvdDet.ItemId "+
                    " Left Join " + GlobalVars.gCurDatabase + ".dbo.ItemMst FItemMst on FItemMst.ItemId = MillRcvdDet.FItemId "+
                    " Left Join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst FItemGrpMst on FItemGrpMst.ItemGrpId = FItemMst.ItemGrpId "+
                    " Left Join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst FItemSubGrpMst on FItemSubGrpMst.ItemSubGrpId = FItemMst.ItemSubGrpId "+
                    " left join " + GlobalVars.gCurDatabase + ".dbo.CommodityMst FCommodityMst on FCommodityMst.CommodityId = FItemMst.CommodityId "+
                    " Left Join " + GlobalVars.gCurDatabase + ".dbo.DesignMst on DesignMst.DesignId = MillRcvdDet.DesignId "+
                    " Left Join " + GlobalVars.gCurDatabase + ".dbo.ProcessMst on ProcessMst.ProcessId = MillRcvdDet.ProcessId "+
                 qsWhere +
                 " order by isnull(MillRcvdMst.MillRcvdId,0)";

            DataTable dt = new DataTable();
            BaseClass.FillTable(dt, qur);
            GetCustomFields(dt);
            // Walks the rows in runs of equal MillRcvdId. The first row of each run keeps the
            // receipt-level amounts, and every later row in the run has them set to 0, so summing
            // a column counts each receipt once. Example: a receipt with three detail rows and
            // NetAmt 1000 on each would total 3000; after this pass it totals 1000. A run is only
            // found when its rows are adjacent, which the ORDER BY MillRcvdId provides.
            int cnt = dt.Rows.Count;
            int i = 0;
            while(i < cnt)
            {
                var MillRcvdId = dt.Rows[i]["MillRcvdId"].ToInt32();
                var blntruefalg = true;
                // The i < cnt test comes first so the last run ends without reading past the
                // table.
                while (i < cnt && MillRcvdId == dt.Rows[i]["MillRcvdId"].ToInt32())
                {
                    // blntruefalg is true only on the first row of a run; it is cleared after each
                    // row.
                    if (!blntruefalg)
                    {
                        // Per-line columns taken from MillRcvdDet, such as SGstAmt, DiscAmt and
                        // GstGAmt, are not touched here.
                        dt.Rows[i]["VatavPer"] = 0;
                        dt.Rows[i]["VatavAmt"] = 0;
                        dt.Rows[i]["LessPer"] = 0;
                        dt.Rows[i]["LessAmt"] = 0;
                        dt.Rows[i]["TdsPer"] = 0;
                        dt.Rows[i]["TdsAmt"] = 0;
                        dt.Rows[i]["PaybleAmt"] = 0;
                        dt.Rows[i]["AddPer"] = 0;
                        dt.Rows[i]["AddAmt"] = 0;
                        dt.Rows[i]["NetAmt"] = 0;
                        dt.Rows[i]["SGst0Amt"] = 0;
                        dt.Rows[i]["SGst5Amt"] = 0;
                        dt.Rows[i]["SGst12Amt"] = 0;
                        dt.Rows[i]["SGst18Amt"] = 0;
                        dt.Rows[i]["SGst28Amt"] = 0;
                        dt.Rows[i]["CGst0Amt"] = 0;
                        dt.Rows[i]["CGst5Amt"] = 0;
                        dt.Rows[i]["CGst12Amt"] = 0;
                        dt.Rows[i]["CGst18Amt"] = 0;
                        dt.Rows[i]["CGst28Amt"] = 0;
                        dt.Rows[i]["IGst0Amt"] = 0;
                        dt.Rows[i]["IGst5Amt"] = 0;
                        dt.Rows[i]["IGst12Amt"] = 0;
                        dt.Rows[i]["IGst18Amt"] = 0;
                        dt.Rows[i]["IGst28Amt"] = 0;
                        dt.Rows[i]["TSGstAmt"] = 0;
                        dt.Rows[i]["TCGstAmt"] = 0;
                        dt.Rows[i]["TIGstAmt"] = 0;
                        dt.Rows[i]["TgAmt"] = 0;
                        dt.Rows[i]["TDiscAmt"] = 0;
                    }

                    blntruefalg = false;
                    i++;
                }
            }
            // Sorting the view by SerialNo changes only display order; the row holding a receipt's
            // amounts is still the one that came first in MillRcvdId order.
            dt.DefaultView.Sort = "SerialNo";

            // Each summary entry names a column, an aggregate and a display format. Header amounts
            // such as NetAmt and TdsAmt can be summed only because the loop above left them on one
            // row per receipt; ShortMtrPer and ShortWtPer are averaged rather than summed.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "RcvdPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RcvdMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RcvdWt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RcvdAmt", "Sum", "0.00" });

            SumRowFieldNames.Add(new string[] { "sPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "sMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "sWt", "Sum", "0.00" });

            SumRowFieldNames.Add(new string[] { "ShMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "ShWt", "Sum", "0.00" });

            SumRowFieldNames.Add(new string[] { "JobIssPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "JobIssMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "JobIssWt", "Sum", "0.00" });

            SumRowFieldNames.Add(new string[] { "BalPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalWt", "Sum", "0.00" });

            SumRowFieldNames.Add(new string[] { "ShortMtrPer", "Avg", "0.00" });
            SumRowFieldNames.Add(new string[] { "ShortWtPer", "Avg", "0.00" });

            SumRowFieldNames.Add(new string[] { "TGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "VatavAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "AddAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "LessAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "DiscAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Disc1Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "GstGAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "NetAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "PaybleAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TdsAmt", "Sum", "0.00" });

            SumRowFieldNames.Add(new string[] { "TSGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TCGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TIGstAmt", "Sum", "0.00" });

            SumRowFieldNames.Add(new string[] { "SGst0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst18Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGst28Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst18Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGst28Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst0Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst5Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst12Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst18Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGst28Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "SGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "IGstAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "TDiscAmt", "Sum", "0.00" });

            // Each title row gives text, font name, size, colour, an empty fifth value and a
            // weight; the period line uses FDate and TDate as parsed at the start of this click.
            var qsCompName = GlobalVars.gcCompName.ToUpper();
            var qsCompAdd = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            var qsTitle = "Mill Receive Detail For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            TitleRows.Add(new string[] { qsCompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { qsCompAdd, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { qsTitle, "Arial New", "10", "Black", "", "" });

            // Grouping is reset on the table first. The layout calls with true and with false come
            // before and after binding the sorted view, and the grand total row is set last, once
            // the data is bound.
            ResetGroupBy(ref dt, null);
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }

        private void cboAgentId_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer container's components when disposing explicitly, then lets the
        /// base form release its own.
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
        /// Designer setup: creates the filter controls, adds them to the top panel of the inherited
        /// split container, styles the inherited grid, and wires btnShow.Click and the form's Load
        /// event. Until Load runs, the combos have no data source.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            this.ChkOpening = new Liabrary.ZalverioCheckBox(this.components);
            this.cboFItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            gradientMap1.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientStop1.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb(175, 210, 255);
            gradientStop2.Offset = 1D;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap1;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(167, 205, 240);
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 441);
            // 
            // splitContainer1
            // 
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboFItemId);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel8);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.ChkOpening);
            this.splitContainer1.Size = new System.Drawing.Size(1070, 541);
            this.splitContainer1.SplitterDistance = 99;
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 6;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 9;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 7;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 8;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(830, 51);
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(874, 46);
            this.cboStyle.Size = new System.Drawing.Size(191, 24);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 10;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.AllContent;
            this.dataRowTemplate1.Height = 22;
            // 
            // groupByRow1
            // 
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            // 
            // visualGridElementStyle1
            // 
            this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 11;
            // 
            // ChkOpening
            // 
            this.ChkOpening.AutoSize = true;
            this.ChkOpening.Location = new System.Drawing.Point(684, 69);
            this.ChkOpening.Name = "ChkOpening";
            this.ChkOpening.Size = new System.Drawing.Size(100, 19);
            this.ChkOpening.TabIndex = 64;
            this.ChkOpening.Text = "Only Opening";
            this.ChkOpening.UseVisualStyleBackColor = true;
            // 
            // cboFItemId
            // 
            this.cboFItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFItemId.ColsToDisp = 0;
            this.cboFItemId.Database = Liabrary.enumDatabase.Current;
            this.cboFItemId.EntityName = "";
            this.cboFItemId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFItemId.FormattingEnabled = true;
            this.cboFItemId.Location = new System.Drawing.Point(446, 36);
            this.cboFItemId.Name = "cboFItemId";
            this.cboFItemId.Size = new System.Drawing.Size(230, 24);
            this.cboFItemId.TabIndex = 4;
            // 
            // cboItemId
            // 
            this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemId.ColsToDisp = 0;
            this.cboItemId.Database = Liabrary.enumDatabase.Current;
            this.cboItemId.EntityName = "";
            this.cboItemId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.Location = new System.Drawing.Point(446, 68);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(230, 24);
            this.cboItemId.TabIndex = 5;
            // 
            // cboAgentId
            // 
            this.cboAgentId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgentId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgentId.ColsToDisp = 0;
            this.cboAgentId.Database = Liabrary.enumDatabase.Current;
            this.cboAgentId.EntityName = "";
            this.cboAgentId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAgentId.FormattingEnabled = true;
            this.cboAgentId.Location = new System.Drawing.Point(77, 68);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(292, 24);
            this.cboAgentId.TabIndex = 3;
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.ColsToDisp = 0;
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.EntityName = "";
            this.cboAccId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.Location = new System.Drawing.Point(77, 36);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(292, 24);
            this.cboAccId.TabIndex = 2;
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(410, 73);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel4.TabIndex = 76;
            this.zalverioLabel4.Text = "Item";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(372, 41);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(70, 13);
            this.zalverioLabel8.TabIndex = 75;
            this.zalverioLabel8.Text = "Finish Item";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(29, 41);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(45, 13);
            this.zalverioLabel7.TabIndex = 74;
            this.zalverioLabel7.Text = "Jobber";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(7, 11);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel1.TabIndex = 73;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(77, 7);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(82, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(34, 73);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(40, 13);
            this.zalverioLabel3.TabIndex = 72;
            this.zalverioLabel3.Text = "Agent";
            // 
            // txtTDate
            // 
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(188, 6);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(82, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(165, 12);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(25, 13);
            this.zalverioLabel2.TabIndex = 71;
            this.zalverioLabel2.Text = "To ";
            // 
            // RepMillRcvdDet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 541);
            this.Name = "RepMillRcvdDet";
            this.Text = "Mill Receive Detail Report";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
