/*
 * Builds a detailed statement for one cash or bank account over a date range and shows it in the
 * inherited report grid. On load, the book combo is filled with every CASH or BANK account, and
 * the date boxes are set to GlobalVars.FyStartDate and FyEndDate. On Show, journal rows where the
 * book is the debit account become receipts and rows where it is the credit account become
 * payments. An opening-balance row is added, and a running balance is filled in row by row in
 * sorted order. Title rows, sum rows and column headers are then set before and after the grid is
 * bound.
 */
using System;


namespace Liabrary
{
    public partial class RepCashBankDet : RepOptions
    {
        /// <summary>
        /// Filled from the date text boxes on load and again on each Show, so they hold the parsed
        /// text rather than the raw financial-year values.
        /// </summary>
        System.DateTime FDate;
        System.DateTime TDate;
        private System.ComponentModel.IContainer components;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioLabel zalverioLabel1;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel6;
        private ZalverioMultiCombo cboBookId;

        public RepCashBankDet()
        {
            InitializeComponent();
        }


        private void frmGridLedger_Load(object sender, System.EventArgs e)
        {

            FillComboFromXml(false);
            RepOptionsLoad();

        }

        /// <summary>
        /// The query adds a ColChk column of 0 to every row and keeps only accounts whose AccType
        /// is CASH or BANK, sorted by name.
        /// </summary>
        private void RepOptionsLoad()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            string cQry;
            cQry = "select 0 as ColChk,isnull(AccMst.AccName,'') BookName,isnull(AccMst.AccCode,'') BookCode,isnull(AccMst.AccId,0) BookId from " + GlobalVars.gCurDatabase + ".dbo.AccMst " +
                        " where isnull(AccMst.AccType,'') In ('CASH','BANK') " +
                    " order by isnull(AccMst.AccName,'')";
            BaseClass.FillTable(dt , cQry);

            cboBookId.DisplayMember = "BookName";
            cboBookId.ValueMember = "BookId";
            cboBookId.DataSource = dt;
            // Leaves no book preselected after binding.
            cboBookId.SelectedIndex = -1;


            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            // Reads the date back from the box text, so FDate matches what is displayed and keeps
            // no time part.
            FDate = txtFDate.Text.ToDateTime();

            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            TDate = txtTDate.Text.ToDateTime();
        }
        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = txtFDate.Text.ToDateTime();
            TDate = txtTDate.Text.ToDateTime();

            // The clause starts as 1=1 so that every later condition can be appended with And,
            // whether or not the date condition is added.
            string cGroup = " Where 1= 1";
            // If either year is 1911 or earlier, no date condition is added and vouchers of every
            // date are included.
            if (FDate.Year > 1911 && TDate.Year > 1911)
            {
                cGroup += " And convert(date,JournalMst.Date,106) between " + BaseClass.v2c(FDate.Tostring(), "D") + " And " + BaseClass.v2c(TDate.Tostring(), "D") + "";
            }

            // The selected book is matched against DrAcId in the first half of the union and
            // against CrAcId in the second half.
            int BookId = Extension.ToInt32(cboBookId.SelectedValue);

