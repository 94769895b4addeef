namespace Transaction
{
    partial class frmCuttingMst
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCuttingMst));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.ColScreenId = new Liabrary.ZalverioComboColumn();
            this.ColDesignId = new Liabrary.ZalverioComboColumn();
            this.ColLotId = new Liabrary.ZalverioComboColumn();
            this.ColQty = new Liabrary.ZalverioTextBoxColumn();
            this.ColCut = new Liabrary.ZalverioTextBoxColumn();
            this.ColFPcs = new Liabrary.ZalverioTextBoxColumn();
            this.colFQty = new Liabrary.ZalverioTextBoxColumn();
            this.ColFentQty = new Liabrary.ZalverioTextBoxColumn();
            this.ColFentKgs = new Liabrary.ZalverioTextBoxColumn();
            this.ColRemarks = new Liabrary.ZalverioTextBoxColumn();
            this.txtProdQty = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.cboFromOrder = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel19 = new Liabrary.ZalverioLabel(this.components);
            this.txtLotNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel20 = new Liabrary.ZalverioLabel(this.components);
            this.cboAccId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.txtBatchNo = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel9 = new Liabrary.ZalverioLabel(this.components);
            this.txtPcs = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel10 = new Liabrary.ZalverioLabel(this.components);
            this.TextBalPcs = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel11 = new Liabrary.ZalverioLabel(this.components);
            this.TextBalQty = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurcChln)).BeginInit();
            this.SuspendLayout();
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(9, 99);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(70, 16);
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
            this.cboItemId.Location = new System.Drawing.Point(82, 94);
            this.cboItemId.Name = "cboItemId";
            this.cboItemId.SQLQuery.Add("select  ItemMst.ItemName,ItemMst.ItemId,isnull(ItemMst.PackingId,0) PackingId,");
            this.cboItemId.SQLQuery.Add("isnull(PackingMst.Rate,0) PackRate");
            this.cboItemId.SQLQuery.Add("from CurrDb.ItemMst");
            this.cboItemId.SQLQuery.Add("left join CurrDb.PackingMst on PackingMst.PackingId = ItemMst.PackingId");
            this.cboItemId.SQLQuery.Add("order by ItemMst.ItemName");
            this.cboItemId.Size = new System.Drawing.Size(299, 25);
            this.cboItemId.TabIndex = 7;
            this.cboItemId.Tag = "CUSTOMER";
            this.cboItemId.ValueMember = "ItemId";
            this.cboItemId.Enter += new System.EventHandler(this.cboItemId_Enter);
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
            this.txtSerialNo.Location = new System.Drawing.Point(661, 5);
            this.txtSerialNo.MaxLength = 6;
            this.txtSerialNo.Mendatory = true;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(91, 24);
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
            this.zalverioLabel5.Location = new System.Drawing.Point(577, 8);
            this.zalverioLabel5.Name = "zalverioLabel5";
            this.zalverioLabel5.Size = new System.Drawing.Size(82, 16);
            this.zalverioLabel5.TabIndex = 0;
            this.zalverioLabel5.Text = "Serial No. :";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(764, 8);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(50, 16);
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
            this.txtSerialDt.Location = new System.Drawing.Point(816, 5);
            this.txtSerialDt.Mask = "00/00/0000";
            this.txtSerialDt.Mendatory = true;
            this.txtSerialDt.Name = "txtSerialDt";
            this.txtSerialDt.Size = new System.Drawing.Size(91, 24);
            this.txtSerialDt.TabIndex = 2;
            this.txtSerialDt.Validating += new System.ComponentModel.CancelEventHandler(this.txtSerialDt_Validating);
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
            this.txtRemarks.Location = new System.Drawing.Point(99, 392);
            this.txtRemarks.MaxLength = 50;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(476, 24);
            this.txtRemarks.TabIndex = 11;
            this.txtRemarks.ToolTip = "";
            this.txtRemarks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemarks_KeyDown);
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(21, 395);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(73, 16);
            this.zalverioLabel3.TabIndex = 11;
            this.zalverioLabel3.Text = "Remarks :";
            // 
            // grdPurcChln
            // 
            this.grdPurcChln.AllowUserToOrderColumns = true;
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
            this.ColScreenId,
            this.ColDesignId,
            this.ColLotId,
            this.ColQty,
            this.ColCut,
            this.ColFPcs,
            this.colFQty,
            this.ColFentQty,
            this.ColFentKgs,
            this.ColRemarks});
            this.grdPurcChln.ColumnToSkip = -1;
            this.grdPurcChln.EnableHeadersVisualStyles = false;
            this.grdPurcChln.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurcChln.Fields_TO_Display")));
            this.grdPurcChln.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurcChln.Fields_TO_SubDisplay")));
            this.grdPurcChln.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdPurcChln.Fields_TO_Update")));
            this.grdPurcChln.FooterTotal = false;
            this.grdPurcChln.GridColor = System.Drawing.Color.Blue;
            this.grdPurcChln.Location = new System.Drawing.Point(9, 132);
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
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurcChln.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdPurcChln.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPurcChln.SelectionList_Width = 0;
            this.grdPurcChln.Size = new System.Drawing.Size(898, 227);
            this.grdPurcChln.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdPurcChln.SubParameters")));
            this.grdPurcChln.TabIndex = 10;
            this.grdPurcChln.TabOnEnterKey = true;
            this.grdPurcChln.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GrdPurcChln_CellContentClick);
            this.grdPurcChln.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdPurcChln_CellValidated);
            this.grdPurcChln.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.GrdPurcChln_CellValidating);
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
            this.ColSrNo.Name = "ColSrNo";
            this.ColSrNo.ReadOnly = true;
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
            // ColScreenId
            // 
            this.ColScreenId.Database = Liabrary.enumDatabase.Current;
            this.ColScreenId.DataPropertyName = "ScreenId";
            this.ColScreenId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColScreenId.DispMember = "ScreenName";
            this.ColScreenId.EntityName = "ScreenMst";
            this.ColScreenId.Filter = "";
            this.ColScreenId.FormName_WithDll = "Liabrary.frmScreen";
            this.ColScreenId.HeaderText = "Screen";
            this.ColScreenId.Name = "ColScreenId";
            this.ColScreenId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColScreenId.SQLQuery")));
            this.ColScreenId.TabStop = true;
            this.ColScreenId.ValMember = "ScreenId";
            // 
            // ColDesignId
            // 
            this.ColDesignId.Database = Liabrary.enumDatabase.Current;
            this.ColDesignId.DataPropertyName = "DesignId";
            this.ColDesignId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColDesignId.DispMember = "DesignName";
            this.ColDesignId.EntityName = "DesignMst";
            this.ColDesignId.Filter = "";
            this.ColDesignId.FormName_WithDll = "Liabrary.frmDesignMst";
            this.ColDesignId.HeaderText = "Design";
            this.ColDesignId.Name = "ColDesignId";
            this.ColDesignId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColDesignId.SQLQuery")));
            this.ColDesignId.TabStop = true;
            this.ColDesignId.ValMember = "DesignId";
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
            this.ColLotId.HeaderText = "Lot";
            this.ColLotId.Name = "ColLotId";
            this.ColLotId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColLotId.SQLQuery")));
            this.ColLotId.TabStop = true;
            this.ColLotId.ValMember = "LotId";
            // 
            // ColQty
            // 
            this.ColQty.DataPropertyName = "Qty";
            this.ColQty.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N3";
            this.ColQty.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColQty.HeaderText = "Mtr";
            this.ColQty.MaxInputLength = 10;
            this.ColQty.Name = "ColQty";
            this.ColQty.SumThisColumn = false;
            this.ColQty.TabStop = true;
            this.ColQty.Width = 80;
            // 
            // ColCut
            // 
            this.ColCut.DataPropertyName = "Cut";
            this.ColCut.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N3";
            this.ColCut.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColCut.HeaderText = "Cut";
            this.ColCut.MaxInputLength = 9;
            this.ColCut.Name = "ColCut";
            this.ColCut.SumThisColumn = false;
            this.ColCut.TabStop = true;
            this.ColCut.Width = 80;
            // 
            // ColFPcs
            // 
            this.ColFPcs.DataPropertyName = "FPcs";
            this.ColFPcs.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N0";
            this.ColFPcs.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColFPcs.HeaderText = "Fin.Pcs";
            this.ColFPcs.MaxInputLength = 8;
            this.ColFPcs.Name = "ColFPcs";
            this.ColFPcs.SumThisColumn = false;
            this.ColFPcs.TabStop = true;
            this.ColFPcs.Width = 60;
            // 
            // colFQty
            // 
            this.colFQty.DataPropertyName = "FQty";
            this.colFQty.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.colFQty.DefaultCellStyle = dataGridViewCellStyle9;
            this.colFQty.HeaderText = "Fin.Mtr";
            this.colFQty.MaxInputLength = 6;
            this.colFQty.Name = "colFQty";
            this.colFQty.ReadOnly = true;
            this.colFQty.SumThisColumn = false;
            this.colFQty.TabStop = false;
            this.colFQty.Width = 80;
            // 
            // ColFentQty
            // 
            this.ColFentQty.DataPropertyName = "FentQty";
            this.ColFentQty.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.ColFentQty.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColFentQty.HeaderText = "Fent Mtr";
            this.ColFentQty.MaxInputLength = 9;
            this.ColFentQty.Name = "ColFentQty";
            this.ColFentQty.SumThisColumn = false;
            this.ColFentQty.TabStop = true;
            this.ColFentQty.Width = 80;
            // 
            // ColFentKgs
            // 
            this.ColFentKgs.DataPropertyName = "FentKgs";
            this.ColFentKgs.DataType = Liabrary.enumDataType.Numeric;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle11.Format = "N3";
            this.ColFentKgs.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColFentKgs.HeaderText = "Fent Kgs";
            this.ColFentKgs.Name = "ColFentKgs";
            this.ColFentKgs.ReadOnly = true;
            this.ColFentKgs.SumThisColumn = false;
            this.ColFentKgs.TabStop = true;
            this.ColFentKgs.Width = 80;
            // 
            // ColRemarks
            // 
            this.ColRemarks.DataPropertyName = "Remarks";
            this.ColRemarks.DataType = Liabrary.enumDataType.Normal;
            this.ColRemarks.HeaderText = "Remarks";
            this.ColRemarks.Name = "ColRemarks";
            this.ColRemarks.SumThisColumn = false;
            this.ColRemarks.TabStop = true;
            // 
            // txtProdQty
            // 
            this.txtProdQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProdQty.BackColor = System.Drawing.Color.White;
            this.txtProdQty.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProdQty.DataType = Liabrary.enumDataType.Numeric;
            this.txtProdQty.DisplayFormat = "N2";
            this.txtProdQty.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProdQty.Location = new System.Drawing.Point(543, 95);
            this.txtProdQty.MaxLength = 10;
            this.txtProdQty.Name = "txtProdQty";
            this.txtProdQty.Size = new System.Drawing.Size(86, 24);
            this.txtProdQty.TabIndex = 9;
            this.txtProdQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProdQty.ToolTip = "";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(486, 100);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(57, 16);
            this.zalverioLabel7.TabIndex = 136;
            this.zalverioLabel7.Text = "Meter :";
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
            "MILL",
            "GREY",
            "FINISH",
            "JOB",
            "REPROCESS",
            "DIRECT"});
            this.cboFromOrder.Location = new System.Drawing.Point(82, 34);
            this.cboFromOrder.Name = "cboFromOrder";
            this.cboFromOrder.Size = new System.Drawing.Size(141, 25);
            this.cboFromOrder.TabIndex = 4;
            this.cboFromOrder.ValueMember = "FromOrder";
            this.cboFromOrder.Leave += new System.EventHandler(this.cboFromOrdChl_Leave);
            // 
            // zalverioLabel19
            // 
            this.zalverioLabel19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel19.AutoSize = true;
            this.zalverioLabel19.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel19.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.zalverioLabel19.Location = new System.Drawing.Point(24, 38);
            this.zalverioLabel19.Name = "zalverioLabel19";
            this.zalverioLabel19.Size = new System.Drawing.Size(56, 16);
            this.zalverioLabel19.TabIndex = 163;
            this.zalverioLabel19.Text = "From  :";
            // 
            // txtLotNo
            // 
            this.txtLotNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLotNo.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtLotNo.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLotNo.DataType = Liabrary.enumDataType.Normal;
            this.txtLotNo.DisplayFormat = "";
            this.txtLotNo.Enabled = false;
            this.txtLotNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLotNo.Location = new System.Drawing.Point(816, 30);
            this.txtLotNo.MaxLength = 25;
            this.txtLotNo.Name = "txtLotNo";
            this.txtLotNo.Size = new System.Drawing.Size(91, 24);
            this.txtLotNo.TabIndex = 3;
            this.txtLotNo.TabStop = false;
            this.txtLotNo.ToolTip = "";
            // 
            // zalverioLabel20
            // 
            this.zalverioLabel20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel20.AutoSize = true;
            this.zalverioLabel20.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel20.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel20.Location = new System.Drawing.Point(755, 34);
            this.zalverioLabel20.Name = "zalverioLabel20";
            this.zalverioLabel20.Size = new System.Drawing.Size(58, 16);
            this.zalverioLabel20.TabIndex = 165;
            this.zalverioLabel20.Text = "JobNo.:";
            // 
            // cboAccId
            // 
            this.cboAccId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAccId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAccId.BackColor = System.Drawing.Color.White;
            this.cboAccId.ColsToDisp = 1;
            this.cboAccId.Database = Liabrary.enumDatabase.Current;
            this.cboAccId.DisplayMember = "AccName";
            this.cboAccId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboAccId.EntityName = "AccMst";
            this.cboAccId.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAccId.FormattingEnabled = true;
            this.cboAccId.FormName_WithDll = "Liabrary.frmAccount";
            this.cboAccId.Location = new System.Drawing.Point(82, 63);
            this.cboAccId.Name = "cboAccId";
            this.cboAccId.SQLQuery.Add("select  AM.AccName,  AM.BlockNo,AM.Street,AM.LandMark,CM.CityName,AM.AccId,");
            this.cboAccId.SQLQuery.Add("isnull(AM.AgentId,0) AgentId,");
            this.cboAccId.SQLQuery.Add("isnull(AM.CurBal,0) CurBal, isnull(Am.CurCrDr,'') CurCrDr,isnull(AM.MobNo,'') MobNo,");
            this.cboAccId.SQLQuery.Add("isnull(AM.IsDnd,'') IsDnd,isnull(StateMst.StateName,'') StateName,isnull(AM.Range,'') Range,");
            this.cboAccId.SQLQuery.Add("isnull(AM.DrLimit,0) DrLimit,isnull(AM.CrLimit,0) CrLimit,isnull(AM.BlackList,'') BlackList");
            this.cboAccId.SQLQuery.Add("from CurrDb.AccMst AM");
            this.cboAccId.SQLQuery.Add("left join CurrDb.CityMst CM on AM.CityId = CM.CityId");
            this.cboAccId.SQLQuery.Add("left join CurrDb.StateMst on StateMst.StateId = AM.StateId");
            this.cboAccId.SQLQuery.Add("where AM.AccType in ('MILL','PURCHASE','JOBBER','WEAVER')");
            this.cboAccId.SQLQuery.Add("order by AM.AccName");
            this.cboAccId.Size = new System.Drawing.Size(300, 25);
            this.cboAccId.TabIndex = 6;
            this.cboAccId.Tag = "MILL";
            this.cboAccId.ValueMember = "AccId";
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(6, 66);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(74, 16);
            this.zalverioLabel8.TabIndex = 215;
            this.zalverioLabel8.Text = "Account :";
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBatchNo.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtBatchNo.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBatchNo.DataType = Liabrary.enumDataType.Normal;
            this.txtBatchNo.DisplayFormat = "";
            this.txtBatchNo.Enabled = false;
            this.txtBatchNo.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBatchNo.Location = new System.Drawing.Point(290, 35);
            this.txtBatchNo.MaxLength = 25;
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(91, 24);
            this.txtBatchNo.TabIndex = 5;
            this.txtBatchNo.TabStop = false;
            this.txtBatchNo.ToolTip = "";
            // 
            // zalverioLabel9
            // 
            this.zalverioLabel9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel9.AutoSize = true;
            this.zalverioLabel9.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel9.Location = new System.Drawing.Point(229, 39);
            this.zalverioLabel9.Name = "zalverioLabel9";
            this.zalverioLabel9.Size = new System.Drawing.Size(57, 16);
            this.zalverioLabel9.TabIndex = 218;
            this.zalverioLabel9.Text = "RefNo.:";
            // 
            // txtPcs
            // 
            this.txtPcs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPcs.BackColor = System.Drawing.Color.White;
            this.txtPcs.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPcs.DataType = Liabrary.enumDataType.Numeric;
            this.txtPcs.DisplayFormat = "N0";
            this.txtPcs.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPcs.Location = new System.Drawing.Point(426, 95);
            this.txtPcs.MaxLength = 10;
            this.txtPcs.Name = "txtPcs";
            this.txtPcs.Size = new System.Drawing.Size(54, 24);
            this.txtPcs.TabIndex = 8;
            this.txtPcs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPcs.ToolTip = "";
            // 
            // zalverioLabel10
            // 
            this.zalverioLabel10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel10.AutoSize = true;
            this.zalverioLabel10.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel10.Location = new System.Drawing.Point(385, 99);
            this.zalverioLabel10.Name = "zalverioLabel10";
            this.zalverioLabel10.Size = new System.Drawing.Size(42, 16);
            this.zalverioLabel10.TabIndex = 220;
            this.zalverioLabel10.Text = "Pcs :";
            // 
            // TextBalPcs
            // 
            this.TextBalPcs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBalPcs.BackColor = System.Drawing.Color.LightGray;
            this.TextBalPcs.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.TextBalPcs.DataType = Liabrary.enumDataType.Numeric;
            this.TextBalPcs.DisplayFormat = "N0";
            this.TextBalPcs.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBalPcs.Location = new System.Drawing.Point(697, 95);
            this.TextBalPcs.MaxLength = 10;
            this.TextBalPcs.Name = "TextBalPcs";
            this.TextBalPcs.Size = new System.Drawing.Size(51, 24);
            this.TextBalPcs.TabIndex = 223;
            this.TextBalPcs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBalPcs.ToolTip = "";
            // 
            // zalverioLabel11
            // 
            this.zalverioLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel11.AutoSize = true;
            this.zalverioLabel11.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel11.Location = new System.Drawing.Point(632, 99);
            this.zalverioLabel11.Name = "zalverioLabel11";
            this.zalverioLabel11.Size = new System.Drawing.Size(66, 16);
            this.zalverioLabel11.TabIndex = 224;
            this.zalverioLabel11.Text = "Bal.Pcs :";
            // 
            // TextBalQty
            // 
            this.TextBalQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBalQty.BackColor = System.Drawing.Color.LightGray;
            this.TextBalQty.Charactercasing = System.Windows.Forms.CharacterCasing.Normal;
            this.TextBalQty.DataType = Liabrary.enumDataType.Numeric;
            this.TextBalQty.DisplayFormat = "N2";
            this.TextBalQty.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextBalQty.Location = new System.Drawing.Point(830, 95);
            this.TextBalQty.MaxLength = 10;
            this.TextBalQty.Name = "TextBalQty";
            this.TextBalQty.Size = new System.Drawing.Size(81, 24);
            this.TextBalQty.TabIndex = 221;
            this.TextBalQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextBalQty.ToolTip = "";
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel21.Location = new System.Drawing.Point(752, 99);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(81, 16);
            this.zalverioLabel21.TabIndex = 222;
            this.zalverioLabel21.Text = "Bal.Meter :";
            // 
            // frmCuttingMst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 443);
            this.Controls.Add(this.TextBalPcs);
            this.Controls.Add(this.zalverioLabel11);
            this.Controls.Add(this.TextBalQty);
            this.Controls.Add(this.zalverioLabel21);
            this.Controls.Add(this.txtPcs);
            this.Controls.Add(this.zalverioLabel10);
            this.Controls.Add(this.txtBatchNo);
            this.Controls.Add(this.zalverioLabel9);
            this.Controls.Add(this.cboAccId);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.txtLotNo);
            this.Controls.Add(this.zalverioLabel20);
            this.Controls.Add(this.cboFromOrder);
            this.Controls.Add(this.zalverioLabel19);
            this.Controls.Add(this.txtProdQty);
            this.Controls.Add(this.zalverioLabel7);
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
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.MinimumSize = new System.Drawing.Size(689, 167);
            this.Name = "frmCuttingMst";
            this.Text = "Cutting Entry Section";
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
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.txtProdQty, 0);
            this.Controls.SetChildIndex(this.zalverioLabel19, 0);
            this.Controls.SetChildIndex(this.cboFromOrder, 0);
            this.Controls.SetChildIndex(this.zalverioLabel20, 0);
            this.Controls.SetChildIndex(this.txtLotNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.cboAccId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel9, 0);
            this.Controls.SetChildIndex(this.txtBatchNo, 0);
            this.Controls.SetChildIndex(this.zalverioLabel10, 0);
            this.Controls.SetChildIndex(this.txtPcs, 0);
            this.Controls.SetChildIndex(this.zalverioLabel21, 0);
            this.Controls.SetChildIndex(this.TextBalQty, 0);
            this.Controls.SetChildIndex(this.zalverioLabel11, 0);
            this.Controls.SetChildIndex(this.TextBalPcs, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurcChln)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Liabrary.ZalverioLabel zalverioLabel2;
        private Liabrary.ZalverioMultiCombo cboItemId;
        private Liabrary.ZalverioTextBox txtSerialNo;
        private Liabrary.ZalverioLabel zalverioLabel5;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioMaskTextBox txtSerialDt;
        private Liabrary.ZalverioTextBox txtRemarks;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioDataGridView grdPurcChln;
        private Liabrary.ZalverioTextBoxColumn ColSrNo;
        private Liabrary.ZalverioComboColumn ColItemCode;
        private Liabrary.ZalverioComboColumn colItemId;
        private Liabrary.ZalverioComboColumn ColScreenId;
        private Liabrary.ZalverioComboColumn ColDesignId;
        private Liabrary.ZalverioComboColumn ColLotId;
        private Liabrary.ZalverioTextBoxColumn ColQty;
        private Liabrary.ZalverioTextBoxColumn ColCut;
        private Liabrary.ZalverioTextBoxColumn ColFPcs;
        private Liabrary.ZalverioTextBoxColumn colFQty;
        private Liabrary.ZalverioTextBoxColumn ColFentQty;
        private Liabrary.ZalverioTextBoxColumn ColFentKgs;
        private Liabrary.ZalverioTextBoxColumn ColRemarks;
        private Liabrary.ZalverioTextBox txtProdQty;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioMultiCombo cboFromOrder;
        private Liabrary.ZalverioLabel zalverioLabel19;
        private Liabrary.ZalverioTextBox txtLotNo;
        private Liabrary.ZalverioLabel zalverioLabel20;
        private Liabrary.ZalverioMultiCombo cboAccId;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private Liabrary.ZalverioTextBox txtBatchNo;
        private Liabrary.ZalverioLabel zalverioLabel9;
        private Liabrary.ZalverioTextBox txtPcs;
        private Liabrary.ZalverioLabel zalverioLabel10;
        private Liabrary.ZalverioTextBox TextBalPcs;
        private Liabrary.ZalverioLabel zalverioLabel11;
        private Liabrary.ZalverioTextBox TextBalQty;
        private Liabrary.ZalverioLabel zalverioLabel21;
    }
}
