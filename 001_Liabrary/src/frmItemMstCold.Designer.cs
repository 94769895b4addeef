namespace Liabrary
{
    partial class frmItemMstCold
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItemMstCold));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdItemDet = new Liabrary.ZalverioDataGridView(this.components);
            this.ColUnitId = new Liabrary.ZalverioComboColumn();
            this.ColPacking = new Liabrary.ZalverioTextBoxColumn();
            this.ColPRate = new Liabrary.ZalverioTextBoxColumn();
            this.ColPCharge = new Liabrary.ZalverioTextBoxColumn();
            this.ColPMrp = new Liabrary.ZalverioTextBoxColumn();
            this.ColSRate = new Liabrary.ZalverioTextBoxColumn();
            this.ColSCharge = new Liabrary.ZalverioTextBoxColumn();
            this.ColSMrp = new Liabrary.ZalverioTextBoxColumn();
            this.cboItemSubGrpID = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemGrpID = new Liabrary.ZalverioMultiCombo(this.components);
            this.cboItemName = new Liabrary.ZalverioMultiCombo(this.components);
            this.txtHSNCode = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel3 = new Liabrary.ZalverioLabel(this.components);
            this.txtItemCode = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel1 = new Liabrary.ZalverioLabel(this.components);
            this.lblItemSubGrpName = new Liabrary.ZalverioLabel(this.components);
            this.lblItemgrpName = new Liabrary.ZalverioLabel(this.components);
            this.lblItemName = new Liabrary.ZalverioLabel(this.components);
            this.zalverioLabel25 = new Liabrary.ZalverioLabel(this.components);
            this.TextIGSTPer = new Liabrary.ZalverioTextBox(this.components);
            this.cboGstId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel22 = new Liabrary.ZalverioLabel(this.components);
            this.TextCGSTPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel23 = new Liabrary.ZalverioLabel(this.components);
            this.TextSGSTPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel24 = new Liabrary.ZalverioLabel(this.components);
            this.cboVatId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel8 = new Liabrary.ZalverioLabel(this.components);
            this.TextCessPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel7 = new Liabrary.ZalverioLabel(this.components);
            this.TextVatPer = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel6 = new Liabrary.ZalverioLabel(this.components);
            this.txtExciseCode = new Liabrary.ZalverioTextBox(this.components);
            this.zalverioLabel2 = new Liabrary.ZalverioLabel(this.components);
            this.btnImport = new System.Windows.Forms.Button();
            this.cboUQC = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel28 = new Liabrary.ZalverioLabel(this.components);
            this.cboCommodityId = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel29 = new Liabrary.ZalverioLabel(this.components);
            this.btnUploadonWeb = new System.Windows.Forms.Button();
            this.cboIsService = new Liabrary.ZalverioMultiCombo(this.components);
            this.zalverioLabel21 = new Liabrary.ZalverioLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemDet)).BeginInit();
            this.SuspendLayout();
            // 
            // grdItemDet
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grdItemDet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdItemDet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdItemDet.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdItemDet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdItemDet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdItemDet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColUnitId,
            this.ColPacking,
            this.ColPRate,
            this.ColPCharge,
            this.ColPMrp,
            this.ColSRate,
            this.ColSCharge,
            this.ColSMrp});
            this.grdItemDet.ColumnToSkip = -1;
            this.grdItemDet.EnableHeadersVisualStyles = false;
            this.grdItemDet.Fields_TO_Display = ((System.Collections.Generic.List<string>)(resources.GetObject("grdItemDet.Fields_TO_Display")));
            this.grdItemDet.Fields_TO_SubDisplay = ((System.Collections.Generic.List<string>)(resources.GetObject("grdItemDet.Fields_TO_SubDisplay")));
            this.grdItemDet.Fields_TO_Update = ((System.Collections.Generic.List<string>)(resources.GetObject("grdItemDet.Fields_TO_Update")));
            this.grdItemDet.FooterTotal = false;
            this.grdItemDet.GridColor = System.Drawing.Color.Blue;
            this.grdItemDet.Location = new System.Drawing.Point(24, 150);
            this.grdItemDet.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdItemDet.Method_For_List = "";
            this.grdItemDet.Method_For_SubList = "";
            this.grdItemDet.Name = "grdItemDet";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdItemDet.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdItemDet.RowHeadersWidth = 51;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItemDet.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdItemDet.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdItemDet.SelectionList_Width = 0;
            this.grdItemDet.Size = new System.Drawing.Size(932, 160);
            this.grdItemDet.SubParameters = ((System.Collections.Generic.List<object>)(resources.GetObject("grdItemDet.SubParameters")));
            this.grdItemDet.TabIndex = 14;
            this.grdItemDet.TabOnEnterKey = true;
            // 
            // ColUnitId
            // 
            this.ColUnitId.Database = Liabrary.enumDatabase.Current;
            this.ColUnitId.DataPropertyName = "UnitId";
            this.ColUnitId.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColUnitId.DispMember = "UnitName";
            this.ColUnitId.EntityName = "UnitMst";
            this.ColUnitId.Filter = "";
            this.ColUnitId.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ColUnitId.FormName_WithDll = "Liabrary.frmUnitMst";
            this.ColUnitId.HeaderText = "Unit";
            this.ColUnitId.MinimumWidth = 6;
            this.ColUnitId.Name = "ColUnitId";
            this.ColUnitId.SQLQuery = ((System.Collections.Generic.List<string>)(resources.GetObject("ColUnitId.SQLQuery")));
            this.ColUnitId.TabStop = true;
            this.ColUnitId.ValMember = "UnitId";
            this.ColUnitId.Width = 125;
            // 
            // ColPacking
            // 
            this.ColPacking.DataPropertyName = "Packing";
            this.ColPacking.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.ColPacking.DefaultCellStyle = dataGridViewCellStyle5;
            this.ColPacking.HeaderText = "Packing";
            this.ColPacking.MinimumWidth = 6;
            this.ColPacking.Name = "ColPacking";
            this.ColPacking.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColPacking.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColPacking.SumThisColumn = false;
            this.ColPacking.TabStop = true;
            this.ColPacking.Width = 125;
            // 
            // ColPRate
            // 
            this.ColPRate.DataPropertyName = "PRate";
            this.ColPRate.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.ColPRate.DefaultCellStyle = dataGridViewCellStyle6;
            this.ColPRate.HeaderText = "Purchase Rate";
            this.ColPRate.MaxInputLength = 10;
            this.ColPRate.MinimumWidth = 6;
            this.ColPRate.Name = "ColPRate";
            this.ColPRate.SumThisColumn = false;
            this.ColPRate.TabStop = true;
            this.ColPRate.Width = 80;
            // 
            // ColPCharge
            // 
            this.ColPCharge.DataPropertyName = "PCharge";
            this.ColPCharge.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.ColPCharge.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColPCharge.HeaderText = "Purchase Charge";
            this.ColPCharge.MaxInputLength = 10;
            this.ColPCharge.MinimumWidth = 6;
            this.ColPCharge.Name = "ColPCharge";
            this.ColPCharge.SumThisColumn = false;
            this.ColPCharge.TabStop = true;
            this.ColPCharge.Width = 80;
            // 
            // ColPMrp
            // 
            this.ColPMrp.DataPropertyName = "PMrp";
            this.ColPMrp.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.ColPMrp.DefaultCellStyle = dataGridViewCellStyle8;
            this.ColPMrp.HeaderText = "Purchase Mrp";
            this.ColPMrp.MaxInputLength = 10;
            this.ColPMrp.MinimumWidth = 6;
            this.ColPMrp.Name = "ColPMrp";
            this.ColPMrp.SumThisColumn = false;
            this.ColPMrp.TabStop = true;
            this.ColPMrp.Width = 80;
            // 
            // ColSRate
            // 
            this.ColSRate.DataPropertyName = "SRate";
            this.ColSRate.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.ColSRate.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColSRate.HeaderText = "Sale Rate";
            this.ColSRate.MaxInputLength = 10;
            this.ColSRate.MinimumWidth = 6;
            this.ColSRate.Name = "ColSRate";
            this.ColSRate.SumThisColumn = false;
            this.ColSRate.TabStop = true;
            this.ColSRate.Width = 80;
            // 
            // ColSCharge
            // 
            this.ColSCharge.DataPropertyName = "SCharge";
            this.ColSCharge.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.ColSCharge.DefaultCellStyle = dataGridViewCellStyle10;
            this.ColSCharge.HeaderText = "Sale Charge";
            this.ColSCharge.MaxInputLength = 10;
            this.ColSCharge.MinimumWidth = 6;
            this.ColSCharge.Name = "ColSCharge";
            this.ColSCharge.SumThisColumn = false;
            this.ColSCharge.TabStop = true;
            this.ColSCharge.Width = 80;
            // 
            // ColSMrp
            // 
            this.ColSMrp.DataPropertyName = "SMrp";
            this.ColSMrp.DataType = Liabrary.enumDataType.NumericOnly;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.ColSMrp.DefaultCellStyle = dataGridViewCellStyle11;
            this.ColSMrp.HeaderText = "Sale Mrp";
            this.ColSMrp.MaxInputLength = 10;
            this.ColSMrp.MinimumWidth = 6;
            this.ColSMrp.Name = "ColSMrp";
            this.ColSMrp.SumThisColumn = false;
            this.ColSMrp.TabStop = true;
            this.ColSMrp.Width = 80;
            // 
            // cboItemSubGrpID
            // 
            this.cboItemSubGrpID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemSubGrpID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemSubGrpID.BackColor = System.Drawing.Color.White;
            this.cboItemSubGrpID.ColsToDisp = 1;
            this.cboItemSubGrpID.Database = Liabrary.enumDatabase.Current;
            this.cboItemSubGrpID.DisplayMember = "ItemSubGrpName";
            this.cboItemSubGrpID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboItemSubGrpID.EntityName = "ItemSubGrpMst";
            this.cboItemSubGrpID.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemSubGrpID.FormattingEnabled = true;
            this.cboItemSubGrpID.FormName_WithDll = "Liabrary.frmItemSubGrpMst";
            this.cboItemSubGrpID.Location = new System.Drawing.Point(125, 115);
            this.cboItemSubGrpID.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboItemSubGrpID.Name = "cboItemSubGrpID";
            this.cboItemSubGrpID.Size = new System.Drawing.Size(291, 28);
            this.cboItemSubGrpID.SQLQuery.Add("select isnull(ItemSubGrpMst.ItemSubGrpName,'') ItemSubGrpName,isnull(ItemSubGrpMst.ItemSubGrpId,0) ItemSubGrpId");
            this.cboItemSubGrpID.SQLQuery.Add("from MainDb.ItemSubGrpMst ");
            this.cboItemSubGrpID.SQLQuery.Add("order by isnull(ItemSubGrpMst.ItemSubGrpName,'')");
            this.cboItemSubGrpID.TabIndex = 5;
            this.cboItemSubGrpID.ValueMember = "ItemSubGrpID";
            // 
            // cboItemGrpID
            // 
            this.cboItemGrpID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemGrpID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemGrpID.BackColor = System.Drawing.Color.White;
            this.cboItemGrpID.ColsToDisp = 1;
            this.cboItemGrpID.Database = Liabrary.enumDatabase.Current;
            this.cboItemGrpID.DisplayMember = "ItemGrpName";
            this.cboItemGrpID.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboItemGrpID.EntityName = "ItemGrpMst";
            this.cboItemGrpID.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemGrpID.FormattingEnabled = true;
            this.cboItemGrpID.FormName_WithDll = "Liabrary.frmItemGrpMst";
            this.cboItemGrpID.Location = new System.Drawing.Point(125, 77);
            this.cboItemGrpID.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboItemGrpID.Name = "cboItemGrpID";
            this.cboItemGrpID.Size = new System.Drawing.Size(291, 28);
            this.cboItemGrpID.SQLQuery.Add("select isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,isnull(ItemGrpMst.ItemGrpId,0) ItemGrpId");
            this.cboItemGrpID.SQLQuery.Add("from MainDb.ItemGrpMst ");
            this.cboItemGrpID.SQLQuery.Add("order by isnull(ItemGrpMst.ItemGrpName,'')");
            this.cboItemGrpID.TabIndex = 4;
            this.cboItemGrpID.ValueMember = "ItemGrpID";
            // 
            // cboItemName
            // 
            this.cboItemName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemName.BackColor = System.Drawing.Color.White;
            this.cboItemName.ColsToDisp = 2;
            this.cboItemName.Database = Liabrary.enumDatabase.Current;
            this.cboItemName.DisplayMember = "ItemName";
            this.cboItemName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboItemName.EntityName = "ItemMst";
            this.cboItemName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboItemName.FormattingEnabled = true;
            this.cboItemName.Location = new System.Drawing.Point(125, 4);
            this.cboItemName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboItemName.Name = "cboItemName";
            this.cboItemName.Size = new System.Drawing.Size(356, 28);
            this.cboItemName.SQLQuery.Add("select isnull(ItemMst.ItemName,'') ItemName,isnull(ItemGrpMst.ItemGrpName,'') ItemGrpName,");
            this.cboItemName.SQLQuery.Add("isnull(ItemMst.ItemId,0) ItemId");
            this.cboItemName.SQLQuery.Add("from MainDb.ItemMst ");
            this.cboItemName.SQLQuery.Add("left join MainDb.ItemGrpMst on ItemGrpMst.ItemGrpId = ItemMst.ItemGrpId");
            this.cboItemName.SQLQuery.Add("where isnull(ItemMst.ItemId,0) not in ( select isnull(ItemMst.ItemId,0) From CurrDb.ItemMst)");
            this.cboItemName.TabIndex = 1;
            this.cboItemName.ValueMember = "ItemName";
            this.cboItemName.Validating += new System.ComponentModel.CancelEventHandler(this.cboItemName_Validating);
            // 
            // txtHSNCode
            // 
            this.txtHSNCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtHSNCode.BackColor = System.Drawing.Color.White;
            this.txtHSNCode.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHSNCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHSNCode.DataType = Liabrary.enumDataType.Normal;
            this.txtHSNCode.DisplayFormat = "";
            this.txtHSNCode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHSNCode.Location = new System.Drawing.Point(526, 317);
            this.txtHSNCode.Margin = new System.Windows.Forms.Padding(4);
            this.txtHSNCode.Name = "txtHSNCode";
            this.txtHSNCode.Size = new System.Drawing.Size(151, 27);
            this.txtHSNCode.TabIndex = 16;
            this.txtHSNCode.ToolTip = "";
            this.txtHSNCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHSNCode_KeyDown);
            // 
            // zalverioLabel3
            // 
            this.zalverioLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel3.AutoSize = true;
            this.zalverioLabel3.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel3.Location = new System.Drawing.Point(384, 320);
            this.zalverioLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel3.Name = "zalverioLabel3";
            this.zalverioLabel3.Size = new System.Drawing.Size(134, 20);
            this.zalverioLabel3.TabIndex = 137;
            this.zalverioLabel3.Text = "Packing Type :";
            // 
            // txtItemCode
            // 
            this.txtItemCode.BackColor = System.Drawing.Color.White;
            this.txtItemCode.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtItemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtItemCode.DataType = Liabrary.enumDataType.Normal;
            this.txtItemCode.DisplayFormat = "";
            this.txtItemCode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtItemCode.Location = new System.Drawing.Point(847, 4);
            this.txtItemCode.Margin = new System.Windows.Forms.Padding(4);
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.Size = new System.Drawing.Size(121, 27);
            this.txtItemCode.TabIndex = 2;
            this.txtItemCode.ToolTip = "";
            // 
            // zalverioLabel1
            // 
            this.zalverioLabel1.AutoSize = true;
            this.zalverioLabel1.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel1.Location = new System.Drawing.Point(772, 8);
            this.zalverioLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel1.Name = "zalverioLabel1";
            this.zalverioLabel1.Size = new System.Drawing.Size(66, 20);
            this.zalverioLabel1.TabIndex = 136;
            this.zalverioLabel1.Text = "Code :";
            // 
            // lblItemSubGrpName
            // 
            this.lblItemSubGrpName.AutoSize = true;
            this.lblItemSubGrpName.BackColor = System.Drawing.Color.Transparent;
            this.lblItemSubGrpName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemSubGrpName.Location = new System.Drawing.Point(61, 119);
            this.lblItemSubGrpName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblItemSubGrpName.Name = "lblItemSubGrpName";
            this.lblItemSubGrpName.Size = new System.Drawing.Size(62, 20);
            this.lblItemSubGrpName.TabIndex = 131;
            this.lblItemSubGrpName.Text = "Type :";
            // 
            // lblItemgrpName
            // 
            this.lblItemgrpName.AutoSize = true;
            this.lblItemgrpName.BackColor = System.Drawing.Color.Transparent;
            this.lblItemgrpName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemgrpName.Location = new System.Drawing.Point(0, 81);
            this.lblItemgrpName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblItemgrpName.Name = "lblItemgrpName";
            this.lblItemgrpName.Size = new System.Drawing.Size(123, 20);
            this.lblItemgrpName.TabIndex = 128;
            this.lblItemgrpName.Text = "Item Group :";
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.BackColor = System.Drawing.Color.Transparent;
            this.lblItemName.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemName.Location = new System.Drawing.Point(2, 8);
            this.lblItemName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(121, 20);
            this.lblItemName.TabIndex = 125;
            this.lblItemName.Text = "Item Name :";
            // 
            // zalverioLabel25
            // 
            this.zalverioLabel25.AutoSize = true;
            this.zalverioLabel25.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel25.Location = new System.Drawing.Point(764, 120);
            this.zalverioLabel25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel25.Name = "zalverioLabel25";
            this.zalverioLabel25.Size = new System.Drawing.Size(74, 17);
            this.zalverioLabel25.TabIndex = 153;
            this.zalverioLabel25.Text = "I.GST %:";
            // 
            // TextIGSTPer
            // 
            this.TextIGSTPer.BackColor = System.Drawing.Color.White;
            this.TextIGSTPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextIGSTPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextIGSTPer.DataType = Liabrary.enumDataType.NumericOnly;
            this.TextIGSTPer.DisplayFormat = "N2";
            this.TextIGSTPer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextIGSTPer.Location = new System.Drawing.Point(850, 114);
            this.TextIGSTPer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TextIGSTPer.Name = "TextIGSTPer";
            this.TextIGSTPer.Size = new System.Drawing.Size(95, 27);
            this.TextIGSTPer.TabIndex = 13;
            this.TextIGSTPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextIGSTPer.ToolTip = "";
            // 
            // cboGstId
            // 
            this.cboGstId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGstId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGstId.BackColor = System.Drawing.Color.White;
            this.cboGstId.ColsToDisp = 1;
            this.cboGstId.Database = Liabrary.enumDatabase.Current;
            this.cboGstId.DisplayMember = "GstName";
            this.cboGstId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboGstId.EntityName = "GstMst";
            this.cboGstId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGstId.FormattingEnabled = true;
            this.cboGstId.FormName_WithDll = "Liabrary.frmGstMst";
            this.cboGstId.Location = new System.Drawing.Point(489, 77);
            this.cboGstId.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboGstId.Name = "cboGstId";
            this.cboGstId.Size = new System.Drawing.Size(89, 28);
            this.cboGstId.SQLQuery.Add("select isnull(GstMst.GstName,'') GstName,isnull(GstMst.GstId,0) GstId,");
            this.cboGstId.SQLQuery.Add("isnull(GstMst.SGstPer,0) SGstPer,isnull(GstMst.CGstPer,0) CGstPer,isnull(GstMst.IGstPer,0) IGstPer");
            this.cboGstId.SQLQuery.Add("From CurrDb.GstMst");
            this.cboGstId.SQLQuery.Add("order by isnull(GstMst.GstName,'')");
            this.cboGstId.TabIndex = 9;
            this.cboGstId.ValueMember = "GstId";
            this.cboGstId.SelectedIndexChanged += new System.EventHandler(this.cboGstId_SelectedIndexChanged);
            this.cboGstId.Validated += new System.EventHandler(this.cboGstId_Validated);
            // 
            // zalverioLabel22
            // 
            this.zalverioLabel22.AutoSize = true;
            this.zalverioLabel22.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel22.Location = new System.Drawing.Point(759, 88);
            this.zalverioLabel22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel22.Name = "zalverioLabel22";
            this.zalverioLabel22.Size = new System.Drawing.Size(79, 17);
            this.zalverioLabel22.TabIndex = 152;
            this.zalverioLabel22.Text = "C.GST %:";
            // 
            // TextCGSTPer
            // 
            this.TextCGSTPer.BackColor = System.Drawing.Color.White;
            this.TextCGSTPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCGSTPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCGSTPer.DataType = Liabrary.enumDataType.NumericOnly;
            this.TextCGSTPer.DisplayFormat = "N2";
            this.TextCGSTPer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextCGSTPer.Location = new System.Drawing.Point(847, 80);
            this.TextCGSTPer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TextCGSTPer.Name = "TextCGSTPer";
            this.TextCGSTPer.Size = new System.Drawing.Size(108, 27);
            this.TextCGSTPer.TabIndex = 11;
            this.TextCGSTPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextCGSTPer.ToolTip = "";
            // 
            // zalverioLabel23
            // 
            this.zalverioLabel23.AutoSize = true;
            this.zalverioLabel23.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel23.Location = new System.Drawing.Point(579, 85);
            this.zalverioLabel23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel23.Name = "zalverioLabel23";
            this.zalverioLabel23.Size = new System.Drawing.Size(79, 17);
            this.zalverioLabel23.TabIndex = 151;
            this.zalverioLabel23.Text = "S.GST %:";
            // 
            // TextSGSTPer
            // 
            this.TextSGSTPer.BackColor = System.Drawing.Color.White;
            this.TextSGSTPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextSGSTPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextSGSTPer.DataType = Liabrary.enumDataType.NumericOnly;
            this.TextSGSTPer.DisplayFormat = "N2";
            this.TextSGSTPer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextSGSTPer.Location = new System.Drawing.Point(662, 80);
            this.TextSGSTPer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TextSGSTPer.Name = "TextSGSTPer";
            this.TextSGSTPer.Size = new System.Drawing.Size(95, 27);
            this.TextSGSTPer.TabIndex = 10;
            this.TextSGSTPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextSGSTPer.ToolTip = "";
            // 
            // zalverioLabel24
            // 
            this.zalverioLabel24.AutoSize = true;
            this.zalverioLabel24.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel24.Location = new System.Drawing.Point(437, 85);
            this.zalverioLabel24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel24.Name = "zalverioLabel24";
            this.zalverioLabel24.Size = new System.Drawing.Size(49, 17);
            this.zalverioLabel24.TabIndex = 150;
            this.zalverioLabel24.Text = "GST :";
            // 
            // cboVatId
            // 
            this.cboVatId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboVatId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVatId.BackColor = System.Drawing.Color.White;
            this.cboVatId.ColsToDisp = 1;
            this.cboVatId.Database = Liabrary.enumDatabase.Current;
            this.cboVatId.DisplayMember = "VatName";
            this.cboVatId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboVatId.EntityName = "VatMst";
            this.cboVatId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVatId.FormattingEnabled = true;
            this.cboVatId.FormName_WithDll = "Liabrary.frmVatMst";
            this.cboVatId.Location = new System.Drawing.Point(490, 40);
            this.cboVatId.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboVatId.Name = "cboVatId";
            this.cboVatId.Size = new System.Drawing.Size(89, 28);
            this.cboVatId.SQLQuery.Add("select isnull(VatMst.VatName,'') VatName,isnull(VatMst.VatId,0) VatId,");
            this.cboVatId.SQLQuery.Add("isnull(VatMst.VatPer,0) VatPer,isnull(VatMst.CessPer,0) CessPer");
            this.cboVatId.SQLQuery.Add("From CurrDb.VatMst");
            this.cboVatId.SQLQuery.Add("order by isnull(VatMst.VatName,'')");
            this.cboVatId.TabIndex = 6;
            this.cboVatId.ValueMember = "VatId";
            this.cboVatId.SelectedIndexChanged += new System.EventHandler(this.cboVatId_SelectedIndexChanged);
            this.cboVatId.Validated += new System.EventHandler(this.cboVatId_Validated);
            // 
            // zalverioLabel8
            // 
            this.zalverioLabel8.AutoSize = true;
            this.zalverioLabel8.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel8.Location = new System.Drawing.Point(768, 47);
            this.zalverioLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel8.Name = "zalverioLabel8";
            this.zalverioLabel8.Size = new System.Drawing.Size(72, 17);
            this.zalverioLabel8.TabIndex = 149;
            this.zalverioLabel8.Text = "A.Vat %:";
            // 
            // TextCessPer
            // 
            this.TextCessPer.BackColor = System.Drawing.Color.White;
            this.TextCessPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCessPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextCessPer.DataType = Liabrary.enumDataType.NumericOnly;
            this.TextCessPer.DisplayFormat = "N2";
            this.TextCessPer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextCessPer.Location = new System.Drawing.Point(847, 41);
            this.TextCessPer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TextCessPer.Name = "TextCessPer";
            this.TextCessPer.Size = new System.Drawing.Size(108, 27);
            this.TextCessPer.TabIndex = 8;
            this.TextCessPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextCessPer.ToolTip = "";
            // 
            // zalverioLabel7
            // 
            this.zalverioLabel7.AutoSize = true;
            this.zalverioLabel7.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel7.Location = new System.Drawing.Point(602, 42);
            this.zalverioLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel7.Name = "zalverioLabel7";
            this.zalverioLabel7.Size = new System.Drawing.Size(57, 17);
            this.zalverioLabel7.TabIndex = 148;
            this.zalverioLabel7.Text = "Vat %:";
            // 
            // TextVatPer
            // 
            this.TextVatPer.BackColor = System.Drawing.Color.White;
            this.TextVatPer.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextVatPer.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TextVatPer.DataType = Liabrary.enumDataType.NumericOnly;
            this.TextVatPer.DisplayFormat = "N2";
            this.TextVatPer.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextVatPer.Location = new System.Drawing.Point(662, 41);
            this.TextVatPer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TextVatPer.Name = "TextVatPer";
            this.TextVatPer.Size = new System.Drawing.Size(71, 27);
            this.TextVatPer.TabIndex = 7;
            this.TextVatPer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TextVatPer.ToolTip = "";
            // 
            // zalverioLabel6
            // 
            this.zalverioLabel6.AutoSize = true;
            this.zalverioLabel6.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel6.Location = new System.Drawing.Point(446, 47);
            this.zalverioLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel6.Name = "zalverioLabel6";
            this.zalverioLabel6.Size = new System.Drawing.Size(42, 17);
            this.zalverioLabel6.TabIndex = 147;
            this.zalverioLabel6.Text = "Vat :";
            // 
            // txtExciseCode
            // 
            this.txtExciseCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtExciseCode.BackColor = System.Drawing.Color.White;
            this.txtExciseCode.Charactercasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtExciseCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtExciseCode.DataType = Liabrary.enumDataType.Normal;
            this.txtExciseCode.DisplayFormat = "";
            this.txtExciseCode.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExciseCode.Location = new System.Drawing.Point(125, 316);
            this.txtExciseCode.Margin = new System.Windows.Forms.Padding(4);
            this.txtExciseCode.MaxLength = 30;
            this.txtExciseCode.Name = "txtExciseCode";
            this.txtExciseCode.Size = new System.Drawing.Size(251, 27);
            this.txtExciseCode.TabIndex = 15;
            this.txtExciseCode.ToolTip = "";
            // 
            // zalverioLabel2
            // 
            this.zalverioLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel2.AutoSize = true;
            this.zalverioLabel2.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel2.Location = new System.Drawing.Point(26, 319);
            this.zalverioLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel2.Name = "zalverioLabel2";
            this.zalverioLabel2.Size = new System.Drawing.Size(110, 20);
            this.zalverioLabel2.TabIndex = 155;
            this.zalverioLabel2.Text = "HSN Code :";
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(838, 316);
            this.btnImport.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(118, 27);
            this.btnImport.TabIndex = 156;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // cboUQC
            // 
            this.cboUQC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboUQC.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboUQC.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboUQC.BackColor = System.Drawing.Color.White;
            this.cboUQC.ColsToDisp = 1;
            this.cboUQC.Database = Liabrary.enumDatabase.Current;
            this.cboUQC.DisplayMember = "UQC";
            this.cboUQC.Enabled = false;
            this.cboUQC.EntityName = "";
            this.cboUQC.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUQC.FormattingEnabled = true;
            this.cboUQC.Items.AddRange(new object[] {
            "AMP-AMPULES",
            "BAG-BAGS",
            "BAL-BALE",
            "BDL-BUNDLES",
            "BKL-BUCKLES",
            "BOU-BILLIONS OF UNITS",
            "BOX-BOX",
            "BTL-BOTTLES",
            "BUN-BUNCHES",
            "CAN-CANS",
            "CBM-CUBIC METERS",
            "CCM-CUBIC CENTIMETERS",
            "CMS-CENTIMETERS",
            "CRT-CARAT",
            "CTN-CARTONS",
            "DOZ-DOZEN",
            "DRM-DRUM",
            "FTS-FEET",
            "GGR-GREAT GROSS",
            "GMS-GRAMS",
            "GRS-GROSS",
            "GYD-GROSS YARDS",
            "KGA-KILOGRAM ACTIVITY",
            "KGB-KILOGRAM BASE",
            "KGS-KILOGRAMS",
            "KIT-KITS",
            "KLR-KILOLITER",
            "KME-KILOMETER",
            "LBS-POUNDS",
            "LTR-LITERS",
            "MGS-MILIGRAMS",
            "MKU-MILLION KEASERGEN",
            "MLT-MILILITRE",
            "MOU-MILLIONS OF UNIT",
            "MTR-METERS",
            "MTS-METRIC TON",
            "MUS-MILLION UNITS",
            "NOS-NUMBERS",
            "OTH-OTHERS",
            "PAC-PACKS",
            "PCS-PIECES",
            "PRS-PAIRS",
            "QTL-QUINTAL",
            "RLS-ROLLS",
            "ROL-ROLLS",
            "SET-SETS",
            "SQF-SQUARE FEET",
            "SQM-SQUARE METERS",
            "SQY-SQUARE YARDS",
            "TBS-TABLETS",
            "TGM-TEN GRAMS",
            "THD-THOUSANDS",
            "TON-GREAT BRITAIN TON",
            "TUB-TUBES",
            "UGS-US GALLONS",
            "UNT-UNITS",
            "VLS-VIALS",
            "YDS-YARDS"});
            this.cboUQC.Location = new System.Drawing.Point(572, 112);
            this.cboUQC.Margin = new System.Windows.Forms.Padding(4);
            this.cboUQC.Name = "cboUQC";
            this.cboUQC.Size = new System.Drawing.Size(179, 30);
            this.cboUQC.TabIndex = 12;
            this.cboUQC.ValueMember = "UQC";
            // 
            // zalverioLabel28
            // 
            this.zalverioLabel28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel28.AutoSize = true;
            this.zalverioLabel28.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel28.Location = new System.Drawing.Point(513, 119);
            this.zalverioLabel28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel28.Name = "zalverioLabel28";
            this.zalverioLabel28.Size = new System.Drawing.Size(50, 17);
            this.zalverioLabel28.TabIndex = 158;
            this.zalverioLabel28.Text = "UQC :";
            // 
            // cboCommodityId
            // 
            this.cboCommodityId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCommodityId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCommodityId.BackColor = System.Drawing.Color.White;
            this.cboCommodityId.ColsToDisp = 1;
            this.cboCommodityId.Database = Liabrary.enumDatabase.Current;
            this.cboCommodityId.DisplayMember = "CommodityName";
            this.cboCommodityId.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCommodityId.EntityName = "CommodityMst";
            this.cboCommodityId.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCommodityId.FormattingEnabled = true;
            this.cboCommodityId.FormName_WithDll = "Liabrary.frmCommodityMst";
            this.cboCommodityId.Location = new System.Drawing.Point(125, 39);
            this.cboCommodityId.Margin = new System.Windows.Forms.Padding(4);
            this.cboCommodityId.Name = "cboCommodityId";
            this.cboCommodityId.Size = new System.Drawing.Size(181, 28);
            this.cboCommodityId.SQLQuery.Add("select  CommodityName,CommodityId");
            this.cboCommodityId.SQLQuery.Add("from CurrDb.CommodityMst");
            this.cboCommodityId.SQLQuery.Add("order by CommodityName");
            this.cboCommodityId.TabIndex = 3;
            this.cboCommodityId.ValueMember = "CommodityId";
            // 
            // zalverioLabel29
            // 
            this.zalverioLabel29.AutoSize = true;
            this.zalverioLabel29.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel29.Location = new System.Drawing.Point(24, 46);
            this.zalverioLabel29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel29.Name = "zalverioLabel29";
            this.zalverioLabel29.Size = new System.Drawing.Size(99, 17);
            this.zalverioLabel29.TabIndex = 160;
            this.zalverioLabel29.Text = "Commodity :";
            // 
            // btnUploadonWeb
            // 
            this.btnUploadonWeb.Location = new System.Drawing.Point(702, 316);
            this.btnUploadonWeb.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnUploadonWeb.Name = "btnUploadonWeb";
            this.btnUploadonWeb.Size = new System.Drawing.Size(128, 27);
            this.btnUploadonWeb.TabIndex = 161;
            this.btnUploadonWeb.Text = "Upload on Web";
            this.btnUploadonWeb.UseVisualStyleBackColor = true;
            this.btnUploadonWeb.Click += new System.EventHandler(this.btnUploadonWeb_Click);
            // 
            // cboIsService
            // 
            this.cboIsService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboIsService.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboIsService.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboIsService.BackColor = System.Drawing.Color.White;
            this.cboIsService.ColsToDisp = 1;
            this.cboIsService.Database = Liabrary.enumDatabase.Current;
            this.cboIsService.DisplayMember = "Status";
            this.cboIsService.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboIsService.EntityName = "";
            this.cboIsService.Font = new System.Drawing.Font("Consolas", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboIsService.FormattingEnabled = true;
            this.cboIsService.Items.AddRange(new object[] {
            "",
            "N",
            "Y"});
            this.cboIsService.Location = new System.Drawing.Point(662, 2);
            this.cboIsService.Margin = new System.Windows.Forms.Padding(4);
            this.cboIsService.Name = "cboIsService";
            this.cboIsService.Size = new System.Drawing.Size(57, 30);
            this.cboIsService.TabIndex = 162;
            this.cboIsService.ValueMember = "Status";
            // 
            // zalverioLabel21
            // 
            this.zalverioLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.zalverioLabel21.AutoSize = true;
            this.zalverioLabel21.BackColor = System.Drawing.Color.Transparent;
            this.zalverioLabel21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zalverioLabel21.Location = new System.Drawing.Point(576, 9);
            this.zalverioLabel21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zalverioLabel21.Name = "zalverioLabel21";
            this.zalverioLabel21.Size = new System.Drawing.Size(82, 17);
            this.zalverioLabel21.TabIndex = 163;
            this.zalverioLabel21.Text = "IsService :";
            // 
            // frmItemMstCold
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(985, 383);
            this.Controls.Add(this.cboIsService);
            this.Controls.Add(this.zalverioLabel21);
            this.Controls.Add(this.btnUploadonWeb);
            this.Controls.Add(this.cboCommodityId);
            this.Controls.Add(this.zalverioLabel29);
            this.Controls.Add(this.cboUQC);
            this.Controls.Add(this.zalverioLabel28);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.txtExciseCode);
            this.Controls.Add(this.zalverioLabel2);
            this.Controls.Add(this.zalverioLabel25);
            this.Controls.Add(this.TextIGSTPer);
            this.Controls.Add(this.cboGstId);
            this.Controls.Add(this.zalverioLabel22);
            this.Controls.Add(this.TextCGSTPer);
            this.Controls.Add(this.zalverioLabel23);
            this.Controls.Add(this.TextSGSTPer);
            this.Controls.Add(this.zalverioLabel24);
            this.Controls.Add(this.cboVatId);
            this.Controls.Add(this.zalverioLabel8);
            this.Controls.Add(this.TextCessPer);
            this.Controls.Add(this.zalverioLabel7);
            this.Controls.Add(this.TextVatPer);
            this.Controls.Add(this.zalverioLabel6);
            this.Controls.Add(this.grdItemDet);
            this.Controls.Add(this.cboItemSubGrpID);
            this.Controls.Add(this.cboItemGrpID);
            this.Controls.Add(this.cboItemName);
            this.Controls.Add(this.txtHSNCode);
            this.Controls.Add(this.zalverioLabel3);
            this.Controls.Add(this.txtItemCode);
            this.Controls.Add(this.zalverioLabel1);
            this.Controls.Add(this.lblItemSubGrpName);
            this.Controls.Add(this.lblItemgrpName);
            this.Controls.Add(this.lblItemName);
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MinimumSize = new System.Drawing.Size(689, 170);
            this.msgInsertAfterSave = false;
            this.Name = "frmItemMstCold";
            this.Text = "Item Master";
            this.InsertAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmItemMst_InsertAfter_Click);
            this.EditAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmItemMst_EditAfter_Click);
            this.DeleteAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.FrmItemMstCold_DeleteAfter_Click);
            this.SaveAfter_Click += new Liabrary.frmNavigation.eventDelegate(this.frmItemMst_SaveAfter_Click);
            this.View_Click += new Liabrary.frmNavigation.eventDelegate(this.frmItemMst_View_Click);
            this.OnLoadNav += new Liabrary.frmNavigation.LoadDelegate(this.frmItemMst_OnLoadNav);
            this.Load += new System.EventHandler(this.frmItemMst_Load);
            this.Controls.SetChildIndex(this.lblItemName, 0);
            this.Controls.SetChildIndex(this.lblItemgrpName, 0);
            this.Controls.SetChildIndex(this.lblItemSubGrpName, 0);
            this.Controls.SetChildIndex(this.zalverioLabel1, 0);
            this.Controls.SetChildIndex(this.txtItemCode, 0);
            this.Controls.SetChildIndex(this.zalverioLabel3, 0);
            this.Controls.SetChildIndex(this.txtHSNCode, 0);
            this.Controls.SetChildIndex(this.cboItemName, 0);
            this.Controls.SetChildIndex(this.cboItemGrpID, 0);
            this.Controls.SetChildIndex(this.cboItemSubGrpID, 0);
            this.Controls.SetChildIndex(this.grdItemDet, 0);
            this.Controls.SetChildIndex(this.zalverioLabel6, 0);
            this.Controls.SetChildIndex(this.TextVatPer, 0);
            this.Controls.SetChildIndex(this.zalverioLabel7, 0);
            this.Controls.SetChildIndex(this.TextCessPer, 0);
            this.Controls.SetChildIndex(this.zalverioLabel8, 0);
            this.Controls.SetChildIndex(this.cboVatId, 0);
            this.Controls.SetChildIndex(this.zalverioLabel24, 0);
            this.Controls.SetChildIndex(this.TextSGSTPer, 0);
            this.Controls.SetChildIndex(this.zalverioLabel23, 0);
            this.Controls.SetChildIndex(this.TextCGSTPer, 0);
            this.Controls.SetChildIndex(this.zalverioLabel22, 0);
            this.Controls.SetChildIndex(this.cboGstId, 0);
            this.Controls.SetChildIndex(this.TextIGSTPer, 0);
            this.Controls.SetChildIndex(this.zalverioLabel25, 0);
            this.Controls.SetChildIndex(this.zalverioLabel2, 0);
            this.Controls.SetChildIndex(this.txtExciseCode, 0);
            this.Controls.SetChildIndex(this.btnImport, 0);
            this.Controls.SetChildIndex(this.zalverioLabel28, 0);
            this.Controls.SetChildIndex(this.cboUQC, 0);
            this.Controls.SetChildIndex(this.zalverioLabel29, 0);
            this.Controls.SetChildIndex(this.cboCommodityId, 0);
            this.Controls.SetChildIndex(this.btnUploadonWeb, 0);
            this.Controls.SetChildIndex(this.zalverioLabel21, 0);
            this.Controls.SetChildIndex(this.cboIsService, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdItemDet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Liabrary.ZalverioDataGridView grdItemDet;
        private Liabrary.ZalverioMultiCombo cboItemSubGrpID;
        private Liabrary.ZalverioMultiCombo cboItemGrpID;
        private Liabrary.ZalverioMultiCombo cboItemName;
        private Liabrary.ZalverioTextBox txtHSNCode;
        private Liabrary.ZalverioLabel zalverioLabel3;
        private Liabrary.ZalverioTextBox txtItemCode;
        private Liabrary.ZalverioLabel zalverioLabel1;
        private Liabrary.ZalverioLabel lblItemSubGrpName;
        private Liabrary.ZalverioLabel lblItemgrpName;
        private Liabrary.ZalverioLabel lblItemName;
        private Liabrary.ZalverioComboColumn ColUnitId;
        private Liabrary.ZalverioTextBoxColumn ColPacking;
        private Liabrary.ZalverioTextBoxColumn ColPRate;
        private Liabrary.ZalverioTextBoxColumn ColPCharge;
        private Liabrary.ZalverioTextBoxColumn ColPMrp;
        private Liabrary.ZalverioTextBoxColumn ColSRate;
        private Liabrary.ZalverioTextBoxColumn ColSCharge;
        private Liabrary.ZalverioTextBoxColumn ColSMrp;
        private Liabrary.ZalverioLabel zalverioLabel25;
        private Liabrary.ZalverioTextBox TextIGSTPer;
        private Liabrary.ZalverioMultiCombo cboGstId;
        private Liabrary.ZalverioLabel zalverioLabel22;
        private Liabrary.ZalverioTextBox TextCGSTPer;
        private Liabrary.ZalverioLabel zalverioLabel23;
        private Liabrary.ZalverioTextBox TextSGSTPer;
        private Liabrary.ZalverioLabel zalverioLabel24;
        private Liabrary.ZalverioMultiCombo cboVatId;
        private Liabrary.ZalverioLabel zalverioLabel8;
        private Liabrary.ZalverioTextBox TextCessPer;
        private Liabrary.ZalverioLabel zalverioLabel7;
        private Liabrary.ZalverioTextBox TextVatPer;
        private Liabrary.ZalverioLabel zalverioLabel6;
        private Liabrary.ZalverioTextBox txtExciseCode;
        private Liabrary.ZalverioLabel zalverioLabel2;
        private System.Windows.Forms.Button btnImport;
        private Liabrary.ZalverioMultiCombo cboUQC;
        private Liabrary.ZalverioLabel zalverioLabel28;
        private Liabrary.ZalverioMultiCombo cboCommodityId;
        private Liabrary.ZalverioLabel zalverioLabel29;
        private System.Windows.Forms.Button btnUploadonWeb;
        private Liabrary.ZalverioMultiCombo cboIsService;
        private Liabrary.ZalverioLabel zalverioLabel21;
    }
}