            // Receipts put the amount in DrAmount and show the credit account's name; payments put
            // it in CrAmount and show the debit account's name. Balance, CrDr and the voucher
            // totals are placeholders filled by the loop below. Days counts from the voucher date
            // to TDate. MonthName shifts months so April sorts first: May gives 5-3 = "02-May",
            // and January gives 1+9 = "10-January".
            string cQry = " Select A.Date,A.VouNo,A.VouChr,A.AccName,A.DrAmount,A.DrVouTotal,A.CrAmount,A.CrVouTotal, 0.00 Balance,'' CrDr," +
                          " A.ChqNo,A.ChqDate,A.ChqBankName,A.ClrDate,A.Days,A.MonthName,A.Mode,A.Code,A.Entry,A.FormName,A.RecordId from " +
                          " (  Select JournalMst.Date Date,isnull(JournalMst.VouNo,0) VouNo,isnull(JournalMst.VouChr,'') VouChr," +
                          " isnull(JournalMst.Cheque,'') ChqNo,JournalMst.ChqDate, JournalMst.ClrDate,isnull(ChqBankMst.ChqBankName,'') ChqBankName, " +
                          " isnull(JournalMst.Amount,0) DrAmount, 0.00 DrVouTotal, 0.00 CrAmount, 0.00 CrVouTotal, " +
                          " isnull(AccMst.AccName,'') AccName, datediff(d,JournalMst.Date,convert(date," + BaseClass.v2c(TDate.Tostring(), "D") + ") ) as Days, " +
                          " convert(nvarchar,case when Month(JournalMst.Date) > 3 then RIGHT(CONCAT('0',(Month(JournalMst.Date) - 3)),2) else " +
                          " RIGHT(CONCAT('0',(Month(JournalMst.Date) + 9)),2) end ) + '-' + DateName(month,JournalMst.Date) as MonthName, " +
                          " isnull(JournalMst.Code,'') Mode,isnull(JournalMst.Code,'') Code,isnull(JournalMst.Entry,'') Entry,'Liabrary.frmBankEntry' FormName,isnull(JournalMst.RecordId,0) RecordId " +
                          " From " + GlobalVars.gCurDatabase + ".dbo.JournalMst " +
                          " left join " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst on ChqBankMst.ChqBankId = JournalMst.ChqBankId " +
                          " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = JournalMst.CrAcId" + cGroup + " And isnull(JournalMst.DrAcId,0) = " + BookId.ToString() + " " +
                          " Union All " +
                          " Select JournalMst.Date Date,isnull(JournalMst.VouNo,0) VouNo,isnull(JournalMst.VouChr,'') VouChr," +
                          " isnull(JournalMst.Cheque,'') ChqNo,JournalMst.ChqDate, JournalMst.ClrDate,isnull(ChqBankMst.ChqBankName,'') ChqBankName, " +
                          " 0 DrAmount, 0.00 DrVouTotal, isnull(JournalMst.Amount,0) CrAmount, 0.00 CrVouTotal, " +
                          " isnull(AccMst.AccName,'') AccName, datediff(d,JournalMst.Date,convert(date," + BaseClass.v2c(TDate.Tostring(), "D") + ") ) as Days, " +
                          " convert(nvarchar,case when Month(JournalMst.Date) > 3 then RIGHT(CONCAT('0',(Month(JournalMst.Date) - 3)),2) else " +
                          " RIGHT(CONCAT('0',(Month(JournalMst.Date) + 9)),2) end ) + '-' + DateName(month,JournalMst.Date) as MonthName, " +
                          " isnull(JournalMst.Code,'') Mode,isnull(JournalMst.Code,'') Code,isnull(JournalMst.Entry,'') Entry,'Liabrary.frmBankEntry' FormName,isnull(JournalMst.RecordId,0) RecordId " +
                          " From " + GlobalVars.gCurDatabase + ".dbo.JournalMst " +
                          " left join " + GlobalVars.gCurDatabase + ".dbo.ChqBankMst on ChqBankMst.ChqBankId = JournalMst.ChqBankId " +
                          " left join " + GlobalVars.gCurDatabase + ".dbo.AccMst on AccMst.AccId = JournalMst.DrAcId" + cGroup + " And isnull(JournalMst.CrAcId,0) = " + BookId.ToString() + ") as A " +
                          " order by A.RecordId,A.Code";


            System.Data.DataTable dt = new System.Data.DataTable();
            BaseClass.FillTable(dt , cQry);


            // The opening row has the from-date, no VouNo and RecordId 0, so it sorts ahead of every
            // voucher in the period. A positive balance goes to DrAmount. A zero or negative
            // balance goes to CrAmount as its absolute value.
            Double BookOpAmt = BaseClass.GetBalance(FDate, Extension.ToInt32(cboBookId.SelectedValue), "", null);
            System.Data.DataRow dr = dt.NewRow();
            dr["Date"] = FDate;
            dr["AccName"] = "Opening Amount";
            dr["RecordId"] = 0;
            if (BookOpAmt > 0 )
            {
                dr["DrAmount"] = BookOpAmt;
            }
            else
            {
                dr["CrAmount"] = Math.Abs(BookOpAmt);
            }

