/*
 * Builds a register of goods sent to mills, showing what came back against each sending entry and
 * what is still out. On load, four multi-select filter combos are filled from the account and item
 * tables, and the date boxes are set to the financial year. On Show, the chosen ids, the date
 * range and the All/Close/Pending choice are turned into a WHERE clause, and one joined query is
 * run. A single pass over the rows, grouped by entry, then works out balances, a status and a
 * stock value. The table's view is bound to the inherited grid after the summary and title rows
 * are set up.
 */
using Liabrary;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Reports
{
    /// <summary>
    /// Report form that relies on the inherited grid, the buttons, the split container and the
    /// summary and title lists of RepOptions.
    /// </summary>
    public class RepMillSent : RepOptions
    {
        /// <summary>
        /// Hold the dates parsed from the two date boxes. They are set on load and read again on
        /// each Show, and are used in both the SQL filter and the heading.
        /// </summary>
        DateTime FDate;
        DateTime TDate;

        /// <summary>
        /// Owns the filter controls created in InitializeComponent, so Dispose can release them
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Liabrary.ZalverioRadioButton rboPending;
        private Liabrary.ZalverioRadioButton rboClose;
        private Liabrary.ZalverioRadioButton rboAll;
        private Liabrary.ZalverioMultiCombo cboItemId;
        private Liabrary.ZalverioMultiCombo cboAgentId;
        private Liabrary.ZalverioMultiCombo cboAccId;
        private Liabrary.ZalverioLabel zalverioLabel4;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioMaskTextBox txtFDate;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioMaskTextBox txtTDate;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioMultiCombo cboBookId;
        private Liabrary.ZalverioLabel zalverioLabel6;

        /// <summary>
        /// Hold the text GetIds returns for each combo, which is spliced into an SQL In (...) list.
        /// An empty string leaves that filter out of the query.
        /// </summary>
        string AccIds = "";
        string ItemIds = "";
        string AgentIds = "";
        string BookIds = "";

        
        public RepMillSent()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs FillComboFromXml(false) from the base class first, then fills the filter controls
        /// and the default dates.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Each combo query selects a constant ColChk column of 0 along with the display and value
        /// columns. SelectedIndex -1 leaves every combo with no row selected after binding.
        /// </summary>
        private void RepOptionsLoad()
        {

            rboAll.Checked = true;
            
            //Mill
            DataTable dtab = new DataTable();
            // Mills include accounts of type MILL or COMMON. Each address part is wrapped in
            // isnull so that one missing part gives an empty piece instead of making the whole
            // concatenated address null.
            string SQry = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,"+
                    "isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' ' + isnull(AccMst.Street,'') " +
                    " + ' ' + isnull( AreaMst.AreaName,'') + ' ' + isnull(CityMst.CityName,'') as Address,"+
                    "isnull(AccMst.AccId,0) AccId from "+GlobalVars.gCurDatabase+".dbo.AccMst " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId " +
                    " left join " + GlobalVars.gCurDatabase + ".dbo.CityMst on CityMst.CityId = AccMst.CityId "+ 
                    " where isnull(AccMst.AccType,'') in ('MILL','COMMON') order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtab, SQry);
            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtab;
            cboAccId.SelectedIndex = -1;

            //book
            DataTable dtabb = new DataTable();
            // Books are accounts of type purchase book, sales book or process, listed under the
            // aliases BookName and BookId.
            string SQryb = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,"
            + "isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst "
            + " where isnull(AccMst.AccType,'') In('purchase book','sales book','process') order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtabb, SQryb);
            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dtabb;
            cboBookId.SelectedIndex = -1;

            //Item
            DataTable dtabI = new DataTable();
            // Every item is listed, with no type restriction.
            string SQryI = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName, " +
                "isnull(ItemMst.ItemId,0) ItemId from " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst " +
                " order by isnull(ItemMst.ItemName,'')";
            BaseClass.FillTable(dtabI, SQryI);
            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = dtabI;
            cboItemId.SelectedIndex = -1;

            //Agent
            DataTable dtabSm = new DataTable();
            // Agents are accounts whose AccType is exactly 'Agent'.
            string SQrySm = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,"
            + "isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +            
            " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dtabSm, SQrySm);
            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = dtabSm;
            cboAgentId.SelectedIndex = -1;



            //From
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            // The field is parsed back from the box text, so it holds the date exactly as the box
            // shows it.
            FDate = Extension.ToDateTime(txtFDate.Text);

            //To
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = Extension.ToDateTime(txtTDate.Text);


        }

        /// <summary>
        /// Reads the filters, builds and runs the query, computes balances in memory, then rebuilds
        /// the grid. The order matters: the Status column must be filled before the view filter
        /// that reads it is applied.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = Extension.ToDateTime(txtFDate.Text);
            TDate = Extension.ToDateTime(txtTDate.Text);
            
            AccIds = GetIds(cboAccId);
            // Only entries with Entry 'MSNT' are included. Each further condition is appended with
            // And only when its id list is non-empty.
            string sWhere = " where isnull(MillSentMst.Entry,'') = 'MSNT'";
            if (AccIds != "")
            {
                sWhere = sWhere + " And AccMst.AccId In (" + AccIds + ")";
            }
            ItemIds = GetIds(cboItemId);
            if (ItemIds != "")
            {
                sWhere = sWhere + " And MillSentMst.ItemId In (" + ItemIds + ")";
            }
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                sWhere = sWhere + " And MillSentMst.AgentId In (" + AgentIds + ")";
            }
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                sWhere = sWhere + " And MillSentMst.BookId In (" + BookIds + ")";
            }
            // The date condition is added only when both parsed years are after 1911. Otherwise
            // the register covers all dates.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                sWhere = sWhere + " And convert(date,MillSentMst.SerialDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D")
                    + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D");
            }
            // The closed condition compares against the totals of all receipts of the entry; the
            // pending condition is evaluated per joined receipt row. Both only pre-narrow the
            // rows; the Status filter set after the loop decides which entries are shown as
            // closed or pending.
            if (rboClose.Checked)
            {
                // Pieces and meters are compared at 2 decimals and weight at 3, the same rounding
                // the balance loop below uses.
                sWhere = sWhere + " And (round(isnull(MillSentMst.sPcs,0) - isnull((select Sum(RcvD.Pcs) from " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet RcvD where RcvD.MillSentID = MillSentMst.MillSentId),0),2) = 0 "
                    + " and round(isnull(MillSentMst.sMtr,0) - isnull((select Sum(RcvD.Mtr) from " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet RcvD where RcvD.MillSentID = MillSentMst.MillSentId),0),2) = 0 and " +
                    " round(isnull(MillSentMst.sWt,0) - isnull((select Sum(RcvD.Wt) from " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet RcvD where RcvD.MillSentID = MillSentMst.MillSentId),0),3) = 0 ) ";
            }
            if (rboPending.Checked)
            {
                // SumDet is null for an entry with no receipts, so isnull turns its totals into 0.
                // Such an entry is pending whenever any sent quantity is non-zero.
                sWhere = sWhere + " And ( (isnull(MillSentMst.sPcs,0) - isnull(SumDet.Pcs,0) ) <> 0 "
                    + " Or  ( isnull(MillSentMst.sMtr,0) - isnull(SumDet.Mtr,0)  ) <> 0  "
                    + " Or  ( isnull(MillSentMst.sWt,0)  - isnull(SumDet.Wt,0)   ) <> 0 ) ";
            }

            // SumDet groups receipt details by sent id, receipt serial number and GPNo, so an
            // entry received in two receipts yields two rows. Ordering by MillSentId keeps those
            // rows adjacent, which the loop relies on. The Bal columns, StockValue and Status
            // start as constants so the table has columns the loop can write into.
            string sCmd = " Select isnull(MillSentMst.SerialNo,0) SerialNo, isnull(MillSentMst.SerialChr,'') SerialChr, "
            +"Convert(VarChar(10),MillSentMst.SerialDt,3) SerialDt,  isnull(MillSentMst.ChlNo,'') ChlNo, "
            +"ISNULL(AccMst.AccName,'') AccName, ISNULL(AgentMst.AccName,'') Agent, "
            +"ISNULL(TransportMst.TransportName,'') Transport,  "
            +"isnull(BookMst.AccName,'') BookName, isnull(MillSentMst.RefNo,'') RefNo,isnull(MillSentMst.RefFrom,'') RefFrom, "
            +"isnull(PurcMst.SerialNo,0) PurSrNo,isnull(WeavMst.AccName,'') Weaver,isnull(MillSentMst.LrNo,'') LrNo,"
            +"convert(varchar(10),MillSentMst.LrDt,3) LrDt, "
            +"isnull(MillSentMst.sPcs,0) sPcs,isnull(MillSentMst.sMtr,0) sMtr,isnull(MillSentMst.sWt,0) sWt, "
            +"isnull(MillSentMst.LotNo,0) LotNo,isnull(MillSentMst.LotChr,'') LotChr,isnull(MillSentMst.Marka,'') Marka,"
            +"isnull(MillSentMst.Remarks,'') Remarks, ISNULL(ItemMst.ItemName,'') ItemName, isnull(ItemMst.HSNCode,'') HSNCode,"
            +"isnull(ItemMst.ItemCode,'') ItemCode, isnull(SumDet.GreyRate,0) GreyRate,isnull(MillSentMst.pRate,0) Rate, "
            +"isnull(MillSentMst.RateApp,'') RateApp, isnull(MillSentMst.Amt,0) Amt, isnull(SumDet.RcvdNo,0) RcvdNo,isnull(SumDet.GPNo,'') GPNo, "
            +"ISNULL(SumDet.Pcs,0) RcvdPcs, ISNULL(SumDet.Mtr,0) RcvdMtr, ISNULL(SumDet.Wt,0) RcvdWt,  "
            +"ISNULL(SumDet.FPcs,0) FPcs, ISNULL(SumDet.FMtr,0) FMtr, ISNULL(SumDet.FWt,0) FWt,  "
            +"isnull(SumDet.FShPer,0) FShPer,isnull(SumDet.FShMtr,0) FShMtr, "
            +"0.00 BalPcs,0.00 BalMtr,0.000 BalWt, 0.00 as StockValue,isnull(MillSentMst.MillSentId,0) MillSentId,  "
            + "isnull(MillSentMst.Code,'') Code,isnull(MillSentMst.Entry,'') Entry,'Transaction.frmMillSentMst' FormName, "
            +"'' Status, isnull(MillSentMst.MillSentId,0) RecordId " 
            +"From " + GlobalVars.gCurDatabase + ".dbo.MillSentMst " 
            +"Left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = MillSentMst.AccId "
            +"Left Join " + GlobalVars.gCurDatabase + ".dbo.TransportMst on TransportMst.TransportId = MillSentMst.TransportId " 
            +"Left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst AgentMst on AgentMst.AccId = MillSentMst.AgentId "
            +"Left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst BookMst on BookMst.AccId = MillSentMst.BookId "
            +"Left Join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = MillSentMst.ItemId "
            +"Left Join " + GlobalVars.gCurDatabase + ".dbo.PurcMst on PurcMst.PurcId = MillSentMst.PurcId "
            +"Left Join " + GlobalVars.gCurDatabase + ".dbo.AccMst WeavMst on WeavMst.AccId = PurcMst.AccId "
            +"Left Join (Select "
            + "isnull(MillRcvdDet.MillSentID,0) MillSentId, isnull(MillRcvdMst.SerialNo,0) RcvdNo,"
            + "isnull(MillRcvdMst.GPNo,'') GPNo, isnull(Sum(MillRcvdDet.Pcs),0) Pcs, "
                + "isnull(Sum(MillRcvdDet.Mtr),0) Mtr, isnull(Sum(MillRcvdDet.Wt),0) Wt,"
                + " isnull(Sum(MillRcvdDet.FPcs),0) FPcs, isnull(Sum(MillRcvdDet.FMtr),0) FMtr, isnull(Sum(MillRcvdDet.FWt),0) FWt,"
                + "isnull(Avg(MillRcvdDet.FShPer),0) FShPer, isnull(Sum(MillRcvdDet.FShMtr),0) FShMtr, "
                + "isnull(avg(MillRcvdDet.Rate),0) GreyRate "
                + "from " + GlobalVars.gCurDatabase + ".dbo.MillRcvdDet "
                + "left join " + GlobalVars.gCurDatabase + ".dbo.MillRcvdMst on MillRcvdDet.MillRcvdId = MillRcvdMst.MillRcvdId "
                + "Group by "
                + "isnull(MillRcvdDet.MillSentID,0),isnull(MillRcvdMst.SerialNo,0),isnull(MillRcvdMst.GPNo,'') ) SumDet "
                + " on SumDet.MillSentId = MillSentMst.MillSentId "
                + sWhere 
                + " order by " +
                "isnull(MillSentMst.MillSentId,0),isnull(MillSentMst.SerialNo,0)";
            
            DataTable dtab = new DataTable();
            BaseClass.FillTable(dtab, sCmd);
            // i advances only inside the inner loop. That loop always runs at least once, because
            // the row at i matches PId, so each outer pass consumes one entry's run of rows.
            int i = 0;
            int rws = dtab.Rows.Count;
            while (i < rws)
            {

                int PId = Extension.ToInt32(dtab.Rows[i]["MillSentId"]);



                // The sent quantities are read from the first row of the run. B1 stays true only
                // while that first row is being handled.
                bool B1 = true;
                double wMtr = Math.Round(Extension.ToDouble(dtab.Rows[i]["sMtr"]), 2);
                double wPcs = Math.Round(Extension.ToDouble(dtab.Rows[i]["sPcs"]), 2);
                double wWt = Math.Round(Extension.ToDouble(dtab.Rows[i]["sWt"]), 3);

                int LastRow = i;
                int FirstRow = i;
                while (i < rws && PId == Extension.ToInt32(dtab.Rows[i]["MillSentId"]))
                {

                    if (B1 == false)
                    {
                        // On the second and later rows, the sent and balance figures are zeroed so
                        // the summed sent columns count each entry once. For example, 100 meters
                        // sent with receipts of 60 and 40 shows sMtr 100 then 0, while wMtr goes
                        // 100, 40, 0.
                        dtab.Rows[i]["sPcs"] = dtab.Rows[i]["sWt"] = dtab.Rows[i]["sMtr"] = dtab.Rows[i]["BalMtr"] = dtab.Rows[i]["BalPcs"] = dtab.Rows[i]["BalWt"] = 0;
                    }
                    // Each row's received pieces are subtracted from the running pieces balance.
                    wPcs = wPcs - Math.Round(Extension.ToDouble(dtab.Rows[i]["RcvdPcs"]), 2);

                    wMtr = wMtr - Math.Round(Extension.ToDouble(dtab.Rows[i]["RcvdMtr"]), 2);
                    // Meters and weight are re-rounded after each subtraction so float drift such
                    // as 1E-14 does not keep a fully received entry from reading exactly 0; pieces
                    // are not re-rounded here.
                    wMtr = Math.Round(wMtr, 2);

                    wWt =  wWt - Math.Round(Extension.ToDouble(dtab.Rows[i]["RcvdWt"]), 3);
                    wWt = Math.Round(wWt, 3);
                    // LastRow ends at the last row of the run, which is the only row that gets the
                    // balances and the stock value.
                    LastRow = i;
                    i = i + 1;
                    B1 = false;

                }

                string Status = "";
                // The status is C only when all three balances are exactly 0, and P when any one
                // is positive. If a balance is negative and none is positive, the status stays
                // empty: the entry shows under All but is dropped by both the Close and Pending
                // filters.
                if (wMtr == 0 && wPcs == 0 && wWt == 0)
                {
                    Status = "C";
                }
                else if (wMtr > 0 || wPcs > 0 || wWt > 0)
                {
                    Status = "P";
                }


                // The same status is copied to every row of the entry, so the view filter keeps or
                // drops the entry as a whole.
                for (int j = FirstRow; j <= LastRow; j++)
                {
                  dtab.Rows[j]["Status"] = Status;
                }

                // The other rows keep 0 in the Bal columns, so their column sums give one balance
                // per entry.
                dtab.Rows[LastRow]["BalPcs"] = wPcs;
                dtab.Rows[LastRow]["BalMtr"] = wMtr;
                dtab.Rows[LastRow]["BalWt"] = wWt;


                // An empty RateApp is treated as meters. For example, BalMtr 40 at Rate 12.5 gives
                // a stock value of 500.00. A value outside the three listed pairs leaves
                // StockValue at 0.
                string rSch = Extension.Tostring(dtab.Rows[LastRow]["RateApp"]).Trim().ToUpper();
                if (rSch == "")
                {
                    rSch = "M";
                }
                if (rSch == "M" || rSch == "METER")
                {
                    dtab.Rows[LastRow]["StockValue"] = Math.Round(Extension.ToDouble(dtab.Rows[LastRow]["BalMtr"]) * Extension.ToDouble(dtab.Rows[LastRow]["Rate"]), 2);
                }
                else if (rSch == "P" || rSch == "PCS")
                {
                    dtab.Rows[LastRow]["StockValue"] = Math.Round(Extension.ToDouble(dtab.Rows[LastRow]["BalPcs"]) * Extension.ToDouble(dtab.Rows[LastRow]["Rate"]), 2);
                }
                else if (rSch == "W" || rSch == "WT")
                {
                    dtab.Rows[LastRow]["StockValue"] = Math.Round(Extension.ToDouble(dtab.Rows[LastRow]["BalWt"]) * Extension.ToDouble(dtab.Rows[LastRow]["Rate"]), 2);
                }





            }

            // The filter and sort act on DefaultView, which is what the grid is bound to. All sets
            // no row filter.
            if (rboClose.Checked)
            {
                dtab.DefaultView.RowFilter = "Status = 'C'";
            }
            if (rboPending.Checked)
            {
                dtab.DefaultView.RowFilter = "Status = 'P'";
            }

            dtab.DefaultView.Sort = "SerialNo";
            
            GetCustomFields(dtab);

            // Each entry gives a column name, an aggregate and a display format. FShPer is
            // averaged, while every other listed column is summed.
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "sPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "sMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "sWt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RcvdPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RcvdMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "RcvdWt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FShPer", "Avg", "0.00" });
            SumRowFieldNames.Add(new string[] { "FShMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "Amt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "BalWt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FPcs", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FMtr", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "FWt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "StockValue", "Sum", "0.00" });


            // Each title row holds the text, font name, size, colour and style, with the fifth
            // value left empty.
            TitleRows.Add(new string[] { GlobalVars.gcCompName.ToUpper(), "verdana", "20", "Black", "", "Bold" });
            string SAdd = Extension.Tostring(GlobalVars.gcCompAdd1).Trim() + " " + GlobalVars.gcCompAdd2;
            TitleRows.Add(new string[] { SAdd, "Arial New", "15", "Black", "", "Bold" });


            string heading = "";
            // The heading uses the parsed dates even when the date condition was skipped.
            heading = "Mill Sent Register For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            TitleRows.Add(new string[] { heading, "Arial New", "10", "Black", "", "" });

            ResetGroupBy(ref dtab);


            // The grid is bound between two calls to SetGridLayoutFromXMLString, with true before
            // binding and false after, and then the grand total row is set.
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(dtab.DefaultView, String.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }

        private void cboAgentId_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the components container only on an explicit dispose, then defers to the base
        /// class.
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
        /// Creates the filter controls, adds them to the upper panel of the inherited split
        /// container and styles the inherited grid. It also wires btnShow to btnShow_Click and Load
        /// to frmGridLedger_Load. No radio button is checked here; rboAll is checked in
        /// RepOptionsLoad.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientMap gradientMap2 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop3 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop4 = new Xceed.Grid.GradientStop();
            this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
            this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 5;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 8;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 6;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 7;
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(991, 6);
            this.btnExcel.TabIndex = 9;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 10;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1
            // 
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAgentId);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
            this.splitContainer1.Size = new System.Drawing.Size(1070, 541);
            this.splitContainer1.SplitterDistance = 99;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.AllContent;
            this.dataRowTemplate1.Height = 22;
            this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Top;
            // 
            // groupByRow1
            // 
            this.groupByRow1.BackColor = System.Drawing.Color.FromArgb(213, 228, 242);
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            this.groupByRow1.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            gradientStop1.Color = System.Drawing.Color.FromArgb(252, 253, 255);
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb(196, 221, 255);
            gradientStop2.Offset = 1D;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            this.columnManagerRow1.GradientMap = gradientMap1;
            this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            this.columnManagerRow1.OverrideUIStyle = true;
            // 
            // visualGridElementStyle1
            // 
            this.visualGridElementStyle1.Font = new System.Drawing.Font("Consolas", 11F);
            this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            this.visualGridElementStyle1.OverrideUIStyle = false;
            // 
            // gridControl1
            // 
            this.gridControl1.ClipCurrentCellSelection = true;
            this.gridControl1.DataRowTemplate = this.dataRowTemplate1;
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControl1.GridLineColor = System.Drawing.Color.Blue;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            gradientMap2.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientStop3.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            gradientStop3.Offset = 0D;
            gradientStop4.Color = System.Drawing.Color.FromArgb(175, 210, 255);
            gradientStop4.Offset = 1D;
            gradientMap2.GradientStops.Add(gradientStop3);
            gradientMap2.GradientStops.Add(gradientStop4);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap2;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(167, 205, 240);
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ShowFocusRectangle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 441);
            this.gridControl1.TabIndex = 16;
            // 
            // rboPending
            // 
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(987, 75);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(71, 19);
            this.rboPending.TabIndex = 59;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(927, 75);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(56, 19);
            this.rboClose.TabIndex = 58;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(876, 75);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(38, 19);
            this.rboAll.TabIndex = 57;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // cboItemId
            // 
            this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemId.BackColor = System.Drawing.Color.White;
            this.cboItemId.ColsToDisp = 0;
            this.cboItemId.Database = Liabrary.enumDatabase.Current;
            this.cboItemId.EntityName = "";
            this.cboItemId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.Location = new System.Drawing.Point(453, 67);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(199, 24);
            this.cboItemId.TabIndex = 4;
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
            this.cboAgentId.Location = new System.Drawing.Point(85, 67);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(292, 24);
            this.cboAgentId.TabIndex = 3;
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
            this.cboAccId.Location = new System.Drawing.Point(85, 35);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(292, 24);
            this.cboAccId.TabIndex = 2;
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(418, 72);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(34, 13);
            this.zalverioLabel4.TabIndex = 86;
            this.zalverioLabel4.Text = "Item";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(57, 40);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(25, 13);
            this.zalverioLabel7.TabIndex = 85;
            this.zalverioLabel7.Text = "Mill";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(15, 10);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel1.TabIndex = 84;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(85, 6);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(82, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(42, 72);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(40, 13);
            this.zalverioLabel3.TabIndex = 83;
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
            this.txtTDate.Location = new System.Drawing.Point(196, 5);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(82, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(173, 11);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(24, 13);
            this.zalverioLabel2.TabIndex = 82;
            this.zalverioLabel2.Text = "To ";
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
            this.cboBookId.Location = new System.Drawing.Point(453, 37);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(199, 24);
            this.cboBookId.TabIndex = 87;
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(418, 42);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel6.TabIndex = 88;
            this.zalverioLabel6.Text = "Book";
            // 
            // RepMillSent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 541);
            this.Name = "RepMillSent";
            this.Text = "Mill Sent Register";
            this.Load += new System.EventHandler(this.frmGridLedger_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
