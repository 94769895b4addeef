/*
 * Builds a day-by-day report of debits, credits and running balance for chosen cash and bank
 * accounts. On load the date boxes get the financial year bounds and the account picker gets CASH
 * and BANK accounts. Clicking Show checks the dates and selection and totals each account's
 * balance as of the day before the from-date into an opening figure. It then queries journal
 * totals per date and carries the balance forward row by row before binding to the grid. Rows
 * whose balance is negative are highlighted as the grid adds them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Liabrary
{
    public class RepCashBalance : RepOptions
    {
        /// <summary>
        /// Parsed report range; btnShow_Click re-reads both from the text boxes on each run, so
        /// edits made after load take effect.
        /// </summary>
        private DateTime FDate, TDate;
        private System.ComponentModel.IContainer components;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboAccId;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;

        public RepCashBalance()
        {
            InitializeComponent();
        }

        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        private void RepOptionsLoad()
        {
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            //---------------------------------------------------
            TDate = txtTDate.Text.ToDateTime();
            //--For Cash Book Combo Box----------------------
            DataTable dtTemp = new DataTable();
            // Only CASH and BANK accounts are offered; AccId becomes the value member, so the
            // selection yields the account ids that btnShow_Click puts into its In (...) lists.
            string cSqlS = "Select 0 as ColChk,isnull(AccMst.AccName,'') CashBook,isnull(AccMst.AccCode,'') AccCode,isnull(AccMst.AccType,'') AccType,isnull(AccMst.AccId,0) AccId " +
                "From " + GlobalVars.gCurDatabase + ".dbo.AccMst where AccType In('CASH','BANK')";
            BaseClass.FillTable(dtTemp, cSqlS);
            cboAccId.DisplayMember = "CashBook";
            cboAccId.ValueMember = "AccId";
            cboAccId.DataSource = dtTemp;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            //Get From Date And ToDate--------------------
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();
            if (!FDate.IsDate() || !TDate.IsDateTime())
            {
                MessageBox.Show("Select Date", "Alert Message!");
                return;
            }
            //--Compare fromdate and to date -----------
            if (FDate > TDate)
            {
                // Equal dates pass, giving a single-day report.
                MessageBox.Show("To Date must be Greater Than FDate", "Alert Message!");
                return;
            }
            //---SET DEFAULT -----------------------------------
            string cWhere = " where 1 = 1";
            //--Get Cash Book Ids ------------------------
            string cAccId = GetIds(cboAccId);
            // An empty selection stops the report instead of running the query with an empty In ()
            // list.
            if (cAccId != "")
            {
                cWhere = cWhere + " And AccMst.AccId In (" + cAccId + ")";
            }
            else
            {
                MessageBox.Show("Select cash book", "Alert Message!");
                return;
            }
            //--------------------------------------------------------
            double OpAmt = 0;
            // The opening figure is the sum of each selected account's balance on the day before
            // FDate, e.g. ids "3,7" with balances 500 and -200 give OpAmt 300.
            string[] schar = cAccId.Split(',');
            foreach (string cCid in schar)
            { //--Get Opening Balance -------------
                double dcCrAmt = BaseClass.GetBalance(FDate.AddDays(-1), cCid.ToInt32());
                OpAmt += dcCrAmt;
            }

            //Get Data-------------------------------------
            string cSqlS = " select JournalMst.Date," +
                            "0.00 OpAmt," +
                            " isnull(sum(case when JournalMst.DrAcId In( " + cAccId + ") then  JournalMst.Amount else 0 end),0) as DrAmt," +
                            " isnull(sum(case when JournalMst.CrAcId In (" + cAccId + ") then  JournalMst.Amount else 0 end),0) as CrAmt, " +
                            "0.00 as BalAmt " +
                            "from " + GlobalVars.gCurDatabase + ".dbo.JournalMst JournalMst " +
                            "where ( isnull(JournalMst.DrAcId,0) In( " + cAccId + ") or isnull(JournalMst.CrAcId,0) In( " + cAccId + ")) And convert(date,JournalMst.Date,106) " +
                            "between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + "" +
                            " group by JournalMst.Date order by JournalMst.Date";
            // The query returns one row per journal date in range; DrAmt sums amounts where a
            // selected account is debited, CrAmt where one is credited, and OpAmt and BalAmt come
            // back as 0.00 placeholders filled below.
            DataTable dtTemp = new DataTable();
            BaseClass.FillTable(dtTemp, cSqlS);
            if (dtTemp.Rows.Count > 0)
            {
                int n = dtTemp.Rows.Count;
                for (int i = 0; i < n; i++)
                { //--Bind -------------------.
                    // Rows are ordered by date, so each row opens with the previous row's balance:
                    // OpAmt 300, DrAmt 150, CrAmt 50 gives BalAmt 400, and the next row opens at
                    // 400.
                    dtTemp.Rows[i]["OpAmt"] = OpAmt;
                    //--
                    double dcBalance = Math.Round((OpAmt + dtTemp.Rows[i]["DrAmt"].ToDouble() - dtTemp.Rows[i]["CrAmt"].ToDouble()), 2);
                    dtTemp.Rows[i]["BalAmt"] = dcBalance;
                    //--Save Balance For Closing----
                    OpAmt = dcBalance;
                }
            }
            //--for Sum Row ------------
            SumRowGroupColorName = "LightBlue";
            // Only DrAmt and CrAmt are totalled; the opening and balance columns are running
            // figures, so summing them would be meaningless.
            SumRowFieldNames.Add(new string[] { "DrAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CrAmt", "Sum", "0.00" });
            //--for title
            var cCompName = GlobalVars.gcCompName.ToUpper();
            var cCompAdd1 = GlobalVars.gcCompAdd1.Tostring().Trim() + " " + GlobalVars.gcCompAdd2;
            var cTitle2 = "Datewise Cash Balance Report";
            // Each title row gives text, font name, size, colour, an empty field and a style.
            TitleRows.Add(new string[] { cCompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { cCompAdd1, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { cTitle2, "Arial New", "10", "DarkGreen", "", "" });
            // The layout call is made with true before binding and false after, so the data
            // binding must stay between them.
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(dtTemp.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }

        private void gridControl1_GroupAdded(object sender, Xceed.Grid.GroupAddedEventArgs e)
        {

        }

        private void gridControl1_AddingDataRow(object sender, Xceed.Grid.AddingDataRowEventArgs e)
        {
            // A negative running balance marks the row pink and bold.
            if (((Xceed.Grid.CellRow)e.DataRow).Cells["BalAmt"].Value.ToDouble() < 0)
            {
                Xceed.Grid.Row row = e.DataRow;
                row.BackColor = Color.LightPink;
                System.Drawing.FontStyle boldStyle = System.Drawing.FontStyle.Bold;
                row.Font = new System.Drawing.Font("Times New Roman", 10f, boldStyle);
            }
        }

        /// <summary>
        /// Disposes the designer container holding the date boxes, labels and account picker before
        /// the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the date boxes, account picker and labels in the top panel and hooks the Load,
        /// Show and grid row events onto controls inherited from RepOptions.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            this.txtTDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.cboAccId = new ZalverioMultiCombo(this.components);
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.txtFDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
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
            gradientMap1.GradientMode = Xceed.UI.GradientMode.Vertical;
            gradientStop1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop1.Offset = 0D;
            gradientStop2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop2.Offset = 1D;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap1;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 451);
            this.gridControl1.AddingDataRow += new Xceed.Grid.AddingDataRowEventHandler(this.gridControl1_AddingDataRow);
            this.gridControl1.GroupAdded += new Xceed.Grid.GroupAddedEventHandler(this.gridControl1_GroupAdded);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.cboAccId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.SplitterDistance = 90;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.AllContent;
            this.dataRowTemplate1.Height = 22;
            this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;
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
            this.visualGridElementStyle1.Font = new System.Drawing.Font("Consolas", 11F);
            this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            this.visualGridElementStyle1.OverrideUIStyle = false;
            // 
            // btnShow
            // 
            this.btnShow.TabIndex = 3;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 6;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 4;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 5;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(830, 53);
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(874, 48);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 7;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 8;
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(251, 34);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(92, 23);
            this.txtTDate.TabIndex = 2;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(45, 40);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(45, 13);
            this.zalverioLabel2.TabIndex = 37;
            this.zalverioLabel2.Text = "From :";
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
            this.cboAccId.Location = new System.Drawing.Point(93, 6);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.Size = new System.Drawing.Size(250, 24);
            this.cboAccId.SQLQuery.Add("Select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,\'\') ItemGrpName,");
            this.cboAccId.SQLQuery.Add("isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboAccId.SQLQuery.Add("From CurrDb.ItemGrpMst ");
            this.cboAccId.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,\'\')");
            this.cboAccId.TabIndex = 0;
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(12, 12);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(78, 13);
            this.zalverioLabel4.TabIndex = 56;
            this.zalverioLabel4.Text = "Cash Book :";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.CurrentDateTime = true;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(93, 34);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(92, 23);
            this.txtFDate.TabIndex = 1;
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(194, 39);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(29, 13);
            this.zalverioLabel1.TabIndex = 58;
            this.zalverioLabel1.Text = "To :";
            // 
            // RepCashBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepCashBalance";
            this.Text = "Datewise Cash Balance";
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
