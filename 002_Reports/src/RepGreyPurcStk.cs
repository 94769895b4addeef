/*
 * Shows a grey purchase stock report for a chosen date range. It lists each purchase with what was
 * returned, sold and issued to the mill, and what balance remains. On load, the filter combos are
 * filled from lookup queries on the current database and the dates default to the financial year.
 * On Show, the filters and date range become one SQL query. The resulting rows are walked in
 * groups sharing a PurcId to work out balances and a status. The table is then filtered by the
 * selected radio button and bound to the grid with sum rows and title lines. The Load handler must
 * run before Show, because Show reads the combos it binds.
 */
using System;
using System.Windows.Forms;
using Liabrary;

namespace Reports
{
    /// <summary>
    /// Report form built on RepOptions, which supplies the grid, split container, buttons, sum-row
    /// and title lists used here.
    /// </summary>
    public class RepGreyPurcStk : RepOptions
    {
        /// <summary>
        /// Report period, read back from the date text boxes when the form loads and again on each
        /// Show.
        /// </summary>
        private DateTime FDate;
        private DateTime TDate;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Comma-separated id lists taken from the combos on Show; an empty string means that
        /// filter is not applied.
        /// </summary>
        string BookIds = "";
        string AccIds = "";
        string ItemIds = "";
        string AcGrpIds = "";
        string AgentIds = "";
        public RepGreyPurcStk()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Loads the combos, then keeps the current splitter position in SplitDistance before
        /// collapsing the filter panel to nCollapseUpTo.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            base.FillComboFromXml(false);
            RepOptionsLoad();
            SplitDistance = this.splitContainer1.SplitterDistance;
            splitContainer1.SplitterDistance = nCollapseUpTo;
        }
        /// <summary>
        /// Each lookup query returns a ColChk column fixed at 0, a display name and an id. Each
        /// combo gets DisplayMember and ValueMember before DataSource, then SelectedIndex -1 so
        /// nothing starts selected.
        /// </summary>
        private void RepOptionsLoad()
        {
            rboAll.Checked = true;

            System.Data.DataTable MastTable = new System.Data.DataTable();
            // Purchase books are accounts whose AccType is 'PURCHASE BOOK'; a null AccType is
            // compared as an empty string and never matches.
            string cmdText = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccId,0) BookId " +
                                   "from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                                   " where isnull(AccMst.AccType,'') = 'PURCHASE BOOK' order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(MastTable, cmdText);

            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = MastTable;
            cboBookId.SelectedIndex = -1;

            System.Data.DataTable MastTable1 = new System.Data.DataTable();
            // Parties are accounts of type 'PURCHASE'. The address joins block, landmark, street
            // and area name with single spaces. The left join keeps accounts that have no area.
            cmdText = "select 0 as ColChk,isnull(AccMst.AccName,'') AccName,isnull(AccMst.BlockNo,'') + ' ' + isnull(AccMst.LandMark,'') + ' '" +
                                    " + isnull(AccMst.Street,'')  + ' ' + isnull( AreaMst.AreaName,'') as Address," +
                                    "isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                                    " left join " + GlobalVars.gCurDatabase + ".dbo.AreaMst on AreaMst.AreaId = AccMst.AreaId" +
                                    " where isnull(AccMst.AccType,'') = 'PURCHASE' order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(MastTable1, cmdText);

            cboAccId.DisplayMember = "AccName";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = MastTable1;
            cboAccId.SelectedIndex = -1;

            System.Data.DataTable MastTable2 = new System.Data.DataTable();
            cmdText = "select 0 as ColChk,isnull(ItemMst.ItemName,'') ItemName, isnull(ItemMst.ItemId,0) ItemId " +
                                   "from " + GlobalVars.gCurDatabase + ".dbo.ItemMst ItemMst " +
                                   " order by isnull(ItemMst.ItemName,'')";

            BaseClass.FillTable(MastTable2, cmdText);

            cboItemId.DisplayMember = "ItemName";
            cboItemId.ValueMember = "ItemId";
            cboItemId.DataSource = MastTable2;
            cboItemId.SelectedIndex = -1;