            dt.Rows.Add(dr);
            

            // The loop groups only adjacent rows, so this order must bring a voucher's rows
            // together. The loop writes only non-key columns, so rows keep their positions while
            // it runs.
            dt.DefaultView.Sort = "Date,VouNo,VouChr,RecordId,Code";
            int i;
            int cnt = dt.DefaultView.Count;

            i = 0;

            // Starts from the opening amount, which is already counted here and is skipped inside
            // the loop.
            Double RunningBal = BookOpAmt;

            while (i < cnt)
            {
                int RowRecId = Extension.ToInt32( dt.DefaultView[i]["RecordId"]);
                string strCode = dt.DefaultView[i]["Code"].ToString().Trim();
                Double vouDr = 0;
                Double vouCr = 0;
                int RowCnt = 0;
                // Gathers consecutive rows that share RecordId and Code into one voucher group.
                while ((i < cnt) && (RowRecId == Extension.ToInt32(dt.DefaultView[i]["RecordId"]) && strCode == dt.DefaultView[i]["Code"].Tostring().Trim() ))
                {
                    vouDr = vouDr + Extension.ToDouble(dt.DefaultView[i]["DrAmount"]);
                    vouCr = vouCr + Extension.ToDouble(dt.DefaultView[i]["CrAmount"]);

                    // The opening row has RecordId 0 and is not added again. Example: opening 1000
                    // Dr, then a voucher with DrAmount 500 gives 1500 Dr, then one with CrAmount
                    // 2000 gives -500, shown as 500 Cr.
                    if (RowRecId > 0)
                    {
                        RunningBal = RunningBal + (Extension.ToDouble(dt.DefaultView[i]["DrAmount"]) - Extension.ToDouble(dt.DefaultView[i]["CrAmount"]));
                    }
                    
                    // Stores the size of the balance and shows its sign as Dr or Cr. A balance of
                    // exactly zero is marked Cr.
                    dt.DefaultView[i]["Balance"] = Math.Abs(RunningBal);
                    if (RunningBal > 0)
                    {
                        dt.DefaultView[i]["CrDr"] = "Dr";
                    }
                    else
                    {
                        dt.DefaultView[i]["CrDr"] = "Cr";
                    }

                    i = i + 1;
                    RowCnt++;
                }

                // Voucher totals go only on the group's last row, at i - 1 after the inner loop
                // has stepped past the group.
                if (RowCnt > 0)
                {
                    dt.DefaultView[i - 1]["DrVouTotal"] = vouDr;
                    dt.DefaultView[i - 1]["CrVouTotal"] = vouCr;
                }

            }


            // The display uses the same order the balances were filled in, so the running
            // balance follows the order the rows are shown in.
            dt.DefaultView.Sort = "Date,VouNo,VouChr,RecordId,Code" ;

            SumRowGroupColorName = "LightBlue";

            // Each entry gives a column name, the aggregate and the number format for the summary
            // rows.
            SumRowFieldNames.Add(new string[] { "DrAmount", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "CrAmount", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "DrVouTotal", "Sum", "0.000" });
            SumRowFieldNames.Add(new string[] { "CrVouTotal", "Sum", "0.000" });


            // Each title row is text, font, size, colour, an empty field and a style, in that
            // order.
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();

            string cCompanyName = GlobalVars.gcCompName.ToUpper();

            tmp.Add(cCompanyName);

            tmp.Add("verdana");
            tmp.Add("20");
            tmp.Add("Black");
            tmp.Add("");
            tmp.Add("Bold");
            TitleRows.Add(tmp.ToArray());


            string cCompanyAddress = (Extension.Tostring(GlobalVars.gcCompAdd1).Trim() + " " + GlobalVars.gcCompAdd2);

            tmp = new System.Collections.Generic.List<string>();
            tmp.Add(cCompanyAddress);

            tmp.Add("Arial New");
            tmp.Add("15");
            tmp.Add("Black");
            tmp.Add("");
            tmp.Add("Bold");
            TitleRows.Add(tmp.ToArray());


