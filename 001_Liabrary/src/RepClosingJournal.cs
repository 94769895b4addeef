/*
 * Builds a closing-journal report in a grid form derived from RepOptions. On load, the date boxes
 * are filled from the financial-year dates. When Show is pressed, the code reads the date range
 * and checks that an AccMst row with a nonzero Share exists. It then fetches the type 'T' and 'P'
 * accounts and the journal entries tagged 'P&L', and writes journal-style debit, credit and
 * narration rows into an in-memory DataTable. That table is bound to gridControl1, and the
 * AddingDataRow handler colours each grid row according to its GrpRow value.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using Xceed.Grid;

namespace Liabrary
{
    public class RepClosingJournal : RepOptions
    {
        /// <summary>
        /// Both dates are re-parsed from the text boxes on load and on every Show click, so the
        /// report always uses what is currently typed. Only TDate feeds balances and row dates;
        /// FDate appears only in the report title.
        /// </summary>
        private DateTime FDate, TDate;
        private System.ComponentModel.IContainer components;
        private ZalverioMaskTextBox txtTDate;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMaskTextBox txtFDate;
        private ZalverioLabel zalverioLabel1;

        public RepClosingJournal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load handler wired in InitializeComponent; the base class combo is filled before the
        /// date boxes are set.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        private void RepOptionsLoad()
        {
            // The dates are written as text and then parsed back from the boxes, so the fields
            // hold exactly what the masked boxes display.
            txtFDate.Text = GlobalVars.FyStartDate.ToShortDateString();
            txtTDate.Text = GlobalVars.FyEndDate.ToShortDateString();
            FDate = Extension.ToDateTime(txtFDate.Text);
            TDate = Extension.ToDateTime(txtTDate.Text);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            FDate = Extension.ToDateTime(txtFDate.Text);
            TDate = Extension.ToDateTime(txtTDate.Text);
            // Validation runs after parsing, and a bad date returns before any query is sent.
            if (!Extension.IsDateTime(FDate) || !Extension.IsDateTime(TDate))
            {
                System.Windows.Forms.MessageBox.Show("Select Date", "Alert Message!");
                return;
            }

            int ShareId = 0;
            string mQry = "";
            using (DataTable dt = new DataTable())
            {
                // Only the first row's AccId is kept. No rows, or a NULL AccId mapped to 0 by
                // isnull, leaves ShareId at 0 and stops the report. ShareId is used only for this
                // check.
                mQry = "select isnull(AccMst.AccId,0) AccId from " + GlobalVars.gCurDatabase + ".dbo.AccMst where isnull(Share,0) <> 0";
                BaseClass.FillTable(dt, mQry);
                if (dt.Rows.Count > 0)
                {
                    ShareId = Extension.ToInt32(dt.Rows[0]["AccId"]);
                }
            }
            if (ShareId == 0)
            {
                System.Windows.Forms.MessageBox.Show("Capital account sharing not found", "Alert Message!");
                return;
            }
            // The WHERE on ScheduleMst.Type drops accounts with no schedule, so only 'T' and 'P'
            // accounts return, ordered by type and then by name. The GROUP BY collapses duplicate
            // account rows.
            mQry = " select AccMst.AccName,AccMst.AccId,isnull(ScheduleMst.Type,'') Type from " + GlobalVars.gCurDatabase + ".dbo.AccMst left join " +
                GlobalVars.gCurDatabase + ".dbo.ScheduleMst ScheduleMst on ScheduleMst.ScheduleId = AccMst.ScheduleId where ScheduleMst.Type in " +
                "( 'T','P') group by AccMst.AccName,AccMst.AccId,isnull(ScheduleMst.Type,'') order by isnull(ScheduleMst.Type,''), AccMst.AccName";
            DataTable dt1 = new DataTable();
            BaseClass.FillTable(dt1, mQry);

            // GrpRow marks the kind of row: 0 for per-account lines, 2 for summary transfer lines
            // and 1 for the total. gridControl1_AddingDataRow styles rows from these values.
            DataTable m_dt = new DataTable();
            m_dt.Columns.Add("Date", typeof(DateTime));
            m_dt.Columns.Add("Description", typeof(string));
            m_dt.Columns.Add("DrAmt", typeof(double));
            m_dt.Columns.Add("CrAmt", typeof(double));
            m_dt.Columns.Add("GrpRow", typeof(int));

            // RowFilter limits DefaultView to type 'T', so Rows1 and the indexes in the loop refer
            // to the filtered view, not to dt1.Rows.
            dt1.DefaultView.RowFilter = "Type = 'T'";
            int Rows1 = dt1.DefaultView.Count;
            int i = 0;
            double bal = 0, dramt = 0, cramt = 0, mTransAmt = 0;
            string transfer_acc = "", mdramt = "", mcramt = "";
            transfer_acc = "Trading A/c";
            for (; i < Rows1; i++)
            {
                // The sign of the balance at TDate picks the sides. A positive balance puts the
                // account name on the debit row and "To Trading A/c" on the credit row. Zero or
                // negative swaps them. For example, -500 gives debit "Trading A/c" 500 and credit
                // "To <ACCOUNT NAME>" 500, with the name upper-cased.
                bal = BaseClass.GetBalance(TDate, Extension.ToInt32(dt1.DefaultView[i]["AccId"]), "", null);
                if (bal > 0)
                {
                    mdramt = Extension.Tostring(dt1.DefaultView[i]["AccName"]).Trim().ToUpper();
                    mcramt = "To " + transfer_acc;
                }
                else
                {
                    mcramt = "To " + Extension.Tostring(dt1.DefaultView[i]["AccName"]).Trim().ToUpper();
                    mdramt = transfer_acc;
                }
                bal = Math.Abs(bal);
                // Each account produces three rows. Only the debit row carries the date, while the
                // credit and narration rows leave Date null, so each entry shows its date once.
                System.Data.DataRow drow = m_dt.NewRow();
                drow["GrpRow"] = 0;
                drow["Date"] = TDate;
                drow["Description"] = mdramt;
                drow["DrAmt"] = bal;
                m_dt.Rows.Add(drow);
                drow = m_dt.NewRow();
                drow["GrpRow"] = 0;
                drow["Description"] = mcramt;
                drow["CrAmt"] = bal;
                m_dt.Rows.Add(drow);
                drow = m_dt.NewRow();
                drow["GrpRow"] = 0;
                drow["Description"] = "(Transferred To " + transfer_acc + ")";
                m_dt.Rows.Add(drow);
                dramt += bal;
                mTransAmt += bal;
            }

            // The summary pair moves mTransAmt, the sum of absolute 'T' balances, from Trading A/c
            // to Profit & Loss A/c. For example, balances 500 and -300 give 800 on both sides.
            System.Data.DataRow m_dr = m_dt.NewRow();
            m_dr["GrpRow"] = 2;
            m_dr["Date"] = TDate;
            m_dr["Description"] = "Trading A/c";
            m_dr["DrAmt"] = mTransAmt;
            m_dt.Rows.Add(m_dr);

            m_dr = m_dt.NewRow();
            m_dr["GrpRow"] = 2;
            m_dr["Date"] = TDate;
            m_dr["Description"] = "To Profit & Loss A/c";
            m_dr["CrAmt"] = mTransAmt;
            dramt += mTransAmt;
            m_dt.Rows.Add(m_dr);

            // The same three-row pattern is repeated for 'P' accounts, with Profit & Loss A/c as
            // the other side.
            dt1.DefaultView.RowFilter = "Type = 'P'";
            Rows1 = dt1.DefaultView.Count;
            i = 0;
            double pramt = mTransAmt;
            mdramt = mcramt = "";
            transfer_acc = "Profit & Loss A/c";
            for (; i < Rows1; i++)
            {
                bal = BaseClass.GetBalance(TDate, Extension.ToInt32(dt1.DefaultView[i]["AccId"]), "", null);
                if (bal > 0)
                {
                    mdramt = Extension.Tostring(dt1.DefaultView[i]["AccName"]).Trim().ToUpper();
                    mcramt = "To " + transfer_acc;
                }
                else
                {
                    mcramt = "To " + Extension.Tostring(dt1.DefaultView[i]["AccName"]).Trim().ToUpper();
                    mdramt = transfer_acc;
                }
                bal = Math.Abs(bal);
                System.Data.DataRow drow = m_dt.NewRow();
                drow["GrpRow"] = 0;
                drow["Date"] = TDate;
                drow["Description"] = mdramt;
                drow["DrAmt"] = bal;
                m_dt.Rows.Add(drow);
                drow = m_dt.NewRow();
                drow["GrpRow"] = 0;
                drow["Description"] = mcramt;
                drow["CrAmt"] = bal;
                m_dt.Rows.Add(drow);
                drow = m_dt.NewRow();
                drow["GrpRow"] = 0;
                drow["Description"] = "(Transferred To " + transfer_acc + ")";
                m_dt.Rows.Add(drow);
                dramt += bal;
                pramt += bal;
            }

            // Fetches every JournalMst entry whose Entry is 'P&L', joining AccMst and ScheduleMst
            // twice to get the debit-side and credit-side account and schedule names. This query
            // has no date filter.
            string mQry1 = "Select isnull(DrAcMst.AccName,'') DrAcName,isnull(CrAcMst.AccName,'') CrAcName, isnull(DrSchMst.Schedule,'') DrSch,isnull(CrSchMst.Schedule,'') CrSch, isnull(JournalMst.Amount,0) Amount From " + GlobalVars.gCurDatabase + ".dbo.JournalMst left join " +
                            GlobalVars.gCurDatabase + ".dbo.AccMst DrAcMst on DrAcMst.AccId = JournalMst.DrAcId left join " +
                            GlobalVars.gCurDatabase + ".dbo.ScheduleMst DrSchMst on DrSchMst.ScheduleId = DrAcMst.ScheduleId left join " +
                            GlobalVars.gCurDatabase + ".dbo.AccMst CrAcMst on CrAcMst.AccId = JournalMst.CrAcId left join " +
                            GlobalVars.gCurDatabase + ".dbo.ScheduleMst CrSchMst on CrSchMst.ScheduleId = CrAcMst.ScheduleId Where isnull(JournalMst.Entry,'') = 'P&L'";
            DataTable dt2 = new DataTable();
            BaseClass.FillTable(dt2, mQry1);
            // The sum of all these amounts replaces the pramt built up in the 'P' loop and becomes
            // the Profit & Loss A/c debit.
            double mApproAmt = Extension.ToDouble(dt2.Compute("sum(Amount)", ""));
            pramt = mApproAmt;
            m_dr = m_dt.NewRow();
            m_dr["GrpRow"] = 2;
            m_dr["Date"] = TDate;
            m_dr["Description"] = "Profit & Loss A/c";
            m_dr["DrAmt"] = pramt;
            m_dt.Rows.Add(m_dr);

            // The matching credit to the appropriation account is added only when there is at
            // least one appropriation entry.
            if (dt2.Rows.Count > 0)
            {
                m_dr = m_dt.NewRow();
                m_dr["GrpRow"] = 2;
                m_dr["Date"] = TDate;
                m_dr["Description"] = "To P & L Appro A/c";
                m_dr["CrAmt"] = pramt;
                m_dt.Rows.Add(m_dr);

                dramt += pramt;
            }

            // Makes sure the "P & L Appro A/c" header row is written once, before the first
            // appropriation line.
            bool isAppro = true;
            foreach (System.Data.DataRow dr2 in dt2.Rows)
            {
                string mAccName = "";
                bool isDr = true;
                // If the debit account's schedule is "CAPITAL A/C" (trimmed, case-insensitive),
                // the line names the debit account and goes in DrAmt. Otherwise it names the
                // credit account and goes in CrAmt.
                if (Extension.Tostring(dr2["DrSch"]).Trim().ToUpper() == "CAPITAL A/C")
                {
                    mAccName = Extension.Tostring(dr2["DrAcName"]).Trim();
                }
                else
                {
                    mAccName = Extension.Tostring(dr2["CrAcName"]).Trim();
                    isDr = false;
                }
                if (isAppro)
                {
                    // The header carries the total of all appropriation amounts on the side
                    // opposite to the first entry's line. For example, entries of 1000 and 400
                    // where the first has a capital debit schedule give a header credit of 1400,
                    // then "To <name>" debits of 1000 and 400.
                    double proamt = Extension.ToDouble(dt2.Compute("sum(Amount)", ""));
                    m_dr = m_dt.NewRow();
                    m_dr["GrpRow"] = 2;
                    m_dr["Date"] = TDate;
                    m_dr["Description"] = "P & L Appro A/c";
                    if (isDr)
                    {
                        m_dr["CrAmt"] = proamt;
                    }
                    else
                    {
                        m_dr["DrAmt"] = proamt;
                    }

                    m_dt.Rows.Add(m_dr);
                    dramt += proamt;
                    isAppro = false;
                }
                m_dr = m_dt.NewRow();
                double appAmt = Extension.ToDouble(dr2["Amount"]);
                m_dr["GrpRow"] = 2;
                m_dr["Date"] = TDate;
                m_dr["Description"] = "To " + mAccName;
                if (isDr)
                {
                    m_dr["DrAmt"] = appAmt;
                }
                else
                {
                    m_dr["CrAmt"] = appAmt;
                }
                m_dt.Rows.Add(m_dr);
                dramt += appAmt;
            }
            // The total is recomputed from the DrAmt column, so the running dramt additions above
            // do not reach the Total row. Both of its columns show this debit sum.
            dramt = Extension.ToDouble(m_dt.Compute("sum(DrAmt)", ""));
            m_dr = m_dt.NewRow();
            m_dr["GrpRow"] = 1;
            m_dr["Description"] = "Total";
            m_dr["DrAmt"] = dramt;
            m_dr["CrAmt"] = dramt;
            m_dt.Rows.Add(m_dr);

            // The table is handed to the base class, which then gets sum rows on DrAmt and CrAmt
            // in 0.00 format and three title rows: company name, address and report period. Layout
            // is applied with true before binding and false after. GrpRow is hidden in between,
            // because the grid has columns only once it is bound.
            GetCustomFields(m_dt);
            SumRowGroupColorName = "LightBlue";
            SumRowFieldNames.Add(new string[] { "DrAmt", "Sum", "0.00" });
            SumRowFieldNames.Add(new string[] { "CrAmt", "Sum", "0.00" });
            string CompName = GlobalVars.gcCompName.ToUpper();
            string CompAdd = Extension.Tostring(GlobalVars.gcCompAdd1).Trim() + " " + GlobalVars.gcCompAdd2;
            string ReptName = "Closing Journal For the Period " + FDate.ToShortDateString() + " To "
                                             + TDate.ToShortDateString();

            TitleRows.Add(new string[] { CompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { CompAdd, "Arial New", "15", "Black", "", "Bold" });
            TitleRows.Add(new string[] { ReptName, "Arial New", "10", "DarkGreen", "", "" });
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(m_dt.DefaultView, string.Empty);

            if (gridControl1.Columns["GrpRow"] != null)
            {
                gridControl1.Columns["GrpRow"].Visible = false;
            }
            SetGridLayoutFromXMLString(false);
        }

        private void gridControl1_GroupAdded(object sender, GroupAddedEventArgs e)
        {
        }

        /// <summary>
        /// Styles each row as it is added. GrpRow 1 gets a light salmon background, 2 gets khaki
        /// and 3 gets light sea green, all in bold Times New Roman 10. Any other value keeps the
        /// default look.
        /// </summary>
        private void gridControl1_AddingDataRow(object sender, AddingDataRowEventArgs e)
        {
            if (Extension.ToInt32(e.DataRow.Cells["GrpRow"].Value) == 1) //for Gropbyrow
            {
                Row row = e.DataRow;
                row.BackColor = System.Drawing.Color.LightSalmon;
                FontStyle style = FontStyle.Bold;
                row.Font = new Font("Times New Roman", 10, style);
            }
            if (Extension.ToInt32(e.DataRow.Cells["GrpRow"].Value) == 2) //for Gropbyrow
            {
                Row row = e.DataRow;
                row.BackColor = System.Drawing.Color.Khaki;
                FontStyle style = FontStyle.Bold;
                row.Font = new Font("Times New Roman", 10, style);
            }
            if (Extension.ToInt32(e.DataRow.Cells["GrpRow"].Value) == 3) //for Gropbyrow
            {
                Row row = e.DataRow;
                row.BackColor = System.Drawing.Color.LightSeaGreen;
                FontStyle style = FontStyle.Bold;
                row.Font = new Font("Times New Roman", 10, style);
            }
        }

        /// <summary>
        /// Releases the designer container's components before the base form disposes itself.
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
        /// Designer layout. Each BeginInit and SuspendLayout at the top is matched by an EndInit or
        /// ResumeLayout at the end. It wires the AddingDataRow, GroupAdded, Show click and Load
        /// handlers, and gives both date boxes the "00/00/0000" mask.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop3 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop4 = new Xceed.Grid.GradientStop();
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtFDate = new Liabrary.ZalverioMaskTextBox(this.components);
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

            // gridControl1
            ((Xceed.Grid.GridElementStyle)(this.gridControl1.ErrorVisualStyle)).OverrideUIStyle = false;
            ((Xceed.Grid.GridElementStyle)(this.gridControl1.InactiveSelectionVisualStyle)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            ((Xceed.Grid.GridElementStyle)(this.gridControl1.InactiveSelectionVisualStyle)).ForeColor = System.Drawing.Color.Black;
            ((Xceed.Grid.GridElementStyle)(this.gridControl1.InactiveSelectionVisualStyle)).OverrideUIStyle = true;
            ((Xceed.Grid.Reporting.GridReportStyle)(this.gridControl1.ReportStyle)).ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            ((Xceed.Grid.Reporting.GridReportStyle)(this.gridControl1.ReportStyle)).FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            ((Xceed.Grid.Reporting.GroupReportStyle)(this.gridControl1.ReportStyle)).GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            ((Xceed.Grid.Reporting.GroupReportStyle)(this.gridControl1.ReportStyle)).RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Enabled;
            gradientMap1.GradientMode = Xceed.UI.GradientMode.Vertical;
            Xceed.Grid.GradientStop tmpGradientStop3 = gradientStop3;
            tmpGradientStop3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            tmpGradientStop3.Offset = 0D;
            Xceed.Grid.GradientStop tmpGradientStop4 = gradientStop4;
            tmpGradientStop4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            tmpGradientStop4.Offset = 1D;
            gradientMap1.GradientStops.Add(gradientStop3);
            gradientMap1.GradientStops.Add(gradientStop4);

            ((Xceed.Grid.VisualGridElement)this.gridControl1.RowSelectorPane).GradientMap = gradientMap1;
            ((Xceed.Grid.GridElementStyle)((Xceed.Grid.VisualGridElement)this.gridControl1.RowSelectorPane).HotVisualStyle).OverrideUIStyle = true;
            ((Xceed.Grid.GridElement)this.gridControl1.RowSelectorPane).OverrideUIStyle = true;
            ((Xceed.Grid.GridElementStyle)(this.gridControl1.SelectionVisualStyle)).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            ((Xceed.Grid.GridElementStyle)(this.gridControl1.SelectionVisualStyle)).ForeColor = System.Drawing.Color.Black;
            ((Xceed.Grid.GridElementStyle)(this.gridControl1.SelectionVisualStyle)).OverrideUIStyle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 451);
            this.gridControl1.AddingDataRow += new Xceed.Grid.AddingDataRowEventHandler(this.gridControl1_AddingDataRow);
            this.gridControl1.GroupAdded += new Xceed.Grid.GroupAddedEventHandler(this.gridControl1_GroupAdded);

            // splitContainer1 child controls
            this.splitContainer1.Panel1.Controls.Add(this.txtTDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.txtFDate);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.SplitterDistance = 90;

            // Buttons, style selector and tab order
            this.btnShow.TabIndex = 2;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.btnPreview.TabIndex = 5;
            this.btnSettings.TabIndex = 3;
            this.btnSaveSettings.TabIndex = 4;
            this.zalverioLabel5.Location = new System.Drawing.Point(830, 53);
            this.cboStyle.Location = new System.Drawing.Point(874, 48);
            this.cboStyle.Size = new System.Drawing.Size(191, 24);
            this.btnExcel.TabIndex = 6;
            ((Xceed.Grid.Row)(this.dataRowTemplate1)).AutoHeightMode = Xceed.Grid.AutoHeightMode.AllContent;
            ((Xceed.Grid.Row)(this.dataRowTemplate1)).Height = 22;
            ((Xceed.Grid.GridElementStyle)((Xceed.Grid.VisualGridElement)this.groupByRow1).HotVisualStyle).OverrideUIStyle = true;
            ((Xceed.Grid.GridElementStyle)((Xceed.Grid.VisualGridElement)this.columnManagerRow1).HotVisualStyle).OverrideUIStyle = false;
            ((Xceed.Grid.GridElementStyle)(this.visualGridElementStyle1.HotVisualStyle)).OverrideUIStyle = true;
            this.btnHelp.TabIndex = 7;

            // zalverioLabel1
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.zalverioLabel1.Location = new System.Drawing.Point(12, 12);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(67, 13);
            this.zalverioLabel1.TabIndex = 35;
            this.zalverioLabel1.Text = "From Date";
            // txtFDate
            this.txtFDate.CurrentDateTime = true;
            this.txtFDate.DataType = Liabrary.enumDataType.Date;
            this.txtFDate.DisplayFormat = "";
            this.txtFDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtFDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtFDate.Location = new System.Drawing.Point(82, 7);
            this.txtFDate.Mask = "00/00/0000";
            this.txtFDate.Name = "txtFDate";
            this.txtFDate.Size = new System.Drawing.Size(94, 23);
            this.txtFDate.TabIndex = 0;
            // txtTDate
            this.txtTDate.CurrentDateTime = true;
            this.txtTDate.DataType = Liabrary.enumDataType.Date;
            this.txtTDate.DisplayFormat = "";
            this.txtTDate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtTDate.Location = new System.Drawing.Point(237, 9);
            this.txtTDate.Mask = "00/00/0000";
            this.txtTDate.Name = "txtTDate";
            this.txtTDate.Size = new System.Drawing.Size(92, 23);
            this.txtTDate.TabIndex = 1;
            // zalverioLabel2
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.zalverioLabel2.Location = new System.Drawing.Point(182, 13);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(52, 13);
            this.zalverioLabel2.TabIndex = 37;
            this.zalverioLabel2.Text = "To Date";

            // Form
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepClosingJournal";
            this.Text = "Closing Journal";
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