            System.Data.DataTable MastTable3 = new System.Data.DataTable();
            cmdText = "Select 0 as ColChk,isnull(AcGrpMst.AcGrpName,'') AcGrpName,isnull(AcGrpMst.AcGrpId,0) AcGrpId" +
                                   " From " + GlobalVars.gCurDatabase + ".dbo.AcGrpMst order by isnull(AcGrpMst.AcGrpName,'')";

            BaseClass.FillTable(MastTable3, cmdText);

            cboAcGrpId.DisplayMember = "AcGrpName";
            cboAcGrpId.ValueMember = "AcGrpId";
            cboAcGrpId.DataSource = MastTable3;
            cboAcGrpId.SelectedIndex = -1;

            System.Data.DataTable MastTable4 = new System.Data.DataTable();
            // Agents are accounts whose AccType is 'Agent'.
            cmdText = "select 0 as ColChk,isnull(AccMst.AccName,'') AgentName,isnull(AccMst.AccId,0) AgentId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                                  " where isnull(AccType,'') = 'Agent' order by isnull(AccMst.AccName,'')";

            BaseClass.FillTable(MastTable4, cmdText);

            cboAgentId.DisplayMember = "AgentName";
            cboAgentId.ValueMember = "AgentId";
            cboAgentId.DataSource = MastTable4;
            cboAgentId.SelectedIndex = -1;

