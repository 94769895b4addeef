/*
 * Builds a two-sided trading account report for accounts whose schedule type is 'T'. It totals
 * each account's balance over a chosen date range, puts debit balances on one side and credit
 * balances on the other, then appends totals, the gross profit or loss that balances the two
 * sides, a grand total and, optionally, a gross profit percentage. The load handler fills the date
 * boxes with the financial year. The Show button runs the query, reshapes the result into a
 * side-by-side table and binds it to the inherited grid. Summary rows carry a GrpRow marker of 1
 * or 2, which the grid's row-adding handler turns into colour and border styling.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xceed.Grid.Reporting;
using Xceed.Grid;

namespace Liabrary
{
    /// <summary>
    /// Report form that inherits the grid, buttons, title rows and layout helpers from RepOptions
    /// and adds a date range and two options.
    /// </summary>
    public class RepTrading : RepOptions
    {
        ZalverioMaskTextBox txtTDate;
        ZalverioLabel zalverioLabel2;
        ZalverioMaskTextBox txtFDate;
        ZalverioLabel zalverioLabel1;
        ZalverioCheckBox ChkIncludeOp;
        ZalverioCheckBox ChkGP;
        /// <summary>
        /// Parsed from the date boxes on load and again on each Show; the titles and the G.P.%
        /// balance date read them after the query.
        /// </summary>
        DateTime FDate;
        DateTime TDate;
        public RepTrading()
        {
            InitializeComponent();
        }
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
            // Opening is included by default, so the first report folds movements from the year
            // start up to the From date into each balance.
            ChkIncludeOp.Checked = true;
        }
        private void RepOptionsLoad()
        {
            // Defaults the range to the whole financial year; the text goes through the short date
            // format before being parsed back into FDate and TDate.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();

            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
        }
        private void btnShow_Click(object sender, EventArgs e)
        {

            FDate = txtFDate.Text.ToDateTime();
            // CFDate is the exclusive upper bound of a carried-forward window that starts at the
            // financial year start. With the option on, movements between the year start and the
            // From date join the balance. With it off, CFDate equals the year start, the window is
            // empty and only the account's own opening amount remains.
            DateTime CFDate = FDate;
            if (!ChkIncludeOp.Checked)
            {
                CFDate = GlobalVars.FyStartDate;
            }
            TDate = txtTDate.Text.ToDateTime();

            // Both dates are checked before any query runs; an invalid one stops with an alert.
            if (!FDate.IsDateTime() || !TDate.IsDateTime())
            {
                MessageBox.Show("Select Date", "Alert Message!"); 
                return;
            }


            // The inner union gives two rows per account. The first holds the signed opening (DR
            // counts plus, anything else minus) plus debits less credits in the carried-forward
            // window. The second holds debit and credit totals between From and To inclusive. The
            // outer query sums them per account, drops accounts netting to zero and returns empty
            // DrName, CrName and OrdBy columns for the loop below to fill.
            string SqM = " select A.AccName,A.AccId,sum(A.BalAmt) BalAmt,sum(A.DrAmt) DrAmt,sum(A.CrAmt) CrAmt, 0.00 as SubDrAmt,0.00 as SubCrAmt,'' as DrName,'' as CrName,'' OrdBy from "
                      +"( select AccMst.AccId,AccMst.AccName,AccMst.AccType, case when isnull( AccMst.OpCrDr,'DR') = 'DR' then 1 else -1 end *  isnull(AccMst.Opening,0) + "
                      +" ( sum(case when b.DrAcid = AccMst.AccId then b.Amount else 0 end) - sum(case when b.CrAcId = AccMst.AccId then b.Amount else 0 end)) as BalAmt,0 as DrAmt, 0 as CrAmt from "
                      +" (( " + GlobalVars.gCurDatabase + ".dbo.AccMst left join " + GlobalVars.gCurDatabase + ".dbo.JournalMst b on ((b.DrAcId = AccMst.AccId or b.CrAcId = AccMst.AccId) and  " +
                      " ( convert(date,b.Date,106) < " + BaseClass.v2c(CFDate.Tostring(), "D") + " And convert(date,b.Date,106) >= " + BaseClass.v2c(GlobalVars.FyStartDate.Tostring(), "D") + ")) left join " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst on ScheduleMst.ScheduleId = AccMst.ScheduleId ) ) where ScheduleMst.Type In ( 'T') "+
                      " group by AccMst.AccId,AccMst.AccName,AccMst.AccType,AccMst.OpCrDr,AccMst.Opening"+
                      " union All "+
                      " select AccMst.AccId,AccMst.AccName,AccMst.AccType, 0 as BalAmt,(sum(case when c.DrAcId = AccMst.AccId then c.Amount else 0 end)) as DrAmt, (sum(case when c.CrAcId = AccMst.AccId then c.Amount else 0 end)) as CrAmt from "
                      +" ((" + GlobalVars.gCurDatabase + ".dbo.AccMst left join " + GlobalVars.gCurDatabase + ".dbo.JournalMst c on ((c.DrAcId = AccMst.AccId or c.CrAcId = AccMst.AccId) and  "+
                      " convert(date,c.Date,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + ") ) "+
                      "left join " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst on ScheduleMst.ScheduleId = AccMst.ScheduleId ) " +
                      " where ScheduleMst.Type In ( 'T') "+
                      " group by AccMst.AccId,AccMst.AccName,AccMst.AccType,AccMst.OpCrDr,AccMst.Opening )" + 
                      " as A  group by  A.AccName,A.AccId having ( sum(BalAmt) + sum(DrAmt) - abs(sum(CrAmt))) <> 0 order by A.AccName";


            var Dt0 = new DataTable();
            BaseClass.FillTable(Dt0, SqM);

            foreach (System.Data.DataRow dr in Dt0.Rows)
            {
                // Net per account, each part rounded to two places first. For example BalAmt 1000,
                // DrAmt 500, CrAmt 200 give 1300, a debit of 1300; BalAmt 0, DrAmt 100, CrAmt 400
                // give -300, a credit of 300. A net of exactly 0 lands on the credit side with
                // amount 0 and is filtered out of both sides later.
                double VDmAmt = Math.Round(Math.Round(dr["BalAmt"].ToDouble(), 2) + Math.Round(dr["DrAmt"].ToDouble(), 2) - Math.Round(dr["CrAmt"].ToDouble(), 2), 2);
                // BalAmt is cleared because its value is now folded into DrAmt or CrAmt.
                dr["BalAmt"] = 0;
                if (VDmAmt > 0)
                {

                    dr["DrAmt"] = Math.Round(VDmAmt, 2);
                    dr["CrAmt"] = 0;
                    // OrdBy places opening stock first, then purchases, then other debit accounts.
                    // Dt1 is built from Dt0.DefaultView, which is sorted by this value.
                    string Ord = "C";
                    // Opening stock is tested before purchase, so a name containing both sorts as
                    // opening stock.
                    if (dr["AccName"].Tostring().Trim().ToUpper().Contains("OPENING STOCK"))
                    {
                        Ord = "A";
                    }
                    else if (dr["AccName"].Tostring().Trim().ToUpper().Contains("PURCHASE"))
                    {
                        Ord = "B";
                    }
                    dr["OrdBy"] = Ord;
                }
                else
                {
                    dr["CrAmt"] = Math.Abs(VDmAmt);
                    dr["DrAmt"] = 0;
                    // Credit side order puts sales first, closing stock last and everything else
                    // between; closing stock is tested before sale, so a name with both goes last.
                    string Ord = "B";
                    if (dr["AccName"].Tostring().Trim().ToUpper().Contains("CLOSING STOCK"))
                    {
                        Ord = "C";
                    }
                    else if (dr["AccName"].Tostring().Trim().ToUpper().Contains("SALE"))
                    {
                        Ord = "A";
                    }
                    dr["OrdBy"] = Ord;
                }
            }

            // Each row of Dt1 holds one credit account and one debit account, paired only by
            // position in their sorted lists.
            DataTable Dt1 = new DataTable();
            Dt1.Columns.Add("DrName", typeof(string));
            Dt1.Columns.Add("DrAmt", typeof(double));
            Dt1.Columns.Add("CrName", typeof(string));
            Dt1.Columns.Add("CrAmt", typeof(double));
            Dt1.Columns.Add("CrAcId", typeof(int));
            Dt1.Columns.Add("DrAcId", typeof(int));
            Dt1.Columns.Add("GrpRow", typeof(int));
            System.Data.DataRow dR = Dt1.NewRow();

            Dt0.DefaultView.Sort = "OrdBy, AccName";
            // Credit accounts are placed first, each in its own new row; after the loop Tr equals
            // the number of credit rows.
            Dt0.DefaultView.RowFilter = "CrAmt <> 0";
            int TT = Dt0.DefaultView.Count;
            int Tr = 0, R = 0;

            for (; Tr < TT; Tr++)
            {
                R++;
                dR = Dt1.NewRow();
                dR["CrName"] = Dt0.DefaultView[Tr]["AccName"].Tostring().Trim().ToUpper();
                dR["CrAmt"] = Dt0.DefaultView[Tr]["CrAmt"].ToDouble();
                dR["DrAmt"] = 0;
                dR["CrAcId"] = Dt0.DefaultView[Tr]["AccId"].ToInt32();
                Dt1.Rows.Add(dR);
            }

            // Debit accounts then fill the same rows from the top. K and W advance together, so
            // row K reuses a credit row while K < Tr, and a new debit-only row is added beyond
            // that. For example 3 credit and 5 debit accounts give 5 rows, the last two with an
            // empty credit side.
            Dt0.DefaultView.RowFilter = "DrAmt <> 0";
            TT = Dt0.DefaultView.Count;

            int W = 0;
            int K = 0;
            while (W < TT)
            {
                if (K < Tr)
                {
                    dR = Dt1.Rows[K];
                }
                else
                {
                    dR = Dt1.NewRow();
                }
                dR["DrName"] = Dt0.DefaultView[W]["AccName"].Tostring().Trim().ToUpper();
                dR["DrAmt"] = Dt0.DefaultView[W]["DrAmt"].ToDouble();
                dR["DrAcId"] = Dt0.DefaultView[W]["AccId"].ToInt32();
                if (K >= Tr)
                {
                    Dt1.Rows.Add(dR);
                }
                K++;
                W++;
            }

            // Sums are taken before any summary row is added, so they cover account rows only;
            // Compute skips the unset amount cells of one-sided rows.
            double DT = Dt1.Compute("sum(DrAmt)", "").ToDouble();
            double CT = Dt1.Compute("sum(CrAmt)", "").ToDouble();
            dR = Dt1.NewRow();
            dR["GrpRow"] = 1;
            dR["DrName"] = "Total";
            dR["DrAmt"] = Math.Round(DT.ToDouble(), 2);
            dR["CrAmt"] = Math.Round(CT.ToDouble(), 2);
            Dt1.Rows.Add(dR);
            dR = Dt1.NewRow();
            dR["GrpRow"] = 2;
            double VGrTotal = 0;
            double VNpL = 0;
            // The balancing figure goes on the smaller side. For example debits 9000 and credits
            // 10000 give a gross profit of 1000 on the debit side and a grand total of 10000;
            // equal sides take the loss branch with an amount of 0.
            if (DT < CT)
            {
                dR["DrName"] = "Gross Profit To P & L ";
                dR["DrAmt"] = Math.Round(CT - DT, 2);
                VNpL = Math.Round(CT - DT, 2);
                VGrTotal = Math.Round(CT, 2);
            }
            else
            {
                dR["CrName"] = "Gross Loss To P & L ";
                dR["CrAmt"] = Math.Round(DT - CT, 2);
                VNpL = Math.Round(DT - CT, 2);
                VGrTotal = Math.Round(DT, 2);
            }
            Dt1.Rows.Add(dR);

            dR = Dt1.NewRow();
            dR["GrpRow"] = 1;
            dR["DrName"] = "Grand Total";
            dR["DrAmt"] = VGrTotal.ToDouble();
            dR["CrAmt"] = VGrTotal.ToDouble();
            Dt1.Rows.Add(dR);

            // VNpL holds the gross profit or loss from above. The percentage is taken against the
            // summed balance at the To date of every sales book, jobwork or process account, with
            // both values made positive.
            if (ChkGP.Checked)
            {
                double VSalTot = 0;
                using (var DtGrp = new DataTable())
                {
                    string cmd = " Select isnull(AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                                  " where AccMst.AccType in ('SALES BOOK','JOBWORK','PROCESS')";
                    BaseClass.FillTable(DtGrp, cmd);
                    foreach (System.Data.DataRow drG in DtGrp.Rows)
                    {
                        VSalTot += BaseClass.GetBalance(TDate, drG["AccId"].ToInt32());
                    }
                }
                VNpL = Math.Abs(VNpL);
                VSalTot = Math.Abs(VSalTot);
                // If there are no sales balances, VSalTot is 0 and the percentage is shown as 0.00.
                // For example, a gross result of 850.50 against sales of 10000 gives 8.51.
                double VGPPer = VSalTot != 0 ? Math.Round((VNpL * 100) / VSalTot, 2) : 0;
                dR = Dt1.NewRow();
                dR["GrpRow"] = 2;
                dR["DrName"] = "G.P.% " + VGPPer.ToDouble().ToString("0.00");
                Dt1.Rows.Add(dR);
            }

            this.SumRowGroupColorName = "LightBlue";

            string VTitle1 = GlobalVars.gcCompName.ToUpper();
            string VTitle2 = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            string VTitle3 = "";
            if (GlobalVars.gCompPropName.Tostring().Trim() != "")
            {
                VTitle3 = "PROP: " + GlobalVars.gCompPropName.Tostring().Trim();
            }
            string VTitle4 = "Trading Accounts For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();

            // Without a proprietor name the period line moves up into the italic third title row
            // and the fourth row is left empty.
            if (VTitle3 == "")
            {
                VTitle4 = "";
                VTitle3 = "Trading Accounts For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            }

            // Each title entry pairs the text with a font name, size, colour and style for the
            // base report to render.
            this.TitleRows.Add(new string[] { VTitle1, "verdana", "20", "Black", "", "Bold" });
            this.TitleRows.Add(new string[] { VTitle2, "Arial New", "15", "Black", "", "Bold" });
            this.TitleRows.Add(new string[] { VTitle3, "Arial New", "10", "Black", "", "Italic" });
            this.TitleRows.Add(new string[] { VTitle4, "Arial New", "10", "Black", "", "" });

            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(Dt1.DefaultView, string.Empty);
            // GrpRow and the account ids stay in the bound table for styling but are hidden from
            // view.
            gridControl1.Columns["GrpRow"].Visible = false;
            gridControl1.Columns["DrAcId"].Visible = false;
            gridControl1.Columns["CrAcId"].Visible = false;
            gridControl1.Columns["DrAmt"].FormatSpecifier = gridControl1.Columns["CrAmt"].FormatSpecifier = "0.00";
            SetGridLayoutFromXMLString(false);
        }

        private void gridControl1_GroupAdded(object sender, GroupAddedEventArgs e)
        {
        }

        private void gridControl1_AddingDataRow(object sender, AddingDataRowEventArgs e)
        {
            // Rows marked 1 (Total and Grand Total) get a salmon background and thick report
            // borders. Rows marked 2 (gross profit or loss and G.P.%) get khaki and thin borders.
            // Account rows never set GrpRow.
            if ((e.DataRow.Cells["GrpRow"].Value).ToInt32() == 1)
            {
                Row row = e.DataRow;
                row.BackColor = Color.LightSalmon;
                FontStyle f = System.Drawing.FontStyle.Bold;
                row.Font = new Font("Times New Roman", 10, f);
                row.ReportStyle.Font = new Font("Times New Roman", 10, f);
                row.ReportStyle.BottomBorder.Thickness = ReportLineThickness.Thick;
                row.ReportStyle.TopBorder.Thickness = ReportLineThickness.Thick;
            }
            else if ((e.DataRow.Cells["GrpRow"].Value).ToInt32() == 2)
            {
                Row row = e.DataRow;
                row.BackColor = Color.DarkKhaki;
                FontStyle f = System.Drawing.FontStyle.Bold;
                row.Font = new Font("Times New Roman", 10, f);
                row.ReportStyle.Font = new Font("Times New Roman", 10, f);
                row.ReportStyle.BottomBorder.Thickness = ReportLineThickness.Thin;
                row.ReportStyle.TopBorder.Thickness = ReportLineThickness.Thin;
            }
        }
        private System.ComponentModel.IContainer components;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the date boxes, check boxes and labels in the upper split panel and adjusts the
        /// inherited grid and buttons. It also wires the Load, Show click and grid row events that
        /// drive the report.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMapLocal2 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStopLocal2 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStopLocal3 = new Xceed.Grid.GradientStop();
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtTDate = new Liabrary.ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.ChkIncludeOp = new Liabrary.ZalverioCheckBox(this.components);
            this.ChkGP = new Liabrary.ZalverioCheckBox(this.components);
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
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            gradientStopLocal2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStopLocal2.Offset = 0D;
            gradientStopLocal3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStopLocal3.Offset = 1D;
            gradientMapLocal2.GradientMode = Xceed.UI.GradientMode.Vertical;
            gradientMapLocal2.GradientStops.Add(gradientStopLocal2);
            gradientMapLocal2.GradientStops.Add(gradientStopLocal3);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMapLocal2;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 461);
            this.gridControl1.AddingDataRow += new Xceed.Grid.AddingDataRowEventHandler(this.gridControl1_AddingDataRow);
            this.gridControl1.GroupAdded += new Xceed.Grid.GroupAddedEventHandler(this.gridControl1_GroupAdded);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ChkGP);
            this.splitContainer1.Panel1.Controls.Add(this.ChkIncludeOp);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.SplitterDistance = 80;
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
            this.btnShow.TabIndex = 4;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 7;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 5;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 6;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(830, 52);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 8;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 9;
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(16, 13);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel1.TabIndex = 35;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.CurrentDateTime = true;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(86, 8);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(94, 23);
            this.txtFDate.TabIndex = 0;
            // 
            // txtTDate
            // 
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(241, 9);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(92, 23);
            this.txtTDate.TabIndex = 1;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(186, 13);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel2.TabIndex = 37;
            this.zalverioLabel2.Text = "To Date";
            // 
            // ChkIncludeOp
            // 
            this.ChkIncludeOp.AutoSize = true;
            this.ChkIncludeOp.Location = new System.Drawing.Point(86, 38);
            this.ChkIncludeOp.Name = "ChkIncludeOp";
            this.ChkIncludeOp.Size = new System.Drawing.Size(116, 19);
            this.ChkIncludeOp.TabIndex = 2;
            this.ChkIncludeOp.Text = "Include Opening";
            this.ChkIncludeOp.UseVisualStyleBackColor = true;
            // 
            // ChkGP
            // 
            this.ChkGP.AutoSize = true;
            this.ChkGP.Location = new System.Drawing.Point(241, 38);
            this.ChkGP.Name = "ChkGP";
            this.ChkGP.Size = new System.Drawing.Size(97, 19);
            this.ChkGP.TabIndex = 3;
            this.ChkGP.Text = "Show G.P. %";
            this.ChkGP.UseVisualStyleBackColor = true;
            // 
            // RepTrading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepTrading";
            this.Text = "Trading Account";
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
