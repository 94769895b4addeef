/*
 * Shows a ready-made DataTable that a caller puts in a combo's Tag, adding sum rows for every
 * column except AccName. The combo constructor reads the table and the period from the combo's
 * first two items, then calls btnShow_Click directly. The load handler later hides the graph
 * button.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace Liabrary
{
    public class RepSaleOutMonthPivot : RepOptions
    {
        #region Variables

        private DateTime FDate;
        private DateTime TDate;
        private ZalverioMultiCombo ParamCombo = null;
        private IContainer components;
        private System.Windows.Forms.Button btnGraph;
        private DataTable TblReport = new DataTable();
        #endregion

        public RepSaleOutMonthPivot()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The combo must carry a DataTable in Tag and at least two items that parse as dates;
        /// rendering happens here, before the form loads.
        /// </summary>
        public RepSaleOutMonthPivot(ZalverioMultiCombo COMBO):this()
        {
            this.ParamCombo = COMBO;
            this.TblReport = this.ParamCombo.Tag as DataTable;
            FDate = Extension.ToDateTime(this.ParamCombo.Items[0]);
            TDate = Extension.ToDateTime(this.ParamCombo.Items[1]);
            btnShow_Click(null, null);
        }

        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            btnGraph.Visible = false;
        }

        private void btnGraph_Click(object sender, EventArgs e)
        {
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Clearing first keeps repeated Show calls from adding the same sum columns twice.
            this.SumRowFieldNames.Clear();
            foreach (DataColumn column in TblReport.Columns)
            {
                if (column.ColumnName != "AccName")
                    this.SumRowFieldNames.Add(new string[] { column.ColumnName, "Sum", "0.00" });
            }
            SetGridLayoutFromXMLString(true);
            if(Extension.Tostring(RepTitleXML).Trim() != "")
            {
                // Replaces the third title row's text when RepTitleXML is non-blank, so TitleRows
                // must hold at least three rows after the layout is loaded.
                TitleRows[2][0] = RepTitleXML + " For the Period " + FDate.ToShortDateString() + " And " + TDate.ToShortDateString();
            }

            this.gridControl1.SetDataBinding(TblReport.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.btnGraph = new System.Windows.Forms.Button();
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
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // chkPrintAddress
            // 
            this.chkPrintAddress.Checked = true;
            this.chkPrintAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.btnGraph);
            this.splitContainer1.SplitterDistance = 80;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.AutoHeightMode = Xceed.Grid.AutoHeightMode.AllContent;
            this.dataRowTemplate1.Height = 22;
            this.dataRowTemplate1.VerticalAlignment = Xceed.Grid.VerticalAlignment.Top;
            // 
            // groupByRow1
            // 
            this.groupByRow1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.groupByRow1.HotVisualStyle.OverrideUIStyle = true;
            this.groupByRow1.OverrideUIStyle = true;
            // 
            // columnManagerRow1
            // 
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            gradientStop1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(255)))));
            gradientStop1.Offset = 0D;
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            gradientStop2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(221)))), ((int)(((byte)(255)))));
            gradientStop2.Offset = 1D;
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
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
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.DataRowTemplateStyles.Add(this.visualGridElementStyle1);
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.ErrorVisualStyle.OverrideUIStyle = false;
            this.gridControl1.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControl1.GridLineColor = System.Drawing.Color.Blue;
            this.gridControl1.InactiveSelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.gridControl1.InactiveSelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.InactiveSelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.Name = "gridControl1";
            // 
            // 
            // 
            this.gridControl1.ReportStyle.ColumnManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.FixedHeaderRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.GroupManagerRow.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            this.gridControl1.ReportStyle.RowHeightExpansion = Xceed.Grid.Reporting.RowHeightExpansion.Disabled;
            Xceed.Grid.GradientStop gradientStop3 = new Xceed.Grid.GradientStop();
            gradientStop3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            gradientStop3.Offset = 0D;
            Xceed.Grid.GradientStop gradientStop4 = new Xceed.Grid.GradientStop();
            gradientStop4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            gradientStop4.Offset = 1D;
            Xceed.UI.MultiGradient multiGradient1 = new Xceed.UI.MultiGradient();
            multiGradient1.GradientMode = Xceed.UI.GradientMode.Vertical;
            multiGradient1.GradientStops.Add(gradientStop3);
            multiGradient1.GradientStops.Add(gradientStop4);
            this.gridControl1.RowSelectorPane.GradientMap = multiGradient1;
            this.gridControl1.RowSelectorPane.HotVisualStyle.OverrideUIStyle = true;
            this.gridControl1.RowSelectorPane.OverrideUIStyle = true;
            this.gridControl1.SelectionVisualStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.gridControl1.SelectionVisualStyle.ForeColor = System.Drawing.Color.Black;
            this.gridControl1.SelectionVisualStyle.OverrideUIStyle = true;
            this.gridControl1.ShowFocusRectangle = true;
            this.gridControl1.Size = new System.Drawing.Size(1070, 461);
            this.gridControl1.TabIndex = 16;
            // 
            // btnGraph
            // 
            this.btnGraph.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGraph.Location = new System.Drawing.Point(13, 26);
            this.btnGraph.Name = "btnGraph";
            this.btnGraph.Size = new System.Drawing.Size(75, 27);
            this.btnGraph.TabIndex = 71;
            this.btnGraph.Text = "Graph";
            this.btnGraph.UseVisualStyleBackColor = true;
            this.btnGraph.Click += new System.EventHandler(this.btnGraph_Click);
            // 
            // RepSaleOutMonthPivot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepSaleOutMonthPivot";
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