            // The dates are written to the text boxes first and then parsed back, so FDate and
            // TDate hold whatever the boxes show.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            FDate = txtFDate.Text.ToDateTime();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }
        private void btnShow_Click(object sender, EventArgs e)
        {
            // Dates are re-read here so any edits the user made since loading are used.
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            AccIds = GetIds(cboAccId);
            // Starting with "1 = 1" lets every filter below be appended with " And" without
            // checking whether it is the first condition.
            string Condt = " where 1 = 1";
            if (AccIds != "")
            {
                Condt += " And AccMst.AccId In (" + AccIds + ")";
            }
            ItemIds = GetIds(cboItemId);
            if (ItemIds != "")
            {
                Condt += " And ItemMst.ItemId In (" + ItemIds + ")";
            }
            AcGrpIds = GetIds(cboAcGrpId);
            if (AcGrpIds != "")
            {
                // Account and group filters test AccMst columns, while agent and book filters
                // below test PurcMst columns.
                Condt += " And AccMst.AcGrpId In (" + AcGrpIds + ")";
            }
            AgentIds = GetIds(cboAgentId);
            if (AgentIds != "")
            {
                Condt += " And PurcMst.AgentId In (" + AgentIds + ")";
            }
            BookIds = GetIds(cboBookId);
            if (BookIds != "")
            {
                Condt += " And PurcMst.BookId In (" + BookIds + ")";
            }
           
            // The date range is added only when both dates have a year after 1911. If either date
            // has an earlier year, the report runs with no date restriction at all.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                // With the opening box ticked, entries coded OPEN or JBOP are kept whatever their
                // invoice date. All other entries must fall within the range.
                if(chkOpening.Checked)
                    Condt += " And ( isnull(PurcMst.Code,'') In ('OPEN','JBOP') or  convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D") + ")";
                else
                    Condt += " And convert(date,PurcMst.InvDt,106) between " + BaseClass.v2c(Extension.Tostring(FDate), "D") + " And " + BaseClass.v2c(Extension.Tostring(TDate), "D");
            }

            // Returns and sales are pre-summed per PurcId, so each purchase gets one total of
            // each. Mill issues are summed per PurcId, serial number and date, so a purchase with
            // two issue serials comes back as two rows. Both rows repeat the purchase quantities
            // and its return and sale totals. Ordering by PurcId keeps those rows adjacent, which
            // the balance loop depends on. The Bal columns and Status 'A' are placeholders filled
            // in below.
            string cmdText = " Select  isnull(PurcMst.Entry,'') Entry, isnull(PurcMst.SerialNo,0) SerialNo, isnull(PurcMst.SerialChr,'') SerialChr, convert(varchar(10),PurcMst.SerialDt,3) SerialDt, " +
                             " isnull(PurcMst.InvNo,'') InvNo, isnull(AccMst.AccName,'') AccName, isnull(ItemMst.ItemName,'') ItemName, isnull(PurcMst.TPcs,0) Pcs, " +
                             " isnull(PurcMst.TMtr,0) Mtr, isnull(PurcMst.Twt,0) Wt, isnull(sum(RtnTakaDet.Mtr),0) RtnMtr," +
                             "isnull(sum(RtnTakaDet.Wt),0) RtnWt, isnull(sum(SummSaleDet.Mtr),0) SaleMtr," +
                             "isnull(sum(SummSaleDet.Wt),0) SaleWt, isnull(MillSentMst.SerialNo,0) IssSrNo," +
                             "MillSentMst.SerialDt IssDt, isnull(sum(MillSentMst.SPcs),0) IssPcs, isnull(sum(MillSentMst.SMtr),0) IssMtr," +
                             "isnull(sum(MillSentMst.SWt),0) IssWt, 0 BalPcs,  0.00 BalMtr, 0.00 BalWt," +
                             " isnull(PurcMst.Rate,0) Rate , isnull(PurcMst.PurcId,0) PurcId, 0 as PurcChlnDetId, 0 as PurcDetID, 0 as MillRcvdDetId, isnull(ItemMst.ItemId,0) ItemId,'A' Status " +
                             " From " + GlobalVars.gCurDatabase + ".dbo.PurcMst " +
                             " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst  on AccMst.AccId   = PurcMst.AccId " +
                             " left join " + GlobalVars.gCurDatabase + ".dbo.ItemMst on ItemMst.ItemId = PurcMst.ItemId " +

                             " left join ( select isnull(TakaDet.PurcId,0) PurcId,isnull(Sum(PurcRtnDet.Mtr),0) Mtr, " +
                             "            isnull(Sum(PurcRtnDet.Weight),0) Wt " +
                             "            from " + GlobalVars.gCurDatabase + ".dbo.PurcRtnDet " +
                             "            left join " + GlobalVars.gCurDatabase + ".dbo.TakaDet on TakaDet.TakaDetId = PurcRtnDet.TakaDetId " +
                             "            group by isnull(TakaDet.PurcId,0) ) " +
                             "            as RtnTakaDet on RtnTakaDet.PurcId = PurcMst.PurcId" +

                             " left join ( select isnull(PurcDet.PurcId,0) PurcId,isnull(Sum(SaleDet.Qty),0) Mtr, " +
                             "            isnull(Sum(SaleDet.Weight),0) Wt " +
                             "            from " + GlobalVars.gCurDatabase + ".dbo.SaleDet " +
                             "            left join " + GlobalVars.gCurDatabase + ".dbo.PurcDet on PurcDet.PurcDetId = SaleDet.PurcDetId " +
                             "            group by isnull(PurcDet.PurcId,0) ) " +
                             "            as SummSaleDet on SummSaleDet.PurcId = PurcMst.PurcId" +

                             " left join ( select isnull(MillSentMst.PurcId,0) PurcId,isnull(MillSentMst.SerialNo,0) SerialNo,MillSentMst.SerialDt," +
                             "isnull(Sum(MillSentMst.SPcs),0) SPcs, " +
                             "            isnull(Sum(MillSentMst.SMtr),0) SMtr,isnull(Sum(MillSentMst.SWt),0) SWt " +
                             "            from " + GlobalVars.gCurDatabase + ".dbo.MillSentMst " +
                             "            group by isnull(MillSentMst.PurcId,0),isnull(MillSentMst.SerialNo,0),MillSentMst.SerialDt ) " +
                             "            as MillSentMst on MillSentMst.PurcId = PurcMst.PurcId" +

                             Condt +
                             " group by isnull(PurcMst.Entry,''), isnull(PurcMst.SerialNo,0), isnull(PurcMst.SerialChr,''), convert(varchar(10),PurcMSt.SerialDt,3), " +
                             " isnull(PurcMst.InvNo,''), isnull(AccMst.AccName,''), isnull(ItemMst.ItemName,''), isnull(PurcMst.TPcs,0) , " +
                             " isnull(PurcMst.TMtr,0) , isnull(PurcMst.Twt,0), " +
                             " isnull(PurcMst.Rate,0), isnull(PurcMst.PurcId,0), isnull(ItemMst.ItemId,0), " +
                             " isnull(MillSentMst.SerialNo,0),MillSentMst.SerialDt" +
                             " order by isnull(PurcMst.PurcId,0)";

            System.Data.DataTable MastTable = new System.Data.DataTable();
            BaseClass.FillTable(MastTable, cmdText);

            // The outer loop visits one purchase group per pass. The inner loop advances ix past
            // the whole group.
            int n = MastTable.Rows.Count;
            int ix = 0;
            while (ix < n)
            {
                int PurcId = Extension.ToInt32(MastTable.Rows[ix]["PurcId"]);
                // Each balance starts from the purchase quantity. For metres and weight, returns
                // and sales are taken off as well; for pieces they are not.
                int BalPcs = Extension.ToInt32(MastTable.Rows[ix]["Pcs"]);
                // Return and sale quantities are taken off before the issue loop. Only this
                // starting value and the final balances after the issue subtractions below are
                // rounded to 2 places.
                double BalMtr = Math.Round(Extension.ToDouble(MastTable.Rows[ix]["Mtr"]) - Extension.ToDouble(MastTable.Rows[ix]["RtnMtr"]) -
                                            Extension.ToDouble(MastTable.Rows[ix]["SaleMtr"]), 2);
                double BalWt = Math.Round(Extension.ToDouble(MastTable.Rows[ix]["Wt"]) - Extension.ToDouble(MastTable.Rows[ix]["RtnWt"]) -
                                           Extension.ToDouble(MastTable.Rows[ix]["SaleWt"]), 2);
                // First marks the group's first row. HighLightStart stays on that row, and ij ends
                // on the group's last row.
                bool First = true;
                int ij = ix;
                int HighLightStart = ix;
                string Status;
                // Every issue row of the purchase is subtracted from the running balance.
                while (ix < n && PurcId == Extension.ToInt32(MastTable.Rows[ix]["PurcId"]))
                {
                    BalPcs -= Extension.ToInt32(MastTable.Rows[ix]["IssPcs"]);
                    BalMtr -= Extension.ToDouble(MastTable.Rows[ix]["IssMtr"]);
                    BalWt -= Extension.ToDouble(MastTable.Rows[ix]["IssWt"]);
                    if (!First)
                    {
                        // Rows after the first have their repeated purchase, return and sale
                        // figures zeroed. This lets the column sums count each purchase once. For
                        // example, take a purchase of 100 Mtr with 10 returned, 20 sold and issues
                        // of 30 and 25. The balance runs 70, then 40, then 15. Row one keeps Mtr
                        // 100, and row two shows Mtr 0 and BalMtr 15.
                        MastTable.Rows[ix]["Pcs"] = MastTable.Rows[ix]["Mtr"] = MastTable.Rows[ix]["Wt"] = 0;
                        MastTable.Rows[ix]["RtnMtr"] = MastTable.Rows[ix]["RtnWt"] = 0;
                        MastTable.Rows[ix]["SaleMtr"] = MastTable.Rows[ix]["SaleWt"] = 0;
                        // ij moves forward with each extra row, so after the loop it points at the
                        // group's last row.
                        ij++;
                    }
                    ix++;
                    First = false;
                }
                // Balances go only on the last row of the group. The other rows keep the query's
                // 0, so summing Bal columns adds each purchase's balance once.
                MastTable.Rows[ij]["BalPcs"] = BalPcs;
                // Rounding again clears leftover fractions from subtracting doubles, so the exact
                // zero test below can match.
                BalMtr = Math.Round(BalMtr, 2);
                BalWt = Math.Round(BalWt, 2);
                MastTable.Rows[ij]["BalMtr"] = BalMtr;
                MastTable.Rows[ij]["BalWt"] = BalWt;
                // When All is chosen every row stays 'A'. Otherwise any positive balance gives
                // 'P', and all three exactly zero gives 'C'. A group whose balances are zero or
                // negative with at least one negative, such as BalMtr -2, keeps 'A' and is shown
                // by neither filter.
                Status = "A";
                if (!rboAll.Checked)
                {
                    if (BalPcs > 0 || BalMtr > 0 || BalWt > 0)
                    {
                        Status = "P";
                    }
                    else if (BalPcs == 0 && BalMtr == 0 && BalWt == 0)
                    {
                        Status = "C";
                    }
                    // The status is written to every row of the group so the row filter keeps or
                    // drops the whole purchase together.
                    for (int i = HighLightStart; i <= ij; i++)
                    {
                        MastTable.Rows[i]["Status"] = Status;
                    }
                }
            }

            GetCustomFields(MastTable);

            if (rboClose.Checked)
            {
                // RowFilter acts on the default view only; the table itself still holds every row,
                // and that view is what gets bound.
                MastTable.DefaultView.RowFilter = "Status = 'C'";
            }
            else if (rboPending.Checked)
            {
                MastTable.DefaultView.RowFilter = "Status = 'P'";
            }

            // Each entry lists a column name, the aggregate to apply and its number format.
            SumRowGroupColorName = "LightBlue";
            base.SumRowFieldNames.Add(new string[] { "Pcs", "Sum", "0.00" });
            base.SumRowFieldNames.Add(new string[] { "Mtr", "Sum", "0.00" });
            base.SumRowFieldNames.Add(new string[] { "Wt", "Sum", "0.00" });
            base.SumRowFieldNames.Add(new string[] { "RtnMtr", "Sum", "0.00" });
            base.SumRowFieldNames.Add(new string[] { "RtnWt", "Sum", "0.00" });
            base.SumRowFieldNames.Add(new string[] { "SaleMtr", "Sum", "0.00" });
            base.SumRowFieldNames.Add(new string[] { "SaleWt", "Sum", "0.00" });
            base.SumRowFieldNames.Add(new string[] { "IssPcs", "Sum", "0.00" });
            base.SumRowFieldNames.Add(new string[] { "IssMtr", "Sum", "0.00" });
            base.SumRowFieldNames.Add(new string[] { "IssWt", "Sum", "0.00" });
            base.SumRowFieldNames.Add(new string[] { "BalPcs", "Sum", "0.00" });
            base.SumRowFieldNames.Add(new string[] { "BalMtr", "Sum", "0.00" });
            base.SumRowFieldNames.Add(new string[] { "BalWt", "Sum", "0.00" });

            string CompName = GlobalVars.gcCompName.ToUpper();
            string Adds = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            string DateRange = "Grey Purchase Stock For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Each title row gives text, font name, font size, colour, an empty field and a style.
            TitleRows.Add(new string[] { CompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { Adds, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { DateRange, "Arial New", "10", "Black", "", "" });

            // The layout call with true comes before binding the view and the one with false comes
            // after. The grand total row is set last, once data is bound.
            base.ResetGroupBy(ref MastTable, null);
            base.SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(MastTable.DefaultView, string.Empty);
            base.SetGridLayoutFromXMLString(false);
            base.SetGrandTotalRow();
        }

        /// <summary>
        /// Designer setup creates the filter controls, registers them in components so Dispose
        /// releases them, places them in the top panel, and wires the Show click and the form Load
        /// event.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            this.cboAgentId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboAcGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboBookId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.txtAsOnDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.rboPending = new Liabrary.ZalverioRadioButton(this.components);
            this.rboClose = new Liabrary.ZalverioRadioButton(this.components);
            this.rboAll = new Liabrary.ZalverioRadioButton(this.components);
            this.chkOpening = new Liabrary.ZalverioCheckBox(this.components);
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
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            gradientStop1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop2.Offset = 1D;
            gradientMap1.GradientMode = Xceed.UI.GradientMode.Vertical;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap1;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 421);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.chkOpening);
            this.splitContainer1.Panel1.Controls.Add(this.rboPending);
            this.splitContainer1.Panel1.Controls.Add(this.rboClose);
            this.splitContainer1.Panel1.Controls.Add(this.rboAll);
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
            this.splitContainer1.Size = new System.Drawing.Size(1070, 541);
            this.splitContainer1.SplitterDistance = 119;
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
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(840, 7);
            this.btnShow.TabIndex = 8;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(954, 7);
            this.btnPreview.TabIndex = 11;
            // 
            // btnSettings
            // 
            this.btnSettings.Location = new System.Drawing.Point(878, 7);
            this.btnSettings.TabIndex = 9;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.Location = new System.Drawing.Point(916, 7);
            this.btnSaveSettings.TabIndex = 10;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(834, 51);
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(878, 46);
            this.cboStyle.Size = new System.Drawing.Size(187, 24);
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(992, 7);
            this.btnExcel.TabIndex = 12;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 13;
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
            this.cboAgentId.Location = new System.Drawing.Point(358, 60);
            this.cboAgentId.Name = "cboAgentId";
            this.cboAgentId.Size = new System.Drawing.Size(320, 24);
            this.cboAgentId.TabIndex = 5;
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
            this.cboAccId.Location = new System.Drawing.Point(358, 32);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(320, 24);
            this.cboAccId.TabIndex = 3;
            // 
            // cboAcGrpId
            // 
            this.cboAcGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAcGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAcGrpId.ColsToDisp = 0;
            this.cboAcGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboAcGrpId.EntityName = "";
            this.cboAcGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAcGrpId.FormattingEnabled = true;
            this.cboAcGrpId.Location = new System.Drawing.Point(82, 60);
            this.cboAcGrpId.Name = "cboAcGrpId";
            this.cboAcGrpId.Size = new System.Drawing.Size(196, 24);
            this.cboAcGrpId.TabIndex = 4;
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.ColsToDisp = 0;
            this.cboBookId.Database = Liabrary.enumDatabase.Current;
            this.cboBookId.EntityName = "";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(82, 32);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(196, 24);
            this.cboBookId.TabIndex = 2;
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(284, 9);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(72, 13);
            this.zalverioLabel8.TabIndex = 100;
            this.zalverioLabel8.Text = "As On Date";
            // 
            // txtAsOnDate
            // 
            this.txtAsOnDate.DataType = Liabrary.enumDataType.Date;
            this.txtAsOnDate.DisplayFormat = "";
            this.txtAsOnDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAsOnDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtAsOnDate.Location = new System.Drawing.Point(358, 5);
            this.txtAsOnDate.Mask = "00/00/0000";
            this.txtAsOnDate.Name = "txtAsOnDate";
            this.txtAsOnDate.Size = new System.Drawing.Size(89, 23);
            this.txtAsOnDate.TabIndex = 1;
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(304, 39);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel7.TabIndex = 99;
            this.zalverioLabel7.Text = "Account";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(24, 66);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(56, 13);
            this.zalverioLabel4.TabIndex = 98;
            this.zalverioLabel4.Text = "AcGroup";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(43, 37);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel6.TabIndex = 97;
            this.zalverioLabel6.Text = "Book";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(13, 9);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel1.TabIndex = 96;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(82, 5);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(89, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(316, 65);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(40, 13);
            this.zalverioLabel3.TabIndex = 95;
            this.zalverioLabel3.Text = "Agent";
            // 
            // txtTDate
            // 
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(196, 5);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(82, 23);
            this.txtTDate.TabIndex = 88;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(172, 9);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(25, 13);
            this.zalverioLabel2.TabIndex = 94;
            this.zalverioLabel2.Text = "To ";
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
            this.cboItemId.Location = new System.Drawing.Point(358, 88);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(320, 24);
            this.cboItemId.TabIndex = 7;
            // 
            // cboItemGrpId
            // 
            this.cboItemGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemGrpId.ColsToDisp = 0;
            this.cboItemGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboItemGrpId.EntityName = "";
            this.cboItemGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemGrpId.FormattingEnabled = true;
            this.cboItemGrpId.Location = new System.Drawing.Point(82, 88);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(196, 24);
            this.cboItemGrpId.TabIndex = 6;
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(21, 94);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(59, 13);
            this.zalverioLabel9.TabIndex = 104;
            this.zalverioLabel9.Text = "Item Grp";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(285, 93);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(71, 13);
            this.zalverioLabel10.TabIndex = 103;
            this.zalverioLabel10.Text = "Item Name";
            // 
            // rboPending
            // 
            this.rboPending.AutoSize = true;
            this.rboPending.Location = new System.Drawing.Point(987, 81);
            this.rboPending.Name = "rboPending";
            this.rboPending.Size = new System.Drawing.Size(71, 19);
            this.rboPending.TabIndex = 107;
            this.rboPending.TabStop = true;
            this.rboPending.Text = "Pending";
            this.rboPending.UseVisualStyleBackColor = true;
            // 
            // rboClose
            // 
            this.rboClose.AutoSize = true;
            this.rboClose.Location = new System.Drawing.Point(927, 81);
            this.rboClose.Name = "rboClose";
            this.rboClose.Size = new System.Drawing.Size(56, 19);
            this.rboClose.TabIndex = 106;
            this.rboClose.TabStop = true;
            this.rboClose.Text = "Close";
            this.rboClose.UseVisualStyleBackColor = true;
            // 
            // rboAll
            // 
            this.rboAll.AutoSize = true;
            this.rboAll.Location = new System.Drawing.Point(881, 81);
            this.rboAll.Name = "rboAll";
            this.rboAll.Size = new System.Drawing.Size(38, 19);
            this.rboAll.TabIndex = 105;
            this.rboAll.TabStop = true;
            this.rboAll.Text = "All";
            this.rboAll.UseVisualStyleBackColor = true;
            // 
            // chkOpening
            // 
            this.chkOpening.AutoSize = true;
            this.chkOpening.Location = new System.Drawing.Point(684, 66);
            this.chkOpening.Name = "chkOpening";
            this.chkOpening.Size = new System.Drawing.Size(100, 19);
            this.chkOpening.TabIndex = 108;
            this.chkOpening.Text = "With Opening";
            this.chkOpening.UseVisualStyleBackColor = true;
            // 
            // RepGreyPurcStk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 541);
            this.Name = "RepGreyPurcStk";
            this.Text = "Grey Purchase Register";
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

        /// <summary>
        /// Releases the components container, and through it the controls added to it, before the
        /// base form disposes.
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
        /// Filter controls created in InitializeComponent; the combos are bound in RepOptionsLoad
        /// and read on Show.
        /// </summary>
        ZalverioMultiCombo cboItemId;
        ZalverioMultiCombo cboItemGrpId;
        ZalverioLabel zalverioLabel9;
        ZalverioLabel zalverioLabel10;
        ZalverioMultiCombo cboAgentId;
        ZalverioMultiCombo cboAccId;
        ZalverioMultiCombo cboAcGrpId;
        ZalverioMultiCombo cboBookId;
        ZalverioLabel zalverioLabel8;
        ZalverioMaskTextBox txtAsOnDate;
        ZalverioLabel zalverioLabel7;
        ZalverioLabel zalverioLabel4;
        ZalverioLabel zalverioLabel6;
        ZalverioLabel zalverioLabel1;
        ZalverioMaskTextBox txtFDate;
        ZalverioLabel zalverioLabel3;
        ZalverioMaskTextBox txtTDate;
        ZalverioLabel zalverioLabel2;
        ZalverioRadioButton rboPending;
        ZalverioRadioButton rboClose;
        ZalverioRadioButton rboAll;
        ZalverioCheckBox chkOpening;
    }
}