            tmp = new System.Collections.Generic.List<string>();
            // The heading combines the chosen book's display text with the period.
            string cHeadAccName = Extension.Tostring(cboBookId.Text).Trim() + ' ' + "Report For the Period " + FDate.ToShortDateString() + " To " + TDate.ToShortDateString();
            tmp.Add(cHeadAccName);

            tmp.Add("Arial New");
            tmp.Add("10");
            tmp.Add("DarkGreen");
            tmp.Add("");
            tmp.Add("");
            TitleRows.Add(tmp.ToArray());

            SetGridLayoutFromXMLString(true);

            // When a report title is configured, it replaces the text of the title row at index 2
            // and keeps the period.
            if (Extension.Tostring(RepTitleXML).Trim() != "")
            {
                TitleRows[2][0] = RepTitleXML + ' ' + "For the Period " + FDate.ToShortDateString() + ' ' + "To " + TDate.ToShortDateString();
            }

            // The grid is bound to the sorted view, so rows appear in the order in which the
            // balances were computed.
            gridControl1.SetDataBinding(dt.DefaultView, string.Empty);



            SetGridLayoutFromXMLString(false);


            // Adds a header above DrAmount reading Receipt and one above CrAmount reading Payment,
            // each with 2 as the second value.
            System.Collections.Generic.List<string[]> VerList = new System.Collections.Generic.List<string[]>();
            VerList.Add(new string[] { "DrAmount", "2", "Receipt" });
            VerList.Add(new string[] { "CrAmount", "2", "Payment" });

            GetColumnHeaderRow(VerList);

            SetGrandTotalRow();

        }

        /// <summary>
        /// Frees the designer-created components and then lets the base form dispose of its own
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
        /// Creates the date boxes, the book combo and their labels. It places them in the top
        /// panel, sets the grid's look, and wires btnShow_Click and frmGridLedger_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            this.txtTDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.txtFDate = new ZalverioMaskTextBox(this.components);
            this.zalverioLabel6 = new ZalverioLabel(this.components);
            this.cboBookId = new ZalverioMultiCombo(this.components);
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
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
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
            this.gridControl1.Size = new System.Drawing.Size(1070, 461);
            // 
            // splitContainer1
            // 
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboBookId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel6);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.SplitterDistance = 80;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.Minimum;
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
            this.btnShow.TabIndex = 11;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.TabIndex = 14;
            // 
            // btnSettings
            // 
            this.btnSettings.TabIndex = 12;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.TabIndex = 13;
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Location = new System.Drawing.Point(831, 50);
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(874, 45);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 15;
            // 
            // btnHelp
            // 
            this.btnHelp.TabIndex = 16;
            // 
            // txtTDate
            // 
            this.txtTDate.BackColor = System.Drawing.Color.White;
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(216, 16);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(101, 23);
            this.txtTDate.TabIndex = 3;
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(186, 21);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(24, 13);
            this.zalverioLabel2.TabIndex = 37;
            this.zalverioLabel2.Text = "To ";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(11, 20);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel1.TabIndex = 50;
            this.zalverioLabel1.Text = "From Date";
            // 
            // txtFDate
            // 
            this.txtFDate.BackColor = System.Drawing.Color.White;
            this.txtFDate.DataType = enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(81, 16);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(92, 23);
            this.txtFDate.TabIndex = 2;
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(41, 51);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(36, 13);
            this.zalverioLabel6.TabIndex = 52;
            this.zalverioLabel6.Text = "Book";
            // 
            // cboBookId
            // 
            this.cboBookId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBookId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBookId.BackColor = System.Drawing.Color.White;
            this.cboBookId.ColsToDisp = 0;
            this.cboBookId.Database = enumDatabase.Current;
            this.cboBookId.EntityName = "";
            this.cboBookId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboBookId.FormattingEnabled = true;
            this.cboBookId.Location = new System.Drawing.Point(81, 46);
            this.cboBookId.Name = "cboBookId";
            this.cboBookId.Size = new System.Drawing.Size(277, 24);
            this.cboBookId.TabIndex = 4;
            // 
            // RepCashBankDet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepCashBankDet";
            this.Text = "Cash Bank Detail Report";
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
