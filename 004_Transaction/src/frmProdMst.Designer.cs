using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Liabrary;
using Microsoft.EntityFrameworkCore;

namespace Transaction
{
    public partial class frmProdMst : frmNavigation
    {
        /// <summary>
        /// Waste %, waste qty, packing qty and packing rate all share txtWasteQty_Validated.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProdMst));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.cboItemId = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtSerialNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel5 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.txtSerialDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtRemarks = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.grdPurcChln = new Liabrary.ZalverioDataGridView(this.components);
            this.ColSrNo = new Liabrary.ZalverioTextBoxColumn();
            this.ColItemCode = new Liabrary.ZalverioComboColumn();
            this.colItemId = new Liabrary.ZalverioComboColumn();
            this.ColQty = new Liabrary.ZalverioTextBoxColumn();
            this.ColWQty = new Liabrary.ZalverioTextBoxColumn();
            this.ColLotId = new Liabrary.ZalverioComboColumn();
            this.ColInwDt = new Liabrary.ZalverioTextBoxColumn();
            this.ColRate = new Liabrary.ZalverioTextBoxColumn();
            this.colAmount = new Liabrary.ZalverioTextBoxColumn();
            this.ColKgs = new Liabrary.ZalverioTextBoxColumn();
            this.ColBalQty = new Liabrary.ZalverioTextBoxColumn();
            this.ColDiffQty = new Liabrary.ZalverioTextBoxColumn();
            this.ColRemarks = new Liabrary.ZalverioTextBoxColumn();
            this.txtRecQty = new Liabrary.ZalverioTextBox(this.components);
            this.lblCurrencyRate = new Liabrary.ZalverioLabel(this.components);
            this.txtTotQty = new Liabrary.ZalverioTextBox(this.components);
            this.lblCurrencyAmt = new Liabrary.ZalverioLabel(this.components);
            this.txtNetQty = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel4 = new Liabrary.ZalverioLabel(this.components);
            this.cboItemGrpId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.txtProdQty = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.cboPackingId = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboRecipeId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.txtBatchNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.txtWastePerc = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel12 = new Liabrary.ZalverioLabel(this.components);
            this.txtWasteQty = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel13 = new Liabrary.ZalverioLabel(this.components);
            this.txtAmount = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel14 = new Liabrary.ZalverioLabel(this.components);
            this.txtNetAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel15 = new Liabrary.ZalverioLabel(this.components);
            this.txtPackQty = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel16 = new Liabrary.ZalverioLabel(this.components);
            this.txtPackRate = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel17 = new Liabrary.ZalverioLabel(this.components);
            this.txtPackAmt = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel18 = new Liabrary.ZalverioLabel(this.components);
            this.cboFromRecipe = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            this.cboFromOrder = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel19 = new Liabrary.ZalverioLabel(this.components);
            this.TextOrderNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel20 = new Liabrary.ZalverioLabel(this.components);
            this.cboLotId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel22 = new Liabrary.ZalverioLabel(this.components);
            this.txtExpDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.txtExpDays = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel23 = new Liabrary.ZalverioLabel(this.components);
            this.txtRate = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel24 = new Liabrary.ZalverioLabel(this.components);
            this.lblIsApproval = new Liabrary.ZalverioLabel(this.components);
            this.txtApprovalDt = new Liabrary.ZalverioMaskTextBox(this.components);
            this.cboStatus = new Liabrary.ZalverioMultiCombo(this.components);
            this.lblStatus = new Liabrary.ZalverioLabel(this.components);
            this.lblProject = new Liabrary.ZalverioLabel(this.components);
            this.cboCostProId = new Liabrary.ZalverioMultiCombo(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurcChln)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(46, 46);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(88, 20);
            this.zalverioLabel2.TabIndex = 7;
            this.zalverioLabel2.Text = "Product :";
            // 
            // cboItemId
            // 
            this.cboItemId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemId.BackColor = System.Drawing.Color.White;
            this.cboItemId.ColsToDisp = 1;
            this.cboItemId.Database = Liabrary.enumDatabase.Current;
            this.cboItemId.DisplayMember = "ItemName";
            this.cboItemId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboItemId.EntityName = "ItemMst";
            this.cboItemId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemId.FormattingEnabled = true;
            this.cboItemId.FormName_WithDll = "Liabrary.frmItemMstCloth";
            this.cboItemId.Location = new System.Drawing.Point(138, 39);
            this.cboItemId.Margin = new System.Windows.Forms.Padding(4);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.Size = new System.Drawing.Size(334, 30);
            this.cboItemId.SQLQuery.Add("select  ItemMst.ItemName,ItemMst.ItemId,isnull(ItemMst.PackingId,0) PackingId,");
            this.cboItemId.SQLQuery.Add("isnull(PackingMst.Rate,0) PackRate");
            this.cboItemId.SQLQuery.Add("from CurrDb.ItemMst");
            this.cboItemId.SQLQuery.Add("left join CurrDb.PackingMst on PackingMst.PackingId = ItemMst.PackingId");
            this.cboItemId.SQLQuery.Add("order by ItemMst.ItemName");
            this.cboItemId.TabIndex = 9;
            this.cboItemId.Tag = "CUSTOMER";
            this.cboItemId.ValueMember = "ItemId";
            this.cboItemId.SelectedIndexChanged += new System.EventHandler(this.cboItemId_SelectedIndexChanged);
            this.cboItemId.Enter += new System.EventHandler(this.cboItemId_Enter);
            this.cboItemId.Leave += new System.EventHandler(this.cboItemId_Leave);
            this.cboItemId.Validated += new System.EventHandler(this.cboItemId_Validated);
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerialNo.BackColor = System.Drawing.Color.White;
            this.txtSerialNo.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialNo.DataType = Liabrary.enumDataType.Numeric;
            this.txtSerialNo.DisplayFormat = "N0";
            this.txtSerialNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialNo.Location = new System.Drawing.Point(850, 7);
            this.txtSerialNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtSerialNo.MaxLength = 6;
            this.txtSerialNo.Mendatory = true;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(116, 29);
            this.txtSerialNo.TabIndex = 1;
            this.txtSerialNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSerialNo.ToolTip = "";
            this.txtSerialNo.Enter += new System.EventHandler(this.txtSerialNo_Enter);
            this.txtSerialNo.Validating += new System.ComponentModel.CancelEventHandler(this.txtSerialNo_Validating);
            // 
            // zalverioLabel5
            // 
            this.zalverioLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel5.AutoSize = true;
            this.zalverioLabel5.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel5.Location = new System.Drawing.Point(742, 10);
            this.zalverioLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(107, 20);
            this.zalverioLabel5.TabIndex = 0;
            this.zalverioLabel5.Text = "Serial No. :";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(982, 10);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(63, 20);
            this.zalverioLabel6.TabIndex = 3;
            this.zalverioLabel6.Text = "&Date :";
            // 
            // txtSerialDt
            // 
            this.txtSerialDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerialDt.BackColor = System.Drawing.Color.White;
            this.txtSerialDt.CurrentDateTime = true;
            this.txtSerialDt.DataType = Liabrary.enumDataType.Date;
            this.txtSerialDt.DisplayFormat = "dd/MM/yyyy";
            this.txtSerialDt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtSerialDt.Location = new System.Drawing.Point(1049, 7);
            this.txtSerialDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtSerialDt.Mask = "00/00/0000";
            this.txtSerialDt.Mendatory = true;
            this.txtSerialDt.Name = "txtSerialDt";
            this.txtSerialDt.Size = new System.Drawing.Size(116, 29);
            this.txtSerialDt.TabIndex = 2;
            this.txtSerialDt.Validating += new System.ComponentModel.CancelEventHandler(this.txtSerialDt_Validating);
            this.txtSerialDt.Validated += new System.EventHandler(this.txtSerialDt_Validated);
            // 
            // txtRemarks
            // 
            this.txtRemarks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.DataType = Liabrary.enumDataType.Normal;
            this.txtRemarks.DisplayFormat = "";
            this.txtRemarks.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.Location = new System.Drawing.Point(434, 511);
            this.txtRemarks.Margin = new System.Windows.Forms.Padding(4);
            this.txtRemarks.MaxLength = 50;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(304, 29);
            this.txtRemarks.TabIndex = 23;
            this.txtRemarks.ToolTip = "";
            this.txtRemarks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemarks_KeyDown);
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(328, 516);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(98, 20);
            this.zalverioLabel3.TabIndex = 11;
            this.zalverioLabel3.Text = "Remarks :";
            // 
            // grdPurcChln
            // 
            this.grdPurcChln.AllowUserToResizeColumns = false;
            this.grdPurcChln.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grdPurcChln.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdPurcChln.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurcChln.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdPurcChln.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPurcChln.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColSrNo,
            this.ColItemCode,
            this.colItemId,
            this.ColQty,
            this.ColWQty,
            this.ColLotId,
            this.ColInwDt,
            this.ColRate,
            this.colAmount,
            this.ColKgs,
            this.ColBalQty,
            this.ColDiffQty,
            this.ColRemarks});
            this.grdPurcChln.ColumnToSkip = -1;
            this.grdPurcChln.EnableHeadersVisualStyles = false;
            this.grdPurcChln.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurcChln.Fields_TO_Display")));
            this.grdPurcChln.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurcChln.Fields_TO_SubDisplay")));
            this.grdPurcChln.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurcChln.Fields_TO_Update")));
            this.grdPurcChln.FooterTotal = false;
            this.grdPurcChln.GridColor = System.Drawing.Color.Blue;
            this.grdPurcChln.Location = new System.Drawing.Point(12, 173);
            this.grdPurcChln.Margin = new System.Windows.Forms.Padding(4);
            this.grdPurcChln.Method_For_List = "";
            this.grdPurcChln.Method_For_SubList = "";
            this.grdPurcChln.Name = "grdPurcChln";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdPurcChln.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdPurcChln.RowHeadersVisible = false;
            this.grdPurcChln.RowHeadersWidth = 51;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurcChln.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdPurcChln.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurcChln.SelectionList_Width = 0;
            this.grdPurcChln.Size = new System.Drawing.Size(1155, 211);
            this.grdPurcChln.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdPurcChln.SubParameters")));
            this.grdPurcChln.TabIndex = 15;
            this.grdPurcChln.TabOnEnterKey = true;
            this.grdPurcChln.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurcChln_CellValidated);
            this.grdPurcChln.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdPurcChln_RowsAdded);
            this.grdPurcChln.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grdPurcChln_UserDeletingRow);
            this.grdPurcChln.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdPurcChln_KeyDown);
            this.grdPurcChln.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdPurcChln_KeyPress);
            // 
            // ColSrNo
            // 
            this.ColSrNo.DataPropertyName = "SrNo";
            this.ColSrNo.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ColSrNo.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColSrNo.HeaderText = "SNo";
            this.ColSrNo.MaxInputLength = 3;
            this.ColSrNo.MinimumWidth = 6;
            this.ColSrNo.Name = "ColSrNo";
            this.ColSrNo.SumThisColumn = false;
            this.ColSrNo.TabStop = true;
            this.ColSrNo.Width = 35;
            // 
            // ColItemCode
            // 
            this.ColItemCode.Database = Liabrary.enumDatabase.Current;
            this.ColItemCode.DataPropertyName = "ItemId";
            this.ColItemCode.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColItemCode.DispMember = "ItemCode";
            this.ColItemCode.EntityName = "ItemMst";
            this.ColItemCode.Filter = "";
            this.ColItemCode.FormName_WithDll = "Liabrary.frmItemMstCloth";
            this.ColItemCode.HeaderText = "Code";
            this.ColItemCode.MinimumWidth = 6;
            this.ColItemCode.Name = "ColItemCode";
            this.ColItemCode.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColItemCode.SQLQuery")));
            this.ColItemCode.TabStop = true;
            this.ColItemCode.ValMember = "ItemId";
            this.ColItemCode.Width = 80;
            // 
            // colItemId
            // 
            this.colItemId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colItemId.Database = Liabrary.enumDatabase.Current;
            this.colItemId.DataPropertyName = "ItemId";
            this.colItemId.DisplayStyleForCurrentCellOnly = true;
            this.colItemId.DispMember = "ItemName";
            this.colItemId.EntityName = "ItemMst";
            this.colItemId.Filter = "";
            this.colItemId.FormName_WithDll = "Liabrary.frmItemMstCloth";
            this.colItemId.HeaderText = "Item";
            this.colItemId.MinimumWidth = 150;
            this.colItemId.Name = "colItemId";
            this.colItemId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("colItemId.SQLQuery")));
            this.colItemId.TabStop = true;
            this.colItemId.ValMember = "ItemId";
            // 
            // ColQty
            // 
            this.ColQty.DataPropertyName = "Qty";
            this.ColQty.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N3";
            this.ColQty.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColQty.HeaderText = "Qty";
            this.ColQty.MaxInputLength = 10;
            this.ColQty.MinimumWidth = 6;
            this.ColQty.Name = "ColQty";
            this.ColQty.SumThisColumn = false;
            this.ColQty.TabStop = true;
            this.ColQty.Width = 80;
            // 
            // ColWQty
            // 
            this.ColWQty.DataPropertyName = "WQty";
            this.ColWQty.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N3";
            this.ColWQty.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColWQty.HeaderText = "WQty";
            this.ColWQty.MaxInputLength = 9;
            this.ColWQty.MinimumWidth = 6;
            this.ColWQty.Name = "ColWQty";
            this.ColWQty.SumThisColumn = false;
            this.ColWQty.TabStop = true;
            this.ColWQty.Width = 70;
            // 
            // ColLotId
            // 
            this.ColLotId.Database = Liabrary.enumDatabase.Current;
            this.ColLotId.DataPropertyName = "LotId";
            this.ColLotId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColLotId.DispMember = "LotNo";
            this.ColLotId.EntityName = "LotMst";
            this.ColLotId.Filter = "";
            this.ColLotId.FormName_WithDll = "Liabrary.frmLotMst";
            this.ColLotId.HeaderText = "LotNo";
            this.ColLotId.MinimumWidth = 6;
            this.ColLotId.Name = "ColLotId";
            this.ColLotId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColLotId.SQLQuery")));
            this.ColLotId.TabStop = true;
            this.ColLotId.ValMember = "LotId";
            this.ColLotId.Width = 125;
            // 
            // ColInwDt
            // 
            this.ColInwDt.DataPropertyName = "InwDt";
            this.ColInwDt.DataType = Liabrary.enumDataType.Date;
            dataGridViewCellStyle8.Format = "dd\'/\'MM\'/\'yyyy";
            this.ColInwDt.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColInwDt.HeaderText = "InwDt";
            this.ColInwDt.MinimumWidth = 6;
            this.ColInwDt.Name = "ColInwDt";
            this.ColInwDt.SumThisColumn = false;
            this.ColInwDt.TabStop = true;
            this.ColInwDt.Width = 90;
            // 
            // ColRate
            // 
            this.ColRate.DataPropertyName = "Rate";
            this.ColRate.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.ColRate.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColRate.HeaderText = "Rate";
            this.ColRate.MaxInputLength = 8;
            this.ColRate.MinimumWidth = 6;
            this.ColRate.Name = "ColRate";
            this.ColRate.SumThisColumn = false;
            this.ColRate.TabStop = true;
            this.ColRate.Width = 60;
            // 
            // colAmount
            // 
            this.colAmount.DataPropertyName = "Amount";
            this.colAmount.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.colAmount.DefaultCellStyle = dataGridViewCellStyle10;
            this.colAmount.HeaderText = "Amount";
            this.colAmount.MaxInputLength = 6;
            this.colAmount.MinimumWidth = 6;
            this.colAmount.Name = "colAmount";
            this.colAmount.SumThisColumn = false;
            this.colAmount.TabStop = false;
            this.colAmount.Width = 80;
            // 
            // ColKgs
            // 
            this.ColKgs.DataPropertyName = "Kgs";
            this.ColKgs.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle11.Format = "N3";
            this.ColKgs.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColKgs.HeaderText = "Kgs";
            this.ColKgs.MinimumWidth = 6;
            this.ColKgs.Name = "ColKgs";
            this.ColKgs.SumThisColumn = false;
            this.ColKgs.TabStop = true;
            this.ColKgs.Width = 80;
            // 
            // ColBalQty
            // 
            this.ColBalQty.DataPropertyName = "BalQty";
            this.ColBalQty.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle12.Format = "N3";
            this.ColBalQty.DefaultCellStyle = dataGridViewCellStyle12;
            this.ColBalQty.HeaderText = "BalQty";
            this.ColBalQty.MaxInputLength = 10;
            this.ColBalQty.MinimumWidth = 6;
            this.ColBalQty.Name = "ColBalQty";
            this.ColBalQty.SumThisColumn = false;
            this.ColBalQty.TabStop = true;
            this.ColBalQty.Width = 80;
            // 
            // ColDiffQty
            // 
            this.ColDiffQty.DataPropertyName = "DiffQty";
            this.ColDiffQty.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle13.Format = "N3";
            this.ColDiffQty.DefaultCellStyle = dataGridViewCellStyle13;
            this.ColDiffQty.HeaderText = "DiffQty";
            this.ColDiffQty.MaxInputLength = 10;
            this.ColDiffQty.MinimumWidth = 6;
            this.ColDiffQty.Name = "ColDiffQty";
            this.ColDiffQty.SumThisColumn = false;
            this.ColDiffQty.TabStop = true;
            this.ColDiffQty.Width = 120;
            // 
            // ColRemarks
            // 
            this.ColRemarks.DataPropertyName = "Remarks";
            this.ColRemarks.DataType = Liabrary.enumDataType.Normal;
            this.ColRemarks.HeaderText = "Remarks";
            this.ColRemarks.MinimumWidth = 6;
            this.ColRemarks.Name = "ColRemarks";
            this.ColRemarks.SumThisColumn = false;
            this.ColRemarks.TabStop = true;
            this.ColRemarks.Width = 125;
            // 
            // txtRecQty
            // 
            this.txtRecQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRecQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtRecQty.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtRecQty.DataType = Liabrary.enumDataType.Numeric;
            this.txtRecQty.DisplayFormat = "N3";
            this.txtRecQty.Enabled = false;
            this.txtRecQty.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecQty.Location = new System.Drawing.Point(850, 139);
            this.txtRecQty.Margin = new System.Windows.Forms.Padding(4);
            this.txtRecQty.MaxLength = 10;
            this.txtRecQty.Name = "txtRecQty";
            this.txtRecQty.ReadOnly = true;
            this.txtRecQty.Size = new System.Drawing.Size(99, 29);
            this.txtRecQty.TabIndex = 13;
            this.txtRecQty.TabStop = false;
            this.txtRecQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRecQty.ToolTip = "";
            // 
            // lblCurrencyRate
            // 
            this.lblCurrencyRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrencyRate.AutoSize = true;
            this.lblCurrencyRate.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrencyRate.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrencyRate.Location = new System.Drawing.Point(729, 143);
            this.lblCurrencyRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCurrencyRate.Name = "lblCurrencyRate";
            this.lblCurrencyRate.Size = new System.Drawing.Size(120, 20);
            this.lblCurrencyRate.TabIndex = 126;
            this.lblCurrencyRate.Text = "Recipe Qty. :";
            // 
            // txtTotQty
            // 
            this.txtTotQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTotQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotQty.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotQty.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTotQty.DataType = Liabrary.enumDataType.Numeric;
            this.txtTotQty.DisplayFormat = "N3";
            this.txtTotQty.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotQty.Location = new System.Drawing.Point(120, 413);
            this.txtTotQty.Margin = new System.Windows.Forms.Padding(4);
            this.txtTotQty.MaxLength = 9;
            this.txtTotQty.Name = "txtTotQty";
            this.txtTotQty.Size = new System.Drawing.Size(124, 29);
            this.txtTotQty.TabIndex = 16;
            this.txtTotQty.TabStop = false;
            this.txtTotQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotQty.ToolTip = "";
            // 
            // lblCurrencyAmt
            // 
            this.lblCurrencyAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCurrencyAmt.AutoSize = true;
            this.lblCurrencyAmt.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrencyAmt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrencyAmt.Location = new System.Drawing.Point(19, 417);
            this.lblCurrencyAmt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCurrencyAmt.Name = "lblCurrencyAmt";
            this.lblCurrencyAmt.Size = new System.Drawing.Size(88, 20);
            this.lblCurrencyAmt.TabIndex = 128;
            this.lblCurrencyAmt.Text = "Tot Qty. :";
            // 
            // txtNetQty
            // 
            this.txtNetQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNetQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNetQty.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetQty.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetQty.DataType = Liabrary.enumDataType.Numeric;
            this.txtNetQty.DisplayFormat = "N3";
            this.txtNetQty.Enabled = false;
            this.txtNetQty.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetQty.Location = new System.Drawing.Point(1040, 445);
            this.txtNetQty.Margin = new System.Windows.Forms.Padding(4);
            this.txtNetQty.MaxLength = 9;
            this.txtNetQty.Name = "txtNetQty";
            this.txtNetQty.Size = new System.Drawing.Size(124, 29);
            this.txtNetQty.TabIndex = 8;
            this.txtNetQty.TabStop = false;
            this.txtNetQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetQty.ToolTip = "";
            // 
            // zalverioLabel4
            // 
            this.zalverioLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel4.AutoSize = true;
            this.zalverioLabel4.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel4.Location = new System.Drawing.Point(945, 450);
            this.zalverioLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel4.Name = "zalverioLabel4";
            this.zalverioLabel4.Size = new System.Drawing.Size(93, 20);
            this.zalverioLabel4.TabIndex = 132;
            this.zalverioLabel4.Text = "Net Qty. :";
            // 
            // cboItemGrpId
            // 
            this.cboItemGrpId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemGrpId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemGrpId.BackColor = System.Drawing.Color.White;
            this.cboItemGrpId.ColsToDisp = 1;
            this.cboItemGrpId.Database = Liabrary.enumDatabase.Current;
            this.cboItemGrpId.DisplayMember = "ItemGrpName";
            this.cboItemGrpId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboItemGrpId.EntityName = "ItemGrpMst";
            this.cboItemGrpId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemGrpId.FormattingEnabled = true;
            this.cboItemGrpId.FormName_WithDll = "Liabrary.frmItemGrpMst";
            this.cboItemGrpId.Location = new System.Drawing.Point(138, 7);
            this.cboItemGrpId.Margin = new System.Windows.Forms.Padding(4);
            this.cboItemGrpId.Name = "cboItemGrpId";
            this.cboItemGrpId.Size = new System.Drawing.Size(334, 30);
            this.cboItemGrpId.SQLQuery.Add("select  ItemGrpMst.ItemGrpName,ItemGrpMst.ItemGrpId");
            this.cboItemGrpId.SQLQuery.Add("from CurrDb.ItemGrpMst");
            this.cboItemGrpId.SQLQuery.Add("order by ItemGrpMst.ItemGrpName");
            this.cboItemGrpId.TabIndex = 8;
            this.cboItemGrpId.Tag = "CUSTOMER";
            this.cboItemGrpId.ValueMember = "ItemGrpId";
            this.cboItemGrpId.SelectedIndexChanged += new System.EventHandler(this.cboItemGrpId_SelectedIndexChanged);
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(32, 12);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(102, 20);
            this.zalverioLabel1.TabIndex = 134;
            this.zalverioLabel1.Text = "Item Grp :";
            // 
            // txtProdQty
            // 
            this.txtProdQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProdQty.BackColor = System.Drawing.Color.White;
            this.txtProdQty.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProdQty.DataType = Liabrary.enumDataType.Numeric;
            this.txtProdQty.DisplayFormat = "N3";
            this.txtProdQty.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProdQty.Location = new System.Drawing.Point(1068, 139);
            this.txtProdQty.Margin = new System.Windows.Forms.Padding(4);
            this.txtProdQty.MaxLength = 10;
            this.txtProdQty.Name = "txtProdQty";
            this.txtProdQty.Size = new System.Drawing.Size(97, 29);
            this.txtProdQty.TabIndex = 14;
            this.txtProdQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProdQty.ToolTip = "";
            this.txtProdQty.Validated += new System.EventHandler(this.txtProdQty_Validated);
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(957, 145);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(101, 20);
            this.zalverioLabel7.TabIndex = 136;
            this.zalverioLabel7.Text = "Prod Qty. :";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(45, 77);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(89, 20);
            this.zalverioLabel8.TabIndex = 138;
            this.zalverioLabel8.Text = "Packing :";
            // 
            // cboPackingId
            // 
            this.cboPackingId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPackingId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPackingId.BackColor = System.Drawing.Color.White;
            this.cboPackingId.ColsToDisp = 1;
            this.cboPackingId.Database = Liabrary.enumDatabase.Current;
            this.cboPackingId.DisplayMember = "PackingName";
            this.cboPackingId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboPackingId.EntityName = "PackingMst";
            this.cboPackingId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPackingId.FormattingEnabled = true;
            this.cboPackingId.FormName_WithDll = "Liabrary.frmPackingMst";
            this.cboPackingId.Location = new System.Drawing.Point(138, 71);
            this.cboPackingId.Margin = new System.Windows.Forms.Padding(4);
            this.cboPackingId.Name = "cboPackingId";
            this.cboPackingId.Size = new System.Drawing.Size(334, 30);
            this.cboPackingId.SQLQuery.Add("select  PackingMst.PackingName,isnull(PackingMst.Rate,0) PackRate, PackingMst.PackingId");
            this.cboPackingId.SQLQuery.Add("from CurrDb.PackingMst");
            this.cboPackingId.SQLQuery.Add("order by PackingMst.PackingName");
            this.cboPackingId.TabIndex = 10;
            this.cboPackingId.Tag = "CUSTOMER";
            this.cboPackingId.ValueMember = "PackingId";
            this.cboPackingId.Validated += new System.EventHandler(this.cboPackingId_Validated);
            // 
            // cboRecipeId
            // 
            this.cboRecipeId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRecipeId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRecipeId.BackColor = System.Drawing.Color.White;
            this.cboRecipeId.ColsToDisp = 1;
            this.cboRecipeId.Database = Liabrary.enumDatabase.Current;
            this.cboRecipeId.DisplayMember = "RecName";
            this.cboRecipeId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboRecipeId.EntityName = "RecipeMst";
            this.cboRecipeId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRecipeId.FormattingEnabled = true;
            this.cboRecipeId.FormName_WithDll = "Transaction.frmRecipeMst";
            this.cboRecipeId.Location = new System.Drawing.Point(138, 135);
            this.cboRecipeId.Margin = new System.Windows.Forms.Padding(4);
            this.cboRecipeId.Name = "cboRecipeId";
            this.cboRecipeId.Size = new System.Drawing.Size(334, 30);
            this.cboRecipeId.SQLQuery.Add("select  RecipeMst.RecName,isnull(ItemMst.ItemName,\'\') ItemName,isnull(RecipeMst.RecQty,0) RecQty,RecipeMst." +
        "RecipeId");
            this.cboRecipeId.SQLQuery.Add("from CurrDb.RecipeMst");
            this.cboRecipeId.SQLQuery.Add("left join CurrDb.ItemMst on ItemMst.ItemId = RecipeMst.ItemId ");
            this.cboRecipeId.SQLQuery.Add("order by RecipeMst.RecName");
            this.cboRecipeId.TabIndex = 12;
            this.cboRecipeId.Tag = "CUSTOMER";
            this.cboRecipeId.ValueMember = "RecipeId";
            this.cboRecipeId.SelectedIndexChanged += new System.EventHandler(this.cboRecipeId_SelectedIndexChanged);
            this.cboRecipeId.Validated += new System.EventHandler(this.cboRecipeId_Validated);
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(4, 141);
            this.zalverioLabel9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(130, 20);
            this.zalverioLabel9.TabIndex = 141;
            this.zalverioLabel9.Text = "RecipeName :";
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBatchNo.BackColor = System.Drawing.Color.White;
            this.txtBatchNo.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBatchNo.DataType = Liabrary.enumDataType.Normal;
            this.txtBatchNo.DisplayFormat = "";
            this.txtBatchNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBatchNo.Location = new System.Drawing.Point(356, 102);
            this.txtBatchNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtBatchNo.MaxLength = 25;
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(116, 29);
            this.txtBatchNo.TabIndex = 6;
            this.txtBatchNo.ToolTip = "";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(195, 109);
            this.zalverioLabel10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(101, 20);
            this.zalverioLabel10.TabIndex = 143;
            this.zalverioLabel10.Text = "BatchNo. :";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(771, 111);
            this.zalverioLabel11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(78, 20);
            this.zalverioLabel11.TabIndex = 145;
            this.zalverioLabel11.Text = "LotNo. :";
            // 
            // txtWastePerc
            // 
            this.txtWastePerc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtWastePerc.BackColor = System.Drawing.Color.White;
            this.txtWastePerc.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWastePerc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWastePerc.DataType = Liabrary.enumDataType.Numeric;
            this.txtWastePerc.DisplayFormat = "N3";
            this.txtWastePerc.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWastePerc.Location = new System.Drawing.Point(636, 413);
            this.txtWastePerc.Margin = new System.Windows.Forms.Padding(4);
            this.txtWastePerc.MaxLength = 9;
            this.txtWastePerc.Name = "txtWastePerc";
            this.txtWastePerc.Size = new System.Drawing.Size(102, 29);
            this.txtWastePerc.TabIndex = 17;
            this.txtWastePerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWastePerc.ToolTip = "";
            this.txtWastePerc.Validated += new System.EventHandler(this.txtWasteQty_Validated);
            // 
            // zalverioLabel12
            // 
            this.zalverioLabel12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel12.AutoSize = true;
            this.zalverioLabel12.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel12.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel12.Location = new System.Drawing.Point(535, 417);
            this.zalverioLabel12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel12.Name = "zalverioLabel12";
            this.zalverioLabel12.Size = new System.Drawing.Size(99, 20);
            this.zalverioLabel12.TabIndex = 147;
            this.zalverioLabel12.Text = "Waste % :";
            // 
            // txtWasteQty
            // 
            this.txtWasteQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWasteQty.BackColor = System.Drawing.Color.White;
            this.txtWasteQty.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWasteQty.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWasteQty.DataType = Liabrary.enumDataType.Numeric;
            this.txtWasteQty.DisplayFormat = "N3";
            this.txtWasteQty.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWasteQty.Location = new System.Drawing.Point(1040, 413);
            this.txtWasteQty.Margin = new System.Windows.Forms.Padding(4);
            this.txtWasteQty.MaxLength = 9;
            this.txtWasteQty.Name = "txtWasteQty";
            this.txtWasteQty.Size = new System.Drawing.Size(124, 29);
            this.txtWasteQty.TabIndex = 18;
            this.txtWasteQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWasteQty.ToolTip = "";
            this.txtWasteQty.Validated += new System.EventHandler(this.txtWasteQty_Validated);
            // 
            // zalverioLabel13
            // 
            this.zalverioLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel13.AutoSize = true;
            this.zalverioLabel13.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel13.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel13.Location = new System.Drawing.Point(923, 417);
            this.zalverioLabel13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel13.Name = "zalverioLabel13";
            this.zalverioLabel13.Size = new System.Drawing.Size(115, 20);
            this.zalverioLabel13.TabIndex = 149;
            this.zalverioLabel13.Text = "Waste Qty. :";
            // 
            // txtAmount
            // 
            this.txtAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAmount.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAmount.DataType = Liabrary.enumDataType.Numeric;
            this.txtAmount.DisplayFormat = "N2";
            this.txtAmount.Enabled = false;
            this.txtAmount.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount.Location = new System.Drawing.Point(361, 413);
            this.txtAmount.Margin = new System.Windows.Forms.Padding(4);
            this.txtAmount.MaxLength = 9;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(116, 29);
            this.txtAmount.TabIndex = 150;
            this.txtAmount.TabStop = false;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.ToolTip = "";
            // 
            // zalverioLabel14
            // 
            this.zalverioLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel14.AutoSize = true;
            this.zalverioLabel14.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel14.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel14.Location = new System.Drawing.Point(271, 417);
            this.zalverioLabel14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel14.Name = "zalverioLabel14";
            this.zalverioLabel14.Size = new System.Drawing.Size(91, 20);
            this.zalverioLabel14.TabIndex = 151;
            this.zalverioLabel14.Text = "Amount :";
            // 
            // txtNetAmt
            // 
            this.txtNetAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNetAmt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNetAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtNetAmt.DisplayFormat = "N2";
            this.txtNetAmt.Enabled = false;
            this.txtNetAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmt.Location = new System.Drawing.Point(1040, 506);
            this.txtNetAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtNetAmt.MaxLength = 9;
            this.txtNetAmt.Name = "txtNetAmt";
            this.txtNetAmt.Size = new System.Drawing.Size(124, 29);
            this.txtNetAmt.TabIndex = 152;
            this.txtNetAmt.TabStop = false;
            this.txtNetAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetAmt.ToolTip = "";
            // 
            // zalverioLabel15
            // 
            this.zalverioLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel15.AutoSize = true;
            this.zalverioLabel15.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel15.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel15.Location = new System.Drawing.Point(910, 511);
            this.zalverioLabel15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel15.Name = "zalverioLabel15";
            this.zalverioLabel15.Size = new System.Drawing.Size(127, 20);
            this.zalverioLabel15.TabIndex = 153;
            this.zalverioLabel15.Text = "Net Amount :";
            // 
            // txtPackQty
            // 
            this.txtPackQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtPackQty.BackColor = System.Drawing.Color.White;
            this.txtPackQty.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPackQty.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPackQty.DataType = Liabrary.enumDataType.Numeric;
            this.txtPackQty.DisplayFormat = "N3";
            this.txtPackQty.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPackQty.Location = new System.Drawing.Point(361, 446);
            this.txtPackQty.Margin = new System.Windows.Forms.Padding(4);
            this.txtPackQty.MaxLength = 9;
            this.txtPackQty.Name = "txtPackQty";
            this.txtPackQty.Size = new System.Drawing.Size(116, 29);
            this.txtPackQty.TabIndex = 19;
            this.txtPackQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPackQty.ToolTip = "";
            this.txtPackQty.Validated += new System.EventHandler(this.txtWasteQty_Validated);
            // 
            // zalverioLabel16
            // 
            this.zalverioLabel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel16.AutoSize = true;
            this.zalverioLabel16.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel16.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel16.Location = new System.Drawing.Point(237, 450);
            this.zalverioLabel16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel16.Name = "zalverioLabel16";
            this.zalverioLabel16.Size = new System.Drawing.Size(125, 20);
            this.zalverioLabel16.TabIndex = 155;
            this.zalverioLabel16.Text = "Packing Qty :";
            // 
            // txtPackRate
            // 
            this.txtPackRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtPackRate.BackColor = System.Drawing.Color.White;
            this.txtPackRate.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPackRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPackRate.DataType = Liabrary.enumDataType.Numeric;
            this.txtPackRate.DisplayFormat = "N2";
            this.txtPackRate.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPackRate.Location = new System.Drawing.Point(636, 447);
            this.txtPackRate.Margin = new System.Windows.Forms.Padding(4);
            this.txtPackRate.MaxLength = 9;
            this.txtPackRate.Name = "txtPackRate";
            this.txtPackRate.Size = new System.Drawing.Size(102, 29);
            this.txtPackRate.TabIndex = 20;
            this.txtPackRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPackRate.ToolTip = "";
            this.txtPackRate.Validated += new System.EventHandler(this.txtWasteQty_Validated);
            // 
            // zalverioLabel17
            // 
            this.zalverioLabel17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel17.AutoSize = true;
            this.zalverioLabel17.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel17.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel17.Location = new System.Drawing.Point(478, 451);
            this.zalverioLabel17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel17.Name = "zalverioLabel17";
            this.zalverioLabel17.Size = new System.Drawing.Size(156, 20);
            this.zalverioLabel17.TabIndex = 157;
            this.zalverioLabel17.Text = "Packing Charge :";
            // 
            // txtPackAmt
            // 
            this.txtPackAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPackAmt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPackAmt.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPackAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPackAmt.DataType = Liabrary.enumDataType.Numeric;
            this.txtPackAmt.DisplayFormat = "N2";
            this.txtPackAmt.Enabled = false;
            this.txtPackAmt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPackAmt.Location = new System.Drawing.Point(1040, 475);
            this.txtPackAmt.Margin = new System.Windows.Forms.Padding(4);
            this.txtPackAmt.MaxLength = 9;
            this.txtPackAmt.Name = "txtPackAmt";
            this.txtPackAmt.Size = new System.Drawing.Size(124, 29);
            this.txtPackAmt.TabIndex = 158;
            this.txtPackAmt.TabStop = false;
            this.txtPackAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPackAmt.ToolTip = "";
            // 
            // zalverioLabel18
            // 
            this.zalverioLabel18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel18.AutoSize = true;
            this.zalverioLabel18.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel18.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel18.Location = new System.Drawing.Point(901, 480);
            this.zalverioLabel18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel18.Name = "zalverioLabel18";
            this.zalverioLabel18.Size = new System.Drawing.Size(137, 20);
            this.zalverioLabel18.TabIndex = 159;
            this.zalverioLabel18.Text = "Packing Amt. :";
            // 
            // cboFromRecipe
            // 
            this.cboFromRecipe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFromRecipe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFromRecipe.BackColor = System.Drawing.Color.White;
            this.cboFromRecipe.ColsToDisp = 1;
            this.cboFromRecipe.Database = Liabrary.enumDatabase.Current;
            this.cboFromRecipe.DisplayMember = "FromRecipe";
            this.cboFromRecipe.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboFromRecipe.EntityName = "";
            this.cboFromRecipe.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFromRecipe.FormattingEnabled = true;
            this.cboFromRecipe.Items.AddRange(new object[] {
            "Y",
            "N"});
            this.cboFromRecipe.Location = new System.Drawing.Point(138, 103);
            this.cboFromRecipe.Margin = new System.Windows.Forms.Padding(4);
            this.cboFromRecipe.Name = "cboFromRecipe";
            this.cboFromRecipe.Size = new System.Drawing.Size(49, 30);
            this.cboFromRecipe.TabIndex = 11;
            this.cboFromRecipe.ValueMember = "FromRecipe";
            this.cboFromRecipe.SelectedIndexChanged += new System.EventHandler(this.cboStatus_SelectedIndexChanged);
            this.cboFromRecipe.Validated += new System.EventHandler(this.cboFromRecipe_Validated);
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel21.Location = new System.Drawing.Point(30, 110);
            this.zalverioLabel21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(105, 17);
            this.zalverioLabel21.TabIndex = 161;
            this.zalverioLabel21.Text = "From Recipe :";
            // 
            // cboFromOrder
            // 
            this.cboFromOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFromOrder.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFromOrder.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFromOrder.BackColor = System.Drawing.Color.White;
            this.cboFromOrder.ColsToDisp = 1;
            this.cboFromOrder.Database = Liabrary.enumDatabase.Current;
            this.cboFromOrder.DisplayMember = "FromOrder";
            this.cboFromOrder.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboFromOrder.EntityName = "";
            this.cboFromOrder.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFromOrder.FormattingEnabled = true;
            this.cboFromOrder.Items.AddRange(new object[] {
            "Direct",
            "Order",
            "EstProd"});
            this.cboFromOrder.Location = new System.Drawing.Point(850, 39);
            this.cboFromOrder.Margin = new System.Windows.Forms.Padding(4);
            this.cboFromOrder.Name = "cboFromOrder";
            this.cboFromOrder.Size = new System.Drawing.Size(116, 30);
            this.cboFromOrder.TabIndex = 3;
            this.cboFromOrder.ValueMember = "FromOrder";
            this.cboFromOrder.Leave += new System.EventHandler(this.cboFromOrdChl_Leave);
            // 
            // zalverioLabel19
            // 
            this.zalverioLabel19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel19.AutoSize = true;
            this.zalverioLabel19.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel19.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel19.Location = new System.Drawing.Point(777, 43);
            this.zalverioLabel19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel19.Name = "zalverioLabel19";
            this.zalverioLabel19.Size = new System.Drawing.Size(73, 20);
            this.zalverioLabel19.TabIndex = 163;
            this.zalverioLabel19.Text = "From  :";
            // 
            // TextOrderNo
            // 
            this.TextOrderNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TextOrderNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.TextOrderNo.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.TextOrderNo.DataType = Liabrary.enumDataType.Normal;
            this.TextOrderNo.DisplayFormat = "";
            this.TextOrderNo.Enabled = false;
            this.TextOrderNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextOrderNo.Location = new System.Drawing.Point(1049, 39);
            this.TextOrderNo.Margin = new System.Windows.Forms.Padding(4);
            this.TextOrderNo.MaxLength = 10;
            this.TextOrderNo.Name = "TextOrderNo";
            this.TextOrderNo.Size = new System.Drawing.Size(116, 29);
            this.TextOrderNo.TabIndex = 164;
            this.TextOrderNo.TabStop = false;
            this.TextOrderNo.ToolTip = "";
            // 
            // zalverioLabel20
            // 
            this.zalverioLabel20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel20.AutoSize = true;
            this.zalverioLabel20.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel20.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel20.Location = new System.Drawing.Point(971, 44);
            this.zalverioLabel20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel20.Name = "zalverioLabel20";
            this.zalverioLabel20.Size = new System.Drawing.Size(77, 20);
            this.zalverioLabel20.TabIndex = 165;
            this.zalverioLabel20.Text = "OrdNo.:";
            // 
            // cboLotId
            // 
            this.cboLotId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboLotId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLotId.BackColor = System.Drawing.Color.White;
            this.cboLotId.ColsToDisp = 1;
            this.cboLotId.Database = Liabrary.enumDatabase.Current;
            this.cboLotId.DisplayMember = "LotNo";
            this.cboLotId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboLotId.EntityName = "LotMst";
            this.cboLotId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboLotId.FormattingEnabled = true;
            this.cboLotId.FormName_WithDll = "Liabrary.frmLotMst";
            this.cboLotId.Location = new System.Drawing.Point(850, 105);
            this.cboLotId.Margin = new System.Windows.Forms.Padding(4);
            this.cboLotId.Name = "cboLotId";
            this.cboLotId.Size = new System.Drawing.Size(315, 30);
            this.cboLotId.SQLQuery.Add("select  LotMst.LotNo,LotMst.LotId");
            this.cboLotId.SQLQuery.Add("from CurrDb.LotMst");
            this.cboLotId.SQLQuery.Add("order by LotMst.LotNo");
            this.cboLotId.TabIndex = 7;
            this.cboLotId.Tag = "";
            this.cboLotId.ValueMember = "LotId";
            // 
            // zalverioLabel22
            // 
            this.zalverioLabel22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel22.AutoSize = true;
            this.zalverioLabel22.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel22.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel22.Location = new System.Drawing.Point(968, 77);
            this.zalverioLabel22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel22.Name = "zalverioLabel22";
            this.zalverioLabel22.Size = new System.Drawing.Size(81, 20);
            this.zalverioLabel22.TabIndex = 168;
            this.zalverioLabel22.Text = "&Exp.Dt :";
            // 
            // txtExpDt
            // 
            this.txtExpDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExpDt.BackColor = System.Drawing.Color.White;
            this.txtExpDt.CurrentDateTime = true;
            this.txtExpDt.DataType = Liabrary.enumDataType.Date;
            this.txtExpDt.DisplayFormat = "dd/MM/yyyy";
            this.txtExpDt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExpDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtExpDt.Location = new System.Drawing.Point(1049, 72);
            this.txtExpDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtExpDt.Mask = "00/00/0000";
            this.txtExpDt.Mendatory = true;
            this.txtExpDt.Name = "txtExpDt";
            this.txtExpDt.Size = new System.Drawing.Size(116, 29);
            this.txtExpDt.TabIndex = 5;
            this.txtExpDt.Validated += new System.EventHandler(this.txtExpDt_Validated);
            // 
            // txtExpDays
            // 
            this.txtExpDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExpDays.BackColor = System.Drawing.Color.White;
            this.txtExpDays.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtExpDays.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtExpDays.DataType = Liabrary.enumDataType.Numeric;
            this.txtExpDays.DisplayFormat = "N0";
            this.txtExpDays.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExpDays.Location = new System.Drawing.Point(850, 73);
            this.txtExpDays.Margin = new System.Windows.Forms.Padding(4);
            this.txtExpDays.MaxLength = 3;
            this.txtExpDays.Mendatory = true;
            this.txtExpDays.Name = "txtExpDays";
            this.txtExpDays.Size = new System.Drawing.Size(116, 29);
            this.txtExpDays.TabIndex = 4;
            this.txtExpDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExpDays.ToolTip = "";
            this.txtExpDays.Validated += new System.EventHandler(this.TxtExpDays_Validated);
            // 
            // zalverioLabel23
            // 
            this.zalverioLabel23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel23.AutoSize = true;
            this.zalverioLabel23.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel23.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel23.Location = new System.Drawing.Point(742, 77);
            this.zalverioLabel23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel23.Name = "zalverioLabel23";
            this.zalverioLabel23.Size = new System.Drawing.Size(103, 20);
            this.zalverioLabel23.TabIndex = 169;
            this.zalverioLabel23.Text = "Exp.Days :";
            // 
            // txtRate
            // 
            this.txtRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtRate.BackColor = System.Drawing.Color.White;
            this.txtRate.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRate.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRate.DataType = Liabrary.enumDataType.Numeric;
            this.txtRate.DisplayFormat = "N2";
            this.txtRate.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRate.Location = new System.Drawing.Point(636, 480);
            this.txtRate.Margin = new System.Windows.Forms.Padding(4);
            this.txtRate.MaxLength = 9;
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(102, 29);
            this.txtRate.TabIndex = 170;
            this.txtRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRate.ToolTip = "";
            // 
            // zalverioLabel24
            // 
            this.zalverioLabel24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel24.AutoSize = true;
            this.zalverioLabel24.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel24.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel24.Location = new System.Drawing.Point(526, 485);
            this.zalverioLabel24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel24.Name = "zalverioLabel24";
            this.zalverioLabel24.Size = new System.Drawing.Size(106, 20);
            this.zalverioLabel24.TabIndex = 171;
            this.zalverioLabel24.Text = "Prod Rate :";
            // 
            // lblIsApproval
            // 
            this.lblIsApproval.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblIsApproval.AutoSize = true;
            this.lblIsApproval.BackColor = System.Drawing.Color.Transparent;
            this.lblIsApproval.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIsApproval.Location = new System.Drawing.Point(20, 484);
            this.lblIsApproval.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIsApproval.Name = "lblIsApproval";
            this.lblIsApproval.Size = new System.Drawing.Size(99, 20);
            this.lblIsApproval.TabIndex = 173;
            this.lblIsApproval.Text = "Approval :";
            // 
            // txtApprovalDt
            // 
            this.txtApprovalDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtApprovalDt.BackColor = System.Drawing.Color.White;
            this.txtApprovalDt.DataType = Liabrary.enumDataType.Date;
            this.txtApprovalDt.DisplayFormat = "dd/MM/yyyy";
            this.txtApprovalDt.Enabled = false;
            this.txtApprovalDt.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtApprovalDt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txtApprovalDt.Location = new System.Drawing.Point(120, 480);
            this.txtApprovalDt.Margin = new System.Windows.Forms.Padding(4);
            this.txtApprovalDt.Mask = "00/00/0000";
            this.txtApprovalDt.Name = "txtApprovalDt";
            this.txtApprovalDt.Size = new System.Drawing.Size(124, 29);
            this.txtApprovalDt.TabIndex = 21;
            // 
            // cboStatus
            // 
            this.cboStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStatus.BackColor = System.Drawing.Color.White;
            this.cboStatus.ColsToDisp = 1;
            this.cboStatus.Database = Liabrary.enumDatabase.Current;
            this.cboStatus.DisplayMember = "Status";
            this.cboStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboStatus.EntityName = "";
            this.cboStatus.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Items.AddRange(new object[] {
            "P",
            "C"});
            this.cboStatus.Location = new System.Drawing.Point(830, 413);
            this.cboStatus.Margin = new System.Windows.Forms.Padding(4);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(85, 30);
            this.cboStatus.TabIndex = 174;
            this.cboStatus.ValueMember = "Status";
            this.cboStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboStatus_KeyDown);
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(761, 420);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(61, 17);
            this.lblStatus.TabIndex = 175;
            this.lblStatus.Text = "Status:";
            // 
            // lblProject
            // 
            this.lblProject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblProject.AutoSize = true;
            this.lblProject.BackColor = System.Drawing.Color.Transparent;
            this.lblProject.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.lblProject.Location = new System.Drawing.Point(33, 519);
            this.lblProject.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(84, 18);
            this.lblProject.TabIndex = 176;
            this.lblProject.Text = "Project  :";
            // 
            // cboCostProId
            // 
            this.cboCostProId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboCostProId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCostProId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCostProId.BackColor = System.Drawing.Color.White;
            this.cboCostProId.ColsToDisp = 1;
            this.cboCostProId.Database = Liabrary.enumDatabase.Current;
            this.cboCostProId.DisplayMember = "CostProName";
            this.cboCostProId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCostProId.EntityName = "CostProMst";
            this.cboCostProId.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCostProId.FormattingEnabled = true;
            this.cboCostProId.FormName_WithDll = "Liabrary.frmCostProMst";
            this.cboCostProId.Location = new System.Drawing.Point(120, 512);
            this.cboCostProId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCostProId.Name = "cboCostProId";
            this.cboCostProId.Size = new System.Drawing.Size(205, 30);
            this.cboCostProId.SQLQuery.Add("select CostProMst.CostProName,CostProMst.CostProId ");
            this.cboCostProId.SQLQuery.Add("from CurrDb.CostProMst");
            this.cboCostProId.SQLQuery.Add("order by CostProMst.CostProId");
            this.cboCostProId.TabIndex = 22;
            this.cboCostProId.Tag = "";
            this.cboCostProId.ValueMember = "CostProId";
            // 
            // frmProdMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1176, 579);
            this.Controls.Add(this.cboCostProId);
            this.Controls.Add(this.lblProject);
            this.Controls.Add(this.cboStatus);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblIsApproval);
            this.Controls.Add(this.txtApprovalDt);
            this.Controls.Add(this.txtRate);
            this.Controls.Add(this.zalverioLabel24);
            this.Controls.Add(this.txtExpDays);
            this.Controls.Add(this.zalverioLabel23);
            this.Controls.Add(this.txtExpDt);
            this.Controls.Add(this.zalverioLabel22);
            this.Controls.Add(this.cboLotId);
            this.Controls.Add(this.TextOrderNo);
            this.Controls.Add(this.zalverioLabel20);
            this.Controls.Add(this.cboFromOrder);
            this.Controls.Add(this.zalverioLabel19);
            this.Controls.Add(this.cboFromRecipe);
            this.Controls.Add(this.zalverioLabel21);
            this.Controls.Add(this.txtPackAmt);
            this.Controls.Add(this.zalverioLabel18);
            this.Controls.Add(this.txtPackRate);
            this.Controls.Add(this.zalverioLabel17);
            this.Controls.Add(this.txtPackQty);
            this.Controls.Add(this.zalverioLabel16);
            this.Controls.Add(this.txtNetAmt);
            this.Controls.Add(this.zalverioLabel15);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.zalverioLabel14);
            this.Controls.Add(this.txtWasteQty);
            this.Controls.Add(this.zalverioLabel13);
            this.Controls.Add(this.txtWastePerc);
            this.Controls.Add(this.zalverioLabel12);
            this.Controls.Add(this.zalverioLabel11);
            this.Controls.Add(this.txtBatchNo);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.cboRecipeId);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.cboPackingId);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.txtProdQty);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.cboItemGrpId);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.txtNetQty);
            this.Controls.Add(this.zalverioLabel4);
            this.Controls.Add(this.txtTotQty);
            this.Controls.Add(this.lblCurrencyAmt);
            this.Controls.Add(this.txtRecQty);
            this.Controls.Add(this.lblCurrencyRate);
            this.Controls.Add(this.grdPurcChln);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.txtSerialDt);
            this.Controls.Add(this.txtSerialNo);
            this.Controls.Add(this.zalverioLabel5);
            this.Controls.Add(this.cboItemId);
            this.Controls.Add(this.zalverioLabel2);
            this.EntityName = "ProdMst";
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MinimumSize = new System.Drawing.Size(881, 204);
            this.Name = "frmProdMst";
            this.Text = "Production Module";
            this.ViewBoxWidth = 400;
            this.InsertBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_InsertBefore_Click);
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_InsertAfter_Click);
            this.EditBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleOrdMst_EditBefore_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_EditAfter_Click);
            this.DeleteBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleOrdMst_DeleteBefore_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmProdMst_DeleteAfter_Click);
            this.SaveBefore_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_SaveBefore_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleOrdMst_SaveAfter_Click);
            this.Print_Click += new Liabrary.frmNavigation.eventDelegate(this.frmSaleOrdMst_Print_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmPurcChlnMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmPurcOrdMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmPurcChlnMst_Load);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.cboItemId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel5, 0);
            this.Controls.SetChildIndex(this.txtSerialNo, 0);
            this.Controls.SetChildIndex(this.txtSerialDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtRemarks, 0);
            this.Controls.SetChildIndex(this.grdPurcChln, 0);
            this.Controls.SetChildIndex(this.lblCurrencyRate, 0);
            this.Controls.SetChildIndex(this.txtRecQty, 0);
            this.Controls.SetChildIndex(this.lblCurrencyAmt, 0);
            this.Controls.SetChildIndex(this.txtTotQty, 0);
            this.Controls.SetChildIndex(this.zalverioLabel4, 0);
            this.Controls.SetChildIndex(this.txtNetQty, 0);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.cboItemGrpId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.txtProdQty, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.cboPackingId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel9, 0);
            this.Controls.SetChildIndex(this.cboRecipeId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel10, 0);
            this.Controls.SetChildIndex(this.txtBatchNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel11, 0);
            this.Controls.SetChildIndex(this.zalverioLabel12, 0);
            this.Controls.SetChildIndex(this.txtWastePerc, 0);
            this.Controls.SetChildIndex(this.zalverioLabel13, 0);
            this.Controls.SetChildIndex(this.txtWasteQty, 0);
            this.Controls.SetChildIndex(this.zalverioLabel14, 0);
            this.Controls.SetChildIndex(this.txtAmount, 0);
            this.Controls.SetChildIndex(this.zalverioLabel15, 0);
            this.Controls.SetChildIndex(this.txtNetAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel16, 0);
            this.Controls.SetChildIndex(this.txtPackQty, 0);
            this.Controls.SetChildIndex(this.zalverioLabel17, 0);
            this.Controls.SetChildIndex(this.txtPackRate, 0);
            this.Controls.SetChildIndex(this.zalverioLabel18, 0);
            this.Controls.SetChildIndex(this.txtPackAmt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel21, 0);
            this.Controls.SetChildIndex(this.cboFromRecipe, 0);
            this.Controls.SetChildIndex(this.zalverioLabel19, 0);
            this.Controls.SetChildIndex(this.cboFromOrder, 0);
            this.Controls.SetChildIndex(this.zalverioLabel20, 0);
            this.Controls.SetChildIndex(this.TextOrderNo, 0);
            this.Controls.SetChildIndex(this.cboLotId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel22, 0);
            this.Controls.SetChildIndex(this.txtExpDt, 0);
            this.Controls.SetChildIndex(this.zalverioLabel23, 0);
            this.Controls.SetChildIndex(this.txtExpDays, 0);
            this.Controls.SetChildIndex(this.zalverioLabel24, 0);
            this.Controls.SetChildIndex(this.txtRate, 0);
            this.Controls.SetChildIndex(this.txtApprovalDt, 0);
            this.Controls.SetChildIndex(this.lblIsApproval, 0);
            this.Controls.SetChildIndex(this.lblStatus, 0);
            this.Controls.SetChildIndex(this.cboStatus, 0);
            this.Controls.SetChildIndex(this.lblProject, 0);
            this.Controls.SetChildIndex(this.cboCostProId, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurcChln)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
