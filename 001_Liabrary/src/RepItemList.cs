/*
 * A Windows Forms report that lists item master records, optionally filtered by item group, sub
 * group, unit and VAT. On load, four multi-select combos are filled from their lookup tables in
 * the current database, each left with no selection. On Show, the ids picked in each combo are
 * turned into IN filters on ItemMst, and the items are fetched with their group, product type, tax
 * and commodity details. The result goes to the inherited grid under three title rows and ends
 * with a grand total row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Liabrary
{
    public class RepItemList : RepOptions
    {
        private System.ComponentModel.IContainer components;
        private ZalverioLabel zalverioLabel4;
        private ZalverioLabel zalverioLabel1;
        private ZalverioLabel zalverioLabel3;
        private ZalverioLabel zalverioLabel2;
        private ZalverioMultiCombo cboVatId;
        private ZalverioMultiCombo cboItemSubGrpId;
        private ZalverioMultiCombo cboUnitId;
        private ZalverioMultiCombo cboItemGrpId;

        /// <summary>
        /// The Load handler is hooked up inside InitializeComponent, so the combos are only filled
        /// once the form loads, not when it is constructed.
        /// </summary>
        public RepItemList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FillComboFromXml runs before RepOptionsLoad fills the combos from the database.
        /// </summary>
        private void frmGridLedger_Load(object sender, EventArgs e)
        {
            FillComboFromXml(false);
            RepOptionsLoad();
        }

        /// <summary>
        /// Runs the same pattern four times: query a lookup table into a DataTable, bind it to a
        /// combo by name and id, then clear the selection. Each query returns a constant ColChk of
        /// 0 with the name and id; isnull turns a null name into '' and a null id into 0. Rows are
        /// sorted by name.
        /// </summary>
        private void RepOptionsLoad()
        {
            DataTable vTbl = new DataTable();            
            string vSql = "select 0 as ColChk,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst " +
            " order by isnull(ItemGrpMst.ItemGrpName,'')";
            BaseClass.FillTable(vTbl, vSql);
            cboItemGrpId.DisplayMember = "ItemGrpName";
            cboItemGrpId.ValueMember = "ItemGrpId";
            cboItemGrpId.DataSource = vTbl;
            // An index of -1 starts the combo with nothing selected, so no group filter applies
            // unless the user picks one.
            cboItemGrpId.SelectedIndex = -1;

            DataTable vTbl2 = new DataTable();
            vSql = "select 0 as ColChk,isnull(ItemSubGrpMst.ItemSubGrpName,'') ItemSubGrpName,isnull(ItemSubGrpMst.ItemSubGrpId,0) ItemSubGrpId from " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst " +
            " order by isnull(ItemSubGrpMst.ItemSubGrpName,'')";
            BaseClass.FillTable(vTbl2, vSql);
            cboItemSubGrpId.DisplayMember = "ItemSubGrpName";
            cboItemSubGrpId.ValueMember = "ItemSubGrpId";
            cboItemSubGrpId.DataSource = vTbl2;
            cboItemSubGrpId.SelectedIndex = -1;

            DataTable vTbl3 = new DataTable();
            vSql = "select 0 as ColChk,isnull(UnitMst.UnitName,'') UnitName,isnull(UnitMst.UnitId,0) UnitId from " + GlobalVars.gCurDatabase + ".dbo.UnitMst " +
            " order by isnull(UnitMst.UnitName,'')";
            BaseClass.FillTable(vTbl3, vSql);
            cboUnitId.DisplayMember = "UnitName";
            cboUnitId.ValueMember = "UnitId";
            cboUnitId.DataSource = vTbl3;
            cboUnitId.SelectedIndex = -1;

            DataTable vTbl5 = new DataTable();
            vSql = "select 0 as ColChk,isnull(VatMst.VatName,'') VatName,isnull(VatMst.VatId,0) VatId from " + GlobalVars.gCurDatabase + ".dbo.VatMst " +
            " order by isnull(VatMst.VatName,'')";
            BaseClass.FillTable(vTbl5, vSql);
            cboVatId.DisplayMember = "VatName";
            cboVatId.ValueMember = "VatId";
            cboVatId.DataSource = vTbl5;
            cboVatId.SelectedIndex = -1;
 
        }

        /// <summary>
        /// These fields hold the last id lists read by btnShow_Click. Each is overwritten on every
        /// click.
        /// </summary>
        string ItemGrpIds = "";
        string ItemSubGrpIds = "";
        string UnitIds = "";
        string VatIds = "";
        
        /// <summary>
        /// Builds the filter one combo at a time, then runs the joined query and binds the result
        /// to the grid.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            ItemGrpIds = GetIds(cboItemGrpId);
            // The "1 = 1" condition lets each filter be appended with " And ..." whether or not an
            // earlier filter was added. If GetIds returns "3,5" for groups and "" for the rest,
            // the clause becomes " where 1 = 1 And ItemMst.ItemGrpId In (3,5)".
            string vWhere = " where 1 = 1";
            // An empty id list adds no condition, so that criterion matches every item.
            if (ItemGrpIds != "")
            {
                vWhere += " And ItemMst.ItemGrpId In (" + ItemGrpIds + ")";
            }            

            ItemSubGrpIds = GetIds(cboItemSubGrpId);            
            if (ItemSubGrpIds != "")
            {
                vWhere += " And ItemMst.ItemSubGrpId In (" + ItemSubGrpIds + ")";
            }

            UnitIds = GetIds(cboUnitId);
            if (UnitIds != "")
            {
                vWhere += " And ItemMst.UnitId In (" + UnitIds + ")";
            }
            
            VatIds = GetIds(cboVatId);            
            if (VatIds != "")
            {
                vWhere += " And ItemMst.VatId In (" + VatIds + ")";
            }
            

            // Left joins keep an item even when its lookup row is absent; those lookup columns
            // then come back null, except CommodityName, which isnull turns into ''.
            string vSql = "Select ItemGrpMst.ItemGrpName,ItemSubGrpMst.ItemSubGrpName,ProdTypeMst.ProdTypeName,VatMst.VatPer," +
            "VatMst.CessPer, GstMst.SGstPer,GstMst.CGstPer,GstMst.IGstPer,isnull(CommodityMst.CommodityName,'') CommodityName," +
            "ItemMst.* from " + GlobalVars.gCurDatabase + ".dbo.ItemMst " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.ItemSubGrpMst on ItemSubGrpMst.ItemSubGrpId = ItemMst.ItemSubGrpId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.ProdTypeMst on ProdTypeMst.ProdTypeId = ItemMst.ProdTypeId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.VatMst on VatMst.VatId = ItemMst.VatId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.GstMst on GstMst.GstId = ItemMst.GstId " +
            "left join " + GlobalVars.gCurDatabase + ".dbo.CommodityMst on CommodityMst.CommodityId = ItemMst.CommodityId" +
            vWhere + " order by isnull(ItemMst.ItemName,'')";            
            DataTable vTbl = new DataTable();
            BaseClass.FillTable(vTbl, vSql);

            string vCompName = GlobalVars.gcCompName.ToUpper();
            string vCompAdd = Extension.Tostring(GlobalVars.gcCompAdd1).Trim() + " " + GlobalVars.gcCompAdd2;
            string vRepHead = "Item Master List";

            // Each title row is an array of text, font name, size, colour, an empty field and a
            // style.
            TitleRows.Add(new string[] { vCompName, "verdana", "20", "Black", "", "Bold" });
            TitleRows.Add(new string[] { vCompAdd, "Arial New", "15", "Black", "", "Bold" });         
            TitleRows.Add(new string[] { vRepHead,  "Arial New", "10", "DarkGreen", "", "" });

            ResetGroupBy(ref vTbl);
            // Layout is applied with true before the table is bound and with false after it. The
            // grand total row is then built on the bound view.
            SetGridLayoutFromXMLString(true);
            gridControl1.SetDataBinding(vTbl.DefaultView, string.Empty);
            SetGridLayoutFromXMLString(false);
            SetGrandTotalRow();
            
                  
        }

        /// <summary>
        /// The labels and combos were created with this container, so disposing it releases them
        /// before the base form is disposed.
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
        /// Designer setup: it creates the labels and combos inside the component container and
        /// places them on the split container's upper panel. It also wires btnShow and Load to this
        /// form's handlers. All of this runs between the BeginInit/SuspendLayout and
        /// EndInit/ResumeLayout pairs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Xceed.Grid.GradientMap gradientMap1 = new Xceed.Grid.GradientMap();
            Xceed.Grid.GradientStop gradientStop1 = new Xceed.Grid.GradientStop();
            Xceed.Grid.GradientStop gradientStop2 = new Xceed.Grid.GradientStop();
            this.zalverioLabel4 = new ZalverioLabel(this.components);
            this.zalverioLabel1 = new ZalverioLabel(this.components);
            this.zalverioLabel2 = new ZalverioLabel(this.components);
            this.zalverioLabel3 = new ZalverioLabel(this.components);
            this.cboItemGrpId = new ZalverioMultiCombo(this.components);
            this.cboUnitId = new ZalverioMultiCombo(this.components);
            this.cboItemSubGrpId = new ZalverioMultiCombo(this.components);
            this.cboVatId = new ZalverioMultiCombo(this.components);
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
            this.gridControl1.Size = new System.Drawing.Size(1070, 471);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.cboVatId);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemSubGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.cboUnitId);
            this.splitContainer1.Panel1.Controls.Add(this.cboItemGrpId);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel3);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel2);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.zalverioLabel4);
            this.splitContainer1.SplitterDistance = 70;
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
            this.zalverioLabel5.Location = new System.Drawing.Point(830, 51);
            // 
            // cboStyle
            // 
            this.cboStyle.Location = new System.Drawing.Point(874, 45);
            this.cboStyle.Size = new System.Drawing.Size(191, 24);
            // 
            // btnExcel
            // 
            this.btnExcel.TabIndex = 8;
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
            this.btnHelp.TabIndex = 9;
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(17, 18);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(73, 13);
            this.zalverioLabel4.TabIndex = 52;
            this.zalverioLabel4.Text = "Item.Group";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(273, 20);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(99, 13);
            this.zalverioLabel1.TabIndex = 54;
            this.zalverioLabel1.Text = "Item.Sub Group";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(60, 45);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(29, 13);
            this.zalverioLabel2.TabIndex = 56;
            this.zalverioLabel2.Text = "Unit";
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(346, 45);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(26, 13);
            this.zalverioLabel3.TabIndex = 58;
            this.zalverioLabel3.Text = "Vat";
            // 
            // cboItemGrpId
            // 
            this.cboItemGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemGrpId.ColsToDisp = 0;
            this.cboItemGrpId.Database = enumDatabase.Current;
            this.cboItemGrpId.EntityName = "";
            this.cboItemGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemGrpId.FormattingEnabled = true;
            this.cboItemGrpId.Location = new System.Drawing.Point(93, 14);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(174, 24);
            this.cboItemGrpId.TabIndex = 0;
            // 
            // cboUnitId
            // 
            this.cboUnitId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboUnitId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboUnitId.ColsToDisp = 0;
            this.cboUnitId.Database = enumDatabase.Current;
            this.cboUnitId.EntityName = "";
            this.cboUnitId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUnitId.FormattingEnabled = true;
            this.cboUnitId.Location = new System.Drawing.Point(93, 40);
            this.cboUnitId.Name = "cboUnitId";
            this.cboUnitId.Size = new System.Drawing.Size(174, 24);
            this.cboUnitId.TabIndex = 1;
            // 
            // cboItemSubGrpId
            // 
            this.cboItemSubGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemSubGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemSubGrpId.ColsToDisp = 0;
            this.cboItemSubGrpId.Database = enumDatabase.Current;
            this.cboItemSubGrpId.EntityName = "";
            this.cboItemSubGrpId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemSubGrpId.FormattingEnabled = true;
            this.cboItemSubGrpId.Location = new System.Drawing.Point(378, 14);
            this.cboItemSubGrpId.Name = "cboItemSubGrpId";
            this.cboItemSubGrpId.Size = new System.Drawing.Size(174, 24);
            this.cboItemSubGrpId.TabIndex = 2;
            // 
            // cboVatId
            // 
            this.cboVatId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboVatId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVatId.ColsToDisp = 0;
            this.cboVatId.Database = enumDatabase.Current;
            this.cboVatId.EntityName = "";
            this.cboVatId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVatId.FormattingEnabled = true;
            this.cboVatId.Location = new System.Drawing.Point(378, 40);
            this.cboVatId.Name = "cboVatId";
            this.cboVatId.Size = new System.Drawing.Size(174, 24);
            this.cboVatId.TabIndex = 3;
            // 
            // RepItemList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 542);
            this.Name = "RepItemList";
            this.Text = "Item List";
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
