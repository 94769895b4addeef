/*
 * Two report forms built on RepOptions show a DataTable in a grid with a sum for each value column
 * and a grand total row. When a form is built from a ZalverioMultiCombo, it reads the table from
 * the combo's Tag and the period bounds from its first two items, then runs the show routine at
 * once. The show routine rebuilds the sum list, sets the period title, binds the table's default
 * view and adds the totals. The two classes differ in the label column left out of the sums.
 */
namespace Reports
{
    #region

    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    using Liabrary;

    using Xceed.Grid;
    using Xceed.Grid.Reporting;

    #endregion

    public class RepFeesDetPivot : RepOptions
    {
        #region Fields

        private DateTime FDate;

        private DateTime TDate;

        private ZalverioMultiCombo ParamCombo;

        private IContainer components;

        private DataTable TblReport = new DataTable();

        #endregion

        #region Constructors and Destructors

        public RepFeesDetPivot()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Preconditions: the combo's Tag must hold a DataTable, and its first two items must
        /// convert to the start and end dates.
        /// </summary>
        public RepFeesDetPivot(ZalverioMultiCombo COMBO)
        {
            this.InitializeComponent();
            ParamCombo = COMBO;
            this.TblReport = ParamCombo.Tag as DataTable;
            this.FDate = ((ComboBox)ParamCombo).Items[0].ToDateTime();
            this.TDate = ((ComboBox)ParamCombo).Items[1].ToDateTime();
            // Runs the report straight away; btnShow_Click does not use the null sender or args.
            this.btnShow_Click(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

      

        #endregion

        #region Methods

        private void btnGraph_Click(object sender, EventArgs e)
        {
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
             // The list is cleared first, so a second Show click does not add duplicate sum
             // entries.
             SumRowFieldNames.Clear();
            foreach (DataColumn col in this.TblReport.Columns)
            {
                // Each column except the label column gets a {name, "Sum", "0.00"} entry; for
                // columns StandardName, A and B, that gives two entries.
                if (col.ColumnName != "StandardName") SumRowFieldNames.Add(new string[] { col.ColumnName, "Sum", "0.00" });
            }
            // Layout is applied once with true before binding and once with false after it.
            SetGridLayoutFromXMLString(true);

            // The period text is written only when a report title exists, and it goes into the
            // first cell of the third title row.
            if (this.RepTitleXML.Tostring().Trim() != "")
                this.TitleRows[2][0] = RepTitleXML + " For the Period " + this.FDate.ToShortDateString() + " And " + this.TDate.ToShortDateString();

            // Binding to DefaultView makes the grid show the view's rows, not the table itself.
            this.gridControl1.SetDataBinding(this.TblReport.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            // The grand total is added after binding and the final layout pass, using the
            // SumRowFieldNames built above.
            SetGrandTotalRow();
        }

        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            
            FillComboFromXml(false);
        }

        private void InitializeComponent()
        {
            GradientMap gradientMap1 = new GradientMap();
            GradientStop gradientStop1 = new GradientStop();
            GradientStop gradientStop2 = new GradientStop();
            GradientMap gradientMap2 = new GradientMap();
            GradientStop gradientStop3 = new GradientStop();
            GradientStop gradientStop4 = new GradientStop();
            ((ISupportInitialize)this.splitContainer1).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize)this.dataRowTemplate1).BeginInit();
            ((ISupportInitialize)this.columnManagerRow1).BeginInit();
            ((ISupportInitialize)this.gridControl1).BeginInit();
            this.SuspendLayout();

            // btnShow
            this.btnShow.Click += new EventHandler(this.btnShow_Click);

            // chkPrintAddress
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = CheckState.Checked;

            // splitContainer1
            this.splitContainer1.SplitterDistance = 80;

            // dataRowTemplate1
            this.dataRowTemplate1.AutoHeightMode = AutoHeightMode.Minimum;
            this.dataRowTemplate1.Height = 22;
            this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;

            // groupByRow1
            this.groupByRow1.BackColor = Color.FromArgb(213, 228, 242);
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            this.groupByRow1.OverrideUIStyle = true;

            // columnManagerRow1
            gradientStop1.Color = Color.FromArgb(252, 253, 255);
            gradientStop1.Offset = 0d;
            gradientStop2.Color = Color.FromArgb(196, 221, 255);
            gradientStop2.Offset = 1d;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            this.columnManagerRow1.GradientMap = gradientMap1;
            this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            this.columnManagerRow1.OverrideUIStyle = true;

            // visualGridElementStyle1
            this.visualGridElementStyle1.Font = new Font("Consolas", 11f);
            this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            this.visualGridElementStyle1.OverrideUIStyle = false;

            // gridControl1
            this.gridControl1.ClipCurrentCellSelection = true;
            this.gridControl1.DataRowTemplate = this.dataRowTemplate1;
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.Font = new Font("Consolas", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridControl1.GridLineColor = Color.Blue;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = Color.FromArgb(229, 229, 229);
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Location = new Point(0, 0);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = RowHeightExpansion.Disabled;
            gradientMap2.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientStop3.Color = Color.FromArgb(227, 239, 255);
            gradientStop3.Offset = 0d;
            gradientStop4.Color = Color.FromArgb(175, 210, 255);
            gradientStop4.Offset = 1d;
            gradientMap2.GradientStops.Add(gradientStop3);
            gradientMap2.GradientStops.Add(gradientStop4);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap2;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = Color.FromArgb(167, 205, 240);
            this.gridControl1.SelectionVisualStyle.ForeColor = Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ShowFocusRectangle = true;
            this.gridControl1.Size = new Size(1070, 461);
            this.gridControl1.TabIndex = 16;

            // RepFeesDetPivot
            this.AutoScaleDimensions = new SizeF(7f, 15f);
            this.ClientSize = new Size(1070, 542);
            this.Name = "RepRcptDetPivot";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.splitContainer1).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)this.dataRowTemplate1).EndInit();
            ((ISupportInitialize)this.columnManagerRow1).EndInit();
            ((ISupportInitialize)this.gridControl1).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }

    public class RepRcptDetPivot : RepOptions
    {
        #region Fields

        private DateTime FDate;

        private DateTime TDate;

        private ZalverioMultiCombo ParamCombo;

        private IContainer components;

        private DataTable TblReport = new DataTable();

        #endregion

        #region Constructors and Destructors

        public RepRcptDetPivot()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Same contract as the RepFeesDetPivot constructor: the Tag holds the table and the first
        /// two items hold the dates.
        /// </summary>
        public RepRcptDetPivot(ZalverioMultiCombo COMBO)
        {
            this.InitializeComponent();
            ParamCombo = COMBO;
            this.TblReport = ParamCombo.Tag as DataTable;
            this.FDate = ((ComboBox)ParamCombo).Items[0].ToDateTime();
            this.TDate = ((ComboBox)ParamCombo).Items[1].ToDateTime();
            this.btnShow_Click(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Methods

        private void btnGraph_Click(object sender, EventArgs e)
        {
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            SumRowFieldNames.Clear();
            foreach (DataColumn col in this.TblReport.Columns)
            {
                // This form leaves out the column named "Standard" instead of "StandardName".
                if (col.ColumnName != "Standard") SumRowFieldNames.Add(new string[] { col.ColumnName, "Sum", "0.00" });
            }
            SetGridLayoutFromXMLString(true);

            if (this.RepTitleXML.Tostring().Trim() != "")
                this.TitleRows[2][0] = RepTitleXML + " For the Period " + this.FDate.ToShortDateString() + " And " + this.TDate.ToShortDateString();

            this.gridControl1.SetDataBinding(this.TblReport.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }

        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
        }

        private void InitializeComponent()
        {
            GradientMap gradientMap1 = new GradientMap();
            GradientStop gradientStop1 = new GradientStop();
            GradientStop gradientStop2 = new GradientStop();
            GradientMap gradientMap2 = new GradientMap();
            GradientStop gradientStop3 = new GradientStop();
            GradientStop gradientStop4 = new GradientStop();
            ((ISupportInitialize)this.splitContainer1).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize)this.dataRowTemplate1).BeginInit();
            ((ISupportInitialize)this.columnManagerRow1).BeginInit();
            ((ISupportInitialize)this.gridControl1).BeginInit();
            this.SuspendLayout();

            // btnShow
            this.btnShow.Click += new EventHandler(this.btnShow_Click);

            // chkPrintAddress
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = CheckState.Checked;

            // splitContainer1
            this.splitContainer1.SplitterDistance = 80;

            // dataRowTemplate1
            this.dataRowTemplate1.AutoHeightMode = AutoHeightMode.Minimum;
            this.dataRowTemplate1.Height = 22;
            this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Center;

            // groupByRow1
            this.groupByRow1.BackColor = Color.FromArgb(213, 228, 242);
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            this.groupByRow1.OverrideUIStyle = true;

            // columnManagerRow1
            gradientStop1.Color = Color.FromArgb(252, 253, 255);
            gradientStop1.Offset = 0d;
            gradientStop2.Color = Color.FromArgb(196, 221, 255);
            gradientStop2.Offset = 1d;
            gradientMap1.GradientStops.Add(gradientStop1);
            gradientMap1.GradientStops.Add(gradientStop2);
            this.columnManagerRow1.GradientMap = gradientMap1;
            this.columnManagerRow1.HotVisualStyle.OverrideUIStyle = false;
            this.columnManagerRow1.OverrideUIStyle = true;

            // visualGridElementStyle1
            this.visualGridElementStyle1.Font = new Font("Consolas", 11f);
            this.visualGridElementStyle1.HotVisualStyle.OverrideUIStyle = true;
            this.visualGridElementStyle1.OverrideUIStyle = false;

            // gridControl1
            this.gridControl1.ClipCurrentCellSelection = true;
            this.gridControl1.DataRowTemplate = this.dataRowTemplate1;
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.Font = new Font("Consolas", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.gridControl1.GridLineColor = Color.Blue;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = Color.FromArgb(229, 229, 229);
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Location = new Point(0, 0);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = RowHeightExpansion.Disabled;
            gradientMap2.GradientMode = Xceed.UI.GradientMode.Horizontal;
            gradientStop3.Color = Color.FromArgb(227, 239, 255);
            gradientStop3.Offset = 0d;
            gradientStop4.Color = Color.FromArgb(175, 210, 255);
            gradientStop4.Offset = 1d;
            gradientMap2.GradientStops.Add(gradientStop3);
            gradientMap2.GradientStops.Add(gradientStop4);
            this.gridControl1.RowSelectorPane.GradientMap = gradientMap2;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = Color.FromArgb(167, 205, 240);
            this.gridControl1.SelectionVisualStyle.ForeColor = Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ShowFocusRectangle = true;
            this.gridControl1.Size = new Size(1070, 461);
            this.gridControl1.TabIndex = 16;

            // RepRcptDetPivot
            this.AutoScaleDimensions = new SizeF(7f, 15f);
            this.ClientSize = new Size(1070, 542);
            this.Name = "RepRcptDetPivot";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.splitContainer1).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)this.dataRowTemplate1).EndInit();
            ((ISupportInitialize)this.columnManagerRow1).EndInit();
            ((ISupportInitialize)this.gridControl1).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
